/*
 * Exposes filtered, flat queries over the sale-item and payment rows of an order. Each query
 * method deserializes a list of search criteria from a string and builds an Entity SQL predicate
 * with typed parameters from it. It applies that predicate to the table's ObjectQuery and projects
 * each row into a DTO holding scalar columns only. The result stays a deferred IQueryable, so
 * filtering and projection run in the database when the caller enumerates. The Json-prefixed
 * methods carry HasSideEffects false and delegate to a matching query, so the same data can be
 * requested without POST.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido {
    // Implements application logic using the POS9502 context.
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext {

        #region Extensões
        //===========================================================================
        [LojaPedidoVendaQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaPedidoVenda> GetLojaPedidoVendaByEntitySearchNoAssociations(string serializedEntitySearch) {
            // A null or empty string yields an empty criteria list instead of reaching the
            // deserializer.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string sql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Criteria are rewritten against LojaPedidoVenda first; only this returned list, not
            // the input, feeds the predicate.
            List<EntitySearch> entitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoVenda), true);
            // Fills sql by reference and adds the matching ObjectParameter entries, so text and
            // parameters always come from the same call.
            entitySearchAux.GetEntityQueryExpression(ref sql, parameters, string.Empty);
            // When no predicate text was produced, the Entity SQL literal true keeps Where valid
            // and every row matches.
            if (sql.IsNullOrEmpty())
                sql = "true";
            // Only composes the query; nothing runs against the database yet.
            ObjectQuery<Beltaro.POS9502.EDM.LOJA_PEDIDO_VENDA> set = this.ObjectContext.LOJA_PEDIDO_VENDA.Where(sql, parameters.ToArray());
    
            // Maps only scalar columns, so no related entities load; a new table column reaches
            // the client only if it is added here.
            IQueryable<LojaPedidoVenda> mapped = from entity0 in set 
							select new LojaPedidoVenda() {
								CodigoFilial = entity0.CODIGO_FILIAL, 
								CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, 
								DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
								DataVenda = entity0.DATA_VENDA, 
								Item = entity0.ITEM, 
								ItemVenda = entity0.ITEM_VENDA, 
								Pedido = entity0.PEDIDO, 
								Ticket = entity0.TICKET
							};
    
            // Returned unenumerated so the domain service can compose further query operators
            // before execution.
            return mapped;
        }

		#endregion


        #region Extensões
        //===========================================================================
        
        [LojaPedidoPgtoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaPedidoPgto> GetJsonLojaPedidoPgtoByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Passes the string unchanged; the result equals the POST-style query and only the
            // attribute differs.
            return this.GetLojaPedidoPgtoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        //===========================================================================
        [LojaPedidoPgtoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaPedidoPgto> GetLojaPedidoPgtoByEntitySearchNoAssociations(string serializedEntitySearch) {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string sql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Same steps as the sale query, with the criteria mapped to LojaPedidoPgto.
            List<EntitySearch> entitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoPgto), true);
            entitySearchAux.GetEntityQueryExpression(ref sql, parameters, string.Empty);
            if (sql.IsNullOrEmpty())
                sql = "true";
            // An empty predicate was replaced by true above, so an empty search returns all
            // payment rows.
            ObjectQuery<Beltaro.POS9502.EDM.LOJA_PEDIDO_PGTO> set = this.ObjectContext.LOJA_PEDIDO_PGTO.Where(sql, parameters.ToArray());
    
            // Copies each payment column one to one; the field list must stay in step with the
            // entity.
            IQueryable<LojaPedidoPgto> mapped = from entity0 in set 
							select new LojaPedidoPgto() {
								Agencia = entity0.AGENCIA, 
								Banco = entity0.BANCO, 
								ChequeCartao = entity0.CHEQUE_CARTAO, 
								ChequeDigito = entity0.CHEQUE_DIGITO, 
								CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA, 
								CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, 
								ContaCorrente = entity0.CONTA_CORRENTE, 
								Cotacao = entity0.COTACAO, 
								DataHoraTef = entity0.DATA_HORA_TEF, 
								DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
								IdPlanoFinanciamento = entity0.ID_PLANO_FINANCIAMENTO, 
								LxMetodoPgto = entity0.LX_METODO_PGTO, 
								Moeda = entity0.MOEDA, 
								NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO, 
								NumeroTitulo = entity0.NUMERO_TITULO, 
								Parcela = entity0.PARCELA, 
								ParcelasCartao = entity0.PARCELAS_CARTAO, 
								Pedido = entity0.PEDIDO, 
								TipoPgtoFk = entity0.TIPO_PGTO_FK, 
								Troco = entity0.TROCO, 
								Valor = entity0.VALOR, 
								ValorCancelado = entity0.VALOR_CANCELADO, 
								ValorMoeda = entity0.VALOR_MOEDA, 
								ValorParcelaFinanc = entity0.VALOR_PARCELA_FINANC, 
								ValorTac = entity0.VALOR_TAC, 
								Vencimento = entity0.VENCIMENTO
							};
    
            return mapped;
        }

		#endregion


        #region Extensões
        //===========================================================================
        
        [LojaPedidoDevolucaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaPedidoDevolucao> GetJsonLojaPedidoDevolucaoByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Delegates with the criteria string unchanged, keeping this method free of side
            // effects.
            return this.GetLojaPedidoDevolucaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

		#endregion
    }
}
