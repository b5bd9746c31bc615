/*
 * Builds filtered, flattened queries over the cash-register batch tables for this domain service.
 * Each full query method deserializes a list of EntitySearch criteria, rewrites field references
 * for the target type, turns them into an Entity SQL predicate with ObjectParameters bound to the
 * alias "it", applies it to an ObjectContext set and projects rows into DTOs carrying only scalar
 * columns. The GetJson variants, marked HasSideEffects=false, pass the same string to their
 * HasSideEffects=true counterparts. Execution is deferred until the caller enumerates the returned
 * IQueryable.
 */
#region Generated Code
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Data;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Data.SqlClient;
	using System.Data.Objects.SqlClient;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Linq.Expressions;
	using Beltaro.Data;
	using Beltaro.POS9502.EDM;
	using Beltaro.Tools;
	
	
	/// <summary>
	/// LjEtlLojaCaixaLancamentosDomainService implements core query operations and custom methods for the LjEtlLojaCaixaLancamentos.
	/// </summary>
	public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{

		/// <summary>
		/// Returns LOJA_CAIXA_LOTE rows matching the serialized criteria, projected into
		/// LojaCaixaLote with associations left unset.
		/// </summary>
		[Query(HasSideEffects=true), LojaCaixaLoteQueryCustomAuthorization()]public IQueryable<LojaCaixaLote> GetLojaCaixaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// A null or empty string yields an empty criteria list, which applies no filter rather
			// than failing in deserialization.
			List<EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string whereEntity = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Rewrites the criteria against LojaCaixaLote before building the predicate, so the
			// generated Entity SQL refers to the entity's members rather than the raw search
			// fields.
			List<EntitySearch> newEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, 
				typeof(LojaCaixaLote), true);
			// Appends predicate text to whereEntity through the ref argument and adds one
			// ObjectParameter per bound value; "it" matches the default alias that
			// ObjectQuery.Where uses for the current row.
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearches, ref whereEntity, parameters, string.Empty, 
				"it", 0);
			// With no criteria whereEntity stays empty, so "true" selects every row instead of
			// handing Where an empty predicate; for example, a null input returns the whole table.
			if (whereEntity.IsNullOrEmpty()) whereEntity = "true";
			// The parameter array must line up with the parameter names written into whereEntity
			// by the previous call.
			var entityQuery = this.ObjectContext.LOJA_CAIXA_LOTE.Where(whereEntity, parameters.ToArray());
			// Copies scalar columns only, so the DTO carries no navigation data and the projection
			// is translated to SQL instead of loading full entities.
			var projectedQuery = entityQuery.Select(entity0 => new LojaCaixaLote 
            {
                Agencia = entity0.AGENCIA, 
                Banco = entity0.BANCO, 
                CodigoFilial = entity0.CODIGO_FILIAL, 
                CodigoFilialRemessa = entity0.CODIGO_FILIAL_REMESSA, 
                Conciliado = entity0.CONCILIADO, 
                ContaCorrente = entity0.CONTA_CORRENTE, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DataRemessa = entity0.DATA_REMESSA, 
                DescLote = entity0.DESC_LOTE, 
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA, 
                LoteRemessa = entity0.LOTE_REMESSA, 
                Obs = entity0.OBS, 
                Terminal = entity0.TERMINAL, 
                TipoPgto = entity0.TIPO_PGTO, 
                ValorTotal = entity0.VALOR_TOTAL
            });
			// Nothing has run against the database yet; filtering and projection execute on
			// enumeration.
			return projectedQuery;
		}

		/// <summary>
		/// Delegates to the side-effecting method below with the same criteria string, differing
		/// only in the HasSideEffects flag.
		/// </summary>
		[Query(HasSideEffects=false), LojaCaixaLoteParcelaQueryCustomAuthorization()]public IQueryable<LojaCaixaLoteParcela> GetJsonLojaCaixaLoteParcelaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetLojaCaixaLoteParcelaByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Same pipeline as the LojaCaixaLote query, applied to LOJA_CAIXA_LOTE_PARCELA.
		/// </summary>
		[Query(HasSideEffects=true), LojaCaixaLoteParcelaQueryCustomAuthorization()]public IQueryable<LojaCaixaLoteParcela> GetLojaCaixaLoteParcelaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string whereEntity = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Field rewriting is keyed to LojaCaixaLoteParcela, so criteria must name members of
			// that type.
			List<EntitySearch> newEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, 
				typeof(LojaCaixaLoteParcela), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearches, ref whereEntity, parameters, string.Empty, 
				"it", 0);
			// An empty criteria list again falls back to "true", returning all installment rows.
			if (whereEntity.IsNullOrEmpty()) whereEntity = "true";
			var entityQuery = this.ObjectContext.LOJA_CAIXA_LOTE_PARCELA.Where(whereEntity, parameters.ToArray());
			var projectedQuery = entityQuery.Select(entity0 => new LojaCaixaLoteParcela 
            {
                CodigoFilial = entity0.CODIGO_FILIAL, 
                CodigoFilialRemessa = entity0.CODIGO_FILIAL_REMESSA, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA, 
                LoteRemessa = entity0.LOTE_REMESSA, 
                Parcela = entity0.PARCELA, 
                Terminal = entity0.TERMINAL
            });
			return projectedQuery;
		}
		
		/// <summary>
		/// Passes the criteria string unchanged to the HasSideEffects=true payment query.
		/// </summary>
		[Query(HasSideEffects=false), LojaCaixaLotePgtoQueryCustomAuthorization()]public IQueryable<LojaCaixaLotePgto> GetJsonLojaCaixaLotePgtoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetLojaCaixaLotePgtoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Same pipeline applied to LOJA_CAIXA_LOTE_PGTO, projecting into LojaCaixaLotePgto.
		/// </summary>
		[Query(HasSideEffects=true), LojaCaixaLotePgtoQueryCustomAuthorization()]public IQueryable<LojaCaixaLotePgto> GetLojaCaixaLotePgtoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string whereEntity = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> newEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, 
				typeof(LojaCaixaLotePgto), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearches, ref whereEntity, parameters, string.Empty, 
				"it", 0);
			// Empty criteria means no filter: every payment row is returned.
			if (whereEntity.IsNullOrEmpty()) whereEntity = "true";
			var entityQuery = this.ObjectContext.LOJA_CAIXA_LOTE_PGTO.Where(whereEntity, parameters.ToArray());
			var projectedQuery = entityQuery.Select(entity0 => new LojaCaixaLotePgto 
            {
                ChequeCartao = entity0.CHEQUE_CARTAO, 
                CodigoFilial = entity0.CODIGO_FILIAL, 
                CodigoFilialRemessa = entity0.CODIGO_FILIAL_REMESSA, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA, 
                LoteRemessa = entity0.LOTE_REMESSA, 
                Terminal = entity0.TERMINAL
            });
			return projectedQuery;
		}
		
		/// <summary>
		/// Forwards the criteria string unchanged to
		/// GetLojaPgtoClienteByEntitySearchNoAssociations, differing only in the HasSideEffects
		/// flag.
		/// </summary>
		[Query(HasSideEffects=false), LojaPgtoClienteQueryCustomAuthorization()]public IQueryable<LojaPgtoCliente> GetJsonLojaPgtoClienteByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetLojaPgtoClienteByEntitySearchNoAssociations(serializedEntitySearch);
		}
	}
}
#endregion
