/*
 * Provides a row count over W_ETL_UNICO_VITRINE_PEDIDO_ITEM and the insert, update and delete
 * operations for orders, order items and their WEtl counterparts. The count turns a serialized
 * search list into an Entity SQL predicate with parameters and counts the matching rows. Each
 * change method first repeats its Auto authorization check unless the call is the framework's own
 * dispatch of that same operation. When the check passes it sets IsSecure, after which later calls
 * on the same service instance skip the check. It then hands the entity to ApplyChanges with its
 * operation kind. Item methods pass their parent entity and are skipped when that parent is being
 * deleted in the same change set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using POS9502 = Beltaro.POS9502.EDM.POS9502;


namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Counts rows of W_ETL_UNICO_VITRINE_PEDIDO_ITEM that match the serialized filters; both
        /// item query attributes guard it.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [WEtlUnicoVitrinePedidoItemQueryCustomAuthorization]
        [WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAuto]
        public int GetWEtlUnicoVitrinePedidoItemCounting(string serializedEntitySearch)
        {
            // A null or empty search string gives an empty filter list, so the count then covers
            // every row.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty()
                                                      ? new List<EntitySearch>()
                                                      : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The filters pass through ReplaceFieldToFilterDataKey for the
            // WEtlUnicoVitrinePedidoItem type before the predicate is built from them.
            listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(WEtlUnicoVitrinePedidoItem), true);

            // The predicate string is returned through ref, and its ObjectParameters are added to
            // the list that is later passed to Where.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch, ref whereExpression, parameters);
            // ObjectQuery.Where rejects an empty predicate, so when there are no filters the
            // literal Entity SQL true is used, which matches every row.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            // Every parameter name referenced in whereExpression must be present in this array, or
            // the query fails when it executes.
            ObjectQuery<W_ETL_UNICO_VITRINE_PEDIDO_ITEM> consulta = ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO_ITEM.Where(whereExpression, parameters.ToArray());

            // Builds the expression tree entity => 1. Select and Count therefore stay on the
            // IQueryable, and the count runs as a database query instead of loading entities.
            var entity = Expression.Parameter(typeof(W_ETL_UNICO_VITRINE_PEDIDO_ITEM), "entity");
            return consulta.Select(Expression.Lambda<Func<W_ETL_UNICO_VITRINE_PEDIDO_ITEM, int>>(Expression.Constant(1), entity)).Count();            
        }

        /// <summary>
        /// Atualiza um objeto de ETL_UNICO_VITRINE_PEDIDO no banco de dados.
        /// </summary>
        [Update()]
        [UnicoVitrinePedidoUpdateCustomAuthorization()]
        [UnicoVitrinePedidoUpdateCustomAuthorizationAuto()]
        public void UpdateUnicoVitrinePedido(UnicoVitrinePedido entity)
        {
            // The check runs here only when no earlier check has passed on this instance and the
            // call is not the framework's dispatch of UpdateUnicoVitrinePedido, which already runs
            // the attributes. Examples are a server-side call with no AuthorizationContext, or one
            // made while another operation is being processed.
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 ServiceContext == null ||
                 ServiceContext.Operation == null ||
                 ServiceContext.Operation.Name != "UpdateUnicoVitrinePedido"))
            {
                // Passing this, with no context, makes the check use this service's Headers.
                var ret = new UnicoVitrinePedidoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                {
                    // A refusal stops the method before any change is applied; the caller receives
                    // a DomainException carrying the result's error message.
                    throw new DomainException(ret.ErrorMessage);
                }
                // Once set, every later change method on this service instance skips its own
                // check, whatever entity or operation it targets.
                IsSecure = true;
            }

            // An order has no parent entity, so null is passed where item methods pass their
            // order.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere um objeto de ETL_UNICO_VITRINE_PEDIDO no banco de dados.
        /// </summary>
        [Insert()]
        [UnicoVitrinePedidoInsertCustomAuthorization()]
        [UnicoVitrinePedidoInsertCustomAuthorizationAuto()]
        public void InsertUnicoVitrinePedido(UnicoVitrinePedido entity)
        {
            // Follows the same rule as the update, but compares against the name
            // InsertUnicoVitrinePedido and uses the insert Auto attribute.
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 ServiceContext == null ||
                 ServiceContext.Operation == null ||
                 ServiceContext.Operation.Name != "InsertUnicoVitrinePedido"))
            {
                var ret = new UnicoVitrinePedidoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                {
                    throw new DomainException(ret.ErrorMessage);
                }
                IsSecure = true;
            }

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Exclui um objeto de ETL_UNICO_VITRINE_PEDIDO no banco de dados.
        /// </summary>
        [Delete()]
        [UnicoVitrinePedidoDeleteCustomAuthorizationAuto()]
        [UnicoVitrinePedidoDeleteCustomAuthorization()]
        public void DeleteUnicoVitrinePedido(UnicoVitrinePedido entity)
        {
            // Follows the same rule, compared against DeleteUnicoVitrinePedido, with the delete
            // Auto attribute.
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 ServiceContext == null ||
                 ServiceContext.Operation == null ||
                 ServiceContext.Operation.Name != "DeleteUnicoVitrinePedido"))
            {
                var ret = new UnicoVitrinePedidoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                {
                    throw new DomainException(ret.ErrorMessage);
                }
                IsSecure = true;
            }

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Atualiza um objeto de ETL_UNICO_VITRINE_PEDIDO_ITEM no banco de dados.
        /// </summary>
        [Update()]
        [UnicoVitrinePedidoItemUpdateCustomAuthorization()]
        [UnicoVitrinePedidoItemUpdateCustomAuthorizationAuto()]
        public void UpdateUnicoVitrinePedidoItem(UnicoVitrinePedidoItem entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 ServiceContext == null ||
                 ServiceContext.Operation == null ||
                 ServiceContext.Operation.Name != "UpdateUnicoVitrinePedidoItem"))
            {
                // This item Auto attribute also receives this service, so its check can use the
                // service's Headers.
                var ret = new UnicoVitrinePedidoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                {
                    throw new DomainException(ret.ErrorMessage);
                }
                IsSecure = true;
            }

            // The item is skipped when its parent order is marked for deletion in the current
            // ChangeSet. An item with no parent, or a call made with no ChangeSet, is always
            // applied.
            if (entity.UnicoVitrinePedido.IsNull() ||
                ChangeSet == null ||
                ChangeSet.GetChangeOperation(entity.UnicoVitrinePedido) != ChangeOperation.Delete)
            {
                // The parent order is passed so the item is applied in relation to it.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.UnicoVitrinePedido);
            }
        }

        /// <summary>
        /// Insere um objeto de ETL_UNICO_VITRINE_PEDIDO_ITEM no banco de dados.
        /// </summary>
        [Insert()]
        [UnicoVitrinePedidoItemInsertCustomAuthorizationAuto()]
        [UnicoVitrinePedidoItemInsertCustomAuthorization()]
        public void InsertUnicoVitrinePedidoItem(UnicoVitrinePedidoItem entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 ServiceContext == null ||
                 ServiceContext.Operation == null ||
                 ServiceContext.Operation.Name != "InsertUnicoVitrinePedidoItem"))
            {
                var ret = new UnicoVitrinePedidoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                {
                    throw new DomainException(ret.ErrorMessage);
                }
                IsSecure = true;
            }

            // An item whose order is being deleted in the same ChangeSet is not inserted.
            // Otherwise the item is inserted with its order as parent.
            if (entity.UnicoVitrinePedido.IsNull() ||
                ChangeSet == null ||
                ChangeSet.GetChangeOperation(entity.UnicoVitrinePedido) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.UnicoVitrinePedido);
            }
        }

        /// <summary>
        /// Exclui um objeto de ETL_UNICO_VITRINE_PEDIDO_ITEM no banco de dados.
        /// </summary>
        [Delete()]
        [UnicoVitrinePedidoItemDeleteCustomAuthorizationAuto()]
        [UnicoVitrinePedidoItemDeleteCustomAuthorization()]
        public void DeleteUnicoVitrinePedidoItem(UnicoVitrinePedidoItem entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 ServiceContext == null ||
                 ServiceContext.Operation == null ||
                 ServiceContext.Operation.Name != "DeleteUnicoVitrinePedidoItem"))
            {
                var ret = new UnicoVitrinePedidoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                {
                    throw new DomainException(ret.ErrorMessage);
                }
                IsSecure = true;
            }

            // The delete follows the same parent rule: when the order itself is being deleted in
            // this ChangeSet, nothing is applied for the item here.
            if (entity.UnicoVitrinePedido.IsNull() ||
                ChangeSet == null ||
                ChangeSet.GetChangeOperation(entity.UnicoVitrinePedido) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.UnicoVitrinePedido);
            }
        }

        /// <summary>
        /// Atualiza um objeto de ETL_UNICO_VITRINE_PEDIDO no banco de dados.
        /// </summary>
        [Update()]
        [WEtlUnicoVitrinePedidoUpdateCustomAuthorization()]
        [WEtlUnicoVitrinePedidoUpdateCustomAuthorizationAuto()]
        public void UpdateWEtlUnicoVitrinePedido(WEtlUnicoVitrinePedido entity)
        {
            // The WEtl order methods follow the same check-then-apply pattern, but use the WEtl
            // Auto attributes and compare against their own operation names.
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 ServiceContext == null ||
                 ServiceContext.Operation == null ||
                 ServiceContext.Operation.Name != "UpdateWEtlUnicoVitrinePedido"))
            {
                var ret = new WEtlUnicoVitrinePedidoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                {
                    throw new DomainException(ret.ErrorMessage);
                }
                IsSecure = true;
            }

            // As with plain orders, no parent entity is passed.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere um objeto de ETL_UNICO_VITRINE_PEDIDO no banco de dados.
        /// </summary>
        [Insert()]
        [WEtlUnicoVitrinePedidoInsertCustomAuthorization()]
        [WEtlUnicoVitrinePedidoInsertCustomAuthorizationAuto()]
        public void InsertWEtlUnicoVitrinePedido(WEtlUnicoVitrinePedido entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 ServiceContext == null ||
                 ServiceContext.Operation == null ||
                 ServiceContext.Operation.Name != "InsertWEtlUnicoVitrinePedido"))
            {
                var ret = new WEtlUnicoVitrinePedidoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                {
                    throw new DomainException(ret.ErrorMessage);
                }
                IsSecure = true;
            }

            // Applies the WEtl order as an insert once the check has passed or was skipped.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Exclui um objeto de ETL_UNICO_VITRINE_PEDIDO no banco de dados.
        /// </summary>
        [Delete()]
        [WEtlUnicoVitrinePedidoDeleteCustomAuthorizationAuto()]
        [WEtlUnicoVitrinePedidoDeleteCustomAuthorization()]
        public void DeleteWEtlUnicoVitrinePedido(WEtlUnicoVitrinePedido entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 ServiceContext == null ||
                 ServiceContext.Operation == null ||
                 ServiceContext.Operation.Name != "DeleteWEtlUnicoVitrinePedido"))
            {
                var ret = new WEtlUnicoVitrinePedidoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                {
                    throw new DomainException(ret.ErrorMessage);
                }
                IsSecure = true;
            }

            // Applies the WEtl order as a delete; its items are handled by their own delete
            // method.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Atualiza um objeto de ETL_UNICO_VITRINE_PEDIDO_ITEM no banco de dados.
        /// </summary>
        [Update()]
        [WEtlUnicoVitrinePedidoItemUpdateCustomAuthorizationAuto()]
        [WEtlUnicoVitrinePedidoItemUpdateCustomAuthorization()]
        public void UpdateWEtlUnicoVitrinePedidoItem(WEtlUnicoVitrinePedidoItem entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 ServiceContext == null ||
                 ServiceContext.Operation == null ||
                 ServiceContext.Operation.Name != "UpdateWEtlUnicoVitrinePedidoItem"))
            {
                var ret = new WEtlUnicoVitrinePedidoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                {
                    throw new DomainException(ret.ErrorMessage);
                }
                IsSecure = true;
            }

            // The parent here is WEtlUnicoVitrinePedido, so an item is skipped only when that WEtl
            // order has ChangeOperation.Delete in the current ChangeSet.
            if (entity.WEtlUnicoVitrinePedido.IsNull() ||
                ChangeSet == null ||
                ChangeSet.GetChangeOperation(entity.WEtlUnicoVitrinePedido) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.WEtlUnicoVitrinePedido);
            }
        }

        /// <summary>
        /// Insere um objeto de ETL_UNICO_VITRINE_PEDIDO_ITEM no banco de dados.
        /// </summary>
        [Insert()]
        [WEtlUnicoVitrinePedidoItemInsertCustomAuthorization()]
        [WEtlUnicoVitrinePedidoItemInsertCustomAuthorizationAuto()]
        public void InsertWEtlUnicoVitrinePedidoItem(WEtlUnicoVitrinePedidoItem entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 ServiceContext == null ||
                 ServiceContext.Operation == null ||
                 ServiceContext.Operation.Name != "InsertWEtlUnicoVitrinePedidoItem"))
            {
                var ret = new WEtlUnicoVitrinePedidoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                {
                    throw new DomainException(ret.ErrorMessage);
                }
                IsSecure = true;
            }

            // A WEtl item with no parent, or one inserted outside a change set, is always
            // inserted.
            if (entity.WEtlUnicoVitrinePedido.IsNull() ||
                ChangeSet == null ||
                ChangeSet.GetChangeOperation(entity.WEtlUnicoVitrinePedido) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.WEtlUnicoVitrinePedido);
            }
        }

        /// <summary>
        /// Exclui um objeto de ETL_UNICO_VITRINE_PEDIDO_ITEM no banco de dados.
        /// </summary>
        [Delete()]
        [WEtlUnicoVitrinePedidoItemDeleteCustomAuthorization()]
        [WEtlUnicoVitrinePedidoItemDeleteCustomAuthorizationAuto()]
        public void DeleteWEtlUnicoVitrinePedidoItem(WEtlUnicoVitrinePedidoItem entity)
        {
            if (!IsSecure &&
                (AuthorizationContext == null ||
                 ServiceContext == null ||
                 ServiceContext.Operation == null ||
                 ServiceContext.Operation.Name != "DeleteWEtlUnicoVitrinePedidoItem"))
            {
                var ret = new WEtlUnicoVitrinePedidoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (ret != AuthorizationResult.Allowed)
                {
                    throw new DomainException(ret.ErrorMessage);
                }
                IsSecure = true;
            }

            // When the parent WEtl order is being deleted in the same ChangeSet, no delete is
            // applied for this item.
            if (entity.WEtlUnicoVitrinePedido.IsNull() ||
                ChangeSet == null ||
                ChangeSet.GetChangeOperation(entity.WEtlUnicoVitrinePedido) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.WEtlUnicoVitrinePedido);
            }
        }

    }
}
