<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MyInfo.aspx.cs" Inherits="Quaritix.MyInfo" Culture="tr-TR" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCProfileMenu.ascx" TagName="UCProfileMenu" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagName="UCFooterJs" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Bilgilerim</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sc" runat="server" />
    <uc:UCTop ID="UCTop1" runat="server" />
    <div id="divLeftMenu" runat="server">
        <uc:UCProfileMenu ID="ProfileMenu1" runat="server" />
    </div>
    <h1>Bilgilerim</h1>
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <table id="tblInfo" runat="server">
                <tr><td>Ad</td><td><asp:TextBox ID="txtName" runat="server" /></td></tr>
                <tr><td>Soyad</td><td><asp:TextBox ID="txtSurname" runat="server" /></td></tr>
                <tr><td>Firma Adı</td><td><asp:TextBox ID="txtCompanyname" runat="server" /></td></tr>
                <tr><td>Kullanıcı Adı</td><td><asp:TextBox ID="txtLoginName" runat="server" /></td></tr>
                <tr><td>E-posta</td><td><asp:TextBox ID="txtMail" runat="server" /></td></tr>
                <tr><td>Telefon</td><td><telerik:RadNumericTextBox ID="radTelephonePre" runat="server" /> <telerik:RadNumericTextBox ID="radTelephone" runat="server" /></td></tr>
                <tr><td>Cep Telefonu</td><td><telerik:RadNumericTextBox ID="radMobilePre" runat="server" /> <telerik:RadNumericTextBox ID="radMobilefirst" runat="server" /></td></tr>
                <tr><td>Doğum Tarihi</td><td><asp:DropDownList ID="ddlDay" runat="server" /> <asp:DropDownList ID="ddlMonth" runat="server" /> <asp:DropDownList ID="ddlYear" runat="server" /></td></tr>
                <tr><td>Cinsiyet</td><td><asp:RadioButtonList ID="rblGender" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="1">Erkek</asp:ListItem><asp:ListItem Value="0">Kadın</asp:ListItem></asp:RadioButtonList></td></tr>
                <tr><td>İl</td><td><asp:DropDownList ID="ddlCity" runat="server" AppendDataBoundItems="true" AutoPostBack="true" OnSelectedIndexChanged="ddlCity_SelectedIndexChanged"><asp:ListItem Value="-1">Seçiniz</asp:ListItem></asp:DropDownList></td></tr>
                <tr><td>İlçe</td><td><asp:DropDownList ID="ddlCityDistrict" runat="server" /></td></tr>
                <tr><td>Arkadaş listem görünsün</td><td><asp:CheckBox ID="chcShowFriend" runat="server" /></td></tr>
            </table>
            <asp:Button ID="btnUpdate" runat="server" Text="Güncelle" OnClick="btnUpdate_Click" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <table id="Table1" runat="server">
        <tr><td>Resim</td><td><asp:FileUpload ID="imgMember" runat="server" /> <asp:Button ID="SaveImage" runat="server" Text="Resmi Kaydet" OnClick="SaveImage_Click" /></td></tr>
        <tr><td></td><td><asp:Image ID="memberImage" runat="server" Visible="false" /></td></tr>
    </table>
    <uc:UCFooter ID="Footer1" runat="server" />
    <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
