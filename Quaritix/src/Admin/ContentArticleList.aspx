<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ContentArticleList.aspx.cs" Inherits="Quaritix.Admin.ContentArticleList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<%@ Register Src="~/Admin/UserControl/UCArticleContent.ascx" TagName="UCArticleContent" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Mevzuat Makaleleri</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2>Makaleler</h2>
                <asp:DropDownList ID="drpStatus" runat="server">
                    <asp:ListItem Value="-1" Text="Tümü" />
                    <asp:ListItem Value="1" Text="Onaylanmış" />
                    <asp:ListItem Value="0" Text="Onaylanmamış" />
                </asp:DropDownList>
                <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                <table>
                    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand">
                        <HeaderTemplate>
                            <tr><th>Üye</th><th>Konu</th><th>Makale</th><th>Tarih</th><th>Onay</th></tr>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <uc:UCArticleContent ID="ucArticle" runat="server" />
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
