<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ActivationCodeReset.aspx.cs" Inherits="Quaritix.ActivationCodeReset" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagName="UCFooterJs" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Aktivasyon Kodu Gönder</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sc" runat="server" />
    <uc:UCTop ID="uctop" runat="server" />
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <h1>Aktivasyon Kodu Gönder</h1>
            <p>Kullanıcı Adı <asp:TextBox ID="txtLoginName" runat="server" /></p>
            <p>E-posta <asp:TextBox ID="txtEmail" runat="server" /></p>
            <asp:LinkButton ID="btnSend" runat="server" Text="Gönder" OnClick="btnSend_Click" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <uc:UCFooter ID="Footer1" runat="server" />
    <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
