<%@ WebService Language="C#" CodeBehind="WS1.asmx.cs" Class="dropdown_JQuery14_Net2.WS1" %>
