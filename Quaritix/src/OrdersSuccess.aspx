<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrdersSuccess.aspx.cs" Inherits="Quaritix.OrdersSuccess" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagPrefix="uc" TagName="UCFooter" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Sipariş Tamamlandı</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCTop ID="ucTop" runat="server" />
        <div id="divRightContent" runat="server">
            <h2>Siparişiniz tamamlandı</h2>
            <p>Satın alma işleminiz tamamlanmıştır. Sipariş bilgileriniz e-posta adresinize gönderildi.</p>
            <a href="/anasayfa">Anasayfa</a>
        </div>
        <uc:UCFooter ID="Footer1" runat="server" />
        <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
