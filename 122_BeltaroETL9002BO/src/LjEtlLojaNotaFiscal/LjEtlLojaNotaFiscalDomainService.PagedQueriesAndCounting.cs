/*
 * Serves paged, filtered reads of store fiscal-note tax rows and referenced-item rows, plus row
 * counts for the item and tax tables. Each method turns a serialized list of EntitySearch filters
 * into an Entity SQL predicate with parameters and applies it to one ObjectContext table. Paged
 * methods then sort by key columns, project to DTOs and apply Skip/Take. Counting uses the same
 * filter pipeline, so a client can pair a count with page requests to size its paging.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// Serviço servidor de domínio de persistência da visão principal "LjEtlLojaNotaFiscal"
    /// </summary>
    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Custom Methods

        /// <summary>
        /// HasSideEffects = true makes RIA Services call this query by POST, so a long serialized
        /// filter is not limited by URL length.
        /// </summary>
        [LojaNotaFiscalImpostoQueryCustomAuthorization(), Query(HasSideEffects = true)]
		public IQueryable<LojaNotaFiscalImposto> GetPagedLojaNotaFiscalImposto(string serializedEntitySearch, int skip, int take) 
		{
			// A null or empty filter string gives an empty list, which leads to an unfiltered
			// query below.
			List<EntitySearch> filterExpression = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); 
			string queryText = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>(); 
			// Filter fields are remapped against the LojaNotaFiscalImposto type before the
			// predicate text is built.
			List<EntitySearch> listaComDataKeyReplacement = EntitySearch.ReplaceFieldToFilterDataKey(filterExpression, typeof(LojaNotaFiscalImposto), true);
			// Fills queryText and parameters by ref, with "it" as the Entity SQL row alias, so the
			// text must refer to columns as it.COLUMN.
			ObjectContextExtensions.GetEntityQueryExpression(listaComDataKeyReplacement, ref queryText, parameters, "", "it", 0);
			// With no filters the text stays empty, and "true" keeps Where valid while matching
			// every row.
			if (queryText.IsNullOrEmpty())
				queryText = "true";
			// The full key-column ordering gives a stable sort, which LINQ to Entities needs
			// before Skip. Without it, pages could overlap or skip rows between calls.
			return (from entity0 in ObjectContext.LOJA_NOTA_FISCAL_IMPOSTO.Where(queryText, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_IMPOSTO).ThenBy(entity0 => entity0.ITEM_IMPRESSAO).ThenBy(entity0 => entity0.NF_NUMERO).ThenBy(entity0 => entity0.SERIE_NF).ThenBy(entity0 => entity0.SUB_ITEM_TAMANHO)
			select new LojaNotaFiscalImposto {
				// Projection to the DTO is composed before Skip/Take, so paging still runs in the
				// database.
				AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
				AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
				AliqRegular = entity0.ALIQ_REGULAR,
				BaseImposto = entity0.BASE_IMPOSTO,
				BaseRegular = entity0.BASE_REGULAR,
				CodigoFilial = entity0.CODIGO_FILIAL,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				IdImposto = entity0.ID_IMPOSTO,
				Incidencia = entity0.INCIDENCIA,
				ItemImpressao = entity0.ITEM_IMPRESSAO,
				NfNumero = entity0.NF_NUMERO,
				SerieNf = entity0.SERIE_NF,
				SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
				TaxaImposto = entity0.TAXA_IMPOSTO,
				ValorImposto = entity0.VALOR_IMPOSTO,
				ValorRegular = entity0.VALOR_REGULAR}).Skip(skip).Take(take);
        }

        /// <summary>
        /// Same result as the POST variant, but HasSideEffects = false lets clients call it by GET.
        /// </summary>
        [LojaNotaFiscalReferenciadaItemQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaNotaFiscalReferenciadaItem> GetJsonPagedLojaNotaFiscalReferenciadaItem(string serializedEntitySearch, int skip, int take)
        {
            // Delegates fully, so filtering and ordering rules live only in
            // GetPagedLojaNotaFiscalReferenciadaItem.
            return GetPagedLojaNotaFiscalReferenciadaItem(serializedEntitySearch,skip,take);
        }

        [LojaNotaFiscalReferenciadaItemQueryCustomAuthorization(), Query(HasSideEffects = true)]
		public IQueryable<LojaNotaFiscalReferenciadaItem> GetPagedLojaNotaFiscalReferenciadaItem(string serializedEntitySearch, int skip, int take) 
		{
			// An empty or null filter string yields no criteria, so the query returns all rows.
			List<EntitySearch> filterExpression = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); 
			string queryText = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>(); 
			// Remaps filter fields using the LojaNotaFiscalReferenciadaItem type, matching the
			// table queried below.
			List<EntitySearch> listaComDataKeyReplacement = EntitySearch.ReplaceFieldToFilterDataKey(filterExpression, typeof(LojaNotaFiscalReferenciadaItem), true);
			ObjectContextExtensions.GetEntityQueryExpression(listaComDataKeyReplacement, ref queryText, parameters, "", "it", 0);
			// Empty predicate text would make Where fail, so "true" stands in as the always-true
			// condition.
			if (queryText.IsNullOrEmpty())
				queryText = "true";
			// This sort uses five key columns, without the tax id column of the tax query, and
			// keeps page boundaries deterministic.
			return (from entity0 in ObjectContext.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.Where(queryText, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ITEM_IMPRESSAO).ThenBy(entity0 => entity0.NF_NUMERO).ThenBy(entity0 => entity0.SERIE_NF).ThenBy(entity0 => entity0.SUB_ITEM_TAMANHO)
			select new LojaNotaFiscalReferenciadaItem {
				// Only these columns are copied into the DTO, and the rest of the row stays
				// unread.
				ChaveacessoRef = entity0.CHAVEACESSO_REF,
				ChaveNfeRef = entity0.CHAVE_NFE_REF,
				CodigoFilial = entity0.CODIGO_FILIAL,
				ItemImpressao = entity0.ITEM_IMPRESSAO,
				NfNumero = entity0.NF_NUMERO,
				SerieNf = entity0.SERIE_NF,
				SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
				TipoOrigem = entity0.TIPO_ORIGEM}).Skip(skip).Take(take);
        }
	
		#region GetLojaNotaFiscalItemCounting

        /// <summary>
        /// An Invoke operation returning a scalar, for clients that need the total number of
        /// filtered item rows.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaNotaFiscalItemCounting( string serializedEntitySearch)
        {
			// Parses the filter the same way as the paged queries, so a given string selects the
			// same rows here.
			List<EntitySearch> filterExpression = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); 
			string queryText = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>(); 
			// The type passed here must match LOJA_NOTA_FISCAL_ITEM, or remapped fields would not
			// fit the queried table.
			List<EntitySearch> listaComDataKeyReplacement = EntitySearch.ReplaceFieldToFilterDataKey(filterExpression, typeof(LojaNotaFiscalItem), true);
			ObjectContextExtensions.GetEntityQueryExpression(listaComDataKeyReplacement, ref queryText, parameters, "", "it", 0);
			if (queryText.IsNullOrEmpty())
				queryText = "true";
            // Selecting a constant and counting lets the database return only the count, not full
            // rows.
            return (from entity in ObjectContext.LOJA_NOTA_FISCAL_ITEM.Where(queryText, parameters.ToArray()) select 1).Count();
        }
		#endregion
		#region GetLojaNotaFiscalImpostoCounting

        /// <summary>
        /// Pairs with GetPagedLojaNotaFiscalImposto: the same filter string counts exactly the rows
        /// that query pages through.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaNotaFiscalImpostoCounting( string serializedEntitySearch)
        {
			// A null or empty string means no filter, so the whole table is counted.
			List<EntitySearch> filterExpression = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); 
			string queryText = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>(); 
			// Remapping uses LojaNotaFiscalImposto, the same type as the paged tax query.
			List<EntitySearch> listaComDataKeyReplacement = EntitySearch.ReplaceFieldToFilterDataKey(filterExpression, typeof(LojaNotaFiscalImposto), true);
			ObjectContextExtensions.GetEntityQueryExpression(listaComDataKeyReplacement, ref queryText, parameters, "", "it", 0);
			// Keeps the Where call valid when no criteria were produced.
			if (queryText.IsNullOrEmpty())
				queryText = "true";
            // No ordering is applied here, since it does not change a count.
            return (from entity in ObjectContext.LOJA_NOTA_FISCAL_IMPOSTO.Where(queryText, parameters.ToArray()) select 1).Count();
        }
		#endregion
        #endregion
    }
}
