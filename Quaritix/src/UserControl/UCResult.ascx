<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCResult.ascx.cs" Inherits="Quaritix.UserControl.UCResult" %>
<asp:Literal ID="ltrBody" runat="server" />
