/*
 * Serves paged and counted queries and the insert, update and delete operations for LojaConserto,
 * LojaConsertoItem and LojaConsertoItemMotivo, mapping between the POS9531 context's table sets
 * and these entity types. Every query and count turns a serialized list of EntitySearch criteria
 * into an Entity SQL predicate plus parameters and applies it to the matching table. Each write
 * method and the paged query first settle authorization through the shared IsSecure flag, then
 * call ApplyChanges with the change kind. Item and motivo writes are applied only when their
 * parent is not being deleted in the same change set. The file ends with two authorization
 * attributes that allow every request.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Security.Principal;
    using Beltaro.Data;
    using Beltaro.Tools;
    using POS9531 = Beltaro.POS9531.EDM.POS9531;


    // Implements application logic using the POS9531 context.

    public partial class LjEtlLojaConsertoDomainService
    {
        /// <summary>
        /// Returns one page of LojaConsertoItemMotivo rows matching the serialized criteria,
        /// ordered by the four key columns so that skip and take select a stable window; with skip
        /// 20 and take 10, rows 21 to 30 of that order come back.
        /// </summary>
        [LojaConsertoItemMotivoQueryCustomAuthorization]
        [LojaConsertoItemMotivoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaConsertoItemMotivo> GetPagedLojaConsertoItemMotivo(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is set to true once any authorization check in this service instance
            // passes, so later calls on the same instance skip the checks entirely.
            if(!this.IsSecure)
            {
                // When the operation the host is running is this query or its Json variant, the
                // check below is skipped and the method's own attributes are left to the host. The
                // comma-wrapped list with the comma-wrapped name tests whole names only, so a
                // longer operation name that contains one of these does not match.
                if(this.AuthorizationContext != null &&
                   this.ServiceContext != null &&
                   this.ServiceContext.Operation != null &&
                   ",GetPagedLojaConsertoItemMotivo,GetJsonPagedLojaConsertoItemMotivo,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Reached when the method is called from some other operation, so the auto
                    // attribute is built and evaluated by hand against this service.
                    LojaConsertoItemMotivoQueryCustomAuthorizationAutoAttribute autoAttribute = new LojaConsertoItemMotivoQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAttribute.Authorize(this);
                    if(autoResult != AuthorizationResult.Allowed) { throw new DomainException(autoResult.ErrorMessage); }
                    // A denied result has already thrown with the attribute's message, so the flag
                    // is only set after a successful check.
                    this.IsSecure = true;
                }
            }
            
            // A null or empty string yields an empty criteria list, so the query returns all rows
            // instead of failing in deserialization.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string filter = string.Empty;
			List<ObjectParameter> args = new List<ObjectParameter>();
			// Criteria are rewritten against the LojaConsertoItemMotivo type before the predicate
			// is built, so the expression uses that type's filter keys.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaConsertoItemMotivo), true);
			// Fills filter with an Entity SQL predicate over the alias "it" and adds its values to
			// args as ObjectParameters. The text and the parameters must be passed to Where
			// together.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, args, "", "it", 0);
			// An empty predicate is replaced with "true" so that Where still receives a valid
			// Entity SQL expression and matches every row.
			if(filter.IsNullOrEmpty()) { filter = "true"; }
			
            // LINQ to Entities only supports Skip on ordered input, so OrderBy and the ThenBy
            // calls must stay ahead of Skip and Take. Projecting into new LojaConsertoItemMotivo
            // objects copies the six columns into DTOs rather than returning tracked POS9531
            // entities.
            return this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO
                .Where(filter, args.ToArray())
                .OrderBy(entity0 => entity0.CODIGO_FILIAL)
                .ThenBy(entity0 => entity0.COD_MOTIVO_CONSERTO)
                .ThenBy(entity0 => entity0.ITEM_CONSERTO)
                .ThenBy(entity0 => entity0.PROTOCOLO)
                .Select(entity0 => new LojaConsertoItemMotivo
                    {
                        ChecksumOrigem = entity0.CHECKSUM_ORIGEM, 
                        CodigoFilial = entity0.CODIGO_FILIAL, 
                        CodMotivoConserto = entity0.COD_MOTIVO_CONSERTO, 
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        ItemConserto = entity0.ITEM_CONSERTO, 
                        Protocolo = entity0.PROTOCOLO
                    })
                .Skip(skip).Take(take);                
        }
        
        /// <summary>
        /// Returns how many LOJA_CONSERTO rows match the serialized criteria, building the filter
        /// the same way as the paged query. No criteria count every row.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaConsertoQueryCustomAuthorization()]
        [LojaConsertoQueryCustomAuthorizationAuto()]
        public int GetLojaConsertoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string filter = string.Empty;
			List<ObjectParameter> args = new List<ObjectParameter>();
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaConserto), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, args, "", "it", 0);
			if(filter.IsNullOrEmpty()) { filter = "true"; }
			
			// Projecting each row to the constant 1 before Count gives the row count without
			// reading any columns.
			return this.ObjectContext.LOJA_CONSERTO
			    .Where(filter, args.ToArray())
				.Select(entity => 1)
				.Count();
        }

        /// <summary>
        /// Counts LOJA_CONSERTO_ITEM rows for the criteria, with the keys rewritten against
        /// LojaConsertoItem. An empty predicate falls back to "true".
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaConsertoItemQueryCustomAuthorization()]
        [LojaConsertoItemQueryCustomAuthorizationAuto()]
        public int GetLojaConsertoItemCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string filter = string.Empty;
			List<ObjectParameter> args = new List<ObjectParameter>();
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaConsertoItem), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, args, "", "it", 0);
			if(filter.IsNullOrEmpty()) { filter = "true"; }
			
			return this.ObjectContext.LOJA_CONSERTO_ITEM
			    .Where(filter, args.ToArray())
				.Select(entity => 1)
				.Count();
        }

        /// <summary>
        /// Counts LOJA_CONSERTO_ITEM_MOTIVO rows using the same predicate steps as
        /// GetPagedLojaConsertoItemMotivo, so the total matches the rows that paging walks through
        /// for the same criteria string.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaConsertoItemMotivoQueryCustomAuthorization]
        [LojaConsertoItemMotivoQueryCustomAuthorizationAuto]
        public int GetLojaConsertoItemMotivoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string filter = string.Empty;
			List<ObjectParameter> args = new List<ObjectParameter>();
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaConsertoItemMotivo), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, args, "", "it", 0);
			if(filter.IsNullOrEmpty()) { filter = "true"; }
			
			return this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO
			    .Where(filter, args.ToArray())
				.Select(entity => 1)
				.Count();
        }

        /// <summary>
        /// Marks a LojaConserto for update in the object context after the shared authorization
        /// step.
        /// </summary>
        [LojaConsertoUpdateCustomAuthorization]
        [LojaConsertoUpdateCustomAuthorizationAuto]
        [Update]
		public void UpdateLojaConserto(LojaConserto entity)
        {
            if(!this.IsSecure)
            {
                // An exact name match means the host is running this update directly. Any other
                // caller reaches the else branch and must pass the auto attribute first.
                if(this.AuthorizationContext != null &&
                   this.ServiceContext != null &&
                   this.ServiceContext.Operation != null &&
                   this.ServiceContext.Operation.Name == "UpdateLojaConserto")
                {
                }
                else
                {
                    LojaConsertoUpdateCustomAuthorizationAutoAttribute autoAttribute = new LojaConsertoUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAttribute.Authorize(this);
                    if(autoResult != AuthorizationResult.Allowed) { throw new DomainException(autoResult.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            
            // ChangeOperation.Update tells ApplyChanges which change to record. The last argument
            // is null because a LojaConserto is passed here with no parent.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}
        
        /// <summary>
        /// Same authorization pattern as the update, but the exact name checked is
        /// InsertLojaConserto.
        /// </summary>
        [LojaConsertoInsertCustomAuthorization]
        [LojaConsertoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLojaConserto(LojaConserto entity)
        {
            if(!this.IsSecure)
            {
                if(this.AuthorizationContext != null &&
                   this.ServiceContext != null &&
                   this.ServiceContext.Operation != null &&
                   this.ServiceContext.Operation.Name == "InsertLojaConserto")
                {
                }
                else
                {
                    LojaConsertoInsertCustomAuthorizationAutoAttribute autoAttribute = new LojaConsertoInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAttribute.Authorize(this);
                    if(autoResult != AuthorizationResult.Allowed) { throw new DomainException(autoResult.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            
            // Records the entity as an insert in the object context. It is written only when the
            // context saves its changes.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}
        
        /// <summary>
        /// Delete counterpart of the LojaConserto writes. It is the parent whose pending deletion
        /// the item methods below check for.
        /// </summary>
        [LojaConsertoDeleteCustomAuthorization]
        [LojaConsertoDeleteCustomAuthorizationAuto]
        [Delete]
		public void DeleteLojaConserto(LojaConserto entity)
        {
            if(!this.IsSecure)
            {
                if(this.AuthorizationContext != null &&
                   this.ServiceContext != null &&
                   this.ServiceContext.Operation != null &&
                   this.ServiceContext.Operation.Name == "DeleteLojaConserto")
                {
                }
                else
                {
                    LojaConsertoDeleteCustomAuthorizationAutoAttribute autoAttribute = new LojaConsertoDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAttribute.Authorize(this);
                    if(autoResult != AuthorizationResult.Allowed) { throw new DomainException(autoResult.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            
            // Records the deletion. Nothing here removes the LojaConsertoItem children; the item
            // methods only leave their own changes out when this parent is being deleted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}
        
        /// <summary>
        /// Updates a LojaConsertoItem and passes its LojaConserto parent to ApplyChanges as the
        /// last argument.
        /// </summary>
        [LojaConsertoItemUpdateCustomAuthorization]
        [LojaConsertoItemUpdateCustomAuthorizationAuto]
        [Update]
		public void UpdateLojaConsertoItem(LojaConsertoItem entity)
        {
            if(!this.IsSecure)
            {
                if(this.AuthorizationContext != null &&
                   this.ServiceContext != null &&
                   this.ServiceContext.Operation != null &&
                   this.ServiceContext.Operation.Name == "UpdateLojaConsertoItem")
                {
                }
                else
                {
                    LojaConsertoItemUpdateCustomAuthorizationAutoAttribute autoAttribute = new LojaConsertoItemUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAttribute.Authorize(this);
                    if(autoResult != AuthorizationResult.Allowed) { throw new DomainException(autoResult.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            
            // The change is applied when there is no parent, when there is no change set, or when
            // the parent's operation in the change set is anything but Delete. For example, if one
            // change set deletes a LojaConserto and updates one of its items, the item update is
            // not applied.
            if(entity.LojaConserto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaConserto) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaConserto);
            }
		}
        
        /// <summary>
        /// Inserts a LojaConsertoItem under the same authorization pattern, keyed on the exact name
        /// InsertLojaConsertoItem.
        /// </summary>
        [LojaConsertoItemInsertCustomAuthorization]
        [LojaConsertoItemInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLojaConsertoItem(LojaConsertoItem entity)
        {
            if(!this.IsSecure)
            {
                if(this.AuthorizationContext != null &&
                   this.ServiceContext != null &&
                   this.ServiceContext.Operation != null &&
                   this.ServiceContext.Operation.Name == "InsertLojaConsertoItem")
                {
                }
                else
                {
                    LojaConsertoItemInsertCustomAuthorizationAutoAttribute autoAttribute = new LojaConsertoItemInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAttribute.Authorize(this);
                    if(autoResult != AuthorizationResult.Allowed) { throw new DomainException(autoResult.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            
            // An item inserted under a parent that the same change set deletes is dropped here. A
            // null parent still lets the insert through.
            if(entity.LojaConserto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaConserto) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaConserto);
            }
		}
        
        /// <summary>
        /// Deletes a LojaConsertoItem unless its parent is itself being deleted in the current
        /// change set.
        /// </summary>
        [LojaConsertoItemDeleteCustomAuthorization]
        [LojaConsertoItemDeleteCustomAuthorizationAuto]
        [Delete]
		public void DeleteLojaConsertoItem(LojaConsertoItem entity)
        {
            if(!this.IsSecure)
            {
                if(this.AuthorizationContext != null &&
                   this.ServiceContext != null &&
                   this.ServiceContext.Operation != null &&
                   this.ServiceContext.Operation.Name == "DeleteLojaConsertoItem")
                {
                }
                else
                {
                    LojaConsertoItemDeleteCustomAuthorizationAutoAttribute autoAttribute = new LojaConsertoItemDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAttribute.Authorize(this);
                    if(autoResult != AuthorizationResult.Allowed) { throw new DomainException(autoResult.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            
            // When the parent LojaConserto is marked Delete, this call does nothing, and the
            // item's removal is not recorded by this method.
            if(entity.LojaConserto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaConserto) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaConserto);
            }
		}

        /// <summary>
        /// Same parent rule one level down: the parent checked is the LojaConsertoItem, not the
        /// LojaConserto.
        /// </summary>
        [LojaConsertoItemMotivoUpdateCustomAuthorization]
        [LojaConsertoItemMotivoUpdateCustomAuthorizationAuto]
        [Update]
		public void UpdateLojaConsertoItemMotivo(LojaConsertoItemMotivo entity)
        {
            if(!this.IsSecure)
            {
                if(this.AuthorizationContext != null &&
                   this.ServiceContext != null &&
                   this.ServiceContext.Operation != null &&
                   this.ServiceContext.Operation.Name == "UpdateLojaConsertoItemMotivo")
                {
                }
                else
                {
                    LojaConsertoItemMotivoUpdateCustomAuthorizationAutoAttribute autoAttribute = new LojaConsertoItemMotivoUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAttribute.Authorize(this);
                    if(autoResult != AuthorizationResult.Allowed) { throw new DomainException(autoResult.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            
            // Only the direct parent item's operation is checked. A motivo whose item is unchanged
            // is still updated even if that item's LojaConserto is being deleted.
            if(entity.LojaConsertoItem.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaConsertoItem) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaConsertoItem);
            }
		}
        
        /// <summary>
        /// Inserts a LojaConsertoItemMotivo, passing its LojaConsertoItem as the parent to
        /// ApplyChanges.
        /// </summary>
        [LojaConsertoItemMotivoInsertCustomAuthorization]
        [LojaConsertoItemMotivoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLojaConsertoItemMotivo(LojaConsertoItemMotivo entity)
        {
            if(!this.IsSecure)
            {
                if(this.AuthorizationContext != null &&
                   this.ServiceContext != null &&
                   this.ServiceContext.Operation != null &&
                   this.ServiceContext.Operation.Name == "InsertLojaConsertoItemMotivo")
                {
                }
                else
                {
                    LojaConsertoItemMotivoInsertCustomAuthorizationAutoAttribute autoAttribute = new LojaConsertoItemMotivoInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAttribute.Authorize(this);
                    if(autoResult != AuthorizationResult.Allowed) { throw new DomainException(autoResult.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            
            // The insert is dropped when the parent item is marked Delete in the same change set,
            // and applied when there is no parent or no change set.
            if(entity.LojaConsertoItem.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaConsertoItem) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaConsertoItem);
            }
		}
        
        /// <summary>
        /// Deletes a LojaConsertoItemMotivo under the same authorization pattern, keyed on the
        /// exact name DeleteLojaConsertoItemMotivo.
        /// </summary>
        [LojaConsertoItemMotivoDeleteCustomAuthorization]
        [LojaConsertoItemMotivoDeleteCustomAuthorizationAuto]
        [Delete]
		public void DeleteLojaConsertoItemMotivo(LojaConsertoItemMotivo entity)
        {
            if(!this.IsSecure)
            {
                if(this.AuthorizationContext != null &&
                   this.ServiceContext != null &&
                   this.ServiceContext.Operation != null &&
                   this.ServiceContext.Operation.Name == "DeleteLojaConsertoItemMotivo")
                {
                }
                else
                {
                    LojaConsertoItemMotivoDeleteCustomAuthorizationAutoAttribute autoAttribute = new LojaConsertoItemMotivoDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult autoResult = autoAttribute.Authorize(this);
                    if(autoResult != AuthorizationResult.Allowed) { throw new DomainException(autoResult.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            
            // If the parent LojaConsertoItem is being deleted in this change set, the motivo
            // deletion is not recorded here.
            if(entity.LojaConsertoItem.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaConsertoItem) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaConsertoItem);
            }
		}
    }

    /// <summary>
    /// Authorization attribute on UpdateLojaConserto whose IsAuthorized returns Allowed whatever
    /// the principal or context holds, so every request passes it.
    /// </summary>
    public class LojaConsertoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same as the update attribute, applied to InsertLojaConserto. Any principal, including an
    /// unauthenticated one, gets Allowed.
    /// </summary>
    public class LojaConsertoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
