<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ArticleUpdate.aspx.cs" Inherits="Quaritix.ArticleUpdate" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagPrefix="uc" TagName="UCFooter" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Makale Yaz</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCTop ID="UCTop1" runat="server" />
        <asp:ScriptManager ID="sm" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <table>
                    <tr><td>Başlık</td><td><asp:TextBox ID="txtSubject" runat="server" Columns="60" /></td></tr>
                    <tr><td>Makale</td><td><asp:TextBox ID="txtDescription" runat="server" TextMode="MultiLine" Rows="12" Columns="60" /></td></tr>
                </table>
                <h3>İlgili mevzuat</h3>
                <asp:Repeater ID="rptContent" runat="server" OnItemCommand="rptContent_ItemCommand">
                    <ItemTemplate>
                        <div><%# Eval("ROOT") %> <asp:LinkButton ID="lnkDelete" runat="server" CommandName="Delete" CommandArgument='<%# Eval("CONTENTID") %>' Text="Sil" /></div>
                    </ItemTemplate>
                </asp:Repeater>
                <table>
                    <tr id="trSub0" runat="server"><td>Kategori</td><td><asp:DropDownList ID="drpCategorySub0" runat="server" Level="0" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td></tr>
                    <tr id="trSub1" runat="server" visible="false"><td></td><td><asp:DropDownList ID="drpCategorySub1" runat="server" Level="1" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td></tr>
                    <tr id="trSub2" runat="server" visible="false"><td></td><td><asp:DropDownList ID="drpCategorySub2" runat="server" Level="2" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td></tr>
                    <tr id="trSub3" runat="server" visible="false"><td></td><td><asp:DropDownList ID="drpCategorySub3" runat="server" Level="3" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td></tr>
                    <tr id="trSub4" runat="server" visible="false"><td></td><td><asp:DropDownList ID="drpCategorySub4" runat="server" Level="4" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td></tr>
                    <tr id="trSub5" runat="server" visible="false"><td></td><td><asp:DropDownList ID="drpCategorySub5" runat="server" Level="5" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td></tr>
                    <tr id="trSub6" runat="server" visible="false"><td></td><td><asp:DropDownList ID="drpCategorySub6" runat="server" Level="6" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td></tr>
                    <tr id="trSub7" runat="server" visible="false"><td></td><td><asp:DropDownList ID="drpCategorySub7" runat="server" Level="7" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td></tr>
                    <tr id="trSub8" runat="server" visible="false"><td></td><td><asp:DropDownList ID="drpCategorySub8" runat="server" Level="8" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td></tr>
                    <tr id="trSub9" runat="server" visible="false"><td></td><td><asp:DropDownList ID="drpCategorySub9" runat="server" Level="9" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td></tr>
                    <tr id="trSub10" runat="server" visible="false"><td></td><td><asp:DropDownList ID="drpCategorySub10" runat="server" Level="10" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td></tr>
                </table>
                <asp:Button ID="btnAddContent" runat="server" Text="İçerik ekle" OnClick="btnAddContent_Click" />
                <asp:Button ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <uc:UCFooter ID="UCFooter1" runat="server" />
        <uc:UCFooterJs ID="UCFooterJs1" runat="server" />
    </form>
</body>
</html>
