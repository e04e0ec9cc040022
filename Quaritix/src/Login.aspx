<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="Quaritix.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Giriş</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <h2>Üye Girişi</h2>
        <asp:UpdatePanel ID="up" runat="server"><ContentTemplate>
        <table>
            <tr>
                <td>Kullanıcı adı</td>
                <td><asp:TextBox ID="txtLoginName" runat="server" /></td>
            </tr>
            <tr>
                <td>Şifre</td>
                <td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></td>
            </tr>
            <tr>
                <td></td>
                <td><asp:CheckBox ID="chkRememberMe" runat="server" Text="Beni hatırla" /></td>
            </tr>
            <tr>
                <td></td>
                <td><asp:Button ID="btnLogin" runat="server" Text="Giriş" OnClick="btnLogin_Click" /></td>
            </tr>
        </table>
        </ContentTemplate></asp:UpdatePanel>
        <p>
            <a href="/kayit">Üye ol</a> |
            <a href="/sifremiunuttum">Şifremi unuttum</a> |
            <a href="/aktivasyonkodugonder">Aktivasyon kodu gönder</a> |
            <a href="/DemoRequest.aspx">Demo hesap iste</a>
        </p>
    </form>
</body>
</html>
