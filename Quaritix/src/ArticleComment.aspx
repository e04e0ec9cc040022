<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ArticleComment.aspx.cs" Inherits="Quaritix.ArticleComment" %>
<%@ Register Src="~/UserControl/UCFooterJs.ascx" TagPrefix="uc" TagName="UCFooterJs" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix - Makale Yorumu</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <asp:TextBox ID="txtComment" runat="server" TextMode="MultiLine" Rows="6" Columns="50" />
                <br />
                <asp:Button ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <uc:UCFooterJs ID="UCFooterJs1" runat="server" />
    </form>
</body>
</html>
