<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="_Default.aspx.cs" Inherits="dropdown_ExtJS32_Net2._Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>省市区联动 (Ext JS)</title>
    <script type="text/javascript" src="node_modules/extjs-gpl/build/ext-all.js"></script>
    <script type="text/javascript">
        // Asks url for the children of the value chosen in listId and refills the list in panelId.
        function GetAreas(listId, panelId, url) {
            Ext.Ajax.request({
                url: url,
                params: { pid: Ext.getDom(listId).value },
                success: function (response) {
                    var list = Ext.getDom(panelId).getElementsByTagName('select')[0];
                    list.options.length = 0;
                    list.options.add(new Option('请选择', ''));
                    Ext.each(Ext.decode(response.responseText).Results, function (area) {
                        list.options.add(new Option(area.Area_Name, area.Area_ID));
                    });
                }
            });
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="dropProvince" runat="server" />
        <asp:Panel ID="panelArea" runat="server">
            <asp:DropDownList ID="dropArea" runat="server" />
        </asp:Panel>
        <asp:Panel ID="panelArea2" runat="server">
            <asp:DropDownList ID="dropArea2" runat="server" />
        </asp:Panel>
    </form>
</body>
</html>
