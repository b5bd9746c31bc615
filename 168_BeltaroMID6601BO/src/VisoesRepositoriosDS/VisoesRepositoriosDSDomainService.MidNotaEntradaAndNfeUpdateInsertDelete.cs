namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.BO.VisoesRepositoriosDS;
    using Beltaro.MID6601.EDM;
    using Beltaro.TCS0101.EDM;
    using Beltaro.TCS0101_AUTORIZACAO.EDM;

    [EnableClientAccess()]
    [VisoesRepositoriosDSDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewVisoesRepositoriosDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Exclui um registro da tabela [MID_NOTA_LOTE_MOV_EMAIL].
        /// </summary>
        [Delete]
        [MidNotaLoteMovEmailDeleteCustomAuthorization()]
        [MidNotaLoteMovEmailDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaLoteMovEmail(MidNotaLoteMovEmail entity)
        {

            // IsSecure is the service-wide flag checked by every insert, update and delete here.
            // Once any of these methods sets it to true, later operations run on the same service
            // instance skip the check below, because these methods only ever set it to true.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "DeleteMidNotaLoteMovEmail")
                {

                    // This check runs only when the current operation is not this one or when the
                    // authorization or service context is missing. When the framework is already
                    // running DeleteMidNotaLoteMovEmail, the attributes on the method have been
                    // evaluated, so calling Authorize again would repeat the work.
                    var authorizationResult = new MidNotaLoteMovEmailDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the delete before the graph is touched,
                    // so no partial change reaches the ObjectContext.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // The DomainException carries the authorizer's message back to the client
                        // as the reason the change set failed.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNotaLoteMov.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNotaLoteMov) != ChangeOperation.Delete)
            {
                // The graph is applied only when the parent MidNotaLoteMov is absent, when there
                // is no change set, or when the parent is not itself being deleted. If the parent
                // is deleted in the same change set, its own delete covers this row, and applying
                // it here as well would act on the same record twice. A null parent still goes
                // through ApplyChanges, with null as the parent argument.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidNotaLoteMov);
            }
        }

        /// <summary>
        /// Altera um registro na tabela [MID_NOTA_LOTE_DELETE].
        /// </summary>
        [Update]
        [MidNotaLoteDeleteUpdateCustomAuthorization()]
        [MidNotaLoteDeleteUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaLoteDelete(MidNotaLoteDelete entity)
        {

            // This method shares the IsSecure flag with every other operation in the service. If
            // an earlier operation in the same change set has already set it, this update runs
            // without its own authorization check.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "UpdateMidNotaLoteDelete")
                {

                    // This runs the automatic authorizer for updates to MidNotaLoteDelete. It is
                    // skipped when the framework itself is dispatching UpdateMidNotaLoteDelete,
                    // because the method attributes have already been applied in that case.
                    var authorizationResult = new MidNotaLoteDeleteUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    // A denied update throws before ApplyChanges, so the entity is never attached
                    // as modified.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNotaLote.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNotaLote) != ChangeOperation.Delete)
            {
                // The update is applied against the parent MidNotaLote unless that parent is
                // marked for Delete in this change set. In that case the row is left to the
                // parent's delete, and an update attached to a row being removed would conflict
                // with it.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidNotaLote);
            }
        }

        /// <summary>
        /// Insere um registro na tabela [MID_NOTA_LOTE_DELETE].
        /// </summary>
        [Insert]
        [MidNotaLoteDeleteInsertCustomAuthorization()]
        [MidNotaLoteDeleteInsertCustomAuthorizationAuto()]
        public void InsertMidNotaLoteDelete(MidNotaLoteDelete entity)
        {

            // This is the same shared IsSecure gate. Once it is true, no further Authorize call
            // happens in this service instance, so the order of operations in a change set decides
            // which one is actually checked.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "InsertMidNotaLoteDelete")
                {

                    // The operation-name comparison uses the literal "InsertMidNotaLoteDelete".
                    // Renaming the method without changing this string makes the check run even
                    // under framework dispatch.
                    var authorizationResult = new MidNotaLoteDeleteInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    // Rejection leaves IsSecure false, so the next operation still performs its
                    // own check.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNotaLote.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNotaLote) != ChangeOperation.Delete)
            {
                // The insert is added under the parent MidNotaLote. It is skipped when that parent
                // is being deleted in the same change set, so a child is never created beneath a
                // record that is being removed.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidNotaLote);
            }
        }

        /// <summary>
        /// Exclui um registro da tabela [MID_NOTA_LOTE_DELETE].
        /// </summary>
        [Delete]
        [MidNotaLoteDeleteDeleteCustomAuthorization()]
        [MidNotaLoteDeleteDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaLoteDelete(MidNotaLoteDelete entity)
        {

            // The authorization block is identical to the other operations and changes only the
            // attribute type and operation name. Keep the two in step when editing.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "DeleteMidNotaLoteDelete")
                {

                    // These are the delete authorizers for MidNotaLoteDelete. Their result must be
                    // Allowed exactly, and any other value is treated as a denial.
                    var authorizationResult = new MidNotaLoteDeleteDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNotaLote.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNotaLote) != ChangeOperation.Delete)
            {
                // When the parent MidNotaLote is also being deleted, this child delete is skipped,
                // and the parent's removal is relied on to take this row with it.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidNotaLote);
            }
        }

        /// <summary>
        /// Altera um registro na tabela [MID_NOTA_ENTRADA].
        /// </summary>
        [Update]
        [MidNotaEntradaUpdateCustomAuthorization()]
        [MidNotaEntradaUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaEntrada(MidNotaEntrada entity)
        {

            // IsSecure is set only after a successful authorization. A thrown DomainException
            // leaves it unchanged.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "UpdateMidNotaEntrada")
                {

                    // This authorizes updates to MidNotaEntrada when the call did not come through
                    // framework dispatch of UpdateMidNotaEntrada, for example when another method
                    // calls this one directly.
                    var authorizationResult = new MidNotaEntradaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // The error message comes from the authorizer. It may be null if the
                        // authorizer supplies none.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // The update is attached with MidNota as the parent. A null MidNota short-circuits
                // the condition, so the change is still applied, with a null parent.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidNota);
            }
        }

        /// <summary>
        /// Insere um registro na tabela [MID_NOTA_ENTRADA].
        /// </summary>
        [Insert]
        [MidNotaEntradaInsertCustomAuthorization()]
        [MidNotaEntradaInsertCustomAuthorizationAuto()]
        public void InsertMidNotaEntrada(MidNotaEntrada entity)
        {

            // The same guard pattern applies here: a false IsSecure combined with a missing
            // context or a different operation name triggers the explicit check.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "InsertMidNotaEntrada")
                {

                    // This is the automatic insert authorizer for MidNotaEntrada.
                    var authorizationResult = new MidNotaEntradaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Throwing here aborts this operation before anything is added to the
                        // context.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // The insert is skipped only when the parent MidNota is itself marked Delete in
                // this change set.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidNota);
            }
        }

        /// <summary>
        /// Exclui um registro da tabela [MID_NOTA_ENTRADA].
        /// </summary>
        [Delete]
        [MidNotaEntradaDeleteCustomAuthorization()]
        [MidNotaEntradaDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaEntrada(MidNotaEntrada entity)
        {

            // Because IsSecure persists across calls, a delete that follows an authorized insert
            // or update in the same change set is not checked here.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "DeleteMidNotaEntrada")
                {

                    // This is the automatic delete authorizer for MidNotaEntrada.
                    var authorizationResult = new MidNotaEntradaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // If MidNota is being deleted in the same change set, the parent's delete is
                // expected to handle this row, so it is not deleted a second time here.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidNota);
            }
        }

        /// <summary>
        /// Altera um registro na tabela [MID_NOTA_ENTRADA_EVENTO].
        /// </summary>
        [Update]
        [MidNotaEntradaEventoUpdateCustomAuthorization()]
        [MidNotaEntradaEventoUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaEntradaEvento(MidNotaEntradaEvento entity)
        {

            // Event rows use the same shared flag and the same operation-name test as the invoice
            // rows.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "UpdateMidNotaEntradaEvento")
                {

                    // This is the update authorizer for MidNotaEntradaEvento. It runs only outside
                    // framework dispatch of UpdateMidNotaEntradaEvento.
                    var authorizationResult = new MidNotaEntradaEventoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Denial stops the update before the event is attached.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // The event update hangs off MidNota, not MidNotaEntrada. The skip test therefore
                // looks only at whether MidNota is being deleted.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidNota);
            }
        }

        /// <summary>
        /// Insere um registro na tabela [MID_NOTA_ENTRADA_EVENTO].
        /// </summary>
        [Insert]
        [MidNotaEntradaEventoInsertCustomAuthorization()]
        [MidNotaEntradaEventoInsertCustomAuthorizationAuto()]
        public void InsertMidNotaEntradaEvento(MidNotaEntradaEvento entity)
        {

            // The insert follows the same rule as the other methods: the check is bypassed once
            // IsSecure is true.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "InsertMidNotaEntradaEvento")
                {

                    // This is the insert authorizer for MidNotaEntradaEvento.
                    var authorizationResult = new MidNotaEntradaEventoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // No event is inserted under a MidNota that the same change set deletes.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidNota);
            }
        }

        /// <summary>
        /// Exclui um registro da tabela [MID_NOTA_ENTRADA_EVENTO].
        /// </summary>
        [Delete]
        [MidNotaEntradaEventoDeleteCustomAuthorization()]
        [MidNotaEntradaEventoDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaEntradaEvento(MidNotaEntradaEvento entity)
        {

            // The method name in the string below must match this method exactly, or the explicit
            // check runs on every call.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "DeleteMidNotaEntradaEvento")
                {

                    // This is the delete authorizer for MidNotaEntradaEvento.
                    var authorizationResult = new MidNotaEntradaEventoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // The event delete is left to the parent when MidNota is itself being deleted.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidNota);
            }
        }

        /// <summary>
        /// Altera um registro na tabela [MID_NOTA_ENTRADA_LOG].
        /// </summary>
        [Update]
        [MidNotaEntradaLogUpdateCustomAuthorization()]
        [MidNotaEntradaLogUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaEntradaLog(MidNotaEntradaLog entity)
        {

            // Log rows follow the same authorization flow. A missing AuthorizationContext alone is
            // enough to force the explicit check.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "UpdateMidNotaEntradaLog")
                {

                    // This is the update authorizer for MidNotaEntradaLog.
                    var authorizationResult = new MidNotaEntradaLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // The log update is applied under MidNota unless MidNota is marked Delete in this
                // change set.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidNota);
            }
        }

        /// <summary>
        /// Insere um registro na tabela [MID_NOTA_ENTRADA_LOG].
        /// </summary>
        [Insert]
        [MidNotaEntradaLogInsertCustomAuthorization()]
        [MidNotaEntradaLogInsertCustomAuthorizationAuto()]
        public void InsertMidNotaEntradaLog(MidNotaEntradaLog entity)
        {

            // The shared IsSecure flag means only the first unchecked operation in an instance
            // performs Authorize.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "InsertMidNotaEntradaLog")
                {

                    // This is the insert authorizer for MidNotaEntradaLog.
                    var authorizationResult = new MidNotaEntradaLogInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // A log row is not inserted under a parent that is being deleted in the same
                // change set.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidNota);
            }
        }

        /// <summary>
        /// Exclui um registro da tabela [MID_NOTA_ENTRADA_LOG].
        /// </summary>
        [Delete]
        [MidNotaEntradaLogDeleteCustomAuthorization()]
        [MidNotaEntradaLogDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaEntradaLog(MidNotaEntradaLog entity)
        {

            // The same guard applies as for the other log operations.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "DeleteMidNotaEntradaLog")
                {

                    // This is the delete authorizer for MidNotaEntradaLog.
                    var authorizationResult = new MidNotaEntradaLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // The row is skipped when the parent's delete already covers it.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidNota);
            }
        }

        /// <summary>
        /// Altera um registro na tabela [MID_NOTA_NFE].
        /// </summary>
        [Update]
        [MidNotaNfeUpdateCustomAuthorization()]
        [MidNotaNfeUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaNfe(MidNotaNfe entity)
        {

            // The electronic invoice rows use the same shared gate as the others.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "UpdateMidNotaNfe")
                {

                    // This is the update authorizer for MidNotaNfe.
                    var authorizationResult = new MidNotaNfeUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // The update is attached under MidNota. With no ChangeSet available, the condition
                // is true and the update is always applied.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidNota);
            }
        }

        /// <summary>
        /// Insere um registro na tabela [MID_NOTA_NFE].
        /// </summary>
        [Insert]
        [MidNotaNfeInsertCustomAuthorization()]
        [MidNotaNfeInsertCustomAuthorizationAuto()]
        public void InsertMidNotaNfe(MidNotaNfe entity)
        {

            // This is the same gate. The operation-name string is "InsertMidNotaNfe".
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "InsertMidNotaNfe")
                {

                    // This is the insert authorizer for MidNotaNfe.
                    var authorizationResult = new MidNotaNfeInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // No insert is made under a MidNota that is being deleted in this change set.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidNota);
            }
        }

        /// <summary>
        /// Exclui um registro da tabela [MID_NOTA_NFE].
        /// </summary>
        [Delete]
        [MidNotaNfeDeleteCustomAuthorization()]
        [MidNotaNfeDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaNfe(MidNotaNfe entity)
        {

            // This is the same gate as for updates and inserts.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "DeleteMidNotaNfe")
                {

                    // This is the delete authorizer for MidNotaNfe.
                    var authorizationResult = new MidNotaNfeDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // Deletion is deferred to the parent when MidNota is also being deleted.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidNota);
            }
        }

        /// <summary>
        /// Altera um registro na tabela [MID_NOTA_NFE_EVENTO].
        /// </summary>
        [Update]
        [MidNotaNfeEventoUpdateCustomAuthorization()]
        [MidNotaNfeEventoUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaNfeEvento(MidNotaNfeEvento entity)
        {

            // Event rows of the electronic invoice reuse the same flag.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "UpdateMidNotaNfeEvento")
                {

                    // This is the update authorizer for MidNotaNfeEvento.
                    var authorizationResult = new MidNotaNfeEventoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // The update is applied under MidNota unless that parent is being deleted.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidNota);
            }
        }

        /// <summary>
        /// Insere um registro na tabela [MID_NOTA_NFE_EVENTO].
        /// </summary>
        [Insert]
        [MidNotaNfeEventoInsertCustomAuthorization()]
        [MidNotaNfeEventoInsertCustomAuthorizationAuto()]
        public void InsertMidNotaNfeEvento(MidNotaNfeEvento entity)
        {

            // This is the same gate as for the other event operations.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "InsertMidNotaNfeEvento")
                {

                    // This is the insert authorizer for MidNotaNfeEvento.
                    var authorizationResult = new MidNotaNfeEventoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // No insert is made under a parent that is being removed.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidNota);
            }
        }

        /// <summary>
        /// Exclui um registro da tabela [MID_NOTA_NFE_EVENTO].
        /// </summary>
        [Delete]
        [MidNotaNfeEventoDeleteCustomAuthorization()]
        [MidNotaNfeEventoDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaNfeEvento(MidNotaNfeEvento entity)
        {

            // This is the same gate as for the other event operations.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "DeleteMidNotaNfeEvento")
                {

                    // This is the delete authorizer for MidNotaNfeEvento.
                    var authorizationResult = new MidNotaNfeEventoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // The parent's delete covers this row when MidNota is deleted in the same change
                // set.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidNota);
            }
        }

        /// <summary>
        /// Altera um registro na tabela [MID_NOTA_NFE_LOG].
        /// </summary>
        [Update]
        [MidNotaNfeLogUpdateCustomAuthorization()]
        [MidNotaNfeLogUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaNfeLog(MidNotaNfeLog entity)
        {

            // Log rows of the electronic invoice follow the same shared-flag rule.
            if (IsSecure == false)
            {

                // Executa o método de autorização se este método não foi chamado no metodo personalizado de autorização
                if (this.AuthorizationContext == null ||
                            this.ServiceContext == null ||
                            this.ServiceContext.Operation == null ||
                            this.ServiceContext.Operation.Name != "UpdateMidNotaNfeLog")
                {

                    // This is the update authorizer for MidNotaNfeLog.
                    var authorizationResult = new MidNotaNfeLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marca método como em segurança para que o método original não faça a chamada ao Authorize(), assim como personalização poderá ser feita no método original
                    IsSecure = true;

                }
            }

            // Aplica personalização de grafo de acordo com a possível personalização do cliente
            //Sempre personalizar para Delete.
            if (entity.MidNota.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {
                // The update is applied under MidNota and skipped when MidNota is marked Delete in
                // this change set.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidNota);
            }
        }
    }
}
