/*
 * Five credit-voucher operations: generate, query a credit notice, cancel, reverse and write off.
 * Each one posts its parameter object as the JSON body to a NeoxApi path through the base class's
 * PostAsync. On success the server's deserialised object is returned as it came back. Any
 * exception is replaced by a new result with Resultado false and the exception text in Mensagem.
 * Because the whole result comes from the server, its own Resultado value passes through
 * unchanged.
 */
using System;
using System.Collections.Generic;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.ServiceClient.Model;

namespace Beltaro.OmniPOS.ServiceClient.WebAPI
{
    public class ValeCreditoWebAPI : ClientApiController
    {
        public ValeCreditoWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        public GerarValeCreditoResult GerarValeCredito(GerarValeCreditoParam gerarValeCreditoParam)
        {
            GerarValeCreditoResult result;
            try
            {
                // Success and failure reported by the server are both read from the returned
                // object, since only exceptions are translated here.
                result = PostAsync<GerarValeCreditoResult>("NeoxApi/GerarValeCredito", gerarValeCreditoParam);
            }
            catch (Exception ex)
            {
                // A new object is built because the call threw before any result existed, so it
                // holds only the failure flag and message.
                result = new GerarValeCreditoResult();
                result.Resultado = false;
                result.Mensagem = ex.Message;
            }

            return result;

        }

        public ConsultaAvisoCreditoValeProdutoResult ConsultaAvisoCreditoValeProduto(ConsultaAvisoCreditoValeProdutoParam consultaAvisoCreditoValeProdutoParam)
        {
            ConsultaAvisoCreditoValeProdutoResult result;
            try
            {
                result = PostAsync<ConsultaAvisoCreditoValeProdutoResult>($"NeoxApi/ConsultaAvisoCreditoValeProduto", consultaAvisoCreditoValeProdutoParam);
            }
            catch (Exception ex)
            {
                result = new ConsultaAvisoCreditoValeProdutoResult();
                result.Resultado = false;
                result.Mensagem = ex.Message;
            }

            return result;

        }

        public CancelarValeCreditoResult CancelarValeCredito(CancelarValeCreditoParam cancelarValeCreditoParam)
        {
            CancelarValeCreditoResult result;
            try
            {
                // The cancel call follows the same pattern, so a rejection by the server arrives
                // in the returned object and not as an exception.
                result = PostAsync<CancelarValeCreditoResult>("NeoxApi/CancelarValeCredito", cancelarValeCreditoParam);
            }
            catch (Exception ex)
            {
                result = new CancelarValeCreditoResult();
                result.Resultado = false;
                result.Mensagem = ex.Message;
            }

            return result;

        }

        public EstornarValeCreditoResult EstornarValeCredito(EstornarValeCreditoParam estornarValeCreditoParam)
        {
            EstornarValeCreditoResult result;
            try
            {
                result = PostAsync<EstornarValeCreditoResult>("NeoxApi/EstornarValeCredito", estornarValeCreditoParam);
            }
            catch (Exception ex)
            {
                result = new EstornarValeCreditoResult();
                result.Resultado = false;
                result.Mensagem = ex.Message;
            }

            return result;

        }

        public EfetuarBaixaCreditoResult EfetuarBaixaCredito(List<EfetuarBaixaCreditoParam> efetuarBaixaCreditoParam)
        {
            EfetuarBaixaCreditoResult result;
            try
            {
                // The body is a JSON array, so several write-offs go in one request. An empty list
                // is still posted.
                result = PostAsync<EfetuarBaixaCreditoResult>("NeoxApi/EfetuarBaixaCredito", efetuarBaixaCreditoParam);
            }
            catch (Exception ex)
            {
                result = new EfetuarBaixaCreditoResult();
                result.Resultado = false;
                result.Mensagem = ex.Message;
            }

            return result;

        }

    }
}
