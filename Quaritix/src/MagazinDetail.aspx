<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MagazinDetail.aspx.cs" Inherits="Quaritix.MagazinDetail" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagPrefix="uc" TagName="UCFooter" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Dergi</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <uc:UCTop ID="ucTop" runat="server" />
        <ul class="breadcrumb"><asp:Literal ID="ltrMenu" runat="server" /></ul>
        <h2><asp:Literal ID="ltrTitle" runat="server" /></h2>
        <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
            <ItemTemplate>
                <div class="article">
                    <a href='/MagazineContent.aspx?ID=<%# Eval("ID") %>'><%# Eval("SUBJECT") %></a>
                    <asp:HiddenField ID="hdnWriter" runat="server" Value='<%# Eval("ID") %>' />
                    <asp:Panel ID="pnl" runat="server">Yazarlar: <asp:Literal ID="ltrWriter" runat="server" /></asp:Panel>
                </div>
            </ItemTemplate>
        </asp:Repeater>
        <uc:UCFooter ID="Footer1" runat="server" />
        <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
