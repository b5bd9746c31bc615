/*
 * Runs an authorization check for each insert, update and delete change method that the domain
 * service declares for eleven entity types, plus a delete-only method for ProcessoGeracaoLog, with
 * one region per entity. Every method repeats one pattern. Unless IsSecure is set, or the service
 * context shows the current operation under that method's own name, it builds the matching
 * ...CustomAuthorizationAutoAttribute, passes the service itself to Authorize, and throws a
 * DomainException with the result's ErrorMessage when the result is not Allowed. The [Insert],
 * [Update] and [Delete] attributes mark each method's change kind for the domain service
 * framework. The two custom authorization attributes are stacked beside that marker in varying
 * order.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Security.Authentication;
using Beltaro.Tools;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {

        #region  ProcessoGeracaoLog
        /// <summary>
        /// ProcessoGeracaoLog gets only a delete method in this part of the class. It uses the same
        /// guard as every other method here, keyed to the name DeleteProcessoGeracaoLog.
        /// </summary>
        [Delete]
        [ProcessoGeracaoLogDeleteCustomAuthorization()]
        [ProcessoGeracaoLogDeleteCustomAuthorizationAuto()]
        public void DeleteProcessoGeracaoLog(ProcessoGeracaoLog entity)
        {
            // The && and || short-circuit from left to right. With IsSecure true, nothing else is
            // read. Otherwise a null AuthorizationContext, ServiceContext or Operation makes the
            // check run, and ServiceContext is tested before its Operation so no null is
            // dereferenced. Example: while an operation named UpdateLoteDelete is running, code
            // that calls this method finds the names differ, so the check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteProcessoGeracaoLog"))
            {
                // A new attribute instance is created on every call. The Auto attribute's type is
                // named directly here, so the order of the attributes listed above the method does
                // not affect this path.
                var ProcessoGeracaoLogDeleteCustomAuthorizationAutoAttributeInstance = new ProcessoGeracaoLogDeleteCustomAuthorizationAutoAttribute();
                // Authorize receives the domain service instance, not the entity, so whatever it
                // decides rests on what it reads from the service.
                var authorizationResult = ProcessoGeracaoLogDeleteCustomAuthorizationAutoAttributeInstance.Authorize(this);
                // Any result other than Allowed aborts the change with the attribute's own
                // message.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        #endregion
        #region  LoteDelete
        /// <summary>
        /// LoteDelete has all three change kinds. Each method compares the operation name with a
        /// string literal equal to its own method name. If a method is renamed but its literal is
        /// not, the check runs even on that method's own dispatched calls.
        /// </summary>
        [Update]
        [LoteDeleteUpdateCustomAuthorization()]
        [LoteDeleteUpdateCustomAuthorizationAuto()]
        public void UpdateLoteDelete(LoteDelete entity)
        {
            // Trace: when dispatched as its own operation, Operation.Name is "UpdateLoteDelete"
            // with a context present, the inequality is false, and the block is skipped. On a
            // service with a null AuthorizationContext, the check runs even under that name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLoteDelete"))
            {
                // Only the Auto variant is instantiated here; the
                // LoteDeleteUpdateCustomAuthorization attribute on the method is not built on this
                // path.
                var LoteDeleteUpdateCustomAuthorizationAutoAttributeInstance = new LoteDeleteUpdateCustomAuthorizationAutoAttribute();
                // The result is held so that its ErrorMessage can be reused in the exception
                // below.
                var authorizationResult = LoteDeleteUpdateCustomAuthorizationAutoAttributeInstance.Authorize(this);
                // On success nothing is returned and the method just completes, so a caller learns
                // of a denial only through the exception.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The insert counterpart for LoteDelete, keyed to the literal "InsertLoteDelete".
        /// </summary>
        [Insert]
        [LoteDeleteInsertCustomAuthorization()]
        [LoteDeleteInsertCustomAuthorizationAuto()]
        public void InsertLoteDelete(LoteDelete entity)
        {
            // Skipped only when a caller has set IsSecure, or when dispatched as InsertLoteDelete.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLoteDelete"))
            {
                // Same construction as in the update method, but with the insert-specific Auto
                // attribute type.
                var LoteDeleteInsertCustomAuthorizationAutoAttributeInstance = new LoteDeleteInsertCustomAuthorizationAutoAttribute();
                var authorizationResult = LoteDeleteInsertCustomAuthorizationAutoAttributeInstance.Authorize(this);
                // A denial here means the insert proceeds no further in this call.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The delete counterpart for LoteDelete. Its guard string differs from the update and
        /// insert literals only in the verb.
        /// </summary>
        [Delete]
        [LoteDeleteDeleteCustomAuthorization()]
        [LoteDeleteDeleteCustomAuthorizationAuto()]
        public void DeleteLoteDelete(LoteDelete entity)
        {
            // The string != is an ordinal, case-sensitive comparison. An operation name like
            // "deleteLoteDelete" would not match, so the check would run.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLoteDelete"))
            {
                var LoteDeleteDeleteCustomAuthorizationAutoAttributeInstance = new LoteDeleteDeleteCustomAuthorizationAutoAttribute();
                // The decision comes entirely from the delete-specific Auto attribute; none of the
                // update or insert attributes is consulted here.
                var authorizationResult = LoteDeleteDeleteCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        #endregion
        #region  DadosXml
        /// <summary>
        /// The [Update] marker sits between the two authorization attributes here, unlike in the
        /// LoteDelete methods. The guard below names its attribute type directly, so that order
        /// makes no difference to it.
        /// </summary>
        [DadosXmlUpdateCustomAuthorization()]
        [Update]
        [DadosXmlUpdateCustomAuthorizationAuto()]
        public void UpdateDadosXml(DadosXml entity)
        {
            // Checked unless a caller has set IsSecure or the call was dispatched as
            // UpdateDadosXml.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateDadosXml"))
            {
                // Each call builds a fresh DadosXmlUpdateCustomAuthorizationAutoAttribute and
                // discards it when the method returns.
                var DadosXmlUpdateCustomAuthorizationAutoAttributeInstance = new DadosXmlUpdateCustomAuthorizationAutoAttribute();
                var authorizationResult = DadosXmlUpdateCustomAuthorizationAutoAttributeInstance.Authorize(this);
                // ErrorMessage is taken from the same result object that failed the comparison.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The insert method for DadosXml, guarded by the literal "InsertDadosXml".
        /// </summary>
        [Insert]
        [DadosXmlInsertCustomAuthorization()]
        [DadosXmlInsertCustomAuthorizationAuto()]
        public void InsertDadosXml(DadosXml entity)
        {
            // A failed check here throws before anything else runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertDadosXml"))
            {
                var DadosXmlInsertCustomAuthorizationAutoAttributeInstance = new DadosXmlInsertCustomAuthorizationAutoAttribute();
                // The service passes itself, so the attribute sees the same IsSecure,
                // AuthorizationContext and ServiceContext that the condition above just read.
                var authorizationResult = DadosXmlInsertCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// Here the Auto attribute is listed before the non-Auto one; the manual path below is
        /// unaffected.
        /// </summary>
        [Delete]
        [DadosXmlDeleteCustomAuthorizationAuto()]
        [DadosXmlDeleteCustomAuthorization()]
        public void DeleteDadosXml(DadosXml entity)
        {
            // If ServiceContext is non-null but its Operation is null, for example outside a
            // dispatched operation, the check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteDadosXml"))
            {
                var DadosXmlDeleteCustomAuthorizationAutoAttributeInstance = new DadosXmlDeleteCustomAuthorizationAutoAttribute();
                // The delete-specific Auto attribute decides on its own; the update and insert
                // ones are not involved.
                var authorizationResult = DadosXmlDeleteCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        #endregion
        #region  DadosEmissor
        /// <summary>
        /// DadosEmissor follows the same three-method layout, with literals "UpdateDadosEmissor",
        /// "InsertDadosEmissor" and "DeleteDadosEmissor".
        /// </summary>
        [Update]
        [DadosEmissorUpdateCustomAuthorization()]
        [DadosEmissorUpdateCustomAuthorizationAuto()]
        public void UpdateDadosEmissor(DadosEmissor entity)
        {
            // The guard depends only on service state and the literal, so calling it twice in one
            // operation runs the check both times.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateDadosEmissor"))
            {
                var DadosEmissorUpdateCustomAuthorizationAutoAttributeInstance = new DadosEmissorUpdateCustomAuthorizationAutoAttribute();
                // A new result is computed on every call; nothing is cached between calls.
                var authorizationResult = DadosEmissorUpdateCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// [Insert] is placed second among the attributes here; the guard below does not depend on
        /// that order.
        /// </summary>
        [DadosEmissorInsertCustomAuthorization()]
        [Insert]
        [DadosEmissorInsertCustomAuthorizationAuto()]
        public void InsertDadosEmissor(DadosEmissor entity)
        {
            // Skipped only when dispatched as InsertDadosEmissor or a caller has set IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertDadosEmissor"))
            {
                var DadosEmissorInsertCustomAuthorizationAutoAttributeInstance = new DadosEmissorInsertCustomAuthorizationAutoAttribute();
                // Authorize is handed this service, not the DadosEmissor entity.
                var authorizationResult = DadosEmissorInsertCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The delete method for DadosEmissor, keyed to "DeleteDadosEmissor".
        /// </summary>
        [Delete]
        [DadosEmissorDeleteCustomAuthorization()]
        [DadosEmissorDeleteCustomAuthorizationAuto()]
        public void DeleteDadosEmissor(DadosEmissor entity)
        {
            // Example: the operation is "InsertDadosEmissor" and that code calls this method. The
            // names differ, so the delete attribute is checked.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteDadosEmissor"))
            {
                var DadosEmissorDeleteCustomAuthorizationAutoAttributeInstance = new DadosEmissorDeleteCustomAuthorizationAutoAttribute();
                // Only the delete-specific Auto attribute is evaluated on this path.
                var authorizationResult = DadosEmissorDeleteCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        #endregion
        #region  ProcessoAgenda
        /// <summary>
        /// ProcessoAgenda repeats the pattern; the update method lists its [Update] marker between
        /// the two authorization attributes.
        /// </summary>
        [ProcessoAgendaUpdateCustomAuthorization()]
        [Update]
        [ProcessoAgendaUpdateCustomAuthorizationAuto()]
        public void UpdateProcessoAgenda(ProcessoAgenda entity)
        {
            // Checked unless dispatched as UpdateProcessoAgenda or a caller has set IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateProcessoAgenda"))
            {
                var ProcessoAgendaUpdateCustomAuthorizationAutoAttributeInstance = new ProcessoAgendaUpdateCustomAuthorizationAutoAttribute();
                // The outcome rests only on what the Auto attribute reads from the service passed
                // in.
                var authorizationResult = ProcessoAgendaUpdateCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The insert method for ProcessoAgenda is guarded by "InsertProcessoAgenda".
        /// </summary>
        [Insert]
        [ProcessoAgendaInsertCustomAuthorization()]
        [ProcessoAgendaInsertCustomAuthorizationAuto()]
        public void InsertProcessoAgenda(ProcessoAgenda entity)
        {
            // With IsSecure false and AuthorizationContext null, the check runs no matter what the
            // operation name is.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertProcessoAgenda"))
            {
                var ProcessoAgendaInsertCustomAuthorizationAutoAttributeInstance = new ProcessoAgendaInsertCustomAuthorizationAutoAttribute();
                var authorizationResult = ProcessoAgendaInsertCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The delete method for ProcessoAgenda has [Delete] in the middle of its attributes.
        /// </summary>
        [ProcessoAgendaDeleteCustomAuthorization()]
        [Delete]
        [ProcessoAgendaDeleteCustomAuthorizationAuto()]
        public void DeleteProcessoAgenda(ProcessoAgenda entity)
        {
            // Matching "DeleteProcessoAgenda" is needed to skip; another ProcessoAgenda method's
            // name does not count.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteProcessoAgenda"))
            {
                var ProcessoAgendaDeleteCustomAuthorizationAutoAttributeInstance = new ProcessoAgendaDeleteCustomAuthorizationAutoAttribute();
                // The delete attribute is built fresh each time, in the same way as its update and
                // insert siblings.
                var authorizationResult = ProcessoAgendaDeleteCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        #endregion
        #region  MidHostEntrada
        /// <summary>
        /// MidHostEntrada follows the same three-method layout, each keyed to its own literal.
        /// </summary>
        [MidHostEntradaUpdateCustomAuthorization()]
        [Update]
        [MidHostEntradaUpdateCustomAuthorizationAuto()]
        public void UpdateMidHostEntrada(MidHostEntrada entity)
        {
            // Skipped only when dispatched as UpdateMidHostEntrada or a caller has set IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidHostEntrada"))
            {
                var MidHostEntradaUpdateCustomAuthorizationAutoAttributeInstance = new MidHostEntradaUpdateCustomAuthorizationAutoAttribute();
                // The service instance is the only argument, so the attribute gets no direct view
                // of the MidHostEntrada being changed.
                var authorizationResult = MidHostEntradaUpdateCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The insert method for MidHostEntrada, keyed to "InsertMidHostEntrada".
        /// </summary>
        [Insert]
        [MidHostEntradaInsertCustomAuthorization()]
        [MidHostEntradaInsertCustomAuthorizationAuto()]
        public void InsertMidHostEntrada(MidHostEntrada entity)
        {
            // A denial throws DomainException with the attribute's message.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidHostEntrada"))
            {
                var MidHostEntradaInsertCustomAuthorizationAutoAttributeInstance = new MidHostEntradaInsertCustomAuthorizationAutoAttribute();
                // The decision is held before the comparison so that its message can be carried
                // into the exception.
                var authorizationResult = MidHostEntradaInsertCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// Here the Auto attribute precedes the non-Auto one; this does not change the guard.
        /// </summary>
        [Delete]
        [MidHostEntradaDeleteCustomAuthorizationAuto()]
        [MidHostEntradaDeleteCustomAuthorization()]
        public void DeleteMidHostEntrada(MidHostEntrada entity)
        {
            // If Operation.Name is null, it differs from the literal, so the check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidHostEntrada"))
            {
                var MidHostEntradaDeleteCustomAuthorizationAutoAttributeInstance = new MidHostEntradaDeleteCustomAuthorizationAutoAttribute();
                // Only the delete-specific Auto attribute decides the outcome here.
                var authorizationResult = MidHostEntradaDeleteCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        #endregion
        #region  EmailsEntradaPorGruposAcesso
        /// <summary>
        /// EmailsEntradaPorGruposAcesso has all three change kinds, each with its own long literal
        /// that must match the method name exactly.
        /// </summary>
        [EmailsEntradaPorGruposAcessoUpdateCustomAuthorization()]
        [Update]
        [EmailsEntradaPorGruposAcessoUpdateCustomAuthorizationAuto()]
        public void UpdateEmailsEntradaPorGruposAcesso(EmailsEntradaPorGruposAcesso entity)
        {
            // Checked unless dispatched under this exact name or a caller has set IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateEmailsEntradaPorGruposAcesso"))
            {
                var EmailsEntradaPorGruposAcessoUpdateCustomAuthorizationAutoAttributeInstance = new EmailsEntradaPorGruposAcessoUpdateCustomAuthorizationAutoAttribute();
                // The attribute gets the service, not the EmailsEntradaPorGruposAcesso entity.
                var authorizationResult = EmailsEntradaPorGruposAcessoUpdateCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The insert method for this entity, guarded by "InsertEmailsEntradaPorGruposAcesso".
        /// </summary>
        [EmailsEntradaPorGruposAcessoInsertCustomAuthorization()]
        [Insert]
        [EmailsEntradaPorGruposAcessoInsertCustomAuthorizationAuto()]
        public void InsertEmailsEntradaPorGruposAcesso(EmailsEntradaPorGruposAcesso entity)
        {
            // The skip needs all three context members non-null and the exact insert name;
            // anything else sends the call through the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertEmailsEntradaPorGruposAcesso"))
            {
                var EmailsEntradaPorGruposAcessoInsertCustomAuthorizationAutoAttributeInstance = new EmailsEntradaPorGruposAcessoInsertCustomAuthorizationAutoAttribute();
                var authorizationResult = EmailsEntradaPorGruposAcessoInsertCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The delete method for this entity, guarded by "DeleteEmailsEntradaPorGruposAcesso".
        /// </summary>
        [Delete]
        [EmailsEntradaPorGruposAcessoDeleteCustomAuthorization()]
        [EmailsEntradaPorGruposAcessoDeleteCustomAuthorizationAuto()]
        public void DeleteEmailsEntradaPorGruposAcesso(EmailsEntradaPorGruposAcesso entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteEmailsEntradaPorGruposAcesso"))
            {
                var EmailsEntradaPorGruposAcessoDeleteCustomAuthorizationAutoAttributeInstance = new EmailsEntradaPorGruposAcessoDeleteCustomAuthorizationAutoAttribute();
                // A fresh delete attribute decides this call alone.
                var authorizationResult = EmailsEntradaPorGruposAcessoDeleteCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        #endregion
        #region  AutXML
        /// <summary>
        /// In the AutXML update method, [Update] comes last; the attribute order does not affect
        /// the guard.
        /// </summary>
        [AutXMLUpdateCustomAuthorization()]
        [AutXMLUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateAutXML(AutXML entity)
        {
            // Skipped only when dispatched as UpdateAutXML or a caller has set IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateAutXML"))
            {
                var AutXMLUpdateCustomAuthorizationAutoAttributeInstance = new AutXMLUpdateCustomAuthorizationAutoAttribute();
                // The Auto attribute receives the service so that it can inspect service state.
                var authorizationResult = AutXMLUpdateCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The insert method for AutXML is keyed to "InsertAutXML".
        /// </summary>
        [Insert]
        [AutXMLInsertCustomAuthorization()]
        [AutXMLInsertCustomAuthorizationAuto()]
        public void InsertAutXML(AutXML entity)
        {
            // Example: with IsSecure true, the method returns without evaluating any attribute,
            // whatever the context holds.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertAutXML"))
            {
                var AutXMLInsertCustomAuthorizationAutoAttributeInstance = new AutXMLInsertCustomAuthorizationAutoAttribute();
                var authorizationResult = AutXMLInsertCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The delete method for AutXML lists the Auto attribute first.
        /// </summary>
        [Delete]
        [AutXMLDeleteCustomAuthorizationAuto()]
        [AutXMLDeleteCustomAuthorization()]
        public void DeleteAutXML(AutXML entity)
        {
            // Case matters. "DeleteAutXml" would not equal "DeleteAutXML", so the check would run.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteAutXML"))
            {
                var AutXMLDeleteCustomAuthorizationAutoAttributeInstance = new AutXMLDeleteCustomAuthorizationAutoAttribute();
                var authorizationResult = AutXMLDeleteCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        #endregion
        #region  NVEXML
        /// <summary>
        /// NVEXML's update method lists the Auto attribute first and the [Update] marker last.
        /// </summary>
        [NVEXMLUpdateCustomAuthorizationAuto()]
        [NVEXMLUpdateCustomAuthorization()]
        [Update]
        public void UpdateNVEXML(NVEXML entity)
        {
            // Checked unless dispatched as UpdateNVEXML or a caller has set IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateNVEXML"))
            {
                var NVEXMLUpdateCustomAuthorizationAutoAttributeInstance = new NVEXMLUpdateCustomAuthorizationAutoAttribute();
                // The result comes from the update-specific Auto attribute; the insert and delete
                // variants play no part.
                var authorizationResult = NVEXMLUpdateCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The insert method for NVEXML has [Insert] between its two authorization attributes.
        /// </summary>
        [NVEXMLInsertCustomAuthorizationAuto()]
        [Insert]
        [NVEXMLInsertCustomAuthorization()]
        public void InsertNVEXML(NVEXML entity)
        {
            // The skip needs the operation to be "InsertNVEXML" and a context to be present.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertNVEXML"))
            {
                var NVEXMLInsertCustomAuthorizationAutoAttributeInstance = new NVEXMLInsertCustomAuthorizationAutoAttribute();
                var authorizationResult = NVEXMLInsertCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The delete method for NVEXML is keyed to "DeleteNVEXML".
        /// </summary>
        [NVEXMLDeleteCustomAuthorization()]
        [NVEXMLDeleteCustomAuthorizationAuto()]
        [Delete]
        public void DeleteNVEXML(NVEXML entity)
        {
            // A null ServiceContext stops evaluation before Operation is touched, and the check
            // runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteNVEXML"))
            {
                var NVEXMLDeleteCustomAuthorizationAutoAttributeInstance = new NVEXMLDeleteCustomAuthorizationAutoAttribute();
                var authorizationResult = NVEXMLDeleteCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        #endregion
        #region  FiltroNotaEntrada
        /// <summary>
        /// FiltroNotaEntrada follows the same layout, with its own literals for update, insert and
        /// delete.
        /// </summary>
        [FiltroNotaEntradaUpdateCustomAuthorization()]
        [Update]
        [FiltroNotaEntradaUpdateCustomAuthorizationAuto()]
        public void UpdateFiltroNotaEntrada(FiltroNotaEntrada entity)
        {
            // Skipped only when dispatched under this name or a caller has set IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateFiltroNotaEntrada"))
            {
                var FiltroNotaEntradaUpdateCustomAuthorizationAutoAttributeInstance = new FiltroNotaEntradaUpdateCustomAuthorizationAutoAttribute();
                // The service instance is passed, and the attribute's answer is compared against
                // Allowed on the next line.
                var authorizationResult = FiltroNotaEntradaUpdateCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The insert method for FiltroNotaEntrada, guarded by "InsertFiltroNotaEntrada".
        /// </summary>
        [FiltroNotaEntradaInsertCustomAuthorization()]
        [Insert]
        [FiltroNotaEntradaInsertCustomAuthorizationAuto()]
        public void InsertFiltroNotaEntrada(FiltroNotaEntrada entity)
        {
            // Called from inside any other operation, the names differ and this insert is checked.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertFiltroNotaEntrada"))
            {
                var FiltroNotaEntradaInsertCustomAuthorizationAutoAttributeInstance = new FiltroNotaEntradaInsertCustomAuthorizationAutoAttribute();
                var authorizationResult = FiltroNotaEntradaInsertCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The delete method for FiltroNotaEntrada, keyed to "DeleteFiltroNotaEntrada".
        /// </summary>
        [Delete]
        [FiltroNotaEntradaDeleteCustomAuthorization()]
        [FiltroNotaEntradaDeleteCustomAuthorizationAuto()]
        public void DeleteFiltroNotaEntrada(FiltroNotaEntrada entity)
        {
            // Skipping requires the exact delete name; with IsSecure false and no context, the
            // check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteFiltroNotaEntrada"))
            {
                var FiltroNotaEntradaDeleteCustomAuthorizationAutoAttributeInstance = new FiltroNotaEntradaDeleteCustomAuthorizationAutoAttribute();
                var authorizationResult = FiltroNotaEntradaDeleteCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        #endregion
        #region  RetornoConsultaCadastral
        /// <summary>
        /// RetornoConsultaCadastral's update method lists the Auto attribute first and [Update]
        /// last.
        /// </summary>
        [RetornoConsultaCadastralUpdateCustomAuthorizationAuto()]
        [RetornoConsultaCadastralUpdateCustomAuthorization()]
        [Update]
        public void UpdateRetornoConsultaCadastral(RetornoConsultaCadastral entity)
        {
            // Checked unless dispatched as UpdateRetornoConsultaCadastral or a caller has set
            // IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateRetornoConsultaCadastral"))
            {
                var RetornoConsultaCadastralUpdateCustomAuthorizationAutoAttributeInstance = new RetornoConsultaCadastralUpdateCustomAuthorizationAutoAttribute();
                // Only the update-specific Auto attribute is consulted.
                var authorizationResult = RetornoConsultaCadastralUpdateCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The insert method for RetornoConsultaCadastral, keyed to
        /// "InsertRetornoConsultaCadastral".
        /// </summary>
        [RetornoConsultaCadastralInsertCustomAuthorization()]
        [RetornoConsultaCadastralInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertRetornoConsultaCadastral(RetornoConsultaCadastral entity)
        {
            // If the operation is "UpdateRetornoConsultaCadastral" when this is called, the names
            // differ and the insert check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertRetornoConsultaCadastral"))
            {
                var RetornoConsultaCadastralInsertCustomAuthorizationAutoAttributeInstance = new RetornoConsultaCadastralInsertCustomAuthorizationAutoAttribute();
                var authorizationResult = RetornoConsultaCadastralInsertCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The delete method for RetornoConsultaCadastral has [Delete] in the middle of its
        /// attributes.
        /// </summary>
        [RetornoConsultaCadastralDeleteCustomAuthorization()]
        [Delete]
        [RetornoConsultaCadastralDeleteCustomAuthorizationAuto()]
        public void DeleteRetornoConsultaCadastral(RetornoConsultaCadastral entity)
        {
            // The literal must stay in step with the method name for the dispatched case to skip
            // the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteRetornoConsultaCadastral"))
            {
                var RetornoConsultaCadastralDeleteCustomAuthorizationAutoAttributeInstance = new RetornoConsultaCadastralDeleteCustomAuthorizationAutoAttribute();
                var authorizationResult = RetornoConsultaCadastralDeleteCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        #endregion
        #region  DadosConsultaCadastral
        /// <summary>
        /// DadosConsultaCadastral has the final set of three methods in this part of the class.
        /// </summary>
        [DadosConsultaCadastralUpdateCustomAuthorization()]
        [Update]
        [DadosConsultaCadastralUpdateCustomAuthorizationAuto()]
        public void UpdateDadosConsultaCadastral(DadosConsultaCadastral entity)
        {
            // Skipped only when dispatched under this name or a caller has set IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateDadosConsultaCadastral"))
            {
                var DadosConsultaCadastralUpdateCustomAuthorizationAutoAttributeInstance = new DadosConsultaCadastralUpdateCustomAuthorizationAutoAttribute();
                // The service, not the DadosConsultaCadastral entity, is what the attribute is
                // given.
                var authorizationResult = DadosConsultaCadastralUpdateCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The insert method for DadosConsultaCadastral, guarded by "InsertDadosConsultaCadastral".
        /// </summary>
        [Insert]
        [DadosConsultaCadastralInsertCustomAuthorization()]
        [DadosConsultaCadastralInsertCustomAuthorizationAuto()]
        public void InsertDadosConsultaCadastral(DadosConsultaCadastral entity)
        {
            // A call made outside any operation, with Operation null, goes through the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertDadosConsultaCadastral"))
            {
                var DadosConsultaCadastralInsertCustomAuthorizationAutoAttributeInstance = new DadosConsultaCadastralInsertCustomAuthorizationAutoAttribute();
                var authorizationResult = DadosConsultaCadastralInsertCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        /// <summary>
        /// The last delete method lists its Auto attribute before the non-Auto one, as the other
        /// delete methods for DadosXml, MidHostEntrada, EmailsEntradaPorGruposAcesso and AutXML do.
        /// </summary>
        [Delete]
        [DadosConsultaCadastralDeleteCustomAuthorizationAuto()]
        [DadosConsultaCadastralDeleteCustomAuthorization()]
        public void DeleteDadosConsultaCadastral(DadosConsultaCadastral entity)
        {
            // The check is skipped only under the exact name "DeleteDadosConsultaCadastral" with a
            // full context present, or when IsSecure is set.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteDadosConsultaCadastral"))
            {
                var DadosConsultaCadastralDeleteCustomAuthorizationAutoAttributeInstance = new DadosConsultaCadastralDeleteCustomAuthorizationAutoAttribute();
                // The delete-specific Auto attribute is built fresh and decides the outcome on its
                // own.
                var authorizationResult = DadosConsultaCadastralDeleteCustomAuthorizationAutoAttributeInstance.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
        }
        #endregion
    }
}
