/*
 * Exposes loyalty operations over HTTP by forwarding each request unchanged to a LoyaltyClient.
 * The client is built from the OmniConfiguration bus address, user name, password and app id.
 * Every action opens its own client inside a using block, makes exactly one call and returns that
 * call's result. No client or connection is shared between requests, and the client is disposed
 * even when the call throws. No parameter is checked here: whatever the client returns or throws
 * reaches the caller as is.
 */
using System;
using System.Web.Http;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Loyalty;
using Beltaro.OmniPOS.Services.Base;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    /// <summary>
    /// Holds no fields, so each action depends only on its own arguments and the current
    /// OmniConfiguration values.
    /// </summary>
    public class LoyaltyWebApi : WebApiBase
    {
        /// <summary>
        /// Método responsável por podar a conexão com o Master Bus para processo conclusão
        /// </summary>
        /// <param name="cpf">Cpf do Cliente</param>
        /// <param name="ixrano">Ixrano que serão resgatados</param>
        /// <param name="codRede">Código da rede</param>
        /// <param name="codLoja">Código da loja</param>
        /// <param name="codVendedor">Código do Vendedor</param>
        /// <param name="numTerminal">Número do Terminal</param>
        /// <param name="numTicket">Número do Ticket</param>
        /// <param name="senha">Senha do cliente</param>
        /// <param name="codPrograma">Código do programa</param>
        /// <param name="dataReferencia">Data da Referência</param>
        [HttpGet]
        public string ExecutarResgateIxrano(string cpf, string ixrano, string codRede, string codLoja, string codVendedor,
                                            string numTerminal, string numTicket, string senha, string codPrograma, DateTime dataReferencia)
        {
            // The four configuration values are passed in this fixed order, and every action in
            // this class repeats it. Leaving the using block disposes the client after the result
            // has been taken.
            using (LoyaltyClient client = new LoyaltyClient(
    
                              OmniConfiguration.UxPrimaryBus,
                              OmniConfiguration.UxUserName,
                              OmniConfiguration.UxPassword,
                              OmniConfiguration.UxAppId))
            {
                // Arguments go through in the order received, including the customer's senha and
                // dataReferencia. As simple types on an HttpGet action, they are bound from the
                // request URI.
                return client.ExecutarResgateIxrano(cpf, ixrano, codRede, codLoja, codVendedor, numTerminal, numTicket, senha, codPrograma, dataReferencia);
            }
        }

        /// <summary>
        /// Método responsável por podar a conexão com o Master Bus para consulta de saldo de resgate
        /// </summary>
        /// <param name="cpf">Cpf do cliente</param>
        /// <param name="codRede">Código da Rede</param>
        [HttpGet]
        public string ConsultarSaldoResgate(string cpf, string codRede)
        {
            // A new client is opened for this read-only query as well, so a balance check costs a
            // full client setup like any redemption.
            using (LoyaltyClient client = new LoyaltyClient(
    
                                      OmniConfiguration.UxPrimaryBus,
                                      OmniConfiguration.UxUserName,
                                      OmniConfiguration.UxPassword,
                                      OmniConfiguration.UxAppId))
            {
                // The string is returned exactly as the client produced it; it is not parsed or
                // checked here.
                return client.ConsultarSaldoResgate(cpf, codRede);
            }
        }

        /// <summary>
        /// Cancels a redemption and returns nothing. A caller learns of a failure only through an
        /// exception thrown by the client, which Web API turns into an error response.
        /// </summary>
        [HttpGet]
        public void CancelarResgateIxrano(string cpf, string ixrano, string codRede, string codLoja, string codVendedor, string numTerminal, string numTicket, string codPrograma, DateTime dataReferencia, string codLancamento)
        {
            using (LoyaltyClient client = new LoyaltyClient(
    
                                      OmniConfiguration.UxPrimaryBus,
                                      OmniConfiguration.UxUserName,
                                      OmniConfiguration.UxPassword,
                                      OmniConfiguration.UxAppId))
            {
                // Unlike ExecutarResgateIxrano, no senha is forwarded. codLancamento is passed
                // last, after dataReferencia.
                client.CancelarResgateIxrano(cpf, ixrano, codRede, codLoja, codVendedor, numTerminal, numTicket, codPrograma, dataReferencia, codLancamento);
            }
        }

        /// <summary>
        /// valor is the only numeric input. Dates, times, the card expiry and senhaCripto are plain
        /// strings forwarded unparsed, so their format is whatever the client expects.
        /// </summary>
        [HttpGet]
        public RespostaSAFE D3ResgateFidelizacao(string cpf, int valor, string horaLocal,
                                                 string dataLocal, string codigoEmpresa, string codigoLoja,
                                                 string pdv, string numeroDoCupom, string vencimentoCartao,
                                                 string dataReferencia, string senhaCripto)
        {
            using (LoyaltyClient client = new LoyaltyClient(
    
                           OmniConfiguration.UxPrimaryBus,
                           OmniConfiguration.UxUserName,
                           OmniConfiguration.UxPassword,
                           OmniConfiguration.UxAppId))
            {
                // The client's RespostaSAFE is returned untouched; callers must read its fields to
                // tell success from refusal.
                return client.D3ResgateFidelizacao(cpf, valor, horaLocal, dataLocal, codigoEmpresa, codigoLoja,
                                                   pdv, numeroDoCupom, vencimentoCartao, dataReferencia, senhaCripto);
            }
        }

        /// <summary>
        /// Besides the D3 data, it takes nsuSafe, doDataHora, matriculaFiscal and
        /// tipoIdentificacao. dataReferencia sits right after dataLocal here, not near the end as
        /// in D3ResgateFidelizacao.
        /// </summary>
        [HttpGet]
        public RespostaSAFE CancelamentoFidelizacao(string cpf, int valor, string horaLocal,
                                                 string dataLocal, string dataReferencia, string codigoEmpresa, string codigoLoja,
                                                 string pdv, string nsuSafe, string doDataHora, string numeroCupom, string matriculaFiscal, string tipoIdentificacao)
        {
            using (LoyaltyClient client = new LoyaltyClient(
    
                           OmniConfiguration.UxPrimaryBus,
                           OmniConfiguration.UxUserName,
                           OmniConfiguration.UxPassword,
                           OmniConfiguration.UxAppId))
            {
                // The argument order matches this method's own parameter list, which is what the
                // client call relies on.
                return client.CancelamentoFidelizacao(cpf, valor, horaLocal, dataLocal, dataReferencia, codigoEmpresa, codigoLoja,
                                                   pdv, nsuSafe, doDataHora, numeroCupom, matriculaFiscal, tipoIdentificacao);
            }
        }

        /// <summary>
        /// A query with neither valor nor dataReferencia; only the customer, the local time and
        /// date, and the store and PDV identifiers are sent.
        /// </summary>
        [HttpGet]
        public RespostaSAFE D5ConsultaFidelizacao(string cpf, string horaLocal, string dataLocal,
                                                  string codigoEmpresa, string codigoLoja, string pdv)
        {
            using (LoyaltyClient client = new LoyaltyClient(
    
                           OmniConfiguration.UxPrimaryBus,
                           OmniConfiguration.UxUserName,
                           OmniConfiguration.UxPassword,
                           OmniConfiguration.UxAppId))
            {
                // The RespostaSAFE from the client is passed back as is.
                return client.D5ConsultaFidelizacao(cpf, horaLocal, dataLocal, codigoEmpresa, codigoLoja, pdv); 
            }
        }
    }
}
