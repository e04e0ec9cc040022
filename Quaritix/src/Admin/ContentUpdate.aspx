<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ContentUpdate.aspx.cs" Inherits="Quaritix.Admin.ContentUpdate" ValidateRequest="false" %>
<%@ Register Src="~/Admin/UserControl/UCHeader.ascx" TagName="UCHeader" TagPrefix="uc" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Mevzuat</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <uc:UCHeader ID="ucHeader1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <telerik:RadTabStrip ID="rtDetail" runat="server">
                    <Tabs>
                        <telerik:RadTab Text="Mevzuat" />
                        <telerik:RadTab Text="İlgili Mevzuatlar" />
                        <telerik:RadTab Text="İlgili Danıştay Kararları" />
                        <telerik:RadTab Text="Makaleler" />
                    </Tabs>
                </telerik:RadTabStrip>
                <telerik:RadMultiPage ID="rmDetail" runat="server">
                    <telerik:RadPageView ID="pvNewProduct" runat="server">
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
                            <tr id="trSub11" runat="server" visible="false">
                                <td>Seviye 11</td>
                                <td><asp:DropDownList ID="drpCategorySub11" runat="server" Level="11" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub12" runat="server" visible="false">
                                <td>Seviye 12</td>
                                <td><asp:DropDownList ID="drpCategorySub12" runat="server" Level="12" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub13" runat="server" visible="false">
                                <td>Seviye 13</td>
                                <td><asp:DropDownList ID="drpCategorySub13" runat="server" Level="13" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub14" runat="server" visible="false">
                                <td>Seviye 14</td>
                                <td><asp:DropDownList ID="drpCategorySub14" runat="server" Level="14" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub15" runat="server" visible="false">
                                <td>Seviye 15</td>
                                <td><asp:DropDownList ID="drpCategorySub15" runat="server" Level="15" AutoPostBack="true" OnSelectedIndexChanged="drpCategory_SelectedIndexChanged" /></td>
                            </tr>
                            <tr>
                                <td>İçerik</td>
                                <td><telerik:RadEditor ID="radDescription" runat="server" /></td>
                            </tr>
                            <tr>
                                <td>Aktif</td>
                                <td><asp:CheckBox ID="chkStatus" runat="server" /></td>
                            </tr>
                            <tr>
                                <td></td>
                                <td><asp:Button ID="btnSave" runat="server" Text="Kaydet" OnClick="btnSave_Click" /></td>
                            </tr>
                        </table>
                    </telerik:RadPageView>
                    <telerik:RadPageView ID="pvDescription" runat="server">
                        <table>
                            <tr id="trSub0_0" runat="server">
                                <td>Seviye 0</td>
                                <td><asp:DropDownList ID="drpCategorySub0_0" runat="server" Level="0" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub1_1" runat="server" visible="false">
                                <td>Seviye 1</td>
                                <td><asp:DropDownList ID="drpCategorySub1_1" runat="server" Level="1" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub2_2" runat="server" visible="false">
                                <td>Seviye 2</td>
                                <td><asp:DropDownList ID="drpCategorySub2_2" runat="server" Level="2" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub3_3" runat="server" visible="false">
                                <td>Seviye 3</td>
                                <td><asp:DropDownList ID="drpCategorySub3_3" runat="server" Level="3" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub4_4" runat="server" visible="false">
                                <td>Seviye 4</td>
                                <td><asp:DropDownList ID="drpCategorySub4_4" runat="server" Level="4" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub5_5" runat="server" visible="false">
                                <td>Seviye 5</td>
                                <td><asp:DropDownList ID="drpCategorySub5_5" runat="server" Level="5" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub6_6" runat="server" visible="false">
                                <td>Seviye 6</td>
                                <td><asp:DropDownList ID="drpCategorySub6_6" runat="server" Level="6" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub7_7" runat="server" visible="false">
                                <td>Seviye 7</td>
                                <td><asp:DropDownList ID="drpCategorySub7_7" runat="server" Level="7" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub8_8" runat="server" visible="false">
                                <td>Seviye 8</td>
                                <td><asp:DropDownList ID="drpCategorySub8_8" runat="server" Level="8" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub9_9" runat="server" visible="false">
                                <td>Seviye 9</td>
                                <td><asp:DropDownList ID="drpCategorySub9_9" runat="server" Level="9" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub10_10" runat="server" visible="false">
                                <td>Seviye 10</td>
                                <td><asp:DropDownList ID="drpCategorySub10_10" runat="server" Level="10" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub11_11" runat="server" visible="false">
                                <td>Seviye 11</td>
                                <td><asp:DropDownList ID="drpCategorySub11_11" runat="server" Level="11" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub12_12" runat="server" visible="false">
                                <td>Seviye 12</td>
                                <td><asp:DropDownList ID="drpCategorySub12_12" runat="server" Level="12" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub13_13" runat="server" visible="false">
                                <td>Seviye 13</td>
                                <td><asp:DropDownList ID="drpCategorySub13_13" runat="server" Level="13" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub14_14" runat="server" visible="false">
                                <td>Seviye 14</td>
                                <td><asp:DropDownList ID="drpCategorySub14_14" runat="server" Level="14" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="trSub15_15" runat="server" visible="false">
                                <td>Seviye 15</td>
                                <td><asp:DropDownList ID="drpCategorySub15_15" runat="server" Level="15" AutoPostBack="true" OnSelectedIndexChanged="drpCategory1_SelectedIndexChanged" /></td>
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
                    <telerik:RadPageView ID="pvDescription2" runat="server">
                        <table>
                            <tr id="tr0" runat="server">
                                <td>Seviye 0</td>
                                <td><asp:DropDownList ID="DropDownList0" runat="server" Level="0" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr1" runat="server" visible="false">
                                <td>Seviye 1</td>
                                <td><asp:DropDownList ID="DropDownList1" runat="server" Level="1" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr2" runat="server" visible="false">
                                <td>Seviye 2</td>
                                <td><asp:DropDownList ID="DropDownList2" runat="server" Level="2" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr3" runat="server" visible="false">
                                <td>Seviye 3</td>
                                <td><asp:DropDownList ID="DropDownList3" runat="server" Level="3" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr4" runat="server" visible="false">
                                <td>Seviye 4</td>
                                <td><asp:DropDownList ID="DropDownList4" runat="server" Level="4" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr5" runat="server" visible="false">
                                <td>Seviye 5</td>
                                <td><asp:DropDownList ID="DropDownList5" runat="server" Level="5" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr6" runat="server" visible="false">
                                <td>Seviye 6</td>
                                <td><asp:DropDownList ID="DropDownList6" runat="server" Level="6" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr7" runat="server" visible="false">
                                <td>Seviye 7</td>
                                <td><asp:DropDownList ID="DropDownList7" runat="server" Level="7" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr8" runat="server" visible="false">
                                <td>Seviye 8</td>
                                <td><asp:DropDownList ID="DropDownList8" runat="server" Level="8" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr9" runat="server" visible="false">
                                <td>Seviye 9</td>
                                <td><asp:DropDownList ID="DropDownList9" runat="server" Level="9" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr10" runat="server" visible="false">
                                <td>Seviye 10</td>
                                <td><asp:DropDownList ID="DropDownList10" runat="server" Level="10" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr11" runat="server" visible="false">
                                <td>Seviye 11</td>
                                <td><asp:DropDownList ID="DropDownList11" runat="server" Level="11" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr12" runat="server" visible="false">
                                <td>Seviye 12</td>
                                <td><asp:DropDownList ID="DropDownList12" runat="server" Level="12" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr13" runat="server" visible="false">
                                <td>Seviye 13</td>
                                <td><asp:DropDownList ID="DropDownList13" runat="server" Level="13" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr14" runat="server" visible="false">
                                <td>Seviye 14</td>
                                <td><asp:DropDownList ID="DropDownList14" runat="server" Level="14" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr id="tr15" runat="server" visible="false">
                                <td>Seviye 15</td>
                                <td><asp:DropDownList ID="DropDownList15" runat="server" Level="15" AutoPostBack="true" OnSelectedIndexChanged="drpCategory2_SelectedIndexChanged" /></td>
                            </tr>
                            <tr>
                                <td></td>
                                <td><asp:Button ID="Button2" runat="server" Text="Ekle" OnClick="btnAddContent2_Click" /></td>
                            </tr>
                        </table>
                        <table>
                            <asp:Repeater ID="rptContent2" runat="server" OnItemCommand="rptContent2_ItemCommand">
                                <ItemTemplate>
                                    <tr>
                                        <td><%# Eval("CONTENTID") %></td>
                                        <td><%# Eval("ROOT") %></td>
                                        <td><asp:LinkButton ID="lnkDelete" runat="server" CommandName="Delete" CommandArgument='<%# Eval("CONTENTID") %>' Text="Sil" /></td>
                                    </tr>
                                </ItemTemplate>
                            </asp:Repeater>
                        </table>
                        <asp:Button ID="Button1" runat="server" Text="Kaydet" OnClick="btnSaveContent1_Click" />
                    </telerik:RadPageView>
                    <telerik:RadPageView ID="pvArticle" runat="server">
                        <table>
                            <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand">
                                <ItemTemplate>
                                    <tr>
                                        <td><%# Eval("ARTICLEID") %></td>
                                        <td><asp:LinkButton ID="lnkDelete" runat="server" CommandName="Delete" CommandArgument='<%# Eval("ARTICLEID") %>' Text="Sil" /></td>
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
