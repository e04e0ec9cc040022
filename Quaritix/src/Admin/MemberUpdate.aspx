<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MemberUpdate.aspx.cs" Inherits="Quaritix.Admin.MemberUpdate" Culture="tr-TR" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Üye</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="scrptmngr" runat="server" />
        <script type="text/javascript">var MEMBERID = '<%= MEMBERID %>';</script>
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <telerik:RadTabStrip ID="rtDetail" runat="server">
                    <Tabs>
                        <telerik:RadTab Text="Üye Bilgileri" />
                        <telerik:RadTab Text="Üyelikler" />
                        <telerik:RadTab Text="Resimler" />
                    </Tabs>
                </telerik:RadTabStrip>
                <telerik:RadMultiPage ID="rmDetail" runat="server">
                    <telerik:RadPageView ID="pvNewProduct" runat="server">
                        <table>
                            <tr><td>Ad</td><td><asp:TextBox ID="txtName" runat="server" /></td></tr>
                            <tr><td>Soyad</td><td><asp:TextBox ID="txtSurname" runat="server" /></td></tr>
                            <tr><td>Kullanıcı Adı</td><td><asp:TextBox ID="txtLoginName" runat="server" /></td></tr>
                            <tr><td>Firma Adı</td><td><asp:TextBox ID="txtCompanyName" runat="server" /></td></tr>
                            <tr><td>E-posta</td><td><asp:TextBox ID="txtMail" runat="server" /></td></tr>
                            <tr><td>Telefon</td><td><telerik:RadNumericTextBox ID="radTelephonePre" runat="server" /> - <telerik:RadNumericTextBox ID="radTelephone" runat="server" /></td></tr>
                            <tr><td>Cep Telefonu</td><td><telerik:RadNumericTextBox ID="radMobilePre" runat="server" /> - <telerik:RadNumericTextBox ID="radMobilefirst" runat="server" /></td></tr>
                            <tr><td>Doğum Tarihi</td><td><asp:DropDownList ID="ddlDay" runat="server" /> <asp:DropDownList ID="ddlMonth" runat="server" /> <asp:DropDownList ID="ddlYear" runat="server" /></td></tr>
                            <tr>
                                <td>Cinsiyet</td>
                                <td>
                                    <asp:RadioButtonList ID="rblGender" runat="server" RepeatDirection="Horizontal">
                                        <asp:ListItem Value="1" Text="Erkek" />
                                        <asp:ListItem Value="0" Text="Kadın" />
                                    </asp:RadioButtonList>
                                </td>
                            </tr>
                            <tr><td>İl</td><td><asp:DropDownList ID="ddlCity" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlCity_SelectedIndexChanged" /></td></tr>
                            <tr><td>İlçe</td><td><asp:DropDownList ID="ddlCityDistrict" runat="server" /></td></tr>
                            <tr>
                                <td>Bayi</td>
                                <td>
                                    <asp:DropDownList ID="drpBranchGroup" runat="server" />
                                    <asp:Button ID="btnUserGroup" runat="server" Text="Yenile" OnClick="btnUserGroup_Click" />
                                    <a href="#" onclick="ShowModal('GroupUpdate.aspx', 500, 300, 'Grup'); return false;">Yeni Grup</a>
                                </td>
                            </tr>
                            <tr><td colspan="2"><asp:Literal ID="ltrPassword" runat="server" Visible="false" /></td></tr>
                            <tr><td>Şifre</td><td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></td></tr>
                            <tr><td>Şifre Tekrar</td><td><asp:TextBox ID="txtConfirmPassword" runat="server" TextMode="Password" /></td></tr>
                            <tr>
                                <td></td>
                                <td>
                                    <asp:CheckBox ID="chkPass" runat="server" Text="Yeni şifre istensin" />
                                    <asp:CheckBox ID="chkProtocol" runat="server" Text="Protokol" />
                                    <asp:CheckBox ID="chkAktive" runat="server" Text="Aktif" />
                                    <asp:CheckBox ID="chkDemo" runat="server" Text="Demo" />
                                </td>
                            </tr>
                            <tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" /></td></tr>
                        </table>
                    </telerik:RadPageView>
                    <telerik:RadPageView ID="pvDescription" runat="server">
                        <h3>Dergi Üyelikleri</h3>
                        <asp:Button ID="Button1" runat="server" Text="Dergi Üyeliği Ekle" OnClick="btnMagazine_OnClick" OnClientClick="ShowModal('MagazineMembershipUpdate.aspx?MemberID=' + MEMBERID, 500, 300, 'Dergi Üyeliği'); return false;" />
                        <table>
                            <tr><th>Başlangıç</th><th>Bitiş</th><th>Fiyat</th><th>Durum</th><th></th></tr>
                            <asp:Repeater ID="rptMemberMagazineList" runat="server" OnItemDataBound="rptMemberMagazineList_DataBound" OnItemCommand="rptMemberMagazineList_OnItemCommand">
                                <ItemTemplate>
                                    <tr id="trMagazineMembership" runat="server">
                                        <td><asp:Literal ID="ltrYear1" runat="server" Text='<%# Eval("STARTDATE") %>' /></td>
                                        <td><asp:Literal ID="ltrYear" runat="server" Text='<%# Eval("ENDDATE") %>' /></td>
                                        <td><%# Eval("PRICE") %></td>
                                        <td><asp:Literal ID="ltrState" runat="server" /></td>
                                        <td>
                                            <a href="#" onclick="ShowModal('MemberShipMagazineEdit.aspx?MAGAZINEMEMBERSHIPID=<%# Eval("ID") %>', 500, 300, 'Dergi Üyeliği'); return false;">Düzenle</a>
                                            <asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("STARTDATE") %>' OnClientClick="return confirm('Üyelik silinsin mi?');" Text="Sil" />
                                        </td>
                                    </tr>
                                </ItemTemplate>
                            </asp:Repeater>
                        </table>
                        <table>
                            <tr><td>Başlangıç</td><td><telerik:RadDatePicker ID="txtStartDate" runat="server" /></td></tr>
                            <tr><td>Bitiş</td><td><telerik:RadDatePicker ID="txtEndDate" runat="server" /></td></tr>
                            <tr><td>Fiyat</td><td><telerik:RadNumericTextBox ID="txtMagazinePrice" runat="server" /></td></tr>
                            <tr><td></td><td><asp:Button ID="btnMembershipStatus" runat="server" Text="Dergi Üyeliği Kaydet" OnClick="btnMembershipStatus_Click" /></td></tr>
                        </table>
                        <h3>Mevzuat Üyelikleri</h3>
                        <a href="#" onclick="ShowModal('MembershipUpdate.aspx?MemberID=' + MEMBERID, 600, 400, 'Üyelik'); return false;">Mevzuat Üyeliği Ekle</a>
                        <asp:Button ID="btnMembershipList" runat="server" Text="Listeyi Yenile" OnClick="btnMembershipList_Click" />
                        <table>
                            <tr><th>Kategori</th><th>Başlangıç</th><th>Bitiş</th><th>Fiyat</th><th></th></tr>
                            <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_DataBound" OnItemCommand="rptList_ItemCommand">
                                <ItemTemplate>
                                    <tr>
                                        <td><%# Eval("CATEGORYNAME") %></td>
                                        <td><asp:Literal ID="ltrYear1" runat="server" Text='<%# Eval("STARTDATE") %>' /></td>
                                        <td><asp:Literal ID="ltrYear" runat="server" Text='<%# Eval("ENDDATE") %>' /></td>
                                        <td><%# Eval("PRICE") %></td>
                                        <td>
                                            <a href="#" onclick="ShowModal('MembershipUpdate.aspx?MEMBERSHIPID=<%# Eval("ID") %>', 600, 400, 'Üyelik'); return false;">Düzenle</a>
                                            <asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("CATEGORYID") %>' OnClientClick="return confirm('Üyelik silinsin mi?');" Text="Sil" />
                                        </td>
                                    </tr>
                                </ItemTemplate>
                            </asp:Repeater>
                        </table>
                    </telerik:RadPageView>
                    <telerik:RadPageView ID="pvProductImage" runat="server">
                        <a href="#" onclick="ShowModal('ImageUpload.aspx?MEMBERID=' + MEMBERID, 500, 300, 'Resim'); return false;">Resim Yükle</a>
                        <asp:Button ID="btnImageList" runat="server" Text="Listeyi Yenile" OnClick="btnImageList_Click" />
                        <asp:Repeater ID="rptImageList" runat="server" OnItemDataBound="rptImagelist_OnItemDataBound" OnItemCommand="rptImagelist_ItemCommand">
                            <ItemTemplate>
                                <div>
                                    <asp:HiddenField ID="hdnISPICTUREAPPROVED" runat="server" Value='<%# Eval("ISPICTUREAPPROVED") %>' />
                                    <img src="/Images/MemberImages/<%# Eval("PICTUREID") %>_m.jpg" alt="" />
                                    <asp:ImageButton ID="btnApprove" runat="server" CommandName="ApproveMe" CommandArgument='<%# Eval("ID") %>' AlternateText="Onayla" ImageUrl="~/Images/StyleImages/Admin/ListItemActive.png" />
                                    <asp:ImageButton ID="btnDelete" runat="server" CommandName="DeleteMe" CommandArgument='<%# Eval("ID") %>' AlternateText="Sil" ImageUrl="~/Images/StyleImages/Admin/ListItemPassive.png" />
                                </div>
                            </ItemTemplate>
                        </asp:Repeater>
                    </telerik:RadPageView>
                </telerik:RadMultiPage>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
