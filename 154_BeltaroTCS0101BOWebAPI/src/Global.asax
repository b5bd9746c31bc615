<%@ Application Codebehind="Global.asax.cs" Inherits="Beltaro.TCS0101.BO.WebAPI.WebApiApplication" Language="C#" %>
