/*
 * Exposes four POST/GET endpoints on the order controller: one reads CRM bonus-eligible items of a
 * store order straight from the POS database, and three hand Givex requests (participant lookup,
 * token, discount check) to a GivexService. Each Givex endpoint builds its own service from the
 * static store, CRM terminal and environment values in ContextStartEvents, so nothing is kept
 * between calls. Every endpoint catches all exceptions and logs them through the shared static
 * Log. The item query returns null on failure, while the Givex endpoints return
 * HttpResponseHelper's exception response carrying the error message.
 */
using Breeze.WebApi2;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Reshop;
using Beltaro.MobHelper;
using Beltaro.MobHelper.Helpers;
using Beltaro.MobService.Model.Givex;
using Beltaro.MobService.Service;
using Beltaro.MobService.Service.Givex;
using Beltaro.POSConector.BM;
using log4net;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Controllers
{
    [CustomAuthorizeFilter]
    [RoutePrefix("NorleBexPedidoPedido")]
    [BreezeController]
    public partial class NorleBexPedidoPedidoController : ApiController
    {
        /// <summary>
        /// Shared by every endpoint's catch block, so it must be assigned before any request fails,
        /// or the catch itself throws.
        /// </summary>
        public static ILog Log;

        [Route("CrmBonusItensColecaoAtual")]
        [HttpPost]
        public List<ItemReshop> CrmBonusItensColecaoAtual(dynamic inputParam)
        {
            try
            {
                // The throw is caught by the catch below, so a missing body reaches the caller as
                // a null result, not an error status.
                if (inputParam == null) { throw new Exception("CrmBonusItensColecaoAtual: parâmetro 'inputParam' não pode ser NULL"); }

                var pos = new Beltaro.POSConector.BM.ConectorPOS();
                var query = new System.Text.StringBuilder();
                // Column aliases match the ItemReshop property names, which SqlQuery uses to fill
                // each item.
                query.AppendLine("    SELECT ITEM as Item,LPP.PRODUTO as Produto,QTDE as Qtde, PP.CODIGO_TAB_PRECO as CrmBonusPrecoOriginal, PP.PRECO_LIQUIDO1 as PrecoCrmBonusPrecoOriginal, PP2.CODIGO_TAB_PRECO as CodigoTabPreco, PP2.PRECO_LIQUIDO1 as PrecoCodigoTabPreco");
                query.AppendLine("    FROM LOJA_PEDIDO_PRODUTO LPP ");
                // The reference price table code comes from the CRMBONUS_PRECO_ORIGINAL row of
                // PARAMETROS; inner joins drop any product lacking a price in either table.
                query.AppendLine("    JOIN PRODUTOS_PRECOS PP ON (PP.CODIGO_TAB_PRECO = (SELECT VALOR_ATUAL FROM PARAMETROS WHERE PARAMETRO = 'CRMBONUS_PRECO_ORIGINAL') AND PP.PRODUTO = LPP.PRODUTO) ");
                query.AppendLine("    JOIN PRODUTOS_PRECOS PP2 ON (PP2.CODIGO_TAB_PRECO = @CODIGO_TAB_PRECO AND PP2.PRODUTO = LPP.PRODUTO) ");
                query.AppendLine("    WHERE LPP.CODIGO_FILIAL_ORIGEM = @CODIGO_FILIAL_ORIGEM ");
                query.AppendLine("    AND LPP.PEDIDO = @PEDIDO ");
                // Keeps only items priced the same in both tables, e.g. a net price of 100 in both
                // is kept, but 100 against 90 is dropped.
                query.AppendLine("    AND PP.PRECO_LIQUIDO1 = PP2.PRECO_LIQUIDO1 ");
                // Excludes any order line with a returned quantity.
                query.AppendLine("    AND LPP.QTDE_DEVOLVIDA = 0 ");

                return pos.Database
                    .SqlQuery<ItemReshop>(
                        query.ToString(),
                        new SqlParameter("PEDIDO", Convert.ToString(inputParam.pedido)),
                        new SqlParameter("CODIGO_FILIAL_ORIGEM", Convert.ToString(inputParam.codigoFilialOrigem)),
                        new SqlParameter("CODIGO_TAB_PRECO", Convert.ToString(inputParam.codigoTabPreco))).ToList();
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao buscar os itens da coleção atual do CRMBonus.", ex);
                // Callers must treat null as failure, since an empty list means no matching items.
                return null;
            }
        }
        [Route("GetParticipant")]
        [HttpGet]
        public HttpResponseMessage GetParticipant(string cpf, string operador)
        {
            try
            {
                // Built fresh per request from static context values, so changes to those values
                // apply to the next call.
                IGivexService service = new GivexService(
                    ContextStartEvents._Loja,
                    ContextStartEvents._TerminalCrm,
                    ContextStartEvents._Ambiente);
                var participant = service.GetParticipant(cpf, operador);
                // An empty message marks a successful lookup.
                return HttpResponseHelper.Valid(participant, string.Empty);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao obter o participante Givex.", ex);
                // The exception text is sent back to the client as the response message.
                return HttpResponseHelper.Exception(ex.Message);
            }
        }

        [Route("GetToken")]
        [HttpPost]
        public HttpResponseMessage GetToken()
        {
            try
            {
                IGivexService service = new GivexService(
                    ContextStartEvents._Loja,
                    ContextStartEvents._TerminalCrm,
                    ContextStartEvents._Ambiente);
                // The returned token is discarded; the endpoint only reports whether the call
                // succeeded.
                service.GetToken(false);
                return HttpResponseHelper.Valid();
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao obter o token Givex.", ex);
                return HttpResponseHelper.Exception(ex.Message);
            }
        }

        [Route("CheckDiscount")]
        [HttpPost]
        public HttpResponseMessage CheckDiscount(CheckDiscountRequest inputParam)
        {
            try
            {
                IGivexService service = new GivexService(
                    ContextStartEvents._Loja,
                    ContextStartEvents._TerminalCrm,
                    ContextStartEvents._Ambiente);
                // The request body is passed through unchanged, and the service's result becomes
                // the response payload.
                var consumption = service.CheckDiscount(inputParam);
                return HttpResponseHelper.Valid(consumption, string.Empty);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao obter descontos Givex.", ex);
                return HttpResponseHelper.Exception(ex.Message);
            }
        }
    }
}
