<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Logout.aspx.cs" Inherits="Quaritix.Logout" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>Quaritix - Çıkış</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>Oturumunuz kapatıldı. <a href="/giris">Tekrar giriş yapın</a></p>
    </form>
</body>
</html>
