<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ContentList.aspx.cs" Inherits="Quaritix.Admin.ContentList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Mevzuatlar</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2>Mevzuatlar</h2>
                <table>
                    <tr id="trSub0" runat="server">
                        <td>Seviye 0</td>
                        <td><asp:DropDownList ID="drpCategorySub0" runat="server" Level="0" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub1" runat="server" visible="false">
                        <td>Seviye 1</td>
                        <td><asp:DropDownList ID="drpCategorySub1" runat="server" Level="1" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub2" runat="server" visible="false">
                        <td>Seviye 2</td>
                        <td><asp:DropDownList ID="drpCategorySub2" runat="server" Level="2" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub3" runat="server" visible="false">
                        <td>Seviye 3</td>
                        <td><asp:DropDownList ID="drpCategorySub3" runat="server" Level="3" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub4" runat="server" visible="false">
                        <td>Seviye 4</td>
                        <td><asp:DropDownList ID="drpCategorySub4" runat="server" Level="4" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub5" runat="server" visible="false">
                        <td>Seviye 5</td>
                        <td><asp:DropDownList ID="drpCategorySub5" runat="server" Level="5" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub6" runat="server" visible="false">
                        <td>Seviye 6</td>
                        <td><asp:DropDownList ID="drpCategorySub6" runat="server" Level="6" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub7" runat="server" visible="false">
                        <td>Seviye 7</td>
                        <td><asp:DropDownList ID="drpCategorySub7" runat="server" Level="7" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub8" runat="server" visible="false">
                        <td>Seviye 8</td>
                        <td><asp:DropDownList ID="drpCategorySub8" runat="server" Level="8" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub9" runat="server" visible="false">
                        <td>Seviye 9</td>
                        <td><asp:DropDownList ID="drpCategorySub9" runat="server" Level="9" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr>
                        <td>İçerik</td>
                        <td><asp:TextBox ID="txtContent" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Aktif kategori</td>
                        <td><asp:CheckBox ID="chkCategoryStatus" runat="server" Checked="true" /></td>
                    </tr>
                    <tr>
                        <td>Aktif içerik</td>
                        <td><asp:CheckBox ID="chkContentStatus" runat="server" Checked="true" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td><asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" /></td>
                    </tr>
                </table>
                <table>
                    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptlist_OnItemDataBound">
                        <HeaderTemplate>
                            <tr><th>No</th><th>Kategori</th><th>İçerik</th><th></th></tr>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <tr>
                                <td><%# Eval("CONTENTID") %></td>
                                <td><asp:HiddenField ID="hdnCategoryName" runat="server" Value='<%# Eval("CATEGORYNAME") %>' /><asp:Label ID="lblCategoryName" runat="server" /></td>
                                <td><asp:HiddenField ID="hdnDescription" runat="server" Value='<%# Eval("BODY") %>' /><asp:Label ID="lblDescription" runat="server" /></td>
                                <td><a href="#" onclick="popitup_cUpdCon(<%# Eval("CONTENTID") %>); return false;">Düzenle</a></td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
