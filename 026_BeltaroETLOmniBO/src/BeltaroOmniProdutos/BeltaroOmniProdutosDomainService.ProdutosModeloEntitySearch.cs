/*
 * Turns a serialized list of search criteria into a filtered ProdutosModelo query, and also holds
 * a private helper that narrows a ProdutosSolucao query by two text fields. The criteria string is
 * deserialized and its field names remapped for ProdutosModelo. It is then rendered as an
 * expression string with parameters. ProdutosModelo.OnSearchingReplacement builds the base query
 * from that, and ProdutosModelo.OnSearching adjusts it, with a flag that differs between the plain
 * and NoAssociations paths. The JSON-named methods only delegate. The helper scans each matching
 * criterion for Field/Operator/Value triples and appends one Where clause per match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;



namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
	public partial class BeltaroOmniProdutosDomainService : LinqToEntitiesDomainService<Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP>, IDataServiceContext
    {

		#region PRODUTOS_SOLUCAO

		/// <summary>
		/// Marked as having no side effects, but it returns whatever the side-effecting variant
		/// builds, so both operations yield the same query.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[ProdutosModeloQueryCustomAuthorization]
		public IQueryable<ProdutosModelo> GetJsonProdutosModeloByEntitySearch(string serializedEntitySearch) { return GetProdutosModeloByEntitySearch(serializedEntitySearch); }

		[QueryAttribute(HasSideEffects = true)]
		[ProdutosModeloQueryCustomAuthorization]
		public IQueryable<ProdutosModelo> GetProdutosModeloByEntitySearch(string serializedEntitySearch)
		{
			// A null or empty string gives an empty criteria list instead of calling the
			// deserializer.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var query = string.Empty;
			var queryParameters = new List<System.Data.Objects.ObjectParameter>();
			// Only the remapped list feeds the expression builder; the OnSearching hooks below
			// still receive the original, unremapped list.
			var entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosModelo), true);
			// Writes the expression into query and appends its parameters to queryParameters by
			// reference.
			entitySearchListReplaced.GetEntityQueryExpression(ref query, queryParameters);

			if (query.IsNullOrEmpty())
			{
				// With no criteria the expression is empty, so the literal "true" is used as a
				// predicate that matches every row.
				query = "true";
			}

			IQueryable<ProdutosModelo> result = ProdutosModelo.OnSearchingReplacement(this.ObjectContext, query, queryParameters, entitySearchList);

			// Identity projection; it selects each entity unchanged.
			result = from entity0 in result select entity0;
			// The false argument is the only difference from
			// GetProdutosModeloByEntitySearchNoAssociations, which passes true.
			ProdutosModelo.OnSearching(ref result, false, entitySearchList);

			return result;
		}


		/// <summary>
		/// Delegates in the same way as GetJsonProdutosModeloByEntitySearch, to the NoAssociations
		/// variant.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[ProdutosModeloQueryCustomAuthorization]
		public IQueryable<ProdutosModelo> GetJsonProdutosModeloByEntitySearchNoAssociations(string serializedEntitySearch) { return GetProdutosModeloByEntitySearchNoAssociations(serializedEntitySearch); }


		[QueryAttribute(HasSideEffects = true)]
		[ProdutosModeloQueryCustomAuthorization]
		public IQueryable<ProdutosModelo> GetProdutosModeloByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var query = string.Empty;
			var queryParameters = new List<System.Data.Objects.ObjectParameter>();
			var entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosModelo), true);
			entitySearchListReplaced.GetEntityQueryExpression(ref query, queryParameters);

			if (query.IsNullOrEmpty())
			{
				query = "true";
			}

			IQueryable<ProdutosModelo> result = ProdutosModelo.OnSearchingReplacement(this.ObjectContext, query, queryParameters, entitySearchList);

			result = from entity0 in result select entity0;
			// Passing true here is what sets this path apart from GetProdutosModeloByEntitySearch.
			ProdutosModelo.OnSearching(ref result, true, entitySearchList);

			return result;
		}
		#endregion

		#region Methods Business Filters
		/// <summary>
		/// The Ignore attribute keeps this method out of the operations the domain service exposes;
		/// it rewrites the caller's query through the ref parameter.
		/// </summary>
		[Ignore]
		private void SetProdutosSolucaoBusinessFilter(ref IQueryable<ProdutosSolucao> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves the query as it was.
			if(entitySearchList.Count > 0)
			{
				// Only criteria whose EntityName is "ProdutosSolucao" apply, and every clause they
				// add is combined with AND.
				foreach(var item in entitySearchList.Where(e => e.EntityName == "ProdutosSolucao"))
				{
					#region Sql Injection Checks
					// A field matches either by the property name or by the expression text for
					// FiltroRep.
					foreach(var field in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'COD_PRODUTO_SOLUCAO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_SOLUCAO.COD_PRODUTO_SOLUCAO)).Trim()")))
					{
						var index = item.Expressions.IndexOf(field);
						// The field counts only if the next two elements are Operator then Value.
						// For example, a Field at index 0 in a three-element list passes, because
						// 2 < 3. Otherwise the field is skipped.
						if((index + 2) < item.Expressions.Count && item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
						{
							var _operator = item.Expressions[index + 1].Value.ToString();
							var _value = item.Expressions[index + 2].Value;
							
							// Null or empty values add no filter.
							if(!_value.IsNullOrEmpty())
							{
								// Like patterns become string methods: "%abc%" gives Contains
								// "abc", "%abc" gives EndsWith, and "abc%" or "abc" gives
								// StartsWith. Every % is removed, so "a%b%" becomes StartsWith
								// "ab".
								if(_operator == "Like")
								{
									var stringValue = _value.ToString();
									if(stringValue.Right(1) == "%" && stringValue.Left(1) == "%")
									{
										stringValue = stringValue.Replace("%", "");
										_operator = "Contains";
									}
									else if(stringValue.Left(1) == "%")
									{
										stringValue = stringValue.Replace("%", "");
										_operator = "EndsWith";
									}
									else
									{
										stringValue = stringValue.Replace("%", "");
										_operator = "StartsWith";
									}
									_value = stringValue;
								}
								
								// Any operator other than these five adds no clause and raises no
								// error.
								switch(_operator)
								{
									case "==":
										#region Igual
										// The value is copied to a local so the lambda captures
										// it. The cast throws if the value is not a string.
										var tmpFiltroRep1 = (string)_value;
										query = query.Where(r=>r.FiltroRep == tmpFiltroRep1);
										break;
										#endregion
									case "!=":
										#region Diferente
										var tmpFiltroRep2 = (string)_value;
										query = query.Where(r=>r.FiltroRep != tmpFiltroRep2);
										break;
										#endregion
									case "Contains":
										#region Contém
										var tmpFiltroRep7 = (string)_value;
										query = query.Where(r=>r.FiltroRep.Contains(tmpFiltroRep7));
										break;
										#endregion
									case "StartsWith":
										#region Inicia com
										var tmpFiltroRep8 = (string)_value;
										query = query.Where(r=>r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
										#endregion
									case "EndsWith":
										#region Termina com
										var tmpFiltroRep9 = (string)_value;
										query = query.Where(r=>r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
										#endregion
								}
							}
						}
					}
					#endregion
					#region Sql Injection Checks
					// Same triple matching as for FiltroRep, applied to TabelaRep or its
					// expression text.
					foreach(var field in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_SOLUCAO'")))
					{
						var index = item.Expressions.IndexOf(field);
						if((index + 2) < item.Expressions.Count && item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
						{
							var _operator = item.Expressions[index + 1].Value.ToString();
							var _value = item.Expressions[index + 2].Value;
							
							if(!_value.IsNullOrEmpty())
							{
								if(_operator == "Like")
								{
									var stringValue = _value.ToString();
									if(stringValue.Right(1) == "%" && stringValue.Left(1) == "%")
									{
										stringValue = stringValue.Replace("%", "");
										_operator = "Contains";
									}
									else if(stringValue.Left(1) == "%")
									{
										stringValue = stringValue.Replace("%", "");
										_operator = "EndsWith";
									}
									else
									{
										stringValue = stringValue.Replace("%", "");
										_operator = "StartsWith";
									}
									_value = stringValue;
								}
								
								// Same operator handling as for FiltroRep; unknown operators are
								// skipped here too.
								switch(_operator)
								{
									case "==":
										#region Igual
										var tmpTabelaRep1 = (string)_value;
										query = query.Where(r=>r.TabelaRep == tmpTabelaRep1);
										break;
										#endregion
									case "!=":
										#region Diferente
										var tmpTabelaRep2 = (string)_value;
										query = query.Where(r=>r.TabelaRep != tmpTabelaRep2);
										break;
										#endregion
									case "Contains":
										#region Contém
										var tmpTabelaRep7 = (string)_value;
										query = query.Where(r=>r.TabelaRep.Contains(tmpTabelaRep7));
										break;
										#endregion
									case "StartsWith":
										#region Inicia com
										var tmpTabelaRep8 = (string)_value;
										query = query.Where(r=>r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
										#endregion
									case "EndsWith":
										#region Termina com
										var tmpTabelaRep9 = (string)_value;
										query = query.Where(r=>r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
										#endregion
								}
							}
						}
					}
					#endregion
				}
			}
		}
		#endregion
    }
}
