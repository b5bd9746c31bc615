using Beltaro.OmniPOS.Base.Business;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Beltaro.OmniPOS.ServiceClient.Customer
{
    public class CrmPfjWebAPI : ClientApiController
    {
        public int TimeoutCustomerQuery { get; set; }

        public CrmPfjWebAPI(string serviceBusAddress, string userName, string password, string appId,
            string authenticationAddress = null) : base(serviceBusAddress, userName, password, appId, authenticationAddress)
        {
            // Seconds, defaulting to 30 when the CLIENTE_CONSULTA_TIMEOUT parameter is absent.
            TimeoutCustomerQuery = Parameter.GetParameter<int>("CLIENTE_CONSULTA_TIMEOUT", 30, true);
        }

        public CrmPfjResult GetCrmPfj(int idCrmPfj, string codBandeiraRede = "", string codigoLoja = "", string cpfFuncionario = "")
        {
            // The timeout is set on the shared HttpClient before every call, so the last method
            // called decides it. HttpClient rejects a change after its first request.
            _HttpClient.Timeout = new TimeSpan(0, 0, TimeoutCustomerQuery);
            _ThrowTimeout = true;
            // Empty-string defaults are not null, so "&codBandeiraRede=" is still appended with no
            // value. Values are concatenated without URL encoding.
            return GetAsync<CrmPfjResult>("api/CrmPfjWebAPI/GetCrmPfj?idCrmPfj=" + idCrmPfj.ToString(CultureInfo.InvariantCulture) + (codBandeiraRede is null ? "" : "&codBandeiraRede=" + codBandeiraRede) + (codigoLoja is null ? "" : "&codigoLoja=" + codigoLoja) + (cpfFuncionario is null ? "" : "&cpfFuncionario=" + cpfFuncionario));
        }

        public CrmPfjResult SubmitCrmPfj(List<CrmPfj> customers)
        {
            // Submission gets twice the query timeout, e.g. 60 seconds with the default of 30.
            _HttpClient.Timeout = new TimeSpan(0, 0, TimeoutCustomerQuery * 2);
            _ThrowTimeout = true;
            return PostAsync<CrmPfjResult>("api/CrmPfjWebAPI/SubmitCrmPfj", customers);
        }

        public CrmPfjResult EnumCrmPfj(int idRede, int? tipoNomePes = null, string cnpjCpf = null, string nomeCompleto = null, string telefone = null, string celular = null, string rgIe = null, string codBandeiraRede = "", string codigoLoja = "", string cpfFuncionario = "")
        {
            _HttpClient.Timeout = new TimeSpan(0, 0, TimeoutCustomerQuery);
            _ThrowTimeout = true;
            // idRede uses the current culture, unlike GetCrmPfj. Null optional filters are left
            // out, and names or phones with '&' or spaces go unencoded.
            return GetAsync<CrmPfjResult>("api/CrmPfjWebAPI/EnumCrmPfj?idRede=" + idRede.ToString() + (tipoNomePes is null ? "" : "&tipoNomePes=" + tipoNomePes.ToString()) + (cnpjCpf is null ? "" : "&cnpjCpf=" + cnpjCpf) + (nomeCompleto is null ? "" : "&nomeCompleto=" + nomeCompleto) + (telefone is null ? "" : "&telefone=" + telefone) + (celular is null ? "" : "&celular=" + celular) + (rgIe is null ? "" : "&rgIe=" + rgIe) + (codBandeiraRede is null ? "" : "&codBandeiraRede=" + codBandeiraRede) + (codigoLoja is null ? "" : "&codigoLoja=" + codigoLoja) + (cpfFuncionario is null ? "" : "&cpfFuncionario=" + cpfFuncionario));
        }

    }
}
