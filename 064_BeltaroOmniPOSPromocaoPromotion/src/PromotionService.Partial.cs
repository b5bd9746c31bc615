/*
 * Builds filtered, read-only queries over promotion tag, schedule and sales-operation rows, plus
 * two result kinds that come back empty. Each query method turns a serialized search list into a
 * filter string and a parameter list. It first drops excluded filters and remaps fields to filter
 * keys, and may append a second filter built from jEntitySearch. The database rows are then
 * projected into flat objects without associations. Queries stay deferred until the caller
 * enumerates them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.OmniPOS.Promocao.Promotion;
using Beltaro.Tools;
using Beltaro.UXPromocao.BM;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
	// Implements application logic using the ConectorPRM context.
    public partial class PromotionDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Returns tag rows matching the combined filter, taking IdPromocao through the parent
		/// promotion link.
		/// </summary>
		[Ignore]
        public System.Linq.IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// A null or empty search string gives an empty list, so no search filter is added.
			List<EntitySearch> entities = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filterWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Excluded filters must be adjusted before the remap and the expression build below,
			// or they would reach the filter string.
			EntitySearch.AdjustExcludedFilters(entities, GetExcludedFilters());
			// Remapping is tied to the projected type, so each method passes its own result type
			// here.
			List<EntitySearch> entitiesIncludingLovFilters = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(PrmPromocaoTag), true);
			// Writes the filter text into filterWhere and appends its values to parameters, using
			// "it" as the row alias; both are shared with the complex filter below.
			DbContextExtensions.GetEntityQueryExpression(entitiesIncludingLovFilters, ref filterWhere, parameters, "", "it", 0);
			// The complex filter gets the same parameters list, so its values sit beside those
			// from the simple search.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var complexFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(),jEntitySearch,parameters);
				// The two parts are joined only when both exist: "" plus "X" gives "X", while "A"
				// plus "X" gives "A And X".
				if (!complexFilter.IsNullOrEmpty())
					filterWhere = filterWhere + (filterWhere.IsNullOrEmpty() ? "" : " And ") + complexFilter;
			}
			// With no filter at all, "true" makes the string-based Where accept every row instead
			// of getting an empty expression.
			if (filterWhere.IsNullOrEmpty()) filterWhere = "true";
			// Only the query is built here; nothing is read from the database until the caller
			// enumerates it.
			System.Linq.IQueryable<PrmPromocaoTag> query1 = 
            from v0 in 
            DbContext.PRM_PROMOCAO_TAG.Where(filterWhere, parameters.ToArray())
			let v1 = v0.PRM_PROMOCAO
			select new PrmPromocaoTag
			{
				CodigoTag = v0.CODIGO_TAG,
				DescTag = v0.DESC_TAG,
				IdPromocao = v1.ID_PROMOCAO,
				IdPromocaoTag = v0.ID_PROMOCAO_TAG,
				IdVeiculoAcao = v0.ID_VEICULO_ACAO
			};
			return query1;
		}

		/// <summary>
		/// Deserializes the search list but returns a new empty list for any input, so callers get
		/// zero rows.
		/// </summary>
		[Ignore]
		public IEnumerable<PromotionFilterReached> GetPromotionFilterReachedByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> entities = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<PromotionFilterReached> query1 = new List<PromotionFilterReached>();
			return query1;
		}

		/// <summary>
		/// Same as the filter-reached method: the search is parsed and a new empty list is
		/// returned.
		/// </summary>
		[Ignore]
		public IEnumerable<PromotionItemReached> GetPromotionItemReachedByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> entities = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<PromotionItemReached> query1 = new List<PromotionItemReached>();
			return query1;
		}

		/// <summary>
		/// Returns schedule rows (day, start and end hour) through the same filter pipeline as the
		/// tag query.
		/// </summary>
		[Ignore]
        public System.Linq.IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> entities = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filterWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entities, GetExcludedFilters());
			List<EntitySearch> entitiesIncludingLovFilters = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(PrmPromocaoHorario), true);
			DbContextExtensions.GetEntityQueryExpression(entitiesIncludingLovFilters, ref filterWhere, parameters, "", "it", 0);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var complexFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(),jEntitySearch,parameters);
				if (!complexFilter.IsNullOrEmpty())
					filterWhere = filterWhere + (filterWhere.IsNullOrEmpty() ? "" : " And ") + complexFilter;
			}
			if (filterWhere.IsNullOrEmpty()) filterWhere = "true";
			System.Linq.IQueryable<PrmPromocaoHorario> query1 = 
            from v0 in 
            DbContext.PRM_PROMOCAO_HORARIO.Where(filterWhere, parameters.ToArray())
			let v1 = v0.PRM_PROMOCAO
			select new PrmPromocaoHorario
			{
				DiaPromocao = v0.DIA_PROMOCAO,
				HoraFim = v0.HORA_FIM,
				HoraInicio = v0.HORA_INICIO,
				IdPromocao = v1.ID_PROMOCAO,
				IdPromocaoHorario = v0.ID_PROMOCAO_HORARIO
			};
			return query1;
		}

		/// <summary>
		/// Same pipeline, but there is no parent link; IdPromocao is read from the row's own
		/// column.
		/// </summary>
		[Ignore]
        public System.Linq.IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> entities = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filterWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entities, GetExcludedFilters());
			List<EntitySearch> entitiesIncludingLovFilters = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(PrmPromocaoFiltroOperacaoVenda), true);
			DbContextExtensions.GetEntityQueryExpression(entitiesIncludingLovFilters, ref filterWhere, parameters, "", "it", 0);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var complexFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(),jEntitySearch,parameters);
				if (!complexFilter.IsNullOrEmpty())
					filterWhere = filterWhere + (filterWhere.IsNullOrEmpty() ? "" : " And ") + complexFilter;
			}
			if (filterWhere.IsNullOrEmpty()) filterWhere = "true";
			System.Linq.IQueryable<PrmPromocaoFiltroOperacaoVenda> query1 = 
            from v0 in 
            DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Where(filterWhere, parameters.ToArray())
			select new PrmPromocaoFiltroOperacaoVenda
			{
				IdOperacaoVenda = v0.ID_OPERACAO_VENDA,
				IdPromocao = v0.ID_PROMOCAO
			};
			return query1;
		}
	}
}
