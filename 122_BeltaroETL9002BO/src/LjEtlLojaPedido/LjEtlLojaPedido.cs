/*
 * Exposes a WCF RIA Services domain service over the POS9502 Entity Framework context for
 * LojaPedido and its child entities, plus one authorization attribute per entity and operation.
 * Two invoke operations turn a serialized EntitySearch list into an Entity SQL predicate with
 * ObjectParameters, then count the matching LOJA_PEDIDO_DEVOLUCAO or LOJA_PEDIDO_ENTREGA rows. The
 * insert, update and delete operations hand each entity to ApplyChanges on the ObjectContext
 * inherited from LinqToEntitiesDomainService. Child entities also pass their LojaPedido parent,
 * and their change is not applied when that parent is being deleted in the same ChangeSet. Each
 * attribute's IsAuthorized returns Allowed whatever the principal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Transactions;
using Beltaro.Tools;
using System.Data.Objects.SqlClient;
using System.Data.Objects;
using Beltaro.POS9502.EDM;
using SolsaDex.EDM;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients call this invoke with POST rather than
        /// GET. The serialized search string therefore travels in the request body.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaPedidoDevolucaoCounting(string serializedEntitySearch)
        {
            // A null or empty string yields an empty search list, which leaves the predicate empty
            // further down. Otherwise the string is deserialized as a List<EntitySearch>, so its
            // format must match what SerializationManager produces.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string where = "";
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters = new List<ObjectParameter>();
            // The search list is rewritten against the LojaPedidoDevolucao type rather than the
            // LOJA_PEDIDO_DEVOLUCAO entity queried below. Field names in the incoming search are
            // therefore taken in terms of that type before the predicate is built.
            List<EntitySearch> clearedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaPedidoDevolucao), true);

            // parsing entity search list to an databaseEntityQuery
            clearedEntitySearchList.GetEntityQueryExpression(ref where, parameters, "", "it", 0);

            // An empty filter list leaves where empty, so the Entity SQL predicate "true" is
            // substituted to give Where a predicate. The count then covers every row of the set.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // The string overload of Where takes an Entity SQL predicate in which the current row
            // is named "it", which is the alias passed to GetEntityQueryExpression. Values stay in
            // the ObjectParameter array instead of being spliced into the text.
            var entityQuery = ObjectContext.LOJA_PEDIDO_DEVOLUCAO.Where(where, parameters.ToArray());
            // The parameter is only needed to give the lambda below the entity's input type. Its
            // name "entity" never appears in the body.
            var param = Expression.Parameter(typeof(LOJA_PEDIDO_DEVOLUCAO), "entity");
            // Builds the expression entity => 1 by hand and projects each filtered row to that
            // constant before Count. The number returned equals the row count of the filtered
            // query, for example 3 matching rows give three 1s and a result of 3. An empty set
            // gives 0.
            return entityQuery.Select(Expression.Lambda<Func<LOJA_PEDIDO_DEVOLUCAO, int>>(Expression.Constant(1), param)).Count();
        }

        /// <summary>
        /// Same as the devolucao count, but run against LOJA_PEDIDO_ENTREGA, with the search list
        /// rewritten for LojaPedidoEntrega. HasSideEffects again forces POST.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public int GetLojaPedidoEntregaCounting(string serializedEntitySearch)
        {
            // A null or empty string gives an empty list and so counts every row. Any other string
            // must deserialize to List<EntitySearch>.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string where = "";
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters = new List<ObjectParameter>();
            // The search list is rewritten against LojaPedidoEntrega, the type paired with the
            // LOJA_PEDIDO_ENTREGA set queried below. A search built for another type may not map.
            List<EntitySearch> clearedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaPedidoEntrega), true);

            // parsing entity search list to an databaseEntityQuery
            clearedEntitySearchList.GetEntityQueryExpression(ref where, parameters, "", "it", 0);

            // The "true" predicate stands in when no filters were produced, because the string
            // Where below needs a predicate. The count then covers every row.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // The predicate text refers to the row as "it" and reads its values from the parameter
            // array built alongside it.
            var entityQuery = ObjectContext.LOJA_PEDIDO_ENTREGA.Where(where, parameters.ToArray());
            var param = Expression.Parameter(typeof(LOJA_PEDIDO_ENTREGA), "entity");
            // Projects each row to the constant 1 and counts the projection, so the result is the
            // number of filtered LOJA_PEDIDO_ENTREGA rows.
            return entityQuery.Select(Expression.Lambda<Func<LOJA_PEDIDO_ENTREGA, int>>(Expression.Constant(1), param)).Count();
        }

        /// <summary>
        /// RIA Services applies the attribute named LojaPedidoUpdateCustomAuthorizationAttribute
        /// here, since C# drops the Attribute suffix. Its IsAuthorized returns Allowed.
        /// </summary>
        [Update]
        [LojaPedidoUpdateCustomAuthorization()]
        public void UpdateLojaPedido(LojaPedido entity)
        {
            // The root entity passes null as the last argument, whereas the child operations pass
            // their LojaPedido there. The change is applied to the shared ObjectContext and
            // persisted when the domain service submits the change set.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [LojaPedidoInsertCustomAuthorization()]
        public void InsertLojaPedido(LojaPedido entity)
        {
            // Inserts the root entity with no parent argument. Children inserted in the same
            // change set reach ApplyChanges through their own insert operations.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        [LojaPedidoDeleteCustomAuthorization()]
        public void DeleteLojaPedido(LojaPedido entity)
        {
            // Deleting the root marks the parent with ChangeOperation.Delete in the ChangeSet. The
            // guard in each child operation below reads that mark to skip the child's own change.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// The update attribute for LojaPedidoVendedor resolves to
        /// LojaPedidoVendedorUpdateCustomAuthorizationAttribute, which allows every caller.
        /// </summary>
        [Update]
        [LojaPedidoVendedorUpdateCustomAuthorization()]
        public void UpdateLojaPedidoVendedor(LojaPedidoVendedor entity)
        {
            // The short-circuit OR keeps GetChangeOperation from being reached with a null parent
            // or a null ChangeSet. A child with no LojaPedido, or a call outside a change set, is
            // always applied. For example, if the change set deletes order A and updates its
            // vendedor, GetChangeOperation(A) is Delete, the condition is false, and the vendedor
            // update is skipped. If A is only updated, the condition is true.
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    // The parent is passed along so ApplyChanges receives the LojaPedido that this
                    // vendedor row belongs to.
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaPedido);
                }
        }

        [Insert]
        [LojaPedidoVendedorInsertCustomAuthorization()]
        public void InsertLojaPedidoVendedor(LojaPedidoVendedor entity)
        {
            // Same parent guard as the update: a vendedor insert for a LojaPedido that is being
            // deleted in the same submission is not applied.
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaPedido);
                }
        }

        /// <summary>
        /// Delete of a vendedor row, under the same guard. When the parent itself is being deleted,
        /// the child delete is left out entirely.
        /// </summary>
        [Delete]
        [LojaPedidoVendedorDeleteCustomAuthorization()]
        public void DeleteLojaPedidoVendedor(LojaPedidoVendedor entity)
        {
            // A child delete is skipped when its parent is also marked Delete. Only children whose
            // parent stays in place reach ApplyChanges with Delete.
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaPedido);
                }
        }

        [Update]
        [LojaPedidoProdutoUpdateCustomAuthorization()]
        public void UpdateLojaPedidoProduto(LojaPedidoProduto entity)
        {
            // The same parent guard protects produto rows: all three operations share this exact
            // condition, so changing one without the others makes the child types behave
            // differently.
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaPedido);
                }
        }

        [Insert]
        [LojaPedidoProdutoInsertCustomAuthorization()]
        public void InsertLojaPedidoProduto(LojaPedidoProduto entity)
        {
            // A produto insert proceeds unless its LojaPedido is marked Delete in the current
            // ChangeSet.
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaPedido);
                }
        }

        [Delete]
        [LojaPedidoProdutoDeleteCustomAuthorization()]
        public void DeleteLojaPedidoProduto(LojaPedidoProduto entity)
        {
            // A produto delete proceeds unless the parent LojaPedido is also being deleted in the
            // same ChangeSet.
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaPedido);
                }
        }

        [Update]
        [LojaPedidoVendaUpdateCustomAuthorization()]
        public void UpdateLojaPedidoVenda(LojaPedidoVenda entity)
        {
            // Venda rows follow the same rule: they are applied with their LojaPedido parent
            // unless that parent is being deleted in this ChangeSet.
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaPedido);
                }
        }

        [Insert]
        [LojaPedidoVendaInsertCustomAuthorization()]
        public void InsertLojaPedidoVenda(LojaPedidoVenda entity)
        {
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    // A venda insert is passed to ApplyChanges with the parent only when the guard
                    // holds.
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaPedido);
                }
        }

        [Delete]
        [LojaPedidoVendaDeleteCustomAuthorization()]
        public void DeleteLojaPedidoVenda(LojaPedidoVenda entity)
        {
            // A venda delete is skipped when the parent is marked Delete, because the condition
            // then evaluates false.
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaPedido);
                }
        }

        [Update]
        [LojaPedidoPgtoUpdateCustomAuthorization()]
        public void UpdateLojaPedidoPgto(LojaPedidoPgto entity)
        {
            // Pgto updates use the same guard; a null LojaPedido skips the ChangeSet lookup and
            // applies the update.
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaPedido);
                }
        }

        [Insert]
        [LojaPedidoPgtoInsertCustomAuthorization()]
        public void InsertLojaPedidoPgto(LojaPedidoPgto entity)
        {
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    // A pgto insert is applied with its parent LojaPedido unless that parent is
                    // being deleted in the current submission.
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaPedido);
                }
        }

        [Delete]
        [LojaPedidoPgtoDeleteCustomAuthorization()]
        public void DeleteLojaPedidoPgto(LojaPedidoPgto entity)
        {
            // A pgto delete is applied only when the parent is absent or not itself marked for
            // deletion.
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaPedido);
                }
        }

        [Update]
        [LojaPedidoDevolucaoUpdateCustomAuthorization()]
        public void UpdateLojaPedidoDevolucao(LojaPedidoDevolucao entity)
        {
            // Devolucao rows are counted by GetLojaPedidoDevolucaoCounting above and edited here
            // under the same parent guard.
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaPedido);
                }
        }

        [Insert]
        [LojaPedidoDevolucaoInsertCustomAuthorization()]
        public void InsertLojaPedidoDevolucao(LojaPedidoDevolucao entity)
        {
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    // A devolucao insert reaches ApplyChanges unless the parent LojaPedido is
                    // marked Delete.
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaPedido);
                }
        }

        [Delete]
        [LojaPedidoDevolucaoDeleteCustomAuthorization()]
        public void DeleteLojaPedidoDevolucao(LojaPedidoDevolucao entity)
        {
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    // A devolucao delete is skipped when the parent delete is in the same
                    // ChangeSet.
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaPedido);
                }
        }

        [Update]
        [LojaPedidoEntregaUpdateCustomAuthorization()]
        public void UpdateLojaPedidoEntrega(LojaPedidoEntrega entity)
        {
            // Entrega rows are counted by GetLojaPedidoEntregaCounting and edited here with the
            // parent guard shared by every child type.
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaPedido);
                }
        }

        [Insert]
        [LojaPedidoEntregaInsertCustomAuthorization()]
        public void InsertLojaPedidoEntrega(LojaPedidoEntrega entity)
        {
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    // An entrega insert is applied with its parent reference unless that parent is
                    // being deleted.
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaPedido);
                }
        }

        [Delete]
        [LojaPedidoEntregaDeleteCustomAuthorization()]
        public void DeleteLojaPedidoEntrega(LojaPedidoEntrega entity)
        {
            if (entity.LojaPedido.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaPedido) != ChangeOperation.Delete)
            {
                    // An entrega delete is applied only when its parent is not also marked Delete
                    // in this ChangeSet.
                    entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaPedido);
                }
        }

    }

    /// <summary>
    /// RIA Services calls IsAuthorized before running the UpdateLojaPedido operation that carries
    /// this attribute. The override ignores both the principal and the context.
    /// </summary>
    public class LojaPedidoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The result does not depend on either argument, so any principal, including an
        /// unauthenticated one, gets the same answer.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same shape as the other attributes. IsAuthorized returns Allowed without reading the
    /// principal or the context.
    /// </summary>
    public class LojaPedidoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoDevolucaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoDevolucaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoDevolucaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The devolucao query attribute follows the same pattern and returns Allowed for every call.
    /// </summary>
    public class LojaPedidoDevolucaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoEntregaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoEntregaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoEntregaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The entrega query attribute also returns Allowed unconditionally.
    /// </summary>
    public class LojaPedidoEntregaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoPgtoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoPgtoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoPgtoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The pgto query attribute returns Allowed for any principal and context.
    /// </summary>
    public class LojaPedidoPgtoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The produto query attribute returns Allowed regardless of its arguments.
    /// </summary>
    public class LojaPedidoProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoVendaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoVendaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoVendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The venda query attribute returns Allowed regardless of its arguments.
    /// </summary>
    public class LojaPedidoVendaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoVendedorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoVendedorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaPedidoVendedorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The vendedor query attribute completes the set and, like every other attribute here, returns
    /// Allowed without inspecting anything.
    /// </summary>
    public class LojaPedidoVendedorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
