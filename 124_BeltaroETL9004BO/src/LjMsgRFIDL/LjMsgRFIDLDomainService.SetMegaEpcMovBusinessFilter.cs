/*
 * Exposes the query for MEGA_EPC_MOV_ITEM rows, a helper that narrows a MegaEpcMov query by
 * FiltroRep and TabelaRep criteria, and a paged MegaEpcDetalhe entry point. Search criteria arrive
 * as a serialized EntitySearch list. The list is deserialized and turned into an Entity SQL where
 * clause with parameters. That clause is applied to the ObjectContext set, and the rows are
 * projected into DTOs. The Json-named queries only forward their arguments to the plain versions,
 * so filtering and authorization live in one place. The inline authorization block sets IsSecure
 * on success, and later calls on the same service instance then skip it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
using Beltaro.ETL9004.BO;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;

namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    // Implements application logic using the POS9508 context.
    public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        //============ MegaEpcMovItem ============

        [MegaEpcMovItemQueryCustomAuthorization()]
        [MegaEpcMovItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<MegaEpcMovItem> GetJsonMegaEpcMovItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the string through unchanged, so both entry points share the same
            // authorization block, filter building and projection.
            return GetMegaEpcMovItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Builds a deferred, filtered query of MegaEpcMovItem DTOs from a serialized criteria
        /// list; the result stays an IQueryable, so callers can still compose onto it before it
        /// runs.
        /// </summary>
        [MegaEpcMovItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [MegaEpcMovItemQueryCustomAuthorization()]
        public IQueryable<MegaEpcMovItem> GetMegaEpcMovItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Authorization
            // IsSecure is an instance flag: once one call passes the check, later calls on the
            // same service instance skip this whole block.
            if (!this.IsSecure)
            {
                // Wrapping both the list and the name in commas forces a whole-name match, so
                // ",GetMegaEpcMovItem," is not found inside the list. The inline check runs when
                // there is no operation context, or when the current operation is neither of the
                // two listed names, for example when another method calls this one.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMegaEpcMovItemByEntitySearchNoAssociations,GetJsonMegaEpcMovItemByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Any result other than Allowed throws a DomainException carrying the
                    // attribute's message, so no query is built for a refused caller.
                    AuthorizationResult authorizationResult = new MegaEpcMovItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }
            #endregion

            // A null or empty string gives an empty criteria list, which later yields the clause
            // "true" and so every row.
            var esList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string where = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameter = new List<System.Data.Objects.ObjectParameter>();
            // Criteria are rewritten against MegaEpcMovItem before the clause is built, so the
            // where text refers to that type's filter keys.
            List<EntitySearch> esFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(esList, typeof(MegaEpcMovItem), true);

            // Fills where and parameter by reference; "it" is the default Entity SQL alias that
            // ObjectQuery.Where uses for the current row.
            esFilterDataKey.GetEntityQueryExpression(ref where, parameter, string.Empty, "it", 0);
            // ObjectQuery.Where needs a predicate, so an empty clause becomes "true", which keeps
            // every row instead of failing.
            if (where.IsNullOrEmpty())
                where = "true";

            // Only defines the query; nothing is sent to the database until the result is
            // enumerated.
            var qr = this.ObjectContext.MEGA_EPC_MOV_ITEM.Where(where, parameter.ToArray());
            #region Run Bussines Rules

            // Only Epc and IdOrigem are filled; every other DTO member keeps its default value.
            IQueryable<MegaEpcMovItem> query = qr.Select(entity0 => new MegaEpcMovItem()
            {
                Epc = entity0.EPC,
                IdOrigem = entity0.ID_ORIGEM,
            });

            return query;
            #endregion
        }

        /// <summary>
        /// Narrows a MegaEpcMov query in place by reassigning the ref parameter. Only criteria
        /// whose EntityName is "MegaEpcMov" are read. Within each one, a Field entry followed
        /// directly by an Operator and a Value forms one condition. FiltroRep conditions are added
        /// first and TabelaRep conditions second. Every added Where is chained, so all conditions
        /// must hold together.
        /// </summary>
        [Ignore()]
        private void SetMegaEpcMovBusinessFilter(ref IQueryable<MegaEpcMov> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched; the list itself must not be null, since
            // Count is read on it.
            if (entitySearchList.Count > 0)
            {
                foreach (var es in entitySearchList.Where(e => e.EntityName == "MegaEpcMov"))
                {
                    // A field counts as FiltroRep under either of the two accepted spellings: the
                    // property name or the expression string.
                    foreach (var exp in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_ORIGEM=' + MEGA_EPC_MOV.ID_ORIGEM")))
                    {
                        // The bounds check guarantees that Operator and Value entries exist right
                        // after the field; a field at the end of the list is ignored.
                        int i = es.Expressions.IndexOf(exp);
                        if (i + 2 < es.Expressions.Count && es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                        {
                            string tmpOperator = es.Expressions[i + 1].Value.ToString();
                            var tmpValue = es.Expressions[i + 2].Value;
                            // A null or empty value skips this condition entirely instead of
                            // matching empty strings.
                            if (!tmpValue.IsNullOrEmpty())
                            {
                                if (tmpOperator == "Like")
                                {
                                    string value = tmpValue.ToString();
                                    // Like patterns map to string methods: "%abc%" becomes
                                    // Contains "abc", "%abc" becomes EndsWith "abc", and "abc%" or
                                    // plain "abc" becomes StartsWith "abc". Replace strips every
                                    // percent sign, including inner ones, so "a%b%" becomes
                                    // StartsWith "ab".
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }
                                    tmpValue = value;
                                }
                                // Operators outside these five, such as ">", add no filter. The
                                // value is cast to string, so a non-string value throws
                                // InvalidCastException.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        {
                                            // The cast value is read through the container's
                                            // member inside the lambda, so the predicate compares
                                            // string to string.
                                            var containerFiltroRep1 = new { tmpFiltroRep1 = (string)tmpValue };
                                            query = query.Where(r => r.FiltroRep == containerFiltroRep1.tmpFiltroRep1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            var containerFiltroRep2 = new { tmpFiltroRep2 = (string)tmpValue };
                                            query = query.Where(r => r.FiltroRep != containerFiltroRep2.tmpFiltroRep2);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            var containerFiltroRep7 = new { tmpFiltroRep7 = (string)tmpValue };
                                            query = query.Where(r => r.FiltroRep.Contains(containerFiltroRep7.tmpFiltroRep7));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            var containerFiltroRep8 = new { tmpFiltroRep8 = (string)tmpValue };
                                            query = query.Where(r => r.FiltroRep.StartsWith(containerFiltroRep8.tmpFiltroRep8));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            var containerFiltroRep9 = new { tmpFiltroRep9 = (string)tmpValue };
                                            query = query.Where(r => r.FiltroRep.EndsWith(containerFiltroRep9.tmpFiltroRep9));
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // Same Field/Operator/Value scan as above, for TabelaRep, under either of its
                    // two accepted spellings; these filters are added after the FiltroRep ones.
                    foreach (var exp in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'MEGA_EPC_MOV'")))
                    {
                        int i = es.Expressions.IndexOf(exp);
                        if (i + 2 < es.Expressions.Count && es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                        {
                            string tmpOperator = es.Expressions[i + 1].Value.ToString();
                            var tmpValue = es.Expressions[i + 2].Value;
                            if (!tmpValue.IsNullOrEmpty())
                            {
                                if (tmpOperator == "Like")
                                {
                                    string value = tmpValue.ToString();
                                    // Same Like mapping as for FiltroRep: leading and trailing
                                    // percent signs choose Contains, only leading chooses
                                    // EndsWith, and anything else chooses StartsWith.
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }
                                    tmpValue = value;
                                }
                                // As above, an operator other than these five leaves the query
                                // unchanged for this condition.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        {
                                            var containerTabelaRep1 = new { tmpTabelaRep1 = (string)tmpValue };
                                            query = query.Where(r => r.TabelaRep == containerTabelaRep1.tmpTabelaRep1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            var containerTabelaRep2 = new { tmpTabelaRep2 = (string)tmpValue };
                                            query = query.Where(r => r.TabelaRep != containerTabelaRep2.tmpTabelaRep2);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            var containerTabelaRep7 = new { tmpTabelaRep7 = (string)tmpValue };
                                            query = query.Where(r => r.TabelaRep.Contains(containerTabelaRep7.tmpTabelaRep7));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            var containerTabelaRep8 = new { tmpTabelaRep8 = (string)tmpValue };
                                            query = query.Where(r => r.TabelaRep.StartsWith(containerTabelaRep8.tmpTabelaRep8));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            var containerTabelaRep9 = new { tmpTabelaRep9 = (string)tmpValue };
                                            query = query.Where(r => r.TabelaRep.EndsWith(containerTabelaRep9.tmpTabelaRep9));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }

        //============ MegaEpcDetalhe ============

        [MegaEpcDetalheQueryCustomAuthorization()]
        [MegaEpcDetalheQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<MegaEpcDetalhe> GetJsonPagedMegaEpcDetalhe(string serializedEntitySearch, int skip, int take)
        {
            // Skip and take are forwarded unchanged, so paging follows whatever
            // GetPagedMegaEpcDetalhe does with them.
            return GetPagedMegaEpcDetalhe(serializedEntitySearch, skip, take);
        }
    }
}
