<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCFooterJs.ascx.cs" Inherits="Quaritix.UserControl.UCFooterJs" %>
<%-- Asks every 15 s; an invitation stays open for ConversationInvitationCount (20) polls of it and of
     PopChat's 3 s status poll together, about 50 s, so this page sees it at least twice. --%>
<script type="text/javascript">setInterval(CheckInvitations, 15000);</script>
