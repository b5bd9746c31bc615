/*
 * Builds filtered queries for two entity kinds in a domain service from search lists sent by the
 * client. The private CestNcm helper walks Field/Operator/Value triples in each matching search
 * entry and appends LINQ Where clauses on the FiltroRep and TabelaRep properties, turning
 * SQL-style Like patterns into Contains, StartsWith or EndsWith. The UnidadesFederacaoIcmsPartilha
 * query first authorizes the caller unless the current operation is one of its own two names. It
 * then deserializes the search list, turns it into an Entity SQL predicate over the table,
 * projects rows into the entity type, and layers a business filter and an OnSearching hook onto
 * the still-deferred query. The Json-named methods only forward the serialized string to their
 * counterparts.
 */
namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    public partial class LjEtlCestNcmDomainService
    {
        #region Code gerado automaticamente best filter after search customization

        /// <summary>
        /// Ignore keeps this helper from being exposed as a domain operation. The query is passed
        /// by ref so each added Where replaces the caller's variable, and every clause composes on
        /// the previous one, so all conditions must hold together.
        /// </summary>
        [Ignore]
        private void SetCestNcmBusinessFilter(ref IQueryable<CestNcm> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched; the list itself must not be null, since
            // Count is read first.
            if (entitySearchList.Count > 0)
            {
                Object __value;
                String __operator;
                int index;
                #region " LjEtlCestNcm "
                // Only entries whose EntityName is exactly "CestNcm" are read; entries for other
                // entities are skipped.
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "CestNcm"))
                {
                    // A field is recognised either by its property name FiltroRep or by the exact
                    // text of the expression that builds that value, so both spellings reach the
                    // same filter below.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (((Object)e.Value).ToString() == "FiltroRep" || ((Object)e.Value).ToString() == "'ID_CEST_NCM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CEST_NCM.ID,10,0))")))
                    {
                        // The operator and value are expected in the two slots right after the
                        // field; IndexOf returns the first position holding an item equal to this
                        // one.
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The bounds test stops a field with fewer than two items after it from
                        // indexing past the list, and a triple whose neighbours are not named
                        // Operator and Value is skipped without error.
                        if ((index + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            __operator = ((Object)entitySearch.Expressions[index + 1].Value).ToString();
                            __value = entitySearch.Expressions[index + 2].Value;
                            // Values that IsNullOrEmpty reports as empty add no condition, so a
                            // blank criterion does not narrow the results.
                            if (!__value.IsNullOrEmpty())
                            {
                                // Like patterns are mapped by the Right(1) and Left(1) checks:
                                // "%abc%" becomes Contains "abc", "%abc" becomes EndsWith "abc",
                                // and both "abc%" and "abc" become StartsWith "abc". Replace
                                // strips every %, inner ones too, so "a%b" turns into StartsWith
                                // "ab".
                                if (__operator == "Like")
                                {
                                    String __newValue = __value.ToString();
                                    if (__newValue.Right(1) == "%" && __newValue.Left(1) == "%")
                                    {
                                        __newValue = __newValue.Replace("%", "");
                                        __operator = "Contains";
                                    }
                                    else if (__newValue.Left(1) == "%")
                                    {
                                        __newValue = __newValue.Replace("%", "");
                                        __operator = "EndsWith";
                                    }
                                    else
                                    {
                                        __newValue = __newValue.Replace("%", "");
                                        __operator = "StartsWith";
                                    }

                                    __value = __newValue;
                                }

                                // All five members are declared up front so every case can
                                // reassign filter with the same anonymous type, which needs
                                // identical member names, types and order; only the member for the
                                // chosen operator carries the value.
                                var filter = new { tmpFiltroRep1 = "", tmpFiltroRep2 = "", tmpFiltroRep7 = "", tmpFiltroRep8 = "", tmpFiltroRep9 = "" };
                                // Any operator other than these five, after the Like mapping, adds
                                // no condition.
                                switch (__operator)
                                {
                                        case "==":
                                        // The direct cast means that for == and != the raw value
                                        // must already be a string or an InvalidCastException is
                                        // thrown; values from the Like path are strings by now.
                                        filter = new { tmpFiltroRep1 = (String)(__value), tmpFiltroRep2 = "", tmpFiltroRep7 = "", tmpFiltroRep8 = "", tmpFiltroRep9 = "" };
                                        // The lambda captures filter, which is declared inside
                                        // this block, so each triple's clause keeps its own value
                                        // when the query finally runs.
                                        query = query.Where(r => r.FiltroRep == filter.tmpFiltroRep1);
                                        break;
                                        case "!=":
                                        filter = new { tmpFiltroRep1 = "", tmpFiltroRep2 = (String)(__value), tmpFiltroRep7 = "", tmpFiltroRep8 = "", tmpFiltroRep9 = "" };
                                        query = query.Where(r => r.FiltroRep != filter.tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        filter = new { tmpFiltroRep1 = "", tmpFiltroRep2 = "", tmpFiltroRep7 = (String)(__value), tmpFiltroRep8 = "", tmpFiltroRep9 = "" };
                                        query = query.Where(r => r.FiltroRep.Contains(filter.tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        filter = new { tmpFiltroRep1 = "", tmpFiltroRep2 = "", tmpFiltroRep7 = "", tmpFiltroRep8 = (String)(__value), tmpFiltroRep9 = "" };
                                        query = query.Where(r => r.FiltroRep.StartsWith(filter.tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        filter = new { tmpFiltroRep1 = "", tmpFiltroRep2 = "", tmpFiltroRep7 = "", tmpFiltroRep8 = "", tmpFiltroRep9 = (String)(__value) };
                                        query = query.Where(r => r.FiltroRep.EndsWith(filter.tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // Same sequence as the FiltroRep loop, applied to TabelaRep, recognised by
                    // property name or by the quoted 'CEST_NCM' literal text.
                    foreach (Beltaro.Tools.EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (((Object)e.Value).ToString() == "TabelaRep" || ((Object)e.Value).ToString() == "'CEST_NCM'")))
                    {
                        index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if ((index + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            __operator = ((Object)entitySearch.Expressions[index + 1].Value).ToString();
                            __value = entitySearch.Expressions[index + 2].Value;
                            if (!__value.IsNullOrEmpty())
                            {
                                if (__operator == "Like")
                                {
                                    String __newValue = __value.ToString();
                                    if (__newValue.Right(1) == "%" && __newValue.Left(1) == "%")
                                    {
                                        __newValue = __newValue.Replace("%", "");
                                        __operator = "Contains";
                                    }
                                    else if (__newValue.Left(1) == "%")
                                    {
                                        __newValue = __newValue.Replace("%", "");
                                        __operator = "EndsWith";
                                    }
                                    else
                                    {
                                        __newValue = __newValue.Replace("%", "");
                                        __operator = "StartsWith";
                                    }

                                    __value = __newValue;
                                }

                                // A separate anonymous type with TabelaRep member names, built the
                                // same way so every case shares one type.
                                var filter = new { tmpTabelaRep1 = "", tmpTabelaRep2 = "", tmpTabelaRep7 = "", tmpTabelaRep8 = "", tmpTabelaRep9 = "" };
                                switch (__operator)
                                {
                                        case "==":
                                        filter = new { tmpTabelaRep1 = (String)(__value), tmpTabelaRep2 = "", tmpTabelaRep7 = "", tmpTabelaRep8 = "", tmpTabelaRep9 = "" };
                                        query = query.Where(r => r.TabelaRep == filter.tmpTabelaRep1);
                                        break;
                                        case "!=":
                                        filter = new { tmpTabelaRep1 = "", tmpTabelaRep2 = (String)(__value), tmpTabelaRep7 = "", tmpTabelaRep8 = "", tmpTabelaRep9 = "" };
                                        query = query.Where(r => r.TabelaRep != filter.tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        filter = new { tmpTabelaRep1 = "", tmpTabelaRep2 = "", tmpTabelaRep7 = (String)(__value), tmpTabelaRep8 = "", tmpTabelaRep9 = "" };
                                        query = query.Where(r => r.TabelaRep.Contains(filter.tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        filter = new { tmpTabelaRep1 = "", tmpTabelaRep2 = "", tmpTabelaRep7 = "", tmpTabelaRep8 = (String)(__value), tmpTabelaRep9 = "" };
                                        query = query.Where(r => r.TabelaRep.StartsWith(filter.tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        filter = new { tmpTabelaRep1 = "", tmpTabelaRep2 = "", tmpTabelaRep7 = "", tmpTabelaRep8 = "", tmpTabelaRep9 = (String)(__value) };
                                        query = query.Where(r => r.TabelaRep.EndsWith(filter.tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
                #endregion
            }
        }
        #endregion
        #region entity0 UnidadesFederacaoIcmsPartilha
        /// <summary>
        /// Forwards the string unchanged; this entry point is marked HasSideEffects false, while
        /// its target is marked true.
        /// </summary>
        [Query(HasSideEffects = false), UnidadesFederacaoIcmsPartilhaQueryCustomAuthorization, UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacaoIcmsPartilha> GetJsonUnidadesFederacaoIcmsPartilhaByEntitySearch(string serializedEntitySearch)
        {
            return GetUnidadesFederacaoIcmsPartilhaByEntitySearch(serializedEntitySearch);
        }
        [Query(HasSideEffects = true), UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAuto(), UnidadesFederacaoIcmsPartilhaQueryCustomAuthorization]
        public IQueryable<UnidadesFederacaoIcmsPartilha> GetUnidadesFederacaoIcmsPartilhaByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure stays true after one successful check, so later calls on the same instance
            // skip authorization.
            if (!IsSecure)
            {
                // Names are wrapped in commas so only whole names match: an operation called
                // "GetUnidadesFederacaoIcmsPartilha" becomes ",GetUnidadesFederacaoIcmsPartilha,"
                // and is not found, so the check runs. It also runs when any of the contexts or
                // the operation is missing.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    !",GetUnidadesFederacaoIcmsPartilhaByEntitySearch,GetJsonUnidadesFederacaoIcmsPartilhaByEntitySearch,".Contains($",{this.ServiceContext.Operation.Name},"))
                {
                    // A denial throws a DomainException carrying the attribute's message, and
                    // IsSecure is set only after an Allowed result.
                    var authorizationResult = (new UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A null or empty string yields an empty list, which leads to no criteria at all
            // further down.
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> objParam = new List<ObjectParameter>();
            // The converted list drives the Entity SQL text, while the original list is what the
            // business filter and OnSearching receive below.
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha), true);
            // Fills expression and objParam using the alias "it", the default name ObjectQuery
            // gives the current row in string predicates.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref expression, objParam, "", "it", 0);
            if (expression.IsNullOrEmpty())
            {
                // "true" lets the Entity SQL predicate match every row when the criteria produced
                // no text.
                expression = "true";
            }
            // Uses the ObjectQuery Where overload that takes Entity SQL text, with values supplied
            // as separate parameters.
            var query = this.ObjectContext.UNIDADES_FEDERACAO_ICMS_PARTILHA.Where(expression, objParam.ToArray());

            IQueryable<UnidadesFederacaoIcmsPartilha> retorno =
            from entity0 in query
            select new UnidadesFederacaoIcmsPartilha
            {
                CodigoTabela = entity0.CODIGO_TABELA,
                DataFim = entity0.DATA_FIM,
                DataInicio = entity0.DATA_INICIO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                FatorPartilhaDestino = entity0.FATOR_PARTILHA_DESTINO,
                FiltroRep = "CODIGO_TABELA="+SqlFunctions.StringConvert((decimal?)(decimal)(byte) entity0.CODIGO_TABELA,10,0),
                TabelaRep = "UNIDADES_FEDERACAO_ICMS_PARTILHA",
            };
            // Runs after the projection, so the business filter works on entity property names
            // such as FiltroRep, and it still composes into the single query sent to the database.
            SetUnidadesFederacaoIcmsPartilhaBusinessFilter(ref retorno, entitySearch);
            // OnSearching gets the last chance to change the query by ref, receiving false and the
            // original search list.
            UnidadesFederacaoIcmsPartilha.OnSearching(ref retorno, false, entitySearch);
            return retorno;
        }
        #endregion
        #region entity0 UnidadesFederacaoIcmsPartilha no associations
        /// <summary>
        /// Forwards the string unchanged to the no-associations query.
        /// </summary>
        [Query(HasSideEffects = false), UnidadesFederacaoIcmsPartilhaQueryCustomAuthorization, UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacaoIcmsPartilha> GetJsonUnidadesFederacaoIcmsPartilhaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetUnidadesFederacaoIcmsPartilhaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
