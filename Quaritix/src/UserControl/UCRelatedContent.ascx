<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCRelatedContent.ascx.cs" Inherits="Quaritix.UserControl.UCRelatedContent" %>
<%@ Register Src="~/UserControl/UCContentNumber.ascx" TagPrefix="uc" TagName="UCContentNumber" %>
<asp:Repeater ID="rptContent" runat="server" OnItemDataBound="rptContent_ItemDataBound">
    <ItemTemplate>
        <div class="related">
            <b><%# Eval("PUREROOT") %></b>
            <uc:UCContentNumber ID="UCContentNumber1" runat="server" />
        </div>
    </ItemTemplate>
</asp:Repeater>
