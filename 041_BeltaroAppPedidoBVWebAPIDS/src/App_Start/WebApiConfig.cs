using System.Web.Http;

namespace Beltaro.AppPedido.BV.WebAPI.DS
{
    /// <summary>
    /// The Web API's routes: the controllers' attribute routes (NorleBexPedidoPedido/..., Totem/...).
    /// </summary>
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();
        }
    }
}
