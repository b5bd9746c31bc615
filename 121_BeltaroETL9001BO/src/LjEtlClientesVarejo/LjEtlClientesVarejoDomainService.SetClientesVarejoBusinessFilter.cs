/*
 * Narrows a ClientesVarejo query from client-supplied search descriptions and exposes a paged
 * query method that takes the search as a serialized string. Each EntitySearch named
 * "ClientesVarejo" holds a flat expression list in which a Field entry should be followed by an
 * Operator entry and a Value entry. For the Empresa, FiltroRep and TabelaRep fields, each complete
 * triple appends a Where clause, so all applied filters combine with AND. Incomplete triples, null
 * or empty values and unrecognised operators add nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9531.EDM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9001.BO;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{	
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
	public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9531> , IDataServiceContext
	{
		[Ignore]
		private void SetClientesVarejoBusinessFilter(ref IQueryable<ClientesVarejo> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves the query unchanged.
			if (entitySearchList.Count > 0)
			{
				var clientesVarejoSearches = entitySearchList.Where(e => e.EntityName == "ClientesVarejo");
				foreach (var f in clientesVarejoSearches)
				{
					// A Field entry also matches when its text equals the alternative literal, so
					// both spellings filter the Empresa column.
					var empresaExpressions = f.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Empresa" 
						|| e.Value.ToString() == "null"));
					foreach (var exp in empresaExpressions)
					{
						var index = f.Expressions.IndexOf(exp);
						// The operator and value are read from the two entries after the field,
						// and the bound check keeps index + 2 inside the list: with five entries
						// and the field at position 3, 5 < 5 fails and no filter is added.
						if (index + 2 < f.Expressions.Count && 
							f.Expressions[index + 1].Name == "Operator" && 
							f.Expressions[index + 2].Name == "Value")
						{
							var operador = f.Expressions[index + 1].Value.ToString();
							var valor = f.Expressions[index + 2].Value;
							// Null or empty values skip the filter rather than matching null
							// columns.
							if (!valor.IsNullOrEmpty())
							{
								int? tmpEmpresa;
								switch (operador)
								{
									case "==": 
										// This is an unboxing conversion, so valor must hold a
										// boxed int or null; any other boxed type throws
										// InvalidCastException.
										tmpEmpresa = (int?)valor;
										// tmpEmpresa is declared inside the loop body, so each
										// lambda captures its own variable and keeps the value
										// from its own triple.
										query = query.Where(r => r.Empresa == tmpEmpresa);
										break;
									case "!=": 
										tmpEmpresa = (int?)valor;
										query = query.Where(r => r.Empresa != tmpEmpresa);
										break;
									case "<": 
										tmpEmpresa = (int?)valor;
										query = query.Where(r => r.Empresa < tmpEmpresa);
										break;
									case "<=": 
										tmpEmpresa = (int?)valor;
										query = query.Where(r => r.Empresa <= tmpEmpresa);
										break;
									case ">": 
										tmpEmpresa = (int?)valor;
										query = query.Where(r => r.Empresa > tmpEmpresa);
										break;
									case ">=": 
										tmpEmpresa = (int?)valor;
										query = query.Where(r => r.Empresa >= tmpEmpresa);
										break;
								}
							}
						}
					}
					// Same triple pattern as Empresa, but string operators are supported as well.
					var filtroRepExpressions = f.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" 
						|| e.Value.ToString() == "'CODIGO_CLIENTE=' + CLIENTES_VAREJO.CODIGO_CLIENTE"));
					foreach (var exp in filtroRepExpressions)
					{
						var index = f.Expressions.IndexOf(exp);
						if (index + 2 < f.Expressions.Count && 
							f.Expressions[index + 1].Name == "Operator" && 
							f.Expressions[index + 2].Name == "Value")
						{
							var operador = f.Expressions[index + 1].Value.ToString();
							var valor = f.Expressions[index + 2].Value;
							if (!valor.IsNullOrEmpty())
							{
								// A SQL-style Like pattern is turned into a string method: "%abc%"
								// becomes Contains("abc"), "%abc" becomes EndsWith("abc"), and
								// "abc%" or plain "abc" becomes StartsWith("abc"). Replace strips
								// every %, including inner ones.
								if (operador == "Like")
								{	
									var tmpValor = valor.ToString();
									if (tmpValor.Right(1) == "%" && tmpValor.Left(1) == "%")
									{
										tmpValor = tmpValor.Replace("%", "");
										operador = "Contains";
									}
									else if (tmpValor.Left(1) == "%")
									{
										tmpValor = tmpValor.Replace("%", "");
										operador = "EndsWith";
									}
									else
									{
										tmpValor = tmpValor.Replace("%", "");
										operador = "StartsWith";
									}
									valor = tmpValor;
								}
								string tmpFiltroRep;
								// Operators outside this list, such as "<" on a string field, add
								// no clause.
								switch (operador)
								{
									case "==": 
										tmpFiltroRep = (string)valor;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep);
										break;
									case "!=": 
										tmpFiltroRep = (string)valor;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep);
										break;
									case "Contains":
										tmpFiltroRep = (string)valor;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep));
										break;
									case "StartsWith":
										tmpFiltroRep = (string)valor;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep));
										break;
									case "EndsWith":
										tmpFiltroRep = (string)valor;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep));
										break;
								}
							}
						}
					}
					// TabelaRep follows the same steps as FiltroRep, including the Like mapping.
					var tabelaRepExpressions = f.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" 
						|| e.Value.ToString() == "'CLIENTES_VAREJO'"));
					foreach (var exp in tabelaRepExpressions)
					{
						var index = f.Expressions.IndexOf(exp);
						if (index + 2 < f.Expressions.Count && 
							f.Expressions[index + 1].Name == "Operator" && 
							f.Expressions[index + 2].Name == "Value")
						{
							var operador = f.Expressions[index + 1].Value.ToString();
							var valor = f.Expressions[index + 2].Value;
							if (!valor.IsNullOrEmpty())
							{
								if (operador == "Like")
								{	
									var tmpValor = valor.ToString();
									if (tmpValor.Right(1) == "%" && tmpValor.Left(1) == "%")
									{
										tmpValor = tmpValor.Replace("%", "");
										operador = "Contains";
									}
									else if (tmpValor.Left(1) == "%")
									{
										tmpValor = tmpValor.Replace("%", "");
										operador = "EndsWith";
									}
									else
									{
										tmpValor = tmpValor.Replace("%", "");
										operador = "StartsWith";
									}
									valor = tmpValor;
								}
								string tmpTabelaRep;
								switch (operador)
								{
									case "==": 
										tmpTabelaRep = (string)valor;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep);
										break;
									case "!=": 
										tmpTabelaRep = (string)valor;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep);
										break;
									case "Contains":
										tmpTabelaRep = (string)valor;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep));
										break;
									case "StartsWith":
										tmpTabelaRep = (string)valor;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep));
										break;
									case "EndsWith":
										tmpTabelaRep = (string)valor;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep));
										break;
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Marked as a side-effect-free query and guarded by the two authorization attributes
		/// before GetPagedClientesVarejo runs.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)] 
		[ClientesVarejoQueryCustomAuthorizationAuto]
		[ClientesVarejoQueryCustomAuthorization]
		public IQueryable<ClientesVarejo> GetJsonPagedClientesVarejo(string serializedEntitySearch, int skip, int take)
		{
			// skip and take pass through unchanged to the shared paging method, which also
			// receives the serialized search text.
			return this.GetPagedClientesVarejo(serializedEntitySearch, skip, take);
		}
	}
}
