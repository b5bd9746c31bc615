/*
 * Narrows a MegaEpcMovLog query from client search descriptions and exposes a JSON query for
 * MegaEpcMov. Each search entry named "MegaEpcMovLog" is scanned for Field expressions naming
 * FiltroRep or TabelaRep. The Operator and Value expressions that follow each field become a Where
 * clause appended to the query passed by ref, so successive filters combine with AND. A SQL Like
 * pattern is mapped onto Contains, EndsWith or StartsWith according to where its percent signs
 * sit. The public query hands the serialized search string straight to
 * GetMegaEpcMovByEntitySearch.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;


namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
	/// <summary>
	/// Provides an abstraction to query context instances of <see
	/// cref="POS9508"/>.
	/// Supports querying for <see cref="MegaEpcMov"/>
	/// through a web service hosting framework.
	/// </summary>
	[EnableClientAccess()]
	[LjMsgRFIDLDomainServiceCustomAuthorization]
	public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Excluded from the operations the domain service exposes to clients. The query is
		/// reassigned through ref, so the caller's variable ends up holding the narrowed
		/// IQueryable.
		/// </summary>
		[Ignore()]
		private void SetMegaEpcMovLogBusinessFilter(ref IQueryable<MegaEpcMovLog> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
		{
			#region "Track filter by EntitySearch"
			// An empty list leaves the query untouched.
			if (entitySearchList.Count > 0)
			{
				foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "MegaEpcMovLog"))
				{
					// A field can be named by its entity property or by the raw SQL expression
					// text, and both forms filter FiltroRep.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_LOG=' + MEGA_EPC_MOV_LOG.ID_LOG")))
					{
						// Each search is a flat list of Field, Operator, Value triples. The bounds
						// check stops an incomplete trailing triple from indexing past the end.
						int indexOf = entitySearch.Expressions.IndexOf(expression);
						if (indexOf + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
							{
								string sqlOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
								object value = entitySearch.Expressions[indexOf + 2].Value;
								// A null or empty value adds no filter for this field.
								if (!value.IsNullOrEmpty())
								{
									if (sqlOperator == "Like")
									{
										string valueStr = value.ToString();
										// Traced examples: "%abc%" becomes Contains "abc", "%abc"
										// becomes EndsWith "abc", and "abc%" or plain "abc"
										// becomes StartsWith "abc". Replace strips every percent
										// sign, including inner ones, so "a%b%" becomes StartsWith
										// "ab".
										if (valueStr.Right(1) == "%" && valueStr.Left(1) == "%")
										{
											valueStr = valueStr.Replace("%", "");
											sqlOperator = "Contains";
										}
										else if (valueStr.Left(1) == "%")
										{
											valueStr = valueStr.Replace("%", "");
											sqlOperator = "EndsWith";
										}
										else
										{
											valueStr = valueStr.Replace("%", "");
											sqlOperator = "StartsWith";
										}

										value = valueStr;
									}

									string tmpFiltroRep1;
									string tmpFiltroRep2;
									string tmpFiltroRep7;
									string tmpFiltroRep8;
									string tmpFiltroRep9;
									// Only these five operators add a filter; any other operator
									// string is ignored. The cast to string throws if the value is
									// not a string.
									switch (sqlOperator)
									{
										case "==":
											// Each case copies the value into its own local, which
											// the lambda captures. Entity Framework translates the
											// expression to SQL only when the query is enumerated.
											tmpFiltroRep1 = (string)value;
											query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
											break;
										case "!=":
											tmpFiltroRep2 = (string)value;
											query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
											break;
										case "Contains":
											tmpFiltroRep7 = (string)value;
											query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
											break;
										case "StartsWith":
											tmpFiltroRep8 = (string)value;
											query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
											break;
										case "EndsWith":
											tmpFiltroRep9 = (string)value;
											query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
											break;
									}
								}
							}
						}
					}
					// Handles TabelaRep the same way, by property name or by the quoted table-name
					// text. These conditions are ANDed with any FiltroRep conditions added above.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'MEGA_EPC_MOV_LOG'")))
					{
						int indexOf = entitySearch.Expressions.IndexOf(expression);
						if (indexOf + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
							{
								string sqlOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
								object value = entitySearch.Expressions[indexOf + 2].Value;
								if (!value.IsNullOrEmpty())
								{
									if (sqlOperator == "Like")
									{
										string valueStr = value.ToString();
										if (valueStr.Right(1) == "%" && valueStr.Left(1) == "%")
										{
											valueStr = valueStr.Replace("%", "");
											sqlOperator = "Contains";
										}
										else if (valueStr.Left(1) == "%")
										{
											valueStr = valueStr.Replace("%", "");
											sqlOperator = "EndsWith";
										}
										else
										{
											valueStr = valueStr.Replace("%", "");
											sqlOperator = "StartsWith";
										}

										value = valueStr;
									}

									string tmpTabelaRep1;
									string tmpTabelaRep2;
									string tmpTabelaRep7;
									string tmpTabelaRep8;
									string tmpTabelaRep9;
									switch (sqlOperator)
									{
										case "==":
											tmpTabelaRep1 = (string)value;
											query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
											break;
										case "!=":
											tmpTabelaRep2 = (string)value;
											query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
											break;
										case "Contains":
											tmpTabelaRep7 = (string)value;
											query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
											break;
										case "StartsWith":
											tmpTabelaRep8 = (string)value;
											query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
											break;
										case "EndsWith":
											tmpTabelaRep9 = (string)value;
											query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
											break;
									}
								}
							}
						}
					}
				}
			}
			#endregion
		}


		/// <summary>
		/// Marked side-effect free, so the framework treats it as a read-only query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MegaEpcMovQueryCustomAuthorizationAuto]
		[MegaEpcMovQueryCustomAuthorization]
		public IQueryable<MegaEpcMov> GetJsonMegaEpcMovByEntitySearch(string serializedEntitySearch)
		{
			// Every filtering step happens in GetMegaEpcMovByEntitySearch; this method only
			// exposes that query under a separate name.
			return this.GetMegaEpcMovByEntitySearch(serializedEntitySearch);
		}

	}
}
