<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MemberPictures.aspx.cs" Inherits="Quaritix.Admin.MemberPictures" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head2" runat="server">
    <meta charset="utf-8" />
    <title>Quaritix Yönetim - Üye Resimleri</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form2" runat="server">
        <uc:UCHeader ID="ucHeader1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2>Onay Bekleyen Üye Resimleri</h2>
                <asp:Button ID="btnImageList" runat="server" Text="Listele" OnClick="btnImageList_Click" />
                <asp:Repeater ID="rptImageList" runat="server" OnItemDataBound="rptImagelist_OnItemDataBound" OnItemCommand="rptImagelist_ItemCommand">
                    <ItemTemplate>
                        <div>
                            <asp:HiddenField ID="hdnISPICTUREAPPROVED" runat="server" Value='<%# Eval("ISPICTUREAPPROVED") %>' />
                            <img src="/Images/MemberImages/<%# Eval("PICTUREID") %>_m.jpg" alt="" />
                            <%# Eval("NAME") %> <%# Eval("SURNAME") %> (<%# Eval("LOGINNAME") %>)
                            <asp:ImageButton ID="btnApprove" runat="server" CommandName="ApproveMe" CommandArgument='<%# Eval("ID") %>' AlternateText="Onayla" ImageUrl="~/Images/StyleImages/Admin/ListItemActive.png" />
                            <asp:ImageButton ID="btnDelete" runat="server" CommandName="DeleteMe" CommandArgument='<%# Eval("ID") %>' AlternateText="Sil" ImageUrl="~/Images/StyleImages/Admin/ListItemPassive.png" />
                        </div>
                    </ItemTemplate>
                </asp:Repeater>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
