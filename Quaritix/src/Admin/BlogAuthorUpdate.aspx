<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BlogAuthorUpdate.aspx.cs" Inherits="Quaritix.Admin.MagazineAuthorUpdate" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Yazar</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
        <asp:ScriptManager ID="scrptmngr" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <Triggers>
                <asp:PostBackTrigger ControlID="btnSave" />
            </Triggers>
            <ContentTemplate>
                <telerik:RadTabStrip ID="rtDetail" runat="server">
                    <Tabs>
                        <telerik:RadTab Text="Yazar" />
                    </Tabs>
                </telerik:RadTabStrip>
                <telerik:RadMultiPage ID="rmDetail" runat="server">
                    <telerik:RadPageView ID="pvNewProduct" runat="server">
                        <table>
                            <tr>
                                <td>Ad</td>
                                <td><asp:TextBox ID="txtName" runat="server" /></td>
                            </tr>
                            <tr>
                                <td>Soyad</td>
                                <td><asp:TextBox ID="txtSurname" runat="server" /></td>
                            </tr>
                            <tr>
                                <td>Resim</td>
                                <td><asp:FileUpload ID="flImg" runat="server" /> <asp:Image ID="img" runat="server" Visible="false" /></td>
                            </tr>
                            <tr>
                                <td></td>
                                <td><asp:Button ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" /></td>
                            </tr>
                        </table>
                    </telerik:RadPageView>
                </telerik:RadMultiPage>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
