<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CMS.aspx.cs" Inherits="Quaritix.CMS" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagName="UCFooterJs" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title></title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <uc:UCTop ID="ucTop" runat="server" />
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <h1><asp:Label ID="lblSubject" runat="server" /></h1>
            <div><asp:Label ID="lblContent" runat="server" /></div>
        </ContentTemplate>
    </asp:UpdatePanel>
    <uc:UCFooter ID="Footer1" runat="server" />
    <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
