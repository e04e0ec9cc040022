<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="magazinList.aspx.cs" Inherits="Quaritix.magazinList" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagPrefix="uc" TagName="UCFooter" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Dergiler</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <uc:UCTop ID="ucTop" runat="server" />
        <ul class="breadcrumb"><asp:Literal ID="ltrMenu" runat="server" /><li><a href="/dergiler">Dergiler</a></li></ul>
        <asp:HiddenField ID="hdnParent" runat="server" />
        <div class="leftmenu"><asp:Literal ID="LeftMenu" runat="server" /></div>
        <asp:UpdatePanel ID="up" runat="server"><ContentTemplate>
        <div class="search">
            <p>Başlıkta ara: <asp:TextBox ID="txtSubjectSearch" runat="server" />
                <asp:Button ID="btnMagazineSubjectSearch" runat="server" Text="Ara" OnClick="btnMagazineSubjectSearch_Click" /></p>
            <p>İçerikte ara: <asp:TextBox ID="txtContentSearch" runat="server" />
                <asp:RadioButtonList ID="rdBtn" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow">
                    <asp:ListItem Value="1" Text="Tam ifade" />
                    <asp:ListItem Value="2" Text="Tüm kelimeler" Selected="True" />
                    <asp:ListItem Value="3" Text="Kelimelerden biri" />
                </asp:RadioButtonList>
                <asp:Button ID="btnMagazineContentSearch" runat="server" Text="Ara" OnClick="btnMagazineContentSearch_Click" /></p>
            <p>Yazara göre: <asp:DropDownList ID="drpWriters" runat="server" />
                <asp:Button ID="btnMagazineSearch" runat="server" Text="Ara" OnClick="btnMagazineSearch_Click" /></p>
        </div>
        </ContentTemplate></asp:UpdatePanel>
        <uc:UCFooter ID="Footer1" runat="server" />
        <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
