<%@ Application Codebehind="Global.asax.cs" Inherits="Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.WebApiApplication" Language="C#" %>
