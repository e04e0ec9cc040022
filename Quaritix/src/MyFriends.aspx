<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MyFriends.aspx.cs" Inherits="Quaritix.MyFriends" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCProfileMenu.ascx" TagName="UCProfileMenu" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagName="UCFooterJs" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Arkadaşlarım</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sm" runat="server" />
    <uc:UCTop ID="UCTop1" runat="server" />
    <div id="divLeftMenu" runat="server">
        <uc:UCProfileMenu ID="ProfileMenu1" runat="server" />
    </div>
    <h1>Arkadaşlarım</h1>
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <table>
                <asp:Repeater ID="rptList" runat="server">
                    <ItemTemplate>
                        <tr>
                            <td><a href='/PopProfile.aspx?LoginName=<%# HttpUtility.UrlEncode(Eval("LOGINNAME").ToString()) %>' target="_blank"><%# HttpUtility.HtmlEncode(Eval("NAME") + " " + Eval("SURNAME")) %></a></td>
                            <td><asp:ImageButton ID="btnDelete" runat="server" ImageUrl="/Images/StyleImages/delete.png" AlternateText="Sil" CommandArgument='<%# Eval("LOGINNAME") %>' OnClick="btnDelete_Click" /></td>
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
