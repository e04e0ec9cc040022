<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="myMessages.aspx.cs" Inherits="Quaritix.MyMessages" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCProfileMenu.ascx" TagName="UCProfileMenu" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCMessage.ascx" TagName="UCMessage" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagName="UCFooterJs" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Mesajlarım</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <uc:UCTop ID="ucTop" runat="server" />
    <div id="divLeftMenu" runat="server">
        <uc:UCProfileMenu ID="ProfileMenu1" runat="server" />
    </div>
    <h1>Gelen Mesajlar</h1>
    <table>
        <asp:Repeater ID="rptInboxMessages" runat="server" OnItemCommand="rptMessageList_ItemCommand">
            <ItemTemplate><uc:UCMessage ID="ucMessage" runat="server" /></ItemTemplate>
        </asp:Repeater>
    </table>
    <asp:Button ID="btnInboxDelete" runat="server" Text="Seçilenleri Sil" OnClick="btnInboxDelete_Click" />
    <h1>Gönderilen Mesajlar</h1>
    <table>
        <asp:Repeater ID="rptSentMessages" runat="server" OnItemCommand="rptMessageList_ItemCommand">
            <ItemTemplate>
                <tr>
                    <td><asp:CheckBox ID="chbItemSelect" runat="server" /></td>
                    <td><a href='/MessageDetail.aspx?MessageId=<%# Eval("MESSAGEID") %>'><%# HttpUtility.HtmlEncode(Eval("SUBJECT")) %></a></td>
                    <td><%# HttpUtility.HtmlEncode(Eval("MTONAME") + " " + Eval("MTOSURNAME")) %></td>
                    <td><%# Eval("DATE", "{0:dd.MM.yyyy HH:mm}") %></td>
                    <td><asp:LinkButton ID="lbDelete" runat="server" CommandName="Delete" CommandArgument='<%# Eval("MESSAGEID") %>' Text="Sil" /></td>
                </tr>
            </ItemTemplate>
        </asp:Repeater>
    </table>
    <asp:Button ID="btnSentDelete" runat="server" Text="Seçilenleri Sil" OnClick="btnSentDelete_Click" />
    <uc:UCFooter ID="Footer1" runat="server" />
    <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
