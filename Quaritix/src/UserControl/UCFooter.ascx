<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCFooter.ascx.cs" Inherits="Quaritix.UserControl.UCFooter" %>
<div id="nFooter" runat="server" class="footer">
    <asp:Repeater ID="rptTermsAndConditions" runat="server">
        <ItemTemplate><a href='/<%# Eval("METAURL") %>'><%# Eval("SUBJECT") %></a> </ItemTemplate>
    </asp:Repeater>
    <br />
    <asp:Repeater ID="rptCustomerServices" runat="server">
        <ItemTemplate><a href='/<%# Eval("METAURL") %>'><%# Eval("SUBJECT") %></a> </ItemTemplate>
    </asp:Repeater>
</div>
