<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CityList.aspx.cs" Inherits="Quaritix.Admin.CityList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Şehirler</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader2" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2>Şehirler <asp:Label ID="lblCount" runat="server" /></h2>
                <asp:TextBox ID="txtCityName" runat="server" />
                <asp:DropDownList ID="ddlStatus" runat="server">
                    <asp:ListItem Value="-1" Text="Tümü" />
                    <asp:ListItem Value="1" Text="Aktif" />
                    <asp:ListItem Value="0" Text="Pasif" />
                </asp:DropDownList>
                <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                <a href="#" onclick="ShowModal('/Admin/CityUpdate.aspx', 500, 300, 'Şehir'); return false;">Yeni Şehir</a>
                <table>
                    <asp:Repeater ID="rptCityList" runat="server" OnItemCommand="rptCityList_ItemCommand" OnItemDataBound="rptCityList_ItemDataBound">
                        <HeaderTemplate>
                            <tr><th>Şehir</th><th>Sıra</th><th>Aktif</th><th></th></tr>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <tr>
                                <td><%# Eval("NAME") %></td>
                                <td><%# Eval("SORT") %></td>
                                <td><%# Eval("STATUS") %></td>
                                <td>
                                    <asp:ImageButton ID="ibUp" runat="server" CommandName="UpMe" CommandArgument='<%# Eval("ID") %>' AlternateText="Yukarı" ImageUrl="~/Images/StyleImages/Admin/up.png" />
                                    <asp:ImageButton ID="ibDown" runat="server" CommandName="DownMe" CommandArgument='<%# Eval("ID") %>' AlternateText="Aşağı" ImageUrl="~/Images/StyleImages/Admin/down.png" />
                                    <a href="#" onclick="ShowModal('/Admin/CityUpdate.aspx?CityId=<%# Eval("ID") %>', 500, 300, 'Şehir'); return false;">Düzenle</a>
                                    <asp:ImageButton ID="ibDelete" runat="server" CommandName="Delete" CommandArgument='<%# Eval("ID") %>' AlternateText="Sil" ImageUrl="~/Images/StyleImages/Admin/ListItemDelete.png" OnClientClick="return confirm('Silmek istediğinize emin misiniz?');" />
                                </td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
