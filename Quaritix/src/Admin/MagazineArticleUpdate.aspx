<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MagazineArticleUpdate.aspx.cs" Inherits="Quaritix.Admin.MagazineArticleUpdate" ValidateRequest="false" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Dergi Makalesi</title>
    <script type="text/javascript" src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="scrptmngr" runat="server" />
        <asp:UpdatePanel ID="up" runat="server">
            <ContentTemplate>
                <table>
                    <tr>
                        <td>Dönem</td>
                        <td><asp:DropDownList ID="ddlTime" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Konu</td>
                        <td><asp:TextBox ID="txtSubject" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Makale</td>
                        <td><telerik:RadEditor ID="radDescription" runat="server" /></td>
                    </tr>
                    <tr>
                        <td>Yazar</td>
                        <td><asp:DropDownList ID="rdWriter1" runat="server" /> <asp:Button ID="btnAddWriter" runat="server" Text="Yazar Ekle" OnClick="btnAddWriter_Click" /></td>
                    </tr>
                </table>
                <table>
                    <asp:Repeater ID="rptWriters" runat="server" OnItemCommand="rptWriters_ItemCommand">
                        <ItemTemplate>
                            <tr>
                                <td><%# Eval("WRITER") %></td>
                                <td><asp:LinkButton ID="lnkDelete" runat="server" CommandName="Delete" CommandArgument='<%# Eval("ID") %>' Text="Sil" /></td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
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
                        <td><asp:Button ID="btnAddContent" runat="server" Text="İlgili Mevzuat Ekle" OnClick="btnAddContent_Click" /></td>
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
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
