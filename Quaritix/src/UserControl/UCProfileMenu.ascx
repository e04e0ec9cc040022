<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCProfileMenu.ascx.cs" Inherits="Quaritix.UserControl.UCProfileMenu" %>
<div class="profilemenu">
    <a href="/MyPage.aspx">Sayfam</a><br />
    <a href="/bilgilerim">Bilgilerim</a><br />
    <a href="/sifredegistir">Şifre değiştir</a><br />
    <a href="/mesajlarim">Mesajlarım</a><br />
    <a href="/arkadaslarim">Arkadaşlarım</a><br />
    <a href="/FriendInvites.aspx">Arkadaşlık davetleri</a><br />
    <a href="/makalelerim">Makalelerim</a><br />
    <a href="/makaleyorumlarım">Makale yorumlarım</a><br />
    <a href="/ArticleUpdate.aspx">Makale yaz</a>
</div>
