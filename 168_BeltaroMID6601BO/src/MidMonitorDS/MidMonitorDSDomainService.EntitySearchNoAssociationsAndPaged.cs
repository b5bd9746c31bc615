/*
 * Exposes one search query per monitored entity: each query takes a serialized list of search
 * filters, may run an authorization check of its own, and then turns the string into a filter
 * list. Most entities have a Json-named entry point that only forwards its arguments to the main
 * query for that entity. The main queries share the instance flag IsSecure, so the first
 * authorization that passes lets later calls on the same service instance skip the check. For
 * MidMonitor, the paged query asks the entity for its search sequence and then applies skip and
 * take. A private helper can narrow a MidMonitor query by reading Field, Operator and Value
 * triples from the filters.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Collections;
    using Beltaro.Data;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.Security.Principal;
    using System.Web.Security;
    using Newtonsoft.Json;
    using System.Collections.Concurrent;
    using Newtonsoft.Json.Serialization;
    using System.Data.Objects;

    // Implements application logic using the Beltaro.MID6601.EDM.
    public partial class MidMonitorDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region GetMethods - Rejeicoes

        /// <summary>
        /// Query for Rejeicoes. Unlike the other entities in this file, it has no Json-named
        /// wrapper here, so callers reach it only by this name.
        /// </summary>
        [RejeicoesQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        [RejeicoesQueryCustomAuthorization()]
        public IEnumerable<Rejeicoes> GetRejeicoesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The manual check runs only when IsSecure is still false and the call cannot be
            // matched to one of this method's two operations: a context is null, or the current
            // operation name is not in the comma list. The commas stop partial matches. For
            // example, an operation named "GetRejeicoes" becomes ",GetRejeicoes,", which is not a
            // substring of the list, so the check runs. An operation named
            // "GetJsonRejeicoesByEntitySearchNoAssociations" is found, so the check is skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetRejeicoesByEntitySearchNoAssociations,GetJsonRejeicoesByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                // Calls the Auto attribute's Authorize directly with this service instance, so
                // direct in-process calls face the same rule as calls made through the declared
                // operations.
                var authorization = new RejeicoesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query before the input is parsed.
                    // The exception carries the error message of the authorization result.
                    throw new DomainException(authorization.ErrorMessage);
                }
                // Marks the instance as authorized. A later query on the same instance, including
                // one for another entity, then passes the guard without a new check.
                this.IsSecure = true;
            }

            // The filter list is never null past this point. A string that IsNullOrEmpty rejects
            // gives an empty list instead of a deserialization attempt.
            List<EntitySearch> listEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                // StringToObject returns an object, and the explicit cast fails at run time if the
                // serialized data does not produce a List of EntitySearch.
                listEntitySearch = (List<EntitySearch>)SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                listEntitySearch = new List<EntitySearch>();
            }

            IEnumerable<Rejeicoes> query = new List<Rejeicoes>();
            return query;
        }

        #endregion

        #region GetMethods - Servidores

        /// <summary>
        /// Json-named entry point. It adds no logic and passes the string straight through, so
        /// authorization and parsing happen in the main query. That query's guard recognises this
        /// wrapper's name.
        /// </summary>
        [ServidoresQueryCustomAuthorizationAuto()]
        [QueryAttribute()]
        [ServidoresQueryCustomAuthorization()]
        public IEnumerable<Servidores> GetJsonServidoresByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetServidoresByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [ServidoresQueryCustomAuthorization()]
        [ServidoresQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Servidores> GetServidoresByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same guard as the other queries. When reached through the Json wrapper, the
            // operation name is ",GetJsonServidoresByEntitySearchNoAssociations,", which the list
            // contains, so the Auto check is left out.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetServidoresByEntitySearchNoAssociations,GetJsonServidoresByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                var authorization = new ServidoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                // Setting the flag only after Allowed means a failed check leaves IsSecure false,
                // and the next call checks again.
                this.IsSecure = true;
            }

            List<EntitySearch> listEntitySearch;
            // Deserialization happens only after authorization has passed or been skipped, so
            // unauthorized callers never have their payload parsed.
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                listEntitySearch = (List<EntitySearch>)SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                listEntitySearch = new List<EntitySearch>();
            }

            IEnumerable<Servidores> query = new List<Servidores>();
            return query;
        }

        #endregion

        #region GetMethods - StatusProdutoEmissor

        /// <summary>
        /// Forwarding wrapper for StatusProdutoEmissor. It declares the same two authorization
        /// attributes as the main query, in a different order.
        /// </summary>
        [StatusProdutoEmissorQueryCustomAuthorization()]
        [StatusProdutoEmissorQueryCustomAuthorizationAuto()]
        [QueryAttribute()]
        public IEnumerable<StatusProdutoEmissor> GetJsonStatusProdutoEmissorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetStatusProdutoEmissorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [StatusProdutoEmissorQueryCustomAuthorization()]
        [StatusProdutoEmissorQueryCustomAuthorizationAuto()]
        public IEnumerable<StatusProdutoEmissor> GetStatusProdutoEmissorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The operation list names both this query and its Json wrapper. Renaming either
            // method requires editing this string, or the manual check will start running for that
            // path.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetStatusProdutoEmissorByEntitySearchNoAssociations,GetJsonStatusProdutoEmissorByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                var authorization = new StatusProdutoEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }

            List<EntitySearch> listEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                listEntitySearch = (List<EntitySearch>)SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                listEntitySearch = new List<EntitySearch>();
            }

            IEnumerable<StatusProdutoEmissor> query = new List<StatusProdutoEmissor>();
            return query;
        }

        #endregion

        #region GetMethods - Produto

        /// <summary>
        /// Pass-through for Produto. Every argument goes unchanged to the main query below.
        /// </summary>
        [ProdutoQueryCustomAuthorizationAuto()]
        [QueryAttribute()]
        [ProdutoQueryCustomAuthorization()]
        public IEnumerable<Produto> GetJsonProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [ProdutoQueryCustomAuthorizationAuto()]
        [ProdutoQueryCustomAuthorization()]
        public IEnumerable<Produto> GetProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Guard for Produto. It uses the Produto Auto attribute, so a caller authorized for
            // another entity still passes here only because IsSecure is shared.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetProdutoByEntitySearchNoAssociations,GetJsonProdutoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                var authorization = new ProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }

            List<EntitySearch> listEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                listEntitySearch = (List<EntitySearch>)SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                listEntitySearch = new List<EntitySearch>();
            }

            IEnumerable<Produto> query = new List<Produto>();
            return query;
        }

        #endregion

        #region GetMethods - UltimaConexaoEmissor

        /// <summary>
        /// Pass-through for UltimaConexaoEmissor, relying on the main query for checks and parsing.
        /// </summary>
        [QueryAttribute()]
        [UltimaConexaoEmissorQueryCustomAuthorization()]
        [UltimaConexaoEmissorQueryCustomAuthorizationAuto()]
        public IEnumerable<UltimaConexaoEmissor> GetJsonUltimaConexaoEmissorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetUltimaConexaoEmissorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [UltimaConexaoEmissorQueryCustomAuthorizationAuto()]
        [UltimaConexaoEmissorQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<UltimaConexaoEmissor> GetUltimaConexaoEmissorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The operation list must match the names of both UltimaConexaoEmissor methods
            // exactly, because the comparison with Contains is case-sensitive.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetUltimaConexaoEmissorByEntitySearchNoAssociations,GetJsonUltimaConexaoEmissorByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                var authorization = new UltimaConexaoEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }

            List<EntitySearch> listEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                listEntitySearch = (List<EntitySearch>)SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                listEntitySearch = new List<EntitySearch>();
            }

            IEnumerable<UltimaConexaoEmissor> query = new List<UltimaConexaoEmissor>();
            return query;
        }

        #endregion

        #region GetMethods - SituacaoClientProduto

        /// <summary>
        /// Pass-through for SituacaoClientProduto.
        /// </summary>
        [SituacaoClientProdutoQueryCustomAuthorizationAuto()]
        [SituacaoClientProdutoQueryCustomAuthorization()]
        [QueryAttribute()]
        public IEnumerable<SituacaoClientProduto> GetJsonSituacaoClientProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetSituacaoClientProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [SituacaoClientProdutoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [SituacaoClientProdutoQueryCustomAuthorizationAuto()]
        public IEnumerable<SituacaoClientProduto> GetSituacaoClientProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Guard for SituacaoClientProduto. A null AuthorizationContext alone is enough to
            // force the manual check, even when the operation name matches.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetSituacaoClientProdutoByEntitySearchNoAssociations,GetJsonSituacaoClientProdutoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                var authorization = new SituacaoClientProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }

            List<EntitySearch> listEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                listEntitySearch = (List<EntitySearch>)SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                listEntitySearch = new List<EntitySearch>();
            }

            IEnumerable<SituacaoClientProduto> query = new List<SituacaoClientProduto>();
            return query;
        }

        #endregion

        #region GetMethods - Emissores

        /// <summary>
        /// Pass-through for Emissores.
        /// </summary>
        [EmissoresQueryCustomAuthorization()]
        [EmissoresQueryCustomAuthorizationAuto()]
        [QueryAttribute()]
        public IEnumerable<Emissores> GetJsonEmissoresByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetEmissoresByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [EmissoresQueryCustomAuthorization()]
        [EmissoresQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Emissores> GetEmissoresByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Guard for Emissores. It follows the same sequence as the other queries: check, mark
            // the instance secure, then parse.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetEmissoresByEntitySearchNoAssociations,GetJsonEmissoresByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                var authorization = new EmissoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }

            List<EntitySearch> listEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                listEntitySearch = (List<EntitySearch>)SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                listEntitySearch = new List<EntitySearch>();
            }

            IEnumerable<Emissores> query = new List<Emissores>();
            return query;
        }

        #endregion

        #region GetMethods - QtdeProdOffDpec

        /// <summary>
        /// Pass-through for QtdeProdOffDpec.
        /// </summary>
        [QtdeProdOffDpecQueryCustomAuthorizationAuto()]
        [QtdeProdOffDpecQueryCustomAuthorization()]
        [QueryAttribute()]
        public IEnumerable<QtdeProdOffDpec> GetJsonQtdeProdOffDpecByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetQtdeProdOffDpecByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QtdeProdOffDpecQueryCustomAuthorizationAuto()]
        [QtdeProdOffDpecQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<QtdeProdOffDpec> GetQtdeProdOffDpecByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Guard for QtdeProdOffDpec. It uses that entity's Auto attribute and the name pair of
            // its two methods.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetQtdeProdOffDpecByEntitySearchNoAssociations,GetJsonQtdeProdOffDpecByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                var authorization = new QtdeProdOffDpecQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }

            List<EntitySearch> listEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                listEntitySearch = (List<EntitySearch>)SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                listEntitySearch = new List<EntitySearch>();
            }

            IEnumerable<QtdeProdOffDpec> query = new List<QtdeProdOffDpec>();
            return query;
        }

        #endregion

        #region GetMethods - MidMonitor

        #region EntitySearch

        /// <summary>
        /// Narrows a MidMonitor query in place through the ref parameter, so the caller's variable
        /// ends up holding the filtered query. IgnoreAttribute keeps the method from being exposed
        /// as a domain operation. Only search entries whose EntityName is "MidMonitor" are read,
        /// and each matching triple adds one more Where, so all conditions combine with AND.
        /// </summary>
        [IgnoreAttribute()]
        private void SetMidMonitorBusinessFilter(ref IQueryable<MidMonitor> query, List<EntitySearch> entitySearchList)
        {
            // An empty filter list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                // Entries for other entity names are passed over, so one serialized list can hold
                // filters for several entities.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "MidMonitor"))
                {
                    // Within the Expressions list of an entry, each Field element is expected to
                    // be followed directly by its Operator and then its Value element.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "EmailAguardandoEnvio" || e.Value.ToString() == "0")))
                    {
                        // Finds the position of the Field element so its neighbours can be read by
                        // offset.
                        var index = entitySearch.Expressions.IndexOf(field);
                        // The bounds test stops reads past the end. With four expressions and the
                        // Field at index 2, 2 + 2 = 4 is not less than 4, so that incomplete
                        // triple is ignored. The Name checks also require the two following
                        // elements to be an Operator and then a Value.
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            var value = entitySearch.Expressions[index + 2].Value;
                            // Triples with an empty value add no condition.
                            if (value.IsNullOrEmpty() == false)
                            {
                                // tempValue is declared inside the loop body, so each Where lambda
                                // captures its own variable. The deferred query therefore keeps
                                // the value that was current when the filter was added.
                                int tempValue;
                                // The switch has no default branch, so an operator string outside
                                // the six handled ones adds no condition and raises no error.
                                switch (entitySearch.Expressions[index + 1].Value.ToString())
                                {
                                    case "==":
                                        tempValue = (int)value;
                                        // Example: a triple of Field EmailAguardandoEnvio,
                                        // Operator "==" and Value 2 narrows the query to rows
                                        // whose EmailAguardandoEnvio equals 2.
                                        query = query.Where(r => r.EmailAguardandoEnvio == tempValue);
                                        break;
                                    case "!=":
                                        tempValue = (int)value;
                                        query = query.Where(r => r.EmailAguardandoEnvio != tempValue);
                                        break;
                                    case "<":
                                        tempValue = (int)value;
                                        query = query.Where(r => r.EmailAguardandoEnvio < tempValue);
                                        break;
                                    case "<=":
                                        tempValue = (int)value;
                                        query = query.Where(r => r.EmailAguardandoEnvio <= tempValue);
                                        break;
                                    case ">":
                                        tempValue = (int)value;
                                        query = query.Where(r => r.EmailAguardandoEnvio > tempValue);
                                        break;
                                    case ">=":
                                        tempValue = (int)value;
                                        query = query.Where(r => r.EmailAguardandoEnvio >= tempValue);
                                        break;
                                }
                            }
                        }
                    }

                    // The second loop handles EmailErroEnvio in the same way, on the same
                    // Expressions list, after the EmailAguardandoEnvio filters have been added.
                    foreach (var field in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "EmailErroEnvio" || e.Value.ToString() == "0")))
                    {
                        var index = entitySearch.Expressions.IndexOf(field);
                        // Applies the same offset and element-name checks as the first loop before
                        // the operator is read.
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            var value = entitySearch.Expressions[index + 2].Value;
                            if (!value.IsNullOrEmpty())
                            {
                                int tempValue;
                                switch (entitySearch.Expressions[index + 1].Value.ToString())
                                {
                                    // Example: a Field EmailErroEnvio, Operator ">=" and Value 3
                                    // triple keeps only rows where EmailErroEnvio is at least 3.
                                    case "==":
                                        tempValue = (int)value;
                                        query = query.Where(r => r.EmailErroEnvio == tempValue);
                                        break;
                                    case "!=":
                                        tempValue = (int)value;
                                        query = query.Where(r => r.EmailErroEnvio != tempValue);
                                        break;
                                    case "<":
                                        tempValue = (int)value;
                                        query = query.Where(r => r.EmailErroEnvio < tempValue);
                                        break;
                                    case "<=":
                                        tempValue = (int)value;
                                        query = query.Where(r => r.EmailErroEnvio <= tempValue);
                                        break;
                                    case ">":
                                        tempValue = (int)value;
                                        query = query.Where(r => r.EmailErroEnvio > tempValue);
                                        break;
                                    case ">=":
                                        tempValue = (int)value;
                                        query = query.Where(r => r.EmailErroEnvio >= tempValue);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Paged Json entry point for MidMonitor. It forwards the filters, skip and take unchanged.
        /// </summary>
        [MidMonitorQueryCustomAuthorizationAuto()]
        [QueryAttribute()]
        [MidMonitorQueryCustomAuthorization()]
        public IEnumerable<MidMonitor> GetJsonPagedMidMonitor(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidMonitor(serializedEntitySearch, skip, take);
        }

        [MidMonitorQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        [MidMonitorQueryCustomAuthorization()]
        public IEnumerable<MidMonitor> GetPagedMidMonitor(string serializedEntitySearch, int skip, int take)
        {
            // Guard for the paged MidMonitor query. Its operation list holds the two paged method
            // names instead of the NoAssociations names.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetPagedMidMonitor,GetJsonPagedMidMonitor,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                var authorization = new MidMonitorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // A single conditional expression gives the same empty-list fallback as the other
            // queries: an empty list when the string is null or empty, otherwise the deserialized
            // list.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // MidMonitor.OnSearchingReplacement receives the parsed filters and supplies the base
            // sequence. The identity Select only gives it the static type IEnumerable.
            IEnumerable<MidMonitor> query = MidMonitor.OnSearchingReplacement(listEntitySearch).Select(entity0 => entity0);
            // Because the variable's static type is IEnumerable, Skip and Take bind to the LINQ to
            // Objects versions and run in memory when the result is enumerated. With skip 20 and
            // take 10, items 21 to 30 are returned. A negative skip acts as zero, and a take of
            // zero or less yields nothing.
            query = query.Skip(skip).Take(take);

            return query;
        }

        #endregion

        #region GetMethods - QtdeNotasPorStatus

        /// <summary>
        /// Paged Json entry point for QtdeNotasPorStatus. It forwards all three arguments to the
        /// paged query.
        /// </summary>
        [QtdeNotasPorStatusQueryCustomAuthorization()]
        [QueryAttribute()]
        [QtdeNotasPorStatusQueryCustomAuthorizationAuto()]
        public IEnumerable<QtdeNotasPorStatus> GetJsonPagedQtdeNotasPorStatus(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedQtdeNotasPorStatus(serializedEntitySearch, skip, take);
        }

        [QtdeNotasPorStatusQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        [QtdeNotasPorStatusQueryCustomAuthorization()]
        public IEnumerable<QtdeNotasPorStatus> GetPagedQtdeNotasPorStatus(string serializedEntitySearch, int skip, int take)
        {
            // Guard for QtdeNotasPorStatus. It matches the paged method names and uses that
            // entity's Auto attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetPagedQtdeNotasPorStatus,GetJsonPagedQtdeNotasPorStatus,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                var authorization = new QtdeNotasPorStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }

            List<EntitySearch> listEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                listEntitySearch = (List<EntitySearch>)SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                listEntitySearch = new List<EntitySearch>();
            }

            IEnumerable<QtdeNotasPorStatus> query = new List<QtdeNotasPorStatus>();
            return query;
        }

        #endregion

        #region GetMethods - CertificadosExpirar

        /// <summary>
        /// Paged Json entry point for CertificadosExpirar. Skip and take are passed along
        /// unchanged.
        /// </summary>
        [CertificadosExpirarQueryCustomAuthorization()]
        [QueryAttribute()]
        [CertificadosExpirarQueryCustomAuthorizationAuto()]
        public IEnumerable<CertificadosExpirar> GetJsonPagedCertificadosExpirar(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedCertificadosExpirar(serializedEntitySearch, skip, take);
        }

        [CertificadosExpirarQueryCustomAuthorizationAuto()]
        [CertificadosExpirarQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<CertificadosExpirar> GetPagedCertificadosExpirar(string serializedEntitySearch, int skip, int take)
        {
            // Guard for CertificadosExpirar. Its operation list holds both paged names, so calls
            // through the Json wrapper avoid a second, manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetPagedCertificadosExpirar,GetJsonPagedCertificadosExpirar,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                var authorization = new CertificadosExpirarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }

            List<EntitySearch> listEntitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                listEntitySearch = (List<EntitySearch>)SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                listEntitySearch = new List<EntitySearch>();
            }

            IEnumerable<CertificadosExpirar> query = new List<CertificadosExpirar>();
            return query;
        }

        #endregion

        #region GetMethods - TokensExpirar

        /// <summary>
        /// Paged Json entry point for TokensExpirar. It forwards the filter string, skip and take
        /// to GetPagedTokensExpirar and returns whatever that query produces.
        /// </summary>
        [TokensExpirarQueryCustomAuthorizationAuto()]
        [TokensExpirarQueryCustomAuthorization()]
        [QueryAttribute()]
        public IEnumerable<TokensExpirar> GetJsonPagedTokensExpirar(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedTokensExpirar(serializedEntitySearch, skip, take);
        }

        #endregion
    }
}
