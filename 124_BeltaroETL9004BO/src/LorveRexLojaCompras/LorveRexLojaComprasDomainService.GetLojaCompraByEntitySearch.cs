/*
 * Runs a filtered, read-only query over purchase orders and returns each order as a LojaCompra
 * with its LojaCompraProduto items nested inside. The caller sends the filter as a serialized list
 * of EntitySearch conditions, which is turned into an Entity SQL predicate plus bound parameters
 * and applied to the LOJA_COMPRA set. Before any data work, an extra authorization check can run;
 * once it passes, the shared IsSecure flag is set so later calls on the same service instance skip
 * it. The result is a composed, deferred IQueryable, so no database work happens inside the method
 * itself. The SQL runs only when the returned query is enumerated.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    #region "Área: MGS" - "Menu:Loja Compras"

    #region Base Classes

    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization()]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services expose this query through HTTP POST instead
        /// of GET, so a long serialized filter travels in the request body rather than the URL. The
        /// two authorization attributes are applied to the operation by the framework, apart from
        /// the manual check inside the method.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCompraQueryCustomAuthorization()]
        [LojaCompraQueryCustomAuthorizationAuto()]
        public IQueryable<LojaCompra> GetLojaCompraByEntitySearch(string serializedEntitySearch)
        {
            // Once IsSecure is true, the whole manual check below is skipped, so the order
            // matters: the flag must only be set after a successful Authorize call.
            if (!IsSecure)
            {
                // The manual check runs when there is no authorization or service context, or when
                // the current operation is not one of the two names in the list. The operation
                // name is wrapped in commas so that only whole names match. For example,
                // "GetLojaCompraByEntitySearch" becomes ",GetLojaCompraByEntitySearch," and is
                // found. A name such as "LojaCompraByEntity" becomes ",LojaCompraByEntity," and is
                // not found, even though its text appears inside a listed name.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) ||
                    !",GetLojaCompraByEntitySearch,GetJsonLojaCompraByEntitySearch,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    // A new attribute instance is created and asked to authorize this service
                    // directly, because the attribute on the method is only applied by the
                    // framework for the operation being invoked.
                    var __authorizationResultAuto = new LojaCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the call with a DomainException carrying
                    // the attribute's message, before the filter is parsed or a query is built.
                    if (__authorizationResultAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(__authorizationResultAuto.ErrorMessage);
                    // This flag is set only after the check succeeds. Any later call on this
                    // service instance then takes the fast path at the IsSecure test.
                    IsSecure = true;
                }
            }
            // A null or empty string yields an empty condition list, which ends up as the "true"
            // predicate below, so every LOJA_COMPRA row is returned. Otherwise the string is
            // deserialized into the list of search conditions.
            List<EntitySearch> __listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The clause text and the parameter list are filled together by
            // GetEntityQueryExpression. Each parameter name used in the clause must have a
            // matching entry in this list, or the later Where call cannot bind it.
            String __whereClause = String.Empty;
            List<ObjectParameter> __listObjectParameter = new List<ObjectParameter>();
            // The condition list is rewritten against the LojaCompra type before it is turned into
            // a clause, and the returned list replaces the original.
            __listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(__listEntitySearch, typeof(LojaCompra), true);
            // "it" is the default alias that ObjectQuery.Where uses for the current row in an
            // Entity SQL predicate, so the generated clause must reference the columns through it.
            ObjectContextExtensions.GetEntityQueryExpression(__listEntitySearch, ref __whereClause, __listObjectParameter, "", "it", 0);
            // With no conditions the clause stays empty, and an empty string cannot serve as a
            // Where predicate. "true" is a valid Entity SQL predicate that keeps every row.
            if (__whereClause.IsNullOrEmpty())
                __whereClause = "true";
            // The string-based Where filters LOJA_COMPRA with the generated clause and parameters,
            // and the select then projects each remaining row into a new LojaCompra. Because the
            // whole expression is composed on the ObjectContext, it is translated to one SQL
            // statement when enumerated rather than loading entities first.
            var query = from entity0 in this.ObjectContext.LOJA_COMPRA.Where(__whereClause, __listObjectParameter.ToArray())
                        select
                         new LojaCompra()
                         {
                             // Order header columns are copied one to one into the LojaCompra
                             // properties with the same meaning. No conversion or defaulting
                             // happens here, so a null column stays null in the result.
                             CodClifor = entity0.COD_CLIFOR,
                             CodigoClienteFornecedor = entity0.CODIGO_CLIENTE_FORNECEDOR,
                             CodigoFilialEntrega = entity0.CODIGO_FILIAL_ENTREGA,
                             CodigoFilialFranqueador = entity0.CODIGO_FILIAL_FRANQUEADOR,
                             ConfirmacaoFornecedor = entity0.CONFIRMACAO_FORNECEDOR,
                             DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                             DescCondPgto = entity0.DESC_COND_PGTO,
                             Desconto = entity0.DESCONTO,
                             DescPagamento = entity0.DESC_PAGAMENTO,
                             Emissao = entity0.EMISSAO,
                             Encargo = entity0.ENCARGO,
                             LxTipoCompra = entity0.LX_TIPO_COMPRA,
                             Pedido = entity0.PEDIDO,
                             PedidoFornecedor = entity0.PEDIDO_FORNECEDOR,
                             QtdeEntregar = entity0.QTDE_ENTREGAR,
                             QtdeEntregue = entity0.QTDE_ENTREGUE,
                             QtdeOriginal = entity0.QTDE_ORIGINAL,
                             QtdeParcelas = entity0.QTDE_PARCELAS,
                             StatusCompra = entity0.STATUS_COMPRA,
                             ValorEntregar = entity0.VALOR_ENTREGAR,
                             ValorEntregue = entity0.VALOR_ENTREGUE,
                             ValorOriginal = entity0.VALOR_ORIGINAL,
                             LojaCompraProdutoList = from entity1 in this.ObjectContext.LOJA_COMPRA_PRODUTO
                                                     where
                                                      entity1.PEDIDO == entity0.PEDIDO
                                                     select
                                                      new LojaCompraProduto()
                                                      {
                                                          // For each order, the nested query selects every
                                                          // LOJA_COMPRA_PRODUTO row whose PEDIDO equals the
                                                          // order's PEDIDO. For example, an order with PEDIDO
                                                          // 1001 receives all item rows with PEDIDO 1001, and
                                                          // an order without items gets an empty list. The
                                                          // item columns, including the numbered Ce and Co
                                                          // groups, are copied straight across without
                                                          // conversion. The search filter above applies only
                                                          // to the orders, not to their items.
                                                          Ce1 = entity1.CE1,
                                                          Ce10 = entity1.CE10,
                                                          Ce11 = entity1.CE11,
                                                          Ce12 = entity1.CE12,
                                                          Ce13 = entity1.CE13,
                                                          Ce14 = entity1.CE14,
                                                          Ce15 = entity1.CE15,
                                                          Ce16 = entity1.CE16,
                                                          Ce17 = entity1.CE17,
                                                          Ce18 = entity1.CE18,
                                                          Ce19 = entity1.CE19,
                                                          Ce2 = entity1.CE2,
                                                          Ce20 = entity1.CE20,
                                                          Ce21 = entity1.CE21,
                                                          Ce22 = entity1.CE22,
                                                          Ce23 = entity1.CE23,
                                                          Ce24 = entity1.CE24,
                                                          Ce25 = entity1.CE25,
                                                          Ce26 = entity1.CE26,
                                                          Ce27 = entity1.CE27,
                                                          Ce28 = entity1.CE28,
                                                          Ce29 = entity1.CE29,
                                                          Ce3 = entity1.CE3,
                                                          Ce30 = entity1.CE30,
                                                          Ce31 = entity1.CE31,
                                                          Ce32 = entity1.CE32,
                                                          Ce33 = entity1.CE33,
                                                          Ce34 = entity1.CE34,
                                                          Ce35 = entity1.CE35,
                                                          Ce36 = entity1.CE36,
                                                          Ce37 = entity1.CE37,
                                                          Ce38 = entity1.CE38,
                                                          Ce39 = entity1.CE39,
                                                          Ce4 = entity1.CE4,
                                                          Ce40 = entity1.CE40,
                                                          Ce41 = entity1.CE41,
                                                          Ce42 = entity1.CE42,
                                                          Ce43 = entity1.CE43,
                                                          Ce44 = entity1.CE44,
                                                          Ce45 = entity1.CE45,
                                                          Ce46 = entity1.CE46,
                                                          Ce47 = entity1.CE47,
                                                          Ce48 = entity1.CE48,
                                                          Ce5 = entity1.CE5,
                                                          Ce6 = entity1.CE6,
                                                          Ce7 = entity1.CE7,
                                                          Ce8 = entity1.CE8,
                                                          Ce9 = entity1.CE9,
                                                          Co1 = entity1.CO1,
                                                          Co10 = entity1.CO10,
                                                          Co11 = entity1.CO11,
                                                          Co12 = entity1.CO12,
                                                          Co13 = entity1.CO13,
                                                          Co14 = entity1.CO14,
                                                          Co15 = entity1.CO15,
                                                          Co16 = entity1.CO16,
                                                          Co17 = entity1.CO17,
                                                          Co18 = entity1.CO18,
                                                          Co19 = entity1.CO19,
                                                          Co2 = entity1.CO2,
                                                          Co20 = entity1.CO20,
                                                          Co21 = entity1.CO21,
                                                          Co22 = entity1.CO22,
                                                          Co23 = entity1.CO23,
                                                          Co24 = entity1.CO24,
                                                          Co25 = entity1.CO25,
                                                          Co26 = entity1.CO26,
                                                          Co27 = entity1.CO27,
                                                          Co28 = entity1.CO28,
                                                          Co29 = entity1.CO29,
                                                          Co3 = entity1.CO3,
                                                          Co30 = entity1.CO30,
                                                          Co31 = entity1.CO31,
                                                          Co32 = entity1.CO32,
                                                          Co33 = entity1.CO33,
                                                          Co34 = entity1.CO34,
                                                          Co35 = entity1.CO35,
                                                          Co36 = entity1.CO36,
                                                          Co37 = entity1.CO37,
                                                          Co38 = entity1.CO38,
                                                          Co39 = entity1.CO39,
                                                          Co4 = entity1.CO4,
                                                          Co40 = entity1.CO40,
                                                          Co41 = entity1.CO41,
                                                          Co42 = entity1.CO42,
                                                          Co43 = entity1.CO43,
                                                          Co44 = entity1.CO44,
                                                          Co45 = entity1.CO45,
                                                          Co46 = entity1.CO46,
                                                          Co47 = entity1.CO47,
                                                          Co48 = entity1.CO48,
                                                          Co5 = entity1.CO5,
                                                          Co6 = entity1.CO6,
                                                          Co7 = entity1.CO7,
                                                          Co8 = entity1.CO8,
                                                          Co9 = entity1.CO9,
                                                          CorProduto = entity1.COR_PRODUTO,
                                                          Custo1 = entity1.CUSTO1,
                                                          Custo2 = entity1.CUSTO2,
                                                          Custo3 = entity1.CUSTO3,
                                                          Custo4 = entity1.CUSTO4,
                                                          DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                          DescontoItem = entity1.DESCONTO_ITEM,
                                                          Entrega = entity1.ENTREGA,
                                                          ItemPedido = entity1.ITEM_PEDIDO,
                                                          Pedido = entity1.PEDIDO,
                                                          Produto = entity1.PRODUTO,
                                                          QtdeEntregar = entity1.QTDE_ENTREGAR,
                                                          QtdeEntregue = entity1.QTDE_ENTREGUE,
                                                          QtdeOriginal = entity1.QTDE_ORIGINAL,
                                                          ValorEntregar = entity1.VALOR_ENTREGAR,
                                                          ValorEntregue = entity1.VALOR_ENTREGUE,
                                                          ValorOriginal = entity1.VALOR_ORIGINAL
                                                      }
                         };
            // The query is returned unexecuted. Errors from a bad clause or an unbound parameter,
            // and the database round trip itself, happen when the framework or caller enumerates
            // it, possibly after adding its own operators.
            return query;
        }
        
        #endregion
    }
    #endregion

    #endregion

}
