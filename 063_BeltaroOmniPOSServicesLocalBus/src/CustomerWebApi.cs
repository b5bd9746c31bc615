/*
 * Exposes customer (CrmPfj) lookup, submission and search as Web API actions, each of which
 * forwards the request to a CustomerClient. Every action first picks its connection settings. When
 * the ENSEMBLE_FIDELIDADE parameter is true, it takes the URL and service bus from stored
 * parameters and sends no credentials. Otherwise it takes the Ux primary bus, user name, password
 * and app id from OmniConfiguration, with no service bus. A new client is created and disposed for
 * every call, and the client's result is returned unchanged.
 */
using System.Collections.Generic;
using System.Web.Http;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    public class CustomerWebApi : WebApiBase
    {
        /// <summary>
        /// Runs once per controller instance, so the shared connection is already open before any
        /// action body executes.
        /// </summary>
        public CustomerWebApi()
        {
            OmniServiceBase.OpenConnection();
        }

        [HttpGet]
        public CrmPfjResult GetCrmPfj(int idCrmPfj,
            string codBandeiraRede = "",
            string codigoLoja = "",
            string cpfFuncionario = "")
        {
            // url starts empty and the other four settings start null; each branch fills only the
            // settings its mode uses, and the rest reach CustomerClient as null.
            var url = "";
            string memberName = null;
            string password = null;
            string appId = null;
            string serviceBus = null;

            if (Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
            {
                url = Parameter.GetParameter<string>("ENSEMBLE_URL_SERVICOS");
                serviceBus = Parameter.GetParameter<string>("UX_SERVICE_BUS");
            }
            else
            {
                url = OmniConfiguration.UxPrimaryBus;
                memberName = OmniConfiguration.UxUserName;
                password = OmniConfiguration.UxPassword;
                appId = OmniConfiguration.UxAppId; 
            }

            // The using block disposes the client even when GetCustomer throws; the exception then
            // propagates to the Web API caller.
            using (var customerClient = new CustomerClient(url, memberName, password, appId, serviceBus))
            {
                return customerClient.GetCustomer(idCrmPfj,codBandeiraRede, codigoLoja, cpfFuncionario);
            }
        }

        /// <summary>
        /// The whole list goes to SubmitCustomer in one call, and a single CrmPfjResult comes back
        /// for the batch.
        /// </summary>
        [HttpPost]
        public CrmPfjResult SubmitCrmPfj(List<CrmPfj> customers)
        {
            var url = "";
            string memberName = null;
            string password = null;
            string appId = null;
            string serviceBus = null;

            if (Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
            {
                url = Parameter.GetParameter<string>("ENSEMBLE_URL_SERVICOS");
                serviceBus = Parameter.GetParameter<string>("UX_SERVICE_BUS");
            }
            else
            {
                url = OmniConfiguration.UxPrimaryBus;
                memberName = OmniConfiguration.UxUserName;
                password = OmniConfiguration.UxPassword;
                appId = OmniConfiguration.UxAppId;
            }

            using (var customerClient = new CustomerClient(url, memberName, password,appId, serviceBus))
            {
                return customerClient.SubmitCustomer(customers);
            }
        }

        /// <summary>
        /// Search filters default to null and the network, store and employee codes default to
        /// empty strings; all are passed through in order, so EnumCustomer decides which ones
        /// narrow the search.
        /// </summary>
        [HttpGet]
        public CrmPfjResult EnumCrmPfj(int idRede,
            int? tipoNomePes = null,
            string cnpjCpf = null,
            string nomeCompleto = null,
            string telefone = null,
            string celular = null,
            string rgIe = null,
            string codBandeiraRede = "",
            string codigoLoja = "",
            string cpfFuncionario = "")
        {
            var url = "";
            string memberName = null;
            string password = null;
            string appId = null;
            string serviceBus = null;

            if (Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
            {
                url = Parameter.GetParameter<string>("ENSEMBLE_URL_SERVICOS");
                serviceBus = Parameter.GetParameter<string>("UX_SERVICE_BUS");
            }
            else
            {
                url = OmniConfiguration.UxPrimaryBus;
                memberName = OmniConfiguration.UxUserName;
                password = OmniConfiguration.UxPassword;
                appId = OmniConfiguration.UxAppId;
            }

            using (var customerClient = new CustomerClient(url, memberName, password, appId, serviceBus))
            {
                return customerClient.EnumCustomer(idRede, tipoNomePes, cnpjCpf, nomeCompleto, telefone, celular, rgIe,codBandeiraRede, 
                    codigoLoja,cpfFuncionario);
            }
        }
    }
}
