<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OnlineMembers.aspx.cs" Inherits="Quaritix.OnlineMembers" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagName="UCFooterJs" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Online Kullanıcılar</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sm" runat="server" />
    <uc:UCTop ID="UCTop1" runat="server" />
    <h1>Online Kullanıcılar</h1>
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <table>
                <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_OnItemCommand">
                    <ItemTemplate>
                        <tr>
                            <td><asp:HiddenField ID="hdnID" runat="server" Value='<%# Eval("ID") %>' />
                                <a href='/PopProfile.aspx?LoginName=<%# HttpUtility.UrlEncode(Quaritix.DataLayer.DALMember.Get(Convert.ToInt32(Eval("ID"))).LOGINNAME) %>' target="_blank"><%# HttpUtility.HtmlEncode(Eval("NAME") + " " + Eval("sURNAME")) %></a></td>
                            <td><%# HttpUtility.HtmlEncode(Eval("LOCATION")) %></td>
                            <td><asp:Literal ID="ltrChat" runat="server" /></td>
                            <td><asp:LinkButton ID="btnAddToFriends" runat="server" CommandName="AddFriends" CommandArgument='<%# Quaritix.DataLayer.DALMember.Get(Convert.ToInt32(Eval("ID"))).LOGINNAME %>' Text="Arkadaş Ekle" /></td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
    <uc:UCFooter ID="UCFooter1" runat="server" />
    <uc:UCFooterJs ID="UCFooterJs1" runat="server" />
    </form>
</body>
</html>
