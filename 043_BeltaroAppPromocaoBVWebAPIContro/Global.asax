<%@ Application Inherits="Beltaro.AppPromocao.BV.WebAPI.WebApiApplication" Language="C#" %>
