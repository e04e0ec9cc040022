<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCFooterJs.ascx.cs" Inherits="Quaritix.UserControl.UCFooterJs" %>
<script type="text/javascript">setInterval(CheckInvitations, 15000);</script>
