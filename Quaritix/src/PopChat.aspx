<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PopChat.aspx.cs" Inherits="Quaritix.PopChat" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagName="UCFooterJs" TagPrefix="uc" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Sohbet</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblError" runat="server" />
        <asp:Image ID="imgUser" runat="server" />
        <p><asp:Literal ID="lblLoginName" runat="server" /> <asp:Literal ID="lblLocation" runat="server" /> <asp:Literal ID="lblAge" runat="server" /> <asp:Literal ID="lblGenderName" runat="server" /></p>
        <asp:HiddenField ID="hdnConversationID" runat="server" />
        <p id="chatStatus"></p>
        <div id="chatMessages"></div>
        <input type="text" id="txtChatMessage" /> <input type="button" value="Gönder" onclick="chatSend()" />
        <uc:UCFooterJs ID="UCFooterJs1" runat="server" />
    </form>
    <script type="text/javascript">
        // Chat client: calls WebService/Conversation.asmx over HttpPost (form-encoded) and reads the <string> reply.
        var chatId = document.getElementById('<%= hdnConversationID.ClientID %>').value;
        var chatInviter = <%= string.IsNullOrEmpty(Request.QueryString["surname"]) ? "false" : "true" %>;
        function chatCall(method, data, done, sync) {
            var x = new XMLHttpRequest(), body = [];
            x.open('POST', '/WebService/Conversation.asmx/' + method, !sync);
            x.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
            x.onreadystatechange = function () {
                if (x.readyState == 4 && x.status == 200 && done)
                    done(x.responseXML && x.responseXML.documentElement ? x.responseXML.documentElement.textContent : '');
            };
            for (var k in data) body.push(k + '=' + encodeURIComponent(data[k]));
            x.send(body.join('&'));
        }
        // The inviter waits until the invited member accepts, then reads the messages.
        function chatPollStatus() {
            chatCall('GetInvationStatus', { invationID: chatId }, function (s) {
                document.getElementById('chatStatus').innerHTML = s;
                if (s == 'Accepted') chatPollMessages();
                else if (s == 'Invited') setTimeout(chatPollStatus, 3000);
            });
        }
        // Messages come as "name : text~name : text~"; "#" means the conversation was left.
        function chatPollMessages() {
            chatCall('GetConversationMessages', { conversationID: chatId }, function (s) {
                if (s == '#') { document.getElementById('chatStatus').innerHTML = 'Sohbet sona erdi.'; return; }
                document.getElementById('chatMessages').innerHTML = s.split('~').join('<br />');
                setTimeout(chatPollMessages, 3000);
            });
        }
        function chatSend() {
            var t = document.getElementById('txtChatMessage');
            if (chatId && t.value) chatCall('SendMessage', { conversationID: chatId, message: t.value });
            t.value = '';
        }
        window.onbeforeunload = function () { if (chatId) chatCall('UserLeave', { conversationID: chatId }, null, true); };
        if (chatId) { if (chatInviter) chatPollStatus(); else chatPollMessages(); }
    </script>
</body>
</html>
