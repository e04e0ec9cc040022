<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CmsList.aspx.cs" Inherits="Quaritix.Admin.CmsList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - CMS</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader1" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <h2>CMS Sayfaları</h2>
                Başlık <asp:TextBox ID="txtFilterCms" runat="server" />
                Kategori <asp:DropDownList ID="drpCms" runat="server" />
                <asp:DropDownList ID="ddlCmsActive" runat="server">
                    <asp:ListItem Value="1" Text="Aktif" />
                    <asp:ListItem Value="0" Text="Pasif" />
                </asp:DropDownList>
                <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                <table>
                    <tr><th>Başlık</th><th></th></tr>
                    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand">
                        <ItemTemplate>
                            <tr>
                                <td><asp:HiddenField ID="hdnId" runat="server" Value='<%# Eval("ID") %>' /><%# Eval("SUBJECT") %></td>
                                <td><asp:LinkButton ID="lnkDelete" runat="server" CommandName="Delete" OnClientClick="return confirm('Sayfa silinsin mi?');" Text="Sil" /></td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
