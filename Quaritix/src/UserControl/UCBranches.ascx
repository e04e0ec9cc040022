<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCBranches.ascx.cs" Inherits="Quaritix.UserControl.UCBranches" %>
<h3>Bayilerimiz</h3>
<asp:DataList ID="rptBranches" runat="server" RepeatLayout="Flow">
    <ItemTemplate>
        <div class="branch"><b><%# Eval("NAME") %></b> <%# Eval("ZONE") %> - Tel: <%# Eval("PHONE") %> Faks: <%# Eval("FAX") %> <%# Eval("EMAIL") %><br /><%# Eval("DESCRIPTION") %></div>
    </ItemTemplate>
</asp:DataList>
