<%@ Application Inherits="Beltaro.AppConfigManager.BV.WebAPI.DS.WebApiApplication" Language="C#" %>
