<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ContentCommentList.aspx.cs" Inherits="Quaritix.Admin.ContentCommentList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Mevzuat Yorumları</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader1" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <h2>Mevzuat Yorumları</h2>
                <table>
                    <tr>
                        <td>Başlangıç</td>
                        <td><telerik:RadDatePicker ID="rdpStartDate" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Bitiş</td>
                        <td><telerik:RadDatePicker ID="rdpEndDate" runat="server" /></td>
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
                        <td></td>
                        <td><asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" /></td>
                    </tr>
                </table>
                <table>
                    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptlist_OnItemDataBound" OnItemCommand="rptList_ItemCommand">
                        <HeaderTemplate>
                            <tr><th>Üye</th><th>Mevzuat</th><th>Yorum</th><th>Tarih</th><th></th></tr>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <tr>
                                <td><asp:Label ID="lblMember" runat="server" Text='<%# Eval("MEMBERID") %>' /></td>
                                <td><asp:Label ID="lblContentID" runat="server" Text='<%# Eval("CONTENTID") %>' /></td>
                                <td><%# Eval("DESCRIPTION") %></td>
                                <td><%# Eval("DATE") %></td>
                                <td>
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
