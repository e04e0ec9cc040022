<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ForgetPassword.aspx.cs" Inherits="Quaritix.ForgetPassword" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagName="UCFooterJs" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Şifremi Unuttum</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <uc:UCTop ID="uctop" runat="server" />
    <asp:UpdatePanel ID="pnl" runat="server">
        <ContentTemplate>
            <h1>Şifremi Unuttum</h1>
            <p>E-posta <asp:TextBox ID="txtEmail" runat="server" /></p>
            <asp:Button ID="btnSend" runat="server" Text="Gönder" OnClick="btnSend_Click" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <uc:UCFooter ID="Footer1" runat="server" />
    <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
