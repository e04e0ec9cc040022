<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SendAdminMessage.cs" Inherits="Quaritix.Admin.SendAdminMessage" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Mesaj Gönder</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader1" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <h2>Üyelere Mesaj Gönder</h2>
                <table>
                    <tr><td>Kullanıcı adları (; ile)</td><td><asp:TextBox ID="txtUserName" runat="server" Columns="60" /></td></tr>
                    <tr><td></td><td><asp:CheckBox ID="chkAll" runat="server" Text="Tüm üyelere" AutoPostBack="true" OnCheckedChanged="chkAll_CheckedChanged" /></td></tr>
                    <tr><td>Konu</td><td><asp:TextBox ID="txtSubject" runat="server" Columns="60" /></td></tr>
                    <tr><td>Mesaj</td><td><telerik:RadEditor ID="rdMessage" runat="server" /></td></tr>
                    <tr><td></td><td><asp:PlaceHolder ID="pholder" runat="server" /></td></tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
