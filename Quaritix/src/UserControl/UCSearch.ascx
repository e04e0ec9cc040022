<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCSearch.ascx.cs" Inherits="Quaritix.UserControl.UCSearch" %>
<div class="search">
    <asp:DropDownList ID="drpCategories" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpCategories_SelectedIndexChanged" />
    <asp:DropDownList ID="drpSubCategories" runat="server" Visible="false" />
    <asp:TextBox ID="txtSearch" runat="server" />
    <asp:DropDownList ID="drpArananOperator" runat="server" Visible="false">
        <asp:ListItem Value="1" Text="Tam ifade" />
        <asp:ListItem Value="2" Text="Tüm kelimeler" Selected="True" />
        <asp:ListItem Value="3" Text="Kelimelerden biri" />
    </asp:DropDownList>
    <asp:Button ID="btnSearch" runat="server" Text="Ara" OnClick="btnSearch_Click" />
</div>
