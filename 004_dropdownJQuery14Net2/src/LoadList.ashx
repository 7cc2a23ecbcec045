<%@ WebHandler Language="C#" CodeBehind="LoadList.ashx.cs" Class="dropdown_JQuery14_Net2.LoadList" %>
