<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ParameterUpdate.aspx.cs" Inherits="Quaritix.Admin.ParameterUpdate" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Parametre</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table>
                    <tr><td>Kod</td><td><asp:TextBox ID="txtParameterName" runat="server" /></td></tr>
                    <tr><td>Değer</td><td><asp:TextBox ID="txtParameterValue" runat="server" /></td></tr>
                    <tr><td>Açıklama</td><td><asp:TextBox ID="txtParameterDesc" runat="server" /></td></tr>
                    <tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" /></td></tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
