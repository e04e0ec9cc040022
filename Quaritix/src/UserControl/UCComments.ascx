<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCComments.ascx.cs" Inherits="Quaritix.UserControl.UCComments" %>
<asp:UpdatePanel ID="up" runat="server">
    <ContentTemplate>
        <a id="addComment" runat="server" href="#">Yorum yaz</a>
        <asp:Repeater ID="rptNew" runat="server">
            <ItemTemplate><div class="comment"><b><%# Eval("LOGINNAME") %></b> (<%# Eval("DATE", "{0:dd.MM.yyyy}") %>): <%# Eval("DESCRIPTION") %></div></ItemTemplate>
        </asp:Repeater>
    </ContentTemplate>
</asp:UpdatePanel>
