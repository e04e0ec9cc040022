<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Quaritix.Default" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCArticles.ascx" TagPrefix="uc" TagName="UCArticles" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagPrefix="uc" TagName="UCFooter" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Anasayfa</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sc" runat="server" EnablePageMethods="true" />
        <uc:UCTop ID="ucTop" runat="server" />
        <div id="divRightContent" runat="server">
            <h2>Mevzuat Kategorileri</h2>
            <table id="Table1" runat="server">
                <tr>
                    <td>
                        <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_OnItemDataBound">
                            <HeaderTemplate>
                                <div class="category">
                                    <asp:CheckBox ID="chkquaritixdergi" runat="server" />
                                    <a href="/dergiler">Quaritix Dergi</a>
                                </div>
                            </HeaderTemplate>
                            <ItemTemplate>
                                <div class="category">
                                    <asp:CheckBox ID="chkCategory" runat="server" />
                                    <asp:HiddenField ID="hdnCategoryID" runat="server" Value='<%# Eval("ID") %>' />
                                    <asp:Panel ID="dvcategory" runat="server">
                                        <a href='CategoryDetail.aspx?categoryid=<%# Eval("ID") %>'><%# Eval("NAME") %></a>
                                    </asp:Panel>
                                    <asp:Panel ID="dvBuyContent" runat="server" Visible="false">
                                        <%# Eval("NAME") %> <a href='/BuyContent.aspx?ID=<%# Eval("ID") %>'>Satın Al</a>
                                    </asp:Panel>
                                    <asp:Panel ID="dvNotLogin" runat="server" Visible="false">
                                        <%# Eval("NAME") %> <a href="/giris">Giriş yapınız</a>
                                    </asp:Panel>
                                </div>
                            </ItemTemplate>
                        </asp:Repeater>
                    </td>
                </tr>
            </table>
        </div>
        <uc:UCArticles ID="UCArticles1" runat="server" />
        <p><a href="#" onclick="PageMethods.set_path('/Default.aspx'); PageMethods.logout('<%= MEMBER.LOGINNAME %>', function () { location.href = '/giris'; }); return false;">Oturumu kapat</a></p>
        <uc:UCFooter ID="Footer1" runat="server" />
        <uc:UCFooterJs ID="UCFooterJS1" runat="server" />
    </form>
</body>
</html>
