/*
 * Defines the insert, update and delete change-set operations of a client-accessible domain
 * service. Eleven entity types get all three operations, and obsFisco gets update and insert. Each
 * operation carries two authorization attributes, a plain one and an Auto one, and its body holds
 * nothing but one guard. When the framework dispatches the method under its own operation name,
 * the guard does nothing. On any other entry, the body re-runs the Auto attribute itself and
 * throws a DomainException on refusal. IsSecure, AuthorizationContext and ServiceContext are
 * shared with the rest of the partial class, and together they decide which path a call takes.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Security;
    using System.Web.Configuration;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;

    [EnableClientAccess()]
    [DadosPdvDSDomainServiceCustomAuthorization]
    [DomainIdentifierAttribute("ProcessorOverviewDadosPdvDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class DadosPdvDSDomainService : DomainService
    {
        #region CRUD StatusSAT

        /// <summary>
        /// [Update] marks this as the method the domain service calls for each StatusSAT entry in a
        /// submitted change set that is flagged as an update. The two attributes beneath it are the
        /// plain and the Auto authorization rule for that entity and operation, and the pipeline
        /// checks them before the body starts.
        /// </summary>
        [Update]
        [StatusSATUpdateCustomAuthorization()]
        [StatusSATUpdateCustomAuthorizationAuto()]
        public void UpdateStatusSAT(StatusSAT entity)
        {
            // The check is skipped when a caller has set IsSecure, or when the current
            // request is this very operation. In that case the authorization attributes on the
            // method are evaluated by the domain service pipeline before the body runs. A manual
            // check runs only when the method is reached another way: called from a different
            // operation, or with no authorization or service context at all. The null tests must
            // stay ahead of the Name access, because the || short-circuit is what keeps a missing
            // context from throwing a NullReferenceException.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateStatusSAT"))
            {
                // A new instance of the Auto attribute is built on every manual check and is
                // handed this service instance as its only argument. The plain
                // StatusSATUpdateCustomAuthorization attribute is not re-run here, so on this path
                // only the Auto rule decides.
                AuthorizationResult authorize = new StatusSATUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Any outcome other than Allowed counts as a refusal. Its ErrorMessage becomes the
                // DomainException text, so the caller receives the same wording the attribute
                // produced, and the throw ends the method at once.
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Entries in the change set that are flagged as new StatusSAT rows are routed here by
        /// [Insert]. The same two-attribute pattern applies, with Insert in place of Update.
        /// </summary>
        [Insert]
        [StatusSATInsertCustomAuthorization()]
        [StatusSATInsertCustomAuthorizationAuto()]
        public void InsertStatusSAT(StatusSAT entity)
        {
            // This is the insert form of the guard. Only the Insert Auto attribute is re-applied,
            // so an insert clearance is checked against insert rules.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStatusSAT"))
            {
                // Example: suppose code running inside UpdateStatusSAT calls this method.
                // Operation.Name is then "UpdateStatusSAT", not "InsertStatusSAT", so this line
                // runs and the insert rule is checked even though the update rules already passed.
                AuthorizationResult authorize = new StatusSATInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Entry point for StatusSAT entries marked for deletion. As in the update and insert
        /// forms, the whole body is the guard.
        /// </summary>
        [Delete]
        [StatusSATDeleteCustomAuthorization()]
        [StatusSATDeleteCustomAuthorizationAuto()]
        public void DeleteStatusSAT(StatusSAT entity)
        {
            // This is the delete form of the guard.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStatusSAT"))
            {
                // The literal compared above must equal this method's name character for
                // character. If the method were renamed without updating the string, a direct
                // client delete would be checked twice: once by the pipeline and once here.
                AuthorizationResult authorize = new StatusSATDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }


        /// <summary>
        /// On DadosConsultaFechamento's update, the Auto attribute is listed before the plain one,
        /// the reverse of StatusSAT. Reflection does not guarantee attribute order, so nothing in
        /// this guard depends on which comes first.
        /// </summary>
        [Update]
        [DadosConsultaFechamentoUpdateCustomAuthorizationAuto()]
        [DadosConsultaFechamentoUpdateCustomAuthorization()]
        public void UpdateDadosConsultaFechamento(DadosConsultaFechamento entity)
        {
            // Because !IsSecure is the left operand of &&, a true IsSecure stops evaluation before
            // AuthorizationContext or ServiceContext is read at all.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosConsultaFechamento"))
            {
                // Only the DadosConsultaFechamento Update Auto attribute is re-applied on this
                // path. The plain DadosConsultaFechamentoUpdateCustomAuthorization is enforced
                // solely when the pipeline dispatches the operation by name.
                AuthorizationResult authorize = new DadosConsultaFechamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Example: with IsSecure false and a null AuthorizationContext, control always
                // reaches this test, whatever operation is running. The Auto rule alone then
                // decides whether the call goes on.
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Insert entry point for DadosConsultaFechamento, reached through [Insert] when a change
        /// set carries a new entity of this type, or by a direct call from other code in the
        /// service.
        /// </summary>
        [Insert]
        [DadosConsultaFechamentoInsertCustomAuthorization()]
        [DadosConsultaFechamentoInsertCustomAuthorizationAuto()]
        public void InsertDadosConsultaFechamento(DadosConsultaFechamento entity)
        {
            // Example: during a submit dispatched as InsertDadosConsultaFechamento, with IsSecure
            // false and both contexts present, the name matches. The parenthesised test is then
            // false and the block is skipped, leaving the pipeline's attribute checks as the only
            // ones applied.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosConsultaFechamento"))
            {
                AuthorizationResult authorize = new DadosConsultaFechamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Delete entry point for DadosConsultaFechamento. A refusal from its guard surfaces as a
        /// DomainException, exactly as in the update and insert forms.
        /// </summary>
        [Delete]
        [DadosConsultaFechamentoDeleteCustomAuthorization()]
        [DadosConsultaFechamentoDeleteCustomAuthorizationAuto()]
        public void DeleteDadosConsultaFechamento(DadosConsultaFechamento entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosConsultaFechamento"))
            {
                // The Delete Auto attribute is used here, so a caller cleared for updating or
                // inserting this type is still checked against the delete rule.
                AuthorizationResult authorize = new DadosConsultaFechamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// ProcessoEstado follows the same three-method layout. The Auto attribute is listed first
        /// only on this update form, and the insert and delete forms list the plain attribute
        /// first.
        /// </summary>
        [Update]
        [ProcessoEstadoUpdateCustomAuthorizationAuto()]
        [ProcessoEstadoUpdateCustomAuthorization()]
        public void UpdateProcessoEstado(ProcessoEstado entity)
        {
            // This is the same guard, keyed to UpdateProcessoEstado.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateProcessoEstado"))
            {
                // As in every guard here, only the Auto variant is re-checked.
                // ProcessoEstadoUpdateCustomAuthorization applies only when the pipeline
                // dispatches UpdateProcessoEstado itself.
                AuthorizationResult authorize = new ProcessoEstadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Insert form for ProcessoEstado. Apart from the attribute type, the operation-name
        /// literal is the only thing that sets its guard apart from the update and delete forms.
        /// </summary>
        [Insert]
        [ProcessoEstadoInsertCustomAuthorization()]
        [ProcessoEstadoInsertCustomAuthorizationAuto()]
        public void InsertProcessoEstado(ProcessoEstado entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertProcessoEstado"))
            {
                // The insert rule is re-run whenever this method is entered under another
                // operation name, for example from within UpdateProcessoEstado.
                AuthorizationResult authorize = new ProcessoEstadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Delete form for ProcessoEstado, guarded by the ProcessoEstado Delete Auto attribute when
        /// it is not dispatched under its own name.
        /// </summary>
        [Delete]
        [ProcessoEstadoDeleteCustomAuthorization()]
        [ProcessoEstadoDeleteCustomAuthorizationAuto()]
        public void DeleteProcessoEstado(ProcessoEstado entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteProcessoEstado"))
            {
                AuthorizationResult authorize = new ProcessoEstadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Update form for DadosProcesso. If the guard throws, the DomainException leaves this
        /// method carrying the Auto attribute's ErrorMessage.
        /// </summary>
        [Update]
        [DadosProcessoUpdateCustomAuthorizationAuto()]
        [DadosProcessoUpdateCustomAuthorization()]
        public void UpdateDadosProcesso(DadosProcesso entity)
        {
            // The string must stay equal to the method name. A mismatch would not block pipeline
            // calls, but it would make every dispatched update run the Auto rule a second time.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosProcesso"))
            {
                AuthorizationResult authorize = new DadosProcessoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Insert form for DadosProcesso, routed by [Insert]. The guard compares the operation name
        /// against "InsertDadosProcesso".
        /// </summary>
        [Insert]
        [DadosProcessoInsertCustomAuthorization()]
        [DadosProcessoInsertCustomAuthorizationAuto()]
        public void InsertDadosProcesso(DadosProcesso entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosProcesso"))
            {
                AuthorizationResult authorize = new DadosProcessoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Delete form for DadosProcesso. On a manual entry with IsSecure false, the Delete Auto
        /// attribute alone decides.
        /// </summary>
        [Delete]
        [DadosProcessoDeleteCustomAuthorization()]
        [DadosProcessoDeleteCustomAuthorizationAuto()]
        public void DeleteDadosProcesso(DadosProcesso entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosProcesso"))
            {
                AuthorizationResult authorize = new DadosProcessoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// The underscore in Emissor_URL is part of both the type name and the operation literal.
        /// The two must match exactly for a dispatched call to skip the manual check.
        /// </summary>
        [Update]
        [Emissor_URLUpdateCustomAuthorizationAuto()]
        [Emissor_URLUpdateCustomAuthorization()]
        public void UpdateEmissor_URL(Emissor_URL entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateEmissor_URL"))
            {
                AuthorizationResult authorize = new Emissor_URLUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Insert form for Emissor_URL, with the plain attribute listed first.
        /// </summary>
        [Insert]
        [Emissor_URLInsertCustomAuthorization()]
        [Emissor_URLInsertCustomAuthorizationAuto()]
        public void InsertEmissor_URL(Emissor_URL entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertEmissor_URL"))
            {
                AuthorizationResult authorize = new Emissor_URLInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Delete form for Emissor_URL. With IsSecure true it returns without any authorization
        /// work.
        /// </summary>
        [Delete]
        [Emissor_URLDeleteCustomAuthorization()]
        [Emissor_URLDeleteCustomAuthorizationAuto()]
        public void DeleteEmissor_URL(Emissor_URL entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteEmissor_URL"))
            {
                AuthorizationResult authorize = new Emissor_URLDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// NotaDetalheRetorno lists the plain attribute before the Auto one on all three of its
        /// operations.
        /// </summary>
        [Update]
        [NotaDetalheRetornoUpdateCustomAuthorization()]
        [NotaDetalheRetornoUpdateCustomAuthorizationAuto()]
        public void UpdateNotaDetalheRetorno(NotaDetalheRetorno entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateNotaDetalheRetorno"))
            {
                // A refusal here throws before the method returns, so whatever called
                // UpdateNotaDetalheRetorno directly sees the exception rather than a silent no-op.
                AuthorizationResult authorize = new NotaDetalheRetornoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Insert form for NotaDetalheRetorno, keyed to the literal "InsertNotaDetalheRetorno".
        /// </summary>
        [Insert]
        [NotaDetalheRetornoInsertCustomAuthorization()]
        [NotaDetalheRetornoInsertCustomAuthorizationAuto()]
        public void InsertNotaDetalheRetorno(NotaDetalheRetorno entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertNotaDetalheRetorno"))
            {
                AuthorizationResult authorize = new NotaDetalheRetornoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Delete form for NotaDetalheRetorno, re-checking the Delete Auto rule on manual entry.
        /// </summary>
        [Delete]
        [NotaDetalheRetornoDeleteCustomAuthorization()]
        [NotaDetalheRetornoDeleteCustomAuthorizationAuto()]
        public void DeleteNotaDetalheRetorno(NotaDetalheRetorno entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteNotaDetalheRetorno"))
            {
                AuthorizationResult authorize = new NotaDetalheRetornoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// NotaDetalhePesquisa also lists the plain attribute first on all three operations.
        /// </summary>
        [Update]
        [NotaDetalhePesquisaUpdateCustomAuthorization()]
        [NotaDetalhePesquisaUpdateCustomAuthorizationAuto()]
        public void UpdateNotaDetalhePesquisa(NotaDetalhePesquisa entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateNotaDetalhePesquisa"))
            {
                AuthorizationResult authorize = new NotaDetalhePesquisaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Insert form for NotaDetalhePesquisa. A missing ServiceContext.Operation sends control
        /// into the manual check.
        /// </summary>
        [Insert]
        [NotaDetalhePesquisaInsertCustomAuthorization()]
        [NotaDetalhePesquisaInsertCustomAuthorizationAuto()]
        public void InsertNotaDetalhePesquisa(NotaDetalhePesquisa entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertNotaDetalhePesquisa"))
            {
                AuthorizationResult authorize = new NotaDetalhePesquisaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Delete form for NotaDetalhePesquisa, using the Delete Auto attribute.
        /// </summary>
        [Delete]
        [NotaDetalhePesquisaDeleteCustomAuthorization()]
        [NotaDetalhePesquisaDeleteCustomAuthorizationAuto()]
        public void DeleteNotaDetalhePesquisa(NotaDetalhePesquisa entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteNotaDetalhePesquisa"))
            {
                AuthorizationResult authorize = new NotaDetalhePesquisaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// On HistoricoConsulta's update the Auto attribute is listed first, while its insert and
        /// delete list the plain one first.
        /// </summary>
        [Update]
        [HistoricoConsultaUpdateCustomAuthorizationAuto()]
        [HistoricoConsultaUpdateCustomAuthorization()]
        public void UpdateHistoricoConsulta(HistoricoConsulta entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateHistoricoConsulta"))
            {
                AuthorizationResult authorize = new HistoricoConsultaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Insert form for HistoricoConsulta, keyed to "InsertHistoricoConsulta".
        /// </summary>
        [Insert]
        [HistoricoConsultaInsertCustomAuthorization()]
        [HistoricoConsultaInsertCustomAuthorizationAuto()]
        public void InsertHistoricoConsulta(HistoricoConsulta entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertHistoricoConsulta"))
            {
                AuthorizationResult authorize = new HistoricoConsultaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Delete form for HistoricoConsulta, re-checking the Delete Auto rule on manual entry.
        /// </summary>
        [Delete]
        [HistoricoConsultaDeleteCustomAuthorization()]
        [HistoricoConsultaDeleteCustomAuthorizationAuto()]
        public void DeleteHistoricoConsulta(HistoricoConsulta entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteHistoricoConsulta"))
            {
                AuthorizationResult authorize = new HistoricoConsultaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// On DadosPdv's update the Auto attribute comes first. The insert and delete forms that
        /// follow list the plain one first.
        /// </summary>
        [Update]
        [DadosPdvUpdateCustomAuthorizationAuto()]
        [DadosPdvUpdateCustomAuthorization()]
        public void UpdateDadosPdv(DadosPdv entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosPdv"))
            {
                AuthorizationResult authorize = new DadosPdvUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Insert form for DadosPdv. Example: calling it from inside DeleteDadosPdv leaves
        /// Operation.Name as "DeleteDadosPdv", so the insert Auto rule is checked here.
        /// </summary>
        [Insert]
        [DadosPdvInsertCustomAuthorization()]
        [DadosPdvInsertCustomAuthorizationAuto()]
        public void InsertDadosPdv(DadosPdv entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosPdv"))
            {
                AuthorizationResult authorize = new DadosPdvInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Delete form for DadosPdv, guarded by the DadosPdv Delete Auto attribute.
        /// </summary>
        [Delete]
        [DadosPdvDeleteCustomAuthorization()]
        [DadosPdvDeleteCustomAuthorizationAuto()]
        public void DeleteDadosPdv(DadosPdv entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosPdv"))
            {
                AuthorizationResult authorize = new DadosPdvDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// NotaDetalheCabecalho lists the plain attribute first on all three operations.
        /// </summary>
        [Update]
        [NotaDetalheCabecalhoUpdateCustomAuthorization()]
        [NotaDetalheCabecalhoUpdateCustomAuthorizationAuto()]
        public void UpdateNotaDetalheCabecalho(NotaDetalheCabecalho entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateNotaDetalheCabecalho"))
            {
                AuthorizationResult authorize = new NotaDetalheCabecalhoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Insert form for NotaDetalheCabecalho, keyed to "InsertNotaDetalheCabecalho".
        /// </summary>
        [Insert]
        [NotaDetalheCabecalhoInsertCustomAuthorization()]
        [NotaDetalheCabecalhoInsertCustomAuthorizationAuto()]
        public void InsertNotaDetalheCabecalho(NotaDetalheCabecalho entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertNotaDetalheCabecalho"))
            {
                AuthorizationResult authorize = new NotaDetalheCabecalhoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Delete form for NotaDetalheCabecalho, re-checking the Delete Auto rule on manual entry.
        /// </summary>
        [Delete]
        [NotaDetalheCabecalhoDeleteCustomAuthorization()]
        [NotaDetalheCabecalhoDeleteCustomAuthorizationAuto()]
        public void DeleteNotaDetalheCabecalho(NotaDetalheCabecalho entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteNotaDetalheCabecalho"))
            {
                AuthorizationResult authorize = new NotaDetalheCabecalhoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// DadosConsultaCFe lists the Auto attribute first on its update and delete, and second on
        /// its insert.
        /// </summary>
        [Update]
        [DadosConsultaCFeUpdateCustomAuthorizationAuto()]
        [DadosConsultaCFeUpdateCustomAuthorization()]
        public void UpdateDadosConsultaCFe(DadosConsultaCFe entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDadosConsultaCFe"))
            {
                AuthorizationResult authorize = new DadosConsultaCFeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Insert form for DadosConsultaCFe, keyed to "InsertDadosConsultaCFe".
        /// </summary>
        [Insert]
        [DadosConsultaCFeInsertCustomAuthorization()]
        [DadosConsultaCFeInsertCustomAuthorizationAuto()]
        public void InsertDadosConsultaCFe(DadosConsultaCFe entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDadosConsultaCFe"))
            {
                AuthorizationResult authorize = new DadosConsultaCFeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Delete form for DadosConsultaCFe, with the Auto attribute listed first.
        /// </summary>
        [Delete]
        [DadosConsultaCFeDeleteCustomAuthorizationAuto()]
        [DadosConsultaCFeDeleteCustomAuthorization()]
        public void DeleteDadosConsultaCFe(DadosConsultaCFe entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDadosConsultaCFe"))
            {
                AuthorizationResult authorize = new DadosConsultaCFeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Update form for obsFisco, whose type name begins in lower case. The Auto attribute is
        /// listed first.
        /// </summary>
        [Update]
        [obsFiscoUpdateCustomAuthorizationAuto()]
        [obsFiscoUpdateCustomAuthorization()]
        public void UpdateobsFisco(obsFisco entity)
        {
            // The literal keeps the lower-case o of UpdateobsFisco. "UpdateObsFisco" would never
            // match, because string inequality in C# is an ordinal, case-sensitive comparison.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateobsFisco"))
            {
                AuthorizationResult authorize = new obsFiscoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }

        /// <summary>
        /// Insert form for obsFisco, again with the Auto attribute listed first.
        /// </summary>
        [Insert]
        [obsFiscoInsertCustomAuthorizationAuto()]
        [obsFiscoInsertCustomAuthorization()]
        public void InsertobsFisco(obsFisco entity)
        {
            // Like every other guard, with IsSecure true this returns without any authorization
            // work. Otherwise it applies the obsFisco Insert Auto rule on any entry other than a
            // dispatch under its own name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertobsFisco"))
            {
                AuthorizationResult authorize = new obsFiscoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorize != AuthorizationResult.Allowed)
                    throw new DomainException(authorize.ErrorMessage);

            }
        }
        #endregion
    }
}
