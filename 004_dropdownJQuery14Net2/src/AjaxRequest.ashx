<%@ WebHandler Language="C#" CodeBehind="AjaxRequest.ashx.cs" Class="dropdown_JQuery14_Net2.AjaxRequest" %>
