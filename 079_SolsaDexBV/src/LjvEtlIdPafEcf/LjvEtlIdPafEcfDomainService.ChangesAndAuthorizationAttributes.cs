/*
 * Exposes insert, update and delete operations for LjvIdPafEcf entities and their
 * LjvIdPafEcfAutorizado children through a client-accessible domain service, and defines one
 * permission attribute for each entity and operation kind. Each service method first runs its
 * matching attribute by hand, unless the service is secure or the running operation is that same
 * method. It then passes the entity to ApplyChanges on the service's DbContext with the matching
 * ChangeOperation. Child methods also pass the parent entity, and they apply nothing when that
 * parent is being deleted in the same change set. Each attribute takes its domain service from
 * Authorize's argument or from the framework's authorization context. It allows everything on a
 * secure service and otherwise calls BeltaroAutorization.ValidateAuthorization with the operation
 * type, a resource key and request headers.
 */
#region

using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

#endregion

namespace SolsaDex.BV.LjvEtlIdPafEcf
{
    #region «Domain Service Class»

    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewLjvEtlIdPafEcfDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvEtlIdPafEcfDomainService : DomainService, IDataServiceContext
    {


        #region «LjvIdPafEcf»

        /// <summary>
        /// Registered as the update operation for LjvIdPafEcf. The attribute below resolves to
        /// LjvIdPafEcfUpdateCustomAuthorizationAutoAttribute, the same class the body runs by hand
        /// when the method is reached another way.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [LjvIdPafEcfUpdateCustomAuthorizationAuto()]
        public void UpdateLjvIdPafEcf(LjvIdPafEcf entity)
        {
            #region User Authorization

            // The manual check runs only when the service is not secure and the call is not the
            // framework's own run of this operation: there is no authorization context, no current
            // operation, or an operation with another name. Example: while "InsertLjvIdPafEcf"
            // runs and calls this method, the names differ, so the update check runs here. When
            // "UpdateLjvIdPafEcf" itself runs, the attribute on the method covers it and this
            // block is skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateLjvIdPafEcf"))))
            {
                // A new attribute instance is made on every call and handed this service, so the
                // check reads this service's IsSecure flag and Headers rather than looking the
                // service up.
                AuthorizationResult result = new LjvIdPafEcfUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the method before the DbContext is touched,
                // and its error message becomes the DomainException text.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }

            #endregion
            // No parent entity is passed here, unlike the child methods below. The cast throws if
            // the service's DbContext is not an Entity Framework DbContext.
            entity.ApplyChanges((DbContext)this.DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Same sequence as the update method, with the insert attribute and
        /// ChangeOperation.Insert.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [LjvIdPafEcfInsertCustomAuthorizationAuto()]
        public void InsertLjvIdPafEcf(LjvIdPafEcf entity)
        {
            #region User Authorization

            // The name comparison is exact and case-sensitive, so the manual check is skipped only
            // while the running operation is "InsertLjvIdPafEcf".
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertLjvIdPafEcf"))))
            {
                AuthorizationResult result = new LjvIdPafEcfInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }        

            #endregion
            // Reached only after the check passed or was skipped; the entity is staged as an
            // insert.
            entity.ApplyChanges((DbContext)this.DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete counterpart of the two methods above, with the delete attribute.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [LjvIdPafEcfDeleteCustomAuthorizationAuto()]
        public void DeleteLjvIdPafEcf(LjvIdPafEcf entity)
        {
            #region User Authorization

            // A secure service skips this block. The attribute also returns Allowed for a secure
            // service, so it grants nothing beyond what this skip already does.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteLjvIdPafEcf"))))
            {
                AuthorizationResult result = new LjvIdPafEcfDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }       

            #endregion
            // The entity is handed over as a delete.
            entity.ApplyChanges((DbContext)this.DbContext, null, ChangeOperation.Delete, null);
        }

        #endregion
        #region «LjvIdPafEcfAutorizado»

        /// <summary>
        /// Update for the child entity. Authorization follows the same pattern as the parent
        /// methods, but applying the change depends on the parent's state in the change set.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [LjvIdPafEcfAutorizadoUpdateCustomAuthorizationAuto()]
        public void UpdateLjvIdPafEcfAutorizado(LjvIdPafEcfAutorizado entity)
        {
            #region User Authorization

            // Skipped only while the running operation is "UpdateLjvIdPafEcfAutorizado", so a
            // parent operation that calls this method still runs the child's own check.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateLjvIdPafEcfAutorizado"))))
            {
                AuthorizationResult result = new LjvIdPafEcfAutorizadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
            #endregion

            #region Always Valid Child or Deleting
            // The change is applied when the child has no parent, when there is no change set, or
            // when the parent is not being deleted in this change set. Example: a submit that
            // deletes a LjvIdPafEcf and updates one of its LjvIdPafEcfAutorizado entries skips
            // this update, so nothing is staged for that child here.
            if (entity.LjvIdPafEcf.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.LjvIdPafEcf) != ChangeOperation.Delete))
            {
                // Unlike the parent methods, the owning LjvIdPafEcf is passed as the last
                // argument.
                entity.ApplyChanges((DbContext)this.DbContext, null, ChangeOperation.Update, entity.LjvIdPafEcf);
            }
            #endregion
        }

        /// <summary>
        /// Insert for the child entity, with the same two guards as the update.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [LjvIdPafEcfAutorizadoInsertCustomAuthorizationAuto()]
        public void InsertLjvIdPafEcfAutorizado(LjvIdPafEcfAutorizado entity)
        {
            #region User Authorization

            // The insert attribute runs here; a denial throws before the parent check below is
            // reached.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertLjvIdPafEcfAutorizado"))))
            {
                AuthorizationResult result = new LjvIdPafEcfAutorizadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
            #endregion

            #region Always Valid Child or Deleting
            // A new child whose parent is deleted in the same submit is not inserted by this
            // method.
            if (entity.LjvIdPafEcf.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.LjvIdPafEcf) != ChangeOperation.Delete))
            {
                // Staged as an insert together with its owning LjvIdPafEcf.
                entity.ApplyChanges((DbContext)this.DbContext, null, ChangeOperation.Insert, entity.LjvIdPafEcf);
            }
            #endregion
        }

        /// <summary>
        /// Delete for the child entity.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [LjvIdPafEcfAutorizadoDeleteCustomAuthorizationAuto()]
        public void DeleteLjvIdPafEcfAutorizado(LjvIdPafEcfAutorizado entity)
        {
            #region User Authorization

            // Same skip rule, keyed on "DeleteLjvIdPafEcfAutorizado".
            if (!this.IsSecure && (this.AuthorizationContext == null ||(!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteLjvIdPafEcfAutorizado"))))
            {
                AuthorizationResult result = new LjvIdPafEcfAutorizadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
            #endregion

            #region Always Valid Child or Deleting
            // When the parent is being deleted in the same change set, this child delete applies
            // nothing here.
            if (entity.LjvIdPafEcf.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.LjvIdPafEcf) != ChangeOperation.Delete))
            {
                // Only a child whose parent is absent or not being deleted is staged as a delete
                // here.
                entity.ApplyChanges((DbContext)this.DbContext, null, ChangeOperation.Delete, entity.LjvIdPafEcf);
            }
            #endregion
        }

        #endregion
    }

    #endregion

    #region «User Authorization Class»

    #region «LjvIdPafEcf»
    /// <summary>
    /// Performs the update permission check. It serves as a method attribute for the framework and
    /// can also be called directly through Authorize. The service given to Authorize is used when
    /// there is one; otherwise it is looked up from each call's context and not kept on the
    /// attribute instance.
    /// </summary>
    public class LjvIdPafEcfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read by IsAuthorized. It stays null when the framework calls
        /// IsAuthorized through the attribute, which leads to the context lookup below.
        /// </summary>
        private LjvEtlIdPafEcfDomainService _domainService = null;	
		
        /// <summary>
        /// The principal argument is never read; the result depends only on the domain service and
        /// the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjvEtlIdPafEcfDomainService)) as LjvEtlIdPafEcfDomainService;

            // A secure service returns Allowed without calling ValidateAuthorization, matching the
            // IsSecure bypass in the service methods.
            if (!domainService.IsNull() && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // With no service available, the headers come from ServiceHelper.GetHttpHeaders();
            // otherwise the service's Headers are used. The fixed string is the resource key the
            // permission is checked under.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlIdPafEcf#SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for code that runs the check directly, as the service methods do; the
        /// service argument is optional.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlIdPafEcfDomainService domainService = null)
        {
            this._domainService = domainService;
            // Both arguments are null, so with no service passed there is no context to look one
            // up from, and the check goes to ValidateAuthorization with the headers from
            // ServiceHelper.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for LjvIdPafEcf. It has the same steps as the update attribute, but with
    /// AuthorizationType.Insert.
    /// </summary>
    public class LjvIdPafEcfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlIdPafEcfDomainService _domainService = null;
		
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjvEtlIdPafEcfDomainService)) as LjvEtlIdPafEcfDomainService;

            if (!domainService.IsNull() && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlIdPafEcf#SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlIdPafEcfDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for LjvIdPafEcf, which uses AuthorizationType.Delete under the same resource
    /// key.
    /// </summary>
    public class LjvIdPafEcfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlIdPafEcfDomainService _domainService = null;
		
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjvEtlIdPafEcfDomainService)) as LjvEtlIdPafEcfDomainService;

            if (!domainService.IsNull() && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlIdPafEcf#SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlIdPafEcfDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LjvIdPafEcf, which uses AuthorizationType.Query. It follows the same service
    /// lookup and secure bypass as the other attributes.
    /// </summary>
    public class LjvIdPafEcfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlIdPafEcfDomainService _domainService = null;
		
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjvEtlIdPafEcfDomainService)) as LjvEtlIdPafEcfDomainService;

            if (!domainService.IsNull() && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlIdPafEcf#SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlIdPafEcfDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion
    #region «LjvIdPafEcfAutorizado»

    /// <summary>
    /// Performs the update permission check for the authorised entries. The service given to
    /// Authorize is used when there is one; otherwise it is looked up from each call's context and
    /// not kept on the attribute instance.
    /// </summary>
    public class LjvIdPafEcfAutorizadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Update check used by UpdateLjvIdPafEcfAutorizado.
        /// </summary>
        private LjvEtlIdPafEcfDomainService _domainService = null;
		
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjvEtlIdPafEcfDomainService)) as LjvEtlIdPafEcfDomainService;

            if (!domainService.IsNull() && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Permission is checked under the LjvIdPafEcf resource key, the same string the
            // parent's attributes pass, so child and parent updates share one permission.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlIdPafEcf#SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlIdPafEcfDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check used by InsertLjvIdPafEcfAutorizado, which uses AuthorizationType.Insert under
    /// the same LjvIdPafEcf resource key.
    /// </summary>
    public class LjvIdPafEcfAutorizadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlIdPafEcfDomainService _domainService = null;
		
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjvEtlIdPafEcfDomainService)) as LjvEtlIdPafEcfDomainService;

            if (!domainService.IsNull() && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlIdPafEcf#SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlIdPafEcfDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check used by DeleteLjvIdPafEcfAutorizado, which uses AuthorizationType.Delete.
    /// </summary>
    public class LjvIdPafEcfAutorizadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlIdPafEcfDomainService _domainService = null;
		
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjvEtlIdPafEcfDomainService)) as LjvEtlIdPafEcfDomainService;

            if (!domainService.IsNull() && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlIdPafEcf#SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlIdPafEcfDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LjvIdPafEcfAutorizado entries.
    /// </summary>
    public class LjvIdPafEcfAutorizadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlIdPafEcfDomainService _domainService = null;
		
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjvEtlIdPafEcfDomainService)) as LjvEtlIdPafEcfDomainService;

            if (!domainService.IsNull() && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Checks AuthorizationType.Query under the LjvIdPafEcf resource key, the same
            // permission that LjvIdPafEcfQueryCustomAuthorizationAutoAttribute checks.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlIdPafEcf#SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlIdPafEcfDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #endregion
}
