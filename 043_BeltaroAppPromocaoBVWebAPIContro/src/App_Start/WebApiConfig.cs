using System.Web.Http;

namespace Beltaro.AppPromocao.BV.WebAPI
{
    /// <summary>
    /// The Web API's routes: the controllers' attribute routes (NorleBexPromocao/...).
    /// </summary>
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();
        }
    }
}
