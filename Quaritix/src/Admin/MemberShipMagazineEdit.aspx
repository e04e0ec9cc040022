<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MemberShipMagazineEdit.aspx.cs" Inherits="Quaritix.Admin.MemberShipMagazineEdit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Dergi Üyeliği Düzenle</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="scrptmngr" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <table>
                    <tr><td>Başlangıç</td><td><telerik:RadDatePicker ID="txtStartDate" runat="server" /></td></tr>
                    <tr><td>Bitiş</td><td><telerik:RadDatePicker ID="txtEndDate" runat="server" /></td></tr>
                    <tr><td>Fiyat</td><td><telerik:RadNumericTextBox ID="txtMagazinePrice" runat="server" /></td></tr>
                    <tr><td></td><td><asp:Button ID="btnMembershipStatus" runat="server" Text="Kaydet" OnClick="btnMembershipStatus_Click" /></td></tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
