<%@ Application Codebehind="Global.asax.cs" Inherits="Beltaro.AppPedido.BV.WebAPI.DS.WebApiApplication" Language="C#" %>
