/*
 * Turns serialized search criteria into filtered entity queries, with one private filter for
 * ProdutosGrupo rows and four public query operations for ProdutosLinhas. The private method walks
 * each search entry's flat expression list, finds Field/Operator/Value triples for two string
 * columns, and chains a Where for each. Each public query deserializes its criteria, builds an
 * Entity SQL where clause with its parameters, gets the base query from OnSearchingReplacement,
 * and lets OnSearching adjust it. The two Json operations only delegate. The two pairs differ only
 * in the boolean they pass to OnSearching.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    // Implements application logic using the BeltaroOmniProdutos context.
    public partial class BeltaroOmniProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {

    	// Search Business
        [IgnoreAttribute]
        private void SetProdutosGrupoBusinessFilter(ref IQueryable<ProdutosGrupo> query, List<EntitySearch> entitySearchList)
        {
            // Narrows the caller's query in place through the ref parameter. Every matching
            // criterion adds another Where, so all of them must hold at once. Entries for other
            // entities are ignored.
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "ProdutosGrupo"))
                {
                    // A criterion targets FiltroRep when its Field value is either the property
                    // name or the alternative expression text, so both spellings filter the same
                    // column.
                    foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'GRUPO_PRODUTO=' + PRODUTOS_GRUPO.GRUPO_PRODUTO")))
                    {
                        // IndexOf finds the Field's position so that its Operator and Value can be
                        // read as the next two entries in the flat list.
                        var idx = entitySearch.Expressions.IndexOf(exp);                 
                        // Both neighbours must exist and have the expected names; the bounds check
                        // keeps idx + 2 inside the list. A Field at the end of the list, or one
                        // not followed by Operator then Value, is skipped.
                        if (((idx + 2) < entitySearch.Expressions.Count) && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string operator_ = entitySearch.Expressions[idx + 1].Value.ToString();
                            Object value = entitySearch.Expressions[idx + 2].Value;
                            // A null or empty value drops the criterion entirely rather than
                            // filtering on an empty string.
                            if (!value.IsNullOrEmpty())
                            {
                                // Like patterns become string methods. "%abc%" becomes Contains
                                // "abc", "%abc" becomes EndsWith "abc", and "abc%" becomes
                                // StartsWith "abc". A pattern with no '%' also becomes StartsWith.
                                // Replace removes every '%', including any in the middle.
                                if (operator_ == "Like")
                                {
                                    string tmp = value.ToString();
                                    if (tmp.Right(1) == "%" && tmp.Left(1) == "%")
                                    {
                                        tmp = tmp.Replace("%", "");
                                        operator_ = "Contains";
                                    }
                                    else if (tmp.Left(1) == "%")
                                    {
                                        tmp = tmp.Replace("%", "");
                                        operator_ = "EndsWith";
                                    }
                                    else
                                    {
                                        tmp = tmp.Replace("%", "");
                                        operator_ = "StartsWith";
                                    }
                                    value = tmp;
                                }
                                
                // Each case copies the value into its own local so the lambda captures a typed
                // string. The cast throws if the value is not a string. An operator with no case
                // here adds no filter.
                switch (operator_)
                {
                    case "==":
                        { var tmpFiltroRep1 = (string)value; 
                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1); break; 
                        }
                    case "!=":
                        { var tmpFiltroRep2 = (string)value; 
                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2); break; 
                        }
                    case ">":
                        { var tmpFiltroRep4 = (string)value; 
                        // String.Compare against zero expresses ordering on strings. For example,
                        // a FiltroRep of "B" against a value of "A" compares greater than zero, so
                        // the row passes ">".
                        query = query.Where(r => String.Compare(r.FiltroRep, tmpFiltroRep4) > 0); break; 
                        }
                    case ">=":
                        { var tmpFiltroRep5 = (string)value; 
                        query = query.Where(r => String.Compare(r.FiltroRep, tmpFiltroRep5) >= 0); break; 
                        }
                    case "<":
                        { var tmpFiltroRep3 = (string)value; 
                        query = query.Where(r => String.Compare(r.FiltroRep, tmpFiltroRep3) < 0); break; 
                        }
                    case "<=":
                        { var tmpFiltroRep6 = (string)value; 
                        query = query.Where(r => String.Compare(r.FiltroRep, tmpFiltroRep6) <= 0); break; 
                        }
                    case "Contains":
                        { var tmpFiltroRep7 = (string)value; 
                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7)); break; 
                        }
                    case "StartsWith":
                        { var tmpFiltroRep8 = (string)value; 
                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8)); break; 
                        }
                    case "EndsWith":
                        { var tmpFiltroRep9 = (string)value; 
                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9)); break; 
                        }
                }
                
                            }
                        }
                    }
                    // The same triple lookup and Like rewrite run for TabelaRep. Its filters are
                    // chained onto the same query as the FiltroRep filters.
                    foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_GRUPO'")))
                    {
                        var idx = entitySearch.Expressions.IndexOf(exp);                 
                        if (((idx + 2) < entitySearch.Expressions.Count) && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            string operator_ = entitySearch.Expressions[idx + 1].Value.ToString();
                            Object value = entitySearch.Expressions[idx + 2].Value;
                            if (!value.IsNullOrEmpty())
                            {
                                if (operator_ == "Like")
                                {
                                    string tmp = value.ToString();
                                    if (tmp.Right(1) == "%" && tmp.Left(1) == "%")
                                    {
                                        tmp = tmp.Replace("%", "");
                                        operator_ = "Contains";
                                    }
                                    else if (tmp.Left(1) == "%")
                                    {
                                        tmp = tmp.Replace("%", "");
                                        operator_ = "EndsWith";
                                    }
                                    else
                                    {
                                        tmp = tmp.Replace("%", "");
                                        operator_ = "StartsWith";
                                    }
                                    value = tmp;
                                }
                                
                // The operator set and the cast rules are identical to the FiltroRep switch,
                // applied to TabelaRep.
                switch (operator_)
                {
                    case "==":
                        { var tmpTabelaRep1 = (string)value; 
                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1); break; 
                        }
                    case "!=":
                        { var tmpTabelaRep2 = (string)value; 
                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2); break; 
                        }
                    case ">":
                        { var tmpTabelaRep4 = (string)value; 
                        query = query.Where(r => String.Compare(r.TabelaRep, tmpTabelaRep4) > 0); break; 
                        }
                    case ">=":
                        { var tmpTabelaRep5 = (string)value; 
                        query = query.Where(r => String.Compare(r.TabelaRep, tmpTabelaRep5) >= 0); break; 
                        }
                    case "<":
                        { var tmpTabelaRep3 = (string)value; 
                        query = query.Where(r => String.Compare(r.TabelaRep, tmpTabelaRep3) < 0); break; 
                        }
                    case "<=":
                        { var tmpTabelaRep6 = (string)value; 
                        query = query.Where(r => String.Compare(r.TabelaRep, tmpTabelaRep6) <= 0); break; 
                        }
                    case "Contains":
                        { var tmpTabelaRep7 = (string)value; 
                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7)); break; 
                        }
                    case "StartsWith":
                        { var tmpTabelaRep8 = (string)value; 
                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8)); break; 
                        }
                    case "EndsWith":
                        { var tmpTabelaRep9 = (string)value; 
                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9)); break; 
                        }
                }
                
                            }
                        }
                    }
                }
            }
        }

        #region Pesquisas Genericas

        /// <summary>
        /// HasSideEffects = false allows this operation to be invoked with an HTTP GET. It returns
        /// exactly what the POST-bound GetProdutosLinhasByEntitySearch builds.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [ProdutosLinhasQueryCustomAuthorization]
        public IQueryable<ProdutosLinhas> GetJsonProdutosLinhasByEntitySearch(String serializedEntitySearch)
        {
            return GetProdutosLinhasByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// HasSideEffects = true makes clients invoke this query with a POST, which suits a long
        /// serialized search string.
        /// </summary>
        [ProdutosLinhasQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ProdutosLinhas> GetProdutosLinhasByEntitySearch(String serializedEntitySearch)
        {
            // A null or empty argument gives an empty criteria list instead of a deserialization
            // call.
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            String whereClause = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // The rewritten list feeds only the where-clause builder. The untouched list goes to
            // OnSearchingReplacement and OnSearching so they see the criteria as sent.
            List<Beltaro.Tools.EntitySearch> filterEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosLinhas), true);

            // "it" is the Entity SQL alias the clause uses for the entity. Parameter values are
            // added to objectParameterList rather than embedded in the text.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(filterEntitySearchList, ref whereClause, objectParameterList, "", "it", 0);
            // When no condition was produced, "true" keeps the where clause valid and matches
            // every row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // The identity Select passes rows through unchanged and yields an
            // IQueryable<ProdutosLinhas> for the ref call that follows.
            IQueryable<ProdutosLinhas> query = ProdutosLinhas.OnSearchingReplacement(ObjectContext, whereClause, objectParameterList, entitySearchList).Select(entity0 => entity0);

            // The query is passed by ref, so OnSearching can replace it. Passing false here is the
            // only difference from the NoAssociations path, which passes true.
            ProdutosLinhas.OnSearching(ref query, false, entitySearchList);

            // The query is returned unexecuted, so further operators can still be composed on it
            // before it runs.
            return query;
        }

        #region Compatibilidade Distribuição 3.0

        /// <summary>
        /// This GET-enabled operation delegates to the POST-bound NoAssociations query.
        /// </summary>
        [ProdutosLinhasQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<ProdutosLinhas> GetJsonProdutosLinhasByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetProdutosLinhasByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [ProdutosLinhasQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ProdutosLinhas> GetProdutosLinhasByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Parsing, clause building and the "true" fallback repeat
            // GetProdutosLinhasByEntitySearch step for step, so a change to one path should be
            // mirrored in the other.
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            String whereClause = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> filterEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosLinhas), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(filterEntitySearchList, ref whereClause, objectParameterList, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            IQueryable<ProdutosLinhas> query = ProdutosLinhas.OnSearchingReplacement(ObjectContext, whereClause, objectParameterList, entitySearchList).Select(entity0 => entity0);

            // Passing true is what sets this path apart. Whatever OnSearching does with that flag
            // is the only behavioural difference from the other query.
            ProdutosLinhas.OnSearching(ref query, true, entitySearchList);

            return query;
        }
        #endregion

        #endregion

    }
}
