<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MyPage.cs" Inherits="Quaritix.MyPage" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCProfileMenu.ascx" TagName="UCProfileMenu" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagName="UCFooterJs" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Sayfam</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <uc:UCTop ID="ucTop" runat="server" />
    <div id="divLeftMenu" runat="server">
        <uc:UCProfileMenu ID="ProfileMenu1" runat="server" />
    </div>
    <h1>Sayfam</h1>
    <p><asp:LinkButton ID="lnkNewMessage" runat="server" OnClientClick="location.href='/mesajlarim'; return false;" /></p>
    <p><asp:LinkButton ID="lnkFriendAddCount" runat="server" OnClientClick="location.href='/FriendInvites.aspx'; return false;" /></p>
    <uc:UCFooter ID="Footer1" runat="server" />
    <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
