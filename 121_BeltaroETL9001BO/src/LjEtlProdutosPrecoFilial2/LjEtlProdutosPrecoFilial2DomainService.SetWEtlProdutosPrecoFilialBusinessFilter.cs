/*
 * Narrows a query of WEtlProdutosPrecoFilial rows using search criteria from the client, and
 * exposes a paged ProdutosPrecoFilial query. The filter method walks each EntitySearch aimed at
 * this entity and looks for Field entries naming FiltroRep or TabelaRep. For each one it reads the
 * Operator and Value entries that must follow it, then adds a Where clause to the query it was
 * given by reference. Like values become Contains, EndsWith or StartsWith, depending on where the
 * percent signs sit. The JSON query method passes its arguments unchanged to
 * GetPagedProdutosPrecoFilial.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;


    // Implementa a lógica do aplicativo usando o contexto POS9531.
    public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext {
        /// <summary>
        /// Takes the query by ref so that each matched criterion replaces it with a narrower query.
        /// Because the Where calls chain, every criterion found is ANDed with the others, and the
        /// caller receives the combined result.
        /// </summary>
        [Ignore()]
        private void SetWEtlProdutosPrecoFilialBusinessFilter(ref IQueryable<WEtlProdutosPrecoFilial> query, List<EntitySearch> entitySearchList) {
            // An empty list adds no clauses and leaves the query exactly as given.
            if ((entitySearchList.Count > 0)) {
                // Entries for any other entity name are skipped, so one search list can carry
                // criteria for several entities.
                foreach (EntitySearch filterByentity in entitySearchList.Where(e => (e.EntityName == "WEtlProdutosPrecoFilial"))) {
                    // A field can be named either by its property name or by its column
                    // concatenation expression; both forms filter the FiltroRep property.
                    foreach (EntitySearchExpression field in filterByentity.Expressions.Where(e => ((e.Name == "Field") 
                                && ((e.Value.ToString() == "FiltroRep") || (e.Value.ToString() == "\'CODIGO_TAB_PRECO=\' + W_ETL_PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO + \'{#}COR_PRODUTO=\' + W_ETL_PRODUTOS_PRECO_FILIAL.COR_PRODUTO + \'{#}FILIAL=\' + W_ETL_PRODUTOS_PRECO_FILIAL.FILIAL + \'{#}PRODUTO=\' + W_ETL_PRODUTOS_PRECO_FILIAL.PRODUTO")))))
                    {
                        // Expressions form a flat list of triples in the order Field, Operator,
                        // Value. For example, with [Field=FiltroRep, Operator=Like, Value=%x%],
                        // the field sits at index 0, and its operator and value sit at 1 and 2.
                        int i = filterByentity.Expressions.IndexOf(field);
                        // Skips a field that lacks two following entries. In the example, 0 + 2 <
                        // 3 passes, but a Field at the end of the list is ignored.
                        if (((i + 2) 
                                    < filterByentity.Expressions.Count)) {
                            // Both neighbours must have the expected names; if the entries are out
                            // of order, that field adds no filter.
                            if (((filterByentity.Expressions[(i + 1)].Name == "Operator") 
                                        && (filterByentity.Expressions[(i + 2)].Name == "Value"))) {
                                string @operator = filterByentity.Expressions[(i + 1)].Value.ToString();
                                object value = filterByentity.Expressions[(i + 2)].Value;
                                // A null or empty value drops the whole criterion, so a blank
                                // search input leaves the query unfiltered on this field.
                                if (!value.IsNullOrEmpty()) {
                                    if ((@operator == "Like")) {
                                        string auxValue = value.ToString();
                                        // The Like operator is mapped by where the wildcards sit:
                                        // "%abc%" becomes Contains "abc", "%abc" becomes EndsWith
                                        // "abc", and "abc%" or "abc" becomes StartsWith "abc".
                                        if ((auxValue.Right(1) == "%")
                                                    && (auxValue.Left(1) == "%")) {
                                            // Replace removes every percent sign, inner ones
                                            // included, so "a%b%" becomes StartsWith "ab".
                                            auxValue = auxValue.Replace("%", "");
                                            @operator = "Contains";
                                        }
                                        else if ((auxValue.Left(1) == "%")) {
                                            auxValue = auxValue.Replace("%", "");
                                            @operator = "EndsWith";
                                        }
                                        else {
                                            auxValue = auxValue.Replace("%", "");
                                            @operator = "StartsWith";
                                        }
                                        // The stripped text replaces the original value, so the
                                        // switch below sees a plain string.
                                        value = auxValue;
                                    }
                                    // Only these five operator strings add a filter. Any other
                                    // operator, such as ">", matches no case and leaves the query
                                    // unchanged.
                                    switch (@operator) {
                                        case "==":
                                            // The value must be a string for this cast. The local
                                            // captures the value for the expression tree that is
                                            // evaluated later.
                                            string tmpFiltroRep1 = ((string)(value));
                                            query = query.Where(r => (r.FiltroRep == tmpFiltroRep1));
                                            break;
                                        case "!=":
                                            string tmpFiltroRep2 = ((string)(value));
                                            query = query.Where(r => (r.FiltroRep != tmpFiltroRep2));
                                            break;
                                        case "Contains":
                                            string tmpFiltroRep7 = ((string)(value));
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpFiltroRep8 = ((string)(value));
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpFiltroRep9 = ((string)(value));
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Runs after the FiltroRep loop with the same triple lookup and Like mapping.
                    // It matches TabelaRep either by name or by the quoted table literal, so both
                    // constraints can apply together.
                    foreach (EntitySearchExpression field in filterByentity.Expressions.Where(e => ((e.Name == "Field") 
                                && ((e.Value.ToString() == "TabelaRep") || (e.Value.ToString() == "\'PRODUTOS_PRECO_FILIAL\'"))))) {
                        int i = filterByentity.Expressions.IndexOf(field);
                        if (((i + 2) 
                                    < filterByentity.Expressions.Count)) {
                            if (((filterByentity.Expressions[(i + 1)].Name == "Operator") 
                                        && (filterByentity.Expressions[(i + 2)].Name == "Value"))) {
                                string @operator = filterByentity.Expressions[(i + 1)].Value.ToString();
                                object value = filterByentity.Expressions[(i + 2)].Value;
                                // As above, a null or empty value means no TabelaRep clause is
                                // added.
                                if (!value.IsNullOrEmpty()) {
                                    if ((@operator == "Like")) {
                                        string auxValue = value.ToString();
                                        if ((auxValue.Right(1) == "%")
                                                    && (auxValue.Left(1) == "%")) {
                                            auxValue = auxValue.Replace("%", "");
                                            @operator = "Contains";
                                        }
                                        else if ((auxValue.Left(1) == "%")) {
                                            auxValue = auxValue.Replace("%", "");
                                            @operator = "EndsWith";
                                        }
                                        else {
                                            auxValue = auxValue.Replace("%", "");
                                            @operator = "StartsWith";
                                        }
                                        value = auxValue;
                                    }
                                    // Operators outside this set add no TabelaRep filter.
                                    switch (@operator) {
                                        case "==":
                                            string tmpTabelaRep1 = ((string)(value));
                                            query = query.Where(r => (r.TabelaRep == tmpTabelaRep1));
                                            break;
                                        case "!=":
                                            string tmpTabelaRep2 = ((string)(value));
                                            query = query.Where(r => (r.TabelaRep != tmpTabelaRep2));
                                            break;
                                        case "Contains":
                                            string tmpTabelaRep7 = ((string)(value));
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpTabelaRep8 = ((string)(value));
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpTabelaRep9 = ((string)(value));
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Both authorization attributes apply to this query. The operation is declared free of
        /// side effects, so it only reads data.
        /// </summary>
        [ProdutosPrecoFilialQueryCustomAuthorization()]
        [ProdutosPrecoFilialQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<ProdutosPrecoFilial> GetJsonPagedProdutosPrecoFilial(string serializedEntitySearch, int skip, int take) {
            // Returns the same query as the non-JSON paged method, with serializedEntitySearch,
            // skip and take forwarded as is.
            return this.GetPagedProdutosPrecoFilial(serializedEntitySearch, skip, take);
        }
    }
}
