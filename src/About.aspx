<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Hippo.jQuery.Test.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>About</h2>
</asp:Content>
