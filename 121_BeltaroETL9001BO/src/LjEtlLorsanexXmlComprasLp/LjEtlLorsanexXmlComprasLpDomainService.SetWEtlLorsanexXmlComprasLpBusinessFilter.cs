/*
 * Narrows a query of WEtlLorsanexXmlComprasLp rows by search criteria, and exposes a query
 * operation for LorsanexXmlComprasLp. The filter method scans each search entry for this entity
 * and finds Field expressions that name FiltroRep or TabelaRep. For each one it reads the Operator
 * and Value expressions that follow and appends one Where clause. Each clause is chained onto the
 * same query, so all matched criteria must hold together. The public query method passes its
 * serialized search to GetLorsanexXmlComprasLpByEntitySearch and returns that result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
{
	// Implements application logic using the POS9531 context.
	public partial class LjEtlLorsanexXmlComprasLpDomainService
	{
		/// <summary>
		/// Takes the query by ref so the caller's variable receives the added Where clauses. An
		/// empty search list, or one with no entry for this entity, leaves the query unchanged.
		/// </summary>
		[IgnoreAttribute()]
		private void SetWEtlLorsanexXmlComprasLpBusinessFilter(ref IQueryable<WEtlLorsanexXmlComprasLp> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "WEtlLorsanexXmlComprasLp"))
				{
					// A field matches by its property name or by the alternative field text
					// compared here. Either form filters on FiltroRep.
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CNPJ_LOJA=' + W_ETL_LORSANEX_XML_COMPRAS_LP.CNPJ_LOJA + '{#}CHAVE_NFE=' + W_ETL_LORSANEX_XML_COMPRAS_LP.CHAVE_NFE")))
					{
						// Criteria must be three consecutive expressions: Field, Operator, Value.
						// The bounds check stops a Field near the end of the list from reading
						// past it, and any other layout is skipped.
						var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
						{
							var Operator = entitySearch.Expressions[index + 1].Value.ToString();
							var value = entitySearch.Expressions[index + 2].Value;
							// A null or empty value adds no filter, so a blank criterion does not
							// restrict results.
							if (!value.IsNullOrEmpty())
							{
								// Like patterns become string methods based on their percent
								// signs. "%abc%" gives Contains "abc", "%abc" gives EndsWith
								// "abc", and both "abc%" and plain "abc" give StartsWith "abc".
								// Every percent sign is stripped, including inner ones.
								if (Operator == "Like")
								{
									var tmpVal = value.ToString();
									if (tmpVal.Right(1) == "%" && tmpVal.Left(1) == "%")
									{
										tmpVal = tmpVal.Replace("%", "");
										Operator = "Contains";
									}
									else if (tmpVal.Left(1) == "%")
									{
										tmpVal = tmpVal.Replace("%", "");
										Operator = "EndsWith";
									}
									else
									{
										tmpVal = tmpVal.Replace("%", "");
										Operator = "StartsWith";
									}
									value = tmpVal;
								}

								// Only these five operators add a filter, and any other operator
								// text is ignored. A Like has already been turned into one of the
								// last three.
								switch (Operator)
								{
									case "==":
										var tmpFiltroRep1 = (string)value;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										var tmpFiltroRep2 = (string)value;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										var tmpFiltroRep7 = (string)value;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										var tmpFiltroRep8 = (string)value;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										var tmpFiltroRep9 = (string)value;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}

							}

						}
					}
					// Uses the same triple lookup and Like translation as above, applied to
					// TabelaRep, which is matched by its name or its alternative field text.
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LORSANEX_XML_COMPRAS_LP'")))
					{
						var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
						{
							var Operator = entitySearch.Expressions[index + 1].Value.ToString();
							var value = entitySearch.Expressions[index + 2].Value;
							if (!value.IsNullOrEmpty())
							{
								if (Operator == "Like")
								{
									var tmpVal = value.ToString();
									if (tmpVal.Right(1) == "%" && tmpVal.Left(1) == "%")
									{
										tmpVal = tmpVal.Replace("%", "");
										Operator = "Contains";
									}
									else if (tmpVal.Left(1) == "%")
									{
										tmpVal = tmpVal.Replace("%", "");
										Operator = "EndsWith";
									}
									else
									{
										tmpVal = tmpVal.Replace("%", "");
										Operator = "StartsWith";
									}
									value = tmpVal;
								}

								switch (Operator)
								{
									case "==":
										var tmpTabelaRep1 = (string)value;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										var tmpTabelaRep2 = (string)value;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										var tmpTabelaRep7 = (string)value;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										var tmpTabelaRep8 = (string)value;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										var tmpTabelaRep9 = (string)value;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
								}

							}

						}
					}

				}
			}

		}

		/// <summary>
		/// Passes the serialized search through unchanged. The attributes mark this as a query
		/// without side effects and attach the two custom authorization attributes.
		/// </summary>
		[LorsanexXmlComprasLpQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		[LorsanexXmlComprasLpQueryCustomAuthorization()]
		public IQueryable<LorsanexXmlComprasLp> GetJsonLorsanexXmlComprasLpByEntitySearch(string serializedEntitySearch)
		{
			return this.GetLorsanexXmlComprasLpByEntitySearch(serializedEntitySearch);
		}
	}
}
