/*
 * Exposes the COMPRAS_PRODUTO entity set as a queryable sequence of ComprasProduto objects, after
 * an authorization check. The check runs only while the instance's IsSecure flag is false, and a
 * successful check sets that flag, so later calls on the same service instance skip it. When the
 * current operation is GetComprasProduto or GetJsonComprasProduto, the method does no check of its
 * own and leaves IsSecure unchanged. The returned query is deferred, so callers can compose
 * filters, sorting or paging before Entity Framework reads any rows. HasSideEffects = true makes
 * WCF RIA Services send this query over HTTP POST rather than GET.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Transactions;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    #region Domain Service

    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// Both authorization attributes are declared here, and the auto attribute is also created
        /// and called directly in the body when the operation is not one of the two listed names.
        /// </summary>
        [ComprasProdutoQueryCustomAuthorization()]
        [ComprasProdutoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ComprasProduto> GetComprasProduto()
        {
            // IsSecure is shared instance state. Once it is true, every later call on this
            // instance skips the whole check, whatever operation is running.
            if (!IsSecure)
            {
                // Wrapping the operation name in commas forces an exact match against the
                // comma-separated list. For example, "GetComprasProduto" becomes
                // ",GetComprasProduto,", which is found. "ComprasProduto" becomes
                // ",ComprasProduto,", which is not found, because in the list that text is
                // preceded by "Get" instead of a comma. If AuthorizationContext, ServiceContext or
                // its Operation is null, the name cannot be read, so the explicit check runs.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetComprasProduto,GetJsonComprasProduto,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The attribute is constructed here and given this service instance, so the
                    // same authorization logic runs even when the method is reached outside the
                    // two listed operations.
                    AuthorizationResult result = new ComprasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed throws DomainException with the result's
                    // message. IsSecure stays false in that case, so the next call checks again.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // Setting the flag only after Allowed means a failed or skipped check never
                    // marks the instance as authorized.
                    IsSecure = true;
                }
            }

            // No database access happens in this method. The query is only built here and runs
            // when the caller enumerates it.
            IQueryable<ComprasProduto> query = null;
            // The ObjectSet comes from the shared ObjectContext, so the query is tied to that
            // context's connection and lifetime.
            ObjectSet<COMPRAS_PRODUTO> objObjectSetCOMPRAS_PRODUTO = ObjectContext.COMPRAS_PRODUTO;
						// The projection runs inside the query expression, so Entity Framework
						// turns it into the SELECT column list instead of materializing
						// COMPRAS_PRODUTO entities first.
						query = (from entity in objObjectSetCOMPRAS_PRODUTO
					         select
					             new ComprasProduto()
					             {
					                 // The explicit int? casts on CE1, CO1 and the five QTDE_
					                 // columns convert those source values to the DTO's nullable
					                 // int type. Every other member is copied directly from the
					                 // column of the matching name.
					                 Ce1 = (int?)entity.CE1,
					                 Ce10 = entity.CE10,
					                 Ce11 = entity.CE11,
					                 Ce12 = entity.CE12,
					                 Ce13 = entity.CE13,
					                 Ce14 = entity.CE14,
					                 Ce15 = entity.CE15,
					                 Ce16 = entity.CE16,
					                 Ce17 = entity.CE17,
					                 Ce18 = entity.CE18,
					                 Ce19 = entity.CE19,
					                 Ce2 = entity.CE2,
					                 Ce20 = entity.CE20,
					                 Ce21 = entity.CE21,
					                 Ce22 = entity.CE22,
					                 Ce23 = entity.CE23,
					                 Ce24 = entity.CE24,
					                 Ce25 = entity.CE25,
					                 Ce26 = entity.CE26,
					                 Ce27 = entity.CE27,
					                 Ce28 = entity.CE28,
					                 Ce29 = entity.CE29,
					                 Ce3 = entity.CE3,
					                 Ce30 = entity.CE30,
					                 Ce31 = entity.CE31,
					                 Ce32 = entity.CE32,
					                 Ce33 = entity.CE33,
					                 Ce34 = entity.CE34,
					                 Ce35 = entity.CE35,
					                 Ce36 = entity.CE36,
					                 Ce37 = entity.CE37,
					                 Ce38 = entity.CE38,
					                 Ce39 = entity.CE39,
					                 Ce4 = entity.CE4,
					                 Ce40 = entity.CE40,
					                 Ce41 = entity.CE41,
					                 Ce42 = entity.CE42,
					                 Ce43 = entity.CE43,
					                 Ce44 = entity.CE44,
					                 Ce45 = entity.CE45,
					                 Ce46 = entity.CE46,
					                 Ce47 = entity.CE47,
					                 Ce48 = entity.CE48,
					                 Ce5 = entity.CE5,
					                 Ce6 = entity.CE6,
					                 Ce7 = entity.CE7,
					                 Ce8 = entity.CE8,
					                 Ce9 = entity.CE9,
					                 ChegadaPrevista = entity.CHEGADA_PREVISTA,
					                 Co1 = (int?)entity.CO1,
					                 Co10 = entity.CO10,
					                 Co11 = entity.CO11,
					                 Co12 = entity.CO12,
					                 Co13 = entity.CO13,
					                 Co14 = entity.CO14,
					                 Co15 = entity.CO15,
					                 Co16 = entity.CO16,
					                 Co17 = entity.CO17,
					                 Co18 = entity.CO18,
					                 Co19 = entity.CO19,
					                 Co2 = entity.CO2,
					                 Co20 = entity.CO20,
					                 Co21 = entity.CO21,
					                 Co22 = entity.CO22,
					                 Co23 = entity.CO23,
					                 Co24 = entity.CO24,
					                 Co25 = entity.CO25,
					                 Co26 = entity.CO26,
					                 Co27 = entity.CO27,
					                 Co28 = entity.CO28,
					                 Co29 = entity.CO29,
					                 Co3 = entity.CO3,
					                 Co30 = entity.CO30,
					                 Co31 = entity.CO31,
					                 Co32 = entity.CO32,
					                 Co33 = entity.CO33,
					                 Co34 = entity.CO34,
					                 Co35 = entity.CO35,
					                 Co36 = entity.CO36,
					                 Co37 = entity.CO37,
					                 Co38 = entity.CO38,
					                 Co39 = entity.CO39,
					                 Co4 = entity.CO4,
					                 Co40 = entity.CO40,
					                 Co41 = entity.CO41,
					                 Co42 = entity.CO42,
					                 Co43 = entity.CO43,
					                 Co44 = entity.CO44,
					                 Co45 = entity.CO45,
					                 Co46 = entity.CO46,
					                 Co47 = entity.CO47,
					                 Co48 = entity.CO48,
					                 Co5 = entity.CO5,
					                 Co6 = entity.CO6,
					                 Co7 = entity.CO7,
					                 Co8 = entity.CO8,
					                 Co9 = entity.CO9,
					                 CodAlocacao = entity.COD_ALOCACAO,
					                 CorProduto = entity.COR_PRODUTO,
					                 Custo1 = entity.CUSTO1,
					                 Custo2 = entity.CUSTO2,
					                 Custo3 = entity.CUSTO3,
					                 Custo4 = entity.CUSTO4,
					                 CustoMoeda1 = entity.CUSTO_MOEDA1,
					                 CustoMoeda2 = entity.CUSTO_MOEDA2,
					                 CustoMoeda3 = entity.CUSTO_MOEDA3,
					                 CustoMoeda4 = entity.CUSTO_MOEDA4,
					                 DataConfirmacao = entity.DATA_CONFIRMACAO,
					                 DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
					                 DescontoItem = entity.DESCONTO_ITEM,
					                 Entrega = entity.ENTREGA,
					                 EntregueMoedaPadrao = entity.ENTREGUE_MOEDA_PADRAO,
					                 Ipi = entity.IPI,
					                 LimiteEntrega = entity.LIMITE_ENTREGA,
					                 MultiplicadorAlocacao = entity.MULTIPLICADOR_ALOCACAO,
					                 ObsItem = entity.OBS_ITEM,
					                 Packs = entity.PACKS,
					                 Pedido = entity.PEDIDO,
					                 Produto = entity.PRODUTO,
					                 QtdeCancelada = (int?)entity.QTDE_CANCELADA,
					                 QtdeCompraRateio = entity.QTDE_COMPRA_RATEIO,
					                 QtdeEntregar = (int?)entity.QTDE_ENTREGAR,
					                 QtdeEntregue = (int?)entity.QTDE_ENTREGUE,
					                 QtdeLiquida = (int?)entity.QTDE_LIQUIDA,
					                 QtdeOriginal = (int?)entity.QTDE_ORIGINAL,
					                 Requisicao = entity.REQUISICAO,
					                 Timestamp = entity.TIMESTAMP,
					                 ValorCompraRateio = entity.VALOR_COMPRA_RATEIO,
					                 ValorEntregar = entity.VALOR_ENTREGAR,
					                 ValorEntregue = entity.VALOR_ENTREGUE,
					                 ValorOriginal = entity.VALOR_ORIGINAL
					             });
            // The unexecuted query is returned. Filters added by the caller are combined into the
            // same store query before any rows are read.
            return query;
        }


    
}

    #endregion
    // Conclusão do serviço de domínio
}
