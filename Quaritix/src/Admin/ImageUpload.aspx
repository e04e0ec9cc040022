<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ImageUpload.aspx.cs" Inherits="Quaritix.Admin.ImageUpload" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Resim Yükle</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:FileUpload ID="imgUpload" runat="server" />
        <asp:Button ID="btnimgSave" runat="server" Text="Yükle" OnClick="btnimgSave_Click" />
    </form>
</body>
</html>
