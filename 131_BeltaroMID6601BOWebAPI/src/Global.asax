<%@ Application Codebehind="Global.asax.cs" Inherits="Beltaro.MID6601.BO.WebAPI.WebApiApplication" Language="C#" %>
