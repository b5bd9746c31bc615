/*
 * Counts LJV_PEDIDO_ENTREGA_LISTA rows that match a serialized search, and applies insert, update
 * and delete changes for LjvPedido and the entities tied to it through the shared DbContext. Every
 * change method first passes an authorization gate, and those gates share the IsSecure flag. Once
 * one manual check succeeds, the flag stays true for this service instance, so later gates are
 * skipped and the attribute's IsAuthorized returns Allowed. Child entities look up their parent's
 * operation in the ChangeSet and skip ApplyChanges when that parent is being deleted in the same
 * submission.
 */
namespace SolsaDex.BV.LjvEtlPedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using SolsaDex.BM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    using Beltaro.Business.Tools;
    using Beltaro.LinqExtensions.Dynamic;

    /// <summary>
    /// DomainService which exposes the data, used by the UI methods, CRUD operations, operations, queries.
    /// </summary>
    public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Retrieves the quantity of records in the query.
        /// </summary>
        [IgnoreAttribute()]
        public int GetLjvPedidoEntregaListaCounting(string serializedEntitySearch)
        {
            // Complete the list in serializedEntitySearch, if it is null, then create a new search
            List<EntitySearch> listEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            
            // Create the query expression prior to changes being possibly added (either with the seraching system or with the service filters system)
            String queryWhereExpression = string.Empty;
            // Holds the parameter values that the generated where expression refers to; both are
            // handed to Where together so the expression's placeholders can be resolved.
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Runs before the expression is built, so whatever it changes in the search list shows
            // up in the where clause.
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            // The returned list replaces the old one and is the one turned into the expression;
            // typeof(LjvPedidoEntregaLista) is the entity whose fields the searches are matched
            // against.
            listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LjvPedidoEntregaLista), true);
            // Fills queryWhereExpression and objectParameters through the ref string and the
            // shared list, so both must exist before this call.
            listEntitySearch.GetEntityQueryExpression(ref queryWhereExpression, objectParameters);
            if (queryWhereExpression.IsNullOrEmpty())
            {
                // A null or empty serializedEntitySearch gives an empty list and no expression, so
                // "true" gives Where a predicate that keeps every row.
                queryWhereExpression = "true";
            }
            
            // The query is only composed here; nothing runs against the database until Count on
            // the next line.
            var query = DbContext.LJV_PEDIDO_ENTREGA_LISTA.Where(queryWhereExpression, objectParameters.ToArray());
            // Each row is paired with its LJV_PEDIDO parent so the filter can read ID_GPECON. When
            // HasGpeconControl is false the condition holds for every row; when it is true only
            // rows whose parent ID_GPECON equals DbContext.IdGpecon are counted. For example, 10
            // matching rows of which 4 carry the context's IdGpecon give 4 with control on and 10
            // with it off.
            return query.Select(entity=>new {entity,entity.LJV_PEDIDO}).Where(item=>(!(this.HasGpeconControl) || item.LJV_PEDIDO.ID_GPECON == this.DbContext.IdGpecon)).Select(item=>1).Count();
        }

        /// <summary>
        /// Applies an update to an LjvPedido; it has no parent entity, so no ChangeSet lookup is
        /// done before ApplyChanges.
        /// </summary>
        [LjvPedidoUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjvPedido(LjvPedido entity)
        {
            // The manual check runs unless IsSecure is already true or the operation currently
            // being executed is this method itself. A call made while another operation, say one
            // named "InsertLjvPedido", is running has a different Name, so the check runs. A
            // missing AuthorizationContext, ServiceContext or Operation also forces it.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvPedido"))
            {
                // Authorize stores this service in the attribute, so IsAuthorized reads this
                // instance's IsSecure and Headers rather than the HTTP headers.
                AuthorizationResult authorizationResult = new LjvPedidoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the update before ApplyChanges, carrying
                    // the result's ErrorMessage to the caller.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Stays true for the rest of this instance's life, so every later gate in this
                // class is skipped.
                this.IsSecure = true;
            }
            // Passes null and no parent, unlike the child methods below, which pass their parent
            // entity.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        [LjvPedidoInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjvPedido(LjvPedido entity)
        {
            // The literal must match the method name; renaming the method without it makes the
            // manual check also run when this method is the operation being executed.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvPedido"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Registers the new LjvPedido with the DbContext as an insert.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        [LjvPedidoDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLjvPedido(LjvPedido entity)
        {
            // Same gate as above, keyed on "DeleteLjvPedido".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvPedido"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Children of this order handled in the same submission see this Delete in the
            // ChangeSet and skip their own ApplyChanges.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        [LjvPedidoItemUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjvPedidoItem(LjvPedidoItem entity)
        {
            // Same gate as the other methods, keyed on this method's name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvPedidoItem"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Skips the item when its LjvPedido is marked Delete in this ChangeSet. A null parent
            // or a null ChangeSet (as when called outside a submission) lets the change through.
            // For example, an item whose order is only being updated is applied, while one whose
            // order is being deleted is not.
            if ((entity.LjvPedido.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedido) != ChangeOperation.Delete))
            {
                // The parent LjvPedido is passed as the fourth argument along with the Update
                // operation.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvPedido);
            }
        }

        [LjvPedidoItemInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjvPedidoItem(LjvPedidoItem entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvPedidoItem"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // A new item attached to an order that is being deleted in the same ChangeSet is not
            // inserted.
            if ((entity.LjvPedido.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedido) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvPedido);
            }
        }

        [LjvPedidoItemDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLjvPedidoItem(LjvPedidoItem entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvPedidoItem"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // An item whose order is being deleted in the same ChangeSet gets no ApplyChanges call
            // here.
            if ((entity.LjvPedido.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedido) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvPedido);
            }
        }

        [LjvPedidoPgtoUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjvPedidoPgto(LjvPedidoPgto entity)
        {
            // Same gate as the other methods, keyed on "UpdateLjvPedidoPgto".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvPedidoPgto"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoPgtoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Uses the same parent-delete guard as the items: a payment whose LjvPedido is marked
            // Delete is skipped.
            if ((entity.LjvPedido.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedido) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvPedido);
            }
        }

        [LjvPedidoPgtoInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjvPedidoPgto(LjvPedidoPgto entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvPedidoPgto"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoPgtoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // A payment inserted under an order that is being deleted in the same ChangeSet is
            // skipped.
            if ((entity.LjvPedido.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedido) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvPedido);
            }
        }

        [LjvPedidoPgtoDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLjvPedidoPgto(LjvPedidoPgto entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvPedidoPgto"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoPgtoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // No ApplyChanges for this payment when its order's operation in the ChangeSet is
            // Delete.
            if ((entity.LjvPedido.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedido) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvPedido);
            }
        }

        [LjvPedidoPgtoRateioUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjvPedidoPgtoRateio(LjvPedidoPgtoRateio entity)
        {
            // Same gate as the other methods, keyed on "UpdateLjvPedidoPgtoRateio".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvPedidoPgtoRateio"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoPgtoRateioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // The parent checked here is LjvPedidoPgto, not LjvPedido, so only a deletion of the
            // payment skips this entity. If the order is deleted but its payment has no Delete in
            // the ChangeSet, this update is still applied.
            if ((entity.LjvPedidoPgto.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedidoPgto) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvPedidoPgto);
            }
        }

        [LjvPedidoPgtoRateioInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjvPedidoPgtoRateio(LjvPedidoPgtoRateio entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvPedidoPgtoRateio"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoPgtoRateioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // The payment, not the order, is passed as the parent to ApplyChanges.
            if ((entity.LjvPedidoPgto.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedidoPgto) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvPedidoPgto);
            }
        }

        [LjvPedidoPgtoRateioDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLjvPedidoPgtoRateio(LjvPedidoPgtoRateio entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvPedidoPgtoRateio"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoPgtoRateioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Skipped only when the owning LjvPedidoPgto is itself being deleted in this
            // ChangeSet.
            if ((entity.LjvPedidoPgto.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedidoPgto) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvPedidoPgto);
            }
        }

        [LjvPedidoEntregaUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjvPedidoEntrega(LjvPedidoEntrega entity)
        {
            // Same gate as the other methods, keyed on "UpdateLjvPedidoEntrega".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvPedidoEntrega"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoEntregaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Guarded by the LjvPedido's operation in the ChangeSet, like the items and payments.
            if ((entity.LjvPedido.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedido) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvPedido);
            }
        }

        [LjvPedidoEntregaInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjvPedidoEntrega(LjvPedidoEntrega entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvPedidoEntrega"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoEntregaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Insert is skipped when the parent LjvPedido is being deleted in the same submission.
            if ((entity.LjvPedido.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedido) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvPedido);
            }
        }

        [LjvPedidoEntregaDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLjvPedidoEntrega(LjvPedidoEntrega entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvPedidoEntrega"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoEntregaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Delete is skipped when the parent LjvPedido is marked Delete in the ChangeSet.
            if ((entity.LjvPedido.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedido) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvPedido);
            }
        }

        [LjvPedidoEntregaListaUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjvPedidoEntregaLista(LjvPedidoEntregaLista entity)
        {
            // Same gate as the other methods, keyed on "UpdateLjvPedidoEntregaLista".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvPedidoEntregaLista"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoEntregaListaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // The parent is read from LjvPedido, the same navigation the counting query joins
            // through LJV_PEDIDO.
            if ((entity.LjvPedido.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedido) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvPedido);
            }
        }

        [LjvPedidoEntregaListaInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjvPedidoEntregaLista(LjvPedidoEntregaLista entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvPedidoEntregaLista"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoEntregaListaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Insert is skipped when the parent LjvPedido is being deleted in this ChangeSet.
            if ((entity.LjvPedido.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedido) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvPedido);
            }
        }

        [LjvPedidoEntregaListaDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLjvPedidoEntregaLista(LjvPedidoEntregaLista entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvPedidoEntregaLista"))
            {
                AuthorizationResult authorizationResult = new LjvPedidoEntregaListaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // With a null LjvPedido the delete is applied without any ChangeSet lookup.
            if ((entity.LjvPedido.IsNull() || this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.LjvPedido) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvPedido);
            }
        }
    }

    /// <summary>
    /// Authorization attribute used for Update operations on LjvPedido.
    /// </summary>
    public class LjvPedidoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjvEtlPedidoDomainService _domainService = null;

        /// <summary>
        /// Returns Allowed at once for a service already marked IsSecure. Otherwise it asks
        /// BeltaroAutorization to validate the service-level resource key, using the headers of
        /// whichever service it found.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service stored by Authorize takes priority over one found in the authorization
            // context.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // With no stored service, the service is looked up in the context; a null context,
                // or a lookup that finds no LjvEtlPedidoDomainService, leaves domainService null.
                domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService;
            }
            // The && binds tighter than ?:, so Allowed needs both a found service and IsSecure. In
            // every other case the result comes from ValidateAuthorization: a found service
            // supplies its Headers, while a null service falls back to
            // ServiceHelper.GetHttpHeaders.
            return ((domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Service, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        /// <summary>
        /// Lets domain methods run this check directly instead of relying on the attribute on the
        /// method being evaluated.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            // This sets or clears the stored service. Passing null makes the check fall back to
            // the HTTP headers.
            this._domainService = domainService;
            // Both arguments are null, so when no service was passed the context lookup is skipped
            // and the decision rests on the HTTP headers alone.
            return this.IsAuthorized(null, null);
        }
    }
}
