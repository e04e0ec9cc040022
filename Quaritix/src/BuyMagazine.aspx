<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BuyMagazine.aspx.cs" Inherits="Quaritix.BuyMagazine" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCBranches.ascx" TagPrefix="uc" TagName="UCBranches" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Dergi Satın Al</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCTop ID="UCTop1" runat="server" />
        <asp:ScriptManager ID="sm" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <asp:Label ID="lblInfo" runat="server" Visible="false" />
                <table>
                    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
                        <ItemTemplate>
                            <tr>
                                <td><asp:CheckBox ID="chkItem" runat="server" Text='<%# Eval("YEAR") %>' recID='<%# Eval("YEAR") %>' AutoPostBack="true" OnCheckedChanged="chkItem_CheckedChanged" /></td>
                                <td>Dergi üyeliği</td>
                                <td><%# ShowMoney(Eval("PRICE")) %> TL</td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                    <tr><td></td><td>Toplam</td><td><asp:Label ID="lblTotal" runat="server" /></td></tr>
                </table>
                <table>
                    <tr><td>Kart üzerindeki isim</td><td><asp:TextBox ID="txtName" runat="server" /></td></tr>
                    <tr><td>Kart numarası</td><td><asp:TextBox ID="txtCardNumber" runat="server" MaxLength="16" /></td></tr>
                    <tr><td>Kart tipi</td><td>
                        <asp:DropDownList ID="drpKartTipi" runat="server">
                            <asp:ListItem Value="0" Text="Seçiniz" />
                            <asp:ListItem Value="1" Text="Visa" />
                            <asp:ListItem Value="2" Text="MasterCard" />
                        </asp:DropDownList></td></tr>
                    <tr><td>Son kullanma tarihi</td><td>
                        <asp:DropDownList ID="drpEndDateMonth" runat="server">
                            <asp:ListItem Value="0" Text="Ay" />
                            <asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem>
                            <asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem>
                            <asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem>
                            <asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem>
                        </asp:DropDownList>
                        <asp:DropDownList ID="drpEndDateYear" runat="server">
                            <asp:ListItem Value="0" Text="Yıl" />
                            <asp:ListItem>2026</asp:ListItem><asp:ListItem>2027</asp:ListItem><asp:ListItem>2028</asp:ListItem>
                            <asp:ListItem>2029</asp:ListItem><asp:ListItem>2030</asp:ListItem><asp:ListItem>2031</asp:ListItem>
                            <asp:ListItem>2032</asp:ListItem><asp:ListItem>2033</asp:ListItem><asp:ListItem>2034</asp:ListItem>
                            <asp:ListItem>2035</asp:ListItem>
                        </asp:DropDownList></td></tr>
                    <tr><td>CVC2</td><td><asp:TextBox ID="txtCCV" runat="server" MaxLength="4" /></td></tr>
                    <tr><td></td><td><asp:Button ID="btnBuy" runat="server" Text="Satın Al" OnClick="btnBuy_Click" /></td></tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
        <uc:UCBranches ID="UCBranches1" runat="server" />
    </form>
</body>
</html>
