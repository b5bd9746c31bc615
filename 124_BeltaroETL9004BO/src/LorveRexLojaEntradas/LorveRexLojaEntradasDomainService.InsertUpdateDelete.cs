/*
 * Provides row counting and insert, update and delete operations for LojaEntradas,
 * LojaEntradasProduto, LojaEntradasDif and LojaEntradasProdutoDif entities, plus authorization
 * attributes for them. The counting methods turn a serialized list of search criteria into an
 * Entity SQL filter with parameters and count the matching rows. Every change method first runs an
 * authorization check unless the service's shared IsSecure flag is already set or the framework
 * reports that exact operation. A passed manual check sets IsSecure, so it also covers later
 * change methods on the same service instance. Child-entity methods pass their parent to
 * ApplyChanges and skip the change when that parent is being deleted in the same change set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

using System.Collections.Generic;
using Beltaro.POS9508.EDM;
using System.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Counts the LojaEntradasDif rows that match a serialized list of EntitySearch criteria,
        /// returning only the number of rows and not the rows themselves.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaEntradasDifQueryCustomAuthorization]
        [LojaEntradasDifQueryCustomAuthorizationAuto]
        public int GetLojaEntradasDifCounting(String serializedEntitySearch)
        {
            // A null or empty string gives an empty criteria list, which produces an empty filter
            // below and so a count of every row.
            List<Beltaro.Tools.EntitySearch> lstEntity = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : (List<Beltaro.Tools.EntitySearch>)Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string Filter = string.Empty;
            List<ObjectParameter> Parameters = new List<ObjectParameter>();
            // ReplaceFieldToFilterDataKey maps the criteria against the LojaEntradasDif type.
            // GetEntityQueryExpression then writes the predicate text into Filter through ref and
            // appends the values it refers to onto Parameters, so Filter and Parameters must be
            // passed to Where together.
            ObjectContextExtensions.GetEntityQueryExpression(Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lstEntity, typeof(LojaEntradasDif), true), ref Filter, Parameters);
            // With no criteria there is no predicate, and the Entity SQL literal true keeps the
            // Where call valid while matching all rows.
            if (Filter.IsNullOrEmpty())
                Filter = "true";

            // This string-based Where only builds an Entity SQL query over the LOJA_ENTRADAS_DIF
            // set. Nothing runs against the database until Count.
            ObjectQuery<LOJA_ENTRADAS_DIF> oQuery = ObjectContext.LOJA_ENTRADAS_DIF.Where(Filter, Parameters.ToArray());
            // Projecting each row to the constant 1 avoids materializing entities, and Count runs
            // the query and returns the number of matches. For example, three matching rows return
            // 3, and zero matching rows return 0.
            return oQuery.Select(entity => 1).Count();
        }

        /// <summary>
        /// Uses the same pipeline as GetLojaEntradasDifCounting, but maps criteria against
        /// LojaEntradasProdutoDif and counts rows of the LOJA_ENTRADAS_PRODUTO_DIF set.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaEntradasProdutoDifQueryCustomAuthorization()]
        [LojaEntradasProdutoDifQueryCustomAuthorizationAuto()]
        public int GetLojaEntradasProdutoDifCounting(String serializedEntitySearch)
        {
            List<Beltaro.Tools.EntitySearch> lstEntity = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : (List<Beltaro.Tools.EntitySearch>)Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string Filter = string.Empty;
            List<ObjectParameter> Parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lstEntity, typeof(LojaEntradasProdutoDif), true), ref Filter, Parameters);
            // An empty filter again falls back to true, so an empty or null search string counts
            // every LOJA_ENTRADAS_PRODUTO_DIF row.
            if (Filter.IsNullOrEmpty())
                Filter = "true";

            ObjectQuery<LOJA_ENTRADAS_PRODUTO_DIF> oQuery = ObjectContext.LOJA_ENTRADAS_PRODUTO_DIF.Where(Filter, Parameters.ToArray());
            return oQuery.Select(entity => 1).Count();
        }

        /// <summary>
        /// Applies a LojaEntradas update to the ObjectContext with no parent, after an
        /// authorization check. Every change method below repeats this check, varying only the
        /// operation name and the attribute class.
        /// </summary>
        [Update]
        [LojaEntradasUpdateCustomAuthorization]
        [LojaEntradasUpdateCustomAuthorizationAuto]
        public void UpdateLojaEntradas(LojaEntradas entity)
        {
            // IsSecure is state shared across calls on this service instance. Once any change
            // method has passed its manual check, this method and every later change method on the
            // same instance skip authorization entirely.
            if (!IsSecure)
            {
                // The manual check is skipped only when both contexts exist and the framework
                // reports the running operation as exactly "UpdateLojaEntradas". For example, when
                // Operation.Name is "UpdateLojaEntradas" no check runs here and IsSecure stays
                // false. When either context is null, Operation is null, or the name differs, the
                // Auto attribute is run here instead.
                if (!(((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "UpdateLojaEntradas")))))
                {
                    // A new attribute instance is created for each check, so the service that
                    // Authorize stores on it is used only for this one check.
                    LojaEntradasUpdateCustomAuthorizationAutoAttribute oAuth = new LojaEntradasUpdateCustomAuthorizationAutoAttribute();
                    // Passing this lets the attribute read this service's Headers instead of
                    // falling back to the headers of the current HTTP request.
                    AuthorizationResult oResult = oAuth.Authorize(this);
                    // Any result other than Allowed throws before ApplyChanges runs, carrying the
                    // result's message and leaving IsSecure false.
                    if (oResult != AuthorizationResult.Allowed)
                        throw new DomainException(oResult.ErrorMessage);

                    // The flag is set only after success, and from then on the remaining
                    // operations on this instance skip both the name test and the attribute.
                    IsSecure = true;
                }
            }
            ((IEntity)entity).ApplyChanges(ObjectContext, (Entity)null, ChangeOperation.Update);


        }

        /// <summary>
        /// Insert counterpart of UpdateLojaEntradas: the same guard, checked against the name
        /// "InsertLojaEntradas" with the Insert Auto attribute, followed by ChangeOperation.Insert
        /// with no parent.
        /// </summary>
        [Insert]
        [LojaEntradasInsertCustomAuthorizationAuto]
        [LojaEntradasInsertCustomAuthorization]
        public void InsertLojaEntradas(LojaEntradas entity)
        {
            if (!IsSecure)
            {
                if (!(((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "InsertLojaEntradas")))))
                {
                    LojaEntradasInsertCustomAuthorizationAutoAttribute oAuth = new LojaEntradasInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult oResult = oAuth.Authorize(this);
                    if (oResult != AuthorizationResult.Allowed)
                        throw new DomainException(oResult.ErrorMessage);

                    IsSecure = true;
                }
            }
            ((IEntity)entity).ApplyChanges(ObjectContext, (Entity)null, ChangeOperation.Insert);


        }

        /// <summary>
        /// Delete counterpart of UpdateLojaEntradas, using the name "DeleteLojaEntradas", the
        /// Delete Auto attribute and ChangeOperation.Delete.
        /// </summary>
        [Delete]
        [LojaEntradasDeleteCustomAuthorizationAuto]
        [LojaEntradasDeleteCustomAuthorization]
        public void DeleteLojaEntradas(LojaEntradas entity)
        {
            if (!IsSecure)
            {
                if (!(((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "DeleteLojaEntradas")))))
                {
                    LojaEntradasDeleteCustomAuthorizationAutoAttribute oAuth = new LojaEntradasDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult oResult = oAuth.Authorize(this);
                    if (oResult != AuthorizationResult.Allowed)
                        throw new DomainException(oResult.ErrorMessage);

                    IsSecure = true;
                }
            }
            ((IEntity)entity).ApplyChanges(ObjectContext, (Entity)null, ChangeOperation.Delete);


        }

        /// <summary>
        /// Updates a LojaEntradasProduto, which is treated as a child of LojaEntradas. Its parent
        /// is passed to ApplyChanges as the fourth argument.
        /// </summary>
        [Update]
        [LojaEntradasProdutoUpdateCustomAuthorizationAuto]
        [LojaEntradasProdutoUpdateCustomAuthorization]
        public void UpdateLojaEntradasProduto(LojaEntradasProduto entity)
        {
            if (!IsSecure)
            {
                if (!(((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "UpdateLojaEntradasProduto")))))
                {
                    LojaEntradasProdutoUpdateCustomAuthorizationAutoAttribute oAuth = new LojaEntradasProdutoUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult oResult = oAuth.Authorize(this);
                    if (oResult != AuthorizationResult.Allowed)
                        throw new DomainException(oResult.ErrorMessage);

                    IsSecure = true;
                }
            }
            // The change is applied when the child has no parent, when there is no change set, or
            // when the parent's operation in the change set is anything other than Delete. Because
            // || short-circuits, GetChangeOperation is never reached with a null parent or a null
            // change set. For example, a submit that deletes a LojaEntradas along with one of its
            // LojaEntradasProduto rows arrives here with the parent marked Delete, so this method
            // applies nothing for the child.
            if (entity.LojaEntradas.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaEntradas) != ChangeOperation.Delete)
            {
                ((IEntity)entity).ApplyChanges(ObjectContext, (Entity)null, ChangeOperation.Update, entity.LojaEntradas);
            }

        }

        /// <summary>
        /// Insert counterpart of UpdateLojaEntradasProduto, with the same authorization pattern and
        /// the same parent guard.
        /// </summary>
        [Insert]
        [LojaEntradasProdutoInsertCustomAuthorization]
        [LojaEntradasProdutoInsertCustomAuthorizationAuto]
        public void InsertLojaEntradasProduto(LojaEntradasProduto entity)
        {
            if (!IsSecure)
            {
                if (!(((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "InsertLojaEntradasProduto")))))
                {
                    LojaEntradasProdutoInsertCustomAuthorizationAutoAttribute oAuth = new LojaEntradasProdutoInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult oResult = oAuth.Authorize(this);
                    if (oResult != AuthorizationResult.Allowed)
                        throw new DomainException(oResult.ErrorMessage);

                    IsSecure = true;
                }
            }
            // Even a newly inserted child is skipped when its parent LojaEntradas is marked Delete
            // in the same change set.
            if (entity.LojaEntradas.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaEntradas) != ChangeOperation.Delete)
            {
                ((IEntity)entity).ApplyChanges(ObjectContext, (Entity)null, ChangeOperation.Insert, entity.LojaEntradas);
            }

        }

        /// <summary>
        /// Delete counterpart of UpdateLojaEntradasProduto, passing ChangeOperation.Delete and the
        /// parent.
        /// </summary>
        [Delete]
        [LojaEntradasProdutoDeleteCustomAuthorization]
        [LojaEntradasProdutoDeleteCustomAuthorizationAuto]
        public void DeleteLojaEntradasProduto(LojaEntradasProduto entity)
        {
            if (!IsSecure)
            {
                if (!(((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "DeleteLojaEntradasProduto")))))
                {
                    LojaEntradasProdutoDeleteCustomAuthorizationAutoAttribute oAuth = new LojaEntradasProdutoDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult oResult = oAuth.Authorize(this);
                    if (oResult != AuthorizationResult.Allowed)
                        throw new DomainException(oResult.ErrorMessage);

                    IsSecure = true;
                }
            }
            // A child delete is applied here only for children without a parent, or whose parent
            // is not marked Delete in the change set.
            if (entity.LojaEntradas.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaEntradas) != ChangeOperation.Delete)
            {
                ((IEntity)entity).ApplyChanges(ObjectContext, (Entity)null, ChangeOperation.Delete, entity.LojaEntradas);
            }

        }

        /// <summary>
        /// LojaEntradasDif is applied with no parent argument. Its update, insert and delete follow
        /// the LojaEntradas pattern, using the Dif attributes and operation names.
        /// </summary>
        [Update]
        [LojaEntradasDifUpdateCustomAuthorizationAuto]
        [LojaEntradasDifUpdateCustomAuthorization]
        public void UpdateLojaEntradasDif(LojaEntradasDif entity)
        {
            if (!IsSecure)
            {
                if (!(((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "UpdateLojaEntradasDif")))))
                {
                    LojaEntradasDifUpdateCustomAuthorizationAutoAttribute oAuth = new LojaEntradasDifUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult oResult = oAuth.Authorize(this);
                    if (oResult != AuthorizationResult.Allowed)
                        throw new DomainException(oResult.ErrorMessage);

                    IsSecure = true;
                }
            }
            ((IEntity)entity).ApplyChanges(ObjectContext, (Entity)null, ChangeOperation.Update);

        }

        /// <summary>
        /// Inserts a LojaEntradasDif after the guard for the name "InsertLojaEntradasDif".
        /// </summary>
        [Insert]
        [LojaEntradasDifInsertCustomAuthorization]
        [LojaEntradasDifInsertCustomAuthorizationAuto]
        public void InsertLojaEntradasDif(LojaEntradasDif entity)
        {
            if (!IsSecure)
            {
                if (!(((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "InsertLojaEntradasDif")))))
                {
                    LojaEntradasDifInsertCustomAuthorizationAutoAttribute oAuth = new LojaEntradasDifInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult oResult = oAuth.Authorize(this);
                    if (oResult != AuthorizationResult.Allowed)
                        throw new DomainException(oResult.ErrorMessage);

                    IsSecure = true;
                }
            }
            ((IEntity)entity).ApplyChanges(ObjectContext, (Entity)null, ChangeOperation.Insert);

        }

        /// <summary>
        /// Deletes a LojaEntradasDif after the guard for the name "DeleteLojaEntradasDif".
        /// </summary>
        [Delete]
        [LojaEntradasDifDeleteCustomAuthorizationAuto]
        [LojaEntradasDifDeleteCustomAuthorization]
        public void DeleteLojaEntradasDif(LojaEntradasDif entity)
        {
            if (!IsSecure)
            {
                if (!(((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "DeleteLojaEntradasDif")))))
                {
                    LojaEntradasDifDeleteCustomAuthorizationAutoAttribute oAuth = new LojaEntradasDifDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult oResult = oAuth.Authorize(this);
                    if (oResult != AuthorizationResult.Allowed)
                        throw new DomainException(oResult.ErrorMessage);

                    IsSecure = true;
                }
            }
            ((IEntity)entity).ApplyChanges(ObjectContext, (Entity)null, ChangeOperation.Delete);

        }

        /// <summary>
        /// LojaEntradasProdutoDif is handled as a child of LojaEntradasDif: both the parent guard
        /// and the fourth ApplyChanges argument use entity.LojaEntradasDif.
        /// </summary>
        [Update]
        [LojaEntradasProdutoDifUpdateCustomAuthorizationAuto]
        [LojaEntradasProdutoDifUpdateCustomAuthorization]
        public void UpdateLojaEntradasProdutoDif(LojaEntradasProdutoDif entity)
        {
            if (!IsSecure)
            {
                if (!(((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "UpdateLojaEntradasProdutoDif")))))
                {
                    LojaEntradasProdutoDifUpdateCustomAuthorizationAutoAttribute oAuth = new LojaEntradasProdutoDifUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult oResult = oAuth.Authorize(this);
                    if (oResult != AuthorizationResult.Allowed)
                        throw new DomainException(oResult.ErrorMessage);

                    IsSecure = true;
                }
            }
            // This follows the same rule as the LojaEntradasProduto methods. The change is skipped
            // only when a non-null LojaEntradasDif parent is marked Delete in a non-null change
            // set.
            if (entity.LojaEntradasDif.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaEntradasDif) != ChangeOperation.Delete)
            {
                ((IEntity)entity).ApplyChanges(ObjectContext, (Entity)null, ChangeOperation.Update, entity.LojaEntradasDif);
            }

        }

        /// <summary>
        /// Insert counterpart of UpdateLojaEntradasProdutoDif.
        /// </summary>
        [Insert]
        [LojaEntradasProdutoDifInsertCustomAuthorizationAuto]
        [LojaEntradasProdutoDifInsertCustomAuthorization]
        public void InsertLojaEntradasProdutoDif(LojaEntradasProdutoDif entity)
        {
            if (!IsSecure)
            {
                if (!(((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "InsertLojaEntradasProdutoDif")))))
                {
                    LojaEntradasProdutoDifInsertCustomAuthorizationAutoAttribute oAuth = new LojaEntradasProdutoDifInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult oResult = oAuth.Authorize(this);
                    if (oResult != AuthorizationResult.Allowed)
                        throw new DomainException(oResult.ErrorMessage);

                    IsSecure = true;
                }
            }
            // An inserted LojaEntradasProdutoDif is skipped when its LojaEntradasDif parent is
            // being deleted in the same submit.
            if (entity.LojaEntradasDif.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaEntradasDif) != ChangeOperation.Delete)
            {
                ((IEntity)entity).ApplyChanges(ObjectContext, (Entity)null, ChangeOperation.Insert, entity.LojaEntradasDif);
            }

        }

        /// <summary>
        /// Delete counterpart of UpdateLojaEntradasProdutoDif.
        /// </summary>
        [Delete]
        [LojaEntradasProdutoDifDeleteCustomAuthorizationAuto]
        [LojaEntradasProdutoDifDeleteCustomAuthorization]
        public void DeleteLojaEntradasProdutoDif(LojaEntradasProdutoDif entity)
        {
            if (!IsSecure)
            {
                if (!(((this.AuthorizationContext != null) && (this.ServiceContext != null)) && (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "DeleteLojaEntradasProdutoDif")))))
                {
                    LojaEntradasProdutoDifDeleteCustomAuthorizationAutoAttribute oAuth = new LojaEntradasProdutoDifDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult oResult = oAuth.Authorize(this);
                    if (oResult != AuthorizationResult.Allowed)
                        throw new DomainException(oResult.ErrorMessage);

                    IsSecure = true;
                }
            }
            // Deleting a child whose LojaEntradasDif parent is also marked Delete is not applied
            // by this method.
            if (entity.LojaEntradasDif.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaEntradasDif) != ChangeOperation.Delete)
            {
                ((IEntity)entity).ApplyChanges(ObjectContext, (Entity)null, ChangeOperation.Delete, entity.LojaEntradasDif);
            }

        }
    }


    /// <summary>
    /// Returns Allowed for every principal and context. On UpdateLojaEntradas it never blocks the
    /// call, so any denial for that operation comes from the Auto attribute applied alongside it.
    /// </summary>
    public class LojaEntradasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Like the Update attribute above, this returns Allowed for every call to InsertLojaEntradas.
    /// </summary>
    public class LojaEntradasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every call to DeleteLojaEntradas.
    /// </summary>
    public class LojaEntradasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every caller of an operation it decorates.
    /// </summary>
    public class LojaEntradasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorizes LojaEntradas updates by passing request headers to
    /// BeltaroAutorization.ValidateAuthorization. It runs both as a method attribute called by the
    /// framework and directly through Authorize from the change methods.
    /// </summary>
    public class LojaEntradasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. It stays null when the framework calls IsAuthorized on an instance
        /// that Authorize has never been called on.
        /// </summary>
        private LorveRexLojaEntradasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService.IsNull())
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService : null;

            // Headers come from the service when one is known, and otherwise from
            // ServiceHelper.GetHttpHeaders(). The fixed string names the LojaEntradas type, and
            // AuthorizationType.Update selects which right is validated.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas", domainService.IsNull() ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Because domainService defaults to null, callers without a service instance can use this
        /// method, and the headers then come from GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            // This overwrites any service stored by an earlier call.
            this._domainService = domainService;
            // With both arguments null, the context lookup in IsAuthorized yields nothing, so only
            // the stored service or the HTTP headers determine the result.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same as the Update Auto attribute, but validates AuthorizationType.Insert for the
    /// LojaEntradas type name.
    /// </summary>
    public class LojaEntradasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaEntradasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService.IsNull())
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService : null;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas", domainService.IsNull() ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            // The service stays stored on this instance after the call returns.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same as the Update Auto attribute, but validates AuthorizationType.Delete for LojaEntradas.
    /// </summary>
    public class LojaEntradasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaEntradasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService.IsNull())
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService : null;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas", domainService.IsNull() ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same as the Update Auto attribute, but validates AuthorizationType.Query for LojaEntradas.
    /// </summary>
    public class LojaEntradasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaEntradasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService.IsNull())
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService : null;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas", domainService.IsNull() ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Returns Allowed for every call to UpdateLojaEntradasDif, so only the Dif Update Auto
    /// attribute can refuse that operation.
    /// </summary>
    public class LojaEntradasDifUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every call to InsertLojaEntradasDif, leaving any refusal to the Dif
    /// Insert Auto attribute.
    /// </summary>
    public class LojaEntradasDifInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

}
