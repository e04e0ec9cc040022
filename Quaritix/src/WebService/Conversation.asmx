<%@ WebService Language="C#" CodeBehind="Conversation.asmx.cs" Class="Quaritix.WebService.Conversation" %>
