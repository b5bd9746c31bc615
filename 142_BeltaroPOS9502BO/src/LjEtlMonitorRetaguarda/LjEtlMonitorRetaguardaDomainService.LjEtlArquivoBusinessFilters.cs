/*
 * Builds search filters and paged queries for a LINQ to Entities domain service over the ETL
 * model. The two private helpers read a list of EntitySearch entries, pick the ones aimed at one
 * entity, and scan each entry's flat Expressions list for Field, Operator, Value triples. Each
 * recognised triple appends a Where clause to the query passed by ref, so every matching triple
 * narrows the result further (logical AND). The public paged operations enforce authorization when
 * the framework has not already done so, deserialize the search text, and apply Skip and Take.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Entity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    public partial class LjEtlMonitorRetaguardaDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps this helper from being exposed as a domain operation. It rebinds
        /// the caller's query variable through ref, so the caller must pass the variable it will
        /// later execute. Each case captures the value in a block-local variable, and Entity
        /// Framework sends it as a query parameter when the query runs. Because each Where wraps
        /// the previous one, the clauses combine: Field QtdeArquivos, Operator "&gt;=", Value 5
        /// followed by Field KpiPendente, Operator "==", Value 0 keeps only rows meeting both
        /// conditions.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        private void SetLjEtlArquivoBusinessFilter(ref IQueryable<LjEtlArquivo> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. A null list is not guarded, so reading
            // Count on it throws NullReferenceException.
            if (entitySearchList.Count > 0)
            {
                // Only entries whose EntityName is exactly "LjEtlArquivo" are used. If several
                // entries match, all their clauses are applied to the same query.
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => (e.EntityName == "LjEtlArquivo")))
                {
                    // Each Field expression is matched on the string form of its Value. The
                    // expression itself only names the property; the operator and operand are
                    // expected in the next two list positions.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "DataFinal" || e.Value.ToString() == "null"))))
                    {
                        // IndexOf gives this Field expression's position, and the code reads the
                        // operator and operand at the two positions after it.
                        int entitySearchValueIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // Keeps both lookahead reads inside the list. For example, with three
                        // expressions and the Field at index 0, 0 + 2 < 3 passes; with the Field
                        // at index 1, 3 < 3 fails and the triple is skipped without an error.
                        if (entitySearchValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            // The two following entries must be named Operator and Value in that
                            // order. Any other shape, such as two Fields in a row, is ignored
                            // rather than misread.
                            if (entitySearch.Expressions[entitySearchValueIndex + 1].Name == "Operator" && entitySearch.Expressions[entitySearchValueIndex + 2].Name == "Value")
                            {
                                // Operator text is compared exactly against the case labels below,
                                // so spacing or any other spelling drops the clause.
                                var operatorLine = entitySearch.Expressions[entitySearchValueIndex + 1].Value.ToString();
                                var valueLine = entitySearch.Expressions[entitySearchValueIndex + 2].Value;

                                // IsNullOrEmpty from Beltaro.Tools decides whether an operand is
                                // present. When it reports empty, no clause is added for this
                                // triple.
                                if (!valueLine.IsNullOrEmpty())
                                {
                                    // No default branch exists: an operator not listed, such as
                                    // "<" on this date column, adds nothing and raises no error.
                                    switch (operatorLine)
                                    {
                                        // The cast unboxes the operand, so Value must hold a boxed
                                        // DateTime (or null). A string such as a formatted date
                                        // throws InvalidCastException instead of being parsed.
                                        case "==": { var tmpDataFinal = (System.DateTime?)valueLine; query = query.Where(r => (r.DataFinal == tmpDataFinal)); break; }
                                        case "!=": { var tmpDataFinal = (System.DateTime?)valueLine; query = query.Where(r => (r.DataFinal != tmpDataFinal)); break; }
                                    }
                                }
                            }
                        }
                    }

                    // Same triple scan for DataFinalCriacao. Like the other date fields, it
                    // supports only equality and inequality.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "DataFinalCriacao" || e.Value.ToString() == "DateTime.Now"))))
                    {
                        int entitySearchValueIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[entitySearchValueIndex + 1].Name == "Operator" && entitySearch.Expressions[entitySearchValueIndex + 2].Name == "Value")
                            {
                                var operatorLine = entitySearch.Expressions[entitySearchValueIndex + 1].Value.ToString();
                                var valueLine = entitySearch.Expressions[entitySearchValueIndex + 2].Value;

                                if (!valueLine.IsNullOrEmpty())
                                {
                                    switch (operatorLine)
                                    {
                                        // This field is unboxed to a non-nullable DateTime, so the
                                        // operand must be a boxed DateTime. A null operand cannot
                                        // be unboxed here and would throw.
                                        case "==": { var tmpDataFinalCriacao = (System.DateTime)valueLine; query = query.Where(r => (r.DataFinalCriacao == tmpDataFinalCriacao)); break; }
                                        case "!=": { var tmpDataFinalCriacao = (System.DateTime)valueLine; query = query.Where(r => (r.DataFinalCriacao != tmpDataFinalCriacao)); break; }
                                    }
                                }
                            }
                        }
                    }

                    // DataInicial follows the same pattern as DataFinal, including the nullable
                    // DateTime cast and the two supported operators.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "DataInicial" || e.Value.ToString() == "null"))))
                    {
                        int entitySearchValueIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[entitySearchValueIndex + 1].Name == "Operator" && entitySearch.Expressions[entitySearchValueIndex + 2].Name == "Value")
                            {
                                var operatorLine = entitySearch.Expressions[entitySearchValueIndex + 1].Value.ToString();
                                var valueLine = entitySearch.Expressions[entitySearchValueIndex + 2].Value;

                                if (!valueLine.IsNullOrEmpty())
                                {
                                    switch (operatorLine)
                                    {
                                        case "==": { var tmpDataInicial = (System.DateTime?)valueLine; query = query.Where(r => (r.DataInicial == tmpDataInicial)); break; }
                                        case "!=": { var tmpDataInicial = (System.DateTime?)valueLine; query = query.Where(r => (r.DataInicial != tmpDataInicial)); break; }
                                    }
                                }
                            }
                        }
                    }

                    // DataInicialCriacao mirrors DataFinalCriacao and uses a non-nullable DateTime
                    // cast.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "DataInicialCriacao" || e.Value.ToString() == "DateTime.Now"))))
                    {
                        int entitySearchValueIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[entitySearchValueIndex + 1].Name == "Operator" && entitySearch.Expressions[entitySearchValueIndex + 2].Name == "Value")
                            {
                                var operatorLine = entitySearch.Expressions[entitySearchValueIndex + 1].Value.ToString();
                                var valueLine = entitySearch.Expressions[entitySearchValueIndex + 2].Value;

                                if (!valueLine.IsNullOrEmpty())
                                {
                                    switch (operatorLine)
                                    {
                                        case "==": { var tmpDataInicialCriacao = (System.DateTime)valueLine; query = query.Where(r => (r.DataInicialCriacao == tmpDataInicialCriacao)); break; }
                                        case "!=": { var tmpDataInicialCriacao = (System.DateTime)valueLine; query = query.Where(r => (r.DataInicialCriacao != tmpDataInicialCriacao)); break; }
                                    }
                                }
                            }
                        }
                    }

                    // KpiPendente is an integer field, so all six comparison operators are
                    // honoured for it.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "KpiPendente" || e.Value.ToString() == "1"))))
                    {
                        int entitySearchValueIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[entitySearchValueIndex + 1].Name == "Operator" && entitySearch.Expressions[entitySearchValueIndex + 2].Name == "Value")
                            {
                                var operatorLine = entitySearch.Expressions[entitySearchValueIndex + 1].Value.ToString();
                                var valueLine = entitySearch.Expressions[entitySearchValueIndex + 2].Value;

                                if (!valueLine.IsNullOrEmpty())
                                {
                                    switch (operatorLine)
                                    {
                                        // Unboxing to Int32 requires the operand to be a boxed int
                                        // exactly. A boxed long, a decimal or a numeric string
                                        // throws InvalidCastException even when the number would
                                        // fit.
                                        case "==": { var tmpKpiPendente = (System.Int32)valueLine; query = query.Where(r => (r.KpiPendente == tmpKpiPendente)); break; }
                                        case "!=": { var tmpKpiPendente = (System.Int32)valueLine; query = query.Where(r => (r.KpiPendente != tmpKpiPendente)); break; }
                                        case "<": { var tmpKpiPendente = (System.Int32)valueLine; query = query.Where(r => (r.KpiPendente < tmpKpiPendente)); break; }
                                        case "<=": { var tmpKpiPendente = (System.Int32)valueLine; query = query.Where(r => (r.KpiPendente <= tmpKpiPendente)); break; }
                                        case ">": { var tmpKpiPendente = (System.Int32)valueLine; query = query.Where(r => (r.KpiPendente > tmpKpiPendente)); break; }
                                        case ">=": { var tmpKpiPendente = (System.Int32)valueLine; query = query.Where(r => (r.KpiPendente >= tmpKpiPendente)); break; }
                                    }
                                }
                            }
                        }
                    }

                    // QtdeArquivos is handled like KpiPendente. For example, Operator "<" with
                    // Value 10 keeps rows whose QtdeArquivos is below 10.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "QtdeArquivos" || e.Value.ToString() == "0"))))
                    {
                        int entitySearchValueIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[entitySearchValueIndex + 1].Name == "Operator" && entitySearch.Expressions[entitySearchValueIndex + 2].Name == "Value")
                            {
                                var operatorLine = entitySearch.Expressions[entitySearchValueIndex + 1].Value.ToString();
                                var valueLine = entitySearch.Expressions[entitySearchValueIndex + 2].Value;

                                if (!valueLine.IsNullOrEmpty())
                                {
                                    switch (operatorLine)
                                    {
                                        // Each case declares its own local inside braces, so the
                                        // lambda in that case captures only its own operand.
                                        case "==": { var tmpQtdeArquivos = (System.Int32)valueLine; query = query.Where(r => (r.QtdeArquivos == tmpQtdeArquivos)); break; }
                                        case "!=": { var tmpQtdeArquivos = (System.Int32)valueLine; query = query.Where(r => (r.QtdeArquivos != tmpQtdeArquivos)); break; }
                                        case "<": { var tmpQtdeArquivos = (System.Int32)valueLine; query = query.Where(r => (r.QtdeArquivos < tmpQtdeArquivos)); break; }
                                        case "<=": { var tmpQtdeArquivos = (System.Int32)valueLine; query = query.Where(r => (r.QtdeArquivos <= tmpQtdeArquivos)); break; }
                                        case ">": { var tmpQtdeArquivos = (System.Int32)valueLine; query = query.Where(r => (r.QtdeArquivos > tmpQtdeArquivos)); break; }
                                        case ">=": { var tmpQtdeArquivos = (System.Int32)valueLine; query = query.Where(r => (r.QtdeArquivos >= tmpQtdeArquivos)); break; }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counterpart helper for LjEtlArquivoRetaguarda with the same Field, Operator, Value
        /// lookahead, ref rebinding and unboxing rules as the helper above. It recognises only
        /// DataFinal, DataInicial and KpiComErros. It uses only entries whose EntityName is
        /// "LjEtlArquivoRetaguarda", so one search list can carry entries for both entities without
        /// crossover.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        private void SetLjEtlArquivoRetaguardaBusinessFilter(ref IQueryable<LjEtlArquivoRetaguarda> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // A null list throws here just as in the other helper; an empty list returns the query
            // unchanged.
            if (entitySearchList.Count > 0)
            {
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => (e.EntityName == "LjEtlArquivoRetaguarda")))
                {
                    // DataFinal on this entity is unboxed as a nullable DateTime and supports only
                    // "==" and "!=".
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "DataFinal" || e.Value.ToString() == "null"))))
                    {
                        int entitySearchValueIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[entitySearchValueIndex + 1].Name == "Operator" && entitySearch.Expressions[entitySearchValueIndex + 2].Name == "Value")
                            {
                                var operatorLine = entitySearch.Expressions[entitySearchValueIndex + 1].Value.ToString();
                                var valueLine = entitySearch.Expressions[entitySearchValueIndex + 2].Value;

                                if (!valueLine.IsNullOrEmpty())
                                {
                                    switch (operatorLine)
                                    {
                                        // As with the other date clauses, a string operand is not
                                        // converted and the unboxing throws.
                                        case "==": { var tmpDataFinal = (System.DateTime?)valueLine; query = query.Where(r => (r.DataFinal == tmpDataFinal)); break; }
                                        case "!=": { var tmpDataFinal = (System.DateTime?)valueLine; query = query.Where(r => (r.DataFinal != tmpDataFinal)); break; }
                                    }
                                }
                            }
                        }
                    }

                    // DataInicial handling matches DataFinal on this entity.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "DataInicial" || e.Value.ToString() == "null"))))
                    {
                        int entitySearchValueIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[entitySearchValueIndex + 1].Name == "Operator" && entitySearch.Expressions[entitySearchValueIndex + 2].Name == "Value")
                            {
                                var operatorLine = entitySearch.Expressions[entitySearchValueIndex + 1].Value.ToString();
                                var valueLine = entitySearch.Expressions[entitySearchValueIndex + 2].Value;

                                if (!valueLine.IsNullOrEmpty())
                                {
                                    switch (operatorLine)
                                    {
                                        case "==": { var tmpDataInicial = (System.DateTime?)valueLine; query = query.Where(r => (r.DataInicial == tmpDataInicial)); break; }
                                        case "!=": { var tmpDataInicial = (System.DateTime?)valueLine; query = query.Where(r => (r.DataInicial != tmpDataInicial)); break; }
                                    }
                                }
                            }
                        }
                    }

                    // KpiComErros is the only integer field handled for this entity, and it
                    // accepts all six comparison operators.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => (e.Name == "Field" && (e.Value.ToString() == "KpiComErros" || e.Value.ToString() == "2"))))
                    {
                        int entitySearchValueIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (entitySearchValueIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[entitySearchValueIndex + 1].Name == "Operator" && entitySearch.Expressions[entitySearchValueIndex + 2].Name == "Value")
                            {
                                var operatorLine = entitySearch.Expressions[entitySearchValueIndex + 1].Value.ToString();
                                var valueLine = entitySearch.Expressions[entitySearchValueIndex + 2].Value;

                                if (!valueLine.IsNullOrEmpty())
                                {
                                    switch (operatorLine)
                                    {
                                        // The operand must be a boxed Int32; for example, ">" with
                                        // 0 keeps rows whose KpiComErros is at least 1.
                                        case "==": { var tmpKpiComErros = (System.Int32)valueLine; query = query.Where(r => (r.KpiComErros == tmpKpiComErros)); break; }
                                        case "!=": { var tmpKpiComErros = (System.Int32)valueLine; query = query.Where(r => (r.KpiComErros != tmpKpiComErros)); break; }
                                        case "<": { var tmpKpiComErros = (System.Int32)valueLine; query = query.Where(r => (r.KpiComErros < tmpKpiComErros)); break; }
                                        case "<=": { var tmpKpiComErros = (System.Int32)valueLine; query = query.Where(r => (r.KpiComErros <= tmpKpiComErros)); break; }
                                        case ">": { var tmpKpiComErros = (System.Int32)valueLine; query = query.Where(r => (r.KpiComErros > tmpKpiComErros)); break; }
                                        case ">=": { var tmpKpiComErros = (System.Int32)valueLine; query = query.Where(r => (r.KpiComErros >= tmpKpiComErros)); break; }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// HasSideEffects = false marks this as a query RIA Services can serve without side
        /// effects, with its own pair of authorization attributes. The work is delegated to
        /// GetPagedLjEtlMonitorRetaguarda, so filtering and paging behave identically through both
        /// entry points.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LjEtlMonitorRetaguardaQueryCustomAuthorization()]
        [LjEtlMonitorRetaguardaQueryCustomAuthorizationAuto()]
        public IEnumerable<LjEtlMonitorRetaguarda> GetJsonPagedLjEtlMonitorRetaguarda(string serializedEntitySearch, int skip, int take)
        {
            // The operation name seen inside the callee is still the one the framework invoked.
            // Because that name is in the allowed list there, the manual authorization check is
            // skipped on this path.
            return this.GetPagedLjEtlMonitorRetaguarda(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// HasSideEffects = true marks this operation as one that may have side effects. Besides
        /// the attribute-based checks that the framework applies when this method is invoked as an
        /// operation, it runs an explicit check for calls that arrive any other way.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [LjEtlMonitorRetaguardaQueryCustomAuthorizationAuto()]
        [LjEtlMonitorRetaguardaQueryCustomAuthorization()]
        public IEnumerable<LjEtlMonitorRetaguarda> GetPagedLjEtlMonitorRetaguarda(string serializedEntitySearch, int skip, int take)
        {
            // Once IsSecure has been set to true, the manual authorization block is skipped.
            if (!IsSecure)
            {
                // The manual check runs when there is no authorization or service context, or when
                // the current operation is neither of the two paged operations, as happens when
                // another operation calls this method directly. Commas are added around the name
                // so only whole names match: "GetPagedLjEtlMonitorRetaguarda" becomes
                // ",GetPagedLjEtlMonitorRetaguarda," and is found, while a partial name such as
                // "PagedLjEtl" is not.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLjEtlMonitorRetaguarda,GetJsonPagedLjEtlMonitorRetaguarda,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Only the Auto authorization attribute is evaluated manually here; the other
                    // custom authorization attribute on this method is not re-run on this path.
                    var authorizationResult = new LjEtlMonitorRetaguardaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denial stops the query before any deserialization or data access, and
                        // the attribute's error message is passed back in a DomainException.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Records that authorization succeeded, so a later call that finds IsSecure
                    // true skips the check.
                    IsSecure = true;
                }
            }

            // A null or empty search string yields an empty list, meaning no filters, rather than
            // being handed to the deserializer. Otherwise the text must deserialize to a List of
            // EntitySearch through SerializationManager.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            // The search list is passed to LjEtlMonitorRetaguarda.OnSearchingReplacement, and the
            // identity Select adds no projection. Skip then Take give one page: skip 20 and take
            // 10 return items 21 through 30 of that sequence, or fewer near its end.
            IEnumerable<LjEtlMonitorRetaguarda> queryResult = LjEtlMonitorRetaguarda.OnSearchingReplacement(entitySearchList).Select(entity => entity).Skip(skip).Take(take);
            return queryResult;
        }

        /// <summary>
        /// Paged query for LjEtlRepositorio with the same three-argument shape. It returns
        /// IQueryable, so composition and execution are left to the caller and the framework.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LjEtlRepositorioQueryCustomAuthorization()]
        [LjEtlRepositorioQueryCustomAuthorizationAuto()]
        public IQueryable<LjEtlRepositorio> GetJsonPagedLjEtlRepositorio(string serializedEntitySearch, int skip, int take)
        {
            // Delegation keeps the serialized-search handling and paging in
            // GetPagedLjEtlRepositorio, and this entry point only adds its own operation
            // attributes.
            return this.GetPagedLjEtlRepositorio(serializedEntitySearch, skip, take);
        }

    }
}
