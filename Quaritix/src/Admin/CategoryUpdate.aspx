<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CategoryUpdate.aspx.cs" Inherits="Quaritix.Admin.CategoryUpdate" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Kategori</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form2" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table>
                    <tr>
                        <td>Kategori Adı</td>
                        <td><asp:TextBox ID="txtCategoryName" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Açıklama</td>
                        <td><asp:TextBox ID="txtDesc" runat="server" TextMode="MultiLine" /></td>
                    </tr>
                    <tr>
                        <td>Kanun No</td>
                        <td><asp:TextBox ID="txtKanunNo" runat="server" /></td>
                    </tr>
                    <tr id="trSub0" runat="server">
                        <td>Seviye 0</td>
                        <td><asp:DropDownList ID="drpCategorySub0" runat="server" Level="0" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub1" runat="server" visible="false">
                        <td>Seviye 1</td>
                        <td><asp:DropDownList ID="drpCategorySub1" runat="server" Level="1" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub2" runat="server" visible="false">
                        <td>Seviye 2</td>
                        <td><asp:DropDownList ID="drpCategorySub2" runat="server" Level="2" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub3" runat="server" visible="false">
                        <td>Seviye 3</td>
                        <td><asp:DropDownList ID="drpCategorySub3" runat="server" Level="3" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub4" runat="server" visible="false">
                        <td>Seviye 4</td>
                        <td><asp:DropDownList ID="drpCategorySub4" runat="server" Level="4" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub5" runat="server" visible="false">
                        <td>Seviye 5</td>
                        <td><asp:DropDownList ID="drpCategorySub5" runat="server" Level="5" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub6" runat="server" visible="false">
                        <td>Seviye 6</td>
                        <td><asp:DropDownList ID="drpCategorySub6" runat="server" Level="6" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub7" runat="server" visible="false">
                        <td>Seviye 7</td>
                        <td><asp:DropDownList ID="drpCategorySub7" runat="server" Level="7" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub8" runat="server" visible="false">
                        <td>Seviye 8</td>
                        <td><asp:DropDownList ID="drpCategorySub8" runat="server" Level="8" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub9" runat="server" visible="false">
                        <td>Seviye 9</td>
                        <td><asp:DropDownList ID="drpCategorySub9" runat="server" Level="9" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub10" runat="server" visible="false">
                        <td>Seviye 10</td>
                        <td><asp:DropDownList ID="drpCategorySub10" runat="server" Level="10" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub11" runat="server" visible="false">
                        <td>Seviye 11</td>
                        <td><asp:DropDownList ID="drpCategorySub11" runat="server" Level="11" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub12" runat="server" visible="false">
                        <td>Seviye 12</td>
                        <td><asp:DropDownList ID="drpCategorySub12" runat="server" Level="12" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub13" runat="server" visible="false">
                        <td>Seviye 13</td>
                        <td><asp:DropDownList ID="drpCategorySub13" runat="server" Level="13" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub14" runat="server" visible="false">
                        <td>Seviye 14</td>
                        <td><asp:DropDownList ID="drpCategorySub14" runat="server" Level="14" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr id="trSub15" runat="server" visible="false">
                        <td>Seviye 15</td>
                        <td><asp:DropDownList ID="drpCategorySub15" runat="server" Level="15" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                    </tr>
                    <tr>
                        <td>Durum</td>
                        <td>
                            <asp:DropDownList ID="drpStatus" runat="server">
                                <asp:ListItem Value="0" Text="Seçiniz" />
                                <asp:ListItem Value="1" Text="Aktif" />
                                <asp:ListItem Value="2" Text="Pasif" />
                            </asp:DropDownList>
                        </td>
                    </tr>
                    <tr id="trPrice" runat="server">
                        <td>Fiyat</td>
                        <td id="trPriceRad" runat="server"><telerik:RadNumericTextBox ID="radPrice" runat="server" /></td>
                    </tr>
                    <tr id="trIsfree" runat="server">
                        <td>Ücretsiz</td>
                        <td id="trIsfreeRad" runat="server"><asp:CheckBox ID="chkIsfree" runat="server" /></td>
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
