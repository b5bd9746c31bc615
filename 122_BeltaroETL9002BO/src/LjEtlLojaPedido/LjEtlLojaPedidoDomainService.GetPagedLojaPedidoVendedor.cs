/*
 * Serves paged, filtered reads of store order–salesperson rows, plus a client-callable wrapper for
 * store order–product rows. Each client-facing GetJson method passes its arguments straight to the
 * matching GetPaged method, which holds the query logic. The salesperson query turns a serialized
 * list of search criteria into a filter string with parameters, applies it to the
 * LOJA_PEDIDO_VENDEDOR set, sorts, projects into LojaPedidoVendedor objects and cuts out one page.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Transactions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9502.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region LojaPedidoVendedor

        /// <summary>
        /// This method will call <see cref="GetPagedLojaPedidoVendedor"/>
        /// GetPagedLojaPedidoVendedor is defined as Query(HasSideEffects=true)
        /// in order to return IQueryable.
        /// GetJsonPagedLojaPedidoVendedor is defined as Query(HasSideEffects=false)
        /// in order to be called from client.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoVendedorQueryCustomAuthorization]
        public IQueryable<LojaPedidoVendedor> GetJsonPagedLojaPedidoVendedor(string serializedEntitySearch, int skip, int take)
        {
            // The call passes the arguments through unchanged. Only the Query attributes differ
            // between the two methods.
            return GetPagedLojaPedidoVendedor(serializedEntitySearch, skip, take);
        }

        [LojaPedidoVendedorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoVendedor> GetPagedLojaPedidoVendedor(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty search string gives an empty criteria list, so the query applies no
            // filter and returns every row.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> listOfObjectParameter = new List<ObjectParameter>();

            // The criteria are rewritten against the LojaPedidoVendedor type before they are
            // turned into a filter. The filter is built from this rewritten list, not the
            // deserialized one.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaPedidoVendedor), true);
            // The filter text is filled in through the ref argument, and each value it refers to
            // is added as an ObjectParameter to the list.
            entitySearchList.GetEntityQueryExpression(ref filter, listOfObjectParameter);

        	// With no criteria the filter stays empty, and "true" makes Where accept every row.
        	filter = filter.IsNullOrEmpty() ? "true" : filter;
            
        	// The four-column sort gives Skip and Take a fixed row order, and LINQ to Entities
        	// needs an OrderBy before Skip. For example, skip=20 and take=10 return rows 21 to 30
        	// of the sorted set.
        	var query = ObjectContext.LOJA_PEDIDO_VENDEDOR.Where(filter, listOfObjectParameter.ToArray()).
						OrderBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM).
						ThenBy(entity0 => entity0.ID_VENDEDOR).
						ThenBy(entity0 => entity0.PEDIDO).
						ThenBy(entity0 => entity0.VENDEDOR).
            
        				Select(entity0 => new LojaPedidoVendedor()
						{
							Ausente = entity0.AUSENTE,
							CodigoClienteFk = entity0.CODIGO_CLIENTE_FK,
							CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							IdVendedor = entity0.ID_VENDEDOR,
							Pedido = entity0.PEDIDO,
							TipoVendedor = entity0.TIPO_VENDEDOR,
							Vendedor = entity0.VENDEDOR,
						}).Skip(skip).Take(take);

            // The query is deferred, so it runs against ObjectContext only when the caller
            // enumerates it.
            return query;
        }

        #endregion LojaPedidoVendedor


        #region LojaPedidoProduto

        /// <summary>
        /// This method will call <see cref="GetPagedLojaPedidoProduto"/>
        /// GetPagedLojaPedidoProduto is defined as Query(HasSideEffects=true)
        /// in order to return IQueryable.
        /// GetJsonPagedLojaPedidoProduto is defined as Query(HasSideEffects=false)
        /// in order to be called from client.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoProdutoQueryCustomAuthorization]
        public IQueryable<LojaPedidoProduto> GetJsonPagedLojaPedidoProduto(string serializedEntitySearch, int skip, int take)
        {
            // The call passes the arguments through unchanged.
            return GetPagedLojaPedidoProduto(serializedEntitySearch, skip, take);
        }
        #endregion LojaPedidoProduto
    }
}
