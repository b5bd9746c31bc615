/*
 * Serves paged, filtered reads of two point-of-sale tables, LOJA_CAIXA_LOTE_PGTO and
 * LOJA_PGTO_CLIENTE, through the domain service. Each paged query decodes a serialized list of
 * search criteria into a parameterized Entity SQL predicate and applies it to the table. It then
 * sorts on a fixed set of columns, copies each row into the PascalCase type and cuts out one page
 * with Skip and Take. The Json-prefixed operations forward to their paged counterpart and differ
 * only in declaring no side effects.
 */
#region Using Directives

using System.Collections.Generic;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

#endregion // USINGS

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
    #region DomainService

    // The EnableClientAccessAttribute flags the DomainService to allow client access.
    [EnableClientAccess()]
	
	[LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorization]

	[DomainIdentifier("ProcessorOverviewLjEtlLojaCaixaLancamentosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        #region Metodos_Customizados
		
		
		#region Operacao GetPagedLojaCaixaLotePgto

		/// <summary>
		/// HasSideEffects = true makes RIA Services call this query by POST, so a long serialized
		/// filter travels in the request body rather than the URL.
		/// </summary>
		[LojaCaixaLotePgtoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaCaixaLotePgto> GetPagedLojaCaixaLotePgto(string serializedEntitySearch, int skip, int take)
		{
			// A null or empty string means no criteria, and the empty list then leads to the
			// "true" predicate below, so every row is eligible.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityQueryExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
			
			// Field names in the criteria are adapted to LojaCaixaLotePgto first, because
			// GetEntityQueryExpression builds its predicate text from whatever fields the list
			// holds.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaCaixaLotePgto), true);
			// Fills entityQueryExpression and adds one ObjectParameter to parameters for each
			// value the text refers to; both must be passed together to Where.
			entitySearchList.GetEntityQueryExpression(ref entityQueryExpression, parameters);
			
			if(entityQueryExpression.IsNullOrEmpty())
			{
				// ObjectQuery.Where rejects an empty predicate, so the Entity SQL literal true
				// stands in and filters nothing out.
				entityQueryExpression = "true";	
			}
			
			// LINQ to Entities only supports Skip on an ordered query, so the sort must come
			// before paging. Sorting on several columns keeps rows in the same order from call to
			// call, as far as those columns tell rows apart.
			var queryable = this.ObjectContext.LOJA_CAIXA_LOTE_PGTO
									.Where(entityQueryExpression, parameters.ToArray())
									.OrderBy(entity0 => entity0.CHEQUE_CARTAO)
									.ThenBy(entity0 => entity0.CODIGO_FILIAL)
									.ThenBy(entity0 => entity0.CODIGO_FILIAL_REMESSA)
									.ThenBy(entity0 => entity0.LANCAMENTO_CAIXA)
									.ThenBy(entity0 => entity0.LOTE_REMESSA)
									.ThenBy(entity0 => entity0.TERMINAL);

			// Paging comes after the projection. For example, skip = 20 and take = 10 return rows
			// 21 to 30 of the filtered, sorted result.
			var newQueryable = queryable
									.Select(entity0 => new LojaCaixaLotePgto
									              	{
									              		ChequeCartao = entity0.CHEQUE_CARTAO, 
									              		CodigoFilial = entity0.CODIGO_FILIAL, 
									              		CodigoFilialRemessa = entity0.CODIGO_FILIAL_REMESSA, 
									              		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
									              		LancamentoCaixa = entity0.LANCAMENTO_CAIXA, 
									              		LoteRemessa = entity0.LOTE_REMESSA, 
									              		Terminal = entity0.TERMINAL
									              	})
									.Skip(skip)
									.Take(take);
			
			// Nothing has run yet; the database is queried when the caller enumerates the result.
			return newQueryable;
		}
		
		#endregion
		
		#region Operacao GetPagedLojaPgtoCliente

		/// <summary>
		/// Declared without side effects so RIA Services can call it by GET, while it returns
		/// exactly what GetPagedLojaPgtoCliente returns.
		/// </summary>
		[LojaPgtoClienteQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaPgtoCliente> GetJsonPagedLojaPgtoCliente(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedLojaPgtoCliente(serializedEntitySearch, skip, take);
		}

		[LojaPgtoClienteQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaPgtoCliente> GetPagedLojaPgtoCliente(string serializedEntitySearch, int skip, int take)
		{
			// Same flow as GetPagedLojaCaixaLotePgto: an empty criteria string yields the "true"
			// predicate. Here the field names are adapted for LojaPgtoCliente.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityQueryExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
			
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaPgtoCliente), true);
			entitySearchList.GetEntityQueryExpression(ref entityQueryExpression, parameters);
			
			if(entityQueryExpression.IsNullOrEmpty())
			{
				entityQueryExpression = "true";	
			}
			
			// This table is sorted on four columns before paging, because Skip needs an ordered
			// query.
			var queryable = this.ObjectContext.LOJA_PGTO_CLIENTE
									.Where(entityQueryExpression, parameters.ToArray())
									.OrderBy(entity0 => entity0.CHEQUE_CARTAO)
									.ThenBy(entity0 => entity0.CODIGO_FILIAL)
									.ThenBy(entity0 => entity0.LANCAMENTO_CAIXA)
									.ThenBy(entity0 => entity0.TERMINAL);

			// Copies all listed columns, then takes the page; skip = 0 with take = 50 gives the
			// first 50 sorted rows.
			var newQueryable = queryable
									.Select(entity0 => new LojaPgtoCliente
									              	{
									              		Agencia = entity0.AGENCIA, 
									              		Banco = entity0.BANCO, 
									              		ChequeCartao = entity0.CHEQUE_CARTAO, 
									              		CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA, 
									              		CodigoCliente = entity0.CODIGO_CLIENTE, 
									              		CodigoFilial = entity0.CODIGO_FILIAL, 
									              		ContaCorrente = entity0.CONTA_CORRENTE, 
									              		Cotacao = entity0.COTACAO, 
									              		DataHoraTef = entity0.DATA_HORA_TEF, 
									              		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
									              		Finalizacao = entity0.FINALIZACAO, 
									              		JurosDescontoTotal = entity0.JUROS_DESCONTO_TOTAL, 
									              		LancamentoCaixa = entity0.LANCAMENTO_CAIXA, 
									              		Moeda = entity0.MOEDA, 
									              		NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO, 
									              		NumeroLote = entity0.NUMERO_LOTE, 
									              		NumeroTitulo = entity0.NUMERO_TITULO, 
									              		ParcelasCartao = entity0.PARCELAS_CARTAO, 
									              		RedeControladora = entity0.REDE_CONTROLADORA, 
									              		Terminal = entity0.TERMINAL, 
									              		TipoCrediario = entity0.TIPO_CREDIARIO, 
									              		TipoPgto = entity0.TIPO_PGTO, 
									              		ValorPagoTotal = entity0.VALOR_PAGO_TOTAL, 
									              		ValorPagoTotalMoeda = entity0.VALOR_PAGO_TOTAL_MOEDA, 
									              		Vencimento = entity0.VENCIMENTO
									              	})
									.Skip(skip)
									.Take(take);
			
			return newQueryable;
		}
		
		#endregion
		
		#region Operacao GetPagedLojaPgtoClienteQuitados

		/// <summary>
		/// Forwards its arguments unchanged, so criteria, ordering and paging are decided by
		/// GetPagedLojaPgtoClienteQuitados.
		/// </summary>
		[LojaPgtoClienteQuitadosQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaPgtoClienteQuitados> GetJsonPagedLojaPgtoClienteQuitados(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedLojaPgtoClienteQuitados(serializedEntitySearch, skip, take);
		}
		
		#endregion

		#endregion
    }
    #endregion // DomainService

}
