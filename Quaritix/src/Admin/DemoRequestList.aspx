<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DemoRequestList.aspx.cs" Inherits="Quaritix.Admin.DemoRequestList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Demo İstekleri</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="ucHeader1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <Triggers>
                <asp:PostBackTrigger ControlID="btnSave" />
            </Triggers>
            <ContentTemplate>
                <h2>Demo İstekleri</h2>
                <table>
                    <tr>
                        <td>Ad</td><td><asp:TextBox ID="txtName" runat="server" /></td>
                        <td>Soyad</td><td><asp:TextBox ID="txtSurname" runat="server" /></td>
                        <td>Şehir</td><td><asp:DropDownList ID="drpCity" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Talep (başlangıç)</td><td><telerik:RadDatePicker ID="txtStartDate" runat="server" /></td>
                        <td>Talep (bitiş)</td><td><telerik:RadDatePicker ID="txtEndDate" runat="server" /></td>
                        <td>Şifre</td>
                        <td>
                            <asp:DropDownList ID="ddlPasswordGiven" runat="server">
                                <asp:ListItem Value="-1" Text="Tümü" />
                                <asp:ListItem Value="1" Text="Verildi" />
                                <asp:ListItem Value="0" Text="Verilmedi" />
                            </asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="6">
                            <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                            <asp:Button ID="btnApprove" runat="server" Text="Şifre Verildi Olarak İşaretle" OnClick="btnApproveEdit_Click" />
                            <asp:ImageButton ID="btnSave" runat="server" AlternateText="Yazdır / Excel" ImageUrl="~/Images/StyleImages/Admin/print.png" OnClick="btnSave_Click" />
                            <a href="#" onclick="ShowModal('DemoMemberUpdate.aspx', 500, 350, 'Demo'); return false;">Yeni Demo</a>
                        </td>
                    </tr>
                </table>
                <table>
                    <tr>
                        <th></th>
                        <th><asp:Button ID="btnAd" runat="server" Text="Ad" OnClick="btn_Click" /></th>
                        <th><asp:Button ID="btnSoyad" runat="server" Text="Soyad" OnClick="btn_Click" /></th>
                        <th><asp:Button ID="btnEMail" runat="server" Text="E-Mail" OnClick="btn_Click" /></th>
                        <th><asp:Button ID="btnPhone" runat="server" Text="PHONE" OnClick="btn_Click" /></th>
                        <th><asp:Button ID="btnRequestDate" runat="server" Text="Talep Tarihi" OnClick="btn_Click" /></th>
                        <th><asp:Button ID="btnCity" runat="server" Text="ŞEHİR" OnClick="btn_Click" /></th>
                        <th></th>
                    </tr>
                    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_OnItemDataBound" OnItemCommand="rptList_ItemCommand">
                        <ItemTemplate>
                            <tr>
                                <td><asp:HiddenField ID="hdnID" runat="server" Value='<%# Eval("ID") %>' /><asp:CheckBox ID="chcPassGiven" runat="server" /></td>
                                <td><%# Eval("NAME") %></td>
                                <td><%# Eval("SURNAME") %></td>
                                <td><%# Eval("EMAIL") %></td>
                                <td><%# Eval("PHONENUMBER") %></td>
                                <td><%# ShowDates(Eval("REQUESTDATE")) %></td>
                                <td><%# Eval("CITYNAME") %></td>
                                <td><asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("ID") %>' OnClientClick="return confirm('Demo isteği silinsin mi?');" Text="Sil" /></td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
