<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MagazineUpdate.aspx.cs" Inherits="Quaritix.Admin.MagazineUpdate" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Dergi</title>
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
                        <telerik:RadTab Text="Dergi" />
                    </Tabs>
                </telerik:RadTabStrip>
                <telerik:RadMultiPage ID="rmDetail" runat="server">
                    <telerik:RadPageView ID="pvMagazine" runat="server">
                        <table>
                            <tr>
                                <td>Yıl / Ay</td>
                                <td><asp:DropDownList ID="ddlYear" runat="server" /> <asp:DropDownList ID="ddlMonth" runat="server" /></td>
                            </tr>
                            <tr>
                                <td>Sayı</td>
                                <td><asp:TextBox ID="txtNumber" runat="server" /></td>
                            </tr>
                            <tr>
                                <td>Fiyat</td>
                                <td><telerik:RadNumericTextBox ID="rdPrice" runat="server" /></td>
                            </tr>
                            <tr>
                                <td>Aktif</td>
                                <td><asp:CheckBox ID="chcActive" runat="server" /></td>
                            </tr>
                            <tr>
                                <td>Kapak</td>
                                <td><asp:FileUpload ID="flMagazine" runat="server" /> <asp:Image ID="imgMagazine" runat="server" Visible="false" /></td>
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
