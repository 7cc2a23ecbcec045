<%@ WebHandler Language="C#" CodeBehind="GetAreaXml.ashx.cs" Class="dropdown_ExtJS32_Net2.Ajax.GetAreaXml" %>
