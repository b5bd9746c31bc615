<%@ Application Inherits="Beltaro.UXConector.BM.WebAPI.WebApiApplication" Language="C#" %>
