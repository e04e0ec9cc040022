<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MyArticles.aspx.cs" Inherits="Quaritix.MyArticles" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCProfileMenu.ascx" TagPrefix="uc" TagName="UCProfileMenu" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagPrefix="uc" TagName="UCFooter" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Makalelerim</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCTop ID="UCTop1" runat="server" />
        <div id="divLeftMenu" runat="server"><uc:UCProfileMenu ID="ProfileMenu1" runat="server" /></div>
        <h2>Makalelerim</h2>
        <asp:Repeater ID="rptNew" runat="server">
            <ItemTemplate>
                <div>
                    <a href='/ArticleDetail.aspx?ID=<%# Eval("ID") %>'><%# Eval("SUBJECT") %></a>
                    (<%# Eval("DATE", "{0:dd.MM.yyyy}") %>, <%# Eval("ISAPPROVED") == null ? "onay bekliyor" : (bool)Eval("ISAPPROVED") ? "onaylı" : "onaylanmadı" %>)
                    <a href='/ArticleUpdate.aspx?ID=<%# Eval("ID") %>'>Düzenle</a>
                </div>
            </ItemTemplate>
        </asp:Repeater>
        <uc:UCFooter ID="Footer1" runat="server" />
        <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
