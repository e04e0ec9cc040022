<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MembershipUpdate.aspx.cs" Inherits="Quaritix.Admin.MembershipUpdate" %>
<!DOCTYPE html>
<html>
<head id="Head2" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Mevzuat Üyeliği</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <table>
                    <tr><td>Üye</td><td><asp:Label ID="lblMemberName" runat="server" /></td></tr>
                    <tr><td>Kategori</td><td><asp:Label ID="lblCategory" runat="server" /><asp:DropDownList ID="drpRootCategory" runat="server" /></td></tr>
                    <tr><td>Açıklama</td><td><asp:TextBox ID="txtDescription" runat="server" /></td></tr>
                    <tr><td>Fiyat</td><td><telerik:RadNumericTextBox ID="txtPrice" runat="server" /></td></tr>
                    <tr><td>Başlangıç</td><td><telerik:RadDatePicker ID="txtStartDate" runat="server" /></td></tr>
                    <tr><td>Bitiş</td><td><telerik:RadDatePicker ID="txtEndDate" runat="server" /></td></tr>
                    <tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" /></td></tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
