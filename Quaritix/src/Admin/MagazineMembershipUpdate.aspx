<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MagazineMembershipUpdate.aspx.cs" Inherits="Quaritix.Admin.MagazineMembershipUpdate" %>
<!DOCTYPE html>
<html>
<head id="Head2" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Dergi Üyeliği</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <table>
                    <tr><td>Üye</td><td><asp:Label ID="lblMemberName" runat="server" /></td></tr>
                    <tr><td>Yıl</td><td><asp:DropDownList ID="drpYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpYear_SelectedIndexChanged" /></td></tr>
                    <tr><td>Fiyat</td><td><asp:Literal ID="ltrPrice" runat="server" /></td></tr>
                    <tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" /></td></tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
