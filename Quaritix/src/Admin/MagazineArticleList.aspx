<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MagazineArticleList.aspx.cs" Inherits="Quaritix.Admin.MagazineArticleList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Dergi Makaleleri</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2>Dergi Makaleleri</h2>
                <asp:DropDownList ID="ddlYear" runat="server" />
                <asp:DropDownList ID="ddlMonth" runat="server" />
                <asp:TextBox ID="txtSubject" runat="server" />
                <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                <a href="#" onclick="ShowModal('/Admin/MagazineArticleUpdate.aspx', 1000, 700, 'Makale'); return false;">Yeni Makale</a>
                <table>
                    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
                        <HeaderTemplate>
                            <tr><th>Konu</th><th>Yıl</th><th>Ay</th><th>Sıra</th><th>Okunma</th><th></th></tr>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <tr>
                                <td><%# Eval("SUBJECT") %></td>
                                <td><%# Eval("YEAR") %></td>
                                <td><%# Eval("MONTH") %></td>
                                <td><%# Eval("SORT") %></td>
                                <td><asp:Label ID="lblReadCount" runat="server" /></td>
                                <td>
                                    <%-- The code's "Down" lowers SORT (one row up in this SORT-ordered list), its "Up" raises it. --%>
                                    <asp:ImageButton ID="ibUp" runat="server" CommandName="Down" CommandArgument='<%# Eval("ID") %>' AlternateText="Yukarı" ImageUrl="~/Images/StyleImages/Admin/up.png" />
                                    <asp:ImageButton ID="ibDown" runat="server" CommandName="Up" CommandArgument='<%# Eval("ID") %>' AlternateText="Aşağı" ImageUrl="~/Images/StyleImages/Admin/down.png" />
                                    <a href="#" onclick="ShowModal('/Admin/MagazineArticleUpdate.aspx?ID=<%# Eval("ID") %>', 1000, 700, 'Makale'); return false;">Düzenle</a>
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
