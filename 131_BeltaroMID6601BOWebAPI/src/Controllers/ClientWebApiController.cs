/*
 * Exposes a POST endpoint at client/CheckClient that hands the posted check data to a new Client
 * repository and returns its list of results.
 */
using System.Collections.Generic;
using System.Web.Http;
using AttributeRouting;
using AttributeRouting.Web.Http;
using Beltaro.MID6601.BO.MidClientDs;
using Beltaro.MID6601.BO.Repositorio.Implementations;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.WebAPI.Controllers
{
    [AttributeRouting.RoutePrefix("client")]
    public class ClientWebApiController : BeltaroApiController<InterfaceClient>
    {
        [HttpPost]
        [POST("CheckClient")]
        public IList<DadosRetorno> CheckClient(DadosCheck dados)
        {
            // Runs before the repository is created, passing the same route text as the POST
            // attribute, so CheckClient is reached only once this call returns.
            ValidateAuthorization.Validate("client/CheckClient");

            Client clientRepository = new Client();
            return clientRepository.CheckClient(dados);
        }

        public ClientWebApiController() : base("Beltaro.MID6601.BO.Repositorio", "Client")
        {
        }
    }
}
