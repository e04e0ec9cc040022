<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UCContentNumber.ascx.cs" Inherits="Quaritix.UserControl.UCContentNumber" %>
<%@ Register Src="~/UserControl/UCRealtedConContent.ascx" TagPrefix="uc" TagName="UCRealtedConContent" %>
<asp:Repeater ID="rptConContent" runat="server">
    <ItemTemplate>
        <div class="relatedcontent">
            <a href='/PopUpRelatedContent.aspx?ContentID=<%# Eval("CONTENTID") %>' target="_blank"><%# Eval("NUMBER") %></a>
            <uc:UCRealtedConContent ID="UCRealtedConContent1" runat="server" />
        </div>
    </ItemTemplate>
</asp:Repeater>
