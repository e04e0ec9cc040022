<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.cs" Inherits="Quaritix.Admin.Default" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagPrefix="uc" TagName="UCHeader" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader1" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <h2>Yönetim Paneli</h2>
                <table>
                    <tr id="trPicture" runat="server">
                        <td><a href="MemberPictures.aspx">Onay bekleyen üye resimleri</a></td>
                        <td><%= countPicture %></td>
                    </tr>
                    <tr id="trArticle" runat="server">
                        <td><a href="ArticleList.aspx?IsAprroved=0">Onay bekleyen makaleler</a></td>
                        <td><%= countArticle %></td>
                    </tr>
                    <tr id="trArticleComment" runat="server">
                        <td><a href="ArticleComment.aspx?IsAprroved=0">Onay bekleyen makale yorumları</a></td>
                        <td><%= countArticleComment %></td>
                    </tr>
                    <tr id="trContentComment" runat="server">
                        <td><a href="ContentCommentList.aspx?IsAprroved=0">Onay bekleyen mevzuat yorumları</a></td>
                        <td><%= countContent %></td>
                    </tr>
                    <tr id="tr1" runat="server">
                        <td>Çevrimiçi kullanıcılar</td>
                        <td><%= countOnlineMember %></td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
