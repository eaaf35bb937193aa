<%@ Application Codebehind="Global.asax.cs" Inherits="ClientExpressionInHierarchy.MvcApplication" Language="C#" %>
