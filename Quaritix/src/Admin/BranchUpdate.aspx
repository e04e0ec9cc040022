<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BranchUpdate.aspx.cs" Inherits="Quaritix.Admin.BrancheUpdate" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Bayi</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table>
                    <tr>
                        <td>Bayi Adı</td>
                        <td><asp:TextBox ID="txtBrancheName" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Açıklama</td>
                        <td><asp:TextBox ID="txtDesc" runat="server" TextMode="MultiLine" /></td>
                    </tr>
                    <tr>
                        <td>Telefon</td>
                        <td><asp:TextBox ID="txtPhone" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Faks</td>
                        <td><asp:TextBox ID="txtFax" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Bölge</td>
                        <td><asp:TextBox ID="txtZone" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>E-posta</td>
                        <td><asp:TextBox ID="txtEmail" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Aktif</td>
                        <td><asp:CheckBox ID="chbStatus" runat="server" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td><asp:Button ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" /></td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
