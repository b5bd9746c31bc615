/*
 * Narrows a query of LjvAtendimentoImposto rows using search criteria sent as flat lists of
 * expressions. Each matching EntitySearch is scanned for Field entries that name IdImpostoCst or
 * IdImpostoModalidadeBase, or hold "-1". Each such entry must be followed directly by an Operator
 * entry and then a Value entry. Every valid triple adds one Where clause to the shared query.
 * Because the clauses are chained, all criteria must hold at once.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

    [EnableClientAccessAttribute]
    [DomainIdentifierAttribute("ProcessorOverviewLjvEtlAtendimentoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        #region Filtros

        /// <summary>
        /// Takes the query by ref so the caller keeps the narrowed query. Each comparison adds
        /// Where on top of the previous one. Searches for other entity names are passed over, and
        /// an empty list leaves the query as it was.
        /// </summary>
        [Ignore]
        private void SetLjvAtendimentoImpostoBusinessFilter(ref IQueryable<LjvAtendimentoImposto> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Only searches aimed at this entity count; a list holding only other entities'
                // searches changes nothing.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjvAtendimentoImposto"))
                {
                    // A Field whose value is "-1" is handled here as well as one naming
                    // IdImpostoCst, so such an entry is also tried by the IdImpostoModalidadeBase
                    // loop below.
                    foreach (var expressionIdImpostoCst in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdImpostoCst" || e.Value.ToString() == "-1")))
                    {
                        // The position is needed because the operator and value are not stored on
                        // the Field entry but in the two entries after it.
                        var index = entitySearch.Expressions.IndexOf(expressionIdImpostoCst);

                        // Guards the lookups at index + 1 and index + 2. With a three-entry list
                        // [Field, Operator, Value], index 0 gives 2 < 3, so it passes; a Field in
                        // last or second-to-last place is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Entries in the wrong order, such as Field followed by Value, are
                            // ignored rather than read as an operator.
                            if (entitySearch.Expressions[(index + 1)].Name == "Operator" && entitySearch.Expressions[(index + 2)].Name == "Value")
                            {
                                var Operator = entitySearch.Expressions[(index + 1)].Value.ToString();
                                var Value = entitySearch.Expressions[(index + 2)].Value;

                                // An empty value leaves this field unfiltered, and the next Field
                                // entry is tried.
                                if (Value.IsNullOrEmpty()) { continue; }

                                // Only the six comparison operators below add a filter. Any other
                                // operator text falls through with no default and changes nothing.
                                switch (Operator)
                                {
                                    case "==":
                                        {
                                            // The value is copied into a local before the lambda
                                            // captures it. For example, Operator "==" and Value 3
                                            // keep only rows whose IdImpostoCst equals 3.
                                            var IdImpostoCst = (short)Value; query = query.Where(r => r.IdImpostoCst == IdImpostoCst); break;
                                        }
                                    case "!=":
                                        {
                                            var IdImpostoCst = (short)Value; query = query.Where(r => r.IdImpostoCst != IdImpostoCst); break;
                                        }
                                    case "<":
                                        {
                                            var IdImpostoCst = (short)Value; query = query.Where(r => r.IdImpostoCst < IdImpostoCst); break;
                                        }
                                    case "<=":
                                        {
                                            var IdImpostoCst = (short)Value; query = query.Where(r => r.IdImpostoCst <= IdImpostoCst); break;
                                        }
                                    case ">":
                                        {
                                            // With Value 5, ">" keeps rows whose IdImpostoCst is 6
                                            // or more, since the column is compared as a short.
                                            var IdImpostoCst = (short)Value; query = query.Where(r => r.IdImpostoCst > IdImpostoCst); break;
                                        }
                                    case ">=":
                                        {
                                            var IdImpostoCst = (short)Value; query = query.Where(r => r.IdImpostoCst >= IdImpostoCst); break;
                                        }
                                }
                            }
                        }
                    }

                    // Mirrors the IdImpostoCst loop, so the same Field, Operator, Value layout and
                    // the same "-1" match apply. A filter on both fields in one search gives both
                    // clauses.
                    foreach (var expressionIdImpostoModalidadeBase in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdImpostoModalidadeBase" || e.Value.ToString() == "-1")))
                    {
                        var index = entitySearch.Expressions.IndexOf(expressionIdImpostoModalidadeBase);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[(index + 1)].Name == "Operator" && entitySearch.Expressions[(index + 2)].Name == "Value")
                            {
                                var Operator = entitySearch.Expressions[(index + 1)].Value.ToString();
                                var Value = entitySearch.Expressions[(index + 2)].Value;

                                // As above, an empty value drops only this criterion; other
                                // criteria in the same search still apply.
                                if (Value.IsNullOrEmpty()) { continue; }

                                switch (Operator)
                                {
                                    case "==":
                                        {
                                            var IdImpostoModalidadeBase = (short)Value; query = query.Where(r => r.IdImpostoModalidadeBase == IdImpostoModalidadeBase); break;
                                        }
                                    case "!=":
                                        {
                                            var IdImpostoModalidadeBase = (short)Value; query = query.Where(r => r.IdImpostoModalidadeBase != IdImpostoModalidadeBase); break;
                                        }
                                    case "<":
                                        {
                                            var IdImpostoModalidadeBase = (short)Value; query = query.Where(r => r.IdImpostoModalidadeBase < IdImpostoModalidadeBase); break;
                                        }
                                    case "<=":
                                        {
                                            var IdImpostoModalidadeBase = (short)Value; query = query.Where(r => r.IdImpostoModalidadeBase <= IdImpostoModalidadeBase); break;
                                        }
                                    case ">":
                                        {
                                            var IdImpostoModalidadeBase = (short)Value; query = query.Where(r => r.IdImpostoModalidadeBase > IdImpostoModalidadeBase); break;
                                        }
                                    case ">=":
                                        {
                                            // Repeated criteria stack up. Two entries, ">=" 2 and
                                            // "<=" 4, keep only IdImpostoModalidadeBase values
                                            // from 2 to 4.
                                            var IdImpostoModalidadeBase = (short)Value; query = query.Where(r => r.IdImpostoModalidadeBase >= IdImpostoModalidadeBase); break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
