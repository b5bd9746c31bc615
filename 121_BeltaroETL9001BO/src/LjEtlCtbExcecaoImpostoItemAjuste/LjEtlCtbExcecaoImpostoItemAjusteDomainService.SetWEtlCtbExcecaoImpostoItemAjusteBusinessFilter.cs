/*
 * Narrows a query over WEtlCtbExcecaoImpostoItemAjuste using caller-supplied search criteria, and
 * exposes a paged query for CtbExcecaoImpostoItemAjuste. The filter method reads only the
 * EntitySearch entries aimed at this entity. In each entry it looks for a Field expression
 * followed directly by an Operator and then a Value, and turns that triple into a Where clause on
 * FiltroRep or TabelaRep. Every matching triple adds another Where to the same query, so all
 * accepted criteria are combined with AND.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
	public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, IDataServiceContext
	{
		#region "Filtros e Ordenadores"
		/// <summary>
		/// Aplicar filtros adicionais de negócio sobre WEtlCtbExcecaoImpostoItemAjuste
		/// </summary>
		/// <param name="query">Consultar</param>
		/// <param name="entitySearchList">Lista com os itens de filtro</param>
		[Ignore()]
		private void SetWEtlCtbExcecaoImpostoItemAjusteBusinessFilter(ref IQueryable<WEtlCtbExcecaoImpostoItemAjuste> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
		{
			// An empty list leaves the query untouched.
			if(entitySearchList.Count > 0)
			{
				// Only entries whose EntityName is exactly this entity are used; entries for other
				// entities are skipped. Both field passes below reuse this list.
				List<Beltaro.Tools.EntitySearch> entitySearchWEtlCtbExcecaoImpostoItemAjusteList = entitySearchList.Where(e => (e.EntityName == ("WEtlCtbExcecaoImpostoItemAjuste"))).ToList();
				foreach(Beltaro.Tools.EntitySearch entitySearch in entitySearchWEtlCtbExcecaoImpostoItemAjusteList)
				{
					// A field can be named either by its property name or by the SQL expression
					// text shown here, and both map to FiltroRep.
					foreach(Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && ((e.Value.ToString() == "FiltroRep") || (e.Value.ToString() == "'ID_EXCECAO_IMPOSTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_IMPOSTO)).Trim()")))))
					{
						// The position of the Field expression is what locates its Operator and
						// Value, which must be the next two items in the list.
						int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
						
						// The bounds check comes first so that reading i+1 and i+2 cannot run past
						// the end. If the two following items are not Operator then Value, the
						// field is ignored.
						if(i + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[i+1].Name == "Operator" && entitySearch.Expressions[i+2].Name == "Value")
						{
							string filterOperator = entitySearch.Expressions[i+1].Value.ToString();
							object filterFieldValue = entitySearch.Expressions[i+2].Value;
						
							// A null or empty value adds no filter, so a blank search box does not
							// restrict the results.
							if(!filterFieldValue.IsNullOrEmpty())
							{
								//tratamento para o operador Like
								if(filterOperator == "Like")
								{
									var filterString = filterFieldValue.ToString();
									
									// The % position picks the string method to use. For example,
									// "%ABC%" becomes Contains("ABC") and "%ABC" becomes
									// EndsWith("ABC"). Every %, inner ones included, is removed,
									// so "%A%B%" becomes Contains("AB").
									if(filterString.Right(1) == "%" && filterString.Left(1) == "%")
									{								
										//%STR% = CONTAINS(STR)							
										filterString = filterString.Replace("%","");
										filterOperator = "Contains";
									}
									else if(filterString.Left(1) == "%")
									{
										//%STR = ENDSWITH(STR)
										filterString = filterString.Replace("%","");
										filterOperator = "EndsWith";
									}
									else
									{
										//STR% = STARTSWITH(STR)							
										filterString = filterString.Replace("%","");
										// Any other Like value falls through to StartsWith,
										// including one with no % at all: "ABC" becomes
										// StartsWith("ABC").
										filterOperator = "StartsWith";
									}
										
									// The stripped text replaces the value so that the switch
									// below sees the rewritten operator together with the cleaned
									// string.
									filterFieldValue = filterString;
								}
							
								//Tratamento para demais operações
								switch(filterOperator)
								{
									// Each case copies the value into its own string local, which
									// the lambda captures. The value must be a string, or the cast
									// fails. Operators not listed here, such as ">" or "<", add no
									// filter.
									case "==":
									{
										//Where = EQUALS(VALUE)
										var tmpFiltroRep1 = (string) filterFieldValue; query = query.Where(r => (r.FiltroRep == tmpFiltroRep1));
									}
									break;
									case "!=":
									{
										//Where != NOT EQUALS(VALUE)
										var tmpFiltroRep2 = (string) filterFieldValue; query = query.Where(r => (r.FiltroRep != tmpFiltroRep2));
									}
									break;
									// Contains, StartsWith and EndsWith are reached only through
									// the Like rewrite above, or when the caller sends these
									// operator names directly.
									case "Contains":
									{
										//%STR% = CONTAINS(STR)
										var tmpFiltroRep7 = (string) filterFieldValue; query = query.Where(r => (r.FiltroRep.Contains(tmpFiltroRep7)));
									}
									break;
									case "StartsWith":
									{
										//STR% = STARTSWITH(STR)
										var tmpFiltroRep8 = (string) filterFieldValue; query = query.Where(r => (r.FiltroRep.StartsWith(tmpFiltroRep8)));
									}
									break;
									case "EndsWith":
									{
										//%STR = ENDSWITH(STR)
										var tmpFiltroRep9 = (string) filterFieldValue; query = query.Where(r => (r.FiltroRep.EndsWith(tmpFiltroRep9)));
									}
									break;
								}
							}
						}
					}
				}
				
				// This second pass repeats the same Field/Operator/Value logic for TabelaRep. It
				// runs after the FiltroRep pass, so its clauses are added on top of those already
				// applied.
				foreach(Beltaro.Tools.EntitySearch entitySearch in entitySearchWEtlCtbExcecaoImpostoItemAjusteList)
				{
					// Either the property name TabelaRep or the quoted table-name literal selects
					// this field.
					foreach(Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && ((e.Value.ToString() == "TabelaRep") || (e.Value.ToString() == "'CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE'")))))
					{
						int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
						
						if(i + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[i+1].Name == "Operator" && entitySearch.Expressions[i+2].Name == "Value")
						{
							string filterOperator = entitySearch.Expressions[i+1].Value.ToString();
							object filterFieldValue = entitySearch.Expressions[i+2].Value;
						
							if(!filterFieldValue.IsNullOrEmpty())
							{
								//tratamento para o operador Like
								if(filterOperator == "Like")
								{
									var filterString = filterFieldValue.ToString();
									
									// This uses the same % rules as the FiltroRep pass: "%X%"
									// gives Contains, "%X" gives EndsWith, and anything else gives
									// StartsWith, with all % removed.
									if(filterString.Right(1) == "%" && filterString.Left(1) == "%")
									{								
										//%STR% = CONTAINS(STR)							
										filterString = filterString.Replace("%","");
										filterOperator = "Contains";
									}
									else if(filterString.Left(1) == "%")
									{
										//%STR = ENDSWITH(STR)
										filterString = filterString.Replace("%","");
										filterOperator = "EndsWith";
									}
									else
									{
										//STR% = STARTSWITH(STR)							
										filterString = filterString.Replace("%","");
										filterOperator = "StartsWith";
									}
										
									filterFieldValue = filterString;
								}
							
								//Tratamento para demais operações
								switch(filterOperator)
								{
									case "==":
									{
										//Where = EQUALS(VALUE)
										var tmpTabelaRep1 = (string) filterFieldValue; query = query.Where(r => (r.TabelaRep == tmpTabelaRep1));
									}
									break;
									case "!=":
									{
										//Where != NOT EQUALS(VALUE)
										var tmpTabelaRep2 = (string) filterFieldValue; query = query.Where(r => (r.TabelaRep != tmpTabelaRep2));
									}
									break;
									case "Contains":
									{
										//%STR% = CONTAINS(STR)
										var tmpTabelaRep7 = (string) filterFieldValue; query = query.Where(r => (r.TabelaRep.Contains(tmpTabelaRep7)));
									}
									break;
									case "StartsWith":
									{
										//STR% = STARTSWITH(STR)
										var tmpTabelaRep8 = (string) filterFieldValue; query = query.Where(r => (r.TabelaRep.StartsWith(tmpTabelaRep8)));
									}
									break;
									case "EndsWith":
									{
										//%STR = ENDSWITH(STR)
										var tmpTabelaRep9 = (string) filterFieldValue; query = query.Where(r => (r.TabelaRep.EndsWith(tmpTabelaRep9)));
									}
									break;
								}
							}
						}
					}
				}
			}
		}
		#endregion
		
		#region "GetJsonPagedCtbExcecaoImpostoItemAjuste"		
		//Usado para OverView
		[CtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
		[CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
		[Query( HasSideEffects = false )]
		public IQueryable<CtbExcecaoImpostoItemAjuste> GetJsonPagedCtbExcecaoImpostoItemAjuste(string serializedEntitySearch, int skip, int take)
		{
			// The serialized search text and the skip/take paging values are passed through
			// unchanged to GetPagedCtbExcecaoImpostoItemAjuste.
			return GetPagedCtbExcecaoImpostoItemAjuste(serializedEntitySearch, skip, take);
		}
		#endregion
		
	}
}
