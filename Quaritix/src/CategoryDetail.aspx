<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CategoryDetail.aspx.cs" Inherits="Quaritix.CategoryDetail" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagPrefix="uc" TagName="UCFooter" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Mevzuat</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <uc:UCTop ID="ucTop" runat="server" />
        <ul class="breadcrumb"><asp:Literal ID="ltrMenu" runat="server" /></ul>
        <asp:HiddenField ID="hdnParent" runat="server" />
        <asp:HiddenField ID="hdnScrollValue" runat="server" />
        <div class="leftmenu"><asp:Literal ID="LeftMenu" runat="server" /></div>
        <asp:Panel ID="pnlTumMevzuat" runat="server">Tüm mevzuat</asp:Panel>
        <div id="dvDetails" runat="server" visible="false">
            <asp:Panel ID="pnlDiger" runat="server">
                <a href='/CategoryPrint.aspx?ID=<%= CatId %>' target="_blank">Yazdır</a> |
                <a href='/CategoryDetailWord.aspx?ID=<%= CatId %>'>Word</a> |
                <a href='/AddComment2.aspx?contentID=<%= CatId > 0 ? Quaritix.DataLayer.DALContent.GetIDByCategoryID(CatId) : 0 %>' target="_blank">Yorum yaz</a>
            </asp:Panel>
            <asp:Label ID="lblInfo" runat="server" />
            <div class="content"><asp:Literal ID="ltrContent" runat="server" /></div>
            <h3>İlgili içerikler (<asp:Literal ID="ltrRelatedContentCount" runat="server" Text="0" />)</h3>
            <asp:PlaceHolder ID="ph1" runat="server" />
            <h3>Danıştay kararları ve özelgeler (<asp:Literal ID="ltrRelatedContentCountSpec" runat="server" Text="0" />)</h3>
            <asp:PlaceHolder ID="phSpec" runat="server" />
        </div>
        <uc:UCFooter ID="Footer1" runat="server" />
        <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
