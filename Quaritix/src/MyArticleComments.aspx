<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MyArticleComments.aspx.cs" Inherits="Quaritix.MyArticleComments" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCProfileMenu.ascx" TagPrefix="uc" TagName="UCProfileMenu" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagPrefix="uc" TagName="UCFooter" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Makale Yorumlarım</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCTop ID="UCTop1" runat="server" />
        <div id="divLeftMenu" runat="server"><uc:UCProfileMenu ID="ProfileMenu1" runat="server" /></div>
        <h2>Makale yorumlarım</h2>
        <asp:Repeater ID="rptNew" runat="server">
            <ItemTemplate>
                <div>
                    <a href='/ArticleDetail.aspx?ID=<%# Eval("ARTICLEID") %>'>Makale</a>
                    (<%# Eval("DATE", "{0:dd.MM.yyyy}") %>): <%# Eval("ARTCLECMMNTDSCRPTN") %>
                </div>
            </ItemTemplate>
        </asp:Repeater>
        <uc:UCFooter ID="UCFooter1" runat="server" />
        <uc:UCFooterJs ID="UCFooterJs1" runat="server" />
    </form>
</body>
</html>
