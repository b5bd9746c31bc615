<%@ Application Codebehind="Global.asax.cs" Inherits="Beltaro.ETL9003.BO.WebAPI.WebApiApplication" Language="C#" %>
