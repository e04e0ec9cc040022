<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FriendInvites.aspx.cs" Inherits="Quaritix.FriendInvites" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Arkadaşlık İstekleri</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sm" runat="server" />
    <uc:UCTop ID="UCTop1" runat="server" />
    <h1>Arkadaşlık İstekleri</h1>
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <table>
                <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand">
                    <ItemTemplate>
                        <tr>
                            <td><a href='/PopProfile.aspx?LoginName=<%# HttpUtility.UrlEncode(Eval("LOGINNAME").ToString()) %>' target="_blank"><%# HttpUtility.HtmlEncode(Eval("NAME") + " " + Eval("SURNAME")) %></a></td>
                            <td><asp:LinkButton ID="btnAccept" runat="server" CommandName="Accept" CommandArgument='<%# Eval("MEMEBERID") %>' Text="Kabul Et" /></td>
                            <td><asp:LinkButton ID="btnIgnore" runat="server" CommandName="Ignore" CommandArgument='<%# Eval("MEMEBERID") %>' Text="Reddet" /></td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
    <uc:UCFooter ID="UCFooter1" runat="server" />
    </form>
</body>
</html>
