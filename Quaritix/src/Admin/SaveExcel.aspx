<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SaveExcel.aspx.cs" Inherits="Quaritix.Admin.SaveExcel" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Uyeler</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="grd" runat="server" />
    </form>
</body>
</html>
