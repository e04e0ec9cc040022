<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GroupUpdate.aspx.cs" Inherits="Quaritix.Admin.GroupUpdate" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Üye Grubu</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                Grup Adı <asp:TextBox ID="txtGroupName" runat="server" />
                <asp:Button ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
