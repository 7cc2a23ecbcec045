<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="dropdown_Ajax_Net2._Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>省市区联动 (ASP.NET AJAX)</title>
</head>
<body>
    <form id="frmmain" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <asp:DropDownList ID="dpProvince" runat="server" AutoPostBack="true" OnSelectedIndexChanged="dpProvince_SelectedIndexChanged" />
                <asp:DropDownList ID="dpCity" runat="server" AutoPostBack="true" OnSelectedIndexChanged="dpCity_SelectedIndexChanged" />
                <asp:DropDownList ID="dpArea" runat="server" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1">
            <ProgressTemplate>加载中…</ProgressTemplate>
        </asp:UpdateProgress>
    </form>
</body>
</html>
