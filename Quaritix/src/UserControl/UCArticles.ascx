<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCArticles.ascx.cs" Inherits="Quaritix.UserControl.UCArticles" %>
<asp:UpdatePanel ID="up" runat="server">
    <ContentTemplate>
        <h3>Son Makaleler</h3>
        <asp:Repeater ID="rptNew" runat="server">
            <ItemTemplate>
                <div class="article">
                    <a href='/ArticleDetail.aspx?ID=<%# Eval("ID") %>'><%# Eval("SUBJECT") %></a>
                    - <%# Eval("LOGINNAME") %> (<%# Eval("DATE", "{0:dd.MM.yyyy}") %>)
                </div>
            </ItemTemplate>
        </asp:Repeater>
        <a href="/makaleler">Tüm makaleler</a>
    </ContentTemplate>
</asp:UpdatePanel>
