/*
 * Narrows an IQueryable of LojaReserva using report search criteria. From each search whose
 * EntityName is "LojaReserva", it picks Field expressions that name FiltroRep or TabelaRep, or the
 * matching formula or quoted table-name text. It then reads the Operator and Value expressions
 * that follow each Field and appends a Where clause on that property. Like operators are first
 * rewritten to Contains, StartsWith or EndsWith. Because query is passed by ref and every match
 * adds another Where, the caller's variable ends up holding all matching filters combined with
 * AND.
 */
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaReserva {
    /// <summary>
    /// Contém implementação em Partial Class dos DomainServices.
    /// </summary>
    public partial class LjEtlLojaReservaDomainService {

        /// <summary>
        /// Adiciona filtro na consulta principal com base na expressão informada
        /// </summary>
        /// <param name="query">IQueryable que será adicionado o filtro</param>
        /// <param name="entitySearchList">EntitySearch para realizar a pesquisa</param>
        [Ignore]
        private void SetLojaReservaBusinessFilter(ref IQueryable<LojaReserva> query, List<EntitySearch> entitySearchList) {

            // Verfica todos os Expression da search
            if (entitySearchList.Count > 0) {
                #region "LojaReserva"
                // Only searches aimed at the LojaReserva entity are handled; searches for any
                // other EntityName are skipped.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaReserva")) {

                    // Cria um filtro no Query com os parâmetros de filtragem informados no Report (Ex.: Relatório LANÇAMENTO_MERCADORIAS_ENTRADA [.XAML])
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroRep" || (e.Value.ToString() == "'FILIAL=' + " + "LOJA_RESERVA.FILIAL + '{#}NUMERO_RESERVA=' + " + "LOJA_RESERVA.NUMERO_RESERVA")))) {
                        // The search is a flat list in which a Field expression is followed by its
                        // Operator and then its Value, so the Field's position locates the other
                        // two.
                        int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        // The bounds test runs first so the index lookups never go past the end of
                        // the list. A Field too near the end, or one not followed by Operator then
                        // Value in that order, adds no filter.
                        if ((expressionIndex + 2 < entitySearch.Expressions.Count) && entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value") {

                            // The operator text selects the switch case below. Anything other than
                            // ==, !=, Contains, StartsWith, EndsWith or Like matches no case and
                            // adds no filter.
                            string condition = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                            object value = entitySearch.Expressions[expressionIndex + 2].Value;


                            // Values that IsNullOrEmpty reports as empty add no filter, so an
                            // empty report parameter leaves the query as it was.
                            if (!value.IsNullOrEmpty()) {
                                // Converter especificamente o Like para outros pois o Linq não lida com Like
                                if (condition == "Like") {
                                    // Remover % do valor
                                    var stringValue = value.ToString();
                                    // Replace removes every %, including ones inside the text. For
                                    // example, "%abc%" becomes "abc" with Contains, "%abc" becomes
                                    // "abc" with EndsWith, and "abc%" becomes "abc" with
                                    // StartsWith. A value with no % at all also falls into the
                                    // StartsWith branch.
                                    if (stringValue.Right(1) == "%" && stringValue.Left(1) == "%") {
                                        stringValue = stringValue.Replace("%", "");
                                        condition = "Contains";
                                    }
                                    else if (stringValue.Left(1) == "%") {
                                        stringValue = stringValue.Replace("%", "");
                                        condition = "EndsWith";
                                    }
                                    else {
                                        stringValue = stringValue.Replace("%", "");
                                        condition = "StartsWith";
                                    }
                                    // The rewritten string replaces value, so the string cast in
                                    // the matching case below succeeds for Like input.
                                    value = stringValue;
                                }

								// Each case casts value into its own string local, so the lambda
								// captures a string. A non-string value under ==, !=, Contains,
								// StartsWith or EndsWith throws InvalidCastException at that cast.
								switch (condition) {
									case "==":
										var tmpFiltroRep1 = (string) value;
										// Each Where is composed onto query rather than run here,
										// so the filter executes together with the rest of the
										// query when it is enumerated.
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										var tmpFiltroRep2 = (string) value;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										var tmpFiltroRep7 = (string) value;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										var tmpFiltroRep8 = (string) value;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										var tmpFiltroRep9 = (string) value;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
						}
					}

                    // Cria um filtro no Query com os parâmetros de filtragem informados no Report (Ex.: Relatório LANÇAMENTO_MERCADORIAS_ENTRADA [.XAML])
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "TabelaRep" || (e.Value.ToString() == "'LOJA_RESERVA'")))) {
                        // This is the same Field, Operator and Value scan as for FiltroRep,
                        // applied to TabelaRep. It runs after the first loop, so FiltroRep and
                        // TabelaRep filters from one search stack on the same query.
                        int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        if ((expressionIndex + 2 < entitySearch.Expressions.Count) && entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value") {

                            string condition = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                            object value = entitySearch.Expressions[expressionIndex + 2].Value;


                            if (!value.IsNullOrEmpty()) {
                                // Converter especificamente o Like para outros pois o Linq não lida com Like
                                if (condition == "Like") {
                                    // Remover % do valor
                                    var stringValue = value.ToString();
                                    // The Like rewrite matches the one above. For example,
                                    // "%LOJA%" filters TabelaRep with Contains("LOJA").
                                    if (stringValue.Right(1) == "%" && stringValue.Left(1) == "%") {
                                        stringValue = stringValue.Replace("%", "");
                                        condition = "Contains";
                                    }
                                    else if (stringValue.Left(1) == "%") {
                                        stringValue = stringValue.Replace("%", "");
                                        condition = "EndsWith";
                                    }
                                    else {
                                        stringValue = stringValue.Replace("%", "");
                                        condition = "StartsWith";
                                    }
                                    value = stringValue;
                                }

								switch (condition) {
									case "==":
										var tmpTabelaRep1 = (string) value;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										var tmpTabelaRep2 = (string) value;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										var tmpTabelaRep7 = (string) value;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										var tmpTabelaRep8 = (string) value;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										var tmpTabelaRep9 = (string) value;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
								}
							}
						}
					}
				}
				#endregion
			}
		}
	}
}
