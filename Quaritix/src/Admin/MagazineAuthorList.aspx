<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MagazineAuthorList.aspx.cs" Inherits="Quaritix.Admin.MagazineAuthorList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head2" runat="server">
    <meta charset="utf-8" />
    <title>Yazarlar</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form2" runat="server">
        <uc:UCHeader ID="ucHeader1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <Triggers>
                <asp:PostBackTrigger ControlID="btnSave" />
            </Triggers>
            <ContentTemplate>
                <h2>Yazarlar</h2>
                <table>
                    <tr>
                        <td>Ad</td>
                        <td><asp:TextBox ID="txtName" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Soyad</td>
                        <td><asp:TextBox ID="txtSurname" runat="server" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td>
                            <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                            <asp:ImageButton ID="btnSave" runat="server" AlternateText="Excel" ImageUrl="~/Images/StyleImages/Admin/excel.png" OnClick="btnSave_Click" />
                            <a href="#" onclick="ShowModal('/Admin/BlogAuthorUpdate.aspx', 700, 500, 'Yazar'); return false;">Yeni Yazar</a>
                        </td>
                    </tr>
                </table>
                <table>
                    <tr>
                        <th><asp:Button ID="btnAD" runat="server" Text="Ad" OnClick="btn_Click" /></th>
                        <th><asp:Button ID="btnSoyad" runat="server" Text="Soyad" OnClick="btn_Click" /></th>
                        <th></th>
                    </tr>
                    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand">
                        <ItemTemplate>
                            <tr>
                                <td><%# Eval("NAME") %></td>
                                <td><%# Eval("SURNAME") %></td>
                                <td>
                                    <a href="#" onclick="ShowModal('/Admin/BlogAuthorUpdate.aspx?ID=<%# Eval("ID") %>', 700, 500, 'Yazar'); return false;">Düzenle</a>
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
