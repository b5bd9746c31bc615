/*
 * Server-side change handlers for a tax-exception record and its three child kinds (item,
 * parameter type, parameter filter), called by the domain service framework when a client submits
 * a change set. Each handler first runs an authorization gate guarded by the shared IsSecure flag,
 * then passes the entity to ApplyChanges on the shared ObjectContext with the matching
 * ChangeOperation. The child handlers pass the parent CtbExcecaoImposto along and skip their own
 * work when that parent is being deleted in the same change set. Three static predicates match
 * entity search criteria by entity name and by field expression text.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using MDT = Beltaro.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using POS9531.EDM;
    using Beltaro.Data;

    /// <summary>
    /// Busness object from table CTB_EXCECAO_IMPOSTO used in client screen
    /// </summary>
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Method used to delete instance on the database
        /// </summary>
        /// <param name="entity">Instance used to delete</param>
        [DeleteAttribute()]
        [CtbExcecaoImpostoDeleteCustomAuthorization()]
        [CtbExcecaoImpostoDeleteCustomAuthorizationAuto()]
        public void DeleteCtbExcecaoImposto(CtbExcecaoImposto entity)
        {
            #region SecureMethod

            // IsSecure is instance state shared by every handler in this file: once any handler's
            // manual check passes and sets it, later handlers on the same service instance skip
            // their own checks entirely.
            if (!this.IsSecure)
            {
                // The manual check is skipped when an authorization context exists and the
                // framework's current operation is this very method, leaving the method's
                // authorization attributes to the framework; this branch does not set IsSecure.
                if (this.AuthorizationContext != null && (this.ServiceContext != null && (this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteCtbExcecaoImposto")))
                {
                }
                else
                {
                    // Reached when the method runs outside its own framework operation, for
                    // example while another operation is executing, or when either context is
                    // missing, so the Auto attribute is built by hand and evaluated against this
                    // service.
                    CtbExcecaoImpostoDeleteCustomAuthorizationAutoAttribute authorizationAutoAttributeInstance = new CtbExcecaoImpostoDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult authCheck = authorizationAutoAttributeInstance.Authorize(this);

                    if (authCheck != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed becomes a DomainException carrying the
                        // result's message, so nothing below runs and no change is applied to the
                        // ObjectContext.
                        DomainException validationException = new DomainException(authCheck.ErrorMessage);

                        throw validationException;
                    }

                    // Setting the flag only after a successful check means a failed check leaves
                    // later handlers still checking for themselves.
                    this.IsSecure = true;
                }
            }

            #endregion

            // The root record is deleted with no parent entity passed, unlike the child handlers
            // below, which pass entity.CtbExcecaoImposto as the last argument.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// MethodUpdate used to update other instance on the database relationed with the instance inserted
        /// </summary>
        /// <param name="entity">Instance used to update</param>
        [UpdateAttribute()]
        [CtbExcecaoImpostoItemUpdateCustomAuthorization()]
        [CtbExcecaoImpostoItemUpdateCustomAuthorizationAuto()]
        public void UpdateCtbExcecaoImpostoItem(CtbExcecaoImpostoItem entity)
        {
            #region SecureMethod

            if (!this.IsSecure)
            {
                // The operation name is compared as a literal, so renaming this method without
                // changing the string makes the framework path fall through to the manual check
                // every time.
                if (this.AuthorizationContext != null && (this.ServiceContext != null && (this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateCtbExcecaoImpostoItem")))
                {
                }
                else
                {
                    // The Auto attribute here is the item-update one; each handler builds the
                    // attribute type matching its own entity and operation, so copying a gate
                    // between methods needs the type changed too.
                    CtbExcecaoImpostoItemUpdateCustomAuthorizationAutoAttribute authorizationAutoAttributeInstance = new CtbExcecaoImpostoItemUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult authCheck = authorizationAutoAttributeInstance.Authorize(this);

                    if (authCheck != AuthorizationResult.Allowed)
                    {
                        DomainException validationException = new DomainException(authCheck.ErrorMessage);

                        throw validationException;
                    }

                    this.IsSecure = true;
                }
            }

            #endregion

            // The update is applied unless the parent is known to be deleted in this change set;
            // for example, a change set that deletes a CtbExcecaoImposto and edits one of its
            // items gets Delete from GetChangeOperation for the parent, so the item update is
            // skipped, while an item with no parent or a call with no change set goes straight
            // through.
            if (entity.CtbExcecaoImposto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.CtbExcecaoImposto) != ChangeOperation.Delete) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.CtbExcecaoImposto);
        }

        /// <summary>
        /// Method Insert used to Insert other instance on the database relationed with the instance inserted
        /// </summary>
        /// <param name="entity">Instance used to insert</param>
        [InsertAttribute()]
        [CtbExcecaoImpostoItemInsertCustomAuthorization()]
        [CtbExcecaoImpostoItemInsertCustomAuthorizationAuto()]
        public void InsertCtbExcecaoImpostoItem(CtbExcecaoImpostoItem entity)
        {
            #region SecureMethod

            if (!this.IsSecure)
            {
                // Same gate as the other handlers, keyed to "InsertCtbExcecaoImpostoItem".
                if (this.AuthorizationContext != null && (this.ServiceContext != null && (this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertCtbExcecaoImpostoItem")))
                {
                }
                else
                {
                    CtbExcecaoImpostoItemInsertCustomAuthorizationAutoAttribute authorizationAutoAttributeInstance = new CtbExcecaoImpostoItemInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult authCheck = authorizationAutoAttributeInstance.Authorize(this);

                    if (authCheck != AuthorizationResult.Allowed)
                    {
                        DomainException validationException = new DomainException(authCheck.ErrorMessage);

                        throw validationException;
                    }

                    this.IsSecure = true;
                }
            }

            #endregion

            // An item inserted under a parent that the same change set deletes is not applied;
            // with no parent or no change set the insert goes ahead with whatever parent reference
            // the item holds.
            if (entity.CtbExcecaoImposto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.CtbExcecaoImposto) != ChangeOperation.Delete) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.CtbExcecaoImposto);
        }

        /// <summary>
        /// Method Delete used to Delete other instance on the database relationed with the instance inserted
        /// </summary>
        /// <param name="entity">Instance used to delete</param>
        [DeleteAttribute()]
        [CtbExcecaoImpostoItemDeleteCustomAuthorization()]
        [CtbExcecaoImpostoItemDeleteCustomAuthorizationAuto()]
        public void DeleteCtbExcecaoImpostoItem(CtbExcecaoImpostoItem entity)
        {
            #region SecureMethod

            if (!this.IsSecure)
            {
                // The gate for item deletion follows the same order: operation-name match first,
                // then the manual Auto attribute check.
                if (this.AuthorizationContext != null && (this.ServiceContext != null && (this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteCtbExcecaoImpostoItem")))
                {
                }
                else
                {
                    CtbExcecaoImpostoItemDeleteCustomAuthorizationAutoAttribute authorizationAutoAttributeInstance = new CtbExcecaoImpostoItemDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult authCheck = authorizationAutoAttributeInstance.Authorize(this);

                    if (authCheck != AuthorizationResult.Allowed)
                    {
                        DomainException validationException = new DomainException(authCheck.ErrorMessage);

                        throw validationException;
                    }

                    this.IsSecure = true;
                }
            }

            #endregion

            // An item delete is skipped when its parent is deleted in the same change set, so the
            // item gets no separate delete here and is left to whatever the parent's delete does;
            // otherwise the delete is applied with the parent passed along.
            if (entity.CtbExcecaoImposto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.CtbExcecaoImposto) != ChangeOperation.Delete) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.CtbExcecaoImposto);
        }

        /// <summary>
        /// Method UpdateCtbExcecaoParametrosTipo used to update other instance on the database relationed with the instance inserted
        /// </summary>
        /// <param name="entity">Instance used to update</param>
        [UpdateAttribute()]
        [CtbExcecaoParametrosTipoUpdateCustomAuthorization()]
        [CtbExcecaoParametrosTipoUpdateCustomAuthorizationAuto()]
        public void UpdateCtbExcecaoParametrosTipo(CtbExcecaoParametrosTipo entity)
        {
            #region SecureMethod

            if (!this.IsSecure)
            {
                // Gate keyed to the parameter-type update operation name.
                if (this.AuthorizationContext != null && (this.ServiceContext != null && (this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateCtbExcecaoParametrosTipo")))
                {
                }
                else
                {
                    // Authorization for parameter-type updates uses its own Auto attribute, not
                    // the parent's, so rights on the parent do not grant this change unless
                    // IsSecure was already set by an earlier handler.
                    CtbExcecaoParametrosTipoUpdateCustomAuthorizationAutoAttribute authorizationAutoAttributeInstance = new CtbExcecaoParametrosTipoUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult authCheck = authorizationAutoAttributeInstance.Authorize(this);

                    if (authCheck != AuthorizationResult.Allowed)
                    {
                        DomainException validationException = new DomainException(authCheck.ErrorMessage);

                        throw validationException;
                    }

                    this.IsSecure = true;
                }
            }

            #endregion

            // Parameter-type updates are tied to the CtbExcecaoImposto parent like items are:
            // skipped when the parent's change operation in this change set is Delete.
            if (entity.CtbExcecaoImposto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.CtbExcecaoImposto) != ChangeOperation.Delete) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.CtbExcecaoImposto);
        }

        /// <summary>
        /// Method InsertCtbExcecaoParametrosTipo used to Insert other instance on the database relationed with the instance inserted
        /// </summary>
        /// <param name="entity">Instance used to insert</param>
        [InsertAttribute()]
        [CtbExcecaoParametrosTipoInsertCustomAuthorization()]
        [CtbExcecaoParametrosTipoInsertCustomAuthorizationAuto()]
        public void InsertCtbExcecaoParametrosTipo(CtbExcecaoParametrosTipo entity)
        {
            #region SecureMethod

            if (!this.IsSecure)
            {
                // Gate keyed to the parameter-type insert operation name.
                if (this.AuthorizationContext != null && (this.ServiceContext != null && (this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertCtbExcecaoParametrosTipo")))
                {
                }
                else
                {
                    CtbExcecaoParametrosTipoInsertCustomAuthorizationAutoAttribute authorizationAutoAttributeInstance = new CtbExcecaoParametrosTipoInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult authCheck = authorizationAutoAttributeInstance.Authorize(this);

                    if (authCheck != AuthorizationResult.Allowed)
                    {
                        DomainException validationException = new DomainException(authCheck.ErrorMessage);

                        throw validationException;
                    }

                    this.IsSecure = true;
                }
            }

            #endregion

            // A new parameter type under a parent being deleted is dropped; otherwise it is
            // applied as an insert with its parent reference.
            if (entity.CtbExcecaoImposto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.CtbExcecaoImposto) != ChangeOperation.Delete) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.CtbExcecaoImposto);
        }

        /// <summary>
        /// Method DeleteCtbExcecaoParametrosTipo used to Delete other instance on the database relationed with the instance inserted
        /// </summary>
        /// <param name="entity">Instance used to delete</param>
        [DeleteAttribute()]
        [CtbExcecaoParametrosTipoDeleteCustomAuthorization()]
        [CtbExcecaoParametrosTipoDeleteCustomAuthorizationAuto()]
        public void DeleteCtbExcecaoParametrosTipo(CtbExcecaoParametrosTipo entity)
        {
            #region SecureMethod

            if (!this.IsSecure)
            {
                // Gate keyed to the parameter-type delete operation name.
                if (this.AuthorizationContext != null && (this.ServiceContext != null && (this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteCtbExcecaoParametrosTipo")))
                {
                }
                else
                {
                    CtbExcecaoParametrosTipoDeleteCustomAuthorizationAutoAttribute authorizationAutoAttributeInstance = new CtbExcecaoParametrosTipoDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult authCheck = authorizationAutoAttributeInstance.Authorize(this);

                    if (authCheck != AuthorizationResult.Allowed)
                    {
                        DomainException validationException = new DomainException(authCheck.ErrorMessage);

                        throw validationException;
                    }

                    this.IsSecure = true;
                }
            }

            #endregion

            // Deleting a parameter type is skipped when the parent is deleted in the same change
            // set, matching the item delete rule.
            if (entity.CtbExcecaoImposto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.CtbExcecaoImposto) != ChangeOperation.Delete) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.CtbExcecaoImposto);
        }

        /// <summary>
        /// Method UpdateCtbExcecaoParametrosFiltro used to update other instance on the database relationed with the instance inserted
        /// </summary>
        /// <param name="entity">Instance used to update</param>
        [UpdateAttribute()]
        [CtbExcecaoParametrosFiltroUpdateCustomAuthorization()]
        [CtbExcecaoParametrosFiltroUpdateCustomAuthorizationAuto()]
        public void UpdateCtbExcecaoParametrosFiltro(CtbExcecaoParametrosFiltro entity)
        {
            #region SecureMethod

            if (!this.IsSecure)
            {
                // Gate keyed to the parameter-filter update operation name.
                if (this.AuthorizationContext != null && (this.ServiceContext != null && (this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateCtbExcecaoParametrosFiltro")))
                {
                }
                else
                {
                    // The parameter-filter update Auto attribute decides access when the framework
                    // is not already running this operation and no earlier check has passed.
                    CtbExcecaoParametrosFiltroUpdateCustomAuthorizationAutoAttribute authorizationAutoAttributeInstance = new CtbExcecaoParametrosFiltroUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult authCheck = authorizationAutoAttributeInstance.Authorize(this);

                    if (authCheck != AuthorizationResult.Allowed)
                    {
                        DomainException validationException = new DomainException(authCheck.ErrorMessage);

                        throw validationException;
                    }

                    this.IsSecure = true;
                }
            }

            #endregion

            // Filter updates follow the same parent-delete rule: GetChangeOperation on the parent
            // is only consulted when both the parent and the change set are present, because of
            // the short-circuit order of the conditions.
            if (entity.CtbExcecaoImposto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.CtbExcecaoImposto) != ChangeOperation.Delete) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.CtbExcecaoImposto);
        }

        /// <summary>
        /// Method InsertCtbExcecaoParametrosFiltro used to Insert other instance on the database relationed with the instance inserted
        /// </summary>
        /// <param name="entity">Instance used to insert</param>
        [InsertAttribute()]
        [CtbExcecaoParametrosFiltroInsertCustomAuthorization()]
        [CtbExcecaoParametrosFiltroInsertCustomAuthorizationAuto()]
        public void InsertCtbExcecaoParametrosFiltro(CtbExcecaoParametrosFiltro entity)
        {
            #region SecureMethod

            if (!this.IsSecure)
            {
                // Gate keyed to the parameter-filter insert operation name.
                if (this.AuthorizationContext != null && (this.ServiceContext != null && (this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertCtbExcecaoParametrosFiltro")))
                {
                }
                else
                {
                    CtbExcecaoParametrosFiltroInsertCustomAuthorizationAutoAttribute authorizationAutoAttributeInstance = new CtbExcecaoParametrosFiltroInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult authCheck = authorizationAutoAttributeInstance.Authorize(this);

                    if (authCheck != AuthorizationResult.Allowed)
                    {
                        DomainException validationException = new DomainException(authCheck.ErrorMessage);

                        throw validationException;
                    }

                    this.IsSecure = true;
                }
            }

            #endregion

            // A filter inserted under a parent that is being deleted is not applied; in every
            // other case it is inserted with the parent passed as the related entity.
            if (entity.CtbExcecaoImposto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.CtbExcecaoImposto) != ChangeOperation.Delete) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.CtbExcecaoImposto);
        }

        /// <summary>
        /// Method DeleteCtbExcecaoParametrosFiltro used to Delete other instance on the database relationed with the instance inserted
        /// </summary>
        /// <param name="entity">Instance used to delete</param>
        [DeleteAttribute()]
        [CtbExcecaoParametrosFiltroDeleteCustomAuthorization()]
        [CtbExcecaoParametrosFiltroDeleteCustomAuthorizationAuto()]
        public void DeleteCtbExcecaoParametrosFiltro(CtbExcecaoParametrosFiltro entity)
        {
            #region SecureMethod

            if (!this.IsSecure)
            {
                // Gate keyed to the parameter-filter delete operation name.
                if (this.AuthorizationContext != null && (this.ServiceContext != null && (this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteCtbExcecaoParametrosFiltro")))
                {
                }
                else
                {
                    CtbExcecaoParametrosFiltroDeleteCustomAuthorizationAutoAttribute authorizationAutoAttributeInstance = new CtbExcecaoParametrosFiltroDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult authCheck = authorizationAutoAttributeInstance.Authorize(this);

                    if (authCheck != AuthorizationResult.Allowed)
                    {
                        DomainException validationException = new DomainException(authCheck.ErrorMessage);

                        throw validationException;
                    }

                    this.IsSecure = true;
                }
            }

            #endregion

            // A filter delete is skipped when its parent is deleted in the same change set, the
            // last of the six child handlers sharing this guard.
            if (entity.CtbExcecaoImposto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.CtbExcecaoImposto) != ChangeOperation.Delete) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.CtbExcecaoImposto);
        }

        /// <summary>
        /// Predicate for entity searches: true only when EntityName equals "CtbExcecaoImposto"
        /// exactly, since == on strings is an ordinal, case-sensitive comparison.
        /// </summary>
        private static bool static_ProcessEntitySearch(MDT::EntitySearch h) { return h.EntityName == "CtbExcecaoImposto"; }

        /// <summary>
        /// True for a "Field" expression whose value's text is either "FiltroRep" or the exact
        /// expression that builds 'ID_EXCECAO_IMPOSTO=' followed by the trimmed string form of the
        /// ID column; any difference in spacing or casing makes it false.
        /// </summary>
        private static bool static_VisitFieldReferenceExpression(MDT::EntitySearchExpression sen) { return sen.Name == "Field" && (sen.Value.ToString() == "FiltroRep" || sen.Value.ToString() == "'ID_EXCECAO_IMPOSTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_EXCECAO_IMPOSTO.ID_EXCECAO_IMPOSTO)).Trim()"); }

        /// <summary>
        /// True for a "Field" expression whose value's text is "TabelaRep" or the quoted table name
        /// literal 'CTB_EXCECAO_IMPOSTO', again compared exactly.
        /// </summary>
        private static bool static_VisitFieldReferenceExpression0(MDT::EntitySearchExpression sen0) { return sen0.Name == "Field" && (sen0.Value.ToString() == "TabelaRep" || sen0.Value.ToString() == "'CTB_EXCECAO_IMPOSTO'"); }

    }
}
