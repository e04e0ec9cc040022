<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DemoMemberUpdate.aspx.cs" Inherits="Quaritix.Admin.DemoMemberUpdate" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Demo Ekle</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="scrptmngr" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <table>
                    <tr><td>Ad</td><td><asp:TextBox ID="txtAd" runat="server" /></td></tr>
                    <tr><td>Soyad</td><td><asp:TextBox ID="txtSoyad" runat="server" /></td></tr>
                    <tr><td>E-posta</td><td><asp:TextBox ID="txtMail" runat="server" /></td></tr>
                    <tr><td>Telefon</td><td><asp:TextBox ID="txtTelefon" runat="server" /></td></tr>
                    <tr><td>Şehir</td><td><asp:DropDownList ID="ddlSehir" runat="server" /></td></tr>
                    <tr><td>Tarih</td><td><asp:Label ID="lblTarih" runat="server" /></td></tr>
                    <tr><td></td><td><asp:Button ID="btnKaydet" runat="server" Text="Kaydet" OnClick="btnKaydet_Click" /></td></tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
