<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCNonMember.ascx.cs" Inherits="Quaritix.UserControl.UCNonMember" %>
<div class="nonmember">
    <a href="/giris">Giriş</a> |
    <a href="/kayit">Üye ol</a> |
    <a href="/sifremiunuttum">Şifremi unuttum</a> |
    <a href="/dergiler">Dergiler</a>
</div>
