<%@ Page Language="C#" Inherits="Hippo.jQuery.Test.WebForm1" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hidAllItems" runat="server" />
    </form>
</body>
</html>
