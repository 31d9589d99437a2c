<%@ WebService Language="C#" Class="RadGridTest.WebService.WebService1" %>
