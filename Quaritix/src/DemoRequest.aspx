<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DemoRequest.aspx.cs" Inherits="Quaritix.DemoRequest" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Demo Talebi</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sc" runat="server" />
    <uc:UCTop ID="UCTop1" runat="server" />
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <h1>Demo Şifre Talebi</h1>
            <table>
                <tr><td>Firma Adı</td><td><asp:TextBox ID="txtCompanyname" runat="server" /></td></tr>
                <tr><td>Ad</td><td><asp:TextBox ID="txtName" runat="server" /></td></tr>
                <tr><td>Soyad</td><td><asp:TextBox ID="txtSurname" runat="server" /></td></tr>
                <tr><td>Kullanıcı Adı</td><td><asp:TextBox ID="txtLoginName" runat="server" /></td></tr>
                <tr><td>E-posta</td><td><asp:TextBox ID="txtMail" runat="server" /></td></tr>
                <tr><td>Telefon</td><td><telerik:RadNumericTextBox ID="radTelephonePre" runat="server" /> <telerik:RadNumericTextBox ID="radTelephone" runat="server" /></td></tr>
                <tr><td>Cep Telefonu</td><td><telerik:RadNumericTextBox ID="radMobilePre" runat="server" /> <telerik:RadNumericTextBox ID="radMobilefirst" runat="server" /></td></tr>
                <tr><td>İl</td><td><asp:DropDownList ID="ddlCity" runat="server" AppendDataBoundItems="true" AutoPostBack="true" OnSelectedIndexChanged="ddlCity_SelectedIndexChanged"><asp:ListItem Value="-1">Seçiniz</asp:ListItem></asp:DropDownList></td></tr>
                <tr><td>İlçe</td><td><asp:DropDownList ID="ddlCityDistrict" runat="server" /></td></tr>
                <tr><td>Şifre</td><td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></td></tr>
                <tr><td>Şifre Tekrar</td><td><asp:TextBox ID="txtConfirmPassword" runat="server" TextMode="Password" /></td></tr>
            </table>
            <asp:Button ID="btnUpdate" runat="server" Text="Gönder" OnClick="btnUpdate_Click" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <uc:UCFooter ID="Footer1" runat="server" />
    </form>
</body>
</html>
