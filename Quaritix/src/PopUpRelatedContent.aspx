<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PopUpRelatedContent.aspx.cs" Inherits="Quaritix.PopUpRelatedContent" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - İlgili İçerik</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <ul class="breadcrumb"><asp:Literal ID="ltrMenu" runat="server" /></ul>
                <div class="content"><asp:Literal ID="ltrContent" runat="server" /></div>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
