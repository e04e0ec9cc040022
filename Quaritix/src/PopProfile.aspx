<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PopProfile.aspx.cs" Inherits="Quaritix.PopProfile" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Profil</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sm" runat="server" />
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <img src='/Images/MemberImages/<%= PICTUREID %>_m.jpg' alt="" />
            <h1><asp:Label ID="lblLOGINNAME" runat="server" /></h1>
            <p>Yer: <asp:Label ID="lblLOCATION" runat="server" /> Yaş: <asp:Label ID="lblAGE" runat="server" /> Cinsiyet: <asp:Label ID="lblGERNDERNAME" runat="server" /></p>
            <p><asp:Button ID="btnAddToFriends" runat="server" Text="Arkadaş Ekle" OnClick="btnAddToFriends_Click" />
               <a id="sendMsg" runat="server" href="javascript:void(0)">Mesaj Gönder</a></p>
            <ul>
                <li id="showFriend" runat="server">Arkadaşları</li>
                <li class='<%= active %>'>Makaleleri</li>
            </ul>
            <div id="divShowFriends" runat="server" class="tabdiv">
                <asp:Repeater ID="rptList" runat="server">
                    <ItemTemplate><p><a href='/PopProfile.aspx?LoginName=<%# HttpUtility.UrlEncode(Eval("LOGINNAME").ToString()) %>'><%# HttpUtility.HtmlEncode(Eval("NAME") + " " + Eval("SURNAME")) %></a></p></ItemTemplate>
                </asp:Repeater>
            </div>
            <div class='<%= tab %>'>
                <asp:Repeater ID="rptNew" runat="server">
                    <ItemTemplate><p><a href='/ArticleDetail.aspx?ID=<%# Eval("ID") %>' target="_blank"><%# HttpUtility.HtmlEncode(Eval("SUBJECT")) %></a> <%# Eval("DATE", "{0:dd.MM.yyyy}") %></p></ItemTemplate>
                </asp:Repeater>
            </div>
        </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</body>
</html>
