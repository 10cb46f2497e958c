<%@ Application Codebehind="Global.asax.cs" Inherits="WebApp.MvcApplication" Language="C#" %>
