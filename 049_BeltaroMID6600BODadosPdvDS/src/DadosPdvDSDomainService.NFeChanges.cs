/*
 * Guards insert, update and delete operations for a set of entity types in the domain service.
 * Each method carries an [Insert], [Update] or [Delete] marker and two authorization attributes,
 * and its body repeats one authorization check by hand. That check runs when IsSecure is false and
 * the call does not come in as the same-named operation in a fully set service context, for
 * example when other code calls the method directly. It builds the entity's Auto authorization
 * attribute, asks it to authorize this service, and throws a DomainException on any result but
 * Allowed. The entity argument is never read, and the methods share no state beyond IsSecure and
 * the base contexts, so they need no call order.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService : DomainService
    {
        /// <summary>
        /// Each entity gets the same guard on update, insert and delete: permission is checked and
        /// refused requests are stopped before any change runs. The body holds only that guard, so
        /// passing the check changes nothing.
        /// </summary>
        [Delete]
        [obsFiscoDeleteCustomAuthorizationAuto]
        [obsFiscoDeleteCustomAuthorization]
        public void DeleteobsFisco(obsFisco entity)
        {
            // With IsSecure false, the check below runs if AuthorizationContext, ServiceContext or
            // its Operation is null, or if the operation name is anything but "DeleteobsFisco".
            // Only a call running as that same operation in a fully set context skips it.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteobsFisco")))))
            {
                // A new Auto attribute object is built on each call and handed the service itself.
                // The second attribute on the method, the one without Auto in its name, is not
                // evaluated inside this body.
                AuthorizationResult result = new obsFiscoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the call with a DomainException carrying the
                // rule's message.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Update guard for obsCont. It follows the same rule as the other entities.
        /// </summary>
        [Update]
        [obsContUpdateCustomAuthorizationAuto]
        [obsContUpdateCustomAuthorization]
        public void UpdateobsCont(obsCont entity)
        {
            // Example: the current operation is "InsertobsCont" and that code calls UpdateobsCont
            // directly. Name is then "InsertobsCont", not "UpdateobsCont", so the check below
            // runs.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateobsCont")))))
            {
                // Each operation kind has its own Auto attribute type, so an update is judged by
                // the update rule for obsCont and not by the insert or delete rule.
                AuthorizationResult result = new obsContUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Nothing here catches the DomainException, so it reaches whoever invoked
                // UpdateobsCont, and the caller's code after that call does not run.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Insert operation for obsCont. The entity parameter is never read, so a null or
        /// half-filled obsCont is treated like any other value and only the permission result
        /// decides the outcome.
        /// </summary>
        [Insert]
        [obsContInsertCustomAuthorizationAuto]
        [obsContInsertCustomAuthorization]
        public void InsertobsCont(obsCont entity)
        {
            // The literal is compared with C#'s ordinal, case-sensitive string inequality. If the
            // method is renamed and this string is not, no call ever matches and the check runs
            // every time.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertobsCont")))))
            {
                // The attribute is only asked to Authorize. Its ErrorMessage is read from the
                // result below, and only when the result is not Allowed.
                AuthorizationResult result = new obsContInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Delete operation for obsCont; the [Delete] marker ties it to the delete step of a change
        /// set, and the guard applies the delete rule for obsCont.
        /// </summary>
        [Delete]
        [obsContDeleteCustomAuthorizationAuto]
        [obsContDeleteCustomAuthorization]
        public void DeleteobsCont(obsCont entity)
        {
            // The || operands are evaluated left to right and stop at the first true one.
            // Operation.Name is therefore read only after ServiceContext and Operation have both
            // been found non-null, so this line raises no null reference.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteobsCont")))))
            {
                // This line is never reached while IsSecure is true, whatever the contexts hold.
                AuthorizationResult result = new obsContDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Update]
        [procRefUpdateCustomAuthorizationAuto]
        [procRefUpdateCustomAuthorization]
        public void UpdateprocRef(procRef entity)
        {
            // The same short-circuit applies: IsSecure is tested first, so no context property is
            // read when a caller has set it.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateprocRef")))))
            {
                // Example: with IsSecure false and AuthorizationContext null, the check runs even
                // when the operation name is "UpdateprocRef", since a null authorization context
                // is enough on its own.
                AuthorizationResult result = new procRefUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Insert operation for procRef, guarded by the insert rule for procRef.
        /// </summary>
        [Insert]
        [procRefInsertCustomAuthorizationAuto]
        [procRefInsertCustomAuthorization]
        public void InsertprocRef(procRef entity)
        {
            // Example: IsSecure false, AuthorizationContext set, Operation present and named
            // "InsertprocRef". Every inner test is false, so the whole condition is false and no
            // attribute is created.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertprocRef")))))
            {
                // The rule comes only from the procRef insert attribute type named here; changing
                // it affects inserts of procRef and no other operation in this class.
                AuthorizationResult result = new procRefInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Delete operation for procRef.
        /// </summary>
        [Delete]
        [procRefDeleteCustomAuthorizationAuto]
        [procRefDeleteCustomAuthorization]
        public void DeleteprocRef(procRef entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteprocRef")))))
            {
                // The result is kept in a local and used only for the comparison and message
                // below; nothing is stored on the service.
                AuthorizationResult result = new procRefDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Update operation for Emissor_Situacao_Produtos.
        /// </summary>
        [Update]
        [Emissor_Situacao_ProdutosUpdateCustomAuthorizationAuto]
        [Emissor_Situacao_ProdutosUpdateCustomAuthorization]
        public void UpdateEmissor_Situacao_Produtos(Emissor_Situacao_Produtos entity)
        {
            // The underscores are part of the compared name, so "UpdateEmissor_Situacao_Produtos"
            // must match the method name character for character for the skip to apply.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateEmissor_Situacao_Produtos")))))
            {
                // The attribute type name is the entity name joined with the operation kind,
                // underscores kept.
                AuthorizationResult result = new Emissor_Situacao_ProdutosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Insert]
        [Emissor_Situacao_ProdutosInsertCustomAuthorizationAuto]
        [Emissor_Situacao_ProdutosInsertCustomAuthorization]
        public void InsertEmissor_Situacao_Produtos(Emissor_Situacao_Produtos entity)
        {
            // For an insert the skip needs Operation.Name to equal
            // "InsertEmissor_Situacao_Produtos"; the update name of the same entity does not
            // count.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertEmissor_Situacao_Produtos")))))
            {
                AuthorizationResult result = new Emissor_Situacao_ProdutosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Delete]
        [Emissor_Situacao_ProdutosDeleteCustomAuthorizationAuto]
        [Emissor_Situacao_ProdutosDeleteCustomAuthorization]
        public void DeleteEmissor_Situacao_Produtos(Emissor_Situacao_Produtos entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteEmissor_Situacao_Produtos")))))
            {
                // The delete rule for Emissor_Situacao_Produtos is applied here; the update and
                // insert rules above are not consulted.
                AuthorizationResult result = new Emissor_Situacao_ProdutosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Update operation for NotaConsultaExterna.
        /// </summary>
        [Update]
        [NotaConsultaExternaUpdateCustomAuthorizationAuto]
        [NotaConsultaExternaUpdateCustomAuthorization]
        public void UpdateNotaConsultaExterna(NotaConsultaExterna entity)
        {
            // Example: ServiceContext is set but its Operation is null, say outside any running
            // operation. The third test is true, so the check runs without reading Name.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateNotaConsultaExterna")))))
            {
                // Each entity and operation pair has its own attribute class, so rules for
                // NotaConsultaExterna can change without touching the other entities' guards.
                AuthorizationResult result = new NotaConsultaExternaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Insert]
        [NotaConsultaExternaInsertCustomAuthorizationAuto]
        [NotaConsultaExternaInsertCustomAuthorization]
        public void InsertNotaConsultaExterna(NotaConsultaExterna entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertNotaConsultaExterna")))))
            {
                // Insert rule for NotaConsultaExterna; a refusal from it ends the call in the next
                // line.
                AuthorizationResult result = new NotaConsultaExternaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Delete]
        [NotaConsultaExternaDeleteCustomAuthorizationAuto]
        [NotaConsultaExternaDeleteCustomAuthorization]
        public void DeleteNotaConsultaExterna(NotaConsultaExterna entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteNotaConsultaExterna")))))
            {
                // Delete rule for NotaConsultaExterna.
                AuthorizationResult result = new NotaConsultaExternaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Update operation for TempoMedioAutorizacao.
        /// </summary>
        [Update]
        [TempoMedioAutorizacaoUpdateCustomAuthorizationAuto]
        [TempoMedioAutorizacaoUpdateCustomAuthorization]
        public void UpdateTempoMedioAutorizacao(TempoMedioAutorizacao entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateTempoMedioAutorizacao")))))
            {
                // The attribute is created anew on each call, so nothing from an earlier
                // authorization is reused here.
                AuthorizationResult result = new TempoMedioAutorizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Insert]
        [TempoMedioAutorizacaoInsertCustomAuthorizationAuto]
        [TempoMedioAutorizacaoInsertCustomAuthorization]
        public void InsertTempoMedioAutorizacao(TempoMedioAutorizacao entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertTempoMedioAutorizacao")))))
            {
                // Insert rule for TempoMedioAutorizacao, checked under the same conditions as the
                // update above.
                AuthorizationResult result = new TempoMedioAutorizacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Delete]
        [TempoMedioAutorizacaoDeleteCustomAuthorizationAuto]
        [TempoMedioAutorizacaoDeleteCustomAuthorization]
        public void DeleteTempoMedioAutorizacao(TempoMedioAutorizacao entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteTempoMedioAutorizacao")))))
            {
                // Delete rule for TempoMedioAutorizacao.
                AuthorizationResult result = new TempoMedioAutorizacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Update operation for DadosAgendamento.
        /// </summary>
        [Update]
        [DadosAgendamentoUpdateCustomAuthorizationAuto]
        [DadosAgendamentoUpdateCustomAuthorization]
        public void UpdateDadosAgendamento(DadosAgendamento entity)
        {
            // Example: IsSecure false and ServiceContext null. The second test is true, so
            // evaluation stops there and the check runs; Operation is never touched.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateDadosAgendamento")))))
            {
                // The service instance itself is what the attribute authorizes, so the rule sees
                // whatever that instance exposes at the time of the call.
                AuthorizationResult result = new DadosAgendamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Insert]
        [DadosAgendamentoInsertCustomAuthorizationAuto]
        [DadosAgendamentoInsertCustomAuthorization]
        public void InsertDadosAgendamento(DadosAgendamento entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertDadosAgendamento")))))
            {
                // Insert rule for DadosAgendamento.
                AuthorizationResult result = new DadosAgendamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Delete]
        [DadosAgendamentoDeleteCustomAuthorizationAuto]
        [DadosAgendamentoDeleteCustomAuthorization]
        public void DeleteDadosAgendamento(DadosAgendamento entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteDadosAgendamento")))))
            {
                // Delete rule for DadosAgendamento.
                AuthorizationResult result = new DadosAgendamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Update operation for TempoMedioClient.
        /// </summary>
        [Update]
        [TempoMedioClientUpdateCustomAuthorizationAuto]
        [TempoMedioClientUpdateCustomAuthorization]
        public void UpdateTempoMedioClient(TempoMedioClient entity)
        {
            // "UpdateTempoMedioClient" and "UpdateTempoMedioAutorizacao" share a prefix, but the
            // comparison is on the whole string, so one operation running never lets the other
            // skip its check.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateTempoMedioClient")))))
            {
                // Update rule for TempoMedioClient.
                AuthorizationResult result = new TempoMedioClientUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Insert]
        [TempoMedioClientInsertCustomAuthorizationAuto]
        [TempoMedioClientInsertCustomAuthorization]
        public void InsertTempoMedioClient(TempoMedioClient entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertTempoMedioClient")))))
            {
                // Insert rule for TempoMedioClient.
                AuthorizationResult result = new TempoMedioClientInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Delete]
        [TempoMedioClientDeleteCustomAuthorizationAuto]
        [TempoMedioClientDeleteCustomAuthorization]
        public void DeleteTempoMedioClient(TempoMedioClient entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteTempoMedioClient")))))
            {
                // Delete rule for TempoMedioClient.
                AuthorizationResult result = new TempoMedioClientDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Update operation for DadosNFe.
        /// </summary>
        [Update]
        [DadosNFeUpdateCustomAuthorizationAuto]
        [DadosNFeUpdateCustomAuthorization]
        public void UpdateDadosNFe(DadosNFe entity)
        {
            // Example: a DeleteDadosNFe operation is running and its code calls UpdateDadosNFe
            // directly. Name "DeleteDadosNFe" differs from "UpdateDadosNFe", so the update rule is
            // checked too.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateDadosNFe")))))
            {
                // Update rule for DadosNFe.
                AuthorizationResult result = new DadosNFeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Insert]
        [DadosNFeInsertCustomAuthorizationAuto]
        [DadosNFeInsertCustomAuthorization]
        public void InsertDadosNFe(DadosNFe entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertDadosNFe")))))
            {
                // Insert rule for DadosNFe.
                AuthorizationResult result = new DadosNFeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Delete]
        [DadosNFeDeleteCustomAuthorizationAuto]
        [DadosNFeDeleteCustomAuthorization]
        public void DeleteDadosNFe(DadosNFe entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteDadosNFe")))))
            {
                // Delete rule for DadosNFe.
                AuthorizationResult result = new DadosNFeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Update operation for Monitoramento.
        /// </summary>
        [Update]
        [MonitoramentoUpdateCustomAuthorizationAuto]
        [MonitoramentoUpdateCustomAuthorization]
        public void UpdateMonitoramento(Monitoramento entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateMonitoramento")))))
            {
                // Update rule for Monitoramento.
                AuthorizationResult result = new MonitoramentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Insert]
        [MonitoramentoInsertCustomAuthorizationAuto]
        [MonitoramentoInsertCustomAuthorization]
        public void InsertMonitoramento(Monitoramento entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertMonitoramento")))))
            {
                // Insert rule for Monitoramento.
                AuthorizationResult result = new MonitoramentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Delete]
        [MonitoramentoDeleteCustomAuthorizationAuto]
        [MonitoramentoDeleteCustomAuthorization]
        public void DeleteMonitoramento(Monitoramento entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteMonitoramento")))))
            {
                // Delete rule for Monitoramento.
                AuthorizationResult result = new MonitoramentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Update operation for NFref. NFref and refNF are separate entity types, each with its own
        /// methods, names and attribute classes.
        /// </summary>
        [Update]
        [NFrefUpdateCustomAuthorizationAuto]
        [NFrefUpdateCustomAuthorization]
        public void UpdateNFref(NFref entity)
        {
            // The literal "UpdateNFref" must not be swapped with "UpdaterefNF" below; either
            // mix-up makes the skip never apply to its own method.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateNFref")))))
            {
                // Update rule for NFref.
                AuthorizationResult result = new NFrefUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Insert]
        [NFrefInsertCustomAuthorizationAuto]
        [NFrefInsertCustomAuthorization]
        public void InsertNFref(NFref entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertNFref")))))
            {
                // Insert rule for NFref.
                AuthorizationResult result = new NFrefInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Delete]
        [NFrefDeleteCustomAuthorizationAuto]
        [NFrefDeleteCustomAuthorization]
        public void DeleteNFref(NFref entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteNFref")))))
            {
                // Delete rule for NFref.
                AuthorizationResult result = new NFrefDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Update operation for refNF.
        /// </summary>
        [Update]
        [refNFUpdateCustomAuthorizationAuto]
        [refNFUpdateCustomAuthorization]
        public void UpdaterefNF(refNF entity)
        {
            // Example: while "UpdaterefNFP" is running, a direct call here compares "UpdaterefNFP"
            // with "UpdaterefNF". They differ in full despite the shared prefix, so the check
            // runs.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdaterefNF")))))
            {
                // Update rule for refNF.
                AuthorizationResult result = new refNFUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Insert]
        [refNFInsertCustomAuthorizationAuto]
        [refNFInsertCustomAuthorization]
        public void InsertrefNF(refNF entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertrefNF")))))
            {
                // Insert rule for refNF.
                AuthorizationResult result = new refNFInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Delete]
        [refNFDeleteCustomAuthorizationAuto]
        [refNFDeleteCustomAuthorization]
        public void DeleterefNF(refNF entity)
        {
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleterefNF")))))
            {
                // Delete rule for refNF.
                AuthorizationResult result = new refNFDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        /// <summary>
        /// Update operation for refNFP.
        /// </summary>
        [Update]
        [refNFPUpdateCustomAuthorizationAuto]
        [refNFPUpdateCustomAuthorization]
        public void UpdaterefNFP(refNFP entity)
        {
            // Whole-string comparison again: only an operation named exactly "UpdaterefNFP" lets
            // this method skip its check.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdaterefNFP")))))
            {
                // Update rule for refNFP.
                AuthorizationResult result = new refNFPUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }

        [Insert]
        [refNFPInsertCustomAuthorizationAuto]
        [refNFPInsertCustomAuthorization]
        public void InsertrefNFP(refNFP entity)
        {
            // Insert operation for refNFP; its guard follows the same conditions as every other
            // method in this class.
            if ((!IsSecure) && ((base.AuthorizationContext == null) || ((base.ServiceContext == null) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertrefNFP")))))
            {
                // Insert rule for refNFP; a refusal ends the call in the next line.
                AuthorizationResult result = new refNFPInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            }
        }
    }
}
