<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FormReply.aspx.cs" Inherits="Quaritix.Admin.FormReply" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Form Cevabı</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table>
                    <tr><td>Firma</td><td><asp:Label ID="lblFirmName" runat="server" /></td></tr>
                    <tr><td>Kişi</td><td><asp:Label ID="lblPerson" runat="server" /></td></tr>
                    <tr><td>Adres</td><td><asp:Label ID="lblAddress" runat="server" /></td></tr>
                    <tr><td>Telefon</td><td><asp:Label ID="lblPhone" runat="server" /></td></tr>
                    <tr><td>Faks</td><td><asp:Label ID="lblFax" runat="server" /></td></tr>
                    <tr><td>E-posta</td><td><asp:Label ID="lblEmail" runat="server" /></td></tr>
                    <tr><td>Mesaj</td><td><asp:Literal ID="lblDescription" runat="server" /></td></tr>
                    <tr><td>Cevap</td><td><asp:TextBox ID="txtContent" runat="server" TextMode="MultiLine" Rows="8" Columns="60" /></td></tr>
                    <tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="Gönder" OnClick="btnSend_onclick" /></td></tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
