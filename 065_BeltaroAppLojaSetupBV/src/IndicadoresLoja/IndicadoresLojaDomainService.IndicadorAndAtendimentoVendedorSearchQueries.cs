using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
	/// <summary>
	/// Serviço de domínio para a tabela INDICADOR.
	/// </summary>
	public partial class IndicadoresLojaDomainService : DomainService, IDataServiceContext
	{
		#region IndicadorByEntitySearch

		/// <summary>
		/// Retorna todos os registros da tabela associada à entidade atual.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro, ordenação e paginação a serem aplicados na consulta.</param>
		/// <returns>Registros da entidade solicitada</returns>
		[Ignore]
		public IEnumerable<Indicador> GetIndicadorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// A null or empty string gives an empty filter list. Otherwise the string must
			// deserialize to a List<EntitySearch>.
			List<EntitySearch> filtersToApply = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

			// The result is always an empty list, whatever filters are passed.
			IEnumerable<Indicador> entities = new List<Indicador>();

			return entities;
		}

		#endregion IndicadorByEntitySearch

		#region IndicadorByEntitySearchNoAssociations

		/// <summary>
		/// Retorna todos os registros da tabela associada à entidade atual.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro, ordenação e paginação a serem aplicados na consulta.</param>
		/// <returns>Registros da entidade solicitada</returns>
		[Ignore]
		public IEnumerable<Indicador> GetIndicadorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> filtersToApply = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

			// The result is always an empty list, whatever filters are passed.
			IEnumerable<Indicador> entities = new List<Indicador>();

			return entities;
		}

		#endregion IndicadorByEntitySearchNoAssociations

		#region LjvAtendimentoVendedorByEntitySearch

		/// <summary>
		/// Retorna todos os registros da tabela associada à entidade atual.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro, ordenação e paginação a serem aplicados na consulta.</param>
		/// <returns>Registros da entidade solicitada</returns>
		[Ignore]
		public IQueryable<LjvAtendimentoVendedor> GetLjvAtendimentoVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> filtersToApply = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

			string entityQuery = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			// Filtro associado ao data-key
			// Este filtro não pode ser removido.
			// A variável "filtersToApply" deve ser utilizada caso haja necessidade de aplicar filtros para o usuário que está fazendo a chamada
			EntitySearch.AdjustExcludedFilters(filtersToApply, GetExcludedFilters());
			// Excluded filters are adjusted first so the data-key replacement works on the final
			// filter list.
			List<EntitySearch> entitySearchFilters = EntitySearch.ReplaceFieldToFilterDataKey(filtersToApply, typeof(LjvAtendimentoVendedor), true);
			entitySearchFilters.GetEntityQueryExpression(ref entityQuery, parameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The expression's parameters go into the same list the search filters already
				// filled, so this must run after GetEntityQueryExpression and before
				// parameters.ToArray() below.
				string jEntitySearchFilters = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				// " And " is added only when a condition already exists, so an expression filter
				// on its own never begins with a dangling operator.
				if (!jEntitySearchFilters.IsNullOrEmpty()) entityQuery = entityQuery + (entityQuery.IsNullOrEmpty() ? "" : " And ") + jEntitySearchFilters;
			}

			// With no search filters and no expression filter the predicate is the literal "true",
			// so Where always gets a valid Entity SQL condition and every row is returned.
			if (entityQuery.IsNullOrEmpty()) entityQuery = "true";

			// The query is deferred. Nothing reaches the database until the caller enumerates it,
			// and any further operators the caller adds become part of the same store query.
			var query =
				from entity0 in DbContext.LJV_ATENDIMENTO_VENDEDOR.Where(entityQuery, parameters.ToArray())
				select new
				{
					entity0,
					entity0Al1 = entity0.LJV_ATENDIMENTO
				} into o0
				select new LjvAtendimentoVendedor
				{
					// IdAtendimento is read through the LJV_ATENDIMENTO navigation rather than
					// from the row itself.
					IdAtendimento = o0.entity0Al1.ID_ATENDIMENTO,
					IdAtendimentoVendedor = o0.entity0.ID_ATENDIMENTO_VENDEDOR,
					IdVendedor = o0.entity0.ID_VENDEDOR
				};
			return query;
		}

		#endregion LjvAtendimentoVendedorByEntitySearch

		#region LjvAtendimentoVendedorByEntitySearchNoAssociations

		/// <summary>
		/// Retorna todos os registros da tabela associada à entidade atual.
		/// </summary>
		/// <param name="serializedEntitySearch">Filtro, ordenação e paginação a serem aplicados na consulta.</param>
		/// <returns>Registros da entidade solicitada</returns>
		[Ignore]
		public IQueryable<LjvAtendimentoVendedor> GetLjvAtendimentoVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> filtersToApply = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

			string entityQuery = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			// Filtro associado ao data-key
			// Este filtro não pode ser removido.
			// A variável "filtersToApply" deve ser utilizada caso haja necessidade de aplicar filtros para o usuário que está fazendo a chamada
			EntitySearch.AdjustExcludedFilters(filtersToApply, GetExcludedFilters());
			List<EntitySearch> entitySearchFilters = EntitySearch.ReplaceFieldToFilterDataKey(filtersToApply, typeof(LjvAtendimentoVendedor), true);
			entitySearchFilters.GetEntityQueryExpression(ref entityQuery, parameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The expression's parameters are appended to the list the search filters filled,
				// so this must come before parameters.ToArray().
				string jEntitySearchFilters = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				// " And " is added only when a condition already exists.
				if (!jEntitySearchFilters.IsNullOrEmpty()) entityQuery = entityQuery + (entityQuery.IsNullOrEmpty() ? "" : " And ") + jEntitySearchFilters;
			}

			// With no search filters and no expression filter the predicate is the literal "true",
			// so every row is returned.
			if (entityQuery.IsNullOrEmpty()) entityQuery = "true";

			// This query and its projection are the same as in
			// GetLjvAtendimentoVendedorByEntitySearch. Keep the two in step when either one
			// changes.
			var query =
				from entity0 in DbContext.LJV_ATENDIMENTO_VENDEDOR.Where(entityQuery, parameters.ToArray())
				select new
				{
					entity0,
					entity0Al1 = entity0.LJV_ATENDIMENTO
				} into o0
				select new LjvAtendimentoVendedor
				{
					IdAtendimento = o0.entity0Al1.ID_ATENDIMENTO,
					IdAtendimentoVendedor = o0.entity0.ID_ATENDIMENTO_VENDEDOR,
					IdVendedor = o0.entity0.ID_VENDEDOR
				};
			return query;
		}

		#endregion LjvAtendimentoVendedorByEntitySearchNoAssociations
	}
}
