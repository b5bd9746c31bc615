/*
 * Wraps two credit-contract calls to the service bus through the base class's PostAsync and
 * reports every failure in the returned result object instead of throwing. Each method builds a
 * query string with en-US formatting, posts an empty body and fills Resultado and a message field.
 * The balance update also picks a request timeout from a parameter unless the movement is pending.
 */
using System;
using System.Collections.Generic;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Request.Business;
using System.Net.Security;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Globalization;
using System.Dynamic;
using Newtonsoft.Json;
using Beltaro.OmniPOS.ServiceClient.Model;

namespace Beltaro.OmniPOS.ServiceClient.WebAPI
{
    public class FinanceiroCreditoWebAPI : ClientApiController
    {
        public FinanceiroCreditoWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        public BuscaSaldoParcelasContratoCreditoResult BuscaSaldoContratoCredito(int idPfj, string cnpjCpfCliente, LxTipoContratoEnum tipoContratoCredito, decimal valorPagar)
        {
            BuscaSaldoParcelasContratoCreditoResult result = new BuscaSaldoParcelasContratoCreditoResult();
            try
            {
                // en-US formatting makes a decimal such as 150.75 appear as "150.75" rather than
                // "150,75". The enum is sent as its integer value, and valorPagar travels under
                // the key valor_financiado.
                result.Contratos = PostAsync<List<ContratoCreditoConvenio>>(string.Format(new CultureInfo("en-US"), "FinanceiroCredito/BuscaSaldoParcelasContratoCredito?id_pfj={0}&cnpj_cpf_cliente={1}&tipo_contrato_credito={2}&valor_financiado={3}", idPfj, cnpjCpfCliente, (int)tipoContratoCredito, valorPagar), "");
                result.Resultado = true;
            }
            catch (Exception ex)
            {
                // Transport, HTTP and deserialization errors all end here, so callers must check
                // Resultado before reading Contratos.
                result.Resultado = false;
                result.Mensagem = ex.Message;
            }

            return result;

        }

        public AtualizaSaldoContratoCreditoResult AtualizaSaldoContratoCredito(int idContratoCreditoDependente, Guid idAtendimento, DateTime dataMov, decimal valorMov, LxStatusContratoCreditoEnum statusContratoCreditoMov)
        {
            AtualizaSaldoContratoCreditoResult result = new AtualizaSaldoContratoCreditoResult();
            // Created up front so that callers get a non-null ContratoCreditoMov even when the
            // call throws before the assignment below.
            result.ContratoCreditoMov = new ContratoCreditoMov();
            try
            {
                int tempoEsperaRequisicao = Parameter.GetParameter<int>("TEMPO_ESPERA_REQUISICAO_UX", 15, true);
                // A pending movement passes a null timeout to PostAsync. Any other status passes
                // the parameter value in seconds, so the default 15 becomes 00:00:15.
                TimeSpan? tempoEspera = statusContratoCreditoMov == LxStatusContratoCreditoEnum.Pendente ? null : (TimeSpan?)new TimeSpan(0, 0, tempoEsperaRequisicao);
                // Only the date part of dataMov is sent, because the "yyyy-MM-dd" format drops the
                // time.
                result.ContratoCreditoMov = PostAsync<ContratoCreditoMov>(string.Format(new CultureInfo("en-US"), "FinanceiroCredito/AtualizaSaldoContratoCredito?IdContratoCreditoDependente={0}&guidAtendimento={1}&DataMov={2}&ValorMov={3}&StatusContratoCreditoMov={4}", idContratoCreditoDependente, idAtendimento, dataMov.ToString("yyyy-MM-dd"), valorMov, (int)statusContratoCreditoMov), "", tempoEspera);
                // The server can report a failure in the body of a completed call, so success is
                // decided by ContemErros and not by the absence of an exception.
                if(result.ContratoCreditoMov.ContemErros)
                {
                    result.Resultado = false;
                    result.Mensagem = result.ContratoCreditoMov.MensagemErro; ;
                }
                else
                {
                    result.Resultado = true;
                }

            }
            catch(Exception exception)
            {
                result.Resultado = false;
                // Exceptions go to MensagemException, while errors reported by the server go to
                // Mensagem, so callers that show only one field miss the other kind.
                result.MensagemException = exception.Message;
            }

            return result;
        }
    }

}
