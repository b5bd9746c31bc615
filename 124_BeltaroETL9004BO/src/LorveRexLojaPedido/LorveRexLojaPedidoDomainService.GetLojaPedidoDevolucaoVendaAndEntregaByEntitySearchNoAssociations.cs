/*
 * Exposes three read-only queries, over order returns, order sales and order deliveries, as
 * client-callable domain service operations. Each query method first checks authorization unless
 * the service is already marked secure, then turns a serialized list of search criteria into an
 * Entity SQL filter with parameters. It applies that filter to the matching table and projects
 * each row into a flat client type without associations. The sales and delivery queries also have
 * a Json-named entry point that only delegates to the main method. The IsSecure flag is shared, so
 * once any query passes its check, later queries on the same instance skip theirs.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;


    // Implements application logic using the POS9508 context.
    [EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLorveRexLojaPedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext {

		/// <summary>
		/// Returns a deferred query of order returns filtered by the serialized criteria; nothing
		/// hits the database until the caller enumerates or composes the result.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaPedidoDevolucaoQueryCustomAuthorization]
        [LojaPedidoDevolucaoQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoDevolucao> GetLojaPedidoDevolucaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			AuthorizationResult authorizationResult;
            // IsSecure is shared instance state: once any query on this service sets it, every
            // later query skips the authorization block entirely.
            if (!IsSecure)
            {
                // The explicit check runs when there is no operation context or when the current
                // operation is not one of the two listed names. Commas on both sides force a
                // whole-name match: an operation named GetLojaPedidoDevolucao becomes
                // ",GetLojaPedidoDevolucao," and is not found, whereas a bare substring search
                // would have matched it.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaPedidoDevolucaoByEntitySearchNoAssociations,GetJsonLojaPedidoDevolucaoByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
                {
                    // The Auto attribute is instantiated and invoked by hand, so the same rule
                    // applies when this method is called from other code as when it is the invoked
                    // operation; a result other than Allowed aborts with its error message.
                    authorizationResult = new LojaPedidoDevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

			// A null or empty argument gives an empty criteria list instead of reaching the
			// deserializer.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var textQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoDevolucao), true);
            // Fills textQuery and parameters by reference; "it" is the Entity SQL alias for the
            // current row that ObjectQuery builder methods expect, and the empty string and zero
            // are passed through as given.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref textQuery, parameters, "", "it", 0);
            // When the builder leaves the text empty, the predicate becomes the literal true, so
            // Where receives a valid expression that matches every row.
            if (textQuery.IsNullOrEmpty()) textQuery = "true";
            // The string-based Where runs on the ObjectQuery; the cast then switches to LINQ so
            // the projection can build the client type, and the projection copies only scalar
            // columns.
            var qr1 = (from entity0 in ((IQueryable<POS9508.EDM.LOJA_PEDIDO_DEVOLUCAO>)(ObjectContext.LOJA_PEDIDO_DEVOLUCAO.Where(textQuery, parameters.ToArray())))
                    select
                        new LojaPedidoDevolucao{
                            CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, DataVenda = entity0.DATA_VENDA, NfNumero = entity0.NF_NUMERO, Pedido = entity0.PEDIDO, SerieNf = entity0.SERIE_NF, Ticket = entity0.TICKET
                    });
            return qr1;
        }


		/// <summary>
		/// Json-named entry point with the same authorization attributes; its whole work is
		/// delegating to the main query below.
		/// </summary>
		[LojaPedidoVendaQueryCustomAuthorization]
        [LojaPedidoVendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPedidoVenda> GetJsonLojaPedidoVendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			return GetLojaPedidoVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }

		[LojaPedidoVendaQueryCustomAuthorizationAuto]
		[LojaPedidoVendaQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoVenda> GetLojaPedidoVendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			AuthorizationResult authorizationResult;
            if (!IsSecure)
            {
                // Same whole-name check as above, here for the two sales operation names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaPedidoVendaByEntitySearchNoAssociations,GetJsonLojaPedidoVendaByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
                {
                    authorizationResult = new LojaPedidoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var textQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoVenda), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref textQuery, parameters, "", "it", 0);
            if (textQuery.IsNullOrEmpty()) textQuery = "true";
            // Same filter pipeline as the returns query, applied to the sales table and projected
            // to its eight scalar columns.
            var qr1 = (from entity0 in ((IQueryable<POS9508.EDM.LOJA_PEDIDO_VENDA>)(ObjectContext.LOJA_PEDIDO_VENDA.Where(textQuery, parameters.ToArray())))
                    select
                        new LojaPedidoVenda{
                            CodigoFilial = entity0.CODIGO_FILIAL, CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataVenda = entity0.DATA_VENDA, Item = entity0.ITEM, ItemVenda = entity0.ITEM_VENDA, Pedido = entity0.PEDIDO, Ticket = entity0.TICKET
                    });
            return qr1;
        }
                

        [LojaPedidoEntregaQueryCustomAuthorization]
        [LojaPedidoEntregaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPedidoEntrega> GetJsonLojaPedidoEntregaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			// Delegates, so the IsSecure check and filtering below run exactly as for a direct
			// call.
			return GetLojaPedidoEntregaByEntitySearchNoAssociations(serializedEntitySearch);
        }

		[LojaPedidoEntregaQueryCustomAuthorizationAuto]
		[LojaPedidoEntregaQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoEntrega> GetLojaPedidoEntregaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			AuthorizationResult authorizationResult;
            if (!IsSecure)
            {
                // Same whole-name check, here for the two delivery operation names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaPedidoEntregaByEntitySearchNoAssociations,GetJsonLojaPedidoEntregaByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
                {
                    authorizationResult = new LojaPedidoEntregaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var textQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoEntrega), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref textQuery, parameters, "", "it", 0);
            if (textQuery.IsNullOrEmpty()) textQuery = "true";
            // The delivery projection copies ten scalar columns; like the others it stays
            // deferred, so filter errors in textQuery surface only when the result is executed.
            var qr1 = (from entity0 in ((IQueryable<POS9508.EDM.LOJA_PEDIDO_ENTREGA>)(ObjectContext.LOJA_PEDIDO_ENTREGA.Where(textQuery, parameters.ToArray())))
                    select
                        new LojaPedidoEntrega{
                            CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, DadosConsulta = entity0.DADOS_CONSULTA, DadosReserva = entity0.DADOS_RESERVA, Frete = entity0.FRETE, IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM, ItemEndereco = entity0.ITEM_ENDERECO, OpcaoEntrega = entity0.OPCAO_ENTREGA, Pedido = entity0.PEDIDO, SeqEntrega = entity0.SEQ_ENTREGA, ValorTotal = entity0.VALOR_TOTAL
                    });
            return qr1;
        }
		
		
    }
}
