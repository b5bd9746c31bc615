/*
 * Counts and writes reservation rows (LojaReserva) and their product rows (LojaReservaProduto) for
 * a RIA domain service over the POS9508 entity model, and defines the authorization attributes
 * those operations carry. The two counting methods turn a serialized list of search filters into
 * an Entity SQL predicate with parameters, run it against the matching entity set and return how
 * many rows match. The six insert, update and delete methods first run an authorization check
 * through the matching Auto attribute, unless IsSecure is already set or the framework is
 * dispatching that same named operation, and then pass the entity to ApplyChanges with the
 * requested change operation. Product-row writes are skipped when their parent reservation is
 * being deleted in the same change set. The CustomAuthorization attributes return Allowed, while
 * the Auto attributes pass an operation type, a resource name and request headers to
 * BeltaroAutorization.ValidateAuthorization.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
    public partial class LorveRexLojaReservaDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this invoke as a POST, so the serialized
        /// search text travels in the request body and not in the URL.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaReservaQueryCustomAuthorization]
        [LojaReservaQueryCustomAuthorizationAuto]
        public int GetLojaReservaCounting(String serializedEntitySearch)
        {
            // A null or empty argument gives an empty filter list, which leads to the "true"
            // predicate below, so every LOJA_RESERVA row is counted.
            var collectionEntitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String strEntitiesQueryExpression = string.Empty;
            List<ObjectParameter> entityParametersWhereClause = new List<ObjectParameter>();
            List<EntitySearch> tmpEntitySearch;
            
            // The filters are rewritten against the LojaReserva type before the predicate is
            // built, and only the rewritten list is used from here on.
            tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(collectionEntitySearch, typeof(LojaReserva), true);
            
            // Builds the predicate text into strEntitiesQueryExpression and adds its values to
            // entityParametersWhereClause; the "it" alias is the name ObjectQuery.Where gives to
            // the current row.
            ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref strEntitiesQueryExpression, entityParametersWhereClause, "", "it", 0);
            
            // ObjectQuery.Where needs a non-empty predicate, so when no filter produced any text
            // the literal "true" is used to match all rows.
            if (strEntitiesQueryExpression.IsNullOrEmpty()) 
            { 
            	strEntitiesQueryExpression = "true";
            } 
            
            // The predicate string and its parameters must stay in step: each parameter name used
            // in the text needs a matching ObjectParameter in the array.
            var qryLojaReserva = ObjectContext.LOJA_RESERVA.Where(strEntitiesQueryExpression, entityParametersWhereClause.ToArray());
            // Builds the lambda entity => 1 by hand so the query projects a constant instead of
            // whole entities; Count then runs in the database and no row data is loaded.
            ParameterExpression paramLojaReserva = Expression.Parameter(typeof(global::Beltaro.POS9508.EDM.LOJA_RESERVA), "entity");
            return (int)(qryLojaReserva.Select(Expression.Lambda<Func<global::Beltaro.POS9508.EDM.LOJA_RESERVA, int>>(Expression.Constant(1), paramLojaReserva)).Count());
        }
        
        /// <summary>
        /// Same steps as GetLojaReservaCounting, but filters are rewritten for LojaReservaProduto
        /// and counted over LOJA_RESERVA_PRODUTO; an empty argument counts every product row.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaReservaProdutoQueryCustomAuthorization]
        [LojaReservaProdutoQueryCustomAuthorizationAuto]
        public int GetLojaReservaProdutoCounting(String serializedEntitySearch)
        {
            var collectionEntitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String strEntitiesQueryExpression = string.Empty;
            List<ObjectParameter> entityParametersWhereClause = new List<ObjectParameter>();
            List<EntitySearch> tmpEntitySearch;
            
            tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(collectionEntitySearch, typeof(LojaReservaProduto), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref strEntitiesQueryExpression, entityParametersWhereClause, "", "it", 0);
            
            // Without filters the "true" predicate keeps Where valid and matches every row.
            if (strEntitiesQueryExpression.IsNullOrEmpty()) 
            { 
            	strEntitiesQueryExpression = "true";
            } 
            
            var qryLojaReservaProduto = ObjectContext.LOJA_RESERVA_PRODUTO.Where(strEntitiesQueryExpression, entityParametersWhereClause.ToArray());
            ParameterExpression paramLojaReservaProduto = Expression.Parameter(typeof(global::Beltaro.POS9508.EDM.LOJA_RESERVA_PRODUTO), "entity");
            return (int)(qryLojaReservaProduto.Select(Expression.Lambda<Func<global::Beltaro.POS9508.EDM.LOJA_RESERVA_PRODUTO, int>>(Expression.Constant(1), paramLojaReservaProduto)).Count());
        }
        
        /// <summary>
        /// Update operation for a reservation: it authorizes and then marks the entity as modified
        /// in the object context; nothing is saved here.
        /// </summary>
        [LojaReservaUpdateCustomAuthorization()]
        [LojaReservaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLojaReserva(LojaReserva entity)
        {
            // The inline check is skipped when IsSecure is already set, or when an authorization
            // context exists and the framework is running the operation named UpdateLojaReserva,
            // since the attributes above then apply. Example: if another method of this service
            // calls UpdateLojaReserva directly, the current operation name differs, so the Auto
            // attribute runs with this service's headers. If it succeeds, IsSecure becomes true
            // and later calls on the same service instance skip the check.
            if (!this.IsSecure && !((this.AuthorizationContext != null &&
                this.ServiceContext != null &&
                this.ServiceContext.Operation != null &&
                this.ServiceContext.Operation.Name == "UpdateLojaReserva")))
            {
                // Passing this service makes the attribute read the headers from this instance
                // instead of from the current HTTP request.
                var securityResult = new LojaReservaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed)
                {
                    // A refused check stops the operation with the validator's error message
                    // before any change reaches the object context.
                    throw new DomainException(securityResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

             
            // No parent entity is passed (last argument null) because a reservation is the top of
            // this pair.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Insert operation for a reservation; it uses the same check order as UpdateLojaReserva
        /// but compares the operation name with InsertLojaReserva.
        /// </summary>
        [LojaReservaInsertCustomAuthorization()]
        [LojaReservaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLojaReserva(LojaReserva entity)
        {
            if (!this.IsSecure && !((this.AuthorizationContext != null &&
                this.ServiceContext != null &&
                this.ServiceContext.Operation != null &&
                this.ServiceContext.Operation.Name == "InsertLojaReserva")))
            {
                var securityResult = new LojaReservaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(securityResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

             
            // Registers the entity for insertion with the context; the row is written only when
            // the change set is submitted.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Delete operation for a reservation; it uses the same check pattern with the
        /// DeleteLojaReserva name.
        /// </summary>
        [LojaReservaDeleteCustomAuthorization()]
        [LojaReservaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLojaReserva(LojaReserva entity)
        {
            if (!this.IsSecure && !((this.AuthorizationContext != null &&
                this.ServiceContext != null &&
                this.ServiceContext.Operation != null &&
                this.ServiceContext.Operation.Name == "DeleteLojaReserva")))
            {
                var securityResult = new LojaReservaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(securityResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

             
            // Marks the reservation for deletion in the context; what happens to its product rows
            // is decided in the product methods by checking this delete in the change set.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
        
        
        /// <summary>
        /// Update operation for a product row; after authorization it applies the change only if
        /// the parent reservation is not being deleted in the same submit.
        /// </summary>
        [LojaReservaProdutoUpdateCustomAuthorization()]
        [LojaReservaProdutoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLojaReservaProduto(LojaReservaProduto entity)
        {
            if (!this.IsSecure && !((this.AuthorizationContext != null &&
                this.ServiceContext != null &&
                this.ServiceContext.Operation != null &&
                this.ServiceContext.Operation.Name == "UpdateLojaReservaProduto")))
            {
                var securityResult = new LojaReservaProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(securityResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            
            // The change is applied when there is no parent, when there is no change set, or when
            // the parent's operation in the change set is anything but Delete. Example: a submit
            // that deletes reservation R and updates one of R's products gets Delete for R here,
            // so the product update is dropped and R's delete is left to handle the row.
            if(entity.LojaReserva.IsNull() || 
                this.ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaReserva) != ChangeOperation.Delete)
            {
                // The parent reservation is passed as the last argument so ApplyChanges can relate
                // the product row to it.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaReserva);
            }
        }
        
        /// <summary>
        /// Insert operation for a product row, authorized against the InsertLojaReservaProduto
        /// operation name.
        /// </summary>
        [LojaReservaProdutoInsertCustomAuthorization()]
        [LojaReservaProdutoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLojaReservaProduto(LojaReservaProduto entity)
        {
            if (!this.IsSecure && !((this.AuthorizationContext != null &&
                this.ServiceContext != null &&
                this.ServiceContext.Operation != null &&
                this.ServiceContext.Operation.Name == "InsertLojaReservaProduto")))
            {
                var securityResult = new LojaReservaProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(securityResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            
            // Inserting a product under a reservation that the same change set deletes is skipped,
            // using the same parent test as the update method.
            if(entity.LojaReserva.IsNull() || 
                this.ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaReserva) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaReserva);
            }
        }
        
        /// <summary>
        /// Delete operation for a product row; the check is identical to the other product
        /// operations with the DeleteLojaReservaProduto name.
        /// </summary>
        [Delete()]
        [LojaReservaProdutoDeleteCustomAuthorization()]
        [LojaReservaProdutoDeleteCustomAuthorizationAuto()]
        public void DeleteLojaReservaProduto(LojaReservaProduto entity)
        {
            if (!this.IsSecure && !((this.AuthorizationContext != null &&
                this.ServiceContext != null &&
                this.ServiceContext.Operation != null &&
                this.ServiceContext.Operation.Name == "DeleteLojaReservaProduto")))
            {
                var securityResult = new LojaReservaProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(securityResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            
            // When the parent reservation is itself being deleted in this submit, this explicit
            // product delete is skipped and only the parent's delete is applied.
            if(entity.LojaReserva.IsNull() || 
                this.ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaReserva) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaReserva);
            }
        }
    }

    // Custom Authorization Attribute
    
    public partial class LojaReservaUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for any principal and context, so this attribute adds no restriction of
        /// its own; the checks that can refuse a call are in the Auto attributes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    
    public partial class LojaReservaInsertCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    
    public partial class LojaReservaDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    
    public partial class LojaReservaQueryCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    
    public partial class LojaReservaProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    
    public partial class LojaReservaProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    
    public partial class LojaReservaProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    
    public partial class LojaReservaProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    
    public partial class LojaReservaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// This holds the service given to Authorize, which supplies request headers. A service
        /// found in a call's context is not kept here.
        /// </summary>
        LorveRexLojaReservaDomainService _domainService;		
		/// <summary>
		/// Chooses where the headers come from, in this order: the service stored by Authorize,
		/// then a service taken from the authorization context, then the current HTTP request
		/// through ServiceHelper.GetHttpHeaders. Because _domainService stays set after Authorize,
		/// a later call on the same attribute instance also uses that stored service.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(LorveRexLojaReservaDomainService)) as LorveRexLojaReservaDomainService;
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReserva",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Entry point for the domain service's inline checks: it stores the given service (or
        /// null) and calls IsAuthorized with no principal and no context, so the headers come from
        /// the stored service or, if that is null, from the HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaReservaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    public partial class LojaReservaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        LorveRexLojaReservaDomainService _domainService;		
		/// <summary>
		/// Same resolution as the Update attribute, but the check is done with
		/// AuthorizationType.Insert on the LojaReserva resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(LorveRexLojaReservaDomainService)) as LorveRexLojaReservaDomainService;
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReserva",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LorveRexLojaReservaDomainService domainService = null)
        {
            _domainService = domainService;
            // With a null context the optional GetService lookup is skipped, so only the stored
            // service or the HTTP headers are used.
            return this.IsAuthorized(null, null);
        }
    }
    
    public partial class LojaReservaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        LorveRexLojaReservaDomainService _domainService;		
		/// <summary>
		/// Checks AuthorizationType.Delete on the LojaReserva resource name, resolving headers the
		/// same way as the other Auto attributes.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(LorveRexLojaReservaDomainService)) as LorveRexLojaReservaDomainService;
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReserva",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LorveRexLojaReservaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    public partial class LojaReservaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        LorveRexLojaReservaDomainService _domainService;		
		/// <summary>
		/// Used by GetLojaReservaCounting; it checks AuthorizationType.Query on the LojaReserva
		/// resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(LorveRexLojaReservaDomainService)) as LorveRexLojaReservaDomainService;
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReserva",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LorveRexLojaReservaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    public partial class LojaReservaProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        LorveRexLojaReservaDomainService _domainService;		
		/// <summary>
		/// The product Update check passes the same resource name as the reservation attributes,
		/// "...LojaReserva", so one permission entry covers both kinds of row.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(LorveRexLojaReservaDomainService)) as LorveRexLojaReservaDomainService;
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReserva",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LorveRexLojaReservaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    public partial class LojaReservaProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        LorveRexLojaReservaDomainService _domainService;		
		/// <summary>
		/// Checks AuthorizationType.Insert for product rows against the LojaReserva resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(LorveRexLojaReservaDomainService)) as LorveRexLojaReservaDomainService;
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReserva",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LorveRexLojaReservaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    public partial class LojaReservaProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        LorveRexLojaReservaDomainService _domainService;		
		/// <summary>
		/// Checks AuthorizationType.Delete for product rows against the LojaReserva resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(LorveRexLojaReservaDomainService)) as LorveRexLojaReservaDomainService;
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReserva",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LorveRexLojaReservaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    public partial class LojaReservaProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        LorveRexLojaReservaDomainService _domainService;		
		/// <summary>
		/// Used by GetLojaReservaProdutoCounting; it checks AuthorizationType.Query against the
		/// LojaReserva resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(LorveRexLojaReservaDomainService)) as LorveRexLojaReservaDomainService;
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReserva",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LorveRexLojaReservaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
}
