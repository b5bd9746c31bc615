using System.Web.Http;

namespace Beltaro.POSClienteVarejo.BV.WebAPI
{
    /// <summary>
    /// The Web API's routes: the controllers' attribute routes (CrmPfjWebAPI/...).
    /// </summary>
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();
        }
    }
}
