/*
 * Counts and pages stock and price rows, and handles the insert, update and delete calls of a
 * change set for the domain service. GetArtigoStkPrecoCounting, GetPagedArtigoStkPrecoLista and
 * GetArtigoStkPrecoListaCounting follow the same path. They deserialize the filter list, apply the
 * excluded filters, map field names to filter data keys for the target entity type, and build an
 * Entity SQL string plus a parameter list. They then fall back to "true" when no condition was
 * produced. The paged method resets the shared fields _trueMetaCondition and _falseMetaCondition
 * on every call. Writes pass the service's DbContext to the entity's ApplyChanges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using Beltaro.MobHelper;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    public partial class ArtigoStkPrecoDomainService : DomainService, IDataServiceContext
    {
		[Ignore()]
		public int GetArtigoStkPrecoCounting(string serializedEntitySearch)
		{
			ProcessIfIsMobHelperDemo(PrjLocalization.ManLocMvc_sep_MetodoNaoImplementado);
			// Deserialization runs only when the string has content; otherwise an empty list adds
			// no conditions, and the count covers every row with a positive price.
			List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySqlFilter = string.Empty;
			var sqlParameters = new List<ObjectParameter>();
			// The result is not used, and it runs before the key mapping, so
			// ReplaceFieldToFilterDataKey works from the filters list after this adjustment.
			EntitySearch.AdjustExcludedFilters(filters, GetExcludedFilters());
			var filtersfdk = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(ArtigoStkPreco));
			((IDataServiceContext)this).GetEntityQueryExpression(filtersfdk, ref entitySqlFilter, sqlParameters);
			// An empty filter becomes the literal "true", so the string-based Where gets a
			// predicate that matches every row instead of an empty expression.
			if (entitySqlFilter.IsNullOrEmpty())
			    entitySqlFilter = "true";
			// The PRECO_ORIGINAL > 0 condition is applied on top of the caller's filter, so rows
			// at zero or below are never counted.
			return DbContext.POS_PRECO_ESTOQUE.Where(entitySqlFilter, sqlParameters.ToArray()).Where(entity => entity.PRECO_ORIGINAL > 0).Select(entity => 1).Count();
		}
		
		[Ignore()]
		public int GetArtigoItensKitCounting(string serializedEntitySearch)
		{
			return 1;
		}
		
		/// <summary>
		/// Distinct runs before the ordering, Skip and Take, so duplicates are removed across the
		/// whole result and each page holds up to take unique rows.
		/// </summary>
		[Ignore()]
		public IQueryable<ArtigoStkPrecoLista> GetPagedArtigoStkPrecoLista(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			ProcessIfIsMobHelperDemo(PrjLocalization.ManLocMvc_sep_MetodoNaoImplementado);
		    // Verificando propriedades utilizadas no filtro
		    List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var usedFilterProperties = EntitySearch.GetValidProperties(filters);
			// These instance fields are reassigned on each call, so the arrays picked below always
			// hold eight equal values.
			_trueMetaCondition = new[] { true, true, true, true, true, true, true, true };
			_falseMetaCondition = new[] { false, false, false, false, false, false, false, false };
			// Each has/hasNo pair is complementary. When there are no valid filter properties, or
			// the property is among them, hasX is all true and hasNoX is all false; otherwise it
			// is the reverse. For example, filtering only on CodArtigo gives hasCodArtigo all true
			// and hasGrade all false.
			var hasCodArtigo = (usedFilterProperties.Length == 0 || usedFilterProperties.Contains("CodArtigo")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoCodArtigo = (usedFilterProperties.Length == 0 || usedFilterProperties.Contains("CodArtigo")) ? _falseMetaCondition : _trueMetaCondition;
			var hasCodigoTabPreco = (usedFilterProperties.Length == 0 || usedFilterProperties.Contains("CodigoTabPreco")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoCodigoTabPreco = (usedFilterProperties.Length == 0 || usedFilterProperties.Contains("CodigoTabPreco")) ? _falseMetaCondition : _trueMetaCondition;
			var hasDescArtigo = (usedFilterProperties.Length == 0 || usedFilterProperties.Contains("DescArtigo")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoDescArtigo = (usedFilterProperties.Length == 0 || usedFilterProperties.Contains("DescArtigo")) ? _falseMetaCondition : _trueMetaCondition;
			var hasGrade = (usedFilterProperties.Length == 0 || usedFilterProperties.Contains("Grade")) ? _trueMetaCondition : _falseMetaCondition;
			var hasNoGrade = (usedFilterProperties.Length == 0 || usedFilterProperties.Contains("Grade")) ? _falseMetaCondition : _trueMetaCondition;
		    string entityFilter = string.Empty;
		    var sqlParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(filters, GetExcludedFilters());
		    var filtersfdk = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(ArtigoStkPrecoLista));
			((IDataServiceContext)this).GetEntityQueryExpression(filtersfdk, ref entityFilter, sqlParameters);
			               //Verifica se há um filtro avançados
            if (!jEntitySearch.IsNullOrEmpty())
            {
	            // The advanced filter is converted against the EDM and adds its parameters to the
	            // same sqlParameters list already filled by GetEntityQueryExpression. Its text is
	            // joined to the basic filter with And.
	            string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, sqlParameters);
	            if (!jFilter.IsNullOrEmpty())
		            entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            // In the projection below, a column is kept when its hasX array contains true or its
            // hasNoX array does not; otherwise it becomes "", so Distinct merges rows that differ
            // only in blanked columns. With a filter only on CodArtigo, two rows with code A1 and
            // different grades both project to (A1, "", "", "") and give one row. The query is
            // returned unexecuted and runs when the caller enumerates it.
            if (entityFilter.IsNullOrEmpty())
			    entityFilter = "true";
		    // Removendo duplicação na projeção
			var selection=
			   DbContext.POS_PRECO_ESTOQUE_LISTA.Where(entityFilter, sqlParameters.ToArray())
			   .OrderBy(entity0 => entity0.COD_ARTIGO)  // Se não ordenar pode retornar dados repetidos.
			   .Select(entity0 => new ArtigoStkPrecoLista {
				   CodArtigo = ((((IEnumerable<bool>) hasCodArtigo).Contains(true) || !((IEnumerable<bool>) hasNoCodArtigo).Contains(true)) ? entity0.COD_ARTIGO : ""),
				   CodigoTabPreco = ((((IEnumerable<bool>) hasCodigoTabPreco).Contains(true) || !((IEnumerable<bool>) hasNoCodigoTabPreco).Contains(true)) ? entity0.CODIGO_TAB_PRECO : ""),
				   DescArtigo = ((((IEnumerable<bool>) hasDescArtigo).Contains(true) || !((IEnumerable<bool>) hasNoDescArtigo).Contains(true)) ? entity0.DESC_ARTIGO : ""),
				   Grade = ((((IEnumerable<bool>) hasGrade).Contains(true) || !((IEnumerable<bool>) hasNoGrade).Contains(true)) ? entity0.GRADE : ""),
			     })
               .Distinct()
               .OrderBy(item => item.CodArtigo)
               .ThenBy(item => item.CodigoTabPreco)
               .ThenBy(item => item.DescArtigo)
               .ThenBy(item => item.Grade)
               .Skip(((skip)))    //Skip e take devem ser sempre juntos
               .Take(((take)));
			// Retornando
            
            return selection;
		}
		
		/// <summary>
		/// Counts rows of POS_PRECO_ESTOQUE_LISTA matching the basic filter only. It applies
		/// neither jEntitySearch nor the column blanking and Distinct of the paged query, so it
		/// counts source rows, and that number can exceed the distinct rows the pages return.
		/// </summary>
		[Ignore()]
		public int GetArtigoStkPrecoListaCounting(string serializedEntitySearch)
		{
			List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySqlFilter = string.Empty;
			var sqlParameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(filters, GetExcludedFilters());
			var filtersfdk = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(ArtigoStkPrecoLista));
			((IDataServiceContext)this).GetEntityQueryExpression(filtersfdk, ref entitySqlFilter, sqlParameters);
			if (entitySqlFilter.IsNullOrEmpty())
			    entitySqlFilter = "true";
			return DbContext.POS_PRECO_ESTOQUE_LISTA.Where(entitySqlFilter, sqlParameters.ToArray())
			   .Select(entity => 1).Count();
		}
		
		/// <summary>
		/// The Update, Insert and Delete attributes register these methods as change-set
		/// operations. Each passes DbContext, null and the ChangeOperation that matches its
		/// attribute to the entity's ApplyChanges.
		/// </summary>
		[Update()]
		public void UpdateArtigoStkPreco(ArtigoStkPreco entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}
		
		[Insert()]
		public void InsertArtigoStkPreco(ArtigoStkPreco entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}
		
		[Delete()]
		public void DeleteArtigoStkPreco(ArtigoStkPreco entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}
		
		[Update()]
		public void UpdateArtigoItensKit(ArtigoItensKit entity)
		{
		}
		
		[Insert()]
		public void InsertArtigoItensKit(ArtigoItensKit entity)
		{
		}
		
		[Delete()]
		public void DeleteArtigoItensKit(ArtigoItensKit entity)
		{
		}
		
		/// <summary>
		/// Same delegation as the ArtigoStkPreco methods above; only the entity type differs.
		/// </summary>
		[Update()]
		public void UpdateArtigoStkPrecoLista(ArtigoStkPrecoLista entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}
		
		[Insert()]
		public void InsertArtigoStkPrecoLista(ArtigoStkPrecoLista entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}
		
		[Delete()]
		public void DeleteArtigoStkPrecoLista(ArtigoStkPrecoLista entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}
    }
}
