<%@ Application Codebehind="Global.asax.cs" Inherits="Quaritix.Global" Language="C#" %>
