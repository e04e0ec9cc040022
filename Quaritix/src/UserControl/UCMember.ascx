<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCMember.ascx.cs" Inherits="Quaritix.UserControl.UCMember" %>
<div class="member">
    <a href="/anasayfa">Anasayfa</a> |
    <a href="/MyPage.aspx">Sayfam</a> |
    <a href="/bilgilerim">Bilgilerim</a> |
    <a href="/dergiler">Dergiler</a> |
    <a href="/makaleler">Makaleler</a> |
    <a href="/onlinekullanicilar">Çevrimiçi üyeler</a> |
    <a href="/tumkullanicilar">Üye ara</a> |
    <asp:LinkButton ID="lnkExit" runat="server" Text="Çıkış" OnClick="lnkExit_Click" />
</div>
