<%@ WebService Language="C#" CodeBehind="WS2.asmx.cs" Class="dropdown_ExtJS32_Net2.WS2" %>
