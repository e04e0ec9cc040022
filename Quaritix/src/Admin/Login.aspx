<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="Quaritix.Admin.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Giriş</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2>Yönetim Girişi</h2>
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
                        <td><asp:ImageButton ID="imgLogin" runat="server" AlternateText="Giriş" ImageUrl="~/Images/StyleImages/Admin/login.png" OnClick="btnLogin_Click" /></td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
