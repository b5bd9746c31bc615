/*
 * Web API client for customer records, built on ClientApiController and its shared HttpClient.
 * Each call first sets the client timeout from TimeoutCustomerQuery and sets _ThrowTimeout. It
 * then issues a GET or POST and deserializes the reply into CrmPfjResult. A timeout of zero or
 * less makes the HttpClient.Timeout setter throw ArgumentOutOfRangeException, which these calls do
 * not catch.
 */
using Beltaro.OmniPOS.Base.Business;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Beltaro.OmniPOS.ServiceClient.Customer
{
    public class CrmPfjWebAPI : ClientApiController
    {
        /// <summary>
        /// Seconds, since every call builds TimeSpan(0, 0, TimeoutCustomerQuery). It is read at
        /// call time, so later changes apply to later calls.
        /// </summary>
        public int TimeoutCustomerQuery { get; set; }

        public CrmPfjWebAPI(string serviceBusAddress, string userName, string password, string appId,
            string authenticationAddress = null) : base(serviceBusAddress, userName, password, appId, authenticationAddress)
        {
            // Read once at construction from the CLIENTE_CONSULTA_TIMEOUT parameter, with 30
            // passed alongside the name.
            TimeoutCustomerQuery = Parameter.GetParameter<int>("CLIENTE_CONSULTA_TIMEOUT", 30, true);
        }

        public CrmPfjResult GetCrmPfj(int idCrmPfj, string codBandeiraRede = "", string codigoLoja = "", string cpfFuncionario = "")
        {
            // The timeout is set on the shared HttpClient before every call, so the last method
            // called decides it. HttpClient rejects a change after its first request, so a used
            // client keeps its own.
            try { _HttpClient.Timeout = new TimeSpan(0, 0, TimeoutCustomerQuery); }
            catch (InvalidOperationException) { }
            _ThrowTimeout = true;
            // Only null arguments are dropped, and these values are not URL encoded. With the
            // empty-string defaults, GetCrmPfj(42) requests
            // GetCrmPfj?idCrmPfj=42&codBandeiraRede=&codigoLoja=&cpfFuncionario=.
            return GetAsync<CrmPfjResult>("api/CrmPfjWebAPI/GetCrmPfj?idCrmPfj=" + idCrmPfj.ToString(CultureInfo.InvariantCulture) + (codBandeiraRede is null ? "" : "&codBandeiraRede=" + codBandeiraRede) + (codigoLoja is null ? "" : "&codigoLoja=" + codigoLoja) + (cpfFuncionario is null ? "" : "&cpfFuncionario=" + cpfFuncionario));
        }

        public CrmPfjResult SubmitCrmPfj(List<CrmPfj> customers)
        {
            // The submit call gets twice the query timeout, so 30 gives 60 seconds.
            try { _HttpClient.Timeout = new TimeSpan(0, 0, TimeoutCustomerQuery * 2); }
            catch (InvalidOperationException) { }
            _ThrowTimeout = true;
            return PostAsync<CrmPfjResult>("api/CrmPfjWebAPI/SubmitCrmPfj", customers);
        }

        /// <summary>
        /// The search filters default to null and are omitted. The last three default to an empty
        /// string, so they are sent empty unless null is passed.
        /// </summary>
        public CrmPfjResult EnumCrmPfj(int idRede, int? tipoNomePes = null, string cnpjCpf = null, string nomeCompleto = null, string telefone = null, string celular = null, string rgIe = null, string codBandeiraRede = "", string codigoLoja = "", string cpfFuncionario = "")
        {
            try { _HttpClient.Timeout = new TimeSpan(0, 0, TimeoutCustomerQuery); }
            catch (InvalidOperationException) { }
            _ThrowTimeout = true;
            // idRede uses the current culture, unlike GetCrmPfj. Null optional filters are left
            // out, and string values are URL encoded.
            return GetAsync<CrmPfjResult>("api/CrmPfjWebAPI/EnumCrmPfj?idRede=" + idRede.ToString() + (tipoNomePes is null ? "" : "&tipoNomePes=" + tipoNomePes.ToString()) + (cnpjCpf is null ? "" : "&cnpjCpf=" + Uri.EscapeDataString(cnpjCpf)) + (nomeCompleto is null ? "" : "&nomeCompleto=" + Uri.EscapeDataString(nomeCompleto)) + (telefone is null ? "" : "&telefone=" + Uri.EscapeDataString(telefone)) + (celular is null ? "" : "&celular=" + Uri.EscapeDataString(celular)) + (rgIe is null ? "" : "&rgIe=" + Uri.EscapeDataString(rgIe)) + (codBandeiraRede is null ? "" : "&codBandeiraRede=" + Uri.EscapeDataString(codBandeiraRede)) + (codigoLoja is null ? "" : "&codigoLoja=" + Uri.EscapeDataString(codigoLoja)) + (cpfFuncionario is null ? "" : "&cpfFuncionario=" + Uri.EscapeDataString(cpfFuncionario)));
        }

    }
}
