/*
 * Narrows a stock-product query using a generic list of search entries, and exposes a paged query
 * entry point for the same service. SetWEtlEstoqueProdutoBusinessFilter reads only the entries
 * addressed to "WEtlEstoqueProduto". It looks for Field/Operator/Value triples on two properties,
 * FiltroRep and TabelaRep, and turns each usable triple into a Where clause on the query passed by
 * reference. A Like pattern is first rewritten into Contains, StartsWith or EndsWith.
 * GetJsonPagedEstoqueProdutos adds authorization and query attributes on top of
 * GetPagedEstoqueProdutos and hands its arguments through unchanged.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Data;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The query is passed by ref, so every Where added below replaces the caller's query and
        /// the filters combine as AND. An empty search list leaves the query untouched.
        /// </summary>
        [Ignore]
        private void SetWEtlEstoqueProdutoBusinessFilter(ref IQueryable<WEtlEstoqueProduto> query, List<EntitySearch> entitySearchList)
        {
            // The Count test only skips the loop when there is nothing to search; the entity-name
            // filter on the next line would give the same result.
            if ((entitySearchList.Count > 0))
            {
                // Entries for other entity names are ignored here, while several entries for this
                // entity all apply their filters in turn.
                var whereExpressionArray = entitySearchList.Where(p => (p.EntityName == "WEtlEstoqueProduto"));
                // Each entity search is a flat list of named expressions, where a "Field" is
                // expected to be followed directly by its "Operator" and then its "Value". A field
                // is accepted by its property name or by its column expression text. Each matching
                // field adds its own Where, so a repeated field narrows the query again.
                foreach (EntitySearch entitySearch in whereExpressionArray)
                {
                    //TMP_FILTRO_REP
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(p => (p.Name == "Field") && ((p.Value.ToString() == "FiltroRep") || (p.Value.ToString() == "'COR_PRODUTO=' + W_ETL_ESTOQUE_PRODUTO.COR_PRODUTO + '{#}FILIAL=' + W_ETL_ESTOQUE_PRODUTO.FILIAL + '{#}PRODUTO=' + W_ETL_ESTOQUE_PRODUTO.PRODUTO"))))
                    {
                        // IndexOf returns the first position of this expression object, and the
                        // operator and value are read from the two slots that follow it.
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The bounds test keeps the i+1 and i+2 reads inside the list. A field
                        // without a following Operator and Value pair is skipped, and no filter is
                        // added for it.
                        if (((i + 2) < entitySearch.Expressions.Count) && (entitySearch.Expressions[(i + 1)].Name == "Operator") && (entitySearch.Expressions[(i + 2)].Name == "Value"))
                        {
                            string customOperatorValue = entitySearch.Expressions[(i + 1)].Value.ToString();
                            object value = entitySearch.Expressions[(i + 2)].Value;
                            // A null or empty value adds no filter at all, so an empty search box
                            // does not match rows against an empty string.
                            if ((!(value).IsNullOrEmpty()))
                            {
                                //Conversao para os operadores String.Operator.Like, String.Operator.StartsWith, String.Operator.EndsWith
                                if ((customOperatorValue == "Like"))
                                {
                                    var s = value.ToString();
                                    // A Like pattern is mapped by where its '%' marks sit. "%abc%"
                                    // becomes Contains "abc", "%abc" becomes EndsWith "abc", and
                                    // "abc%" or a plain "abc" becomes StartsWith "abc". Replace
                                    // removes every '%', including inner ones, so "a%b%" becomes
                                    // StartsWith "ab".
                                    if (s.Right(1) == "%" && s.Left(1) == "%")
                                    {
                                        //novo operador = String.Operator.Contains
                                        s = s.Replace("%", "");
                                        customOperatorValue = "Contains";
                                    }
                                    else if (s.Left(1) == "%")
                                    {
                                        //novo operador = String.Operator.EndsWith
                                        s = s.Replace("%", "");
                                        customOperatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        //novo operador = String.Operator.StartsWith
                                        s = s.Replace("%", "");
                                        customOperatorValue = "StartsWith";
                                    }
                                    // From here on the value is always a string when the original
                                    // operator was Like, whatever type it had before.
                                    value = s;
                                }
                                //TMP_FILTRO_REP
                                WEtlEstoqueProdutoBusinessFilter_FiltroRep wEtlEstoqueProdutoBusinessFilter = new WEtlEstoqueProdutoBusinessFilter_FiltroRep();
                                // Only five operators are handled. Any other operator text falls
                                // through the switch and adds no filter, so the query is left
                                // unchanged.
                                switch (customOperatorValue)
                                {
                                    case "==":
                                        // The direct cast requires the value to already be a
                                        // string for ==, != and the other direct operators. Any
                                        // other type throws InvalidCastException.
                                        wEtlEstoqueProdutoBusinessFilter.tmpFiltroRep1 = (string)(value);
                                        // The lambda reads the value through a field of a fresh
                                        // holder object rather than a loop variable. Because of
                                        // this, each Where added in the loop keeps its own value.
                                        query = query.Where(r => (r.FiltroRep == wEtlEstoqueProdutoBusinessFilter.tmpFiltroRep1));
                                        break;
                                    case "!=":
                                        wEtlEstoqueProdutoBusinessFilter.tmpFiltroRep2 = (string)(value);
                                        query = query.Where(r => (r.FiltroRep != wEtlEstoqueProdutoBusinessFilter.tmpFiltroRep2));
                                        break;
                                    // Contains, StartsWith and EndsWith call string methods on
                                    // FiltroRep inside the query expression, and the query
                                    // provider translates them.
                                    case "Contains":
                                        wEtlEstoqueProdutoBusinessFilter.tmpFiltroRep7 = (string)(value);
                                        query = query.Where(r => (r.FiltroRep.Contains(wEtlEstoqueProdutoBusinessFilter.tmpFiltroRep7)));
                                        break;
                                    case "StartsWith":
                                        wEtlEstoqueProdutoBusinessFilter.tmpFiltroRep8 = (string)(value);
                                        query = query.Where(r => (r.FiltroRep.StartsWith(wEtlEstoqueProdutoBusinessFilter.tmpFiltroRep8)));
                                        break;
                                    case "EndsWith":
                                        wEtlEstoqueProdutoBusinessFilter.tmpFiltroRep9 = (string)(value);
                                        query = query.Where(r => (r.FiltroRep.EndsWith(wEtlEstoqueProdutoBusinessFilter.tmpFiltroRep9)));
                                        break;
                                }
                            }
                        }
                    }

                    //TABELA_REP
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(p => (p.Name == "Field") && ((p.Value.ToString() == "TabelaRep") || (p.Value.ToString() == "'ESTOQUE_PRODUTOS'"))))
                    {
                        // This uses the same triple lookup as the FiltroRep block. A TabelaRep
                        // field is recognised by its name or by the literal column text
                        // 'ESTOQUE_PRODUTOS'.
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // As above, a field with no following Operator and Value pair is skipped,
                        // and no TabelaRep filter is added for it.
                        if (((i + 2) < entitySearch.Expressions.Count) && (entitySearch.Expressions[(i + 1)].Name == "Operator") && (entitySearch.Expressions[(i + 2)].Name == "Value"))
                        {
                            string customOperatorValue = entitySearch.Expressions[(i + 1)].Value.ToString();
                            object value = entitySearch.Expressions[(i + 2)].Value;
                            // An empty TabelaRep value adds no filter.
                            if ((!(value).IsNullOrEmpty()))
                            {
                                //Conversao para os operadores String.Operator.Like, String.Operator.StartsWith, String.Operator.EndsWith
                                if ((customOperatorValue == "Like"))
                                {
                                    var s = value.ToString();
                                    // The Like mapping matches the FiltroRep block. For example,
                                    // "%PROD" becomes EndsWith "PROD", and "ESTOQUE%" becomes
                                    // StartsWith "ESTOQUE".
                                    if (s.Right(1) == "%" && s.Left(1) == "%")
                                    {
                                        //novo operador = String.Operator.Contains
                                        s = s.Replace("%", "");
                                        customOperatorValue = "Contains";
                                    }
                                    else if (s.Left(1) == "%")
                                    {
                                        //novo operador = String.Operator.EndsWith
                                        s = s.Replace("%", "");
                                        customOperatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        //novo operador = String.Operator.StartsWith
                                        s = s.Replace("%", "");
                                        customOperatorValue = "StartsWith";
                                    }
                                    value = s;
                                }
                                //TABELA_REP
                                WEtlEstoqueProdutoBusinessFilter_TabelaRep wEtlEstoqueProdutoBusinessFilter = new WEtlEstoqueProdutoBusinessFilter_TabelaRep();
                                // Unrecognised operators add no TabelaRep filter. For ==, != and
                                // the other direct operators, the value must already be a string
                                // or the cast throws.
                                switch (customOperatorValue)
                                {
                                    case "==":
                                        // The value is held in its own field of a new holder, so
                                        // each TabelaRep Where keeps the value it was built with.
                                        wEtlEstoqueProdutoBusinessFilter.tmpTabelaRep1 = (string)(value);
                                        query = query.Where(r => (r.TabelaRep == wEtlEstoqueProdutoBusinessFilter.tmpTabelaRep1));
                                        break;
                                    case "!=":
                                        wEtlEstoqueProdutoBusinessFilter.tmpTabelaRep2 = (string)(value);
                                        query = query.Where(r => (r.TabelaRep != wEtlEstoqueProdutoBusinessFilter.tmpTabelaRep2));
                                        break;
                                    case "Contains":
                                        wEtlEstoqueProdutoBusinessFilter.tmpTabelaRep7 = (string)(value);
                                        query = query.Where(r => (r.TabelaRep.Contains(wEtlEstoqueProdutoBusinessFilter.tmpTabelaRep7)));
                                        break;
                                    case "StartsWith":
                                        wEtlEstoqueProdutoBusinessFilter.tmpTabelaRep8 = (string)(value);
                                        query = query.Where(r => (r.TabelaRep.StartsWith(wEtlEstoqueProdutoBusinessFilter.tmpTabelaRep8)));
                                        break;
                                    case "EndsWith":
                                        wEtlEstoqueProdutoBusinessFilter.tmpTabelaRep9 = (string)(value);
                                        query = query.Where(r => (r.TabelaRep.EndsWith(wEtlEstoqueProdutoBusinessFilter.tmpTabelaRep9)));
                                        break;
                                }
                            }
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Exemplo de uso:
        /// dsLorveRexEstoqueProdutos.Load(dsLorveRexEstoqueProdutos.GetJsonPagedEstoqueProdutosQuery(dsLorveRexEstoqueProdutos.SearchJsonToString(new LorveRexEstoqueProdutosSearch()), pageIndex * pageSize, pageSize), System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true);
        /// </summary>        
        [EstoqueProdutosQueryCustomAuthorization()]
        [EstoqueProdutosQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<EstoqueProdutos> GetJsonPagedEstoqueProdutos(string serializedEntitySearch, int skip, int take)
        {
            // The serialized search text and the skip/take window are passed through unchanged.
            // For example, page 3 with a page size of 20 arrives as skip 60, take 20, as the
            // summary's pageIndex * pageSize call shows. What this method adds are the attributes
            // above it: the two authorization attributes and the query marking with HasSideEffects
            // set to false.
            return GetPagedEstoqueProdutos(serializedEntitySearch, skip, take);
        }//GetJsonPagedEstoqueProdutos
    }//LorveRexEstoqueProdutosDomainService
}//Beltaro.ETL9004.BO
