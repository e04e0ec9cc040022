<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PrintPage.aspx.cs" Inherits="Quaritix.Admin.PrintPage" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Demo Listesi</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
