<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default2.aspx.cs" Inherits="dropdown_JQuery14_Net2.Default2" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>省市区联动 (jQuery, LoadList)</title>
    <script type="text/javascript" src="node_modules/jquery/dist/jquery.min.js"></script>
    <script type="text/javascript" src="AreaList.js"></script>
    <script type="text/javascript">
        $(function () {
            fillList($('#ddl1'), 'LoadList.ashx', { ddlId: '000000' });
            $('#ddl1').change(function () { fillList($('#ddl2'), 'LoadList.ashx', { ddlId: this.value }); $('#ddl3').empty(); });
            $('#ddl2').change(function () { fillList($('#ddl3'), 'LoadList.ashx', { ddlId: this.value }); });
        });
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="ddl1" runat="server" />
        <asp:DropDownList ID="ddl2" runat="server" />
        <asp:DropDownList ID="ddl3" runat="server" />
    </form>
</body>
</html>
