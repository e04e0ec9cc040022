<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ArticleMain.aspx.cs" Inherits="Quaritix.ArticleMain" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagPrefix="uc" TagName="UCFooter" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Makaleler</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCTop ID="UCTop1" runat="server" />
        <asp:ScriptManager ID="sm" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <p><a href="/ArticleUpdate.aspx">Makale yaz</a></p>
                <div id="divDate" runat="server">
                    <h3><a href="/ArticleMain.aspx?browsetype=date">En yeni makaleler</a></h3>
                    <asp:Repeater ID="rptNew" runat="server">
                        <ItemTemplate><div><a href='/ArticleDetail.aspx?ID=<%# Eval("ID") %>'><%# Eval("SUBJECT") %></a> - <%# Eval("LOGINNAME") %> (<%# Eval("DATE", "{0:dd.MM.yyyy}") %>)</div></ItemTemplate>
                    </asp:Repeater>
                </div>
                <div id="divRead" runat="server">
                    <h3><a href="/ArticleMain.aspx?browsetype=read">En çok okunanlar</a></h3>
                    <asp:Repeater ID="rptRead" runat="server">
                        <ItemTemplate><div><a href='/ArticleDetail.aspx?ID=<%# Eval("ID") %>'><%# Eval("SUBJECT") %></a> - <%# Eval("LOGINNAME") %> (okunma: <%# Eval("ARTICLEREADCOUNT") %>)</div></ItemTemplate>
                    </asp:Repeater>
                </div>
                <div id="divVote" runat="server">
                    <h3><a href="/ArticleMain.aspx?browsetype=vote">En çok oy alanlar</a></h3>
                    <asp:Repeater ID="rptVote" runat="server">
                        <ItemTemplate><div><a href='/ArticleDetail.aspx?ID=<%# Eval("ID") %>'><%# Eval("SUBJECT") %></a> - <%# Eval("LOGINNAME") %> (puan: <%# Eval("VOTEPOINT") %>)</div></ItemTemplate>
                    </asp:Repeater>
                </div>
                <div id="divComment" runat="server">
                    <h3><a href="/ArticleMain.aspx?browsetype=comment">En çok yorum alanlar</a></h3>
                    <asp:Repeater ID="rptComment" runat="server">
                        <ItemTemplate><div><a href='/ArticleDetail.aspx?ID=<%# Eval("ID") %>'><%# Eval("SUBJECT") %></a> - <%# Eval("LOGINNAME") %> (yorum: <%# Eval("ARTICLECOMMENTCOUNT") %>)</div></ItemTemplate>
                    </asp:Repeater>
                </div>
            </ContentTemplate>
        </asp:UpdatePanel>
        <uc:UCFooter ID="UCFooter1" runat="server" />
        <uc:UCFooterJs ID="UCFooterJs1" runat="server" />
    </form>
</body>
</html>
