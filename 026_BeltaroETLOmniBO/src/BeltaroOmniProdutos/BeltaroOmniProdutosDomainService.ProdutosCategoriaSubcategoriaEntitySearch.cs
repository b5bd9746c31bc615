/*
 * Provides search query endpoints for ProdutosCategoria and ProdutosSubcategoria, plus a filter
 * helper for ProdutosTamanhos, on this partial domain service. Each search method deserializes a
 * list of EntitySearch criteria and turns it into an Entity SQL where-string with ObjectParameters
 * under the alias "it". It passes that string to the entity's OnSearchingReplacement to get the
 * base query, and for ProdutosCategoria the result also goes through OnSearching. The
 * Json-prefixed methods only delegate to their counterparts. The helper narrows a query passed by
 * ref, reading criteria as Field, Operator, Value triples.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using System.Security.Principal;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
	public partial class BeltaroOmniProdutosDomainService : LinqToEntitiesDomainService<Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP>, Beltaro.Data.IDataServiceContext
	{
		#region ProdutosTamanhos

		/// <summary>
		/// Ignore keeps this helper from being exposed as a domain operation; callers pass the
		/// query by ref and get it back with Where clauses appended.
		/// </summary>
		[Ignore]
		void SetProdutosTamanhosBusinessFilter(ref IQueryable<ProdutosTamanhos> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves the query untouched.
			if(entitySearchList.Count > 0)
			{
				// Only criteria addressed to ProdutosTamanhos are applied; entries for other
				// entities are skipped.
				foreach(var entitySearch in entitySearchList.Where(e => e.EntityName == "ProdutosTamanhos"))
				{
					// The field may be named either by its property name or by the expression text
					// shown, and both forms filter FiltroRep.
					foreach(var entitySearchExpressionFiltroRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'GRADE=' + PRODUTOS_TAMANHOS.GRADE")))
					{
						int idx = entitySearch.Expressions.IndexOf(entitySearchExpressionFiltroRep);
						// A Field only counts when the next two expressions are its Operator and
						// Value, so a field near the end of the list or out of sequence is ignored
						// instead of indexing past the end.
						if(idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
						{
							string op = entitySearch.Expressions[idx + 1].Value.ToString();
							object val = entitySearch.Expressions[idx + 2].Value;
							// A null or empty value adds no filter for this field.
							if (!val.IsNullOrEmpty())
							{
								// Like patterns become string methods, and every "%" is stripped.
								// For example, "%5%" becomes Contains "5", "%5" becomes EndsWith
								// "5", and "5%" or plain "5" becomes StartsWith "5". An inner "%",
								// as in "a%b%", is removed as well, giving StartsWith "ab".
								if (op == "Like") // Like '%5%'
								{
									string newVal = val.ToString();
									if (newVal.Right(1) == "%" && newVal.Left(1) == "%")
									{
										newVal = newVal.Replace("%", "");
										op = "Contains";
									}
									else if (newVal.Left(1) == "%")
									{
										newVal = newVal.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										newVal = newVal.Replace("%", "");
										op = "StartsWith";
									}
									val = newVal;
								}
								// Each case copies the value into its own local so the lambda
								// captures a typed string that the LINQ provider can turn into a
								// parameter.
								string tmpFiltroRep1, tmpFiltroRep2, tmpFiltroRep7, tmpFiltroRep8, tmpFiltroRep9;

								// Operators other than these five leave the query unchanged. For
								// "==" and "!=" the value is cast as it came in, so a non-string
								// value fails the cast here.
								switch(op)
								{
									case "==":
										tmpFiltroRep1 = (string) val;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										tmpFiltroRep2 = (string) val;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										tmpFiltroRep7 = (string) val;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										tmpFiltroRep8 = (string) val;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										tmpFiltroRep9 = (string) val;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
						}
					}
					// Same triple matching and Like rewriting as above, applied to TabelaRep and
					// matched by its own two accepted field spellings.
					foreach(var entitySearchExpressionTabelaRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_TAMANHOS'")))
					{
						int idx = entitySearch.Expressions.IndexOf(entitySearchExpressionTabelaRep);
						if(idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
						{
							string op = entitySearch.Expressions[idx + 1].Value.ToString();
							object val = entitySearch.Expressions[idx + 2].Value;
							if (!val.IsNullOrEmpty())
							{
								if (op == "Like") // Like '%5%'
								{
									string newVal = val.ToString();
									if (newVal.Right(1) == "%" && newVal.Left(1) == "%")
									{
										newVal = newVal.Replace("%", "");
										op = "Contains";
									}
									else if (newVal.Left(1) == "%")
									{
										newVal = newVal.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										newVal = newVal.Replace("%", "");
										op = "StartsWith";
									}
									val = newVal;
								}
								string tmpTabelaRep1, tmpTabelaRep2, tmpTabelaRep7, tmpTabelaRep8, tmpTabelaRep9;

								switch(op)
								{
									case "==":
										tmpTabelaRep1 = (string) val;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										tmpTabelaRep2 = (string) val;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										tmpTabelaRep7 = (string) val;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										tmpTabelaRep8 = (string) val;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										tmpTabelaRep9 = (string) val;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
								}
							}
						}
					}
				}
			}
		}

		#endregion ProdutosTamanhos
		#region ProdutosCategoria

		/// <summary>
		/// Side-effect-free entry point that returns exactly what
		/// GetProdutosCategoriaByEntitySearch builds.
		/// </summary>
		[Query(HasSideEffects = false)]
		[ProdutosCategoriaQueryCustomAuthorization]
		public IQueryable<ProdutosCategoria> GetJsonProdutosCategoriaByEntitySearch(string serializedEntitySearch)
		{
			return this.GetProdutosCategoriaByEntitySearch(serializedEntitySearch);
			
		}

		// Custom validation, customFiltering and business enforcement to the query 
		[Query(HasSideEffects = true)]
		[ProdutosCategoriaQueryCustomAuthorization]
		public IQueryable<ProdutosCategoria> GetProdutosCategoriaByEntitySearch(string serializedEntitySearch)
		{
			// A null or empty argument yields no criteria, which ends up as the "true" predicate
			// below.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? 
				new List<EntitySearch>() : 
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
		
			// The field-replaced list only drives the where-string; the original list is what
			// OnSearchingReplacement and OnSearching receive.
			var entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosCategoria), true);
		
			// GetEntityQueryExpression fills whereExpression by ref and adds entries to
			// parameters, so the two must stay paired when passed on.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref whereExpression, parameters, alias: "it");
					
			// With no usable criteria the predicate becomes "true", so the base query is
			// unfiltered rather than built from an empty condition.
			if(whereExpression.IsNullOrEmpty()) {
				whereExpression = "true";
				
			}

			// The entity type builds the base query from the context, predicate and parameters.
			var query1 = ProdutosCategoria.OnSearchingReplacement(base.ObjectContext, whereExpression, parameters, entitySearchList);
					
			// Copied into an IQueryable variable because OnSearching takes it by ref and may
			// replace it.
			IQueryable<ProdutosCategoria> query3 = from entity0 in query1
				select entity0;
	
			// Passes false here, while the NoAssociations variant passes true for the same step.
			ProdutosCategoria.OnSearching(ref query3, false, entitySearchList);	
										
			return query3;
							
		}
		#endregion ProdutosCategoria

		#region ProdutosSubcategoria

		[Query(HasSideEffects = false)]
		[ProdutosSubcategoriaQueryCustomAuthorization]
		public IQueryable<ProdutosSubcategoria> GetJsonProdutosSubcategoriaByEntitySearch(string serializedEntitySearch)
		{
			// Delegates unchanged to GetProdutosSubcategoriaByEntitySearch.
			return this.GetProdutosSubcategoriaByEntitySearch(serializedEntitySearch);
			
		}

		// Custom validation, customFiltering and business enforcement to the query 
		[Query(HasSideEffects = true)]
		[ProdutosSubcategoriaQueryCustomAuthorization]
		public IQueryable<ProdutosSubcategoria> GetProdutosSubcategoriaByEntitySearch(string serializedEntitySearch)
		{
			// Same pipeline as the categoria search, keyed to the ProdutosSubcategoria type.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? 
				new List<EntitySearch>() : 
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
		
			var entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosSubcategoria), true);
		
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref whereExpression, parameters, alias: "it");
					
			if(whereExpression.IsNullOrEmpty()) {
				whereExpression = "true";
				
			}

			// Unlike categoria, there is no OnSearching step afterwards, so this base query is
			// returned as is.
			var query1 = ProdutosSubcategoria.OnSearchingReplacement(base.ObjectContext, whereExpression, parameters, entitySearchList);
					
			IQueryable<ProdutosSubcategoria> query3 = from entity0 in query1
				select entity0;
	
			return query3;
							
		}

		#endregion ProdutosSubcategoria

		#region ProdutosCategoria

		[Query(HasSideEffects = false)]
		[ProdutosCategoriaQueryCustomAuthorization]
		public IQueryable<ProdutosCategoria> GetJsonProdutosCategoriaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Delegates unchanged to the NoAssociations categoria search.
			return this.GetProdutosCategoriaByEntitySearchNoAssociations(serializedEntitySearch);
			
		}

		// Custom validation, customFiltering and business enforcement to the query 
		[Query(HasSideEffects = true)]
		[ProdutosCategoriaQueryCustomAuthorization]
		public IQueryable<ProdutosCategoria> GetProdutosCategoriaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Identical to GetProdutosCategoriaByEntitySearch apart from the flag given to
			// OnSearching.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? 
				new List<EntitySearch>() : 
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
		
			var entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosCategoria), true);
		
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref whereExpression, parameters, alias: "it");
					
			if(whereExpression.IsNullOrEmpty()) {
				whereExpression = "true";
				
			}

			var query1 = ProdutosCategoria.OnSearchingReplacement(base.ObjectContext, whereExpression, parameters, entitySearchList);
					
			IQueryable<ProdutosCategoria> query3 = from entity0 in query1
				select entity0;
	
			// The true flag is the only difference from the associated variant.
			ProdutosCategoria.OnSearching(ref query3, true, entitySearchList);	
										
			return query3;
							
		}

		#endregion ProdutosCategoria

		#region ProdutosSubcategoria

		[Query(HasSideEffects = false)]
		[ProdutosSubcategoriaQueryCustomAuthorization]
		public IQueryable<ProdutosSubcategoria> GetJsonProdutosSubcategoriaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Delegates unchanged to the NoAssociations subcategoria search.
			return this.GetProdutosSubcategoriaByEntitySearchNoAssociations(serializedEntitySearch);
			
		}

		// Custom validation, customFiltering and business enforcement to the query 
		[Query(HasSideEffects = true)]
		[ProdutosSubcategoriaQueryCustomAuthorization]
		public IQueryable<ProdutosSubcategoria> GetProdutosSubcategoriaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Builds the same query as GetProdutosSubcategoriaByEntitySearch; no step here differs
			// between the two subcategoria methods.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? 
				new List<EntitySearch>() : 
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
		
			var entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosSubcategoria), true);
		
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref whereExpression, parameters, alias: "it");
					
			if(whereExpression.IsNullOrEmpty()) {
				whereExpression = "true";
				
			}

			var query1 = ProdutosSubcategoria.OnSearchingReplacement(base.ObjectContext, whereExpression, parameters, entitySearchList);
					
			IQueryable<ProdutosSubcategoria> query3 = from entity0 in query1
				select entity0;
	
			return query3;
							
		}

		#endregion ProdutosSubcategoria

	}
}
