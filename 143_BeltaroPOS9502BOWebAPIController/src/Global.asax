<%@ Application Codebehind="Global.asax.cs" Inherits="Beltaro.POS9502.BO.WebAPI.WebApiApplication" Language="C#" %>
