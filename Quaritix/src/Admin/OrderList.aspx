<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderList.aspx.cs" Inherits="Quaritix.Admin.OrderList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Siparişler</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="ucHeader1" runat="server" />
        <h2>Siparişler <asp:Label ID="lblCount" runat="server" /></h2>
        Durum <asp:DropDownList ID="drpStatus" runat="server" />
        Tür
        <asp:DropDownList ID="drpBuyType" runat="server">
            <asp:ListItem Value="0" Text="Tümü" />
            <asp:ListItem Value="1" Text="Kitap" />
            <asp:ListItem Value="2" Text="Mevzuat" />
            <asp:ListItem Value="3" Text="Dergi" />
        </asp:DropDownList>
        Sipariş Kodu <asp:TextBox ID="txtOrderCode" runat="server" />
        Müşteri <asp:TextBox ID="txtMusteriAd" runat="server" />
        TC Kimlik <asp:TextBox ID="txtTCKimlik" runat="server" />
        <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
        <table>
            <tr><th>Sipariş Kodu</th><th>Müşteri</th><th>Tarih</th><th>Durum</th><th>Ödeme</th><th></th></tr>
            <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand">
                <ItemTemplate>
                    <tr>
                        <td><%# Eval("ORDERKOD") %></td>
                        <td><%# Eval("FULLNAME") %></td>
                        <td><%# Eval("ORDERDATE") %></td>
                        <td><%# Eval("TSTATUS") %></td>
                        <td><%# Eval("PAYMENT") %></td>
                        <td><asp:LinkButton ID="lnkDetail" runat="server" CommandName="Detail" CommandArgument='<%# Eval("ID") %>' Text="Detay" /></td>
                    </tr>
                </ItemTemplate>
            </asp:Repeater>
        </table>
    </form>
</body>
</html>
