/*
 * This partial domain service has three parts. One query method filters
 * LJ_FIDELIDADE_OPERACAO_VENDA rows from a serialized search list and projects them to
 * LjFidelidadeOperacaoVenda objects. A private helper narrows a TabelasPreco query on FiltroRep
 * and TabelaRep from Field/Operator/Value triples in the same kind of search list. A JSON paged
 * endpoint hands its arguments to GetPagedTabelasPreco. The query method and the wider class share
 * the instance flag IsSecure, so once a manual authorization succeeds, later calls on that
 * instance skip it.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The Beltaro.ETL9001.BO.LjEtlTabelasPreco Domain Service is used by RIA applications to interact with the database and
    /// to support server side data access. The service is used to encapsulate query, insert, update and
    /// delete operations.
    /// </summary>
    public partial class LjEtlTabelasPrecoDomainService
    {
        /// <summary>
        /// Returns a deferred query: an Entity SQL where clause is built from the search list and
        /// run with its parameters, and the rows are projected to four fields.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjFidelidadeOperacaoVendaQueryCustomAuthorizationAuto()]
        [LjFidelidadeOperacaoVendaQueryCustomAuthorization()]
        public IQueryable<LjFidelidadeOperacaoVenda> GetLjFidelidadeOperacaoVendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Authorization runs only while IsSecure is false; once it is set, every later call on
            // this instance goes straight to building the query.
            if (!IsSecure)
            {
                // If the running operation is one of the two names in the comma-delimited list,
                // nothing happens and IsSecure stays false. The commas around both the list and
                // the name stop partial matches, so an operation named
                // "GetLjFidelidadeOperacaoVenda" would not match.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLjFidelidadeOperacaoVendaByEntitySearchNoAssociations,GetJsonLjFidelidadeOperacaoVendaByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // For any other operation, or when a context is missing, the auto
                    // authorization attribute is created and checked directly against this
                    // service.
                    var authorizationAttributeAuto = new LjFidelidadeOperacaoVendaQueryCustomAuthorizationAutoAttribute();
                    var authorizationResult = authorizationAttributeAuto.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denied check ends the call with the attribute's error message before
                        // any query is built.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Recording success here lets later calls on this instance skip the check.
                    IsSecure = true;
                }
            }

            // A null or empty string gives an empty search list, which becomes the "true" clause
            // below and returns every row.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var where = string.Empty;
            var objectParameterList = new List<ObjectParameter>();
            var entitySearchNewList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjFidelidadeOperacaoVenda), true);
            // Fills where and objectParameterList together, so the clause's parameters and the
            // list must stay in step; "it" is the alias Entity SQL gives the current row in
            // ObjectQuery.Where.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchNewList, ref where, objectParameterList, "", "it", 0);
            // With no conditions, "true" keeps the clause valid so the Where call still returns
            // all rows.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // Nothing runs against the database here; the query executes when the caller
            // enumerates the projected result.
            var query = ObjectContext.LJ_FIDELIDADE_OPERACAO_VENDA.Where(where, objectParameterList.ToArray());

            // Only these four columns are mapped, so any other property of
            // LjFidelidadeOperacaoVenda stays at its default value.
            return query.Select(entity => new LjFidelidadeOperacaoVenda
            {
                CodFidelidadePrograma = entity.COD_FIDELIDADE_PROGRAMA,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                EventoGerado = entity.EVENTO_GERADO,
                OperacaoVenda = entity.OPERACAO_VENDA
            });
        }

        /// <summary>
        /// Ignore keeps this helper from being exposed as a domain operation. Query is passed by
        /// ref and replaced with a narrowed version each time a filter applies.
        /// </summary>
        [Ignore()]
        private void SetTabelasPrecoBusinessFilter(ref IQueryable<TabelasPreco> query, List<EntitySearch> entitySearchList)
        {
            // With an empty list the query comes back unchanged.
            if (entitySearchList.Count > 0)
            {
                // Entries for other entities are skipped, so each filter added here joins the
                // earlier ones as an extra AND condition.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "TabelasPreco"))
                {
                    // A field matches under either of two spellings: the property name "FiltroRep"
                    // or the exact expression string.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_TAB_PRECO=' + TABELAS_PRECO.CODIGO_TAB_PRECO")))
                    {
                        // IndexOf finds the first equal expression in the list, and the operator
                        // and value are read from the two positions after it.
                        var index = entitySearch.Expressions.IndexOf(expression);
                        // The bounds check and name checks make sure a complete Field, Operator,
                        // Value triple follows; any incomplete triple is ignored.
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            var value = entitySearch.Expressions[index + 2].Value;

                            // A null or empty value adds no filter, so an empty search box does
                            // not match only blank rows.
                            if (!value.IsNullOrEmpty())
                            {
                                if (filterOperator == "Like")
                                {
                                    string stringvalue = value.ToString();
                                    // Like patterns become string methods. For example, "%abc%"
                                    // gives Contains "abc", "%abc" gives EndsWith "abc", and
                                    // "abc%" or plain "abc" gives StartsWith "abc". Every '%' is
                                    // removed, so "a%b" becomes StartsWith "ab".
                                    if (stringvalue.Right(1) == "%" && stringvalue.Left(1) == "%")
                                    {
                                        stringvalue = stringvalue.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else if (stringvalue.Left(1) == "%")
                                    {
                                        stringvalue = stringvalue.Replace("%", "");
                                        filterOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        stringvalue = stringvalue.Replace("%", "");
                                        filterOperator = "StartsWith";
                                    }

                                    value = stringvalue;
                                }

                                // Operators other than these five add no filter.
                                switch (filterOperator)
                                {
                                    case "==":
                                        // The direct cast throws InvalidCastException if the
                                        // deserialized value is not a string.
                                        string tmpFiltroRep1 = (string)value;
                                        // Each case captures its own local, so the lambda keeps
                                        // this value even if another filter is added later.
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }

                    // Same triple handling as above, applied to TabelaRep; a field matches by
                    // property name or by the quoted table-name literal.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'TABELAS_PRECO'")))
                    {
                        var index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            var value = entitySearch.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                // Same Like rewrite as for FiltroRep; for example, "%x" becomes
                                // EndsWith "x".
                                if (filterOperator == "Like")
                                {
                                    string stringvalue = value.ToString();
                                    if (stringvalue.Right(1) == "%" && stringvalue.Left(1) == "%")
                                    {
                                        stringvalue = stringvalue.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else if (stringvalue.Left(1) == "%")
                                    {
                                        stringvalue = stringvalue.Replace("%", "");
                                        filterOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        stringvalue = stringvalue.Replace("%", "");
                                        filterOperator = "StartsWith";
                                    }

                                    value = stringvalue;
                                }

                                // Each matching triple adds one more Where, so two TabelaRep
                                // triples must both hold.
                                switch (filterOperator)
                                {
                                    case "==":
                                        // The cast throws if the value is not a string.
                                        string tmpTabelaRep1 = (string)value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)value;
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
        /// JSON-facing paged query; it runs the same attribute-based authorization as its non-JSON
        /// counterpart.
        /// </summary>
        [TabelasPrecoQueryCustomAuthorization()]
        [TabelasPrecoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<TabelasPreco> GetJsonPagedTabelasPreco(string serializedEntitySearch, int skip, int take)
        {
            // skip and take are passed through unchanged, so the paging rules are the ones
            // GetPagedTabelasPreco applies.
            return this.GetPagedTabelasPreco(serializedEntitySearch, skip, take);
        }
    }
}
