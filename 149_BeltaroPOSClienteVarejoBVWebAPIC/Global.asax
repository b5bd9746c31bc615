<%@ Application Inherits="Beltaro.POSClienteVarejo.BV.WebAPI.WebApiApplication" Language="C#" %>
