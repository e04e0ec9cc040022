<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCMessage.ascx.cs" Inherits="Quaritix.UserControl.UCMessage" %>
<tr id="trSubject" runat="server">
    <td><asp:CheckBox ID="chbItemSelect" runat="server" /></td>
    <td><a href='/MessageDetail.aspx?MessageId=<%# Eval("MESSAGEID") %>'><%# HttpUtility.HtmlEncode(Eval("SUBJECT")) %></a></td>
    <td><%# HttpUtility.HtmlEncode(Eval("MFROMNAME") + " " + Eval("MFROMSURNAME")) %></td>
    <td><%# Eval("DATE", "{0:dd.MM.yyyy HH:mm}") %></td>
    <td><asp:LinkButton ID="lbDelete" runat="server" CommandName="Delete" CommandArgument='<%# Eval("MESSAGEID") %>' Text="Sil" /></td>
</tr>
