/*
 * Adds change operations to the domain service: the ProdutosPrecoFilial delete, and the update,
 * insert and delete operations for ProdutosPrecoFilialLog and WEtlProdutosPrecoFilial. It also
 * adds static predicates that recognize searches and field expressions for two of these entities.
 * Each change method first runs a guard driven by the shared IsSecure flag: unless the framework
 * is dispatching that very operation, it calls the matching Auto attribute's Authorize with this
 * service and throws DomainException on denial. The method then hands the entity to ApplyChanges
 * with its operation type; the log methods also pass their parent ProdutosPrecoFilial.
 */
using System;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.SqlClient;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    /// <summary>
    /// Operações do serviço para a entidade 'ProdutosPrecoFilial'.
    /// </summary>
    public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// The framework evaluates this Auto attribute when it dispatches
        /// DeleteProdutosPrecoFilial. The guard in the body covers every other path into the
        /// method.
        /// </summary>
        [ProdutosPrecoFilialDeleteCustomAuthorizationAuto()]

        [Delete]
        [ProdutosPrecoFilialDeleteCustomAuthorization()]
        public void DeleteProdutosPrecoFilial(ProdutosPrecoFilial entity)
        {
            #region DELSAFE authorization logic
            // The guard runs only while IsSecure is false and the call is not the framework's own
            // dispatch of this operation. A missing AuthorizationContext, ServiceContext or
            // Operation, or an operation with a different name, marks such a call. For example, if
            // a submit is processing UpdateProdutosPrecoFilialLog and code calls this method,
            // Operation.Name differs, so the delete is checked here.
            if (IsSecure == false)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteProdutosPrecoFilial")
                {
                    // Authorize receives this service so that the check reads this service's
                    // Headers rather than the ambient HTTP headers.
                    AuthorizationResult authorizationResult = new ProdutosPrecoFilialDeleteCustomAuthorizationAutoAttribute().Authorize(domainService: this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // Once set, IsSecure stays true on this instance, since none of these methods
                    // clears it. Every later guard is then skipped, including guards for other
                    // entities and other operation types.
                    IsSecure = true;
                }
            #endregion

            // No parent entity is passed for ProdutosPrecoFilial, unlike in the log operations.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        [Update]
        [ProdutosPrecoFilialLogUpdateCustomAuthorization()]

        [ProdutosPrecoFilialLogUpdateCustomAuthorizationAuto()]
        public void UpdateProdutosPrecoFilialLog(ProdutosPrecoFilialLog entity)
        {
            #region DELSAFE authorization logic
            if (IsSecure == false)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateProdutosPrecoFilialLog")
                {
                    AuthorizationResult authorizationResult = new ProdutosPrecoFilialLogUpdateCustomAuthorizationAutoAttribute().Authorize(domainService: this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            #endregion

            // The log change is applied unless its parent is being deleted in the same change set.
            // With a non-null parent, a non-null ChangeSet and a Delete operation on that parent,
            // the update is skipped. A log with no parent, or a call made with no ChangeSet, is
            // applied.
            if (entity.ProdutosPrecoFilial.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosPrecoFilial) != ChangeOperation.Delete)
            {
                // The parent goes in as the last argument to ApplyChanges.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.ProdutosPrecoFilial);
            }
        }

        [Insert]
        [ProdutosPrecoFilialLogInsertCustomAuthorization()]

        [ProdutosPrecoFilialLogInsertCustomAuthorizationAuto()]
        public void InsertProdutosPrecoFilialLog(ProdutosPrecoFilialLog entity)
        {
            #region DELSAFE authorization logic
            if (IsSecure == false)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertProdutosPrecoFilialLog")
                {
                    AuthorizationResult authorizationResult = new ProdutosPrecoFilialLogInsertCustomAuthorizationAutoAttribute().Authorize(domainService: this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            #endregion

            // Follows the same parent-deletion rule as the update: an insert of a log whose parent
            // is deleted in this change set is dropped without an error.
            if (entity.ProdutosPrecoFilial.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosPrecoFilial) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.ProdutosPrecoFilial);
            }
        }

        [Delete]
        [ProdutosPrecoFilialLogDeleteCustomAuthorizationAuto()]

        [ProdutosPrecoFilialLogDeleteCustomAuthorization()]
        public void DeleteProdutosPrecoFilialLog(ProdutosPrecoFilialLog entity)
        {
            #region DELSAFE authorization logic
            if (IsSecure == false)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteProdutosPrecoFilialLog")
                {
                    AuthorizationResult authorizationResult = new ProdutosPrecoFilialLogDeleteCustomAuthorizationAutoAttribute().Authorize(domainService: this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            #endregion

            // A log delete is skipped when its parent is deleted in the same change set, so only
            // logs of surviving or absent parents are removed here.
            if (entity.ProdutosPrecoFilial.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosPrecoFilial) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.ProdutosPrecoFilial);
            }
        }

        /// <summary>
        /// WEtlProdutosPrecoFilial operations follow the ProdutosPrecoFilial pattern: the guard
        /// runs first, then ApplyChanges is called with no parent.
        /// </summary>
        [WEtlProdutosPrecoFilialUpdateCustomAuthorizationAuto()]
        [Update]
        [WEtlProdutosPrecoFilialUpdateCustomAuthorization()]
        public void UpdateWEtlProdutosPrecoFilial(WEtlProdutosPrecoFilial entity)
        {
            #region DELSAFE authorization logic
            if (IsSecure == false)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateWEtlProdutosPrecoFilial")
                {
                    AuthorizationResult authorizationResult = new WEtlProdutosPrecoFilialUpdateCustomAuthorizationAutoAttribute().Authorize(domainService: this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            #endregion

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// The guard uses the insert Auto attribute and compares against this operation's own name.
        /// </summary>
        [WEtlProdutosPrecoFilialInsertCustomAuthorization()]


        [WEtlProdutosPrecoFilialInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertWEtlProdutosPrecoFilial(WEtlProdutosPrecoFilial entity)
        {
            #region DELSAFE authorization logic
            if (IsSecure == false)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertWEtlProdutosPrecoFilial")
                {
                    AuthorizationResult authorizationResult = new WEtlProdutosPrecoFilialInsertCustomAuthorizationAutoAttribute().Authorize(domainService: this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            #endregion

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        /// <summary>
        /// Delete for WEtlProdutosPrecoFilial; the guard compares against
        /// "DeleteWEtlProdutosPrecoFilial".
        /// </summary>
        [WEtlProdutosPrecoFilialDeleteCustomAuthorizationAuto()]

        [WEtlProdutosPrecoFilialDeleteCustomAuthorization()]

        [Delete]
        public void DeleteWEtlProdutosPrecoFilial(WEtlProdutosPrecoFilial entity)
        {
            #region DELSAFE authorization logic
            if (IsSecure == false)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteWEtlProdutosPrecoFilial")
                {
                    AuthorizationResult authorizationResult = new WEtlProdutosPrecoFilialDeleteCustomAuthorizationAutoAttribute().Authorize(domainService: this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            #endregion

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Matches a search by exact, case-sensitive entity name.
        /// </summary>
        private static Boolean IsProdutosPrecoFilialSearch(EntitySearch e)
        {
            return e.EntityName == "ProdutosPrecoFilial";
        }

        /// <summary>
        /// Accepts a "Field" expression whose value is either the alias FiltroRep or the expression
        /// that builds the key string. That expression joins CODIGO_TAB_PRECO, COR_PRODUTO, FILIAL
        /// and PRODUTO with '{#}'. Value is converted only when Name is "Field", and in that case
        /// it must be non-null.
        /// </summary>
        private static Boolean IsProdutosPrecoFilialFiltroRepField(EntitySearchExpression e)
        {
            return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_TAB_PRECO=' + PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO + '{#}COR_PRODUTO=' + PRODUTOS_PRECO_FILIAL.COR_PRODUTO + '{#}FILIAL=' + PRODUTOS_PRECO_FILIAL.FILIAL + '{#}PRODUTO=' + PRODUTOS_PRECO_FILIAL.PRODUTO");
        }

        /// <summary>
        /// Accepts a "Field" expression equal to the alias TabelaRep or to the quoted table name
        /// 'PRODUTOS_PRECO_FILIAL'.
        /// </summary>
        private static Boolean IsProdutosPrecoFilialTabelaRepField(EntitySearchExpression e)
        {
            return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_PRECO_FILIAL'");
        }

        /// <summary>
        /// Exact name match for WEtlProdutosPrecoFilial searches.
        /// </summary>
        private static Boolean IsWEtlProdutosPrecoFilialSearch(EntitySearch e)
        {
            return e.EntityName == "WEtlProdutosPrecoFilial";
        }

        /// <summary>
        /// Same test as the ProdutosPrecoFilial version, but over the W_ETL_PRODUTOS_PRECO_FILIAL
        /// columns.
        /// </summary>
        private static Boolean IsWEtlProdutosPrecoFilialFiltroRepField(EntitySearchExpression e)
        {
            return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_TAB_PRECO=' + W_ETL_PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO + '{#}COR_PRODUTO=' + W_ETL_PRODUTOS_PRECO_FILIAL.COR_PRODUTO + '{#}FILIAL=' + W_ETL_PRODUTOS_PRECO_FILIAL.FILIAL + '{#}PRODUTO=' + W_ETL_PRODUTOS_PRECO_FILIAL.PRODUTO");
        }

        /// <summary>
        /// Accepts TabelaRep or the literal 'PRODUTOS_PRECO_FILIAL', the same table literal as the
        /// ProdutosPrecoFilial predicate.
        /// </summary>
        private static Boolean IsWEtlProdutosPrecoFilialTabelaRepField(EntitySearchExpression e)
        {
            return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_PRECO_FILIAL'");
        }
    }
}
