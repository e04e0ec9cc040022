<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="Quaritix.ChangePassword" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCProfileMenu.ascx" TagName="UCProfileMenu" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagName="UCFooterJs" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Şifre Değiştir</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sc" runat="server" />
    <uc:UCTop ID="uctop" runat="server" />
    <uc:UCProfileMenu ID="ProfileMenu1" runat="server" />
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <h1>Şifre Değiştir</h1>
            <p>Eski Şifre <asp:TextBox ID="txtOldPassword" runat="server" TextMode="Password" /></p>
            <p>Yeni Şifre <asp:TextBox ID="txtNewPassword" runat="server" TextMode="Password" /></p>
            <p>Yeni Şifre Tekrar <asp:TextBox ID="txtReplyPassword" runat="server" TextMode="Password" /></p>
            <asp:LinkButton ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <uc:UCFooter ID="Footer1" runat="server" />
    <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
