<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SendMessage.aspx.cs" Inherits="Quaritix.SendMessage" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Mesaj Gönder</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sc" runat="server" />
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <p>Konu <asp:TextBox ID="txtSubject" runat="server" /></p>
            <p>Mesaj <asp:TextBox ID="txtDescription" runat="server" TextMode="MultiLine" Rows="6" Columns="50" /></p>
            <p><asp:CheckBox ID="chbSentItem" runat="server" Checked="true" Text="Gönderilenlere kaydet" /></p>
            <asp:Button ID="btnSend" runat="server" Text="Gönder" OnClick="btnSend_Click" />
        </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</body>
</html>
