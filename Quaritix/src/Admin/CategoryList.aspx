<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CategoryList.aspx.cs" Inherits="Quaritix.Admin.CategoryList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Kategoriler</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader2" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2>Kategoriler</h2>
                <asp:HiddenField ID="hdnParentID" runat="server" />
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
                    <tr id="trSub10" runat="server" visible="false">
                        <td>Seviye 10</td>
                        <td><asp:DropDownList ID="drpCategorySub10" runat="server" Level="10" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub11" runat="server" visible="false">
                        <td>Seviye 11</td>
                        <td><asp:DropDownList ID="drpCategorySub11" runat="server" Level="11" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub12" runat="server" visible="false">
                        <td>Seviye 12</td>
                        <td><asp:DropDownList ID="drpCategorySub12" runat="server" Level="12" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub13" runat="server" visible="false">
                        <td>Seviye 13</td>
                        <td><asp:DropDownList ID="drpCategorySub13" runat="server" Level="13" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub14" runat="server" visible="false">
                        <td>Seviye 14</td>
                        <td><asp:DropDownList ID="drpCategorySub14" runat="server" Level="14" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub15" runat="server" visible="false">
                        <td>Seviye 15</td>
                        <td><asp:DropDownList ID="drpCategorySub15" runat="server" Level="15" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr>
                        <td>Aktif</td>
                        <td><asp:CheckBox ID="chkStatus" runat="server" Checked="true" /></td>
                    </tr>
                    <tr>
                        <td>Önyüzde</td>
                        <td>
                            <asp:DropDownList ID="drpIsShow" runat="server">
                                <asp:ListItem Value="-1" Text="Tümü" />
                                <asp:ListItem Value="1" Text="Gösterilen" />
                                <asp:ListItem Value="0" Text="Gösterilmeyen" />
                            </asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td></td>
                        <td>
                            <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                            <a href="#" onclick="ShowModal('/Admin/CategoryUpdate.aspx', 700, 600, 'Kategori'); return false;">Yeni Kategori</a>
                        </td>
                    </tr>
                </table>
                <asp:Label ID="lblCount" runat="server" />
                <table>
                    <asp:Repeater ID="rptCategoryList" runat="server" OnItemDataBound="rptCategoryList_ItemDataBound" OnItemCommand="rptCategoryList_ItemCommand">
                        <HeaderTemplate>
                            <tr><th>ID</th><th>Kategori</th><th>Sıra</th><th>Alt</th><th>Okunma</th><th>Önyüz</th><th></th></tr>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <tr>
                                <td><asp:HiddenField ID="hdnCategoryId" runat="server" Value='<%# Eval("ID") %>' /><%# Eval("ID") %></td>
                                <td><%# Eval("NAME") %></td>
                                <td><%# Eval("SORT") %></td>
                                <td><%# Eval("CHILDCOUNT") %></td>
                                <td><asp:Label ID="lblReadCount" runat="server" /></td>
                                <td><asp:CheckBox ID="chkIsShow" runat="server" Visible="false" /></td>
                                <td>
                                    <asp:ImageButton ID="ibUp" runat="server" CommandName="Up" AlternateText="Yukarı" ImageUrl="~/Images/StyleImages/Admin/up.png" />
                                    <asp:ImageButton ID="ibDown" runat="server" CommandName="Down" AlternateText="Aşağı" ImageUrl="~/Images/StyleImages/Admin/down.png" />
                                    <a href="#" onclick="ShowModal('/Admin/CategoryUpdate.aspx?CategoryId=<%# Eval("ID") %>', 700, 600, 'Kategori'); return false;">Düzenle</a>
                                    <asp:Literal ID="ltrMethod" runat="server" />
                                    <asp:ImageButton ID="ibDelete" runat="server" CommandName="Delete" AlternateText="Sil" ImageUrl="~/Images/StyleImages/Admin/ListItemDelete.png" OnClientClick="return confirm('Silmek istediğinize emin misiniz?');" />
                                </td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
                <asp:Button ID="btnnSaveIsShow" runat="server" Text="Önyüze Kaydet" Visible="false" OnClick="btnnSaveIsShow_Click" />
                <asp:Repeater ID="rptPages" runat="server" OnItemDataBound="rptPages_OnItemDataBound" OnItemCommand="rptPages_ItemCommand">
                    <HeaderTemplate><asp:LinkButton ID="lnkBack" runat="server" CommandName="Back" Text="&lt; Önceki" /></HeaderTemplate>
                    <ItemTemplate><asp:LinkButton ID="btnPage" runat="server" CommandName="Page" CommandArgument='<%# Container.DataItem %>' Text='<%# Container.DataItem %>' /></ItemTemplate>
                    <FooterTemplate><asp:LinkButton ID="lnkNext" runat="server" CommandName="Next" Text="Sonraki &gt;" /> (<%# PagingPadding() %> / <%# PagingPadding2() %>)</FooterTemplate>
                </asp:Repeater>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
