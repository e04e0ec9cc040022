<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCCategoryDropDown.ascx.cs" Inherits="Quaritix.Admin.UserControl.UCCategoryDropDown" %>
