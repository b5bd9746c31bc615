<%@ Application Codebehind="Global.asax.cs" Inherits="Beltaro.MID6600.BO.WebAPI.WebApiApplication" Language="C#" %>
