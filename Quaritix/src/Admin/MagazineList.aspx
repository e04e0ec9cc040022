<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MagazineList.aspx.cs" Inherits="Quaritix.Admin.MagazineList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Dergiler</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2>Dergiler</h2>
                <asp:DropDownList ID="ddlYear" runat="server" />
                <asp:DropDownList ID="ddlMonth" runat="server" />
                <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                <a href="#" onclick="ShowModal('/Admin/MagazineUpdate.aspx', 700, 500, 'Dergi'); return false;">Yeni Dergi</a>
                <table>
                    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand">
                        <HeaderTemplate>
                            <tr><th>Sayı</th><th>Yıl</th><th>Ay</th><th>Fiyat</th><th>Aktif</th><th></th></tr>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <tr>
                                <td><%# Eval("NUMBER") %></td>
                                <td><%# Eval("YEAR") %></td>
                                <td><%# Eval("MONTH") %></td>
                                <td><%# ShowMoney(Eval("PRICE")) %></td>
                                <td><%# Eval("ACTIVE") %></td>
                                <td>
                                    <a href="#" onclick="ShowModal('/Admin/MagazineUpdate.aspx?ID=<%# Eval("ID") %>', 700, 500, 'Dergi'); return false;">Düzenle</a>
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
