<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MemberList.aspx.cs" Inherits="Quaritix.Admin.MemberList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head2" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Üyeler</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form2" runat="server">
        <uc:UCHeader ID="ucHeader1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <Triggers>
                <asp:PostBackTrigger ControlID="btnSave" />
            </Triggers>
            <ContentTemplate>
                <h2>Üyeler</h2>
                <table>
                    <tr>
                        <td>Ad</td><td><asp:TextBox ID="txtName" runat="server" /></td>
                        <td>Soyad</td><td><asp:TextBox ID="txtSurname" runat="server" /></td>
                        <td>Kullanıcı Adı</td><td><asp:TextBox ID="txtLoginName" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Bayi</td><td><asp:DropDownList ID="drpBranches" runat="server" /></td>
                        <td>Şehir</td><td><asp:DropDownList ID="drpCity" runat="server" /></td>
                        <td>Firma</td><td><asp:TextBox ID="txtCompanyName" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Son giriş (başlangıç)</td><td><telerik:RadDatePicker ID="txtStartDate" runat="server" /></td>
                        <td>Son giriş (bitiş)</td><td><telerik:RadDatePicker ID="txtEndDate" runat="server" /></td>
                        <td>Giriş Yeri</td>
                        <td>
                            <asp:DropDownList ID="drpLoginLocation" runat="server">
                                <asp:ListItem Value="0" Text="Tümü" />
                                <asp:ListItem Value="1" Text="Yönetim" />
                                <asp:ListItem Value="2" Text="Site" />
                            </asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="6">
                            <asp:CheckBox ID="chkProtocol" runat="server" Text="Protokol" />
                            <asp:CheckBox ID="chbDemoRequest" runat="server" Text="Demo" />
                            <asp:CheckBox ID="chkIsActive" runat="server" Text="Aktif" Checked="true" />
                            <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                            <asp:ImageButton ID="btnSave" runat="server" AlternateText="Excel" ImageUrl="~/Images/StyleImages/Admin/excel.png" OnClick="btnSave_Click" />
                            <a href="SaveExcel.aspx">Son Excel listesi</a>
                            <a href="#" onclick="ShowModal('MemberUpdate.aspx', 900, 700, 'Üye'); return false;">Yeni Üye</a>
                        </td>
                    </tr>
                </table>
                <table>
                    <tr>
                        <th><asp:Button ID="btnAd" runat="server" Text="Ad" OnClick="btn_Click" /></th>
                        <th><asp:Button ID="btnSoyad" runat="server" Text="Soyad" OnClick="btn_Click" /></th>
                        <th><asp:Button ID="btnKulAdi" runat="server" Text="Kullanıcı Adı" OnClick="btn_Click" /></th>
                        <th><asp:Button ID="btnBayi" runat="server" Text="Bayi" OnClick="btn_Click" /></th>
                        <th><asp:Button ID="btnFirma" runat="server" Text="Firma" OnClick="btn_Click" /></th>
                        <th><asp:Button ID="btnUyelik" runat="server" Text="Üyelik Tarihi" OnClick="btn_Click" /></th>
                        <th><asp:Button ID="btnLast" runat="server" Text="Son Giriş" OnClick="btn_Click" /></th>
                        <th></th>
                    </tr>
                    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_OnItemDataBound" OnItemCommand="rptList_ItemCommand">
                        <ItemTemplate>
                            <tr>
                                <td><asp:HiddenField ID="hdnMemberID" runat="server" Value='<%# Eval("MEMBERID") %>' /><%# Eval("NAME") %></td>
                                <td><%# Eval("SURNAME") %></td>
                                <td><asp:Literal ID="ltrLogin" runat="server" Text='<%# Eval("LOGINNAME") %>' /></td>
                                <td><%# Eval("BRANCHNAME") %></td>
                                <td><%# Eval("COMPANYNAME") %></td>
                                <td><%# ShowDates(Eval("MEMBERDATE")) %></td>
                                <td><%# ShowDates(Eval("LASTLOGINDATE")) %></td>
                                <td>
                                    <a href="#" onclick="ShowModal('MemberUpdate.aspx?ID=<%# Eval("MEMBERID") %>', 900, 700, 'Üye'); return false;">Düzenle</a>
                                    <asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("MEMBERID") %>' OnClientClick="return confirm('Üye pasif yapılsın mı?');" Text="Pasif Yap" />
                                    <asp:ImageButton ID="imgDemoOnay" runat="server" CommandName="DemoOnay" CommandArgument='<%# Eval("MEMBERID") %>' AlternateText="Demo Aç" ImageUrl="~/Images/StyleImages/Admin/ListItemPassive.png" />
                                    <asp:ImageButton ID="imgDemoIptal" runat="server" CommandName="DemoIptal" CommandArgument='<%# Eval("MEMBERID") %>' AlternateText="Demo Kapat" ImageUrl="~/Images/StyleImages/Admin/ListItemActive.png" />
                                </td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
