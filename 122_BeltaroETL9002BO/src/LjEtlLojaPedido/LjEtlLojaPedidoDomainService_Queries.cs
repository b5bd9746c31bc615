/*
 * Paged, filtered reads of the LOJA_PEDIDO_VENDA and LOJA_PEDIDO_PGTO sets of the POS9502 object
 * context, exposed as domain service queries. Each paged query turns a serialized list of
 * EntitySearch filters into an Entity SQL predicate plus ObjectParameters, applies it with
 * ObjectQuery.Where, orders by fixed columns, projects each row into a DTO and then applies Skip
 * and Take. The Json variants pass their arguments unchanged to a paged method and differ only in
 * declaring HasSideEffects = false, which in WCF RIA Services lets clients call them by GET
 * instead of POST. The returned queries are deferred and run in the database when enumerated.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Authentication;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
	{
        /// <summary>
		/// Buscar os registros de LOJA_PEDIDO_VENDA
		/// </summary>
		/// <returns>
		/// IQueryable-de-LojaPedidoVenda
		/// </returns>
		[Query(HasSideEffects = true)]
        [LojaPedidoVendaQueryCustomAuthorization]
		public IQueryable<LojaPedidoVenda> GetPagedLojaPedidoVenda(string serializedEntitySearch, int skip, int take)
		{
		    // A null or empty filter string becomes an empty list, which later yields no predicate
		    // and so matches every row; any other string must deserialize to a List of
		    // EntitySearch.
		    List<EntitySearch> searchExpression = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		    
            // selectWhere and paramExpressions are filled together by GetEntityQueryExpression and
            // must be passed together to Where, since the predicate text refers to the parameters
            // by name.
            string selectWhere = string.Empty;
            var paramExpressions = new List<ObjectParameter>();
            
            // Verificação de existência de filtro para atributos pré-determinados
            List<EntitySearch> newSearchExpression = EntitySearch.ReplaceFieldToFilterDataKey(searchExpression, typeof(LojaPedidoVenda), true);
            
            // "it" is the Entity SQL alias ObjectQuery.Where uses for the current row, so
            // generated field references must use that prefix; selectWhere is built in place
            // through the ref argument.
            newSearchExpression.GetEntityQueryExpression(ref selectWhere, paramExpressions, "", "it", 0);
            
            // With no filters the expression stays empty, so the literal "true" is used to keep
            // Where supplied with a valid predicate that selects all rows.
            selectWhere = selectWhere.IsNullOrEmpty() ? "true" : selectWhere;
            
            // LINQ to Entities only allows Skip on an ordered query, so the ordering must come
            // before Skip; sorting by all seven key columns gives a stable order so pages do not
            // overlap or drop rows. For example, skip = 40 and take = 20 returns rows 41 to 60 of
            // that order, and take = 0 returns nothing. DataParaTransferencia is projected but
            // plays no part in the order.
            return ObjectContext.LOJA_PEDIDO_VENDA.Where(selectWhere, paramExpressions.ToArray())
                                               .OrderBy(entity0 => entity0.CODIGO_FILIAL)
                                               .ThenBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM)
                                               .ThenBy(entity0 => entity0.DATA_VENDA)
                                               .ThenBy(entity0 => entity0.ITEM)
                                               .ThenBy(entity0 => entity0.ITEM_VENDA)
                                               .ThenBy(entity0 => entity0.PEDIDO)
                                               .ThenBy(entity0 => entity0.TICKET)
                                               .Select(entity0 => new LojaPedidoVenda
                                               		{
                                               			CodigoFilial = entity0.CODIGO_FILIAL,
                                               			CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                                               			DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                               			DataVenda = entity0.DATA_VENDA,
                                               			Item = entity0.ITEM,
                                               			ItemVenda = entity0.ITEM_VENDA,
                                               			Pedido = entity0.PEDIDO,
                                               			Ticket = entity0.TICKET,
                                               		})
                                               		.Skip(skip)
                                               		.Take(take);
		}

		        /// <summary>
		/// Buscar os registros de LOJA_PEDIDO_PGTO (formato json).
		/// </summary>
		/// <returns>
		/// IQueryable-de-LojaPedidoPgto
		/// </returns>
		[Query(HasSideEffects = false)]
        [LojaPedidoPgtoQueryCustomAuthorization]
		public IQueryable<LojaPedidoPgto> GetJsonPagedLojaPedidoPgto(string serializedEntitySearch, int skip, int take)
		{
            // Delegates with the same arguments, so filtering, ordering and paging match
            // GetPagedLojaPedidoPgto exactly; only the side-effect flag differs.
            return this.GetPagedLojaPedidoPgto(serializedEntitySearch, skip, take);
		}

		        /// <summary>
		/// Buscar os registros de LOJA_PEDIDO_PGTO
		/// </summary>
		/// <returns>
		/// IQueryable-de-LojaPedidoPgto
		/// </returns>
		[Query(HasSideEffects = true)]
        [LojaPedidoPgtoQueryCustomAuthorization]
		public IQueryable<LojaPedidoPgto> GetPagedLojaPedidoPgto(string serializedEntitySearch, int skip, int take)
		{
		    // Same parsing as the sales query: null or empty input means no filters.
		    List<EntitySearch> searchExpression = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		    
            // Filled by reference further down; stays empty when there are no filters.
            string selectWhere = string.Empty;
            // Receives the ObjectParameters that the generated predicate names.
            var paramExpressions = new List<ObjectParameter>();
            
            // Verificação de existência de filtro para atributos pré-determinados
            List<EntitySearch> newSearchExpression = EntitySearch.ReplaceFieldToFilterDataKey(searchExpression, typeof(LojaPedidoPgto), true);
            
            // The row alias "it" must match the alias Where applies to LOJA_PEDIDO_PGTO.
            newSearchExpression.GetEntityQueryExpression(ref selectWhere, paramExpressions, "", "it", 0);
            
            // Falls back to "true" so an unfiltered request returns every payment row instead of
            // giving Where an empty predicate.
            selectWhere = selectWhere.IsNullOrEmpty() ? "true" : selectWhere;
            
            // Ordering is by CODIGO_FILIAL_ORIGEM, PARCELA and PEDIDO only, which keeps Skip legal
            // and gives a repeatable page order; rows that share all three values may still come
            // back in any order relative to each other. The projection copies every listed column
            // into LojaPedidoPgto before paging.
            return ObjectContext.LOJA_PEDIDO_PGTO.Where(selectWhere, paramExpressions.ToArray())
                                                .OrderBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM)
                                                .ThenBy(entity0 => entity0.PARCELA)
                                                .ThenBy(entity0 => entity0.PEDIDO)
                                                .Select(entity0 => new LojaPedidoPgto
                                               		{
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
                                               			Vencimento = entity0.VENCIMENTO,
                                               		})
                                               		.Skip(skip)
                                               		.Take(take);
		}

		        /// <summary>
		/// Buscar os registros de LOJA_PEDIDO_DEVOLUCAO (formato json).
		/// </summary>
		/// <returns>
		/// IQueryable-de-LojaPedidoDevolucao
		/// </returns>
		[Query(HasSideEffects = false)]
        [LojaPedidoDevolucaoQueryCustomAuthorization]
		public IQueryable<LojaPedidoDevolucao> GetJsonPagedLojaPedidoDevolucao(string serializedEntitySearch, int skip, int take)
		{
            // Forwards the arguments unchanged, so all filtering and paging behavior comes from
            // GetPagedLojaPedidoDevolucao; this entry point adds only HasSideEffects = false and
            // its own authorization attribute.
            return this.GetPagedLojaPedidoDevolucao(serializedEntitySearch, skip, take);
		}
	}
}
