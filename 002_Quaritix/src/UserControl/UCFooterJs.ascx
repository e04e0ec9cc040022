<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCFooterJs.ascx.cs" Inherits="Quaritix.UserControl.UCFooterJs" %>
