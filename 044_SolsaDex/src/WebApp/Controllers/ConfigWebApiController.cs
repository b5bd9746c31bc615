/*
 * A controller that inherits all its behaviour from ConfigWebApi unchanged.
 */
using SolsaDex.WebApp.Base;
using System.Net.Http;
using System.Web.Http;

namespace SolsaDex.WebApp.Controllers
{
    public class ConfigWebApiController : ConfigWebApi
    {
    }
}
