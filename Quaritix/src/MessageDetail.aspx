<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MessageDetail.aspx.cs" Inherits="Quaritix.MessageDetail" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Mesaj</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Image ID="imgMemberPicture" runat="server" />
        <p><asp:Label ID="lblNameSurname" runat="server" /> - <asp:Label ID="lblDate" runat="server" /></p>
        <h1><asp:Label ID="lblSubject" runat="server" /></h1>
        <p><asp:Label ID="lblMessage" runat="server" /></p>
        <asp:Button ID="btnReply2" runat="server" Text="Cevapla" />
    </form>
</body>
</html>
