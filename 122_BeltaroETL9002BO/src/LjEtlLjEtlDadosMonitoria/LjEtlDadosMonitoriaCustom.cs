/*
 * Adds to the LJ_ETL_DADOS_MONITORIA domain service a filtered row count, insert, update and
 * delete operations, and the authorization attributes they carry. The count deserializes a search
 * list, maps its fields to filter keys and builds an Entity SQL predicate with parameters. Each
 * write operation, unless IsSecure is already set or it runs as its own named operation, calls the
 * matching Auto attribute's Authorize directly, throws DomainException on refusal and then sets
 * IsSecure. Auto attributes validate the operation type against the entity's full name using the
 * service's Headers, or the current HTTP headers when no service is found. The plain custom
 * attributes allow every caller.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    public partial class LjEtlLjEtlDadosMonitoriaDomainService 
    {
        [Invoke(HasSideEffects=true)]
        [LjEtlDadosMonitoriaQueryCustomAuthorization]
        [LjEtlDadosMonitoriaQueryCustomAuthorizationAuto]
        public int GetLjEtlDadosMonitoriaCounting(string serializedEntitySearch)
        {
            // A null or empty string yields an empty search list, so the count covers the whole
            // table.
            var entitySearch        = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause         = "";
            var parameters          = new List<ObjectParameter>();
            // Search fields are renamed to the filter keys of LjEtlDadosMonitoria before the
            // predicate is built.
            var listFilterDataKeyed      = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlDadosMonitoria), true);
            
            // Fills whereClause and appends the matching ObjectParameter values to parameters,
            // which must stay in step with the clause.
            listFilterDataKeyed.GetEntityQueryExpression(ref whereClause, parameters);
            
            // With no filters, the Entity SQL literal true is used so every row is counted.
            if (whereClause.IsNullOrEmpty()) { whereClause = "true"; }

            // Projecting the constant 1 means only the count is needed from the database, not
            // entity columns.
            var query = from entity in ObjectContext.LJ_ETL_DADOS_MONITORIA.Where(whereClause, parameters.ToArray()) select 1;
            return query.Count();
        }
        
        
        [Update]
        [LjEtlDadosMonitoriaUpdateCustomAuthorization]
        [LjEtlDadosMonitoriaUpdateCustomAuthorizationAuto]
        public void UpdateLjEtlDadosMonitoria(LjEtlDadosMonitoria entity)
        {
            // Once IsSecure is set, later write calls on this service instance skip the check.
            if (!IsSecure)
            {
                // When the framework runs this method as the named operation it has already
                // evaluated the attributes above, so only other routes into it, such as calls from
                // other code, are checked here.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjEtlDadosMonitoria")
                {
                    var privateAutoAuthorization = new LjEtlDadosMonitoriaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // A refusal stops the method before any change reaches ObjectContext and
                    // carries the result's message.
                    if (privateAutoAuthorization != AuthorizationResult.Allowed) { throw new DomainException(privateAutoAuthorization.ErrorMessage); }
                    IsSecure = true;
                }
            }
            
            // Runs only after the check passed, was skipped as already done, or was left to the
            // framework.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }
        
        
        [Insert]
        [LjEtlDadosMonitoriaInsertCustomAuthorization]
        [LjEtlDadosMonitoriaInsertCustomAuthorizationAuto]
        public void InsertLjEtlDadosMonitoria(LjEtlDadosMonitoria entity)
        {
            // Same rule as the update path, keyed on the insert operation name.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjEtlDadosMonitoria")
                {
                    var privateAutoAuthorization = new LjEtlDadosMonitoriaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (privateAutoAuthorization != AuthorizationResult.Allowed) { throw new DomainException(privateAutoAuthorization.ErrorMessage); }
                    IsSecure = true;
                }
            }
            
            // Hands the entity to ObjectContext as an insert once authorization is settled.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        
        [Delete]
        [LjEtlDadosMonitoriaDeleteCustomAuthorization]
        [LjEtlDadosMonitoriaDeleteCustomAuthorizationAuto]
        public void DeleteLjEtlDadosMonitoria(LjEtlDadosMonitoria entity)
        {
            // Same rule as the update path, keyed on the delete operation name.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjEtlDadosMonitoria")
                {
                    var privateAutoAuthorization = new LjEtlDadosMonitoriaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (privateAutoAuthorization != AuthorizationResult.Allowed) { throw new DomainException(privateAutoAuthorization.ErrorMessage); }
                    IsSecure = true;
                }
            }
            
            // Hands the entity to ObjectContext as a delete once authorization is settled.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
        
        
        
    /// <summary>
    /// Returns Allowed for any principal; the real check on the update method comes from the Auto
    /// attribute also placed on it.
    /// </summary>
    public class LjEtlDadosMonitoriaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    
    
    /// <summary>
    /// Returns Allowed for any principal; the insert method's check comes from its Auto attribute.
    /// </summary>
    public class LjEtlDadosMonitoriaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    
    
    /// <summary>
    /// Returns Allowed for any principal; the delete method's check comes from its Auto attribute.
    /// </summary>
    public class LjEtlDadosMonitoriaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    
    
    /// <summary>
    /// Returns Allowed for any principal; the count's check comes from its Auto attribute.
    /// </summary>
    public class LjEtlDadosMonitoriaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    
    
    
    /// <summary>
    /// Validates an update on LjEtlDadosMonitoria, either as a framework attribute or through a
    /// direct Authorize call from the service.
    /// </summary>
    public class LjEtlDadosMonitoriaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and kept on the instance, so a reused attribute checks against the
        /// service given last.
        /// </summary>
        private LjEtlLjEtlDadosMonitoriaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // When called by the framework, the service is looked up from the authorization
                // context; a direct call passes a null context and so gets null here.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEtlDadosMonitoriaDomainService)) as LjEtlLjEtlDadosMonitoriaDomainService;
            }
            // Without a service, headers come from ServiceHelper.GetHttpHeaders(); the entity's
            // full type name identifies what the update applies to.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria.LjEtlDadosMonitoria", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Passing null principal and context forces IsAuthorized to rely on the given service, or
        /// on HTTP headers if it is null.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLjEtlDadosMonitoriaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    
    /// <summary>
    /// Same flow as the update Auto attribute, validating AuthorizationType.Insert.
    /// </summary>
    public class LjEtlDadosMonitoriaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjEtlDadosMonitoriaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEtlDadosMonitoriaDomainService)) as LjEtlLjEtlDadosMonitoriaDomainService;
            }
            // Insert validation uses the same entity name and header fallback as update.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria.LjEtlDadosMonitoria", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjEtlLjEtlDadosMonitoriaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    
    /// <summary>
    /// Same flow as the update Auto attribute, validating AuthorizationType.Delete.
    /// </summary>
    public class LjEtlDadosMonitoriaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjEtlDadosMonitoriaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEtlDadosMonitoriaDomainService)) as LjEtlLjEtlDadosMonitoriaDomainService;
            }
            // Delete validation uses the same entity name and header fallback as update.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria.LjEtlDadosMonitoria", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjEtlLjEtlDadosMonitoriaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    
    /// <summary>
    /// Same flow as the update Auto attribute, validating AuthorizationType.Query for the count.
    /// </summary>
    public class LjEtlDadosMonitoriaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjEtlDadosMonitoriaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEtlDadosMonitoriaDomainService)) as LjEtlLjEtlDadosMonitoriaDomainService;
            }
            // Query validation uses the same entity name and header fallback as update.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria.LjEtlDadosMonitoria", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Not called by the count method, so the query check there comes only from the framework
        /// attribute.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLjEtlDadosMonitoriaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
