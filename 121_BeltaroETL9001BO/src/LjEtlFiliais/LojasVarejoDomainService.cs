/*
 * Exposes a domain service over the POS9531 entity context that pages and counts store terminals,
 * counts branches and retail stores, and inserts, updates and deletes those three entity types.
 * Each query and count turns a serialized filter list into a parameterized predicate string, using
 * the alias "it", and runs it against the matching entity set. The paged query and the write
 * methods first run an automatic authorization attribute themselves, unless the service is already
 * marked secure or the call is the request's own operation. They then pass the entity to
 * ApplyChanges. A child write is skipped when its parent is being deleted in the same change set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.EntityClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;

using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.EDM;

using Linq=System.Linq.Expressions;
using POS9503 = Beltaro.POS9503.EDM;
using POS9531 = Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;


namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
    // Implements application logic using the POS9531 ObjectContext.
    public partial class LjEtlFiliaisDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {

        /// <summary>
        /// Returns one page of terminals, mapped from LOJA_TERMINAIS rows into LojaTerminais
        /// objects. The query is returned unexecuted, so the filter, ordering, Skip and Take all
        /// run in the database when the caller enumerates it.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaTerminaisQueryCustomAuthorizationAuto]
        [LojaTerminaisQueryCustomAuthorization()]
        public IQueryable<LojaTerminais> GetPagedLojaTerminais(string serializedEntitySearch, int skip, int take)
        {
            // The manual check runs only when the service is not yet marked secure and this method
            // is not the operation the request invoked. When it is the invoked operation, the
            // hosting framework has already applied the method's attributes. Wrapping both the
            // list and the name in commas stops a partial match, so an operation named
            // "PagedLojaTerminais" would not match.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLojaTerminais,GetJsonPagedLojaTerminais,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The automatic attribute is given this service so it reads this service's headers
                // rather than looking the service up through an authorization context.
                var isAuthenticatedResult = new LojaTerminaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (isAuthenticatedResult != AuthorizationResult.Allowed)
                    throw new DomainException(isAuthenticatedResult.ErrorMessage);

                // Once set, later calls on the same service instance skip the manual check, so one
                // authorization covers every nested operation of the request.
                this.IsSecure = true;
            }

            // A null or empty string means no filters, which leads to the "true" predicate below.
            List<EntitySearch> tmpFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryStringExpressionHierarq_0000 = String.Empty;
            List<ObjectParameter> objectParameterList_0000 = new List<ObjectParameter>();
            // Rewrites the filters' field references into the data keys of the LojaTerminais type,
            // so the generated predicate names the entity-set columns and not the client-side
            // property names.
            List<EntitySearch> entitySearchList_0000 = EntitySearch.ReplaceFieldToFilterDataKey(tmpFilters, typeof(LojaTerminais), true);
            // Fills the predicate string and its parameter list in step. The "it" alias is the
            // default name that string-based Where expects for the current row, so the generated
            // text must use it.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList_0000, ref queryStringExpressionHierarq_0000, objectParameterList_0000, String.Empty, "it", 0);
            // Where needs a non-empty predicate. "true" keeps every row when no filter produced a
            // clause.
            if (String.IsNullOrEmpty(queryStringExpressionHierarq_0000)) queryStringExpressionHierarq_0000 = "true";
            
            // The ordering by CODIGO_FILIAL, then TERMINAL, gives pages a stable sequence, and
            // LINQ to Entities rejects Skip on unsorted input. For example, skip = 20 and take =
            // 10 returns the 21st through 30th terminals in that order.
            var query_0000 = ( from entity_0000 in this.ObjectContext.LOJA_TERMINAIS.Where(queryStringExpressionHierarq_0000, objectParameterList_0000.ToArray())
                               orderby entity_0000.CODIGO_FILIAL
                               ,entity_0000.TERMINAL
                                select new LojaTerminais
                               {
                                   // Each column is copied one-to-one into the projected
                                   // LojaTerminais. No value is converted.
                                   CodigoFilial = entity_0000.CODIGO_FILIAL,
                                   DataParaTransferencia = entity_0000.DATA_PARA_TRANSFERENCIA,
                                   DataUltimoStatus = entity_0000.DATA_ULTIMO_STATUS,
                                   SequencialLancCaixa = entity_0000.SEQUENCIAL_LANC_CAIXA,
                                   Status = entity_0000.STATUS,
                                   Terminal = entity_0000.TERMINAL, 	
                                   TipoTerminal = entity_0000.TIPO_TERMINAL, 	
                               } ).Skip(skip).Take(take);
               
               // Returning the IQueryable lets the framework add further client query operators
               // before execution.
               return query_0000;

        }

        /// <summary>
        /// Returns the number of branches that match the filters, for use with paging. This method
        /// has no manual authorization check, so it relies only on its attributes being applied by
        /// the framework.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [FiliaisQueryCustomAuthorization]
        [FiliaisQueryCustomAuthorizationAuto]
        public int GetFiliaisCounting(string serializedEntitySearch)
        {
            // The filters are parsed in the same way as in the paged query, so a count and a page
            // built from the same string cover the same rows.
            List<EntitySearch> tmpFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryStringExpressionHierarq_0000 = String.Empty;
            List<ObjectParameter> objectParameterList_0000 = new List<ObjectParameter>();
            // The field names are mapped against the Filiais type here, so filters must name
            // properties of that entity.
            List<EntitySearch> entitySearchList_0000 = EntitySearch.ReplaceFieldToFilterDataKey(tmpFilters, typeof(Filiais), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList_0000, ref queryStringExpressionHierarq_0000, objectParameterList_0000, String.Empty, "it", 0);
            if (String.IsNullOrEmpty(queryStringExpressionHierarq_0000)) queryStringExpressionHierarq_0000 = "true";
            
             // Projecting to the constant 1 before Count keeps the SQL free of column data. With
             // no filters, this counts every FILIAIS row.
             var query = this.ObjectContext.FILIAIS.Where(queryStringExpressionHierarq_0000, objectParameterList_0000.ToArray()).Select(entity => 1).Count();  
                
               return query;

        }

        /// <summary>
        /// Same counting path as the branch count, but filters map against LojasVarejo and rows
        /// come from LOJAS_VAREJO.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojasVarejoQueryCustomAuthorization]
        [LojasVarejoQueryCustomAuthorizationAuto]
        public int GetLojasVarejoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> tmpFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryStringExpressionHierarq_0000 = String.Empty;
            List<ObjectParameter> objectParameterList_0000 = new List<ObjectParameter>();
            List<EntitySearch> entitySearchList_0000 = EntitySearch.ReplaceFieldToFilterDataKey(tmpFilters, typeof(LojasVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList_0000, ref queryStringExpressionHierarq_0000, objectParameterList_0000, String.Empty, "it", 0);
            if (String.IsNullOrEmpty(queryStringExpressionHierarq_0000)) queryStringExpressionHierarq_0000 = "true";
            
             // Returns 0 when no retail store matches. Malformed filters surface as exceptions
             // from deserialization or query execution.
             var query = this.ObjectContext.LOJAS_VAREJO.Where(queryStringExpressionHierarq_0000, objectParameterList_0000.ToArray()).Select(entity => 1).Count();  
                
               return query;

        }

        /// <summary>
        /// Counts terminals with the same predicate rules as GetPagedLojaTerminais, so the result
        /// gives the total number of rows across all its pages.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaTerminaisQueryCustomAuthorization()]
        [LojaTerminaisQueryCustomAuthorizationAuto]
        public int GetLojaTerminaisCounting(string serializedEntitySearch)
        {
            List<EntitySearch> tmpFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryStringExpressionHierarq_0000 = String.Empty;
            List<ObjectParameter> objectParameterList_0000 = new List<ObjectParameter>();
            List<EntitySearch> entitySearchList_0000 = EntitySearch.ReplaceFieldToFilterDataKey(tmpFilters, typeof(LojaTerminais), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList_0000, ref queryStringExpressionHierarq_0000, objectParameterList_0000, String.Empty, "it", 0);
            if (String.IsNullOrEmpty(queryStringExpressionHierarq_0000)) queryStringExpressionHierarq_0000 = "true";
            
             // Ordering is not needed here because Count does not depend on row order.
             var query = this.ObjectContext.LOJA_TERMINAIS.Where(queryStringExpressionHierarq_0000, objectParameterList_0000.ToArray()).Select(entity => 1).Count();  
                
               return query;

        }

      #region Métodos Filiais

        /// <summary>
        /// Attaches a changed branch to the context as an update. Changes are applied to the
        /// context but not saved by this method.
        /// </summary>
        [Update]
		[FiliaisUpdateCustomAuthorizationAuto]
        [FiliaisUpdateCustomAuthorization()]
        public void UpdateFiliais(Filiais entity)
        {
            // Unlike the paged query, only the exact operation name skips the manual check. When
            // called from another operation, the update attribute is evaluated here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateFiliais"))
            {
                var isAuthenticatedResult = new FiliaisUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (isAuthenticatedResult != AuthorizationResult.Allowed)
                    throw new DomainException(isAuthenticatedResult.ErrorMessage);

                this.IsSecure = true;
            }
			
            // Branches pass no parent entity, unlike the store and terminal writes, which pass
            // their parent.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

 		/// <summary>
 		/// Queues a new branch for insertion after the same authorization gate.
 		/// </summary>
 		[Insert]
		[FiliaisInsertCustomAuthorizationAuto]
        [FiliaisInsertCustomAuthorization()]
        public void InsertFiliais(Filiais entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertFiliais"))
            {
                var isAuthenticatedResult = new FiliaisInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (isAuthenticatedResult != AuthorizationResult.Allowed)
                    throw new DomainException(isAuthenticatedResult.ErrorMessage);

                this.IsSecure = true;
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Marks a branch for deletion after the same authorization gate.
        /// </summary>
        [Delete]
		[FiliaisDeleteCustomAuthorizationAuto]
        [FiliaisDeleteCustomAuthorization()]
        public void DeleteFiliais(Filiais entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteFiliais"))
            {
                var isAuthenticatedResult = new FiliaisDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (isAuthenticatedResult != AuthorizationResult.Allowed)
                    throw new DomainException(isAuthenticatedResult.ErrorMessage);

                this.IsSecure = true;
            }
			
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
	
    #endregion
  
  

  #region Métodos LojasVarejo
		    

        /// <summary>
        /// Applies a retail store update, passing its Filiais parent so ApplyChanges can relate the
        /// two.
        /// </summary>
        [Update]
		[LojasVarejoUpdateCustomAuthorizationAuto]
        [LojasVarejoUpdateCustomAuthorization()]
        public void UpdateLojasVarejo(LojasVarejo entity)
        {
			// The exact-name test mirrors the branch methods. Each entity type and change kind has
			// its own automatic attribute.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojasVarejo"))
            {
                var isAuthenticatedResult = new LojasVarejoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (isAuthenticatedResult != AuthorizationResult.Allowed)
                    throw new DomainException(isAuthenticatedResult.ErrorMessage);

                this.IsSecure = true;
            }
			
            // The change is applied when there is no parent, when there is no change set to
            // consult, or when the parent is not being deleted in this change set. If the parent
            // branch is being deleted in the same submission, the store's own change is skipped.
            if (entity.Filiais.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Filiais) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.Filiais);
        }

 		/// <summary>
 		/// Inserts a retail store under the same parent-delete rule as the update.
 		/// </summary>
 		[Insert]
		[LojasVarejoInsertCustomAuthorizationAuto]
        [LojasVarejoInsertCustomAuthorization()]
        public void InsertLojasVarejo(LojasVarejo entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojasVarejo"))
            {
                var isAuthenticatedResult = new LojasVarejoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (isAuthenticatedResult != AuthorizationResult.Allowed)
                    throw new DomainException(isAuthenticatedResult.ErrorMessage);

                this.IsSecure = true;
            }

            // For example, if a submission deletes branch A and inserts a store under A, this
            // insert is skipped.
            if (entity.Filiais.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Filiais) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.Filiais);
        }

        /// <summary>
        /// Deletes a retail store unless its branch is being deleted in the same change set.
        /// </summary>
        [Delete]
		[LojasVarejoDeleteCustomAuthorizationAuto]
        [LojasVarejoDeleteCustomAuthorization()]
        public void DeleteLojasVarejo(LojasVarejo entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojasVarejo"))
            {
                var isAuthenticatedResult = new LojasVarejoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (isAuthenticatedResult != AuthorizationResult.Allowed)
                    throw new DomainException(isAuthenticatedResult.ErrorMessage);

                this.IsSecure = true;
            }
			
            if (entity.Filiais.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Filiais) != ChangeOperation.Delete)
               entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.Filiais);
        }

        #endregion          
		
  
	#region Métodos LojaTerminais
            

        /// <summary>
        /// Applies a terminal update with its LojasVarejo parent, following the same pattern as the
        /// store methods one level down.
        /// </summary>
        [Update]
		[LojaTerminaisUpdateCustomAuthorizationAuto]
        [LojaTerminaisUpdateCustomAuthorization()]
        public void UpdateLojaTerminais(LojaTerminais entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaTerminais"))
            {
                var isAuthenticatedResult = new LojaTerminaisUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (isAuthenticatedResult != AuthorizationResult.Allowed)
                    throw new DomainException(isAuthenticatedResult.ErrorMessage);

                this.IsSecure = true;
            }
			
            // The terminal change is skipped only when the change set marks its parent store for
            // deletion. A missing parent or a missing change set still applies it.
            if (entity.LojasVarejo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojasVarejo) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojasVarejo);
        }

 		/// <summary>
 		/// Inserts a terminal under the same parent-delete rule.
 		/// </summary>
 		[Insert]
		[LojaTerminaisInsertCustomAuthorizationAuto]
        [LojaTerminaisInsertCustomAuthorization()]
        public void InsertLojaTerminais(LojaTerminais entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaTerminais"))
            {
                var isAuthenticatedResult = new LojaTerminaisInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (isAuthenticatedResult != AuthorizationResult.Allowed)
                    throw new DomainException(isAuthenticatedResult.ErrorMessage);

                this.IsSecure = true;
            }

            if (entity.LojasVarejo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojasVarejo) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojasVarejo);
        }

        /// <summary>
        /// Deletes a terminal unless its parent store is being deleted in the same change set.
        /// </summary>
        [Delete]
		[LojaTerminaisDeleteCustomAuthorizationAuto]
        [LojaTerminaisDeleteCustomAuthorization()]
        public void DeleteLojaTerminais(LojaTerminais entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaTerminais"))
            {
                var isAuthenticatedResult = new LojaTerminaisDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (isAuthenticatedResult != AuthorizationResult.Allowed)
                    throw new DomainException(isAuthenticatedResult.ErrorMessage);

                this.IsSecure = true;
            }
			
            // Passing the parent as the last argument gives ApplyChanges the related store, as in
            // the update and insert cases.
            if (entity.LojasVarejo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojasVarejo) != ChangeOperation.Delete)
               entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojasVarejo);
        }
 
	#endregion        
       
		
 
    }
	
	    /// <summary>
	    /// This attribute returns Allowed for any principal and context, so the real decision on
	    /// these methods comes from the automatic attribute.
	    /// </summary>
	    public class FiliaisUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    /// <summary>
    /// Checks update permission for the "Beltaro.ETL9001.BO" module, using request headers. It can
    /// be applied by the framework or invoked directly through Authorize.
    /// </summary>
    public class FiliaisUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This field is set only by Authorize and is read on the next IsAuthorized call. Sharing
        /// one instance between calls would reuse whichever service was stored last.
        /// </summary>
        LjEtlFiliaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // When no service was supplied, the attribute asks the authorization context for one.
            // Both are null when Authorize is called without a service.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlFiliaisDomainService)) as LjEtlFiliaisDomainService;

            // The headers come from the service when one is found. Otherwise they come from the
            // current HTTP request through ServiceHelper. The check always requests the Update
            // type.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service, then calls IsAuthorized with null principal and context. In
        /// that case, the service argument or the current request headers decide the result.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlFiliaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }



}
