<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCRelatedContentSpec.ascx.cs" Inherits="Quaritix.UserControl.UCRelatedContentSpec" %>
<asp:Repeater ID="rptContent" runat="server" OnItemDataBound="rptContent_ItemDataBound">
    <ItemTemplate>
        <div class="related"><a href='/PopUpRelatedContent.aspx?ContentID=<%# Eval("CONTENTID") %>' target="_blank"><%# Eval("ROOT") %></a></div>
    </ItemTemplate>
</asp:Repeater>
