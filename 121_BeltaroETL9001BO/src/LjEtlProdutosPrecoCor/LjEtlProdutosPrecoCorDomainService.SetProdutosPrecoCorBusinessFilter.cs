/*
 * Narrows a query over ProdutosPrecoCor using filter descriptions carried in a list of
 * EntitySearch entries, and exposes a JSON-named query that hands its work to
 * GetTabelasPrecoByEntitySearch. The filter method keeps only the search entries for
 * ProdutosPrecoCor and scans their expressions for a Field naming FiltroRep or TabelaRep. It reads
 * the Operator and Value expressions that must sit right after that Field and adds a Where clause
 * to the query passed by reference. A Like operator is first rewritten into Contains, EndsWith or
 * StartsWith according to where its '%' signs are. Each matching triple adds one more Where, so
 * all of them must hold together.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor{
using System;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    ///     Classe que expõe os serviços referentes a produtos preço cor
    /// </summary>
    [EnableClientAccess]
    [LjEtlProdutosPrecoCorDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecoCorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, IDataServiceContext
    {
    	//Filtro
		[Ignore]
        private void SetProdutosPrecoCorBusinessFilter(ref IQueryable<ProdutosPrecoCor> query, System.Collections.Generic.List<EntitySearch> entitySearchList)
        {
            // With an empty list the query is left exactly as it came in.
            if (entitySearchList.Count > 0)
            {
                // Entries for other entity names are ignored; when several entries match, each one
                // adds its own filters to the same query.
                var produtosPrecoCorList = from e in entitySearchList where e.EntityName == "ProdutosPrecoCor" select e;
                // Every entry is scanned for FiltroRep first and then for TabelaRep, so one entry
                // can narrow the query on both properties.
                foreach (var produtosPrecoCorSearch in produtosPrecoCorList)
                {
                    #region FiltroRep

                    // The field is matched either by the property name or by the literal column
                    // expression text, and both forms filter the same FiltroRep property.
                    foreach (var fieldExpression in from e in produtosPrecoCorSearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_TAB_PRECO=' + PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO + '{#}COR_PRODUTO=' + PRODUTOS_PRECO_COR.COR_PRODUTO + '{#}PRODUTO=' + PRODUTOS_PRECO_COR.PRODUTO") select e)
                    {
                        // Operator and value are found by position: the layout expected is Field,
                        // Operator, Value in three consecutive slots.
                        var idx = produtosPrecoCorSearch.Expressions.IndexOf(fieldExpression);
                        // Makes sure both following slots exist; for example, with Count 5 and the
                        // field at index 3, idx + 2 is 5, which is not below 5, so that field is
                        // skipped.
                        if (idx + 2 < produtosPrecoCorSearch.Expressions.Count)
                        {
                            // If the next two slots are not Operator and Value in that order, the
                            // field adds no filter.
                            if (produtosPrecoCorSearch.Expressions[idx + 1].Name == "Operator" && produtosPrecoCorSearch.Expressions[idx + 2].Name == "Value")
                            {
                                var filterOperator = produtosPrecoCorSearch.Expressions[idx + 1].Value.ToString();
                                var value = produtosPrecoCorSearch.Expressions[idx + 2].Value;
                                // A value for which IsNullOrEmpty is true adds no filter at all,
                                // so a blank criterion does not restrict the results.
                                if (!value.IsNullOrEmpty())
                                {
                                    if (filterOperator == "Like")
                                    {
                                        var tmpValue = value.ToString();
                                        // Worked cases: "%abc%" becomes Contains "abc", "%abc"
                                        // becomes EndsWith "abc", and "abc%" or a plain "abc"
                                        // becomes StartsWith "abc". Replace strips every '%',
                                        // inner ones included, so "a%b" becomes StartsWith "ab".
                                        if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            filterOperator = "Contains";
                                        }
                                        else if (tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            filterOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            filterOperator = "StartsWith";
                                        }
                                        // From here on value holds the string without wildcards,
                                        // and the switch below acts on the rewritten operator, not
                                        // on Like.
                                        value = tmpValue;
                                    }

                                    // Only these five operators are handled; any other operator
                                    // text matches no case and adds no filter. Each case casts
                                    // value to string, so the value is expected to be a string
                                    // here.
                                    switch (filterOperator)
                                    {
                                        case "==":
                                            // Each case copies the value into its own local, and
                                            // the lambda captures that local rather than the
                                            // shared value variable.
                                            var tmpFiltroRep1 = (string)value;
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            var tmpFiltroRep2 = (string)value;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            var tmpFiltroRep7 = (string)value;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            var tmpFiltroRep8 = (string)value;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            var tmpFiltroRep9 = (string)value;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    #region TabelaRep

                    // Same steps as the FiltroRep block, applied to TabelaRep; here the other
                    // accepted field text is the quoted table name.
                    foreach (var fieldExpression in from e in produtosPrecoCorSearch.Expressions where e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_PRECO_COR'") select e)
                    {
                        var idx = produtosPrecoCorSearch.Expressions.IndexOf(fieldExpression);
                        // Same bounds check as above: the Operator and Value slots must both exist
                        // after the field.
                        if (idx + 2 < produtosPrecoCorSearch.Expressions.Count)
                        {
                            if (produtosPrecoCorSearch.Expressions[idx + 1].Name == "Operator" && produtosPrecoCorSearch.Expressions[idx + 2].Name == "Value")
                            {
                                var filterOperator = produtosPrecoCorSearch.Expressions[idx + 1].Value.ToString();
                                var value = produtosPrecoCorSearch.Expressions[idx + 2].Value;
                                if (!value.IsNullOrEmpty())
                                {
                                    // Like is mapped to a string method just as for FiltroRep, and
                                    // every '%' in the value is removed.
                                    if (filterOperator == "Like")
                                    {
                                        var tmpValue = value.ToString();
                                        if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            filterOperator = "Contains";
                                        }
                                        else if (tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            filterOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            filterOperator = "StartsWith";
                                        }
                                        value = tmpValue;
                                    }

                                    // Same five operators as above; anything else leaves the query
                                    // unchanged for this field.
                                    switch (filterOperator)
                                    {
                                        case "==":
                                            var tmpTabelaRep1 = (string)value;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            var tmpTabelaRep2 = (string)value;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            var tmpTabelaRep7 = (string)value;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            var tmpTabelaRep8 = (string)value;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            var tmpTabelaRep9 = (string)value;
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

        /// <summary>
        /// These attributes mark the method as a side-effect-free query, and the two authorization
        /// attributes apply to this entry point.
        /// </summary>
        [TabelasPrecoQueryCustomAuthorizationAuto]
        [TabelasPrecoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TabelasPreco> GetJsonTabelasPrecoByEntitySearch(string serializedEntitySearch)
        {
            // Hands the serialized search string straight to GetTabelasPrecoByEntitySearch, so
            // both the result and any filtering come from that method.
            return GetTabelasPrecoByEntitySearch(serializedEntitySearch);
        }
    }
}
