/*
 * Serves read-only GET endpoints under the "client" prefix for a client's registration data, its
 * linked issuers and its scheduling settings. Each action first checks the caller's authorization
 * against its own route string. It then creates a new ClientConfig repository and returns that
 * repository's result unchanged.
 */
using System.Collections.Generic;
using System.Web.Http;
using AttributeRouting;
using AttributeRouting.Web.Http;
using Beltaro.MID6601.BO.MidClienteConfigDS;
using Beltaro.MID6601.BO.Repositorio.Implementations;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.WebAPI.Controllers
{
    [AttributeRouting.RoutePrefix("client")]
    public class ClientConfigWebApiController : BeltaroApiController<InterfaceClientConfig>
    {
        [HttpGet]
        [GET("GetCadastroConfiguracoes")]
        public Cadastro GetCadastroConfiguracoes(string cnpj)
        {
            // The string passed here is the route prefix plus the action route. If the check
            // fails, Validate throws and the repository is never reached.
            ValidateAuthorization.Validate("client/GetCadastroConfiguracoes");

            // A new repository is built for every call, so no repository state is shared between
            // requests.
            ClientConfig clientRepository = new ClientConfig();
            return clientRepository.GetCadastroConfiguracoes(cnpj);
        }

        [GET("GetEmissoresVinculadosAoCNPJ")]
        [HttpGet]
        public IList<Emissor> GetEmissoresVinculadosAoCNPJ(string cnpj)
        {
            // Returns the list of Emissor entries for the given cnpj, exactly as the repository
            // gives it.
            ValidateAuthorization.Validate("client/GetEmissoresVinculadosAoCNPJ");

            ClientConfig clientRepository = new ClientConfig();
            return clientRepository.GetEmissoresVinculadosAoCNPJ(cnpj);
        }

        [HttpGet]
        [GET("GetAgendamentoConfiguracoesCNPJ")]
        public Agenda GetAgendamentoConfiguracoesCNPJ(string cnpj)
        {
            ValidateAuthorization.Validate("client/GetAgendamentoConfiguracoesCNPJ");

            ClientConfig clientRepository = new ClientConfig();
            return clientRepository.GetAgendamentoConfiguracoesCNPJ(cnpj);
        }

        [GET("GetAgendamentoConfiguracoes")]
        [HttpGet]
        public Agenda GetAgendamentoConfiguracoes()
        {
            // Unlike GetAgendamentoConfiguracoesCNPJ, this action takes no cnpj and passes nothing
            // to the repository.
            ValidateAuthorization.Validate("client/GetAgendamentoConfiguracoes");

            ClientConfig clientRepository = new ClientConfig();
            return clientRepository.GetAgendamentoConfiguracoes();
        }

        /// <summary>
        /// Passes a namespace string and the name "ClientConfig" to the base controller.
        /// </summary>
        public ClientConfigWebApiController() : base("Beltaro.MID6601.BO.Repositorio", "ClientConfig")
        {

        }
    }
}
