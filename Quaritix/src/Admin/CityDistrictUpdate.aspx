<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CityDistrictUpdate.aspx.cs" Inherits="Quaritix.Admin.CityDistrictUpdate" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>İlçe</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table>
                    <tr>
                        <td>Şehir</td>
                        <td><asp:DropDownList ID="ddlCity" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>İlçe</td>
                        <td><asp:TextBox ID="txtCityDistrictName" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Aktif</td>
                        <td><asp:CheckBox ID="chbStatus" runat="server" /></td>
                    </tr>
                    <tr>
                        <td></td>
                        <td><asp:Button ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" /></td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
