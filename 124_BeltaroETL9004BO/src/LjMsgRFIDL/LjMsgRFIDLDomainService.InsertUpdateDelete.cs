/*
 * Create, update and delete operations for a RIA Services domain service over the POS9508 Entity
 * Framework context cover MegaEpcDetalhe, MegaEpcMovLog, MegaEpcMov, MegaEpcMovWs and
 * MegaEpcMovItem, plus a row count for MegaEpcMovItem searches. Each change method may first run
 * its "Auto" authorization attribute by hand, then passes the entity to ApplyChanges with the
 * matching ChangeOperation. The shared IsSecure flag turns that manual check off for every later
 * change call on the same service instance once one check passes. MegaEpcMovWs and MegaEpcMovItem
 * changes are dropped when their parent MegaEpcMov is being deleted in the same change set. The
 * attribute classes at the end hold the checks for MegaEpcDetalhe.
 */
#region Auto generated classes for Process: ProcessorOverview, PRID: 80, Raised at: 14/01/2010 14:54:58

#region Variables and properties

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using SolsaDex.EDM;

namespace Beltaro.ETL9004.BO.LjMsgRFIDL {
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
          /// <summary>
        /// Obtem a quantidade de registros de MegaEpcMovItem que atendem à pesquisa.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista serializada com as pesquisas feitas sobre a entidade em questão.</param>
        /// <returns>Quantidade de registros encontrados.</returns>
        [Invoke(HasSideEffects = true)]
        [MegaEpcMovItemQueryCustomAuthorization]
        [MegaEpcMovItemQueryCustomAuthorizationAuto]
        public int GetMegaEpcMovItemCounting(string serializedEntitySearch)
        {
            // A null or empty search string becomes an empty search list, which yields no filter
            // text, so the method then counts every MEGA_EPC_MOV_ITEM row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpr = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            
            // The search list goes through ReplaceFieldToFilterDataKey for MegaEpcMovItem before
            // the expression is built, so the filter text comes from its output and not from the
            // raw deserialized list.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MegaEpcMovItem), true);
            
            // Writes the predicate text into filterExpr and appends its ObjectParameter values to
            // filterParameters. The "it" alias matches the name that Entity Framework's
            // query-builder Where gives the current row.
            entitySearch.GetEntityQueryExpression(ref filterExpr, filterParameters, "", "it", 0);
            
            // With no search terms the predicate is empty, so "true" is used instead; the builder
            // Where then matches all rows rather than receiving a blank predicate.
            if (filterExpr.IsNullOrEmpty())
                filterExpr = "true";
            
            var objectEntities = this.ObjectContext.MEGA_EPC_MOV_ITEM;
            
            // The string predicate and its parameters go into the query together. The parameter
            // names written by GetEntityQueryExpression must match the placeholders in filterExpr.
            var filteredObjectEntities = objectEntities.Where(filterExpr, filterParameters.ToArray());
            
            // Each matching row is projected to the constant 1 through a hand-built lambda before
            // Count, so only the number of rows is asked for and no entity columns are read. For
            // example, a search matching 3 rows yields three 1s and returns 3.
            ParameterExpression parameterExp = Expression.Parameter(typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_ITEM), "entity");
            return filteredObjectEntities
			.Select(Expression.Lambda<Func<Beltaro.POS9508.EDM.MEGA_EPC_MOV_ITEM, int>>(Expression.Constant(1), parameterExp)).Count();
        }

        #region MegaEpcDetalhe

        /// <summary>
        /// The same three-step pattern runs in every change method below. First, skip the manual
        /// check if IsSecure is set. Otherwise call the Auto attribute's Authorize directly.
        /// Finally, hand the entity to ApplyChanges.
        /// </summary>
        [LjMsgRFIDL.MegaEpcDetalheUpdateCustomAuthorization()]
        [MegaEpcDetalheUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateMegaEpcDetalhe(MegaEpcDetalhe entity)
        {
            // IsSecure is shared by all change methods of this instance. After any one check
            // succeeds, later Update, Insert or Delete calls for any entity type skip the manual
            // check.
            if(!IsSecure)
            {
            // The manual check runs only when the call is not the dispatched
            // "UpdateMegaEpcDetalhe" operation: there is no AuthorizationContext, no
            // ServiceContext or Operation, or a different operation name. The dispatched case
            // relies on the framework evaluating the attributes on the method.
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMegaEpcDetalhe")
            {
                // A fresh attribute instance is created for each check. Passing this lets the
                // attribute read the service's Headers instead of resolving the service from an
                // authorization context.
                var result = new MegaEpcDetalheUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // A denied result becomes a DomainException carrying the attribute's message.
                    // ApplyChanges is then never reached, so nothing is attached to the context.
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            }
            // ApplyChanges attaches the entity to ObjectContext as an update. Both null arguments
            // mean no original entity and no parent are supplied.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [MegaEpcDetalheInsertCustomAuthorization()]
        [MegaEpcDetalheInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertMegaEpcDetalhe(MegaEpcDetalhe entity)
        {
            if(!IsSecure)
            {
            // The operation name compared here is the literal of this method. Renaming the method
            // without changing the literal would make the manual check run even on the dispatched
            // call.
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMegaEpcDetalhe")
            {
                var result = new MegaEpcDetalheInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }            
                IsSecure = true;
            }
            }
            // The entity is registered as an insert. Like the other change methods, this only
            // records the change in ObjectContext and does not save it.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [MegaEpcDetalheDeleteCustomAuthorizationAuto()]
        [MegaEpcDetalheDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteMegaEpcDetalhe(MegaEpcDetalhe entity)
        {
            if(!IsSecure)
            {
            // The same bypass rule applies: when the dispatched operation is
            // "DeleteMegaEpcDetalhe", the manual check is skipped even though IsSecure is still
            // false.
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMegaEpcDetalhe")
            {
                var result = new MegaEpcDetalheDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            }
            // The entity is marked for deletion through ApplyChanges, with no original entity or
            // parent supplied.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion MegaEpcDetalhe

        #region MegaEpcMovLog

        /// <summary>
        /// MegaEpcMovLog has no parent argument, so its changes are applied whatever else the
        /// change set holds for MegaEpcMov.
        /// </summary>
        [LjMsgRFIDL.MegaEpcMovLogUpdateCustomAuthorization()]
        [MegaEpcMovLogUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateMegaEpcMovLog(MegaEpcMovLog entity)
        {
            if(!IsSecure)
            {
            // A direct call from other code in the service, outside a dispatched operation, takes
            // this branch because Operation is null or carries another name.
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMegaEpcMovLog")
            {
                var result = new MegaEpcMovLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                // From here on, every other change method on this instance, including those for
                // other entity types, skips its own manual check.
                IsSecure = true;
            }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [MegaEpcMovLogInsertCustomAuthorization()]
        [MegaEpcMovLogInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertMegaEpcMovLog(MegaEpcMovLog entity)
        {
            if(!IsSecure)
            {
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMegaEpcMovLog")
            {
                var result = new MegaEpcMovLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }            
                IsSecure = true;
            }
            }
            // The log entity is attached as an insert with no parent, unlike MegaEpcMovWs and
            // MegaEpcMovItem.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [MegaEpcMovLogDeleteCustomAuthorizationAuto()]
        [MegaEpcMovLogDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteMegaEpcMovLog(MegaEpcMovLog entity)
        {
            if(!IsSecure)
            {
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMegaEpcMovLog")
            {
                var result = new MegaEpcMovLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            }
            // The delete is applied unconditionally. Children that reference a MegaEpcMov check
            // for this kind of delete before applying their own changes.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion MegaEpcMovLog

        #region MegaEpcMov

        /// <summary>
        /// MegaEpcMov is the parent that MegaEpcMovWs and MegaEpcMovItem look up in the change set.
        /// Its own changes are applied with no parent.
        /// </summary>
        [MegaEpcMovUpdateCustomAuthorizationAuto()]
        [MegaEpcMovUpdateCustomAuthorization()]
        [Update()]
        public void UpdateMegaEpcMov(MegaEpcMov entity)
        {
            if(!IsSecure)
            {
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMegaEpcMov")
            {
                var result = new MegaEpcMovUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            }
            // The parent update is applied directly. Its children decide separately whether to
            // follow, based only on whether this entity is marked Delete.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [MegaEpcMovInsertCustomAuthorization()]
        [MegaEpcMovInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertMegaEpcMov(MegaEpcMov entity)
        {
            if(!IsSecure)
            {
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMegaEpcMov")
            {
                var result = new MegaEpcMovInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }            
                IsSecure = true;
            }
            }
            // The parent is inserted with no parent argument of its own. Child inserts in the same
            // change set pass this entity as their parent.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [MegaEpcMovDeleteCustomAuthorization()]
        [MegaEpcMovDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteMegaEpcMov(MegaEpcMov entity)
        {
            if(!IsSecure)
            {
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMegaEpcMov")
            {
                var result = new MegaEpcMovDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            }
            // Once this Delete is in the change set, GetChangeOperation returns Delete for this
            // entity. Child MegaEpcMovWs and MegaEpcMovItem changes tied to it are then skipped.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion MegaEpcMov

        #region MegaEpcMovWs

        /// <summary>
        /// MegaEpcMovWs is a child of MegaEpcMov. Its change is applied only when its parent is not
        /// being deleted in the same change set.
        /// </summary>
        [MegaEpcMovWsUpdateCustomAuthorizationAuto()]
        [MegaEpcMovWsUpdateCustomAuthorization()]
        [Update()]
        public void UpdateMegaEpcMovWs(MegaEpcMovWs entity)
        {
            if(!IsSecure)
            {
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMegaEpcMovWs")
            {
                var result = new MegaEpcMovWsUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            }
            // The change is applied when there is no parent, when there is no change set to
            // consult, or when the parent's operation is anything but Delete. For example, if a
            // change set deletes MegaEpcMov M and updates its MegaEpcMovWs W, W's update is
            // dropped. The parent is passed as the last argument to ApplyChanges.
            if (entity.MegaEpcMov.IsNull() ||
                    this.ChangeSet.IsNull() ||
                    this.ChangeSet.GetChangeOperation(entity.MegaEpcMov) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext,
                            null,
                            ChangeOperation.Update, entity.MegaEpcMov);
        }

        [MegaEpcMovWsInsertCustomAuthorization()]
        [MegaEpcMovWsInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertMegaEpcMovWs(MegaEpcMovWs entity)
        {
            if(!IsSecure)
            {
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMegaEpcMovWs")
            {
                var result = new MegaEpcMovWsInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }            
                IsSecure = true;
            }
            }
            // The insert follows the same parent rule. A new child whose parent is being deleted
            // in this change set is not attached at all.
            if (entity.MegaEpcMov.IsNull() ||
                    this.ChangeSet.IsNull() ||
                    this.ChangeSet.GetChangeOperation(entity.MegaEpcMov) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext,
                            null,
                            ChangeOperation.Insert, entity.MegaEpcMov);
        }

        [MegaEpcMovWsDeleteCustomAuthorizationAuto()]
        [MegaEpcMovWsDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteMegaEpcMovWs(MegaEpcMovWs entity)
        {
            if(!IsSecure)
            {
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMegaEpcMovWs")
            {
                var result = new MegaEpcMovWsDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            }
            // A child delete is also skipped when its parent is deleted in the same change set,
            // leaving the child's removal to whatever the parent's delete does.
            if (entity.MegaEpcMov.IsNull() ||
                    this.ChangeSet.IsNull() ||
                    this.ChangeSet.GetChangeOperation(entity.MegaEpcMov) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext,
                            null,
                            ChangeOperation.Delete, entity.MegaEpcMov);
        }
        #endregion MegaEpcMovWs

        #region MegaEpcMovItem

        /// <summary>
        /// MegaEpcMovItem repeats the MegaEpcMovWs pattern: run the manual check, then apply the
        /// change only when the parent MegaEpcMov is not being deleted.
        /// </summary>
        [MegaEpcMovItemUpdateCustomAuthorizationAuto()]
        [Update()]
        [MegaEpcMovItemUpdateCustomAuthorization()]
        public void UpdateMegaEpcMovItem(MegaEpcMovItem entity)
        {
            if(!IsSecure)
            {
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMegaEpcMovItem")
            {
                var result = new MegaEpcMovItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            }
            // With a null ChangeSet, for example on a direct call outside a submit, the null test
            // short-circuits before GetChangeOperation, and the update is applied.
            if (entity.MegaEpcMov.IsNull() ||
                    this.ChangeSet.IsNull() ||
                    this.ChangeSet.GetChangeOperation(entity.MegaEpcMov) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext,
                            null,
                            ChangeOperation.Update, entity.MegaEpcMov);
        }

        [MegaEpcMovItemInsertCustomAuthorization()]
        [MegaEpcMovItemInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertMegaEpcMovItem(MegaEpcMovItem entity)
        {
            if(!IsSecure)
            {
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMegaEpcMovItem")
            {
                var result = new MegaEpcMovItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }            
                IsSecure = true;
            }
            }
            // The parent MegaEpcMov is passed along so ApplyChanges can place the new item under
            // it. A null parent still allows the insert.
            if (entity.MegaEpcMov.IsNull() ||
                    this.ChangeSet.IsNull() ||
                    this.ChangeSet.GetChangeOperation(entity.MegaEpcMov) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext,
                            null,
                            ChangeOperation.Insert, entity.MegaEpcMov);
        }

        [MegaEpcMovItemDeleteCustomAuthorization()]
        [MegaEpcMovItemDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteMegaEpcMovItem(MegaEpcMovItem entity)
        {
            if(!IsSecure)
            {
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMegaEpcMovItem")
            {
                var result = new MegaEpcMovItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            }
            // If the parent's operation is Insert or Update, the item delete still proceeds. Only
            // a parent Delete suppresses it.
            if (entity.MegaEpcMov.IsNull() ||
                    this.ChangeSet.IsNull() ||
                    this.ChangeSet.GetChangeOperation(entity.MegaEpcMov) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext,
                            null,
                            ChangeOperation.Delete, entity.MegaEpcMov);
        }
        #endregion MegaEpcMovItem
    }
}

#endregion Variables and properties

#endregion Auto generated classes for Process: ProcessorOverview, PRID: 80, Raised at: 14/01/2010 14:54:58

#region New code

namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    #region MegaEpcDetalhe
    /// <summary>
    /// This attribute returns Allowed for any principal and context, so on its own it never stops
    /// an update of MegaEpcDetalhe.
    /// </summary>
    public class MegaEpcDetalheUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// This attribute returns Allowed for every call, so the real decision for inserts comes from
    /// the Auto attribute.
    /// </summary>
    public class MegaEpcDetalheInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// This attribute returns Allowed no matter who the principal is or what the context holds.
    /// </summary>
    public class MegaEpcDetalheDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This query-side attribute returns Allowed for every principal, like the other Custom
    /// attributes.
    /// </summary>
    public class MegaEpcDetalheQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The Auto attribute can be reached two ways: the framework calls IsAuthorized with a context,
    /// or the service calls Authorize with itself. Both paths end in
    /// BeltaroAutorization.ValidateAuthorization for an Update on the qualified entity name.
    /// </summary>
    public class MegaEpcDetalheUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The field is set by Authorize and read by IsAuthorized. Because the service builds a new
        /// attribute for each check, the value does not carry over between checks.
        /// </summary>
        LjMsgRFIDLDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The stored service is used first. Without one, the service is resolved from the
            // authorization context when one is given, and otherwise stays null.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;

            // The headers come from the service when one was found, and otherwise from
            // ServiceHelper.GetHttpHeaders(). The operation type and the fully qualified entity
            // name are passed as plain values.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            // The service is stored before IsAuthorized runs so that the null principal and null
            // context passed next do not prevent it from finding headers.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// The Insert counterpart matches the Update Auto attribute and differs only in passing
    /// AuthorizationType.Insert.
    /// </summary>
    public class MegaEpcDetalheInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjMsgRFIDLDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Service lookup order is the stored field, then the authorization context, then none.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;

            // An insert check for "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcDetalhe" uses the same
            // header fallback as the update check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            // Calling Authorize with no argument stores null. The check then falls back to
            // GetHttpHeaders, because the context passed next is also null.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion MegaEpcDetalhe
}

#endregion New code
