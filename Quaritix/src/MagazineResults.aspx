<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MagazineResults.aspx.cs" Inherits="Quaritix.MagazineResults" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagPrefix="uc" TagName="UCFooter" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Dergi Arama Sonuçları</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCTop ID="ucTop" runat="server" />
        <div id="divRightContent" runat="server">
            <h2>Aranan: <asp:Label ID="lblAranan" runat="server" /></h2>
            <asp:Repeater ID="rptResults" runat="server">
                <ItemTemplate>
                    <div class="result">
                        <a href='/MagazineContent.aspx?ID=<%# Eval("ARTICLEID") %>&amp;arananKey=<%# HttpUtility.UrlEncode(Request.QueryString["a"] ?? "") %>'><%# Eval("SUBJECT") %></a>
                        (<a href='/MagazinDetail.aspx?magazinid=<%# Eval("MAGAZINEID") %>'><%# Eval("YEAR") %> / <%# Eval("MONTH") %></a>)
                    </div>
                </ItemTemplate>
            </asp:Repeater>
            <asp:Repeater ID="rptPages" runat="server" OnItemCommand="rptPages_ItemCommand" OnItemDataBound="rptPages_OnItemDataBound">
                <HeaderTemplate><div class="pager"><asp:LinkButton ID="lnkBack" runat="server" CommandName="Back" Text="&lt; Önceki" /></HeaderTemplate>
                <ItemTemplate>
                    <asp:LinkButton ID="btnPage" runat="server" CssClass="lnkPagetext" CommandName="Page" CommandArgument='<%# Container.DataItem %>' Text='<%# Container.DataItem %>' />
                </ItemTemplate>
                <FooterTemplate><asp:LinkButton ID="lnkNext" runat="server" CommandName="Next" Text="Sonraki &gt;" /></div></FooterTemplate>
            </asp:Repeater>
        </div>
        <uc:UCFooter ID="Footer1" runat="server" />
        <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
