using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Security.Principal;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9503.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransito
{
	/// <summary>
	/// Domain Service class for the LjEtlLojaTransito domain class.
	/// </summary>
	public partial class LjEtlLojaTransitoDomainService
	{
		#region LojaTransito

		/// <summary>
		/// Marked as having side effects so the client sends this read-only count as a POST, which
		/// carries the serialized filter in the body rather than the query string.
		/// </summary>
		[Invoke(HasSideEffects=true)]
		[LojaTransitoQueryCustomAuthorization]
		[LojaTransitoQueryCustomAuthorizationAuto]
		public int GetLojaTransitoCounting(string serializedEntitySearch)
		{
			// A null or empty search string becomes an empty list, which produces no filter
			// expression and so counts every row.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var filter = string.Empty;
			var filterParameters = new List<ObjectParameter>();
			
			// Field names in the client search are mapped to the data keys of LojaTransito before
			// the Entity SQL text is built, so the search must name LojaTransito fields.
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaTransito), true);
			// The alias "it" must match the alias ObjectQuery uses for the current row, because
			// the generated predicate refers to columns as it.Field. Parameters are collected
			// separately so values are never inlined into the text.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref filter, filterParameters, "", "it", 0);
			
			if (filter.IsNullOrEmpty())
			{
				// Where with an Entity SQL string needs a non-empty predicate, so the literal true
				// stands in and matches every row.
				filter = "true";
			}
			
			// The filter is composed onto the query and runs in the database, so nothing is
			// materialized until Count executes.
			var lojaTransito = this.ObjectContext.LOJA_TRANSITO.Where(filter, filterParameters.ToArray());
			
			// Only records whose LANCADO_LOJA flag is false are counted. For example, 10 matching
			// rows of which 3 are flagged give a result of 7.
			var lINDEXX = lojaTransito.Select(entity => new { entity = entity, entityAl1 = entity.FILIAIS }).Where(transit => !transit.entity.LANCADO_LOJA).Select(transit => 1).Count();
			return lINDEXX;
		}
		
		/// <summary>
		/// Works like the LojaTransito count, but with no LANCADO_LOJA condition, so every row that
		/// matches the filter is counted.
		/// </summary>
		[Invoke(HasSideEffects=true)]
		[LojaTransitoProdutoQueryCustomAuthorization]
		[LojaTransitoProdutoQueryCustomAuthorizationAuto]
		public int GetLojaTransitoProdutoCounting(string serializedEntitySearch)
		{
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var filter = string.Empty;
			var filterParameters = new List<ObjectParameter>();
			
			// Field names are mapped against LojaTransitoProduto, so a search built for
			// LojaTransito fields will not map here.
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaTransitoProduto), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref filter, filterParameters, "", "it", 0);
			
			if (filter.IsNullOrEmpty())
			{
				filter = "true";
			}
			
			var lojaTransitoProduto = this.ObjectContext.LOJA_TRANSITO_PRODUTO.Where(filter, filterParameters.ToArray());
			
			// Projecting to a constant lets the count run in the database without loading any
			// product rows.
			return lojaTransitoProduto.Select(entity => 1).Count();
		}

		/// <summary>
		/// The attributes authorize calls that arrive as this named operation. The inline check
		/// below covers every other way this method can be reached.
		/// </summary>
		[Update()]
		[LojaTransitoUpdateCustomAuthorizationAuto()]
		[LojaTransitoUpdateCustomAuthorization()]
		public void UpdateLojaTransito(LojaTransito entity)
        {
        	// IsSecure is set by the first operation in this service instance that passes the
        	// inline check, so later inserts, updates and deletes in the same instance skip
        	// authorization.
        	if(!this.IsSecure)
        	{
        		// The inline check runs only when there is no authorization or service context, or
        		// when the current operation has a different name. In that case the method was
        		// called from other server code and the attributes were not evaluated.
        		if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaTransito")
        		{
        			// Any result other than Allowed throws before anything is attached to the
        			// context, so a rejected call changes nothing.
        			var lAuthorizationResult = new LojaTransitoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
        			if(lAuthorizationResult != AuthorizationResult.Allowed)
        			{
        				throw new DomainException(lAuthorizationResult.ErrorMessage);
        			}
        			this.IsSecure = true;
        		}
        	}
        	// No parent is passed, so the record is applied as a root entity with the update
        	// state.
        	entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

		[Insert()]
		[LojaTransitoInsertCustomAuthorizationAuto()]
		[LojaTransitoInsertCustomAuthorization()]
		public void InsertLojaTransito(LojaTransito entity)
        {
        	if(!this.IsSecure)
        	{
        		if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaTransito")
        		{
        			var lAuthorizationResult = new LojaTransitoInsertCustomAuthorizationAutoAttribute().Authorize(this);
        			if(lAuthorizationResult != AuthorizationResult.Allowed)
        			{
        				throw new DomainException(lAuthorizationResult.ErrorMessage);
        			}
        			this.IsSecure = true;
        		}
        	}
        	// Insert follows the same path as update, with the added state and no parent.
        	entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

		[Delete()]
		[LojaTransitoDeleteCustomAuthorizationAuto()]
		[LojaTransitoDeleteCustomAuthorization()]
		public void DeleteLojaTransito(LojaTransito entity)
        {
        	if(!this.IsSecure)
        	{
        		if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaTransito")
        		{
        			var lAuthorizationResult = new LojaTransitoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
        			if(lAuthorizationResult != AuthorizationResult.Allowed)
        			{
        				throw new DomainException(lAuthorizationResult.ErrorMessage);
        			}
        			this.IsSecure = true;
        		}
        	}
        	// Delete follows the same path as update, with the deleted state and no parent.
        	entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion
        #region LojaTransitoProduto

		/// <summary>
		/// Product lines follow the same authorization pattern as LojaTransito, but are applied
		/// with their parent record.
		/// </summary>
		[Update()]
		[LojaTransitoProdutoUpdateCustomAuthorization()]
		[LojaTransitoProdutoUpdateCustomAuthorizationAuto()]
		public void UpdateLojaTransitoProduto(LojaTransitoProduto entity)
        {
        	if(!this.IsSecure)
        	{
        		if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaTransitoProduto")
        		{
        			var lAuthorizationResult = new LojaTransitoProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
        			if(lAuthorizationResult != AuthorizationResult.Allowed)
        			{
        				throw new DomainException(lAuthorizationResult.ErrorMessage);
        			}
        			this.IsSecure = true;
        		}
        	}
        	// A line whose parent LojaTransito is being deleted in the same change set is skipped,
        	// so it is never applied on its own next to the parent's delete. The line is always
        	// applied when it has no parent or when there is no change set.
        	if(entity.LojaTransito.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaTransito) != ChangeOperation.Delete)
        	{
        		// The parent is passed so the line is applied in relation to it.
        		entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaTransito);
        	}
        }

		[Insert()]
		[LojaTransitoProdutoInsertCustomAuthorization()]
		[LojaTransitoProdutoInsertCustomAuthorizationAuto()]
		public void InsertLojaTransitoProduto(LojaTransitoProduto entity)
        {
        	if(!this.IsSecure)
        	{
        		if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaTransitoProduto")
        		{
        			var lAuthorizationResult = new LojaTransitoProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
        			if(lAuthorizationResult != AuthorizationResult.Allowed)
        			{
        				throw new DomainException(lAuthorizationResult.ErrorMessage);
        			}
        			this.IsSecure = true;
        		}
        	}
        	// The same parent-delete rule applies to inserts: a new line under a parent that is
        	// being deleted is dropped.
        	if(entity.LojaTransito.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaTransito) != ChangeOperation.Delete)
        	{
        		entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaTransito);
        	}
        }

		[Delete()]
		[LojaTransitoProdutoDeleteCustomAuthorization()]
		[LojaTransitoProdutoDeleteCustomAuthorizationAuto()]
		public void DeleteLojaTransitoProduto(LojaTransitoProduto entity)
        {
        	if(!this.IsSecure)
        	{
        		if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaTransitoProduto")
        		{
        			var lAuthorizationResult = new LojaTransitoProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
        			if(lAuthorizationResult != AuthorizationResult.Allowed)
        			{
        				throw new DomainException(lAuthorizationResult.ErrorMessage);
        			}
        			this.IsSecure = true;
        		}
        	}
        	// A line whose parent is being deleted is not deleted separately here; it is left to
        	// the parent's delete.
        	if(entity.LojaTransito.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaTransito) != ChangeOperation.Delete)
        	{
        		entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaTransito);
        	}
        }
        #endregion
	}

	#region LojaTransitoCustomAuthorization
	
	/// <summary>
	/// Attribute class that controls the authorization on the Update methods of the LojaTransito domain service.
	/// </summary>
	public class LojaTransitoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			#region UserCode
			
			// This user hook always allows the operation. The decision for updates comes from the
			// Auto attribute.
			return AuthorizationResult.Allowed;
			
			#endregion UserCode
        }
	}

	/// <summary>
	/// Attribute class that controls the authorization on the Insert methods of the LojaTransito domain service.
	/// </summary>
	public class LojaTransitoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			#region UserCode
			
			return AuthorizationResult.Allowed;
			
			#endregion UserCode
        }
	}

	/// <summary>
	/// Attribute class that controls the authorization on the Delete methods of the LojaTransito domain service.
	/// </summary>
	public class LojaTransitoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			#region UserCode
			
			return AuthorizationResult.Allowed;
			
			#endregion UserCode
        }
	}

	/// <summary>
	/// Attribute class that controls the authorization for queries performed on the LojaTransito domain service.
	/// </summary>
	public class LojaTransitoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			#region UserCode
			
            return AuthorizationResult.Allowed;
			
			#endregion UserCode
        }
	}
	
	/// <summary>
	/// Attribute class that controls the authorization on the Update method of the LojaTransito domain service.
	/// </summary>
	public class LojaTransitoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		LjEtlLojaTransitoDomainService _domainService = null;

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			// A null context, or one without this service, leaves it null.
			var domainService = _domainService;
			if(domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoDomainService)) as LjEtlLojaTransitoDomainService;

            // Headers come from the domain service when one is known, otherwise from the current
            // HTTP request. The check is scoped to the module name "Beltaro.ETL9001.BO" and to the
            // update permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// This method is responsible for verifying the authorization. DO NOT ALTER.
		/// </summary>
		/// <param name="domainService">LjEtlLojaTransitoDomainService service for which the update is called.</param>
		public AuthorizationResult Authorize(LjEtlLojaTransitoDomainService domainService = null)
		{
			// The passed service always replaces any stored one, so each call validates against
			// the caller's headers. Passing null falls back to the HTTP request headers.
			_domainService = domainService;
        	// Null principal and context are passed, so the decision rests only on the module
        	// permission read from the headers.
        	return this.IsAuthorized(null, null);
		}
	}

	
	/// <summary>
	/// Attribute class that controls the authorization on the Insert method of the LojaTransito domain service.
	/// </summary>
	public class LojaTransitoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLojaTransitoDomainService _domainService = null;

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoDomainService)) as LjEtlLojaTransitoDomainService;

            // Same as the update check, but for the insert permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// This method is responsible for verifying the authorization. DO NOT ALTER.
		/// </summary>
		/// <param name="domainService">LjEtlLojaTransitoDomainService service for which the Insert is called.</param>
		public AuthorizationResult Authorize(LjEtlLojaTransitoDomainService domainService = null)
		{
			_domainService = domainService;
        	return this.IsAuthorized(null, null);
		}
	}

	
	/// <summary>
	/// Attribute class that controls the authorization on the Delete method of the LojaTransito domain service.
	/// </summary>
	public class LojaTransitoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLojaTransitoDomainService _domainService = null;

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoDomainService)) as LjEtlLojaTransitoDomainService;

            // Same as the update check, but for the delete permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// This method is responsible for verifying the authorization. DO NOT ALTER.
		/// </summary>
		/// <param name="domainService">LjEtlLojaTransitoDomainService service for which the delete is called.</param>
		public AuthorizationResult Authorize(LjEtlLojaTransitoDomainService domainService = null)
		{
			_domainService = domainService;
        	return IsAuthorized(null, null);
		}
	}

	
	/// <summary>
	/// Attribute class that controls the authorization the queries performed in the LojaTransito domain service.
	/// </summary>
	public class LojaTransitoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLojaTransitoDomainService _domainService = null;

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoDomainService)) as LjEtlLojaTransitoDomainService;

            // Queries are checked against the select permission of the same module.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// This method is responsible for verifying the authorization. DO NOT ALTER.
		/// </summary>
		/// <param name="domainService">LjEtlLojaTransitoDomainService service where the query is called.</param>
		public AuthorizationResult Authorize(LjEtlLojaTransitoDomainService domainService = null)
		{
			_domainService = domainService;
        	return IsAuthorized(null, null);
		}
	}
	#endregion
	
	#region LojaTransitoProdutoCustomAuthorization
	/// <summary>
	/// Attribute class that controls the authorization on the Update methods of the LojaTransitoProduto domain service.
	/// </summary>
	public class LojaTransitoProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			#region UserCode
			
			return AuthorizationResult.Allowed;
			
			#endregion UserCode
        }
	}

	/// <summary>
	/// Attribute class that controls the authorization on the Insert methods of the LojaTransitoProduto domain service.
	/// </summary>
	public class LojaTransitoProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			#region UserCode
			
			return AuthorizationResult.Allowed;
			
			#endregion UserCode
        }
	}

	/// <summary>
	/// Attribute class that controls the authorization on the Delete methods of the LojaTransitoProduto domain service.
	/// </summary>
	public class LojaTransitoProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			#region UserCode
			
			return AuthorizationResult.Allowed;
			
			#endregion UserCode
        }
	}

	/// <summary>
	/// Attribute class that controls the authorization for queries performed on the LojaTransitoProduto domain service.
	/// </summary>
	public class LojaTransitoProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			#region UserCode
			
            return AuthorizationResult.Allowed;
			
			#endregion UserCode
        }
	}
	
	/// <summary>
	/// Attribute class that controls the authorization on the Update method of the LojaTransitoProduto domain service.
	/// </summary>
	public class LojaTransitoProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Product line attributes resolve the same LjEtlLojaTransitoDomainService type, since both
		/// entities are served by it.
		/// </summary>
		LjEtlLojaTransitoDomainService _domainService = null;

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoDomainService)) as LjEtlLojaTransitoDomainService;

            // Product lines share the module name with LojaTransito, so one update permission
            // covers both entities.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// This method is responsible for verifying the authorization. DO NOT ALTER.
		/// </summary>
		/// <param name="domainService">LjEtlLojaTransitoDomainService service for which the update is called.</param>
		public AuthorizationResult Authorize(LjEtlLojaTransitoDomainService domainService = null)
		{
			_domainService = domainService;
        	return this.IsAuthorized(null, null);
		}
	}

	
	/// <summary>
	/// Attribute class that controls the authorization on the Insert method of the LojaTransitoProduto domain service.
	/// </summary>
	public class LojaTransitoProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLojaTransitoDomainService _domainService = null;

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoDomainService)) as LjEtlLojaTransitoDomainService;

            // Product line inserts are checked against the module's insert permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// This method is responsible for verifying the authorization. DO NOT ALTER.
		/// </summary>
		/// <param name="domainService">LjEtlLojaTransitoDomainService service for which the Insert is called.</param>
		public AuthorizationResult Authorize(LjEtlLojaTransitoDomainService domainService = null)
		{
			_domainService = domainService;
        	return this.IsAuthorized(null, null);
		}
	}

	
	/// <summary>
	/// Attribute class that controls the authorization on the Delete method of the LojaTransitoProduto domain service.
	/// </summary>
	public class LojaTransitoProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLojaTransitoDomainService _domainService = null;

        /// <summary>
        /// Verifies whether if the authorization is valid for the operation or not
        /// </summary>
        /// <param name="principal">Authenticated user principal</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.Allowed if the user has access to the entity</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService.IsNull())
				domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoDomainService)) as LjEtlLojaTransitoDomainService;

            // Product line deletes are checked against the module's delete permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// This method is responsible for verifying the authorization. DO NOT ALTER.
		/// </summary>
		/// <param name="domainService">LjEtlLojaTransitoDomainService service for which the delete is called.</param>
		public AuthorizationResult Authorize(LjEtlLojaTransitoDomainService domainService = null)
		{
			_domainService = domainService;
        	return IsAuthorized(null, null);
		}
	}
	#endregion

}
