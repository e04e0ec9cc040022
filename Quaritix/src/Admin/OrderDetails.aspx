<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderDetails.aspx.cs" Inherits="Quaritix.Admin.OrderDetails" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Sipariş Detayı</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <a href="OrderList.aspx">Siparişler</a>
                <h2>Sipariş <asp:Label ID="lblOrderCode" runat="server" /></h2>
                <table>
                    <tr><td>Ad Soyad</td><td><asp:Label ID="lblAdSoyad" runat="server" /></td></tr>
                    <tr><td>E-posta</td><td><asp:Label ID="lblEmail" runat="server" /></td></tr>
                    <tr><td>Telefon</td><td><asp:Label ID="lblPhone" runat="server" /></td></tr>
                    <tr><td>Cep</td><td><asp:Label ID="lblMobile" runat="server" /></td></tr>
                    <tr><td>TC Kimlik</td><td><asp:Label ID="lblCitizenShipNumber" runat="server" /></td></tr>
                    <tr><td>Teslim Alacak</td><td><asp:Label ID="lblTeslimatAd" runat="server" /></td></tr>
                    <tr><td>Adres</td><td><asp:Label ID="lblTeslimatAdres" runat="server" /></td></tr>
                    <tr><td>Ülke / İl / İlçe</td><td><asp:Label ID="lblUlke" runat="server" /> / <asp:Label ID="lblIl" runat="server" /> / <asp:Label ID="lblIlce" runat="server" /></td></tr>
                    <tr><td>Firma</td><td><asp:Label ID="lblCompanyName" runat="server" /></td></tr>
                    <tr><td>Vergi Dairesi / No</td><td><asp:Label ID="lblTextOffice" runat="server" /> / <asp:Label ID="lblTaxNumber" runat="server" /></td></tr>
                    <tr><td>Not</td><td><asp:Label ID="lblNote" runat="server" /></td></tr>
                </table>
                <table>
                    <tr><th>Ürün</th><th>Adet</th><th>Fiyat</th><th>Toplam</th></tr>
                    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
                        <ItemTemplate>
                            <tr>
                                <td><asp:Label ID="lblProductName" runat="server" /></td>
                                <td><asp:Label ID="lblQuantity" runat="server" Text='<%# Eval("QUANTITY") %>' /></td>
                                <td><asp:Label ID="lblPrice" runat="server" Text='<%# Eval("PRICE") %>' /></td>
                                <td><asp:Label ID="lblSum" runat="server" /></td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
                <table>
                    <tr><td>Kargo</td><td><asp:Label ID="lblKargo" runat="server" /></td></tr>
                    <tr><td>Toplam</td><td><asp:Label ID="lblToplam" runat="server" /></td></tr>
                    <tr><td>Ödeme</td><td><asp:Label ID="lblOdeme" runat="server" /></td></tr>
                    <tr><td>Durum</td><td><asp:DropDownList ID="drpDurum" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpDurum_SelectedIndexChanged" /></td></tr>
                </table>
                <asp:Panel ID="pnlCargo" runat="server">
                    Kargo Firması
                    <asp:DropDownList ID="ddlCargo" runat="server">
                        <asp:ListItem Value="1" Text="Yurtiçi Kargo" />
                        <asp:ListItem Value="2" Text="Aras Kargo" />
                        <asp:ListItem Value="3" Text="MNG Kargo" />
                    </asp:DropDownList>
                    Takip No <asp:TextBox ID="txtCargoTrackingNumber" runat="server" />
                </asp:Panel>
                <asp:Button ID="btnUpdate" runat="server" Text="Güncelle" OnClick="btnUpdate_Click" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
