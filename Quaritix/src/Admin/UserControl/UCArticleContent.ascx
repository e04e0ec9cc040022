<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCArticleContent.ascx.cs" Inherits="Quaritix.Admin.UserControl.UCArticleContent" %>
<tr>
    <td><asp:Label ID="lblMember" runat="server" Text='<%# Eval("MEMBERID") %>' /></td>
    <td><asp:Label ID="lblSub" runat="server" Text='<%# Eval("SUBJECT") %>' /></td>
    <td><asp:Label ID="lblDesc" runat="server" Text='<%# Eval("DESCRIPTION") %>' /></td>
    <td><asp:Label ID="lblDt" runat="server" Text='<%# Eval("DATE") %>' /></td>
    <td><asp:ImageButton ID="imgBtn" runat="server" CommandName="Approve" CommandArgument='<%# Eval("ID") %>' ToolTip='<%# Equals(Eval("ISAPPROVED"), true) ? "Aktif" : "Pasif" %>' AlternateText="Onay Değiştir" OnClick="imgBtn_Click" /></td>
</tr>
