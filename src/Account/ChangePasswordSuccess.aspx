<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Hippo.jQuery.Test.Account.ChangePasswordSuccess" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>Your password has been changed.</p>
</asp:Content>
