<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AllMembers.aspx.cs" Inherits="Quaritix.AllMembers" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagName="UCTop" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagName="UCFooter" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagName="UCFooterJs" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Tüm Kullanıcılar</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sm" runat="server" />
    <uc:UCTop ID="UCTop1" runat="server" />
    <h1>Üye Ara</h1>
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <p>Ad <asp:TextBox ID="txtName" runat="server" /> Soyad <asp:TextBox ID="txtSurName" runat="server" /> Firma <asp:TextBox ID="txtCompanyname" runat="server" /></p>
            <p>İl <asp:DropDownList ID="drpCity" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpCity_SelectedIndexChanged" />
               İlçe <asp:DropDownList ID="drpCityDistrict" runat="server" />
               <asp:Button ID="btnMemberSearch" runat="server" Text="Ara" OnClick="btnMemberSearch_Click" /></p>
            <table>
                <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
                    <ItemTemplate>
                        <tr>
                            <td><asp:HiddenField ID="hdnID" runat="server" Value='<%# Eval("ID") %>' /><a href='/PopProfile.aspx?LoginName=<%# HttpUtility.UrlEncode(Quaritix.DataLayer.DALMember.Get(Convert.ToInt32(Eval("ID"))).LOGINNAME) %>' target="_blank"><%# HttpUtility.HtmlEncode(Eval("NAME")) %></a></td>
                            <td><%# HttpUtility.HtmlEncode(Eval("COMPANYNAME")) %></td>
                            <td><%# HttpUtility.HtmlEncode(Eval("CITY")) %> / <%# HttpUtility.HtmlEncode(Eval("DISTRICT")) %></td>
                            <td><asp:Literal ID="ltrChat" runat="server" /></td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
    <uc:UCFooter ID="UCFooter1" runat="server" />
    <uc:UCFooterJs ID="UCFooterJs1" runat="server" />
    </form>
</body>
</html>
