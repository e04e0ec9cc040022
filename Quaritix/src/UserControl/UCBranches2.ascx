<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCBranches2.ascx.cs" Inherits="Quaritix.UserControl.UCBranches2" %>
<h3>Bayilerimiz</h3>
<asp:Repeater ID="rptBranches" runat="server">
    <ItemTemplate>
        <div class="branch"><b><%# Eval("NAME") %></b> <%# Eval("ZONE") %> - Tel: <%# Eval("PHONE") %> Faks: <%# Eval("FAX") %> <%# Eval("EMAIL") %><br /><%# Eval("DESCRIPTION") %></div>
    </ItemTemplate>
</asp:Repeater>
