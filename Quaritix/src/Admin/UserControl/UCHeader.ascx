<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCHeader.ascx.cs" Inherits="Quaritix.Admin.UserControl.UCHeader" %>
<asp:ScriptManager ID="scrptmngr" runat="server" />
<telerik:RadWindowManager ID="rwmCA" runat="server">
    <Windows>
        <telerik:RadWindow ID="rwmCCII" runat="server" />
        <telerik:RadWindow ID="RCCI" runat="server" />
        <telerik:RadWindow ID="RCC2" runat="server" />
        <telerik:RadWindow ID="rwmCCIIII" runat="server" />
    </Windows>
</telerik:RadWindowManager>
<div class="adminmenu">
    <a href="/Admin/Default.aspx">Anasayfa</a> |
    <a href="/Admin/MemberList.aspx">Üyeler</a> |
    <a href="/Admin/MemberPictures.aspx">Üye Resimleri</a> |
    <a href="/Admin/DemoRequestList.aspx">Demo İstekleri</a> |
    <a href="/Admin/CategoryList.aspx">Kategoriler</a> |
    <a href="/Admin/ContentList.aspx">Mevzuatlar</a> |
    <a href="/Admin/ContentCommentList.aspx">Mevzuat Yorumları</a> |
    <a href="/Admin/ContentArticleList.aspx">Mevzuat Makaleleri</a> |
    <a href="/Admin/ArticleList.aspx">Makaleler</a> |
    <a href="/Admin/ArticleComment.aspx">Makale Yorumları</a> |
    <a href="/Admin/MagazineList.aspx">Dergiler</a> |
    <a href="/Admin/MagazineArticleList.aspx">Dergi Makaleleri</a> |
    <a href="/Admin/MagazineAuthorList.aspx">Yazarlar</a> |
    <a href="/Admin/CityList.aspx">Şehirler</a> |
    <a href="/Admin/CityDistrictList.aspx">İlçeler</a> |
    <a href="/Admin/BranceList.aspx">Bayiler</a> |
    <a href="/Admin/CmsList.aspx">CMS</a> |
    <a href="/Admin/ParameterList.aspx">Parametreler</a> |
    <a href="/Admin/OrderList.aspx">Siparişler</a> |
    <a href="/Admin/contactForms.aspx">Formlar</a> |
    <a href="/Admin/SendAdminMessage.aspx">Mesaj Gönder</a> |
    <a href="/Admin/Logout.aspx">Çıkış</a>
</div>
