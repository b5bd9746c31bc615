/*
 * Builds filtered product queries for a domain service from search criteria that arrive as a
 * serialized list of EntitySearch objects. The private helper narrows an IQueryable of
 * ProdutosSegmento by the FiltroRep and TabelaRep properties: it reads Field, Operator and Value
 * triples from the search list and maps "Like" patterns onto Contains, StartsWith or EndsWith. The
 * public ProdutosSolucao queries deserialize the criteria and turn them into a query expression
 * plus ObjectParameters. They then hand the result to the entity's OnSearchingReplacement and
 * OnSearching hooks. Each Json variant delegates to its counterpart and differs only in its Query
 * attribute.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class BeltaroOmniProdutosDomainService
    {
        #region Query Methods

        /// <summary>
        /// [Ignore] keeps this helper from being exposed as a domain operation. The query is passed
        /// by ref, so each Where below replaces the caller's query. Matching terms are chained, so
        /// they combine as AND, with every FiltroRep term applied before any TabelaRep term.
        /// </summary>
        [IgnoreAttribute]
        private void SetProdutosSegmentoBusinessFilter(ref IQueryable<ProdutosSegmento> query, List<EntitySearch> entitySearchList)
        {
            // The Count check runs before anything else, so a null list throws here rather than
            // being treated as empty.
            if (entitySearchList.Count > 0)
            {
                // Only searches aimed at ProdutosSegmento are read, and every one of them adds its
                // terms to the same query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ProdutosSegmento"))
                {
                    // A term is recognised by a Field expression whose value is either the plain
                    // property name or the exact expression text shown; any other spelling is not
                    // filtered here.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e =>
                    e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'COD_PRODUTO_SEGMENTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_SEGMENTO.COD_PRODUTO_SEGMENTO)).Trim()")))
                    {
                        // The operator and value are expected in the two expressions that directly
                        // follow the Field entry, located by the position IndexOf returns.
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // Checking the bounds and the Names first skips a trailing or malformed
                        // triple instead of reading past the end of the list.
                        if (index + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[index + 1].Name == "Operator" &&
                            entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            String entitySearchExpressionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            var entitySearchExpressionValue = entitySearch.Expressions[index + 2].Value;
                            // A term whose value IsNullOrEmpty reports as empty adds no filter.
                            if (!entitySearchExpressionValue.IsNullOrEmpty())
                            {
                                // "Like" is rewritten into a string method that LINQ can
                                // translate. It becomes Contains when Left(1) and Right(1) are
                                // both "%", EndsWith when only Left(1) is "%", and StartsWith in
                                // every other case, including values that hold no "%".
                                if (entitySearchExpressionOperator == "Like")
                                {
                                    var sValue = entitySearchExpressionValue.ToString();
                                    entitySearchExpressionValue = sValue;
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        // Replace strips every "%", not just the ones at the ends,
                                        // so "a%b" with a trailing "%" is searched as "ab".
                                        entitySearchExpressionValue = sValue.Replace("%", "");
                                        entitySearchExpressionOperator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        entitySearchExpressionValue = sValue.Replace("%", "");
                                        entitySearchExpressionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        entitySearchExpressionValue = sValue.Replace("%", "");
                                        entitySearchExpressionOperator = "StartsWith";
                                    }
                                }

                                // Operators outside the five cases below, such as "<" or an
                                // unknown name, fall through the switch and leave the query
                                // unchanged.
                                String filtroRepFilterValue = entitySearchExpressionValue.ToString();
                                switch (entitySearchExpressionOperator)
                                {
                                    case "==":
                                        // Each lambda captures its own local, and the query stays
                                        // deferred until it is enumerated.
                                        var tmpFiltroRep1 = filtroRepFilterValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;

                                    case "!=":
                                        var tmpFiltroRep2 = filtroRepFilterValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;

                                    case "Contains":
                                        var tmpFiltroRep7 = filtroRepFilterValue;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;

                                    case "StartsWith":
                                        var tmpFiltroRep8 = filtroRepFilterValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;

                                    case "EndsWith":
                                        var tmpFiltroRep9 = filtroRepFilterValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }


                    // TabelaRep terms are handled the same way as FiltroRep terms, on the query
                    // already narrowed by the loop above.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e =>
                    e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_SEGMENTO'")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (index + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[index + 1].Name == "Operator" &&
                            entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            String entitySearchExpressionOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            var entitySearchExpressionValue = entitySearch.Expressions[index + 2].Value;
                            // An empty value is skipped here as well.
                            if (!entitySearchExpressionValue.IsNullOrEmpty())
                            {
                                // The same "Like" mapping applies: both ends "%" gives Contains, a
                                // leading "%" gives EndsWith, anything else gives StartsWith, and
                                // all "%" are removed.
                                if (entitySearchExpressionOperator == "Like")
                                {
                                    var sValue = entitySearchExpressionValue.ToString();
                                    entitySearchExpressionValue = sValue;
                                    if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                    {
                                        entitySearchExpressionValue = sValue.Replace("%", "");
                                        entitySearchExpressionOperator = "Contains";
                                    }
                                    else if (sValue.Left(1) == "%")
                                    {
                                        entitySearchExpressionValue = sValue.Replace("%", "");
                                        entitySearchExpressionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        entitySearchExpressionValue = sValue.Replace("%", "");
                                        entitySearchExpressionOperator = "StartsWith";
                                    }
                                }

                                String tabelaRepFilterValue = entitySearchExpressionValue.ToString();
                                // Unlisted operators leave the query unchanged.
                                switch (entitySearchExpressionOperator)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = tabelaRepFilterValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;

                                    case "!=":
                                        var tmpTabelaRep2 = tabelaRepFilterValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;

                                    case "Contains":
                                        var tmpTabelaRep7 = tabelaRepFilterValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;

                                    case "StartsWith":
                                        var tmpTabelaRep8 = tabelaRepFilterValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;

                                    case "EndsWith":
                                        var tmpTabelaRep9 = tabelaRepFilterValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// HasSideEffects = false lets this query be issued with an HTTP GET; the results come from
        /// GetProdutosSolucaoByEntitySearch unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ProdutosSolucaoQueryCustomAuthorization]
        public IQueryable<ProdutosSolucao> GetJsonProdutosSolucaoByEntitySearch(String serializedEntitySearch)
        {
            return this.GetProdutosSolucaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// HasSideEffects = true makes clients send this query by HTTP POST, which suits long
        /// serialized criteria.
        /// </summary>
        [ProdutosSolucaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosSolucao> GetProdutosSolucaoByEntitySearch(String serializedEntitySearch)
        {
            // A null or empty argument yields an empty list, so the expression stays empty and is
            // later replaced with "true".
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String queryExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The rewritten list feeds only the expression builder, while both hooks below receive
            // the list as it was deserialized.
            List<EntitySearch> finalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosSolucao), true);
            // queryExpression is filled through ref and the parameters are added to the list; "it"
            // is the alias Entity SQL builder methods use for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(finalEntitySearchList, ref queryExpression, parameters, "", "it", 0);

            if (queryExpression.IsNullOrEmpty())
            {
                // "true" as the predicate matches every row when no criteria produced an
                // expression.
                queryExpression = "true";
            }

            // The query is built from the expression, its parameters and the object context by the
            // entity's replacement hook.
            IQueryable<ProdutosSolucao> query = ProdutosSolucao.OnSearchingReplacement(this.ObjectContext, queryExpression, parameters, entitySearchList);

            // The identity Select gives a separate variable that OnSearching can replace through
            // ref.
            IQueryable<ProdutosSolucao> finalResult = query.Select(entity0 => entity0);
            // false here is the only difference from the NoAssociations version, which passes
            // true.
            ProdutosSolucao.OnSearching(ref finalResult, false, entitySearchList);

            return finalResult;
        }

        /// <summary>
        /// This is the GET-friendly form of GetProdutosSolucaoByEntitySearchNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ProdutosSolucaoQueryCustomAuthorization]
        public IQueryable<ProdutosSolucao> GetJsonProdutosSolucaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetProdutosSolucaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// The steps match GetProdutosSolucaoByEntitySearch up to the final hook call.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosSolucaoQueryCustomAuthorization]
        public IQueryable<ProdutosSolucao> GetProdutosSolucaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Null or empty input gives an empty criteria list.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String queryExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> finalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosSolucao), true);
            ObjectContextExtensions.GetEntityQueryExpression(finalEntitySearchList, ref queryExpression, parameters, "", "it", 0);

            // An empty expression falls back to "true", which matches all rows.
            if (queryExpression.IsNullOrEmpty())
            {
                queryExpression = "true";
            }

            IQueryable<ProdutosSolucao> query = ProdutosSolucao.OnSearchingReplacement(this.ObjectContext, queryExpression, parameters, entitySearchList);

            IQueryable<ProdutosSolucao> finalResult = query.Select(entity0 => entity0);
            // Passing true to OnSearching is what sets this query apart from
            // GetProdutosSolucaoByEntitySearch.
            ProdutosSolucao.OnSearching(ref finalResult, true, entitySearchList);

            return finalResult;
        }

        #endregion Query Methods
    }
}
