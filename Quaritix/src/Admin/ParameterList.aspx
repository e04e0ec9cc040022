<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ParameterList.aspx.cs" Inherits="Quaritix.Admin.ParameterList" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Parametreler</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader2" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2>Parametreler <asp:Label ID="lblCount" runat="server" /></h2>
                Kod <asp:TextBox ID="txtParameterName" runat="server" />
                Açıklama <asp:TextBox ID="txtParameterDesc" runat="server" />
                <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                <a href="#" onclick="ShowModal('ParameterUpdate.aspx', 600, 350, 'Parametre'); return false;">Yeni Parametre</a>
                <table>
                    <tr><th>Kod</th><th>Değer</th><th>Açıklama</th><th></th></tr>
                    <asp:Repeater ID="rptParameterList" runat="server">
                        <ItemTemplate>
                            <tr>
                                <td><%# Eval("CODE") %></td>
                                <td><%# Eval("VALUE") %></td>
                                <td><%# Eval("DESCRIPTION") %></td>
                                <td><a href="#" onclick="ShowModal('ParameterUpdate.aspx?ParameterId=<%# Eval("ID") %>', 600, 350, 'Parametre'); return false;">Düzenle</a></td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
