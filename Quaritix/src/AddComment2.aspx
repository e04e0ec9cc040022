<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AddComment2.aspx.cs" Inherits="Quaritix.AddComment2" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Yorum Ekle</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <asp:TextBox ID="txtComment" runat="server" TextMode="MultiLine" Rows="6" Columns="50" />
                <br />
                <asp:Button ID="btnKaydet" runat="server" Text="Kaydet" OnClick="btnKaydet_Click" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
