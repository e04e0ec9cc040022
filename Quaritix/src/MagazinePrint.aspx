<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MagazinePrint.aspx.cs" Inherits="Quaritix.MagazinePrint" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Yazdır</title>
</head>
<body onload="window.print()">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <h1><asp:Literal ID="ltrSubject" runat="server" /></h1>
        <div class="article-text"><asp:Literal ID="ltrContent" runat="server" /></div>
        <div class="writters"><b>Yazarlar : </b><asp:Literal ID="ltrWriters" runat="server" /></div>
    </form>
</body>
</html>
