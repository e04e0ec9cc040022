<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCRealtedConContent.ascx.cs" Inherits="Quaritix.UserControl.UCRealtedConContent" %>
<asp:HiddenField ID="hdnID" runat="server" Value='<%# Eval("CONTENTID") %>' />
<span class="preview"><asp:Literal ID="ltrDesc" runat="server" /></span>
