/*
 * Exposes read-only query operations of a domain service over an Entity Framework context,
 * projecting table rows into flat result types without their associations. Each GetJson operation
 * returns the query of its matching Get method, so both share one projection and one authorization
 * path. The Get methods shown run an explicit authorization check unless IsSecure is already set
 * or the current operation is one they expect, then set IsSecure after a successful check. Queries
 * come back as unexecuted IQueryable, so any later filtering, paging and the database call happen
 * after the method returns.
 */
namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{

    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using System;

    [global::System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [MidProcessoServidorDSDomainServiceCustomAuthorization()]
    [global::System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewMidProcessoServidorDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class MidProcessoServidorDSDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<MID6601>, global::Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Returns the query from GetMidProcessoServidorGpcon, so its authorization check and
        /// projection apply here too; this operation is marked HasSideEffects=false, while its
        /// target is marked true.
        /// </summary>
        [MidProcessoServidorGpconQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [MidProcessoServidorGpconQueryCustomAuthorizationAutoAttribute()]
        public global::System.Linq.IQueryable<MidProcessoServidorGpcon> GetJsonMidProcessoServidorGpcon()
        {
            return this.GetMidProcessoServidorGpcon();
        }

        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [MidProcessoServidorGpconQueryCustomAuthorizationAutoAttribute()]
        [MidProcessoServidorGpconQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<MidProcessoServidorGpcon> GetMidProcessoServidorGpcon()
        {
            // The check is skipped when IsSecure is already true, or when all contexts are present
            // and the running operation is in the list. Wrapping the name in commas forces a
            // whole-name match: "GetJsonMidProcessoServidorGpcon" becomes
            // ",GetJsonMidProcessoServidorGpcon,", which is found, while a name like
            // "GetMidProcesso" becomes ",GetMidProcesso," and is not.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetMidProcessoServidorGpcon,GetJsonMidProcessoServidorGpcon,".Contains(
                "," + this.ServiceContext.Operation.Name + ",")))
            {
                // Runs the same Auto authorization attribute the operation carries, with this
                // service instance as the value being authorized.
                global::System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new MidProcessoServidorGpconQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query before it is built and passes
                    // the attribute's message to the caller.
                    throw new global::System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                }

                // Set only after a successful check, so later calls on this service instance skip
                // the check.
                this.IsSecure = true;
            }

            global::System.Data.Objects.ObjectSet<global::Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_GPCON> midprocessoservidorgpconobjectset = this.ObjectContext.MID_PROCESSO_SERVIDOR_GPCON;
            // The OrderBy key is the constant "", so it imposes no row order, but it gives the
            // query an OrderBy, which LINQ to Entities requires before Skip is applied. DescGpecon
            // is always set to "" and is not read from the table.
            global::System.Linq.IQueryable<MidProcessoServidorGpcon> query = global::System.Linq.Queryable.Select(
                global::System.Linq.Queryable.OrderBy(
                (global::System.Linq.IQueryable<global::Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_GPCON>)midprocessoservidorgpconobjectset,
                (global::System.Linq.Expressions.Expression<global::System.Func <global::Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_GPCON, string>>)(
                entity0 => ""
                )
                ),
                (global::System.Linq.Expressions.Expression<global::System.Func <global::Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_GPCON, MidProcessoServidorGpcon>>)(
                entity0 => new MidProcessoServidorGpcon {
                    IdGpecon = entity0.ID_GPECON,
                    IdProcessoServidor = entity0.ID_PROCESSO_SERVIDOR,
                    IdProcessoServidorGpcon = entity0.ID_PROCESSO_SERVIDOR_GPCON,
                    DescGpecon = ""}));
            // The query is passed by ref, so the hook may replace it with a filtered or reshaped
            // one before it is returned.
            MidProcessoServidorGpcon.OnSearching(ref query, false, null);
            return query;
        }

        /// <summary>
        /// Returns the query of GetMidProcessoServidorNoAssociations unchanged.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [MidProcessoServidorQueryCustomAuthorizationAuto()]
        [MidProcessoServidorQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<MidProcessoServidor> GetJsonMidProcessoServidorNoAssociations()
        {
            return this.GetMidProcessoServidorNoAssociations();
        }

        /// <summary>
        /// Returns the query of GetMidProcessoServidorCadastroNoAssociations unchanged.
        /// </summary>
        [MidProcessoServidorCadastroQueryCustomAuthorization()]
        [MidProcessoServidorCadastroQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public global::System.Linq.IQueryable<MidProcessoServidorCadastro> GetJsonMidProcessoServidorCadastroNoAssociations()
        {
            return this.GetMidProcessoServidorCadastroNoAssociations();
        }

        /// <summary>
        /// Returns the query of GetMidProcessoServidorAgendaNoAssociations, so its authorization
        /// check and projection apply here too.
        /// </summary>
        [MidProcessoServidorAgendaQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [MidProcessoServidorAgendaQueryCustomAuthorizationAuto()]
        public global::System.Linq.IQueryable<MidProcessoServidorAgenda> GetJsonMidProcessoServidorAgendaNoAssociations()
        {
            return this.GetMidProcessoServidorAgendaNoAssociations();
        }

        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [MidProcessoServidorAgendaQueryCustomAuthorizationAuto()]
        [MidProcessoServidorAgendaQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<MidProcessoServidorAgenda> GetMidProcessoServidorAgendaNoAssociations()
        {
            // Same pattern as the Gpcon query: the manual check is skipped when IsSecure is set or
            // when the running operation is either Agenda name, for example
            // ",GetJsonMidProcessoServidorAgendaNoAssociations,".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetMidProcessoServidorAgendaNoAssociations,GetJsonMidProcessoServidorAgendaNoAssociations,".Contains(
                "," + this.ServiceContext.Operation.Name + ",")))
            {
                global::System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new MidProcessoServidorAgendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new global::System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            global::System.Data.Objects.ObjectSet<global::Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_AGENDA> midprocessoservidoragendaobjectset = this.ObjectContext.MID_PROCESSO_SERVIDOR_AGENDA;
            // The first Select pairs each agenda row with its MPROCESSO_SERVIDOR navigation, and
            // IdProcessoServidor is read from that related row rather than from an agenda column;
            // all other fields come from the agenda row itself.
            global::System.Linq.IQueryable<MidProcessoServidorAgenda> query = global::System.Linq.Queryable.Select(
                global::System.Linq.Queryable.Select(
                (global::System.Linq.IQueryable<global::Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_AGENDA>)midprocessoservidoragendaobjectset,
                entity0 => new { entity0, entity0Al1 = entity0.MPROCESSO_SERVIDOR }
                ),
                transparentIdentifier => new MidProcessoServidorAgenda {
                    DataFinal = transparentIdentifier.entity0.DATA_FINAL,
                    DataFinalProcesso = transparentIdentifier.entity0.DATA_FINAL_PROCESSO,
                    DataInicio = transparentIdentifier.entity0.DATA_INICIO,
                    HoraInicio = transparentIdentifier.entity0.HORA_INICIO,
                    IdProcessoServidor = transparentIdentifier.entity0Al1.ID_PROCESSO_SERVIDOR,
                    IdProcessoServidorAgenda = transparentIdentifier.entity0.ID_PROCESSO_SERVIDOR_AGENDA,
                    IndicaDomingo = transparentIdentifier.entity0.INDICA_DOMINGO,
                    IndicaProcessando = transparentIdentifier.entity0.INDICA_PROCESSANDO,
                    IndicaQuarta = transparentIdentifier.entity0.INDICA_QUARTA,
                    IndicaQuinta = transparentIdentifier.entity0.INDICA_QUINTA,
                    IndicaSabado = transparentIdentifier.entity0.INDICA_SABADO,
                    IndicaSegunda = transparentIdentifier.entity0.INDICA_SEGUNDA,
                    IndicaSexta = transparentIdentifier.entity0.INDICA_SEXTA,
                    IndicaTerca = transparentIdentifier.entity0.INDICA_TERCA,
                    LxTipoAgendamento = transparentIdentifier.entity0.LX_TIPO_AGENDAMENTO,
                    QtdeMinutosFinal = transparentIdentifier.entity0.QTDE_MINUTOS_FINAL
                });
            // Unlike the Gpcon query, no OrderBy and no OnSearching hook are applied before the
            // query is returned.
            return query;
        }

        /// <summary>
        /// Returns the query of GetMidProcessoServidorEstadoNoAssociations unchanged.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [MidProcessoServidorEstadoQueryCustomAuthorization()]
        [MidProcessoServidorEstadoQueryCustomAuthorizationAuto()]
        public global::System.Linq.IQueryable<MidProcessoServidorEstado> GetJsonMidProcessoServidorEstadoNoAssociations()
        {
            return this.GetMidProcessoServidorEstadoNoAssociations();
        }

        /// <summary>
        /// Returns the query of GetMidProcessoServidorGpconNoAssociations unchanged; this is a
        /// separate operation from GetJsonMidProcessoServidorGpcon above.
        /// </summary>
        [MidProcessoServidorGpconQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [MidProcessoServidorGpconQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<MidProcessoServidorGpcon> GetJsonMidProcessoServidorGpconNoAssociations()
        {
            return this.GetMidProcessoServidorGpconNoAssociations();
        }

    }
}
