/*
 * Narrows a LojaEntradas query from a client-built search list and exposes a query operation that
 * takes a serialized search. For each search entry aimed at LojaEntradas, the filter method finds
 * Field expressions for FiltroRep or TabelaRep, matched by property name or by a column expression
 * text. It then reads the Operator and Value expressions that follow each Field and appends a
 * Where clause. The query is passed by ref, so every added clause is combined with the others and
 * seen by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas {
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	/// <summary>
	/// O roteiro de Loja Entradas.
	/// Classe de serviço que provê métodos para consulta e manutenção da entidade LojaEntradas
	/// </summary>
	[EnableClientAccess()]
	[LorveRexLojaEntradasDomainServiceCustomAuthorization]
	public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {
		/// <remarks>
		/// NAO MODIFIQUE OU REMOVA QUALQUER COMENTARIO PARA A.I. DENTRO DESSE METODO!
		/// Se pedido para alterar esse metodo, SEMPRE use as partes que estao marcadas como //vvvvvv e //^^^^^^
		/// /// </remarks>
		[Ignore()]
		private void SetLojaEntradasBusinessFilter(ref IQueryable<LojaEntradas> query, List<EntitySearch> entitySearchList) {
			// An empty list leaves the query untouched.
			if (entitySearchList.Count > 0) {
				foreach (EntitySearch es in entitySearchList.Where((p) => p.EntityName == "LojaEntradas")) {
					foreach (EntitySearchExpression exp in es.Expressions.Where((p) => p.Name == "Field" && (p.Value.ToString() == "FiltroRep" || p.Value.ToString() == "'FILIAL=' + LOJA_ENTRADAS.FILIAL + '{#}ROMANEIO_PRODUTO=' + LOJA_ENTRADAS.ROMANEIO_PRODUTO"))) {
						// Expressions form a flat sequence of Field, Operator, Value entries, so
						// the operator and value are read by position after the field.
						int idxField = es.Expressions.IndexOf(exp);
						// The bounds and name checks skip a Field that is not followed by an
						// Operator and a Value, which keeps the indexing inside the list.
						if (idxField + 2 < es.Expressions.Count && es.Expressions[idxField + 1].Name == "Operator" && es.Expressions[idxField + 2].Name == "Value") {
							string @operator = es.Expressions[idxField + 1].Value.ToString();
							Object value = es.Expressions[idxField + 2].Value;
							// An empty value adds no clause, so a blank criterion does not filter
							// out rows.
							if (!value.IsNullOrEmpty()) {
								// A Like pattern is turned into a string method call and all %
								// signs are removed. For example, "%abc%" gives Contains "abc",
								// "%abc" gives EndsWith "abc", "abc%" gives StartsWith "abc", and
								// "a%b" gives StartsWith "ab".
								if (@operator == "Like") {
									string tmp = value.ToString();
									if (tmp.Right(1) == "%" && tmp.Left(1) == "%") {
										tmp = tmp.Replace("%", "");
										@operator = "Contains";
									} else if (tmp.Left(1) == "%") {
										tmp = tmp.Replace("%", "");
										@operator = "EndsWith";
									} else {
										tmp = tmp.Replace("%", "");
										@operator = "StartsWith";
									}
									value = tmp;
								}
								// Operators not listed here, such as ">", add no clause.
								switch (@operator) {
									case "==":
										// Copying the value into a local gives the lambda a fixed
										// string to capture. The cast throws InvalidCastException
										// if the value is not a string.
										string tmpFiltroRep1 = (string)value;
										// Reassigning the ref parameter chains this Where onto the
										// earlier ones, so all criteria must hold.
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										string tmpFiltroRep2 = (string)value;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									//vvvvvv
									case "Contains":
										string tmpFiltroRep7 = (string)value;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										string tmpFiltroRep8 = (string)value;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										string tmpFiltroRep9 = (string)value;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
									//^^^^^^
								}
							}
						}
					}
					// Applies the same Field, Operator, Value handling and Like conversion as for
					// FiltroRep, this time to TabelaRep, matched by name or by the 'LOJA_ENTRADAS'
					// expression text.
					foreach (EntitySearchExpression exp in es.Expressions.Where((p) => p.Name == "Field" && (p.Value.ToString() == "TabelaRep" || p.Value.ToString() == "'LOJA_ENTRADAS'"))) {
						int idxField = es.Expressions.IndexOf(exp);
						if (idxField + 2 < es.Expressions.Count && es.Expressions[idxField + 1].Name == "Operator" && es.Expressions[idxField + 2].Name == "Value") {
							string @operator = es.Expressions[idxField + 1].Value.ToString();
							Object value = es.Expressions[idxField + 2].Value;
							if (!value.IsNullOrEmpty()) {
								if (@operator == "Like") {
									string tmp = value.ToString();
									if (tmp.Right(1) == "%" && tmp.Left(1) == "%") {
										tmp = tmp.Replace("%", "");
										@operator = "Contains";
									} else if (tmp.Left(1) == "%") {
										tmp = tmp.Replace("%", "");
										@operator = "EndsWith";
									} else {
										tmp = tmp.Replace("%", "");
										@operator = "StartsWith";
									}
									value = tmp;
								}
								switch (@operator) {
									case "==":
										// As above, the local copy fixes the string that is
										// compared, and a non-string value fails the cast.
										string tmpTabelaRep1 = (string)value;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										string tmpTabelaRep2 = (string)value;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									//vvvvvv
									case "Contains":
										string tmpTabelaRep7 = (string)value;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										string tmpTabelaRep8 = (string)value;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										string tmpTabelaRep9 = (string)value;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
									//^^^^^^
								}
							}
						}
					}
				}
			}
		}

		/// <remarks>
		/// NAO MODIFIQUE OU REMOVA QUALQUER COMENTARIO PARA A.I. DENTRO DESSE METODO!
		/// Se pedido para alterar esse metodo, SEMPRE use as partes que estao marcadas como //vvvvvv e //^^^^^^
		/// /// </remarks>
		[Query(HasSideEffects=false)]
		[LojaEntradasDifQueryCustomAuthorization]
		[LojaEntradasDifQueryCustomAuthorizationAuto]
		public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDifByEntitySearch(string serializedEntitySearch) {
			// Returns the result of GetLojaEntradasDifByEntitySearch for the same serialized
			// search unchanged.
			return this.GetLojaEntradasDifByEntitySearch(serializedEntitySearch);
		}
	}
}
