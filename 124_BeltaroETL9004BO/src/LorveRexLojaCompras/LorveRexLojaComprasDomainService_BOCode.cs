/*
 * Narrows purchase queries from client search criteria and exposes a JSON-callable paged query on
 * a partial domain service over the POS9508 context. SetwLojaCompraBusinessFilter walks a list of
 * entity searches, finds Field, Operator, Value triplets for two string columns, and appends a
 * Where clause to the caller's query for each one. It takes the query by reference, so every match
 * adds to the same query and the conditions combine as AND. GetJsonPagedCompras hands its
 * arguments straight to GetPagedCompras.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using Beltaro.POS9508.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	[EnableClientAccess()]
	[LorveRexLojaComprasDomainServiceCustomAuthorization()]
	public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, Data.IDataServiceContext
	{
		/// <summary>
		/// The Ignore attribute keeps this helper from being exposed as a domain operation, so only
		/// server code can call it.
		/// </summary>
		[Ignore()]
		private void SetwLojaCompraBusinessFilter(ref IQueryable<wLojaCompra> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves the query untouched. A null list would throw here.
			if (entitySearchList.Count > 0)
			{
				// Only searches whose EntityName is "wLojaCompra" apply. Each matching search
				// narrows the same query again.
				foreach (var loEntitySearch in entitySearchList.Where(e => e.EntityName == "wLojaCompra"))
				{
					// The TabelaRep column can be named by either of two field names.
					foreach (var loField in loEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'COMPRAS'")))
					{
						// IndexOf gives the first equal expression, and the operator and value
						// must follow it directly. For example, a Field at index 3 needs Operator
						// at 4 and Value at 5.
						var liPosField = loEntitySearch.Expressions.IndexOf(loField);
						// This bounds check stops the lookahead from indexing past the end when a
						// Field has no full triplet after it.
						if (liPosField + 2 < loEntitySearch.Expressions.Count)
						{
							if (loEntitySearch.Expressions[liPosField + 1].Name == "Operator" && loEntitySearch.Expressions[liPosField + 2].Name == "Value")
							{
								var lsOperator = loEntitySearch.Expressions[liPosField + 1].Value.ToString();
								var loValueExpression = loEntitySearch.Expressions[liPosField + 2].Value;
								// A null or empty value drops the criterion, so a blank search box
								// adds no filter.
								if (!loValueExpression.IsNullOrEmpty())
								{
									if (lsOperator == "Like")
									{
										var tmpValor = loValueExpression.ToString();
										// The first and last characters pick the method, and
										// Replace then strips every '%', including inner ones.
										// "%abc%" becomes Contains "abc", "%abc" becomes EndsWith,
										// and "abc%" or plain "abc" becomes StartsWith. "a%b%"
										// becomes StartsWith "ab".
										if (tmpValor.Right(1) == "%" && tmpValor.Left(1) == "%")
										{
											tmpValor = tmpValor.Replace("%", "");
											lsOperator = "Contains";
										}
										else if (tmpValor.Left(1) == "%")
										{
											tmpValor = tmpValor.Replace("%", "");
											lsOperator = "EndsWith";
										}
										else
										{
											tmpValor = tmpValor.Replace("%", "");
											lsOperator = "StartsWith";
										}
										loValueExpression = tmpValor;
									}

									// Any operator not listed here leaves the query unchanged. The
									// casts throw if Value holds a non-string object.
									switch (lsOperator)
									{
										case "==":
										{
											var tmpTabelaRep1 = (string)loValueExpression;
											// The value is copied into a local first so the lambda
											// captures a fixed string, which becomes a query
											// parameter.
											query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
											break;
										}
										case "!=":
										{
											var tmpTabelaRep2 = (string)loValueExpression;
											query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
											break;
										}
										case "Contains":
										{
											var tmpTabelaRep7 = (string)loValueExpression;
											query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
											break;
										}
										case "StartsWith":
										{
											var tmpTabelaRep8 = (string)loValueExpression;
											query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
											break;
										}
										case "EndsWith":
										{
											var tmpTabelaRep9 = (string)loValueExpression;
											query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
											break;
										}
									}
								}
							}
						}
					}

					// This repeats the TabelaRep logic for the FiltroRep column, which can be
					// named by either of two field names.
					foreach (var loField in loEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "COMPRAS.PEDIDO")))
					{
						var liPosField = loEntitySearch.Expressions.IndexOf(loField);
						if (liPosField + 2 < loEntitySearch.Expressions.Count)
						{
							if (loEntitySearch.Expressions[liPosField + 1].Name == "Operator" && loEntitySearch.Expressions[liPosField + 2].Name == "Value")
							{
								var lsOperator = loEntitySearch.Expressions[liPosField + 1].Value.ToString();
								var loValueExpression = loEntitySearch.Expressions[liPosField + 2].Value;
								if (!loValueExpression.IsNullOrEmpty())
								{
									if (lsOperator == "Like")
									{
										var tmpValor = loValueExpression.ToString();
										if (tmpValor.Right(1) == "%" && tmpValor.Left(1) == "%")
										{
											tmpValor = tmpValor.Replace("%", "");
											lsOperator = "Contains";
										}
										else if (tmpValor.Left(1) == "%")
										{
											tmpValor = tmpValor.Replace("%", "");
											lsOperator = "EndsWith";
										}
										else
										{
											tmpValor = tmpValor.Replace("%", "");
											lsOperator = "StartsWith";
										}
										loValueExpression = tmpValor;
									}

									// Like has already been rewritten above, so only these five
									// operator strings have any effect.
									switch (lsOperator)
									{
										case "==":
										{
											var tmpFiltroRep1 = (string)loValueExpression;
											query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
											break;
										}
										case "!=":
										{
											var tmpFiltroRep2 = (string)loValueExpression;
											query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
											break;
										}
										case "Contains":
										{
											var tmpFiltroRep7 = (string)loValueExpression;
											query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
											break;
										}
										case "StartsWith":
										{
											var tmpFiltroRep8 = (string)loValueExpression;
											query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
											break;
										}
										case "EndsWith":
										{
											var tmpFiltroRep9 = (string)loValueExpression;
											query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
											break;
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The two authorization attributes run before the query. HasSideEffects = false marks this
		/// as a read-only query.
		/// </summary>
		[ComprasQueryCustomAuthorization]
		[ComprasQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<Compras> GetJsonPagedCompras(String serializedEntitySearch, int skip, int take)
		{
			// The arguments are passed on unchanged, so paging and deserialization happen in
			// GetPagedCompras.
			return GetPagedCompras(serializedEntitySearch, skip, take);
		}
	}
}
