/*
 * Narrows a LjEtlMonitor query using search criteria sent by the client, inside an Entity
 * Framework backed RIA Services domain service. The caller passes its query by ref. Each
 * EntitySearch aimed at LjEtlMonitor is scanned for Field tokens that are followed by an Operator
 * token and a Value token. Each such triple adds one Where clause, so all matched conditions
 * combine as AND. The text columns DataHoraUltimoPing and VersaoLoja take equality and Like-style
 * patterns, and the integer columns DiaId and Ping take equality and ordering comparisons. Nothing
 * runs against the database here; the composed query executes only when the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Net.Http;

using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using System.Data.Entity;
using System.Transactions;

namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [EnableClientAccess()]
    [LjEtlMonitorDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlMonitorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        /// <summary>
        /// Marked Ignore so the domain service does not expose this helper as an operation. Because
        /// query is passed by ref, the caller's variable ends up holding the narrowed query, and a
        /// list with no usable triples leaves it unchanged.
        /// </summary>
        [Ignore]
        private void SetLjEtlMonitorBusinessFilter(ref IQueryable<LjEtlMonitor> query, List<EntitySearch> entitySearchList)
        {

            // A null list throws here, and an empty one skips all filtering.
            if (entitySearchList.Count > 0)
            {
                // These scratch variables are shared by every column block below and reassigned
                // for each token, which is why no lambda captures them directly.
                int index;
                string check;
                string text;
                object value;
                // Searches for other entity names are ignored, and several LjEtlMonitor searches
                // each add their own filters to the same query.
                foreach (var e in entitySearchList.Where(e => e.EntityName == "LjEtlMonitor"))
                {
					#region Colunas
						#region DataHoraUltimoPing

						// A Field token matches either by column name or by the literal '', so a
						// Field valued '' also has its operator and value applied to VersaoLoja
						// below.
						foreach (var f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "DataHoraUltimoPing" || x.Value.ToString() == "''")))
						{
							// The Field token's position is needed so the Operator and Value
							// tokens can be read by offset.
							index = e.Expressions.IndexOf(f);
							// The whole Field, Operator, Value triple must fit inside the list, so
							// a Field in either of the last two slots is skipped.
							if (index + 2 < e.Expressions.Count)
							{
								// Any other token order, such as a Field followed by another
								// Field, adds no filter.
								if (e.Expressions[index + 1].Name == "Operator" &&
									e.Expressions[index + 2].Name == "Value")
								{
									check = e.Expressions[index + 1].Value.ToString();
									value = e.Expressions[index + 2].Value;

									// A value that IsNullOrEmpty reports as empty adds no
									// condition at all, rather than matching empty columns.
									if (!value.IsNullOrEmpty())
									{
										// Like patterns are mapped to string methods: % at both
										// ends gives Contains, % only at the start gives EndsWith,
										// and anything else gives StartsWith.
										if (check=="Like"){
											text=value.ToString();
											if(text.Right(1)=="%" && text.Left(1)=="%"){
												// Replace strips every %, including inner ones, so a
												// pattern a%b is searched for as ab.
												text=text.Replace("%","");
												check="Contains";
											}else if(text.Left(1)=="%"){
												text=text.Replace("%","");
												check="EndsWith";
											}else{
												// This branch also covers a pattern with no % at
												// all, which is therefore treated as a prefix
												// search.
												text=text.Replace("%","");
												check="StartsWith";
											}
											value=text;
										}
										// Operators not listed here, such as < on this text
										// column, fall through and add no filter.
										switch (check)
										{
											case "==":
												// A fresh typed local is required because value is
												// reassigned for later tokens while the query only
												// runs later. If the lambda captured value itself,
												// every filter would see the last value assigned.
												// The cast throws InvalidCastException when value is
												// not a string.
												var tmpDataHoraUltimoPing1 = (String)value;
                                                query = query.Where(r => r.DataHoraUltimoPing == tmpDataHoraUltimoPing1);
                                                break;
											case "!=":
												var tmpDataHoraUltimoPing2 = (String)value;
                                                query = query.Where(r => r.DataHoraUltimoPing != tmpDataHoraUltimoPing2);
                                                break;
											case "Contains":
												var tmpDataHoraUltimoPing7 = (String)value;
                                                // Entity Framework translates Contains, StartsWith
                                                // and EndsWith into SQL LIKE comparisons, so these
                                                // calls run in the database.
                                                query = query.Where(r => r.DataHoraUltimoPing.Contains(tmpDataHoraUltimoPing7));
                                                break;
											case "StartsWith":
												var tmpDataHoraUltimoPing8 = (String)value;
                                                query = query.Where(r => r.DataHoraUltimoPing.StartsWith(tmpDataHoraUltimoPing8));
                                                break;
											case "EndsWith":
												var tmpDataHoraUltimoPing9 = (String)value;
                                                query = query.Where(r => r.DataHoraUltimoPing.EndsWith(tmpDataHoraUltimoPing9));
												break;
										}
									}
								}
							}
						}
						#endregion
						#region DiaId

						// The literal 0 also matches here and in the Ping block, so a Field valued
						// 0 filters both DiaId and Ping with the same operator and value.
						foreach (var f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "DiaId" || x.Value.ToString() == "0")))
						{
							index = e.Expressions.IndexOf(f);
							if (index + 2 < e.Expressions.Count)
							{
								if (e.Expressions[index + 1].Name == "Operator" &&
									e.Expressions[index + 2].Name == "Value")
								{
									check = e.Expressions[index + 1].Value.ToString();
									value = e.Expressions[index + 2].Value;

									if (!value.IsNullOrEmpty())
									{
										switch (check)
										{
											case "==":
												// Unboxing needs a boxed Int32 exactly; a boxed
												// long, a short or a numeric string throws
												// InvalidCastException instead of converting.
												var tmpDiaId1 = (Int32)value;
                                                query = query.Where(r => r.DiaId == tmpDiaId1);
                                                break;
											case "!=":
												var tmpDiaId2 = (Int32)value;
                                                query = query.Where(r => r.DiaId != tmpDiaId2);
                                                break;
											case "<":
												var tmpDiaId3 = (Int32)value;
                                                query = query.Where(r => r.DiaId < tmpDiaId3);
                                                break;
											case "<=":
												var tmpDiaId4 = (Int32)value;
                                                query = query.Where(r => r.DiaId <= tmpDiaId4);
                                                break;
											case ">":
												var tmpDiaId5 = (Int32)value;
                                                query = query.Where(r => r.DiaId > tmpDiaId5);
                                                break;
											case ">=":
												var tmpDiaId6 = (Int32)value;
                                                query = query.Where(r => r.DiaId >= tmpDiaId6);
												break;
										}
									}
								}
							}
						}
						#endregion
						#region Ping

						// Ping is filtered with the same Field, Operator, Value scan as DiaId.
						foreach (var f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "Ping" || x.Value.ToString() == "0")))
						{
							index = e.Expressions.IndexOf(f);
							if (index + 2 < e.Expressions.Count)
							{
								if (e.Expressions[index + 1].Name == "Operator" &&
									e.Expressions[index + 2].Name == "Value")
								{
									check = e.Expressions[index + 1].Value.ToString();
									value = e.Expressions[index + 2].Value;

									if (!value.IsNullOrEmpty())
									{
										// Only equality and ordering operators are handled, so a
										// Like operator on this integer column is silently
										// ignored.
										switch (check)
										{
											case "==":
												var tmpPing1 = (Int32)value;
                                                query = query.Where(r => r.Ping == tmpPing1);
                                                break;
											case "!=":
												var tmpPing2 = (Int32)value;
                                                query = query.Where(r => r.Ping != tmpPing2);
                                                break;
											case "<":
												var tmpPing3 = (Int32)value;
                                                query = query.Where(r => r.Ping < tmpPing3);
                                                break;
											case "<=":
												var tmpPing4 = (Int32)value;
                                                query = query.Where(r => r.Ping <= tmpPing4);
                                                break;
											case ">":
												var tmpPing5 = (Int32)value;
                                                query = query.Where(r => r.Ping > tmpPing5);
                                                break;
											case ">=":
												var tmpPing6 = (Int32)value;
                                                query = query.Where(r => r.Ping >= tmpPing6);
												break;
										}
									}
								}
							}
						}
						#endregion
						#region VersaoLoja

						// VersaoLoja is also matched by a Field valued '', which is shared with
						// DataHoraUltimoPing.
						foreach (var f in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "VersaoLoja" || x.Value.ToString() == "''")))
						{
							index = e.Expressions.IndexOf(f);
							if (index + 2 < e.Expressions.Count)
							{
								if (e.Expressions[index + 1].Name == "Operator" &&
									e.Expressions[index + 2].Name == "Value")
								{
									check = e.Expressions[index + 1].Value.ToString();
									value = e.Expressions[index + 2].Value;

									if (!value.IsNullOrEmpty())
									{
										// The Like pattern is converted exactly as for
										// DataHoraUltimoPing, so "%x%", "%x" and "x%" become
										// Contains, EndsWith and StartsWith of x.
										if (check=="Like"){
											text=value.ToString();
											if(text.Right(1)=="%" && text.Left(1)=="%"){
												text=text.Replace("%","");
												check="Contains";
											}else if(text.Left(1)=="%"){
												text=text.Replace("%","");
												check="EndsWith";
											}else{
												text=text.Replace("%","");
												check="StartsWith";
											}
											value=text;
										}
										switch (check)
										{
											case "==":
												// The typed copy keeps this filter bound to this
												// token's value even after value is overwritten by
												// later triples.
												var tmpVersaoLoja1 = (String)value;
                                                query = query.Where(r => r.VersaoLoja == tmpVersaoLoja1);
                                                break;
											case "!=":
												var tmpVersaoLoja2 = (String)value;
                                                query = query.Where(r => r.VersaoLoja != tmpVersaoLoja2);
                                                break;
											case "Contains":
												var tmpVersaoLoja7 = (String)value;
                                                query = query.Where(r => r.VersaoLoja.Contains(tmpVersaoLoja7));
                                                break;
											case "StartsWith":
												var tmpVersaoLoja8 = (String)value;
                                                query = query.Where(r => r.VersaoLoja.StartsWith(tmpVersaoLoja8));
                                                break;
											case "EndsWith":
												var tmpVersaoLoja9 = (String)value;
                                                query = query.Where(r => r.VersaoLoja.EndsWith(tmpVersaoLoja9));
												break;
										}
									}
								}
							}
						}
						#endregion
					
					#endregion
                }
            }
        }
    }
}
