/*
 * Handles inserts, updates, deletes and filtered row counts for the LJV_ECF_OPERACAO table and its
 * LJV_ECF_OPERACAO_DETALHE detail rows, using a partial domain service and one authorization
 * attribute for each of the two entities and each of the Update, Insert, Delete and Query
 * operation types. Each write method first decides whether it must run authorization itself, then
 * calls the matching attribute's Authorize, and then passes the entity to ApplyChanges on the
 * shared DbContext. The service's IsSecure flag links the two halves. A write method sets it after
 * a check succeeds, and every attribute returns Allowed at once while it is true, so after the
 * first successful check the header-based rule is not consulted again on that instance. Detail
 * writes are dropped when their parent row is marked for deletion in the same change set.
 */
namespace SolsaDex.BV.LjvEtlEcfOperacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using SolsaDex.BM;
    using Beltaro.LinqExtensions;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;

    public partial class LjvEtlEcfOperacaoDomainService : DomainService, IDataServiceContext
    {
        #region Countings
        
        /// <summary>
        /// Ignore keeps this method from being exposed as a domain operation. It returns how many
        /// LJV_ECF_OPERACAO rows match the serialized filter list, and a null or empty string
        /// starts from an empty filter list.
        /// </summary>
        [Ignore]
        public int GetLjvEcfOperacaoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strQueryExpression = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            // The excluded-filter adjustment runs on the list as received. Only then are the
            // fields mapped to their data keys for LjvEcfOperacao, and the mapped list, not the
            // original, is what becomes the query.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfOperacao), true);
            // One call builds both the expression text, written through the ref argument, and its
            // parameter values. Both are handed to Where below.
            entitySearch.GetEntityQueryExpression(ref strQueryExpression, listParameters);
            // An empty expression is replaced by "true", a predicate that keeps every row, so an
            // empty filter list counts the whole table.
            if (strQueryExpression.IsNullOrEmpty())
            {
                strQueryExpression = "true";
            }

            // Each row is projected to the constant 1 before Count. The query runs against the
            // database when Count is called, not earlier.
            var count = this.DbContext.LJV_ECF_OPERACAO.Where(strQueryExpression, listParameters.ToArray())
                .Select(entity => 1)
                .Count();
            return count;
        }
        /// <summary>
        /// Uses the same filter pipeline as the count above, but the field names are mapped for
        /// LjvEcfOperacaoDetalhe and the rows come from LJV_ECF_OPERACAO_DETALHE.
        /// </summary>
        [Ignore]
        public int GetLjvEcfOperacaoDetalheCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strQueryExpression = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfOperacaoDetalhe), true);
            entitySearch.GetEntityQueryExpression(ref strQueryExpression, listParameters);
            // As in the parent count, an empty expression becomes "true". For example, a null
            // serializedEntitySearch gives the total number of detail rows.
            if (strQueryExpression.IsNullOrEmpty())
            {
                strQueryExpression = "true";
            }
            var query = this.DbContext.LJV_ECF_OPERACAO_DETALHE.Where(strQueryExpression, listParameters.ToArray());
            // Counts one per detail row that passes the filter. For example, a filter matched by
            // 10 detail rows returns 10.
            var count = (from entity in query
                         let entityAl1 = entity.LJV_ECF_OPERACAO
                         select 1)
                        .Count();

            return count;
        }
        #endregion
        #region Methods
        #region LjvEcfOperacao

        /// <summary>
        /// Atualiza a entidade LjvEcfOperacao.
        /// </summary>
        /// <param name="entity"> A entidade Ljv_ECF_Operacao do modelo. </param>
        [LjvEcfOperacaoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvEcfOperacao(LjvEcfOperacao entity)
        {
            // Authorization is run here only when IsSecure is false and the call did not come in
            // as this very operation, meaning there is no AuthorizationContext, no ServiceContext
            // or Operation, or the operation name differs, as when another method calls this one.
            // A direct UpdateLjvEcfOperacao request with its contexts set skips this block.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvEcfOperacao"))
            {
                // A new attribute instance gets this service, so the rule is checked against this
                // service's Headers and IsSecure. The reference it stores goes away with that
                // instance.
                AuthorizationResult result = new LjvEcfOperacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // A denial stops the write before ApplyChanges and carries the rule's message
                    // in the DomainException.
                    throw new DomainException(result.ErrorMessage);
                }

                // Marks the instance as checked. From now on every guard in this class is skipped,
                // and every attribute given or finding this service returns Allowed, whatever the
                // entity or operation.
                this.IsSecure = true;
            }

            // The parent entity is applied with null as the last argument, while the detail
            // methods pass their parent there.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere a entidade LjvEcfOperacao.
        /// </summary>
        /// <param name="entity"> A entidade Ljv_ECF_Operacao do modelo. </param>
        [LjvEcfOperacaoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvEcfOperacao(LjvEcfOperacao entity)
        {
            // Uses the same guard as the update, keyed to the name InsertLjvEcfOperacao. If an
            // earlier call on this instance already set IsSecure, the insert goes straight to
            // ApplyChanges.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvEcfOperacao"))
            {
                AuthorizationResult result = new LjvEcfOperacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Deleta a entidade LjvEcfOperacao.
        /// </summary>
        /// <param name="entity"> A entidade Ljv_ECF_Operacao do modelo. </param>
        [LjvEcfOperacaoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvEcfOperacao(LjvEcfOperacao entity)
        {
            // Uses the same guard keyed to DeleteLjvEcfOperacao, with the Delete attribute
            // deciding.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvEcfOperacao"))
            {
                AuthorizationResult result = new LjvEcfOperacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        #endregion
        #region LjvEcfOperacaoDetalhe

        /// <summary>
        /// Atualiza a entidade LjvEcfOperacaoDetalhe.
        /// </summary>
        /// <param name="entity"> A entidade Ljv_ECF_Operacao_Detalhe do modelo. </param>
        [LjvEcfOperacaoDetalheUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvEcfOperacaoDetalhe(LjvEcfOperacaoDetalhe entity)
        {
            // Uses the same guard as the parent methods, keyed to UpdateLjvEcfOperacaoDetalhe and
            // checked by the detail Update attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvEcfOperacaoDetalhe"))
            {
                AuthorizationResult result = new LjvEcfOperacaoDetalheUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // If the change set also deletes this detail's parent, the detail's own change is
            // dropped. For example, a submit that deletes an operação and updates one of its
            // details applies only the delete. The check needs a non-null parent and a ChangeSet,
            // so a call made outside a submit always reaches ApplyChanges.
            if (!entity.LjvEcfOperacao.IsNull() && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvEcfOperacao) == ChangeOperation.Delete)
            {
                return;
            }

            // The parent goes in as the last argument, so ApplyChanges receives the related
            // LjvEcfOperacao with the detail.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvEcfOperacao);
        }

        /// <summary>
        /// Insere a entidade LjvEcfOperacaoDetalhe.
        /// </summary>
        /// <param name="entity"> A entidade Ljv_ECF_Operacao_Detalhe do modelo. </param>
        [LjvEcfOperacaoDetalheInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvEcfOperacaoDetalhe(LjvEcfOperacaoDetalhe entity)
        {
            // Uses the same guard keyed to InsertLjvEcfOperacaoDetalhe.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvEcfOperacaoDetalhe"))
            {
                AuthorizationResult result = new LjvEcfOperacaoDetalheInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // A detail inserted under a parent that the same change set deletes is not written.
            if (!entity.LjvEcfOperacao.IsNull() && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvEcfOperacao) == ChangeOperation.Delete)
            {
                return;
            }

            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvEcfOperacao);
        }

        /// <summary>
        /// Deleta a entidade LjvEcfOperacaoDetalhe.
        /// </summary>
        /// <param name="entity"> A entidade Ljv_ECF_Operacao_Detalhe do modelo. </param>
        [LjvEcfOperacaoDetalheDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvEcfOperacaoDetalhe(LjvEcfOperacaoDetalhe entity)
        {
            // Uses the same guard keyed to DeleteLjvEcfOperacaoDetalhe.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvEcfOperacaoDetalhe"))
            {
                AuthorizationResult result = new LjvEcfOperacaoDetalheDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // Even an explicit detail delete is skipped when the parent is being deleted in the
            // same change set. ApplyChanges is then called only for the parent.
            if (!entity.LjvEcfOperacao.IsNull() && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.LjvEcfOperacao) == ChangeOperation.Delete)
            {
                return;
            }

            // Applies the delete with the parent passed along, as the detail update and insert do.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvEcfOperacao);
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Authorization rule for updates of LjvEcfOperacao. It works either as a framework-evaluated
    /// attribute or through Authorize when a service method runs the check itself.
    /// </summary>
    public class LjvEcfOperacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The result comes from one of three places: Allowed if the resolved service has IsSecure
        /// set, otherwise the Update rule for the LjvEcfOperacao resource key checked against
        /// request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfOperacaoDomainService)) as LjvEtlEcfOperacaoDomainService;
            }

            // An instance already marked by a successful check short-circuits here, without
            // looking at headers.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Headers come from the resolved service when there is one. Without a service,
            // ServiceHelper reads them from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfOperacao#SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Callable outside the framework pipeline. The service methods here always create a new
        /// instance and pass themselves in.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlEcfOperacaoDomainService domainService = null)
        {
            // This replaces any stored service with the one given, which may be null. The base
            // context is then passed as null, so the lookup in IsAuthorized cannot find a service.
            // A null argument therefore means the rule is checked against the current HTTP
            // headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        #region Fields
        /// <summary>
        /// Set by Authorize and kept until the next Authorize call on the same instance.
        /// </summary>
        private LjvEtlEcfOperacaoDomainService _domainService = null;
        #endregion
    }

    /// <summary>
    /// Insert rule for LjvEcfOperacao. It resolves the service the same way and checks
    /// AuthorizationType.Insert against the same resource key.
    /// </summary>
    public class LjvEcfOperacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize wins, then the one from the authorization context,
            // then none.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfOperacaoDomainService)) as LjvEtlEcfOperacaoDomainService;
            }

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Without IsSecure, the Insert rule decides, reading the service's Headers or the HTTP
            // headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfOperacao#SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlEcfOperacaoDomainService domainService = null)
        {
            // Passing null clears any service stored by an earlier call, so the check falls back
            // to HTTP headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        #region Fields
        private LjvEtlEcfOperacaoDomainService _domainService = null;
        #endregion
    }

    /// <summary>
    /// Delete rule for LjvEcfOperacao, used by DeleteLjvEcfOperacao when that method authorizes
    /// itself.
    /// </summary>
    public class LjvEcfOperacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfOperacaoDomainService)) as LjvEtlEcfOperacaoDomainService;
            }

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Checks AuthorizationType.Delete for the LjvEcfOperacao resource key once IsSecure
            // has not let the call through.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfOperacao#SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlEcfOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        #region Fields
        private LjvEtlEcfOperacaoDomainService _domainService = null;
        #endregion
    }

    /// <summary>
    /// Query rule for LjvEcfOperacao. It follows the same resolution and short-circuit steps with
    /// AuthorizationType.Query.
    /// </summary>
    public class LjvEcfOperacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfOperacaoDomainService)) as LjvEtlEcfOperacaoDomainService;
            }

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Read access is checked against the LjvEcfOperacao resource key with the chosen
            // headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfOperacao#SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlEcfOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        #region Fields
        private LjvEtlEcfOperacaoDomainService _domainService = null;
        #endregion
    }

    /// <summary>
    /// Update rule applied to LjvEcfOperacaoDetalhe writes. The resource key it checks is the
    /// LjvEcfOperacao one.
    /// </summary>
    public class LjvEcfOperacaoDetalheUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfOperacaoDomainService)) as LjvEtlEcfOperacaoDomainService;
            }

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Update is checked with the same resource key string as the parent's rules.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfOperacao#SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlEcfOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        #region Fields
        private LjvEtlEcfOperacaoDomainService _domainService = null;
        #endregion
    }

    /// <summary>
    /// Insert rule for detail rows, created by InsertLjvEcfOperacaoDetalhe when that method
    /// authorizes itself.
    /// </summary>
    public class LjvEcfOperacaoDetalheInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfOperacaoDomainService)) as LjvEtlEcfOperacaoDomainService;
            }

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Insert is checked against the LjvEcfOperacao resource key with the chosen headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfOperacao#SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlEcfOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        #region Fields
        private LjvEtlEcfOperacaoDomainService _domainService = null;
        #endregion
    }

    /// <summary>
    /// Delete rule for detail rows. It also returns Allowed once the service has IsSecure set.
    /// </summary>
    public class LjvEcfOperacaoDetalheDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfOperacaoDomainService)) as LjvEtlEcfOperacaoDomainService;
            }

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Delete is checked against the LjvEcfOperacao resource key unless the service was
            // already marked secure.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfOperacao#SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlEcfOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        #region Fields
        private LjvEtlEcfOperacaoDomainService _domainService = null;
        #endregion
    }

    /// <summary>
    /// Query rule for detail rows, with the same resolution order and the Query operation type.
    /// </summary>
    public class LjvEcfOperacaoDetalheQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfOperacaoDomainService)) as LjvEtlEcfOperacaoDomainService;
            }

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Query is checked against the LjvEcfOperacao resource key, using service or HTTP
            // headers as above.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfOperacao#SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlEcfOperacaoDomainService domainService = null)
        {
            // As in the other attributes, this overwrites any stored service before the check
            // runs.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        #region Fields
        private LjvEtlEcfOperacaoDomainService _domainService = null;
        #endregion
    }
}
