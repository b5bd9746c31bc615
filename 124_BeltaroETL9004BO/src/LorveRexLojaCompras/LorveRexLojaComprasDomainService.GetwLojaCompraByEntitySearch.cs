/*
 * Exposes a domain service query that turns a serialized list of search criteria from the client
 * into a filtered query over W_ETL_LOJA_COMPRA rows, shaping each row into a wLojaCompra with its
 * wLojaCompraProduto items nested inside. An instance runs the automatic authorization check at
 * most once, and only when the call did not arrive as one of the two listed operations; IsSecure
 * records a pass. The criteria are then deserialized, rewritten against the wLojaCompra type and
 * translated into a string predicate with named parameters, which is applied to the entity set.
 * The projected query then goes through a business filter and the OnSearching hook, both of which
 * receive it by ref and may replace it. Nothing touches the database here, because the returned
 * IQueryable is deferred until it is enumerated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    #region CustomAuthorization
    /// <summary>
    /// Authorization attribute placed on the query method; it overrides the automatic base
    /// attribute and returns Allowed whatever the domain service or caller.
    /// </summary>
    public class wLojaCompraQueryCustomAuthorizationAttribute : wLojaCompraQueryCustomAuthorizationAutoAttribute
    {
        /// <summary>
        /// The domainService argument is not inspected, so this attribute on its own never denies a
        /// call.
        /// </summary>
        public override AuthorizationResult IsAuthorized(DomainService domainService)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    // A implementação do DomainService está na classe parcial
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Métodos (Query) para Domínio wLojaCompra
        /// <summary>
        /// HasSideEffects = true makes the RIA Services client send this query as an HTTP POST
        /// rather than a GET, so long serialized criteria travel in the request body instead of the
        /// URL.
        /// </summary>
        [wLojaCompraQueryCustomAuthorization]
        [wLojaCompraQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<wLojaCompra> GetwLojaCompraByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure is instance state: once a check below has passed, later calls on the same
            // service instance skip the manual authorization entirely.
            if (!IsSecure)
            {
                // The names are wrapped in commas so only an exact operation name matches; for
                // example ",GetwLojaCompraByEntitySearch," is found, but an operation named
                // "wLojaCompra" would look for ",wLojaCompra," and miss. A missing context or an
                // unlisted operation means the method is being called from other code, so the
                // check runs here instead.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetwLojaCompraByEntitySearch,GetJsonwLojaCompraByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // A fresh instance of the automatic attribute is built because no framework
                    // pipeline evaluates the method's attributes on this path.
                    wLojaCompraQueryCustomAuthorizationAutoAttribute authorization = new wLojaCompraQueryCustomAuthorizationAutoAttribute();
                    // Authorize is given this service, so the decision can use its
                    // AuthorizationContext and ServiceContext.
                    AuthorizationResult authResult = authorization.Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        // A denial stops the query with the attribute's own message and leaves
                        // IsSecure false, so the next call on this instance checks again.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // Set only after an Allowed result, which keeps a failed check from being
                    // cached.
                    this.IsSecure = true;
                }
            }

            // Retorna a deserialização da expressão do EntitySearch
            List<EntitySearch> result =
                serializedEntitySearch.IsNullOrEmpty()
                ?
                    new List<EntitySearch>()
                :
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Constrói expressão de query LINQ do EntitySearch enviado pelo cliente
            var queryExpression = string.Empty;
            // Filled by GetEntityQueryExpression alongside the expression string; the string names
            // these parameters, so both must be passed to Where together.
            var queryParameters = new List<ObjectParameter>();
            // Criteria are rewritten against the wLojaCompra type into a new list; the unmodified
            // list in result is the one later handed to the business filter and OnSearching.
            List<EntitySearch> modifiedResult = EntitySearch.ReplaceFieldToFilterDataKey(result, typeof(wLojaCompra), true);
            // "it" is the alias that string predicates on an ObjectQuery use for the current row,
            // so each generated condition refers to it.it.SomeField; queryExpression is passed by
            // ref because the helper builds the text in place, starting from an empty string with
            // index 0.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(modifiedResult, ref queryExpression, queryParameters, "", "it" /* parameter name */, 0);
            // An empty expression occurs when there are no criteria, for example when
            // serializedEntitySearch is null or "" and the list is empty.
            if (queryExpression.IsNullOrEmpty())
            {
                // "true" keeps every row, so a search with no criteria returns the whole set,
                // still subject to the filters below.
                queryExpression = "true"; // Default
            }
            // This is the Entity SQL builder overload of Where taking a string and ObjectParameter
            // array, not the LINQ lambda Where; an expression referring to a parameter missing
            // from the array fails when the query runs.
            var queryResult = this.ObjectContext.W_ETL_LOJA_COMPRA.Where(queryExpression, queryParameters.ToArray());

            // Select para construir novo domínio
            IQueryable<wLojaCompra> result1 = from entity0 in queryResult
                                              where entity0.QTDE_ENTREGAR > 0
                                              select new wLojaCompra()
                                              {
                                                  // Only orders with QTDE_ENTREGAR greater than zero
                                                  // are shaped here; an order with QTDE_ENTREGAR of 0
                                                  // is dropped even if it matched the criteria.
                                                  // TabelaRep is the constant "COMPRAS" and FiltroRep
                                                  // repeats PEDIDO on every row.
                                                  CodClifor = entity0.COD_CLIFOR,
                                                  CodigoClienteFornecedor = entity0.CODIGO_CLIENTE_FORNECEDOR,
                                                  CodigoFilial = entity0.CODIGO_FILIAL,
                                                  CodigoFilialEntrega = entity0.CODIGO_FILIAL_ENTREGA,
                                                  CodigoFilialFranqueador = entity0.CODIGO_FILIAL_FRANQUEADOR,
                                                  ConfirmacaoFornecedor = entity0.CONFIRMACAO_FORNECEDOR,
                                                  DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                  Desconto = entity0.DESCONTO,
                                                  DescPagamento = entity0.DESC_PAGAMENTO,
                                                  Emissao = entity0.EMISSAO,
                                                  Empresa = entity0.EMPRESA,
                                                  Encargo = entity0.ENCARGO,
                                                  LxTipoCompra = entity0.LX_TIPO_COMPRA,
                                                  Pedido = entity0.PEDIDO,
                                                  PedidoFornecedor = entity0.PEDIDO_FORNECEDOR,
                                                  QtdeEntregar = entity0.QTDE_ENTREGAR,
                                                  QtdeOriginal = entity0.QTDE_ORIGINAL,
                                                  QtdeParcelas = entity0.QTDE_PARCELAS,
                                                  ValorEntregar = entity0.VALOR_ENTREGAR,
                                                  ValorOriginal = entity0.VALOR_ORIGINAL,
                                                  TabelaRep = "COMPRAS",
                                                  FiltroRep = entity0.PEDIDO,
                                                  wLojaCompraProdutoList = from entity1 in this.ObjectContext.W_ETL_LOJA_COMPRA_PRODUTO
                                                                           where entity1.PEDIDO == entity0.PEDIDO
                                                                           select new wLojaCompraProduto()
                                                                           {
                                                                               // Items are correlated to their order by PEDIDO
                                                                               // alone and are not limited by QTDE_ENTREGAR or by
                                                                               // the search criteria, so an order passing the
                                                                               // filter brings all of its item rows; the subquery
                                                                               // is translated together with the outer projection
                                                                               // when enumerated.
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
                                                                               CodigoFilial = entity1.CODIGO_FILIAL,
                                                                               CorProduto = entity1.COR_PRODUTO,
                                                                               Custo1 = entity1.CUSTO1,
                                                                               Custo2 = entity1.CUSTO2,
                                                                               Custo3 = entity1.CUSTO3,
                                                                               Custo4 = entity1.CUSTO4,
                                                                               DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                                               DescontoItem = entity1.DESCONTO_ITEM,
                                                                               Empresa = entity1.EMPRESA,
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
            // The query is passed by ref so the business filter can wrap or replace it; it
            // receives the original criteria list rather than the rewritten one.
            SetwLojaCompraBusinessFilter(ref result1, result);

            // Código do usuário antes de retornar
            wLojaCompra.OnSearching(ref result1, false, result);

            // The query is still unexecuted; the caller or the domain service framework can
            // compose sorting or paging onto it before it reaches the database.
            return result1;
        }
        #endregion
    }
}
