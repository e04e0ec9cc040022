// Client functions the site's code-behind calls (registered scripts and onclick attributes).
// Popups are plain windows (window.open); messages are alerts.

// Number of popups opened with ShowModal (ArticleComment closes with CloseModal(window.top.modalCount)).
var modalCount = 0;

// Shows a message of BasePage.MessageAdd: type is the MessageType name, msg is HTML-encoded.
function ShowMessage(type, msg) {
    var div = document.createElement('div');
    div.innerHTML = msg.replace(/<br\s*\/?>/gi, '\n');
    alert(div.textContent || div.innerText || msg);
}

// Opens url in a popup window of the given size.
function ShowModal(url, w, h, title) {
    modalCount++;
    return window.open(url, 'modal' + modalCount, 'width=' + (w || 700) + ',height=' + (h || 500) + ',resizable=yes,scrollbars=yes');
}

// A popup page is done: reload the page that opened it and close the popup.
function PopupClosed(id) {
    if (window.opener && !window.opener.closed) window.opener.location.reload();
    window.close();
}

// Closes the popup opened n-th by ShowModal (the current window) and reloads its opener.
function CloseModal(n) {
    PopupClosed();
}

// Reloads the current page (after a list change).
function PopupRefresh() {
    window.location.reload();
}

// Order detail popup changed an order: reload the order list that opened it.
function ListProductList() {
    if (window.opener && !window.opener.closed) window.opener.location.reload();
}

// Login: id is the member's id, the forced new-password popup opens; MessageDetail: id is the
// message's GUID and memberId the other member of that message, the reply popup opens.
function OpenPopUp(id, memberId) {
    if (/^[0-9a-f]{8}-/i.test(String(id))) return ShowModal('/SendMessage.aspx?RefMessageId=' + id + '&MemberId=' + memberId, 600, 400, 'Mesaj');
    return ShowModal('/newPassword.aspx', 500, 350, 'Şifre');
}

// PopProfile: send a message to the member with this id.
function popitup_cAdd(id) {
    return ShowModal('/SendMessage.aspx?MemberId=' + id, 600, 400, 'Mesaj Gönder');
}

// Admin CategoryList: edit the content with this id.
function popitup_cUpdCon(id) {
    return ShowModal('/Admin/ContentUpdate.aspx?contentid=' + id, 1000, 700, 'Mevzuat');
}

// Admin CategoryList: add a content under the category with this id.
function popitup_cAddCon(id) {
    return ShowModal('/Admin/ContentUpdate.aspx?categoryId=' + id, 1000, 700, 'Mevzuat');
}

// Chat invitations (UCFooterJs): asks WebService/Conversation.asmx for the member's open invitations
// every 15 seconds; an accepted one opens PopChat with its id, a declined one is rejected.
function CheckInvitations() {
    var call = function (method, data, done) {
        var x = new XMLHttpRequest();
        x.open('POST', '/WebService/Conversation.asmx/' + method, true);
        x.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
        x.onreadystatechange = function () { if (x.readyState == 4 && x.status == 200 && done) done(x.responseXML); };
        x.send(data);
    };
    call('GetInvations', '', function (xml) {
        var text = xml && xml.documentElement ? xml.documentElement.textContent : '';
        if (!text) return;
        var items = text.split('~');
        for (var i = 0; i < items.length; i++) {
            var f = items[i].split(':');
            if (confirm(f[6] + ' ' + f[7] + ' (' + f[1] + ') sizi sohbete davet ediyor. Kabul ediyor musunuz?'))
                window.open('/PopChat.aspx?ID=' + f[0], '', 'height=600,width=700,resizable=0,scrollbars=0');
            else
                call('RejectInvitation', 'invationID=' + encodeURIComponent(f[0]));
        }
    });
}
