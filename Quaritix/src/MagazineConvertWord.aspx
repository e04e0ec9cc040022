<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MagazineConvertWord.aspx.cs" Inherits="Quaritix.MagazineConvertWord" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Word</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
