/*
 * Narrows a ClientesVarejo query from client search criteria and exposes a paged query entry
 * point. The filter method reads EntitySearch lists, where each criterion is a Field, Operator and
 * Value triple in that order. It turns SQL-style Like patterns into string methods and appends a
 * Where clause per matched criterion for the FiltroRep and TabelaRep columns. The public query
 * method hands its arguments to GetPagedClientesVarejo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
	public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		/// <summary>
		/// Works on the caller's query through ref, so every matched criterion adds another Where
		/// clause and all of them combine as AND conditions.
		/// </summary>
		[Ignore]
		private void SetClientesVarejoBusinessFilter(ref IQueryable<ClientesVarejo> query, System.Collections.Generic.List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				// Only searches whose entity name is exactly "ClientesVarejo" apply; entries for
				// other entities are skipped.
				foreach (var itemSearch in entitySearchList.Where(e => e.EntityName == "ClientesVarejo"))
				{
					// A field token selects FiltroRep when its value is either the property name
					// or the listed column expression string.
					foreach (var item in itemSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_CLIENTE=' + CLIENTES_VAREJO.CODIGO_CLIENTE")))
					{
						var index = itemSearch.Expressions.IndexOf(item);
						// The two tokens after the field must be an Operator and then a Value, and
						// both must lie inside the list; otherwise this field is ignored.
						if (index + 2 < itemSearch.Expressions.Count && itemSearch.Expressions[index + 1].Name == "Operator" && itemSearch.Expressions[index + 2].Name == "Value")
						{
							var _operator = itemSearch.Expressions[index + 1].Value.ToString();
							var _value = itemSearch.Expressions[index + 2].Value;
							// Criteria whose value fails this check add no filter at all.
							if (!_value.IsNullOrEmpty())
							{
								// Maps a Like pattern onto a string method by where the wildcard
								// sits: "%abc%" becomes Contains "abc", "%abc" becomes EndsWith
								// "abc", and "abc%" or a plain "abc" becomes StartsWith "abc".
								if (_operator == "Like")
								{
									var _valueString = _value.ToString();
									if (_valueString.Right(1) == "%" && _valueString.Left(1) == "%")
									{
										// Replace strips every '%', inner ones too, so "a%b%" is
										// matched by StartsWith "ab"; a lone "%" gives Contains
										// with an empty string.
										_valueString = _valueString.Replace("%", "");
										_operator = "Contains";
									}
									else if (_valueString.Left(1) == "%")
									{
										_valueString = _valueString.Replace("%", "");
										_operator = "EndsWith";
									}
									else
									{
										_valueString = _valueString.Replace("%", "");
										_operator = "StartsWith";
									}
									_value = _valueString;
								}
								// Local object to store the filter value
								switch (_operator)
								{
									// The value is copied into a typed local so the lambda
									// compares a string with the string column; a value that is
									// not a string throws InvalidCastException at this cast.
									case "==":
                                        var tmpFiltroRep1 = (String)_value;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break ;
									case "!=":
                                        var tmpFiltroRep2 = (String)_value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break ;
									case "Contains":
                                        var tmpFiltroRep7 = (String)_value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break ;
									case "StartsWith":
                                        var tmpFiltroRep8 = (String)_value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break ;
									case "EndsWith":
                                        var tmpFiltroRep9 = (String)_value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break ;
									// Any other operator, such as "<", is silently ignored and
									// adds no filter.
									default:
										break ;
								}
							}
						}
					}
					// Repeats the same triple matching and Like mapping for the TabelaRep column,
					// keyed on its property name or the quoted table-name literal.
					foreach (var item in itemSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CLIENTES_VAREJO'")))
					{
						var index = itemSearch.Expressions.IndexOf(item);
						if (index + 2 < itemSearch.Expressions.Count && itemSearch.Expressions[index + 1].Name == "Operator" && itemSearch.Expressions[index + 2].Name == "Value")
						{
							var _operator = itemSearch.Expressions[index + 1].Value.ToString();
							var _value = itemSearch.Expressions[index + 2].Value;
							if (!_value.IsNullOrEmpty())
							{
								if (_operator == "Like")
								{
									var _valueString = _value.ToString();
									if (_valueString.Right(1) == "%" && _valueString.Left(1) == "%")
									{
										_valueString = _valueString.Replace("%", "");
										_operator = "Contains";
									}
									else if (_valueString.Left(1) == "%")
									{
										_valueString = _valueString.Replace("%", "");
										_operator = "EndsWith";
									}
									else
									{
										_valueString = _valueString.Replace("%", "");
										_operator = "StartsWith";
									}
									_value = _valueString;
								}
								// Local object to store the filter value
								switch (_operator)
								{
									case "==":
                                        var tmpTabelaRep1 = (String)_value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break ;
									case "!=":
                                        var tmpTabelaRep2 = (String)_value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break ;
									case "Contains":
                                        var tmpTabelaRep7 = (String)_value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break ;
									case "StartsWith":
                                        var tmpTabelaRep8 = (String)_value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break ;
									case "EndsWith":
                                        var tmpTabelaRep9 = (String)_value;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break ;
									default:
										break ;
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// HasSideEffects = false marks this as a read-only query, so RIA Services lets clients
		/// call it with an HTTP GET.
		/// </summary>
		[Query(HasSideEffects = false)]
		[ClientesVarejoQueryCustomAuthorization]
		public IQueryable<ClientesVarejo> GetJsonPagedClientesVarejo(string serializedEntitySearch, int skip, int take)
		{
			// The serialized search text and the skip and take values are passed on unchanged.
			return GetPagedClientesVarejo(serializedEntitySearch, skip, take);
		}
	}
}
