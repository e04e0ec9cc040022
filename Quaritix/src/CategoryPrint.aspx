<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CategoryPrint.aspx.cs" Inherits="Quaritix.CategoryPrint" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Yazdır</title>
</head>
<body onload="window.print()">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <div class="content"><asp:Literal ID="ltrContent" runat="server" /></div>
    </form>
</body>
</html>
