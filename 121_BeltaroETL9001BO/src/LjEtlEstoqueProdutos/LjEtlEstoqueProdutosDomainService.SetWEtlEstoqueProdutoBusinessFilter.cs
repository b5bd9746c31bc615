/*
 * Builds filters for stock-product queries in a partial RIA Services domain service over the
 * POS9531 entity model. The private filter method reads a list of EntitySearch entries and finds
 * Field/Operator/Value triples aimed at the FiltroRep and TabelaRep properties of
 * WEtlEstoqueProduto. For each triple it chains a Where clause onto the query it receives by
 * reference, so all matched conditions combine with AND. Like operators sent by interface
 * components are first rewritten to Contains, StartsWith or EndsWith. A separate public query
 * method forwards its serialized search unchanged to GetEstoqueProdutosByEntitySearch.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Collections.Generic;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Data.OleDb;

//O Item da Tabela EstoqueProdutos na classe LjEtlEstoqueProdutosDomainService.cs tem o prefixo Lj por que tem mais de uma Tabela de Produtos.

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    using POS9531 = global::Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps RIA Services from exposing this as a domain operation. The caller's query
        /// comes back with extra Where clauses, or unchanged when no entry matches.
        /// </summary>
        [Ignore]
        private void SetWEtlEstoqueProdutoBusinessFilter(ref IQueryable<WEtlEstoqueProduto> query, List<EntitySearch> entitySearchList)
        {
            /**********************************************************
             * Gerenciamento de Buscas e Filtros - Business - ESTOQUE *
             **********************************************************/

            if (entitySearchList.Count > 0)
            {
                // Only searches addressed to WEtlEstoqueProduto are applied; entries for other
                // entities in the list are skipped here.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "WEtlEstoqueProduto"))
                {
                    // A field is recognised either by its property name or by the SQL
                    // concatenation text that builds the same composite key, so both spellings
                    // filter FiltroRep.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == @"'COR_PRODUTO=' + W_ETL_ESTOQUE_PRODUTO.COR_PRODUTO + '{#}FILIAL=' + W_ETL_ESTOQUE_PRODUTO.FILIAL + '{#}PRODUTO=' + W_ETL_ESTOQUE_PRODUTO.PRODUTO")))
                    {
                        // The expressions list is read as flat triples: Field at index, Operator
                        // at index+1, Value at index+2.
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The bound check stops a trailing Field without two followers from
                        // indexing past the end, and a triple whose next items are not named
                        // Operator and Value adds no filter.
                        if ((index + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value"))
                        {
                            // Operator text is used as received; only "Like" is rewritten below.
                            string operatorExpression = entitySearch.Expressions[index + 1].Value.ToString();
                            object valueObject = entitySearch.Expressions[index + 2].Value;

                            //Em alguns componentes de interface o operador vem como Like e se faz necessário a tratativa, como segue:
                            if (!valueObject.IsNullOrEmpty())
                            {
                                // Like patterns are mapped by where the % sits: "%abc%" becomes
                                // Contains "abc", "%abc" becomes EndsWith "abc", and both "abc%"
                                // and a plain "abc" become StartsWith "abc".
                                if (operatorExpression == "Like")
                                {
                                    string stringValue = valueObject.ToString();
                                    if (stringValue.Right(1) == "%" && stringValue.Left(1) == "%")
                                    {
                                        // Replace strips every %, including ones inside the text,
                                        // so "%a%b%" turns into Contains "ab".
                                        stringValue = stringValue.Replace("%", "");
                                        operatorExpression = "Contains";
                                    }
                                    else if (stringValue.Left(1) == "%")
                                    {
                                        stringValue = stringValue.Replace("%", "");
                                        operatorExpression = "EndsWith";
                                    }
                                    else
                                    {
                                        stringValue = stringValue.Replace("%", "");
                                        operatorExpression = "StartsWith";
                                    }
                                    // The stripped string replaces the original value, so the
                                    // switch below sees plain text with no wildcards.
                                    valueObject = stringValue;
                                }


                                // The Where lambdas capture this local, and the comparison is
                                // evaluated when the query executes, not when the clause is added.
                                var ValueObjectResult = valueObject;

                                // Operators not listed here, such as ">" or "<", add no clause, so
                                // that triple leaves the query unfiltered.
                                switch (operatorExpression)
                                {
                                    case "==":
                                        // Each case wraps the query in another Where, so two
                                        // triples on the same field must both hold.
                                        query = query.Where(r => r.FiltroRep == (string)ValueObjectResult);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.FiltroRep != (string)ValueObjectResult);
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.FiltroRep.Contains((string)ValueObjectResult));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.FiltroRep.StartsWith((string)ValueObjectResult));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.FiltroRep.EndsWith((string)ValueObjectResult));
                                        break;
                                }
                            }
                        }
                    }

                    // Same triple handling as above, applied to TabelaRep, which is recognised by
                    // its name or by the quoted table-name literal.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == @"'ESTOQUE_PRODUTOS'")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if ((index + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value"))
                        {
                            string operatorExpression = entitySearch.Expressions[index + 1].Value.ToString();
                            object valueObject = entitySearch.Expressions[index + 2].Value;

                            //Em alguns componentes de interface o operador vem como Like e se faz necessário a tratativa, como segue:
                            if (!valueObject.IsNullOrEmpty())
                            {
                                // Same Like rewrite as for FiltroRep: leading and trailing % gives
                                // Contains, leading only gives EndsWith, anything else gives
                                // StartsWith.
                                if (operatorExpression == "Like")
                                {
                                    string stringValue = valueObject.ToString();
                                    if (stringValue.Right(1) == "%" && stringValue.Left(1) == "%")
                                    {
                                        stringValue = stringValue.Replace("%", "");
                                        operatorExpression = "Contains";
                                    }
                                    else if (stringValue.Left(1) == "%")
                                    {
                                        stringValue = stringValue.Replace("%", "");
                                        operatorExpression = "EndsWith";
                                    }
                                    else
                                    {
                                        stringValue = stringValue.Replace("%", "");
                                        operatorExpression = "StartsWith";
                                    }
                                    valueObject = stringValue;
                                }


                                var ValueObjectResult = valueObject;

                                // Unknown operators again add nothing, and known ones narrow the
                                // query on TabelaRep.
                                switch (operatorExpression)
                                {
                                    case "==":
                                        query = query.Where(r => r.TabelaRep == (string)ValueObjectResult);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.TabelaRep != (string)ValueObjectResult);
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.TabelaRep.Contains((string)ValueObjectResult));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.TabelaRep.StartsWith((string)ValueObjectResult));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.TabelaRep.EndsWith((string)ValueObjectResult));
                                        break;
                                }
                            }
                        }
                    }

                }
            }

        }

        /// <summary>
        /// HasSideEffects = false declares the operation as a plain read query to RIA Services.
        /// </summary>
        [EstoqueProdutosQueryCustomAuthorizationAuto()]
        [EstoqueProdutosQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<EstoqueProdutos> GetJsonEstoqueProdutosByEntitySearch(string serializedEntitySearch)
        {
            // Pure forwarder: the same serialized search and the same result, exposed under a
            // second operation name.
            return GetEstoqueProdutosByEntitySearch(serializedEntitySearch);
        }

    }
}
