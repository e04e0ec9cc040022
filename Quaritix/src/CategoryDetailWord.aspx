<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CategoryDetailWord.aspx.cs" Inherits="Quaritix.CategorDetailWord" %>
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
