<%@ Application Inherits="Beltaro.AppPromocao.BV.WebAPI.DS.WebApiApplication" Language="C#" %>
