<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="contactForms.aspx.cs" Inherits="Quaritix.Admin.contactForms" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Formlar</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="UCHeader2" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <a href="contactForms.aspx?formTypes=1">Öneri Formları</a> |
                <a href="contactForms.aspx?formTypes=2">Soru-Cevap Formları</a>
                <h2><%= FormTitle %> <asp:Label ID="lblCount" runat="server" /></h2>
                <asp:DropDownList ID="ddlStatus" runat="server">
                    <asp:ListItem Value="-1" Text="Tümü" />
                    <asp:ListItem Value="1" Text="Cevaplanan" />
                    <asp:ListItem Value="0" Text="Cevaplanmayan" />
                </asp:DropDownList>
                <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                <table>
                    <tr><th>Firma</th><th>Kişi</th><th>E-posta</th><th>Telefon</th><th>Mesaj</th><th></th></tr>
                    <asp:Repeater ID="rptFormList" runat="server">
                        <ItemTemplate>
                            <tr>
                                <td><%# Eval("FIRMNAME") %></td>
                                <td><%# Eval("PERSON") %></td>
                                <td><%# Eval("EMAIL") %></td>
                                <td><%# Eval("PHONE") %></td>
                                <td><%# Eval("SUGGESTION") %></td>
                                <td><a href="#" onclick="ShowModal('FormReply.aspx?FormID=<%# Eval("ID") %>', 700, 500, 'Cevap'); return false;">Cevapla</a></td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
