/*
 * Filters shop order salesperson rows by a serialized list of search criteria and returns them as
 * LojaPedidoVendedor objects. The Json-named queries forward to the matching method without that
 * prefix, so the filtering logic lives in one place. The criteria string is deserialized, its
 * field names are mapped to data keys, and the result is turned into a parameterized Entity SQL
 * predicate that is applied with Where. The result stays an IQueryable, so the database is queried
 * only when it is enumerated.
 */
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    #region DomainService

    [LjEtlLojaPedidoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaPedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
    }

    #endregion

    #region QUERIES

    #region LojaPedidoVendedorQuery

    public partial class LjEtlLojaPedidoDomainService
    {
		
        /// <summary>
        /// Declared without side effects, although the method it forwards to declares
        /// HasSideEffects = true.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoVendedorQueryCustomAuthorization]
        public IQueryable<LojaPedidoVendedor> GetJsonLojaPedidoVendedorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			return GetLojaPedidoVendedorByEntitySearchNoAssociations(serializedEntitySearch);
		}

        [Query(HasSideEffects = true)]
        [LojaPedidoVendedorQueryCustomAuthorization]
        public IQueryable<LojaPedidoVendedor> GetLojaPedidoVendedorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region LojaPedidoVendedorManualCode

            // A null or empty string gives an empty criteria list, which means no filter.
            List<EntitySearch> entitySearches =
                serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryExpression = string.Empty;
            List<ObjectParameter> t_listaParametros = new List<ObjectParameter>();
            List<EntitySearch> t_searches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LojaPedidoVendedor), true);
            // Fills queryExpression and t_listaParametros together, so parameter names in the
            // expression match the supplied ObjectParameters; "it" is the row alias that
            // ObjectQuery builder methods use.
            ObjectContextExtensions.GetEntityQueryExpression(t_searches, ref queryExpression, t_listaParametros, string.Empty, "it", 0);

            // With no criteria the expression stays empty, and "true" keeps Where valid while
            // returning every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // The projection is part of the query, so the database is asked only for the mapped
            // columns.
            var result = from entity0 in ObjectContext.LOJA_PEDIDO_VENDEDOR.Where(queryExpression, t_listaParametros.ToArray()) 
						 select new LojaPedidoVendedor()
						{
							Ausente = entity0.AUSENTE,
							CodigoClienteFk = entity0.CODIGO_CLIENTE_FK,
							CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							IdVendedor = entity0.ID_VENDEDOR,
							Pedido = entity0.PEDIDO,
							TipoVendedor = entity0.TIPO_VENDEDOR,
							Vendedor = entity0.VENDEDOR
					};


            return result;

            #endregion
        }
    }

    #endregion
    #region LojaPedidoProdutoQuery

    public partial class LjEtlLojaPedidoDomainService
    {
		/// <summary>
		/// Forwards to the product query in the same way that the salesperson query does.
		/// </summary>
		[LojaPedidoProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPedidoProduto> GetJsonLojaPedidoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			return GetLojaPedidoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
		}
    }

    #endregion

    #endregion
}
