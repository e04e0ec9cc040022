<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MagazineContent.aspx.cs" Inherits="Quaritix.MagazineContent" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagPrefix="uc" TagName="UCFooter" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Dergi Makalesi</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCTop ID="ucTop" runat="server" />
        <ul class="breadcrumb"><asp:Literal ID="ltrMenu" runat="server" /></ul>
        <p>
            <a href='/MagazinePrint.aspx?ID=<%= ID %>' target="_blank">Yazdır</a> |
            <a href='/MagazineConvertWord.aspx?ID=<%= ID %>'>Word</a>
        </p>
        <h1><asp:Literal ID="ltrSubject" runat="server" /></h1>
        <div class="article-text"><asp:Literal ID="ltrContent" runat="server" /></div>
        <div class="writters"><b>Yazarlar : </b><asp:Literal ID="ltrWriters" runat="server" /></div>
        <h3>İlgili mevzuat</h3>
        <asp:Repeater ID="rptContent" runat="server">
            <ItemTemplate>
                <div><a href='/PopUpRelatedContent.aspx?ContentID=<%# Eval("CONTENTID") %>' target="_blank"><%# Eval("ROOT") %></a></div>
            </ItemTemplate>
        </asp:Repeater>
        <uc:UCFooter ID="Footer1" runat="server" />
        <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
