/*
 * Narrows a query of LjEcfAc1704E12 rows using the search expressions a client sends, and exposes
 * a query that returns LjEcfAc1704E13 rows for a serialized search. The filter method scans each
 * EntitySearch aimed at LjEcfAc1704E12 and finds Field expressions for FiltroRep or TabelaRep. It
 * then reads the Operator and Value expressions that must directly follow each Field. Each match
 * adds a Where clause to the query passed by ref, so several conditions combine as AND. The E13
 * query passes its argument to GetLjEcfAc1704E13ByEntitySearch.
 */
using System;
using System.Linq;
using System.Transactions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		
	/// <summary>
	/// IgnoreAttribute keeps this helper from being published as a domain operation, so clients
	/// cannot call it.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
	private void SetLjEcfAc1704E12BusinessFilter(ref IQueryable<LjEcfAc1704E12> query, List<EntitySearch> entitySearchList)
	{
		// With an empty search list, the query is returned unchanged.
		if (entitySearchList.Count > 0)
		{
            // These working variables are shared by both field loops and are overwritten for each
            // matched Field.
            Int32 intIndex = -1;			
            string strOperator = null;       
            object objValue = null;
            string strValue = null;

			foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LjEcfAc1704E12"))
			{
				// A Field may name the property itself or give the full concatenated column
				// expression; both forms filter on FiltroRep.
				foreach (var fieldFilter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'SERIE_ECF=' + LJ_ECF_AC1704_E12.SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E12.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E12.USUARIO_ECF)).Trim() + '{#}CRZ=' + LJ_ECF_AC1704_E12.CRZ")))
				{
					intIndex = entitySearch.Expressions.IndexOf(fieldFilter);
					
					// Field, Operator and Value must sit at consecutive positions. For example, a
					// Field at index 3 in a list of 5 fails the check (5 < 5 is false), so it adds
					// no filter.
					if ((intIndex + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[intIndex + 1].Name == "Operator" && entitySearch.Expressions[intIndex + 2].Name == "Value")
					{
						strOperator = entitySearch.Expressions[intIndex + 1].Value.ToString();
						objValue = entitySearch.Expressions[intIndex + 2].Value;
						
						// A null or empty Value adds no condition for this field.
						if (!objValue.IsNullOrEmpty())
						{
							if (strOperator == "Like")
							{
								strValue = objValue.ToString();
								
								// Where the percent signs sit chooses the string method. "%ABC%"
								// becomes Contains "ABC", "%ABC" becomes EndsWith "ABC", and
								// "ABC%" or plain "ABC" becomes StartsWith. Replace strips every
								// percent sign, including inner ones, so "A%B%" becomes StartsWith
								// "AB".
								if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
								{
									strValue = strValue.Replace("%", "");
									strOperator = "Contains";
								}
								else if (strValue.Left(1) == "%")
								{
									strValue = strValue.Replace("%", "");
									strOperator = "EndsWith";
                                }
                                else
                                {
                                    strValue = strValue.Replace("%", "");
                                    strOperator = "StartsWith";
                                }
								
								objValue = strValue;
							}
							
    							// Operators other than these five, such as "<", add no condition.
    							// Each case casts the value to string, so a non-string value
    							// throws InvalidCastException.
    							switch (strOperator)
    							{
    								case "==":
									// The value is copied into a fresh local so the deferred
									// lambda keeps this value. If the lambda captured objValue
									// instead, later loop passes would overwrite the value before
									// the query runs.
									string tmpFiltroRep1 = (string)objValue;
									query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
    									break;
    								case "!=":
									string tmpFiltroRep2 = (string)objValue;
									query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
    									break;
    								case "Contains":
									string tmpFiltroRep7 = (string)objValue;
									query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
    									break;
    								case "StartsWith":
									string tmpFiltroRep8 = (string)objValue;
									query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
    									break;
    								case "EndsWith":
									string tmpFiltroRep9 = (string)objValue;
									query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
    									break;
    							}
							
						}
					}
				}
				
				// TabelaRep goes through the same steps as FiltroRep. Its Field may be the
				// property name or the quoted table-name text.
				foreach (var fieldFilter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_ECF_AC1704_E12'")))
				{
					intIndex = entitySearch.Expressions.IndexOf(fieldFilter);
					
					if ((intIndex + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[intIndex + 1].Name == "Operator" && entitySearch.Expressions[intIndex + 2].Name == "Value")
					{
						strOperator = entitySearch.Expressions[intIndex + 1].Value.ToString();
						objValue = entitySearch.Expressions[intIndex + 2].Value;
						
						if (!objValue.IsNullOrEmpty())
						{
							if (strOperator == "Like")
							{
								strValue = objValue.ToString();
								
								if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
								{
									strValue = strValue.Replace("%", "");
									strOperator = "Contains";
								}
								else if (strValue.Left(1) == "%")
								{
									strValue = strValue.Replace("%", "");
									strOperator = "EndsWith";
                                }
                                else
                                {
                                    strValue = strValue.Replace("%", "");
                                    strOperator = "StartsWith";
                                }
								
								objValue = strValue;
							}
							
    							switch (strOperator)
    							{
    								case "==":
									string tmpTabelaRep1 = (string)objValue;
									query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
    									break;
    								case "!=":
									string tmpTabelaRep2 = (string)objValue;
									query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
    									break;
    								case "Contains":
									string tmpTabelaRep7 = (string)objValue;
									query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
    									break;
    								case "StartsWith":
									string tmpTabelaRep8 = (string)objValue;
									query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
    									break;
    								case "EndsWith":
									string tmpTabelaRep9 = (string)objValue;
									query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
    									break;
    							}
							
						}
					}
				}
				
			}
		}
	}

        
    
        [LjEcfAc1704E13QueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        [LjEcfAc1704E13QueryCustomAuthorization()]
        public IQueryable<LjEcfAc1704E13> GetJsonLjEcfAc1704E13ByEntitySearch(string serializedEntitySearch)
        {
			// Returns the delegated query as is; its caller composes and runs it.
			return this.GetLjEcfAc1704E13ByEntitySearch(serializedEntitySearch);
        }
	}
}
