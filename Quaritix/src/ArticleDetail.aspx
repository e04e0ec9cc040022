<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ArticleDetail.aspx.cs" Inherits="Quaritix.ArticleDetail" %>
<%@ Register Src="~/UserControl/UCTop.ascx" TagPrefix="uc" TagName="UCTop" %>
<%@ Register Src="~/UserControl/UCFooter.ascx" TagPrefix="uc" TagName="UCFooter" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Makale</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCTop ID="UCTop1" runat="server" />
        <asp:ScriptManager ID="sm" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <h1><asp:Literal ID="lblSubject" runat="server" /></h1>
                <div class="writer">
                    <a href='/PopProfile.aspx?LoginName=<%= LOGINNAME %>'><%= LOGINNAME %></a> <%= FULLNAME %>
                    - Yaş: <%= AGE %> - <%= GENDERNAME %> - <%= LOCATION %>
                    - Puan: <%= VOTEPOINT %> - Okunma: <%= ARTICLEREADCOUNT %> - Yorum: <%= ARTICLECOMMENTCOUNT %>
                </div>
                <div class="article-text"><asp:Literal ID="lblDescription" runat="server" /></div>
                <div class="vote">Oyunuz:
                    <asp:RadioButtonList ID="rblVote" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" RepeatLayout="Flow" OnSelectedIndexChanged="rblVote_SelectedIndexChanged" />
                </div>
                <h3>İlgili mevzuat</h3>
                <asp:Repeater ID="rptContent" runat="server">
                    <ItemTemplate><div><a href='/PopUpRelatedContent.aspx?ContentID=<%# Eval("CONTENTID") %>' target="_blank"><%# Eval("ROOT") %></a></div></ItemTemplate>
                </asp:Repeater>
                <h3>Yorumlar</h3>
                <a href='/ArticleComment.aspx?ArticleID=<%= ARTICLEID %>' target="_blank">Yorum yaz</a>
                <asp:Repeater ID="rptNew" runat="server">
                    <ItemTemplate><div class="comment"><b><%# Eval("LOGINNAME") %></b> (<%# Eval("DATE", "{0:dd.MM.yyyy}") %>): <%# Eval("ARTCLECMMNTDSCRPTN") %></div></ItemTemplate>
                </asp:Repeater>
            </ContentTemplate>
        </asp:UpdatePanel>
        <uc:UCFooter ID="UCFooter1" runat="server" />
        <uc:UCFooterJs ID="UCFooterJs1" runat="server" />
    </form>
</body>
</html>
