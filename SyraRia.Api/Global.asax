<%@ Application Language="C#" Inherits="SyraRia.Api.Core.WebApiApplication" %>
