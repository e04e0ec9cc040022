<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="newPassword.aspx.cs" Inherits="Quaritix.newPassword" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Yeni Şifre</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sc" runat="server" />
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <h1>Şifrenizi Değiştiriniz</h1>
            <p>Eski Şifre <asp:TextBox ID="txtOldPassword" runat="server" TextMode="Password" /></p>
            <p>Yeni Şifre <asp:TextBox ID="txtNewPassword" runat="server" TextMode="Password" /></p>
            <p>Yeni Şifre Tekrar <asp:TextBox ID="txtReplyPassword" runat="server" TextMode="Password" /></p>
            <asp:LinkButton ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" />
        </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</body>
</html>
