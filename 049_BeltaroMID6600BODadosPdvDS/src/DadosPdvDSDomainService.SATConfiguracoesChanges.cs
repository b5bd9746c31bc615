/*
 * Gates insert, update and delete requests for eleven entity types on the domain service, one
 * method per type and operation, each marked with the RIA Services Insert, Update or Delete
 * attribute so the framework can dispatch submitted changes to it. No method body reads or changes
 * its entity; each one only decides whether the operation may proceed, and throws a
 * DomainException when it may not. All the methods follow one pattern built on members declared
 * elsewhere in the partial class: the IsSecure flag and the AuthorizationContext and
 * ServiceContext properties. When IsSecure is false and the current operation is not the method's
 * own, the method runs its matching Auto authorization attribute by hand. Each guard compares the
 * operation name with a string literal, so every literal must keep matching its method's name.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.MID6600.BO.DadosPdvDS;

    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
            #region Methods
            #region Update

            /// <summary>
            /// Update operation for DadosVendaSAT. Two authorization attributes sit on it, but the
            /// body only ever constructs and runs the one ending in Auto. The entity argument is
            /// never touched, so a null entity is allowed or refused on authorization alone.
            /// </summary>
            [Update]
            [DadosVendaSATUpdateCustomAuthorization()]
            [DadosVendaSATUpdateCustomAuthorizationAuto()]
            public void UpdateDadosVendaSAT(DadosVendaSAT entity)
            {
                // The check is skipped in two cases: a caller has set IsSecure, or the framework
                // is running this exact operation by name with an authorization context present.
                // In the second case the method's own attributes are evaluated on the way in. Any
                // null in the chain, or a different operation name, means the method was reached
                // outside that path, so the check runs here. The string must match the method name
                // exactly. Renaming the method without changing it makes every call take the
                // manual branch.
                if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosVendaSAT"))
                {
                    // A new attribute instance is created on every call and is given the service
                    // itself as its argument. No result is cached, so two calls in one request
                    // each run the check.
                    AuthorizationResult result = new DadosVendaSATUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the operation. The error message
                    // travels back to the client in the DomainException.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                }
            }
            #endregion

            #region Insert

            /// <summary>
            /// Insert operation for DadosVendaSAT. The manual branch runs the Insert Auto
            /// attribute, not the Update or Delete one, so each operation for a type is checked by
            /// its own attribute class.
            /// </summary>
            [Insert]
            [DadosVendaSATInsertCustomAuthorization()]
            [DadosVendaSATInsertCustomAuthorizationAuto()]
            public void InsertDadosVendaSAT(DadosVendaSAT entity)
            {
                // For example, if the current operation's name is "UpdateDadosVendaSAT" and that
                // code calls this method directly, the name does not equal "InsertDadosVendaSAT".
                // IsSecure is false, so the insert check runs here as well.
                if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosVendaSAT"))
                {
                    // A refused insert throws with the attribute's message.
                    AuthorizationResult result = new DadosVendaSATInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    // The result is compared with the Allowed value and not with a message. Any
                    // other result, whatever text it carries, aborts the call.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                }
            }
            #endregion

            #region Delete

            /// <summary>
            /// Delete for DadosVendaSAT uses the same guard.
            /// </summary>
            [Delete]
            [DadosVendaSATDeleteCustomAuthorization()]
            [DadosVendaSATDeleteCustomAuthorizationAuto()]
            public void DeleteDadosVendaSAT(DadosVendaSAT entity)
            {
                // The conditions are tested left to right and stop at the first that decides the
                // outcome. IsSecure is read first, and ServiceContext and its Operation are each
                // tested for null before Operation.Name is read. When IsSecure is true, or a null
                // is found earlier in the chain, Name is never read and no NullReferenceException
                // can arise.
                if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosVendaSAT"))
                {
                    // The Delete Auto attribute decides whether a DadosVendaSAT may be removed
                    // when the framework is not already running DeleteDadosVendaSAT.
                    AuthorizationResult result = new DadosVendaSATDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    // The throw leaves the method before it returns, so the caller sees the
                    // refusal as a DomainException.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                }
            }
            #endregion
            #endregion

        #region Methods

        #region Update
        /// <summary>
        /// Update for DadosCancelamentoSAT uses the same guard: a manual Auto check only when the
        /// framework is not running this named operation and no caller has set IsSecure.
        /// </summary>
        [Update]
        [DadosCancelamentoSATUpdateCustomAuthorization()]
        [DadosCancelamentoSATUpdateCustomAuthorizationAuto()]
        public void UpdateDadosCancelamentoSAT(DadosCancelamentoSAT entity)
        {
            // If IsSecure is false, a null AuthorizationContext alone is enough to force the
            // manual check, even when ServiceContext and its Operation name are fully set.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosCancelamentoSAT"))
            {
                // The check uses the Update Auto attribute for DadosCancelamentoSAT, passing the
                // service instance.
                AuthorizationResult result = new DadosCancelamentoSATUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert for DadosCancelamentoSAT keeps the same rule.
        /// </summary>
        [Insert]
        [DadosCancelamentoSATInsertCustomAuthorization()]
        [DadosCancelamentoSATInsertCustomAuthorizationAuto()]
        public void InsertDadosCancelamentoSAT(DadosCancelamentoSAT entity)
        {
            // The name test uses ordinary string inequality, which is ordinal and case-sensitive,
            // so "insertDadosCancelamentoSAT" would not count as a match and the manual check
            // would run.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosCancelamentoSAT"))
            {
                // Runs only on the manual path described above; otherwise the method returns at
                // once without constructing the attribute.
                AuthorizationResult result = new DadosCancelamentoSATInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete for DadosCancelamentoSAT keeps the same rule.
        /// </summary>
        [Delete]
        [DadosCancelamentoSATDeleteCustomAuthorization()]
        [DadosCancelamentoSATDeleteCustomAuthorizationAuto()]
        public void DeleteDadosCancelamentoSAT(DadosCancelamentoSAT entity)
        {
            // Trace: IsSecure is false, AuthorizationContext is set and Operation.Name is
            // "DeleteDadosCancelamentoSAT". Every part after the first is then false, the whole
            // condition is false, and the method returns without doing anything.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosCancelamentoSAT"))
            {
                AuthorizationResult result = new DadosCancelamentoSATDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion
        #endregion

        #region Methods

        #region Update
        /// <summary>
        /// Update operation for DadosTesteFimAFimSAT, following the guard pattern shared by all the
        /// methods here.
        /// </summary>
        [Update]
        [DadosTesteFimAFimSATUpdateCustomAuthorization()]
        [DadosTesteFimAFimSATUpdateCustomAuthorizationAuto()]
        public void UpdateDadosTesteFimAFimSAT(DadosTesteFimAFimSAT entity)
        {
            // Trace: IsSecure is true and ServiceContext is null. The first test already makes the
            // condition false, so the method returns and the null is never touched.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosTesteFimAFimSAT"))
            {
                AuthorizationResult result = new DadosTesteFimAFimSATUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // A refused result turns into a DomainException built from the attribute's error
                // message.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert operation for DadosTesteFimAFimSAT. The framework tells it apart from the update
        /// and delete methods by its Insert attribute and its entity parameter type.
        /// </summary>
        [Insert]
        [DadosTesteFimAFimSATInsertCustomAuthorization()]
        [DadosTesteFimAFimSATInsertCustomAuthorizationAuto()]
        public void InsertDadosTesteFimAFimSAT(DadosTesteFimAFimSAT entity)
        {
            // The literal "InsertDadosTesteFimAFimSAT" must match the method name exactly, or the
            // manual check will run on every call.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosTesteFimAFimSAT"))
            {
                AuthorizationResult result = new DadosTesteFimAFimSATInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete operation for DadosTesteFimAFimSAT. It receives the entity but makes no use of
        /// it; its only effect is to return or to throw.
        /// </summary>
        [Delete]
        [DadosTesteFimAFimSATDeleteCustomAuthorization()]
        [DadosTesteFimAFimSATDeleteCustomAuthorizationAuto()]
        public void DeleteDadosTesteFimAFimSAT(DadosTesteFimAFimSAT entity)
        {
            // The same four-part condition as the other methods, with this method's own name as
            // the literal.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosTesteFimAFimSAT"))
            {
                AuthorizationResult result = new DadosTesteFimAFimSATDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion
        #endregion

        #region Methods

        #region Update
        /// <summary>
        /// Update operation for DadosConsultarNumeroSessaoSAT. Its pair of attribute classes is
        /// separate from every other type's, so its rules can be changed without affecting the
        /// other entities.
        /// </summary>
        [Update]
        [DadosConsultarNumeroSessaoSATUpdateCustomAuthorization()]
        [DadosConsultarNumeroSessaoSATUpdateCustomAuthorizationAuto()]
        public void UpdateDadosConsultarNumeroSessaoSAT(DadosConsultarNumeroSessaoSAT entity)
        {
            // IsSecure is a single member of the service. While it is true, this guard and every
            // other guard here skip the manual check on any call.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosConsultarNumeroSessaoSAT"))
            {
                AuthorizationResult result = new DadosConsultarNumeroSessaoSATUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert operation for DadosConsultarNumeroSessaoSAT. A request that is allowed simply
        /// returns, leaving the entity as it was received.
        /// </summary>
        [Insert]
        [DadosConsultarNumeroSessaoSATInsertCustomAuthorization()]
        [DadosConsultarNumeroSessaoSATInsertCustomAuthorizationAuto()]
        public void InsertDadosConsultarNumeroSessaoSAT(DadosConsultarNumeroSessaoSAT entity)
        {
            // Only the name of the current operation is compared. The entity's type or contents
            // play no part in choosing the branch.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosConsultarNumeroSessaoSAT"))
            {
                AuthorizationResult result = new DadosConsultarNumeroSessaoSATInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete operation for DadosConsultarNumeroSessaoSAT, gated by its Delete Auto attribute
        /// when it is reached outside its own named operation.
        /// </summary>
        [Delete]
        [DadosConsultarNumeroSessaoSATDeleteCustomAuthorization()]
        [DadosConsultarNumeroSessaoSATDeleteCustomAuthorizationAuto()]
        public void DeleteDadosConsultarNumeroSessaoSAT(DadosConsultarNumeroSessaoSAT entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosConsultarNumeroSessaoSAT"))
            {
                // The attribute receives this service instance. Whatever the attribute reads, it
                // reads it from that instance at the moment of the call.
                AuthorizationResult result = new DadosConsultarNumeroSessaoSATDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion
        #endregion

        #region Methods

        #region Update
        /// <summary>
        /// Update operation for DadosConsultarStatusSAT. A new entity type added here needs three
        /// matching parts: the two attribute classes, the operation-name literal, and the Auto
        /// class built in the body.
        /// </summary>
        [Update]
        [DadosConsultarStatusSATUpdateCustomAuthorization()]
        [DadosConsultarStatusSATUpdateCustomAuthorizationAuto()]
        public void UpdateDadosConsultarStatusSAT(DadosConsultarStatusSAT entity)
        {
            // If ServiceContext is set but its Operation is null, the third test sends the call
            // down the manual branch.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosConsultarStatusSAT"))
            {
                AuthorizationResult result = new DadosConsultarStatusSATUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert operation for DadosConsultarStatusSAT, with the same Insert and Auto attribute
        /// pairing as the other types.
        /// </summary>
        [Insert]
        [DadosConsultarStatusSATInsertCustomAuthorization()]
        [DadosConsultarStatusSATInsertCustomAuthorizationAuto()]
        public void InsertDadosConsultarStatusSAT(DadosConsultarStatusSAT entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosConsultarStatusSAT"))
            {
                // The Insert Auto attribute for DadosConsultarStatusSAT decides the outcome here,
                // and only that attribute is consulted.
                AuthorizationResult result = new DadosConsultarStatusSATInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete operation for DadosConsultarStatusSAT. A thrown DomainException ends the call
        /// before it returns.
        /// </summary>
        [Delete]
        [DadosConsultarStatusSATDeleteCustomAuthorization()]
        [DadosConsultarStatusSATDeleteCustomAuthorizationAuto()]
        public void DeleteDadosConsultarStatusSAT(DadosConsultarStatusSAT entity)
        {
            // The literal has to change whenever the method is renamed, or the framework's own
            // path will run the manual check as well.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosConsultarStatusSAT"))
            {
                AuthorizationResult result = new DadosConsultarStatusSATDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion
        #endregion

        #region Methods

        #region Update
        /// <summary>
        /// Update operation for DadosRetornoRequisicaoSAT, guarded by the same pattern as every
        /// other method here.
        /// </summary>
        [Update]
        [DadosRetornoRequisicaoSATUpdateCustomAuthorization()]
        [DadosRetornoRequisicaoSATUpdateCustomAuthorizationAuto()]
        public void UpdateDadosRetornoRequisicaoSAT(DadosRetornoRequisicaoSAT entity)
        {
            // Example: Operation.Name is "UpdateStatusSefaz" while this method runs. That differs
            // from "UpdateDadosRetornoRequisicaoSAT", so the manual check runs, unless IsSecure is
            // true.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosRetornoRequisicaoSAT"))
            {
                AuthorizationResult result = new DadosRetornoRequisicaoSATUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert operation for DadosRetornoRequisicaoSAT. The body never changes any state, so
        /// calling it more than once gives the same outcome for the same authorization state.
        /// </summary>
        [Insert]
        [DadosRetornoRequisicaoSATInsertCustomAuthorization()]
        [DadosRetornoRequisicaoSATInsertCustomAuthorizationAuto()]
        public void InsertDadosRetornoRequisicaoSAT(DadosRetornoRequisicaoSAT entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosRetornoRequisicaoSAT"))
            {
                AuthorizationResult result = new DadosRetornoRequisicaoSATInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // Only the exact Allowed result lets the insert continue.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete operation for DadosRetornoRequisicaoSAT, using the Delete Auto attribute of that
        /// type.
        /// </summary>
        [Delete]
        [DadosRetornoRequisicaoSATDeleteCustomAuthorization()]
        [DadosRetornoRequisicaoSATDeleteCustomAuthorizationAuto()]
        public void DeleteDadosRetornoRequisicaoSAT(DadosRetornoRequisicaoSAT entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosRetornoRequisicaoSAT"))
            {
                AuthorizationResult result = new DadosRetornoRequisicaoSATDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion
        #endregion

        #region Methods

        #region Update
        /// <summary>
        /// Update operation for Configuracoes_PDV. The underscore in the type name also appears in
        /// the attribute class names and in the operation-name literal, and all three must agree.
        /// </summary>
        [Update]
        [Configuracoes_PDVUpdateCustomAuthorization()]
        [Configuracoes_PDVUpdateCustomAuthorizationAuto()]
        public void UpdateConfiguracoes_PDV(Configuracoes_PDV entity)
        {
            // The literal "UpdateConfiguracoes_PDV" includes the underscore. Leaving it out would
            // make the name test fail every time.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateConfiguracoes_PDV"))
            {
                AuthorizationResult result = new Configuracoes_PDVUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert operation for Configuracoes_PDV. Its authorization is decided by its own Insert
        /// attribute classes, separate from Update and Delete.
        /// </summary>
        [Insert]
        [Configuracoes_PDVInsertCustomAuthorization()]
        [Configuracoes_PDVInsertCustomAuthorizationAuto()]
        public void InsertConfiguracoes_PDV(Configuracoes_PDV entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertConfiguracoes_PDV"))
            {
                // The Insert Auto attribute for Configuracoes_PDV is built and run only when the
                // guard condition holds.
                AuthorizationResult result = new Configuracoes_PDVInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete operation for Configuracoes_PDV. A refused removal throws; an allowed one returns
        /// and leaves the entity untouched.
        /// </summary>
        [Delete]
        [Configuracoes_PDVDeleteCustomAuthorization()]
        [Configuracoes_PDVDeleteCustomAuthorizationAuto()]
        public void DeleteConfiguracoes_PDV(Configuracoes_PDV entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteConfiguracoes_PDV"))
            {
                AuthorizationResult result = new Configuracoes_PDVDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion
        #endregion

        #region Methods

        #region Update
        /// <summary>
        /// Update operation for Fabricantes_Autorizados, following the same check as the other
        /// types.
        /// </summary>
        [Update]
        [Fabricantes_AutorizadosUpdateCustomAuthorization()]
        [Fabricantes_AutorizadosUpdateCustomAuthorizationAuto()]
        public void UpdateFabricantes_Autorizados(Fabricantes_Autorizados entity)
        {
            // If any link in AuthorizationContext, ServiceContext or Operation is null, the call
            // takes the manual Auto check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateFabricantes_Autorizados"))
            {
                AuthorizationResult result = new Fabricantes_AutorizadosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert operation for Fabricantes_Autorizados. The entity parameter exists to match the
        /// operation's signature; the body never reads it.
        /// </summary>
        [Insert]
        [Fabricantes_AutorizadosInsertCustomAuthorization()]
        [Fabricantes_AutorizadosInsertCustomAuthorizationAuto()]
        public void InsertFabricantes_Autorizados(Fabricantes_Autorizados entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertFabricantes_Autorizados"))
            {
                AuthorizationResult result = new Fabricantes_AutorizadosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // A failed check throws a DomainException carrying the attribute's message and
                // ends the insert.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete operation for Fabricantes_Autorizados, checked with its Delete Auto attribute.
        /// </summary>
        [Delete]
        [Fabricantes_AutorizadosDeleteCustomAuthorization()]
        [Fabricantes_AutorizadosDeleteCustomAuthorizationAuto()]
        public void DeleteFabricantes_Autorizados(Fabricantes_Autorizados entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteFabricantes_Autorizados"))
            {
                AuthorizationResult result = new Fabricantes_AutorizadosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion
        #endregion

        #region Methods

        #region Update
        /// <summary>
        /// Update operation for DadosConsultaAtivacao. Like the others, it does nothing beyond the
        /// authorization decision.
        /// </summary>
        [Update]
        [DadosConsultaAtivacaoUpdateCustomAuthorization()]
        [DadosConsultaAtivacaoUpdateCustomAuthorizationAuto()]
        public void UpdateDadosConsultaAtivacao(DadosConsultaAtivacao entity)
        {
            // When the current operation is "UpdateDadosConsultaAtivacao", a context is present
            // and IsSecure is false, the method returns without any manual check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosConsultaAtivacao"))
            {
                AuthorizationResult result = new DadosConsultaAtivacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert operation for DadosConsultaAtivacao, with its own pair of Insert attributes.
        /// </summary>
        [Insert]
        [DadosConsultaAtivacaoInsertCustomAuthorization()]
        [DadosConsultaAtivacaoInsertCustomAuthorizationAuto()]
        public void InsertDadosConsultaAtivacao(DadosConsultaAtivacao entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosConsultaAtivacao"))
            {
                // Each manual check creates a new Insert Auto attribute instance for
                // DadosConsultaAtivacao.
                AuthorizationResult result = new DadosConsultaAtivacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete operation for DadosConsultaAtivacao, following the same Delete guard as the other
        /// types.
        /// </summary>
        [Delete]
        [DadosConsultaAtivacaoDeleteCustomAuthorization()]
        [DadosConsultaAtivacaoDeleteCustomAuthorizationAuto()]
        public void DeleteDadosConsultaAtivacao(DadosConsultaAtivacao entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosConsultaAtivacao"))
            {
                AuthorizationResult result = new DadosConsultaAtivacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion
        #endregion

        #region Methods

        #region Update
        /// <summary>
        /// Update operation for DadosRetornoAtivacao. Renaming this method without also changing
        /// its literal would push every call onto the manual branch.
        /// </summary>
        [Update]
        [DadosRetornoAtivacaoUpdateCustomAuthorization()]
        [DadosRetornoAtivacaoUpdateCustomAuthorizationAuto()]
        public void UpdateDadosRetornoAtivacao(DadosRetornoAtivacao entity)
        {
            // The literal names the update operation only. A call made from the insert or delete
            // operation still gets its own check here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosRetornoAtivacao"))
            {
                AuthorizationResult result = new DadosRetornoAtivacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert operation for DadosRetornoAtivacao, checked with its Insert Auto attribute.
        /// </summary>
        [Insert]
        [DadosRetornoAtivacaoInsertCustomAuthorization()]
        [DadosRetornoAtivacaoInsertCustomAuthorizationAuto()]
        public void InsertDadosRetornoAtivacao(DadosRetornoAtivacao entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosRetornoAtivacao"))
            {
                AuthorizationResult result = new DadosRetornoAtivacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete operation for DadosRetornoAtivacao. It returns normally only when IsSecure is
        /// set, when it is running as its own operation, or when its Auto attribute allows the
        /// call.
        /// </summary>
        [Delete]
        [DadosRetornoAtivacaoDeleteCustomAuthorization()]
        [DadosRetornoAtivacaoDeleteCustomAuthorizationAuto()]
        public void DeleteDadosRetornoAtivacao(DadosRetornoAtivacao entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosRetornoAtivacao"))
            {
                AuthorizationResult result = new DadosRetornoAtivacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion
        #endregion

        #region Methods

        #region Update
        /// <summary>
        /// Update operation for StatusSefaz, guarded in the same way as the other ten types.
        /// </summary>
        [Update]
        [StatusSefazUpdateCustomAuthorization()]
        [StatusSefazUpdateCustomAuthorizationAuto()]
        public void UpdateStatusSefaz(StatusSefaz entity)
        {
            // Example: when IsSecure is false and ServiceContext is null, the null test is true
            // and the Update Auto attribute for StatusSefaz is run by hand.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStatusSefaz"))
            {
                AuthorizationResult result = new StatusSefazUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert operation for StatusSefaz. The body exists only to allow or refuse the call; it
        /// leaves no record of an allowed insert.
        /// </summary>
        [Insert]
        [StatusSefazInsertCustomAuthorization()]
        [StatusSefazInsertCustomAuthorizationAuto()]
        public void InsertStatusSefaz(StatusSefaz entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStatusSefaz"))
            {
                // The check uses the Insert Auto attribute for StatusSefaz, evaluated against this
                // service.
                AuthorizationResult result = new StatusSefazInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete operation for StatusSefaz, the last method in the class, using the same Delete
        /// guard as all the others.
        /// </summary>
        [Delete]
        [StatusSefazDeleteCustomAuthorization()]
        [StatusSefazDeleteCustomAuthorizationAuto()]
        public void DeleteStatusSefaz(StatusSefaz entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStatusSefaz"))
            {
                AuthorizationResult result = new StatusSefazDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Anything other than Allowed throws, so a refused delete ends in a
                // DomainException.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }
        #endregion
        #endregion
    }
}
