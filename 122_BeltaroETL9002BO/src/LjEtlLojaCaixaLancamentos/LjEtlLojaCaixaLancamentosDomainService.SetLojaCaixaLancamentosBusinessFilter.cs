/*
 * Narrows a LojaCaixaLancamentos query using a list of search descriptions, and exposes a paged
 * query operation to clients. SetLojaCaixaLancamentosBusinessFilter scans each search entry for
 * this entity and finds Field, Operator and Value triples in its flat expression list. For each
 * recognised triple on TotalVendaPeriodo, FiltroRep or TabelaRep, it appends one Where clause.
 * Every clause is chained onto the same query passed by ref, so all matched conditions combine
 * with AND, and nothing runs against the database until the caller enumerates the query.
 * GetJsonPagedLojaCaixaLancamentos forwards its serialized search and paging arguments to
 * GetPagedLojaCaixaLancamentos.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    using Beltaro.Data;
    using Beltaro.ETL9002.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    
    [DomainIdentifier("ProcessorOverviewLjEtlLojaCaixaLancamentosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorization]
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        /// <summary>
        /// The Ignore attribute keeps this helper out of the client-visible domain operations.
        /// Callers pass the query by ref and get it back with extra Where clauses, or unchanged
        /// when no triple matches. Each filter reads three consecutive entries, so the expression
        /// list must be ordered Field, Operator, Value.
        /// </summary>
        [IgnoreAttribute()]
        private void SetLojaCaixaLancamentosBusinessFilter(ref System.Linq.IQueryable<LojaCaixaLancamentos> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. A null list would throw on Count, so
            // callers must always pass a list.
            if (entitySearchList.Count > 0)
            {
                // Only entries whose EntityName is exactly LojaCaixaLancamentos apply, and entries
                // for other entities are skipped. Several matching entries each add their own
                // clauses.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaCaixaLancamentos"))
                {
                    // A field is accepted under either of two keys: the property name or the
                    // alternative literal shown. Every Field entry matching either key produces
                    // its own clause.
                    foreach (EntitySearchExpression Field in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                            (e.Value.ToString() == "TotalVendaPeriodo" || e.Value.ToString() == "0")))
                    {
                        // IndexOf locates this Field within the flat list, so the Operator and
                        // Value positions can be read relative to it.
                        int indexOperator = entitySearch.Expressions.IndexOf(Field);
                        // Two more entries must follow the Field, named Operator and then Value.
                        // For example, a Field at index 0 needs Count of at least 3. A Field at
                        // the end of the list, or followed by other names, is skipped rather than
                        // causing an index error.
                        if ((indexOperator + 2 < entitySearch.Expressions.Count) &&
                            (entitySearch.Expressions[indexOperator + 1].Name == "Operator") && (entitySearch.Expressions[indexOperator + 2].Name == "Value"))
                        {
                            string Operator = entitySearch.Expressions[indexOperator + 1].Value.ToString();
                            object Value = entitySearch.Expressions[indexOperator + 2].Value;
                            // Values for which IsNullOrEmpty is true add no clause, so a blank
                            // Value disables that triple.
                            if (!Value.IsNullOrEmpty())
                            {
                                // Only the six comparison symbols are recognised for this decimal
                                // column. Like and any other operator text fall to default and add
                                // nothing.
                                switch (Operator)
                                {
                                    case "==":
                                        {
                                            // Unboxing to decimal? requires Value to hold a
                                            // decimal; a boxed double or string here throws
                                            // InvalidCastException. Each case copies into its own
                                            // local, so the value captured by the lambda is fixed
                                            // when the query later runs.
                                            decimal? tmpTotalVendaPeriodo1 = (decimal?)Value;
                                            // Example: Field TotalVendaPeriodo, Operator ==, Value
                                            // 150m keeps only rows whose TotalVendaPeriodo equals
                                            // 150.
                                            query = query.Where(r => r.TotalVendaPeriodo == tmpTotalVendaPeriodo1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            decimal? tmpTotalVendaPeriodo2 = (decimal?)Value;
                                            query = query.Where(r => r.TotalVendaPeriodo != tmpTotalVendaPeriodo2);
                                            break;
                                        }
                                    case "<":
                                        {
                                            decimal? tmpTotalVendaPeriodo3 = (decimal?)Value;
                                            query = query.Where(r => r.TotalVendaPeriodo < tmpTotalVendaPeriodo3);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            decimal? tmpTotalVendaPeriodo4 = (decimal?)Value;
                                            query = query.Where(r => r.TotalVendaPeriodo <= tmpTotalVendaPeriodo4);
                                            break;
                                        }
                                    case ">":
                                        {
                                            decimal? tmpTotalVendaPeriodo5 = (decimal?)Value;
                                            // This comparison is strict: with Value 100m, a row at
                                            // exactly 100 is excluded, whereas the >= case below
                                            // keeps it.
                                            query = query.Where(r => r.TotalVendaPeriodo > tmpTotalVendaPeriodo5);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            decimal? tmpTotalVendaPeriodo6 = (decimal?)Value;
                                            query = query.Where(r => r.TotalVendaPeriodo >= tmpTotalVendaPeriodo6);
                                            break;
                                        }
                                    default:
                                        {
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // The same triple scan is repeated for the FiltroRep string column, with the
                    // extra Like operator translated into a string method call before the switch.
                    foreach (EntitySearchExpression Field in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                            (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LOJA_CAIXA_LANCAMENTOS.CODIGO_FILIAL + '{#}LANCAMENTO_CAIXA=' + LOJA_CAIXA_LANCAMENTOS.LANCAMENTO_CAIXA + '{#}TERMINAL=' + LOJA_CAIXA_LANCAMENTOS.TERMINAL")))
                    {
                        int indexOperator = entitySearch.Expressions.IndexOf(Field);
                        if ((indexOperator + 2 < entitySearch.Expressions.Count) &&
                            (entitySearch.Expressions[indexOperator + 1].Name == "Operator") && (entitySearch.Expressions[indexOperator + 2].Name == "Value"))
                        {
                            string Operator = entitySearch.Expressions[indexOperator + 1].Value.ToString();
                            object Value = entitySearch.Expressions[indexOperator + 2].Value;
                            if (!Value.IsNullOrEmpty())
                            {
                                // Like patterns become Contains, EndsWith or StartsWith, and every
                                // '%' is stripped, not only the outer ones. Examples: %abc% gives
                                // Contains abc, %abc gives EndsWith abc, and abc%, a%b or plain
                                // abc all give StartsWith with the % characters removed.
                                if (Operator == "Like")
                                {
                                    string StringValue = Value.ToString();
                                    // The two-sided test must come first; otherwise a value such
                                    // as %abc% would match the leading-% branch and become
                                    // EndsWith instead of Contains.
                                    if (StringValue.Right(1) == "%" && StringValue.Left(1) == "%")
                                    {
                                        StringValue = StringValue.Replace("%", "");
                                        Operator = "Contains";
                                    }
                                    else if (StringValue.Left(1) == "%")
                                    {
                                        StringValue = StringValue.Replace("%", "");
                                        Operator = "EndsWith";
                                    }
                                    else
                                    {
                                        StringValue = StringValue.Replace("%", "");
                                        Operator = "StartsWith";
                                    }
                                    // Value is replaced with the stripped text, so the string
                                    // cases below cast the cleaned pattern rather than the
                                    // original one.
                                    Value = StringValue;
                                }

                                // Ordering operators such as < or > have no case for this string
                                // column and are ignored by default.
                                switch (Operator)
                                {
                                    case "==":
                                        {
                                            // The cast requires Value to be a string. When the
                                            // operator was not Like, Value is the raw object from
                                            // the list, and any other boxed type throws
                                            // InvalidCastException.
                                            string tmpFiltroRep1 = (string)Value;
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            string tmpFiltroRep2 = (string)Value;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string tmpFiltroRep7 = (string)Value;
                                            // LINQ to Entities translates Contains, StartsWith and
                                            // EndsWith on a string column into LIKE comparisons in
                                            // the generated SQL.
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string tmpFiltroRep8 = (string)Value;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string tmpFiltroRep9 = (string)Value;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                        }
                                    default:
                                        {
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // The third scan, for TabelaRep, repeats the FiltroRep logic exactly: the same
                    // triple layout, the same Like conversion and the same string operators.
                    foreach (EntitySearchExpression Field in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                            (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_CAIXA_LANCAMENTOS'")))
                    {
                        int indexOperator = entitySearch.Expressions.IndexOf(Field);
                        if ((indexOperator + 2 < entitySearch.Expressions.Count) &&
                            (entitySearch.Expressions[indexOperator + 1].Name == "Operator") && (entitySearch.Expressions[indexOperator + 2].Name == "Value"))
                        {
                            string Operator = entitySearch.Expressions[indexOperator + 1].Value.ToString();
                            object Value = entitySearch.Expressions[indexOperator + 2].Value;
                            if (!Value.IsNullOrEmpty())
                            {
                                if (Operator == "Like")
                                {
                                    string StringValue = Value.ToString();
                                    // As with FiltroRep, the both-sides check precedes the
                                    // leading-% check, so %x% becomes Contains rather than
                                    // EndsWith.
                                    if (StringValue.Right(1) == "%" && StringValue.Left(1) == "%")
                                    {
                                        StringValue = StringValue.Replace("%", "");
                                        Operator = "Contains";
                                    }
                                    else if (StringValue.Left(1) == "%")
                                    {
                                        StringValue = StringValue.Replace("%", "");
                                        Operator = "EndsWith";
                                    }
                                    else
                                    {
                                        StringValue = StringValue.Replace("%", "");
                                        Operator = "StartsWith";
                                    }
                                    Value = StringValue;
                                }

                                switch (Operator)
                                {
                                    case "==":
                                        {
                                            string tmpTabelaRep1 = (string)Value;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            string tmpTabelaRep2 = (string)Value;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string tmpTabelaRep7 = (string)Value;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string tmpTabelaRep8 = (string)Value;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string tmpTabelaRep9 = (string)Value;
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                        }
                                    default:
                                        {
                                            // Unknown operators add no clause, so a malformed
                                            // search returns a broader result instead of raising
                                            // an error.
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
        /// In RIA Services, HasSideEffects = false marks this as a read-only query, which lets the
        /// client issue it as an HTTP GET. The custom authorization attribute is evaluated before
        /// it runs.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LojaCaixaLancamentosQueryCustomAuthorization()]
        public IQueryable<LojaCaixaLancamentos> GetJsonPagedLojaCaixaLancamentos(string serializedEntitySearch, int skip, int take)
        {
            // Search decoding and paging happen in GetPagedLojaCaixaLancamentos. This operation
            // passes serializedEntitySearch, skip and take through unchanged and returns that
            // query as is.
            return GetPagedLojaCaixaLancamentos(serializedEntitySearch, skip, take);
        }

    }
}
