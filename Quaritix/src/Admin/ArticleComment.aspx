<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ArticleComment.aspx.cs" Inherits="Quaritix.Admin.ArticleComment" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head2" runat="server">
    <meta charset="utf-8" />
    <title>Makale Yorumları</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form2" runat="server">
        <uc:UCHeader ID="ucHeader1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2>Makale Yorumları</h2>
                <table>
                    <tr>
                        <td>Kullanıcı adı</td>
                        <td><asp:TextBox ID="txtLoginName" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Durum</td>
                        <td>
                            <asp:DropDownList ID="drpStatus" runat="server">
                                <asp:ListItem Value="2" Text="Onay Bekleyen" />
                                <asp:ListItem Value="1" Text="Onaylanmış" />
                                <asp:ListItem Value="0" Text="Yayından Kaldırılmış" />
                            </asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td>Başlangıç</td>
                        <td><telerik:RadDatePicker ID="rdpStartDate" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Bitiş</td>
                        <td><telerik:RadDatePicker ID="rdpEndDate" runat="server" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td><asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" /></td>
                    </tr>
                </table>
                <table>
                    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptlist_OnItemDataBound" OnItemCommand="rptlist_ItemCommand">
                        <HeaderTemplate>
                            <tr><th>Üye</th><th>Yorum</th><th>Tarih</th><th></th></tr>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <tr>
                                <td><%# Eval("LOGINNAME") %></td>
                                <td><asp:HiddenField ID="hdnDescription" runat="server" Value='<%# Eval("ARTCLECMMNTDSCRPTN") %>' /><asp:Label ID="lblDescription" runat="server" /></td>
                                <td><%# Eval("DATE") %></td>
                                <td>
                                    <a href="#" onclick="ShowModal('/Admin/ArticleUpdate.aspx?ArticleID=<%# Eval("ARTICLEID") %>', 900, 700, 'Makale'); return false;">Makale</a>
                                    <asp:HiddenField ID="hdnArticleIsApproved" runat="server" Value='<%# Eval("ISAPPROVED") %>' />
                                    <asp:ImageButton ID="btnApprove" runat="server" CommandName="ApproveMe" CommandArgument='<%# Eval("ID") %>' AlternateText="Onayla" ImageUrl="~/Images/StyleImages/Admin/ListItemActive.png" />
                                    <asp:ImageButton ID="btnDelete" runat="server" CommandName="DeleteMe" CommandArgument='<%# Eval("ID") %>' AlternateText="Yayından Kaldır" ImageUrl="~/Images/StyleImages/Admin/ListItemPassive.png" />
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
