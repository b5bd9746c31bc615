/*
 * Adds counting queries and insert, update and delete handlers to the LjEtlEntradas2DomainService
 * partial class, covering the fiscal entry header, item and tax entities in both their view and
 * table forms. The two counting methods turn a serialized list of EntitySearch filters into an
 * Entity SQL predicate with ObjectParameters, run it against an ObjectContext entity set and
 * return the row count. Each change handler first runs an internal-use authorization block that
 * can set the shared IsSecure flag. It then hands the entity and its ChangeOperation to
 * ApplyChanges on the ObjectContext. Item and tax handlers also pass their parent header, and they
 * skip that call when the header is marked for deletion in the same ChangeSet. Two private static
 * predicates test an EntitySearch entity name and an EntitySearchExpression field value.
 */
namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;

    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {

        /// <summary>
        /// Returns how many LJ_ENT_FISCAL_ITEM rows match the filters in serializedEntitySearch.
        /// With no filters it counts every row. HasSideEffects=true makes RIA Services send the
        /// call as a POST rather than a cacheable GET. Filters are resolved against the
        /// LjEntFiscalItem type, while the query itself runs on the LJ_ENT_FISCAL_ITEM entity set.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        [LjEntFiscalItemQueryCustomAuthorization]
        [LjEntFiscalItemQueryCustomAuthorizationAuto]
        public int GetLjEntFiscalItemCounting(string serializedEntitySearch)
        {
            // A null or empty string yields an empty filter list instead of reaching the
            // deserializer. Any other text is deserialized into List<EntitySearch>.
            List<EntitySearch> listFieldDescription = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string queryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> listObjectParameter = new List<System.Data.Objects.ObjectParameter>();
            // Field references are rewritten against LjEntFiscalItem before the expression is
            // built. This rewritten list, not listFieldDescription, is what feeds the query.
            List<EntitySearch> listEntityOrderFilter = EntitySearch.ReplaceFieldToFilterDataKey(listFieldDescription, typeof(LjEntFiscalItem), true);
            // Appends the predicate text to queryExpression by reference and adds the matching
            // values to listObjectParameter. It uses "it", the alias Entity SQL builder methods on
            // ObjectQuery give the current row.
            listEntityOrderFilter.GetEntityQueryExpression(ref queryExpression, listObjectParameter, "", "it", 0);
            // If no filter produced any text, for example when the input string was empty,
            // queryExpression is still empty at this point and needs a default.
            if (queryExpression.IsNullOrEmpty())
            {
                // The Entity SQL literal true keeps Where valid and makes the count cover the
                // whole set.
                queryExpression = "true";
            }
            // ObjectQuery.Where takes the Entity SQL text together with the collected parameters.
            // The names referenced in queryExpression have to match those in listObjectParameter,
            // which is why both come from the single GetEntityQueryExpression call.
            var query = this.ObjectContext.LJ_ENT_FISCAL_ITEM.Where(queryExpression, listObjectParameter.ToArray());
            // Builds the parameter for a hand-made lambda entity => 1 that is used in the
            // projection below.
            System.Linq.Expressions.ParameterExpression pdpvParametro = System.Linq.Expressions.Expression.Parameter(typeof(LJ_ENT_FISCAL_ITEM), "entity");
            // Projects each row to the constant 1 and counts that projection, so Count runs as a
            // database query over a scalar instead of the entity's columns.
            return query.Select(System.Linq.Expressions.Expression.Lambda<System.Func<LJ_ENT_FISCAL_ITEM, int>>(System.Linq.Expressions.Expression.Constant(1), pdpvParametro)).Count();
        }

        /// <summary>
        /// Does the same steps as GetLjEntFiscalItemCounting, but on LJ_ENT_FISCAL_IMPOSTO with
        /// filters resolved against LjEntFiscalImposto. The two methods share no state, so editing
        /// one leaves the other unchanged.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        [LjEntFiscalImpostoQueryCustomAuthorization]
        [LjEntFiscalImpostoQueryCustomAuthorizationAuto]
        public int GetLjEntFiscalImpostoCounting(string serializedEntitySearch)
        {
            // Empty or null input means no filters, so the count becomes the total number of tax
            // rows.
            List<EntitySearch> listFieldDescription = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string queryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> listObjectParameter = new List<System.Data.Objects.ObjectParameter>();
            // Passing LjEntFiscalImposto here makes the field mapping follow that type's members,
            // which pairs with the tax entity set queried below.
            List<EntitySearch> listEntityOrderFilter = EntitySearch.ReplaceFieldToFilterDataKey(listFieldDescription, typeof(LjEntFiscalImposto), true);
            listEntityOrderFilter.GetEntityQueryExpression(ref queryExpression, listObjectParameter, "", "it", 0);
            // An empty predicate at this point means no usable filter came through.
            if (queryExpression.IsNullOrEmpty())
            {
                queryExpression = "true";
            }
            // Predicate and parameters both apply to the tax set. With the default "true", the
            // result is the total row count of LJ_ENT_FISCAL_IMPOSTO.
            var query = this.ObjectContext.LJ_ENT_FISCAL_IMPOSTO.Where(queryExpression, listObjectParameter.ToArray());
            System.Linq.Expressions.ParameterExpression pdpvParametro = System.Linq.Expressions.Expression.Parameter(typeof(LJ_ENT_FISCAL_IMPOSTO), "entity");
            // The lambda's parameter type must equal the query's element type
            // LJ_ENT_FISCAL_IMPOSTO. Otherwise Expression.Lambda throws before any query is sent.
            return query.Select(System.Linq.Expressions.Expression.Lambda<System.Func<LJ_ENT_FISCAL_IMPOSTO, int>>(System.Linq.Expressions.Expression.Constant(1), pdpvParametro)).Count();
        }

        /// <summary>
        /// Applies an update of a VwLjEntFiscal header to the ObjectContext, passing no parent,
        /// once the internal-use authorization check has passed.
        /// </summary>
        [Update()]
        [VwLjEntFiscalUpdateCustomAuthorization()]
        [VwLjEntFiscalUpdateCustomAuthorizationAuto()]
        public void UpdateVwLjEntFiscal(VwLjEntFiscal entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                // When an authorization context exists and the current operation is this very
                // method, the block does nothing and leaves IsSecure as it was. In every other
                // case, including a null ServiceContext or Operation, the manual check below runs.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "UpdateVwLjEntFiscal")
                {}
                else 
                {
                    // Creates a new instance of the Auto attribute and asks it to authorize
                    // against this service. Any result other than Allowed stops the update before
                    // ApplyChanges is reached.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VwLjEntFiscalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The DomainException carries the message from the failed authorization
                        // result.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // IsSecure stays true on this service instance, so every later handler called
                    // on it skips the whole block, both the operation-name test and the manual
                    // check.
                    this.IsSecure = true;
                }
            }
            // Marks the entity as an update and passes null as the parent argument, because a
            // header is applied on its own.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts a VwLjEntFiscal header through ApplyChanges with ChangeOperation.Insert, guarded
        /// by the same internal-use block.
        /// </summary>
        [Insert()]
        [VwLjEntFiscalInsertCustomAuthorization()]
        [VwLjEntFiscalInsertCustomAuthorizationAuto()]
        public void InsertVwLjEntFiscal(VwLjEntFiscal entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                // The literal compared with Operation.Name is this method's own name. Renaming the
                // method without changing the literal would send every call through the manual
                // check.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "InsertVwLjEntFiscal")
                {}
                else 
                {
                    // Uses the Insert variant of the Auto attribute, so the rule applied differs
                    // from the one in the update and delete handlers.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VwLjEntFiscalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Once set, this flag also lets any later update or delete on the same
                    // instance skip its own check.
                    this.IsSecure = true;
                }
            }
            // Inserts the header with no parent. Items and tax rows that point to it supply it as
            // their parent in their own handlers.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes a VwLjEntFiscal header after the internal-use authorization block.
        /// </summary>
        [Delete()]
        [VwLjEntFiscalDeleteCustomAuthorization()]
        [VwLjEntFiscalDeleteCustomAuthorizationAuto()]
        public void DeleteVwLjEntFiscal(VwLjEntFiscal entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                // For example, if Operation.Name is "UpdateVwLjEntFiscal" while this method runs,
                // the test fails and the manual delete authorization runs.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "DeleteVwLjEntFiscal")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VwLjEntFiscalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Deletes with no parent. The view item and tax handlers look up this header's
            // operation in the ChangeSet before applying their own changes.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Updates a VwLjEntFiscalItem and passes its VwLjEntFiscal header to ApplyChanges as the
        /// parent.
        /// </summary>
        [Update()]
        [VwLjEntFiscalItemUpdateCustomAuthorization()]
        [VwLjEntFiscalItemUpdateCustomAuthorizationAuto()]
        public void UpdateVwLjEntFiscalItem(VwLjEntFiscalItem entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "UpdateVwLjEntFiscalItem")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VwLjEntFiscalItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The update is applied when the item has no header, when ChangeSet is null, or when
            // the header's operation in the ChangeSet is anything but Delete. An item whose header
            // is being deleted in the same submit returns here without applying anything.
            if (entity.VwLjEntFiscal.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.VwLjEntFiscal) != ChangeOperation.Delete))
            {
                // Passing the header as the last argument lets ApplyChanges receive the item
                // together with its owner.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.VwLjEntFiscal);
            }
        }

        /// <summary>
        /// Inserts a VwLjEntFiscalItem under its VwLjEntFiscal header, subject to the same
        /// authorization and parent-delete rules as the update.
        /// </summary>
        [Insert()]
        [VwLjEntFiscalItemInsertCustomAuthorization()]
        [VwLjEntFiscalItemInsertCustomAuthorizationAuto()]
        public void InsertVwLjEntFiscalItem(VwLjEntFiscalItem entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "InsertVwLjEntFiscalItem")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VwLjEntFiscalItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Example: a submit that inserts an item under a header marked Delete skips the
            // insert. The same item under a header marked Update or Insert is applied.
            if (entity.VwLjEntFiscal.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.VwLjEntFiscal) != ChangeOperation.Delete))
            {
                // The parent goes along with the insert so the new item is applied together with
                // its header.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.VwLjEntFiscal);
            }
        }
        
        /// <summary>
        /// Deletes a VwLjEntFiscalItem, using its header as the parent.
        /// </summary>
        [Delete()]
        [VwLjEntFiscalItemDeleteCustomAuthorization()]
        [VwLjEntFiscalItemDeleteCustomAuthorizationAuto()]
        public void DeleteVwLjEntFiscalItem(VwLjEntFiscalItem entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "DeleteVwLjEntFiscalItem")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VwLjEntFiscalItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // When the header is also being deleted, this method applies no delete of its own for
            // the item.
            if (entity.VwLjEntFiscal.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.VwLjEntFiscal) != ChangeOperation.Delete))
            {
                // Reached only when the header is absent or not being deleted, so the item's
                // delete is applied alone, with its header passed along.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.VwLjEntFiscal);
            }
        }

        /// <summary>
        /// Tax rows of the view follow the same parent rule as view items: they are tied to
        /// VwLjEntFiscal and checked against that header's change.
        /// </summary>
        [Update()]
        [VwLjEntFiscalImpostoUpdateCustomAuthorization()]
        [VwLjEntFiscalImpostoUpdateCustomAuthorizationAuto()]
        public void UpdateVwLjEntFiscalImposto(VwLjEntFiscalImposto entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "UpdateVwLjEntFiscalImposto")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VwLjEntFiscalImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The order of the tests matters. The null checks on the header and ChangeSet come
            // first, so GetChangeOperation is called only when both exist.
            if (entity.VwLjEntFiscal.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.VwLjEntFiscal) != ChangeOperation.Delete))
            {
                // Applies the tax update with VwLjEntFiscal as the parent.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.VwLjEntFiscal);
            }
        }

        /// <summary>
        /// Inserts a VwLjEntFiscalImposto under its view header, after authorization.
        /// </summary>
        [Insert()]
        [VwLjEntFiscalImpostoInsertCustomAuthorization()]
        [VwLjEntFiscalImpostoInsertCustomAuthorizationAuto()]
        public void InsertVwLjEntFiscalImposto(VwLjEntFiscalImposto entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "InsertVwLjEntFiscalImposto")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VwLjEntFiscalImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A tax row with no header at all is still inserted, because the null test alone
            // satisfies the condition.
            if (entity.VwLjEntFiscal.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.VwLjEntFiscal) != ChangeOperation.Delete))
            {
                // Passes ChangeOperation.Insert with the header, the same way the item insert
                // does.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.VwLjEntFiscal);
            }
        }

        /// <summary>
        /// Deletes a VwLjEntFiscalImposto unless its header is being deleted in the same ChangeSet.
        /// </summary>
        [Delete()]
        [VwLjEntFiscalImpostoDeleteCustomAuthorization()]
        [VwLjEntFiscalImpostoDeleteCustomAuthorizationAuto()]
        public void DeleteVwLjEntFiscalImposto(VwLjEntFiscalImposto entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "DeleteVwLjEntFiscalImposto")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VwLjEntFiscalImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A header marked Delete makes this method a no-op for the tax row. Any other header
            // operation, or no header, lets the delete through.
            if (entity.VwLjEntFiscal.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.VwLjEntFiscal) != ChangeOperation.Delete))
            {
                // Applies the tax delete with the header as the parent.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.VwLjEntFiscal);
            }
        }
        
        /// <summary>
        /// Table-side counterpart of UpdateVwLjEntFiscal: the same authorization block using the
        /// LjEntFiscal attributes, then an update with no parent.
        /// </summary>
        [Update()]
        [LjEntFiscalUpdateCustomAuthorization()]
        [LjEntFiscalUpdateCustomAuthorizationAuto()]
        public void UpdateLjEntFiscal(LjEntFiscal entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                // Only a call whose current operation is named "UpdateLjEntFiscal" skips the
                // manual authorization.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "UpdateLjEntFiscal")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjEntFiscalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The header update passes null as the parent, like the view header.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts an LjEntFiscal header after the internal-use authorization block.
        /// </summary>
        [Insert()]
        [LjEntFiscalInsertCustomAuthorization()]
        [LjEntFiscalInsertCustomAuthorizationAuto()]
        public void InsertLjEntFiscal(LjEntFiscal entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                // Any other operation name, or a missing context, leads to the Insert Auto
                // attribute's check.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "InsertLjEntFiscal")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjEntFiscalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The header is inserted on its own. Its items and taxes name it as their parent in
            // their handlers.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes an LjEntFiscal header after authorization.
        /// </summary>
        [Delete()]
        [LjEntFiscalDeleteCustomAuthorization()]
        [LjEntFiscalDeleteCustomAuthorizationAuto()]
        public void DeleteLjEntFiscal(LjEntFiscal entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "DeleteLjEntFiscal")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjEntFiscalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The delete is refused before ApplyChanges when the Delete Auto attribute
                        // does not return Allowed.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The LjEntFiscalItem and LjEntFiscalImposto handlers read this header's Delete from
            // the ChangeSet and then skip their own changes.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Updates an LjEntFiscalItem, with LjEntFiscal, not the view header, as the parent.
        /// </summary>
        [Update()]
        [LjEntFiscalItemUpdateCustomAuthorization()]
        [LjEntFiscalItemUpdateCustomAuthorizationAuto()]
        public void UpdateLjEntFiscalItem(LjEntFiscalItem entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "UpdateLjEntFiscalItem")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjEntFiscalItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The parent tested here is entity.LjEntFiscal. A delete of a VwLjEntFiscal header
            // does not affect this test.
            if (entity.LjEntFiscal.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.LjEntFiscal) != ChangeOperation.Delete))
            {
                // Passes the table header as the parent for the update.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LjEntFiscal);
            }
        }
        
        /// <summary>
        /// Inserts an LjEntFiscalItem under its LjEntFiscal header.
        /// </summary>
        [Insert()]
        [LjEntFiscalItemInsertCustomAuthorization()]
        [LjEntFiscalItemInsertCustomAuthorizationAuto()]
        public void InsertLjEntFiscalItem(LjEntFiscalItem entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "InsertLjEntFiscalItem")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjEntFiscalItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The insert is skipped only when the header exists, a ChangeSet exists, and the
            // ChangeSet marks the header Delete.
            if (entity.LjEntFiscal.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.LjEntFiscal) != ChangeOperation.Delete))
            {
                // Applies the insert together with the header.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LjEntFiscal);
            }
        }
        
        /// <summary>
        /// Deletes an LjEntFiscalItem unless its header is being deleted in the same submit.
        /// </summary>
        [Delete()]
        [LjEntFiscalItemDeleteCustomAuthorization()]
        [LjEntFiscalItemDeleteCustomAuthorizationAuto()]
        public void DeleteLjEntFiscalItem(LjEntFiscalItem entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "DeleteLjEntFiscalItem")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjEntFiscalItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // For a submit holding Delete for both a header and its item, this test makes the item
            // handler apply nothing itself.
            if (entity.LjEntFiscal.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.LjEntFiscal) != ChangeOperation.Delete))
            {
                // Applies the item delete with its header as the parent.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LjEntFiscal);
            }
        }

        /// <summary>
        /// Updates an LjEntFiscalImposto, with the LjEntFiscal header as the parent.
        /// </summary>
        [Update()]
        [LjEntFiscalImpostoUpdateCustomAuthorization()]
        [LjEntFiscalImpostoUpdateCustomAuthorizationAuto()]
        public void UpdateLjEntFiscalImposto(LjEntFiscalImposto entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "UpdateLjEntFiscalImposto")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjEntFiscalImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Uses the same three-part condition as the other child handlers, here checked against
            // the table header.
            if (entity.LjEntFiscal.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.LjEntFiscal) != ChangeOperation.Delete))
            {
                // Applies the tax update with its parent.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LjEntFiscal);
            }
        }
        
        /// <summary>
        /// Inserts an LjEntFiscalImposto after authorization, subject to the parent-delete rule.
        /// </summary>
        [Insert()]
        [LjEntFiscalImpostoInsertCustomAuthorization()]
        [LjEntFiscalImpostoInsertCustomAuthorizationAuto()]
        public void InsertLjEntFiscalImposto(LjEntFiscalImposto entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "InsertLjEntFiscalImposto")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjEntFiscalImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null ChangeSet lets the insert through without any check of the header's
            // operation.
            if (entity.LjEntFiscal.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.LjEntFiscal) != ChangeOperation.Delete))
            {
                // Passes ChangeOperation.Insert along with the LjEntFiscal header.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LjEntFiscal);
            }
        }
        
        /// <summary>
        /// Deletes an LjEntFiscalImposto unless its LjEntFiscal header is marked Delete.
        /// </summary>
        [Delete()]
        [LjEntFiscalImpostoDeleteCustomAuthorization()]
        [LjEntFiscalImpostoDeleteCustomAuthorizationAuto()]
        public void DeleteLjEntFiscalImposto(LjEntFiscalImposto entity)
        {
            /* Bloco de segurança em caso de uso interno*/
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "DeleteLjEntFiscalImposto")
                {}
                else 
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjEntFiscalImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Shares its condition with the item delete, so tax rows and items of a deleted header
            // are treated alike.
            if (entity.LjEntFiscal.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.LjEntFiscal) != ChangeOperation.Delete))
            {
                // Applies the tax delete with its parent.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LjEntFiscal);
            }
        }

        /// <summary>
        /// Tests whether an EntitySearch entry targets VwLjEntFiscal. The comparison is exact and
        /// case-sensitive, and a null EntityName gives false. The entry itself must not be null.
        /// </summary>
        private static bool IsVwLjEntFiscalSearch(EntitySearch e)
        {
            return (e.EntityName == "VwLjEntFiscal");
        }

        /// <summary>
        /// Matches a search expression whose Name is "Field" and whose Value, as text, equals
        /// either FiltroRep or the full composite expression over VW_LJ_ENT_FISCAL columns. Once
        /// Name is "Field", Value must not be null because ToString is called on it.
        /// </summary>
        private static bool IsFiltroRepField(EntitySearchExpression e)
        {
            // The second literal is compared character for character, including its spacing, and
            // is split across two source lines only by string concatenation.
            return ((e.Name == "Field") && ((e.Value.ToString() == "FiltroRep") || (e.Value.ToString() == "\'NF_ENTRADA=\' + VW_LJ_ENT_FISCAL.NF_ENTRADA + \'{#}NOME_CLIFOR=\' + System.Data.Objects.EntityFunctions.Left(VW_LJ_ENT_FISCAL.NOME_CLIFOR + \'                " +
                    "         \',25) + \'{#}SERIE_NF_ENTRADA=\' + VW_LJ_ENT_FISCAL.SERIE_NF_ENTRADA")));
        }
    }
}
