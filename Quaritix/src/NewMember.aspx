<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NewMember.aspx.cs" Inherits="Quaritix.NewMember" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Üye Ol</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sc" runat="server" />
    <uc:UCTop ID="UCTop1" runat="server" />
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <h1>Üye Ol</h1>
            <table id="tblInfo" runat="server">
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
                <tr><td>Demo</td><td><asp:CheckBox ID="chbDemo" runat="server" AutoPostBack="true" OnCheckedChanged="chbDemo_CheckedChanged" Text="Demo hesap istiyorum" /></td></tr>
            </table>
            <table>
                <tr id="demoTel" runat="server" visible="false"><td>Cep Telefonu (Demo)</td><td><telerik:RadNumericTextBox ID="radMobilePreDemo" runat="server" /> <telerik:RadNumericTextBox ID="radMobilefirstDemo" runat="server" /></td></tr>
                <tr id="demoCity" runat="server" visible="false"><td>İl (Demo)</td><td><asp:DropDownList ID="ddlCityDemo" runat="server"><asp:ListItem Value="-1">Seçiniz</asp:ListItem></asp:DropDownList></td></tr>
                <tr id="demoCityDistrict" runat="server" visible="false"><td>İlçe (Demo)</td><td><asp:DropDownList ID="ddlCityDistrictDemo" runat="server"><asp:ListItem Value="-1">Seçiniz</asp:ListItem></asp:DropDownList></td></tr>
            </table>
            <asp:Button ID="btnUpdate" runat="server" Text="Kaydet" OnClick="btnUpdate_Click" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <uc:UCFooter ID="Footer1" runat="server" />
    </form>
</body>
</html>
