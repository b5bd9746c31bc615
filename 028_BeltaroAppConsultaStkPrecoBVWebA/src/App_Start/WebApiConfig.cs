using System.Web.Http;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS
{
    /// <summary>
    /// The Web API's routes: the controllers' attribute routes (NorleBexConsultaStkPreco.../...).
    /// </summary>
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();
        }
    }
}
