<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="dropdown_JQuery14_Net2._Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>省市区联动 (jQuery)</title>
    <script type="text/javascript" src="node_modules/jquery/dist/jquery.min.js"></script>
    <script type="text/javascript" src="AreaList.js"></script>
    <script type="text/javascript">
        $(function () {
            $('#dpProvince').change(function () { fillList($('#dpCity'), 'AjaxRequest.ashx', { pid: this.value }); $('#dpArea').empty(); });
            $('#dpCity').change(function () { fillList($('#dpArea'), 'AjaxRequest.ashx', { pid: this.value }); });
        });
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="dpProvince" runat="server" />
        <asp:DropDownList ID="dpCity" runat="server" />
        <asp:DropDownList ID="dpArea" runat="server" />
    </form>
</body>
</html>
