/*
 * Narrows a LojaReserva query using a list of search descriptors, and exposes a paged query
 * operation. SetLojaReservaBusinessFilter walks each LojaReserva search and finds Field entries
 * for FiltroRep or TabelaRep. For each one it reads the Operator and Value entries that must
 * follow it directly, then chains a Where onto the caller's query, so all matched conditions
 * combine as AND. GetJsonPagedLojaReserva passes its serialized search and paging window straight
 * to GetPagedLojaReserva.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;

using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Tools;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Principal;
using Beltaro.Business.Tools;
using System.Data.Entity;

namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
public partial class LorveRexLojaReservaDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
{
	/// <summary>
	/// Ignore keeps this helper from being exposed as a domain operation. The query is passed by
	/// ref so the caller's variable receives the added filters.
	/// </summary>
	[Ignore]
	private void SetLojaReservaBusinessFilter(ref IQueryable<LojaReserva> query, List<EntitySearch> entitySearchList)
	{
		// An empty list leaves the query unchanged, and searches for other entity names are
		// skipped.
		if (entitySearchList.Count > 0)
		{
			#region LojaReserva
			foreach (EntitySearch e in entitySearchList.Where(e => e.EntityName == "LojaReserva"))
			{
				#region FiltroRep
				// A field matches either by its property name or by the alternate text form shown.
				// Several matches may appear, and each adds its own filter.
				foreach (EntitySearchExpression expression in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "FiltroRep" || x.Value.ToString() == "'FILIAL=' + LOJA_RESERVA.FILIAL + '{#}NUMERO_RESERVA=' + LOJA_RESERVA.NUMERO_RESERVA")))
				{
					int index = e.Expressions.IndexOf(expression);
					// The field must be followed immediately by an Operator entry and then a Value
					// entry. A field too near the end of the list, or in any other layout, is
					// skipped.
					if (index + 2 < e.Expressions.Count && e.Expressions[index + 1].Name == "Operator" && e.Expressions[index + 2].Name == "Value")
					{
						String operatorField = e.Expressions[index + 1].Value.ToString();
						object valueField = e.Expressions[index + 2].Value;

						// Values that IsNullOrEmpty reports add no filter.
						if (!valueField.IsNullOrEmpty())
						{
							// Like is rewritten to a string method chosen by where the % signs
							// sit. For example, "%abc%" becomes Contains("abc"), "%abc" becomes
							// EndsWith("abc"), and both "abc%" and plain "abc" become
							// StartsWith("abc"). Every % in the text is removed.
							if (operatorField == "Like")
							{
								string test = valueField.ToString();
								if (test.Right(1) == "%" && test.Left(1) == "%")
								{
									test = test.Replace("%", "");
									operatorField = "Contains";
								}
								else if (test.Left(1) == "%")
								{
									test = test.Replace("%", "");
									operatorField = "EndsWith";
								}
								else
								{
									test = test.Replace("%", "");
									operatorField = "StartsWith";
								}
								valueField = test;
							}
							// Operators other than these five cases add no filter. For == and !=
							// the value is cast to string, so a non-string value throws
							// InvalidCastException.
							switch (operatorField)
							{
								#region Operator Usual
								case "==":
									{
										// Casting into a typed local outside the lambda means the
										// expression tree captures a plain string value rather
										// than a cast applied to object.
										var tmpFiltroRep1 = (System.String)valueField;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
									}
									break;
								case "!=":
									{
										var tmpFiltroRep2 = (System.String)valueField;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
									}
									break;
								#endregion
								#region Operator String
								case "Contains":
									{
										var tmpFiltroRep7 = (System.String)valueField;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
									}
									break;
								case "StartsWith":
									{
										var tmpFiltroRep8 = (System.String)valueField;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
									}
									break;
								case "EndsWith":
									{
										var tmpFiltroRep9 = (System.String)valueField;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
									}
									break;
								#endregion
							}
						}
					}
				}
				#endregion
				#region TabelaRep
				// Follows the same steps as FiltroRep, applied to TabelaRep, which also matches
				// the literal text shown.
				foreach (EntitySearchExpression expression in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "TabelaRep" || x.Value.ToString() == "'LOJA_RESERVA'")))
				{
					int index = e.Expressions.IndexOf(expression);
					if (index + 2 < e.Expressions.Count && e.Expressions[index + 1].Name == "Operator" && e.Expressions[index + 2].Name == "Value")
					{
						String operatorField = e.Expressions[index + 1].Value.ToString();
						object valueField = e.Expressions[index + 2].Value;

						if (!valueField.IsNullOrEmpty())
						{
							if (operatorField == "Like")
							{
								string test = valueField.ToString();
								if (test.Right(1) == "%" && test.Left(1) == "%")
								{
									test = test.Replace("%", "");
									operatorField = "Contains";
								}
								else if (test.Left(1) == "%")
								{
									test = test.Replace("%", "");
									operatorField = "EndsWith";
								}
								else
								{
									test = test.Replace("%", "");
									operatorField = "StartsWith";
								}
								valueField = test;
							}
							switch (operatorField)
							{
								#region Operator Usual
								case "==":
									{
										var tmpTabelaRep1 = (System.String)valueField;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
									}
									break;
								case "!=":
									{
										var tmpTabelaRep2 = (System.String)valueField;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
									}
									break;
								#endregion
								#region Operator String
								case "Contains":
									{
										var tmpTabelaRep7 = (System.String)valueField;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
									}
									break;
								case "StartsWith":
									{
										var tmpTabelaRep8 = (System.String)valueField;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
									}
									break;
								case "EndsWith":
									{
										var tmpTabelaRep9 = (System.String)valueField;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
									}
									break;
								#endregion
							}
						}
					}
				}
				#endregion
			}
			#endregion
		}
	}

	/// <summary>
	/// Query(HasSideEffects=false) marks the query as free of side effects, so clients may invoke
	/// it with HTTP GET.
	/// </summary>
	[LojaReservaQueryCustomAuthorizationAuto]
	[Query(HasSideEffects=false)]
	[LojaReservaQueryCustomAuthorization]
	public IQueryable<LojaReserva> GetJsonPagedLojaReserva(string serializedEntitySearch, int skip, int take)
	{ 
		// The serialized search, skip and take are passed on unchanged.
		return GetPagedLojaReserva(serializedEntitySearch, skip, take);
	}
  
}
}
