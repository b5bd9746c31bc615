/*
 * Narrows a ProdutosPrecos query using client search criteria. Each EntitySearch holds a flat list
 * of Field, Operator and Value entries, and the code scans it for fields that refer to FiltroRep
 * or TabelaRep. Each matching triple appends one Where clause to the query, which is passed by
 * reference, so all filters combine with AND. The same partial service also exposes a TabelasPreco
 * query that forwards its serialized search string unchanged to GetTabelasPrecoByEntitySearch.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9531.EDM;
    using Beltaro.Data;
    using System.Data.Common;
    using System.Data.Objects;
    using Beltaro.Business.Tools;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Tools;

    [EnableClientAccess]
    [LjEtlProdutosPrecosDomainServiceCustomAuthorization]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this helper out of the domain service's client-visible operations, so it
        /// can only be called from other service code.
        /// </summary>
        [Ignore]
        private void SetProdutosPrecosBusinessFilter(ref IQueryable<ProdutosPrecos> query, List<EntitySearch> entitySearchList)
        {
            // An empty list adds no filters and leaves the query as the caller passed it.
            if (entitySearchList.Count > 0)
            {
                // Only searches aimed at ProdutosPrecos apply. If several of them match, each adds
                // its filters to the same query.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "ProdutosPrecos"))
                {
                    // A field counts if it is named FiltroRep or is the concatenated
                    // CODIGO_TAB_PRECO/PRODUTO expression, and both forms filter the FiltroRep
                    // property. The match count is worked out again on each pass.
                    for (var exp = 0; exp < es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_TAB_PRECO=' + PRODUTOS_PRECOS.CODIGO_TAB_PRECO + '{#}PRODUTO=' + PRODUTOS_PRECOS.PRODUTO")).Count(); exp++)
                    {
                        // Takes the exp-th matching Field entry and finds where it sits in the
                        // full list, so the Operator and Value entries after it can be read.
                        int indexExpression = es.Expressions.IndexOf(es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_TAB_PRECO=' + PRODUTOS_PRECOS.CODIGO_TAB_PRECO + '{#}PRODUTO=' + PRODUTOS_PRECOS.PRODUTO")).ToList()[exp]);
                        // A Field entry with fewer than two entries after it is skipped, which
                        // avoids reading past the end of the list.
                        if ((indexExpression + 2) < es.Expressions.Count)
                        {
                            // The expected layout is three entries in a row, for example Field
                            // "FiltroRep", Operator "==", Value "X". Any other order is ignored.
                            if (es.Expressions[indexExpression + 1].Name == "Operator" && es.Expressions[indexExpression + 2].Name == "Value")
                            {
                                string filedOperator = es.Expressions[indexExpression + 1].Value.ToString();
                                Object filedValue = es.Expressions[indexExpression + 2].Value;

                                // When IsNullOrEmpty is true for the value, no filter is added.
                                if (!filedValue.IsNullOrEmpty())
                                {
                                    if (filedOperator == "Like")
                                    {
                                        string likeValue = filedValue.ToString();
                                        // Turns a SQL-style Like pattern into a string method:
                                        // "%abc%" becomes Contains "abc", "%abc" becomes EndsWith
                                        // "abc", and "abc%" or plain "abc" becomes StartsWith
                                        // "abc".
                                        if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                        {
                                            // Replace removes every %, including any inside the
                                            // text, so "a%b%" becomes StartsWith "ab".
                                            likeValue = likeValue.Replace("%", "");
                                            filedOperator = "Contains";
                                        }
                                        else if (likeValue.Left(1) == "%")
                                        {
                                            likeValue = likeValue.Replace("%", "");
                                            filedOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            likeValue = likeValue.Replace("%", "");
                                            filedOperator = "StartsWith";
                                        }
                                        filedValue = likeValue;
                                    }

                                    // The value is cast, not converted, so a Value that is not a
                                    // string throws InvalidCastException at this line.
                                    var tmpFiltroRep = (string)filedValue;
                                    // Only these five operator strings add a filter. Any other
                                    // operator leaves the query unchanged, and the match is
                                    // case-sensitive.
                                    switch (filedOperator)
                                    {
                                        case "==":
                                            // The lambda captures the local variable, so the
                                            // filter uses this loop's value. Writing the result
                                            // back to query through ref makes the new filter
                                            // visible to the caller.
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep);
                                            break;
                                        case "!=":
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep);
                                            break;
                                        case "Contains":
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep));
                                            break;
                                        case "StartsWith":
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep));
                                            break;
                                        case "EndsWith":
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // Same procedure for TabelaRep: a field counts if it is named TabelaRep or is
                    // the quoted literal 'PRODUTOS_PRECOS'.
                    for (var exp = 0; exp < es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_PRECOS'")).Count(); exp++)
                    {
                        int indexExpression = es.Expressions.IndexOf(es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_PRECOS'")).ToList()[exp]);
                        if ((indexExpression + 2) < es.Expressions.Count)
                        {
                            if (es.Expressions[indexExpression + 1].Name == "Operator" && es.Expressions[indexExpression + 2].Name == "Value")
                            {
                                string filedOperator = es.Expressions[indexExpression + 1].Value.ToString();
                                Object filedValue = es.Expressions[indexExpression + 2].Value;

                                // As above, a value for which IsNullOrEmpty is true adds no
                                // TabelaRep filter.
                                if (!filedValue.IsNullOrEmpty())
                                {
                                    if (filedOperator == "Like")
                                    {
                                        string likeValue = filedValue.ToString();
                                        // Same Like mapping: "%x%" gives Contains, a leading %
                                        // gives EndsWith, anything else gives StartsWith.
                                        if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                        {
                                            likeValue = likeValue.Replace("%", "");
                                            filedOperator = "Contains";
                                        }
                                        else if (likeValue.Left(1) == "%")
                                        {
                                            likeValue = likeValue.Replace("%", "");
                                            filedOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            likeValue = likeValue.Replace("%", "");
                                            filedOperator = "StartsWith";
                                        }
                                        filedValue = likeValue;
                                    }

                                    // The same cast rule applies, so a value that is not a string
                                    // throws here.
                                    var tmpTabelaRep = (string)filedValue;
                                    switch (filedOperator)
                                    {
                                        case "==":
                                            // Each filter is chained onto the previous ones, so
                                            // the FiltroRep and TabelaRep conditions must all
                                            // hold.
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep);
                                            break;
                                        case "!=":
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep);
                                            break;
                                        case "Contains":
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep));
                                            break;
                                        case "StartsWith":
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep));
                                            break;
                                        case "EndsWith":
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep));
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
        /// These authorization attributes sit on the operation alongside the class-level
        /// authorization, and Query marks it as a read with no side effects.
        /// </summary>
        [TabelasPrecoQueryCustomAuthorizationAuto]
        [TabelasPrecoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TabelasPreco> GetJsonTabelasPrecoByEntitySearch(string serializedEntitySearch)
        {
            // Forwards the serialized search string unchanged to GetTabelasPrecoByEntitySearch,
            // which builds the result for this client-facing query name.
            return GetTabelasPrecoByEntitySearch(serializedEntitySearch);
        }
    }
}
