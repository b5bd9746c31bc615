/*
 * Serves filtered counts and pages of purchase-order data to domain service clients. Each method
 * deserializes a list of EntitySearch filters and maps them onto an entity type. It builds an
 * Entity SQL predicate over the alias "it", using "true" when no predicate is produced, and runs
 * it against an ObjectContext set. The paged query also orders rows, keeps only rows with a
 * positive quantity to deliver, and projects them into wLojaCompra. It then applies a business
 * filter, pages with Skip and Take, and hands the result to wLojaCompra.OnSearching; the Json
 * methods only delegate to the paged ones.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Domain service exposing the entities.
    /// </summary>	
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Gets int result count.
        /// </summary>
        /// <param name="serializedEntitySearch">
        ///	Search string
        /// </param>
        /// <returns>
        /// Queried entity count.
        /// </returns>
        [Invoke(HasSideEffects = true)]
        [LojaCompraQueryCustomAuthorization]
        [LojaCompraQueryCustomAuthorizationAuto]
        public int GetLojaCompraCounting(string serializedEntitySearch)
        {
            // A null or empty search string gives an empty filter list instead of being
            // deserialized.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var queryString = string.Empty;
            var queryParams = new List<ObjectParameter>();
            // Filters are mapped against the LojaCompra type, and the expression builder then
            // fills queryString and queryParams in place, with "it" as the row alias in the
            // predicate.
            var filterWithDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaCompra), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterWithDataKey, ref queryString, queryParams, string.Empty, "it");
            // With no filters the builder leaves the string empty, so "true" keeps the Where call
            // valid and every row is counted.
            if (queryString.IsNullOrEmpty())
            {
                queryString = "true";
            }

            // Each row is projected to the constant 1 before Count, so the result is the number of
            // rows that match the predicate.
            return this.ObjectContext.LOJA_COMPRA.Where(queryString, queryParams.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Gets int result count.
        /// </summary>
        /// <param name="serializedEntitySearch">
        ///	Search string
        /// </param>
        /// <returns>
        /// Queried entity count.
        /// </returns>
        [Invoke(HasSideEffects = true)]
        [LojaCompraProdutoQueryCustomAuthorization]
        [LojaCompraProdutoQueryCustomAuthorizationAuto]
        public int GetLojaCompraProdutoCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var queryString = string.Empty;
            var queryParams = new List<ObjectParameter>();
            // Same steps as the LojaCompra count, but filters are mapped against LojaCompraProduto
            // and counted over LOJA_COMPRA_PRODUTO.
            var filterWithDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaCompraProduto), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterWithDataKey, ref queryString, queryParams, string.Empty, "it");
            if (queryString.IsNullOrEmpty())
            {
                queryString = "true";
            }

            return this.ObjectContext.LOJA_COMPRA_PRODUTO.Where(queryString, queryParams.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// This entry point carries the same authorization attributes and just delegates, so its
        /// filtering and paging match GetPagedwLojaCompra.
        /// </summary>
        [wLojaCompraQueryCustomAuthorizationAuto]
        [wLojaCompraQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<wLojaCompra> GetJsonPagedwLojaCompra(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedwLojaCompra(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Gets entity collection.
        /// </summary>
        /// <param name="serializedEntitySearch">
        ///	Search string
        /// </param>
        /// <param name="skip">
        /// Number of entity that should be skipped before returning first entity
        /// </param>
        /// <param name="take">
        ///	Max number of queried entity at once.
        /// </param>
        /// <returns>
        /// Queried entity collection.
        /// </returns>
        [QueryAttribute(HasSideEffects = true)]
        [wLojaCompraQueryCustomAuthorization]
        [wLojaCompraQueryCustomAuthorizationAuto]
        public IQueryable<wLojaCompra> GetPagedwLojaCompra(string serializedEntitySearch, int skip, int take)
        {
            // The manual check runs when IsSecure is false and the context or operation is
            // missing, or the operation is neither paged entry point. Wrapping both the list and
            // the name in commas forces a whole-name match: "GetPagedwLojaCompra" becomes
            // ",GetPagedwLojaCompra,", which is found, but "PagedwLojaCompra" becomes
            // ",PagedwLojaCompra,", which is not.
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedwLojaCompra,GetJsonPagedwLojaCompra,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
            {
                var result = new wLojaCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query with a DomainException
                    // carrying the attribute's message.
                    throw new DomainException(result.ErrorMessage);
                }

                // Once set, IsSecure makes later calls on this instance skip the manual check.
                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var queryString = string.Empty;
            var queryParams = new List<ObjectParameter>();
            var filterWithDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(wLojaCompra), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterWithDataKey, ref queryString, queryParams, string.Empty, "it");
            if (queryString.IsNullOrEmpty())
            {
                queryString = "true";
            }

            // Rows are ordered by branch, delivery branch, issue date, company and order before
            // paging. Rows with QTDE_ENTREGAR of zero or less are dropped. Each remaining row gets
            // TabelaRep "COMPRAS" and FiltroRep equal to its PEDIDO.
            var queryResult = this.ObjectContext.W_ETL_LOJA_COMPRA.Where(queryString, queryParams.ToArray()).OrderBy(entity => entity.CODIGO_FILIAL).ThenBy(
				entity => entity.CODIGO_FILIAL_ENTREGA).ThenBy(
				entity => entity.EMISSAO).ThenBy(
				entity => entity.EMPRESA).ThenBy(
				entity => entity.PEDIDO).Where(
				entity0 => (entity0.QTDE_ENTREGAR > 0)).Select(
				entity0 => new Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra() 
					{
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
						FiltroRep = entity0.PEDIDO
					});

            // The business filter runs before Skip and Take, so pages count only the rows it
            // keeps. It receives the query by reference and may replace it.
            this.SetwLojaCompraBusinessFilter(ref queryResult, entitySearch);
            // For example, skip 20 and take 10 return rows 21 to 30 of the ordered, filtered
            // result.
            queryResult = queryResult.Skip(skip).Take(take);
			// OnSearching gets the already paged query by reference, together with the original
			// filter list, and may replace the query before it is returned.
			Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra.OnSearching(ref queryResult, true, entitySearch);
            return queryResult;
        }

        [wLojaCompraProdutoQueryCustomAuthorizationAuto]
        [wLojaCompraProdutoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<wLojaCompraProduto> GetJsonPagedwLojaCompraProduto(string serializedEntitySearch, int skip, int take)
        {
            // Delegates with the same arguments, so this entry point pages exactly like
            // GetPagedwLojaCompraProduto.
            return this.GetPagedwLojaCompraProduto(serializedEntitySearch, skip, take);
        }
    }
}
