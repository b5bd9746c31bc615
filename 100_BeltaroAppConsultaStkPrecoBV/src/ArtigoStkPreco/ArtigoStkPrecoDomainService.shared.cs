/*
 * Looks up kit items and stock/price list rows by key, and turns serialized search criteria into
 * filtered ArtigoStkPreco queries. Each key lookup builds a one-condition search and runs it
 * through the matching NoAssociations search method. The general search deserializes the criteria,
 * adjusts excluded filters, maps fields to data keys and builds an Entity SQL expression with
 * parameters. It then ANDs in an optional JSON filter and returns distinct rows from the entity's
 * search replacement.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    public partial class ArtigoStkPrecoDomainService : DomainService, IDataServiceContext
    {
		[Ignore]
		public ArtigoItensKit GetArtigoItensKitByKey(int idItemKit)
		{
			// The key becomes a one-element search list of Field, Operator and Value expressions,
			// so it runs through the same serialized search path as other queries.
			List<EntitySearch> entitySearches = new List<EntitySearch>();

			EntitySearch entitySearch = new EntitySearch("ArtigoItensKit");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdItemKit"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idItemKit));
			entitySearches.Add(entitySearch);

			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			// Only the first match is returned, and no match yields the default value.
			return GetArtigoItensKitByEntitySearchNoAssociations(serializedEntitySearch, string.Empty)
				.Select(r => r)
				.FirstOrDefault();
		}
		[Ignore]
		public ArtigoStkPrecoLista GetArtigoStkPrecoListaByKey(string codArtigo)
		{
			List<EntitySearch> entitySearches = new List<EntitySearch>();

			EntitySearch entitySearch = new EntitySearch("ArtigoStkPrecoLista");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodArtigo"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codArtigo));
			entitySearches.Add(entitySearch);

			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

			return GetArtigoStkPrecoListaByEntitySearchNoAssociations(serializedEntitySearch, string.Empty)
				.Select(r => r)
				.FirstOrDefault();
		}
		
		[Ignore]
		public IQueryable<ArtigoStkPreco> GetArtigoStkPrecoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Null or empty input gives an empty criteria list, which leaves the expression empty
			// so it falls back to "true" below.
			List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string[] usedProperties = EntitySearch.GetValidProperties(entitySearches);
			
string queryExpression = string.Empty;
List<System.Data.Entity.Core.Objects.ObjectParameter> queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());

List<EntitySearch> entitySearchesForDK = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(ArtigoStkPreco), true);

// queryExpression is filled by reference and queryParameters is filled in place, using "it" as the
// row alias.
DbContextExtensions.GetEntityQueryExpression(entitySearchesForDK, ref queryExpression, queryParameters, "", "it");
			
			IQueryable<ArtigoStkPreco> query;
			
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
				// " And " is added only when both parts exist, so "it.A == @p0" plus filter F
				// becomes "it.A == @p0 And F".
				if(!jEntityFilter.IsNullOrEmpty()) queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
			}
			// An empty filter becomes "true", so all rows match.
			if(queryExpression.IsNullOrEmpty()) queryExpression = "true";
			
			
			// The expression built from the data-key criteria is passed together with the criteria
			// list as it stood after excluded-filter adjustment.
			query = ArtigoStkPreco.OnSearchingReplacement(this.DbContext, queryExpression, queryParameters, entitySearches).Select(entity0 => entity0);

			return query.Distinct();
		}
    }
}
