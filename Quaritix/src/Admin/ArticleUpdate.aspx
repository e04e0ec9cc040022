<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ArticleUpdate.aspx.cs" Inherits="Quaritix.Admin.ArticleUpdate" ValidateRequest="false" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Makale</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="scrptmngr" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <telerik:RadTabStrip ID="rtDetail" runat="server" MultiPageID="rmDetail">
                    <Tabs>
                        <telerik:RadTab Text="Makale" />
                        <telerik:RadTab Text="İlgili Mevzuatlar" />
                        <telerik:RadTab Text="Yorumlar" />
                    </Tabs>
                </telerik:RadTabStrip>
                <telerik:RadMultiPage ID="rmDetail" runat="server">
                    <telerik:RadPageView ID="rtArticle" runat="server">
                        <table>
                            <tr>
                                <td>Konu</td>
                                <td><asp:TextBox ID="txtSubject" runat="server" /></td>
                            </tr>
                            <tr>
                                <td>Makale</td>
                                <td><asp:TextBox ID="txtDescription" runat="server" TextMode="MultiLine" Rows="15" Columns="80" /></td>
                            </tr>
                            <tr>
                                <td></td>
                                <td><asp:Button ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" /></td>
                            </tr>
                        </table>
                    </telerik:RadPageView>
                    <telerik:RadPageView ID="rtRelatedContent" runat="server">
                        <table>
                            <tr id="trSub0" runat="server">
                                <td>Seviye 0</td>
                                <td><asp:DropDownList ID="drpCategorySub0" runat="server" Level="0" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub1" runat="server" visible="false">
                                <td>Seviye 1</td>
                                <td><asp:DropDownList ID="drpCategorySub1" runat="server" Level="1" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub2" runat="server" visible="false">
                                <td>Seviye 2</td>
                                <td><asp:DropDownList ID="drpCategorySub2" runat="server" Level="2" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub3" runat="server" visible="false">
                                <td>Seviye 3</td>
                                <td><asp:DropDownList ID="drpCategorySub3" runat="server" Level="3" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub4" runat="server" visible="false">
                                <td>Seviye 4</td>
                                <td><asp:DropDownList ID="drpCategorySub4" runat="server" Level="4" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub5" runat="server" visible="false">
                                <td>Seviye 5</td>
                                <td><asp:DropDownList ID="drpCategorySub5" runat="server" Level="5" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub6" runat="server" visible="false">
                                <td>Seviye 6</td>
                                <td><asp:DropDownList ID="drpCategorySub6" runat="server" Level="6" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub7" runat="server" visible="false">
                                <td>Seviye 7</td>
                                <td><asp:DropDownList ID="drpCategorySub7" runat="server" Level="7" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub8" runat="server" visible="false">
                                <td>Seviye 8</td>
                                <td><asp:DropDownList ID="drpCategorySub8" runat="server" Level="8" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub9" runat="server" visible="false">
                                <td>Seviye 9</td>
                                <td><asp:DropDownList ID="drpCategorySub9" runat="server" Level="9" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub10" runat="server" visible="false">
                                <td>Seviye 10</td>
                                <td><asp:DropDownList ID="drpCategorySub10" runat="server" Level="10" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr>
                                <td></td>
                                <td><asp:Button ID="btnAddContent" runat="server" Text="Ekle" OnClick="btnAddContent_Click" /></td>
                            </tr>
                        </table>
                        <table>
                            <asp:Repeater ID="rptContent" runat="server" OnItemCommand="rptContent_ItemCommand">
                                <ItemTemplate>
                                    <tr>
                                        <td><%# Eval("CONTENTID") %></td>
                                        <td><%# Eval("ROOT") %></td>
                                        <td><asp:LinkButton ID="lnkDelete" runat="server" CommandName="Delete" CommandArgument='<%# Eval("CONTENTID") %>' Text="Sil" /></td>
                                    </tr>
                                </ItemTemplate>
                            </asp:Repeater>
                        </table>
                        <asp:Button ID="btnSaveContent" runat="server" Text="Kaydet" OnClick="btnSaveContent_Click" />
                    </telerik:RadPageView>
                    <telerik:RadPageView ID="rtComment" runat="server">
                        <asp:DropDownList ID="drpStatus" runat="server">
                            <asp:ListItem Value="2" Text="Tümü" />
                            <asp:ListItem Value="-1" Text="Onay Bekleyen" />
                            <asp:ListItem Value="1" Text="Onaylanmış" />
                            <asp:ListItem Value="0" Text="Yayından Kaldırılmış" />
                        </asp:DropDownList>
                        <asp:Button ID="btnList" runat="server" Text="Listele" OnClick="btnList_Click" />
                        <table>
                            <asp:Repeater ID="rptArticleComments" runat="server" OnItemDataBound="rptArticleComments_OnItemDataBound" OnItemCommand="rptArticleComments_ItemCommand">
                                <ItemTemplate>
                                    <tr>
                                        <td><%# Eval("LOGINNAME") %></td>
                                        <td><%# Eval("ARTCLECMMNTDSCRPTN") %></td>
                                        <td><%# Eval("DATE") %></td>
                                        <td>
                                            <asp:ImageButton ID="btnApprove" runat="server" CommandName="ApproveMe" CommandArgument='<%# Eval("ID") %>' AlternateText="Onayla" ImageUrl="~/Images/StyleImages/Admin/ListItemActive.png" />
                                            <asp:ImageButton ID="btnDelete" runat="server" CommandName="DeleteMe" CommandArgument='<%# Eval("ID") %>' AlternateText="Yayından Kaldır" ImageUrl="~/Images/StyleImages/Admin/ListItemPassive.png" />
                                        </td>
                                    </tr>
                                </ItemTemplate>
                            </asp:Repeater>
                        </table>
                    </telerik:RadPageView>
                </telerik:RadMultiPage>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
