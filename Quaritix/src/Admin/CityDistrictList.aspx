<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CityDistrictList.aspx.cs" Inherits="Quaritix.Admin.CityDistrictList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>İlçeler</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader2" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2>İlçeler <asp:Label ID="lblCount" runat="server" /></h2>
                <asp:TextBox ID="txtCityDistrictName" runat="server" />
                <asp:DropDownList ID="ddlCity" runat="server" />
                <asp:DropDownList ID="ddlStatus" runat="server">
                    <asp:ListItem Value="-1" Text="Tümü" />
                    <asp:ListItem Value="1" Text="Aktif" />
                    <asp:ListItem Value="0" Text="Pasif" />
                </asp:DropDownList>
                <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                <a href="#" onclick="ShowModal('/Admin/CityDistrictUpdate.aspx', 500, 300, 'İlçe'); return false;">Yeni İlçe</a>
                <table>
                    <asp:Repeater ID="rptCityDistrictList" runat="server" OnItemCommand="rptCityDistrictList_ItemCommand" OnItemDataBound="rptCityDistrictList_ItemDataBound">
                        <HeaderTemplate>
                            <tr><th>İlçe</th><th>Sıra</th><th>Aktif</th><th></th></tr>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <tr>
                                <td><%# Eval("NAME") %></td>
                                <td><%# Eval("SORT") %></td>
                                <td><%# Eval("STATUS") %></td>
                                <td>
                                    <asp:ImageButton ID="ibUp" runat="server" CommandName="UpMe" CommandArgument='<%# Eval("ID") %>' AlternateText="Yukarı" ImageUrl="~/Images/StyleImages/Admin/up.png" />
                                    <asp:ImageButton ID="ibDown" runat="server" CommandName="DownMe" CommandArgument='<%# Eval("ID") %>' AlternateText="Aşağı" ImageUrl="~/Images/StyleImages/Admin/down.png" />
                                    <a href="#" onclick="ShowModal('/Admin/CityDistrictUpdate.aspx?CityDistrictId=<%# Eval("ID") %>', 500, 300, 'İlçe'); return false;">Düzenle</a>
                                    <asp:ImageButton ID="ibDelete" runat="server" CommandName="Delete" CommandArgument='<%# Eval("ID") %>' AlternateText="Sil" ImageUrl="~/Images/StyleImages/Admin/ListItemDelete.png" OnClientClick="return confirm('Silmek istediğinize emin misiniz?');" />
                                </td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
                <asp:Repeater ID="rptPages" runat="server" OnItemCommand="rptPages_ItemCommand">
                    <ItemTemplate><asp:LinkButton ID="btnPage" runat="server" CommandName="Page" CommandArgument='<%# Container.DataItem %>' Text='<%# Container.DataItem %>' /></ItemTemplate>
                    <FooterTemplate><%# PagingPadding() %></FooterTemplate>
                </asp:Repeater>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
