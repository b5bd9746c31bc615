/*
 * Exposes read-only queries over order headers and order items. Each query turns a serialized list
 * of EntitySearch filters into an Entity SQL where clause and projects the matching rows into
 * client-facing entities. Every public operation comes as a pair: a GetJson entry point that only
 * forwards its argument, and a Get method that does the work. The Get methods run an inline
 * authorization check at most once per service instance, using the shared IsSecure flag. After
 * that they build the filter and return a composable IQueryable, so no rows are read until the
 * query is enumerated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    [EnableClientAccess()]
    /* SAHF - permissões do DomainService - begin */
    [LjEtlUnicoVitrinePedidoDomainServiceCustomAuthorization()]
    /* SAHF - permissões do DomainService - end */
    [DomainIdentifier("ProcessorOverviewLjEtlUnicoVitrinePedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        // Indica se a segurança do serviço de domínio já foi processada
        /// <summary>
        /// Gets or sets if the DomainService is secure
        /// </summary> 
        public bool IsSecure { get; set; }

		/// <summary>
		/// Same authorization attributes as its target, but with HasSideEffects = false, so RIA
		/// Services can call this entry point with GET while the target requires POST.
		/// </summary>
		[WEtlUnicoVitrinePedidoItemQueryCustomAuthorization]
		[WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<WEtlUnicoVitrinePedidoItem> GetJsonWEtlUnicoVitrinePedidoItemByEntitySearch(string serializedEntitySearch)
        {
            // Forwards the raw string unchanged, so filtering and the inline authorization check
            // happen only in the target method.
            return this.GetWEtlUnicoVitrinePedidoItemByEntitySearch(serializedEntitySearch);
        } // GetJsonWEtlUnicoVitrinePedidoItemByEntitySearch

		/// <summary>
		/// Builds the order-item query; the returned IQueryable can still be composed with paging
		/// or sorting before it runs.
		/// </summary>
		[WEtlUnicoVitrinePedidoItemQueryCustomAuthorization]
		[WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlUnicoVitrinePedidoItem> GetWEtlUnicoVitrinePedidoItemByEntitySearch(string serializedEntitySearch)
        {
            // Implementação do mecanismo de segurança do DomainService
            // Invoca a lógica de segurança (Custom Authorization) caso não seja acesso para contagem e a segurança ainda não tenha sido checada (IsSecure) e o recurso lancar AuthorizationResult diferente de Allowed (Custom Authorization falhou)
            if ((!this.IsSecure) && !((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && ((",GetWEtlUnicoVitrinePedidoItemByEntitySearch,GetJsonWEtlUnicoVitrinePedidoItemByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
            // Executa Custom Authorization de domain service, se tiver algum atributo
                var authorizationResul = new WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);

			    // Any result other than Allowed stops the query before any filter is parsed or any
			    // query is built.
			    if (authorizationResul != AuthorizationResult.Allowed)
			    {
				    throw new DomainException(authorizationResul.ErrorMessage);
			    }

                // Set only after a successful check, so later queries on the same service instance
                // skip the inline check.
                this.IsSecure = true;
            }

           
            // When the serialized text is empty, the query runs with an empty filter list instead
            // of trying to deserialize it.
            var searchParameters = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string queryWhere = string.Empty;
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();
            // The rewritten list, not searchParameters, feeds the where clause; it is mapped
            // against the item type.
            List<EntitySearch> filterDataKeyClausesList = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedidoItem), true);
            // Fills queryWhere by reference and appends the matching ObjectParameters to
            // sqlParameters; the two must stay paired, since the clause text refers to those
            // parameters.
            this.ObjectContext.GetEntityQueryExpression(filterDataKeyClausesList, ref queryWhere, sqlParameters);
            if (queryWhere.IsNullOrEmpty())
            {
                // With no filters, the Entity SQL predicate "true" lets Where return every row
                // instead of failing on an empty predicate.
                queryWhere = "true";
            }
            // The string overload of Where treats queryWhere as Entity SQL and binds sqlParameters
            // to it.
            var objectQuery = this.ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO_ITEM.Where(queryWhere, sqlParameters.ToArray());

            // The projection stays inside the query, so only the mapped columns are selected when
            // it runs.
            var sahfQuery = from entity in objectQuery
                            select new WEtlUnicoVitrinePedidoItem()
                            {
                                // The cast on Desconto matches the nullable decimal property, so
                                // the mapping compiles in the projection.
                                CodigoBarra = entity.CODIGO_BARRA,
                                CodigoFilial = entity.CODIGO_FILIAL,
                                DataVenda = entity.DATA_VENDA,
                                Desconto = (decimal?)entity.DESCONTO,
                                IdPedido = entity.ID_PEDIDO,
                                IdPedidoItem = entity.ID_PEDIDO_ITEM,
                                PrecoUnitario = entity.PRECO_UNITARIO,
                                Qtde = entity.QTDE,
                                Ticket = entity.TICKET,
                                Vendedor = entity.VENDEDOR,
                            };

            // Unlike the header query, this result goes back without a business filter or an
            // OnSearching hook.
            return sahfQuery;
        } // GetWEtlUnicoVitrinePedidoItemByEntitySearch

		/// <summary>
		/// Forwarding entry point for header searches, allowed over GET.
		/// </summary>
		[WEtlUnicoVitrinePedidoQueryCustomAuthorization]
		[WEtlUnicoVitrinePedidoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<WEtlUnicoVitrinePedido> GetJsonWEtlUnicoVitrinePedidoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Returns the target's query unchanged.
            return this.GetWEtlUnicoVitrinePedidoByEntitySearchNoAssociations(serializedEntitySearch);
        } // GetJsonWEtlUnicoVitrinePedidoByEntitySearchNoAssociations

		/// <summary>
		/// The header query marked HasSideEffects = true, so it is invoked with POST.
		/// </summary>
		[Query(HasSideEffects = true)]
		[WEtlUnicoVitrinePedidoQueryCustomAuthorization]
		[WEtlUnicoVitrinePedidoQueryCustomAuthorizationAuto]
        public IQueryable<WEtlUnicoVitrinePedido> GetWEtlUnicoVitrinePedidoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Implementação do mecanismo de segurança do DomainService
            // Invoca a lógica de segurança (Custom Authorization) caso não seja acesso para contagem e a segurança ainda não tenha sido checada (IsSecure) e o recurso lancar AuthorizationResult diferente de Allowed (Custom Authorization falhou)
            if ((!this.IsSecure) && !((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && ((",GetWEtlUnicoVitrinePedidoByEntitySearchNoAssociations,GetJsonWEtlUnicoVitrinePedidoByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
            // Executa Custom Authorization de domain service, se tiver algum atributo
                var authorizationResul = new WEtlUnicoVitrinePedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);

			    // Same failure rule as the item query: throw with the authorization error message.
			    if (authorizationResul != AuthorizationResult.Allowed)
			    {
				    throw new DomainException(authorizationResul.ErrorMessage);
			    }

                // Shares the IsSecure flag with the item query, so a successful check here also
                // skips the item query's inline check on this instance.
                this.IsSecure = true;
            }

           
            var searchParameters = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string queryWhere = string.Empty;
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();
            // Maps the filters against the header type rather than the item type.
            List<EntitySearch> filterDataKeyClausesList = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedido), true);
            this.ObjectContext.GetEntityQueryExpression(filterDataKeyClausesList, ref queryWhere, sqlParameters);
            if (queryWhere.IsNullOrEmpty())
            {
                // Matches all headers when no filter clause was produced.
                queryWhere = "true";
            }
            var objectQuery = this.ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO.Where(queryWhere, sqlParameters.ToArray());

            var sahfQuery = from entity in objectQuery
                            select new WEtlUnicoVitrinePedido()
                            {
                                // FiltroRep joins the key columns with {#}. For ID_PEDIDO 42 and
                                // CODIGO_FILIAL "001" it yields
                                // "ID_PEDIDO=42{#}CODIGO_FILIAL=001". Trim is needed because
                                // StringConvert turns into SQL STR, which right-pads numbers to a
                                // fixed width with leading spaces.
                                Cancelado = entity.CANCELADO,
                                CodigoCliente = entity.CODIGO_CLIENTE,
                                CodigoFilial = entity.CODIGO_FILIAL,
                                Confirmado = entity.CONFIRMADO,
                                DataVenda = entity.DATA_VENDA,
                                DescontoLoja = entity.DESCONTO_LOJA,
                                Frete = (decimal?)entity.FRETE,
                                IdPedido = entity.ID_PEDIDO,
                                Nsu = entity.NSU,
                                Pedido = entity.PEDIDO,
                                Ticket = entity.TICKET,
                                ValorOriginalPedido = entity.VALOR_ORIGINAL_PEDIDO,
                                FiltroRep = (((("ID_PEDIDO=" + SqlFunctions.StringConvert((decimal?)entity.ID_PEDIDO).Trim()) + "{#}CODIGO_FILIAL=") + entity.CODIGO_FILIAL) + ""),
                                TabelaRep = "UNICO_VITRINE_PEDIDO",
                            };

            // Both hooks take the query by reference, so each can replace it. The business filter
            // runs first, and both see the original searchParameters rather than the rewritten
            // list.
            this.SetWEtlUnicoVitrinePedidoBusinessFilter(ref sahfQuery, searchParameters);
            // The true argument and the parameters are passed as given. Whatever query this hook
            // leaves in sahfQuery is the one returned.
            WEtlUnicoVitrinePedido.OnSearching(ref sahfQuery, true, searchParameters);
            return sahfQuery;
        } // GetWEtlUnicoVitrinePedidoByEntitySearchNoAssociations

		/// <summary>
		/// Forwarding entry point for item searches without associations, allowed over GET.
		/// </summary>
		[WEtlUnicoVitrinePedidoItemQueryCustomAuthorization]
		[WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<WEtlUnicoVitrinePedidoItem> GetJsonWEtlUnicoVitrinePedidoItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to GetWEtlUnicoVitrinePedidoItemByEntitySearchNoAssociations and returns
            // its query without change.
            return this.GetWEtlUnicoVitrinePedidoItemByEntitySearchNoAssociations(serializedEntitySearch);
        } // GetJsonWEtlUnicoVitrinePedidoItemByEntitySearchNoAssociations
    } // LjEtlUnicoVitrinePedidoDomainService
}
