<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCTop.ascx.cs" Inherits="Quaritix.UserControl.UCTop" %>
<%@ Register Src="~/UserControl/UCSearch.ascx" TagPrefix="uc" TagName="UCSearch" %>
<%@ Register Src="~/UserControl/UCMember.ascx" TagPrefix="uc" TagName="UCMember" %>
<%@ Register Src="~/UserControl/UCNonMember.ascx" TagPrefix="uc" TagName="UCNonMember" %>
<div class="top">
    <a href="/anasayfa">Quaritix</a>
    <div id="rnt1" runat="server">
        <asp:Literal ID="ltrUser" runat="server" />
        <asp:LinkButton ID="lnkFriendAddCount" runat="server" OnClientClick="location.href='/FriendInvites.aspx'; return false;" />
        <asp:LinkButton ID="lnkMessageCount" runat="server" OnClientClick="location.href='/mesajlarim'; return false;" />
    </div>
    <uc:UCSearch ID="UCSearch1" runat="server" />
    <uc:UCMember ID="UCMember1" runat="server" />
    <uc:UCNonMember ID="UCNonMember1" runat="server" />
</div>
