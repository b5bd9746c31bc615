/*
 * Serves ten entity queries to WCF RIA Services clients: NotaDetalheRetorno, NotaDetalhePesquisa,
 * HistoricoConsulta, DadosPdv, NotaDetalheCabecalho, DadosConsultaCFe, obsFisco, obsCont, procRef
 * and Emissor_Situacao_Produtos. Each has a plain form and a NoAssociations form, and each form
 * can also be reached under a Json-prefixed name that only forwards to it. Every request therefore
 * ends in one of twenty guarded methods. Each of these runs the same authorization guard and then
 * returns a newly built empty list. The guard reads IsSecure, AuthorizationContext and
 * ServiceContext on the current instance. It calls the matching Auto attribute by hand only when
 * it cannot tie the active operation to one of the method's own two names.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;


    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Json-named entry point for NotaDetalheRetorno. It adds no logic, carries the same two
        /// authorization attributes as the method it calls, and keeps the default Query settings.
        /// </summary>
        [Query()]
        [NotaDetalheRetornoQueryCustomAuthorization]
        [NotaDetalheRetornoQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalheRetorno> GetJsonNotaDetalheRetorno()
        {
            // Forwarding keeps one guarded body per query. The active operation is then named
            // GetJsonNotaDetalheRetorno, which is in the callee's name list, so the callee skips
            // its manual authorization check when reached this way.
            return this.GetNotaDetalheRetorno();
        }

        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services clients send this query with HTTP POST
        /// instead of GET. The Json alias above uses the default.
        /// </summary>
        [Query(HasSideEffects = true)]
        [NotaDetalheRetornoQueryCustomAuthorization]
        [NotaDetalheRetornoQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalheRetorno> GetNotaDetalheRetorno()
        {
            // The manual check runs only when IsSecure is false and the call can't be tied to this
            // query: a null AuthorizationContext, ServiceContext or Operation, or an operation
            // name missing from the list. The null tests come first, so Operation.Name is read
            // only after they pass. Commas wrap both sides, so only whole names match:
            // ",GetNotaDetalheRetornoNoAssociations," is not found in the list, while
            // ",GetNotaDetalheRetorno," is.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotaDetalheRetorno,GetJsonNotaDetalheRetorno,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                // A new Auto attribute instance is created on each call and given this service,
                // the same object whose contexts were just tested.
                AuthorizationResult authorizationResult = new NotaDetalheRetornoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query before a list exists. The caller
                // gets a DomainException carrying the attribute's ErrorMessage.
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            // The null default is replaced on the next line, so the method never returns null.
            IEnumerable<NotaDetalheRetorno> returnValue = default(IEnumerable<NotaDetalheRetorno>);
            returnValue = new List<NotaDetalheRetorno>();
            // Each call builds its own empty List, so callers always receive zero
            // NotaDetalheRetorno items and never share an instance.
            return returnValue;

        }

        /// <summary>
        /// Json alias of the NoAssociations query for NotaDetalheRetorno. Like
        /// GetJsonNotaDetalheRetorno, it only delegates.
        /// </summary>
        [Query()]
        [NotaDetalheRetornoQueryCustomAuthorization]
        [NotaDetalheRetornoQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalheRetorno> GetJsonNotaDetalheRetornoNoAssociations()
        {
            return this.GetNotaDetalheRetornoNoAssociations();
        }

        /// <summary>
        /// Uses the same attributes and guard shape as GetNotaDetalheRetorno but has its own
        /// operation-name list. A call made while the plain query is the active operation is
        /// therefore not recognised here.
        /// </summary>
        [Query(HasSideEffects = true)]
        [NotaDetalheRetornoQueryCustomAuthorization]
        [NotaDetalheRetornoQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalheRetorno> GetNotaDetalheRetornoNoAssociations()
        {
            // Example: with the current operation named GetNotaDetalheRetorno, the probe
            // ",GetNotaDetalheRetorno," is absent from this list, so the Auto attribute is
            // consulted. With GetJsonNotaDetalheRetornoNoAssociations, the probe is present and
            // the check is skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotaDetalheRetornoNoAssociations,GetJsonNotaDetalheRetornoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new NotaDetalheRetornoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<NotaDetalheRetorno> returnValue = default(IEnumerable<NotaDetalheRetorno>);
            // Like the plain query, this returns zero items in a fresh list.
            returnValue = new List<NotaDetalheRetorno>();
            return returnValue;

        }

        /// <summary>
        /// Json alias for the NotaDetalhePesquisa query. It forwards with no arguments, so the
        /// result is whatever GetNotaDetalhePesquisa returns, exceptions included.
        /// </summary>
        [Query()]
        [NotaDetalhePesquisaQueryCustomAuthorization]
        [NotaDetalhePesquisaQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalhePesquisa> GetJsonNotaDetalhePesquisa()
        {
            return this.GetNotaDetalhePesquisa();
        }

        /// <summary>
        /// POST-only query for NotaDetalhePesquisa. Its authorization rests on the
        /// NotaDetalhePesquisa attribute pair rather than the NotaDetalheRetorno one.
        /// </summary>
        [Query(HasSideEffects = true)]
        [NotaDetalhePesquisaQueryCustomAuthorization]
        [NotaDetalhePesquisaQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalhePesquisa> GetNotaDetalhePesquisa()
        {
            // Skipped only for GetNotaDetalhePesquisa and GetJsonNotaDetalhePesquisa. The leading
            // and trailing commas stop a prefix such as "GetNotaDetalhe" from matching.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotaDetalhePesquisa,GetJsonNotaDetalhePesquisa,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                // The attribute type is NotaDetalhePesquisaQueryCustomAuthorizationAutoAttribute,
                // matching the Auto attribute placed on the method. Changing one without the other
                // would split the two paths.
                AuthorizationResult authorizationResult = new NotaDetalhePesquisaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<NotaDetalhePesquisa> returnValue = default(IEnumerable<NotaDetalhePesquisa>);
            returnValue = new List<NotaDetalhePesquisa>();
            // Returns an empty NotaDetalhePesquisa list on every authorized call.
            return returnValue;

        }

        /// <summary>
        /// Json alias of the NoAssociations form for NotaDetalhePesquisa.
        /// </summary>
        [Query()]
        [NotaDetalhePesquisaQueryCustomAuthorization]
        [NotaDetalhePesquisaQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalhePesquisa> GetJsonNotaDetalhePesquisaNoAssociations()
        {
            return this.GetNotaDetalhePesquisaNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [NotaDetalhePesquisaQueryCustomAuthorization]
        [NotaDetalhePesquisaQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalhePesquisa> GetNotaDetalhePesquisaNoAssociations()
        {
            // The name list names only the NoAssociations pair, so the plain
            // GetNotaDetalhePesquisa operation does not bypass this check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotaDetalhePesquisaNoAssociations,GetJsonNotaDetalhePesquisaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new NotaDetalhePesquisaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<NotaDetalhePesquisa> returnValue = default(IEnumerable<NotaDetalhePesquisa>);
            returnValue = new List<NotaDetalhePesquisa>();
            // Empty result, built anew on each call.
            return returnValue;

        }

        /// <summary>
        /// Json alias for HistoricoConsulta. When the framework invokes it, the operation name it
        /// records is what lets the callee skip its manual check.
        /// </summary>
        [Query()]
        [HistoricoConsultaQueryCustomAuthorization]
        [HistoricoConsultaQueryCustomAuthorizationAuto]
        public IEnumerable<HistoricoConsulta> GetJsonHistoricoConsulta()
        {
            return this.GetHistoricoConsulta();
        }

        /// <summary>
        /// POST query for HistoricoConsulta, guarded by the HistoricoConsulta attribute pair.
        /// </summary>
        [Query(HasSideEffects = true)]
        [HistoricoConsultaQueryCustomAuthorization]
        [HistoricoConsultaQueryCustomAuthorizationAuto]
        public IEnumerable<HistoricoConsulta> GetHistoricoConsulta()
        {
            // When IsSecure is true, this whole condition is false without reading any context.
            // Otherwise a missing context or an unlisted operation name sends control into the
            // manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetHistoricoConsulta,GetJsonHistoricoConsulta,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new HistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws here, so nothing after the guard runs for an unauthorized
                // caller.
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<HistoricoConsulta> returnValue = default(IEnumerable<HistoricoConsulta>);
            returnValue = new List<HistoricoConsulta>();
            // Zero HistoricoConsulta items are returned.
            return returnValue;

        }

        /// <summary>
        /// Json alias of the HistoricoConsulta NoAssociations query.
        /// </summary>
        [Query()]
        [HistoricoConsultaQueryCustomAuthorization]
        [HistoricoConsultaQueryCustomAuthorizationAuto]
        public IEnumerable<HistoricoConsulta> GetJsonHistoricoConsultaNoAssociations()
        {
            return this.GetHistoricoConsultaNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [HistoricoConsultaQueryCustomAuthorization]
        [HistoricoConsultaQueryCustomAuthorizationAuto]
        public IEnumerable<HistoricoConsulta> GetHistoricoConsultaNoAssociations()
        {
            // Matches only GetHistoricoConsultaNoAssociations or its Json alias. Renaming either
            // method without editing this string would make its calls go through the manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetHistoricoConsultaNoAssociations,GetJsonHistoricoConsultaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new HistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<HistoricoConsulta> returnValue = default(IEnumerable<HistoricoConsulta>);
            returnValue = new List<HistoricoConsulta>();
            // Fresh empty list, as with the plain HistoricoConsulta query.
            return returnValue;

        }

        /// <summary>
        /// Json alias for the DadosPdv query.
        /// </summary>
        [Query()]
        [DadosPdvQueryCustomAuthorization]
        [DadosPdvQueryCustomAuthorizationAuto]
        public IEnumerable<DadosPdv> GetJsonDadosPdv()
        {
            return this.GetDadosPdv();
        }

        /// <summary>
        /// POST query for DadosPdv.
        /// </summary>
        [Query(HasSideEffects = true)]
        [DadosPdvQueryCustomAuthorization]
        [DadosPdvQueryCustomAuthorizationAuto]
        public IEnumerable<DadosPdv> GetDadosPdv()
        {
            // ",GetDadosPdvNoAssociations," does not occur in ",GetDadosPdv,GetJsonDadosPdv,". The
            // NoAssociations operation therefore cannot bypass this query's check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosPdv,GetJsonDadosPdv,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                // Uses the DadosPdv Auto attribute, the same type applied to this method.
                AuthorizationResult authorizationResult = new DadosPdvQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<DadosPdv> returnValue = default(IEnumerable<DadosPdv>);
            returnValue = new List<DadosPdv>();
            // Zero DadosPdv items per call.
            return returnValue;

        }

        /// <summary>
        /// Json alias of the DadosPdv NoAssociations query.
        /// </summary>
        [Query()]
        [DadosPdvQueryCustomAuthorization]
        [DadosPdvQueryCustomAuthorizationAuto]
        public IEnumerable<DadosPdv> GetJsonDadosPdvNoAssociations()
        {
            return this.GetDadosPdvNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [DadosPdvQueryCustomAuthorization]
        [DadosPdvQueryCustomAuthorizationAuto]
        public IEnumerable<DadosPdv> GetDadosPdvNoAssociations()
        {
            // The list holds exactly the two names for this NoAssociations query. Any other
            // operation name, or a missing context, triggers the explicit authorization.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosPdvNoAssociations,GetJsonDadosPdvNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new DadosPdvQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<DadosPdv> returnValue = default(IEnumerable<DadosPdv>);
            returnValue = new List<DadosPdv>();
            // Empty DadosPdv list, never null.
            return returnValue;

        }

        /// <summary>
        /// Json alias for NotaDetalheCabecalho.
        /// </summary>
        [Query()]
        [NotaDetalheCabecalhoQueryCustomAuthorization]
        [NotaDetalheCabecalhoQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalheCabecalho> GetJsonNotaDetalheCabecalho()
        {
            return this.GetNotaDetalheCabecalho();
        }

        /// <summary>
        /// POST query for NotaDetalheCabecalho, guarded by its own attribute pair.
        /// </summary>
        [Query(HasSideEffects = true)]
        [NotaDetalheCabecalhoQueryCustomAuthorization]
        [NotaDetalheCabecalhoQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalheCabecalho> GetNotaDetalheCabecalho()
        {
            // Operation.Name is compared case-sensitively by string.Contains, so a differently
            // cased operation name counts as unmatched and runs the manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotaDetalheCabecalho,GetJsonNotaDetalheCabecalho,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new NotaDetalheCabecalhoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // The ErrorMessage from the failed result becomes the DomainException text.
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<NotaDetalheCabecalho> returnValue = default(IEnumerable<NotaDetalheCabecalho>);
            returnValue = new List<NotaDetalheCabecalho>();
            // Zero NotaDetalheCabecalho items.
            return returnValue;

        }

        /// <summary>
        /// Json alias of the NotaDetalheCabecalho NoAssociations query.
        /// </summary>
        [Query()]
        [NotaDetalheCabecalhoQueryCustomAuthorization]
        [NotaDetalheCabecalhoQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalheCabecalho> GetJsonNotaDetalheCabecalhoNoAssociations()
        {
            return this.GetNotaDetalheCabecalhoNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [NotaDetalheCabecalhoQueryCustomAuthorization]
        [NotaDetalheCabecalhoQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalheCabecalho> GetNotaDetalheCabecalhoNoAssociations()
        {
            // Recognises only its own pair of names. The plain NotaDetalheCabecalho operations
            // fall through to the Auto attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotaDetalheCabecalhoNoAssociations,GetJsonNotaDetalheCabecalhoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new NotaDetalheCabecalhoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<NotaDetalheCabecalho> returnValue = default(IEnumerable<NotaDetalheCabecalho>);
            returnValue = new List<NotaDetalheCabecalho>();
            // Fresh empty list on each authorized call.
            return returnValue;

        }

        /// <summary>
        /// Json alias for DadosConsultaCFe.
        /// </summary>
        [Query()]
        [DadosConsultaCFeQueryCustomAuthorization]
        [DadosConsultaCFeQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaCFe> GetJsonDadosConsultaCFe()
        {
            return this.GetDadosConsultaCFe();
        }

        /// <summary>
        /// POST query for DadosConsultaCFe.
        /// </summary>
        [Query(HasSideEffects = true)]
        [DadosConsultaCFeQueryCustomAuthorization]
        [DadosConsultaCFeQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaCFe> GetDadosConsultaCFe()
        {
            // Same guard shape. Only GetDadosConsultaCFe and GetJsonDadosConsultaCFe skip the
            // explicit DadosConsultaCFe authorization.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaCFe,GetJsonDadosConsultaCFe,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new DadosConsultaCFeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<DadosConsultaCFe> returnValue = default(IEnumerable<DadosConsultaCFe>);
            returnValue = new List<DadosConsultaCFe>();
            // Zero DadosConsultaCFe items.
            return returnValue;

        }

        /// <summary>
        /// Json alias of the DadosConsultaCFe NoAssociations query.
        /// </summary>
        [Query()]
        [DadosConsultaCFeQueryCustomAuthorization]
        [DadosConsultaCFeQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaCFe> GetJsonDadosConsultaCFeNoAssociations()
        {
            return this.GetDadosConsultaCFeNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [DadosConsultaCFeQueryCustomAuthorization]
        [DadosConsultaCFeQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaCFe> GetDadosConsultaCFeNoAssociations()
        {
            // The list contains only the NoAssociations names. When ServiceContext is null, as on
            // a call made without the RIA pipeline setting it, the explicit check always runs
            // unless IsSecure is true.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaCFeNoAssociations,GetJsonDadosConsultaCFeNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new DadosConsultaCFeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<DadosConsultaCFe> returnValue = default(IEnumerable<DadosConsultaCFe>);
            returnValue = new List<DadosConsultaCFe>();
            // Empty list, never shared between calls.
            return returnValue;

        }

        /// <summary>
        /// Json alias for obsFisco. The lower-case type name is kept verbatim in the method names
        /// and in the guard string below.
        /// </summary>
        [Query()]
        [obsFiscoQueryCustomAuthorization]
        [obsFiscoQueryCustomAuthorizationAuto]
        public IEnumerable<obsFisco> GetJsonobsFisco()
        {
            return this.GetobsFisco();
        }

        /// <summary>
        /// POST query for obsFisco.
        /// </summary>
        [Query(HasSideEffects = true)]
        [obsFiscoQueryCustomAuthorization]
        [obsFiscoQueryCustomAuthorizationAuto]
        public IEnumerable<obsFisco> GetobsFisco()
        {
            // The string must use the exact casing "GetobsFisco", because a mismatch in case would
            // send every call through the manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetobsFisco,GetJsonobsFisco,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new obsFiscoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<obsFisco> returnValue = default(IEnumerable<obsFisco>);
            returnValue = new List<obsFisco>();
            // Zero obsFisco items.
            return returnValue;

        }

        /// <summary>
        /// Json alias of the obsFisco NoAssociations query.
        /// </summary>
        [Query()]
        [obsFiscoQueryCustomAuthorization]
        [obsFiscoQueryCustomAuthorizationAuto]
        public IEnumerable<obsFisco> GetJsonobsFiscoNoAssociations()
        {
            return this.GetobsFiscoNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [obsFiscoQueryCustomAuthorization]
        [obsFiscoQueryCustomAuthorizationAuto]
        public IEnumerable<obsFisco> GetobsFiscoNoAssociations()
        {
            // Only the obsFisco NoAssociations pair is listed here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetobsFiscoNoAssociations,GetJsonobsFiscoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new obsFiscoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<obsFisco> returnValue = default(IEnumerable<obsFisco>);
            returnValue = new List<obsFisco>();
            // Fresh empty obsFisco list.
            return returnValue;

        }

        /// <summary>
        /// Json alias for obsCont.
        /// </summary>
        [Query()]
        [obsContQueryCustomAuthorization]
        [obsContQueryCustomAuthorizationAuto]
        public IEnumerable<obsCont> GetJsonobsCont()
        {
            return this.GetobsCont();
        }

        /// <summary>
        /// POST query for obsCont, guarded by the obsCont attribute pair.
        /// </summary>
        [Query(HasSideEffects = true)]
        [obsContQueryCustomAuthorization]
        [obsContQueryCustomAuthorizationAuto]
        public IEnumerable<obsCont> GetobsCont()
        {
            // A null AuthorizationContext alone is enough to force the explicit check, even when
            // the operation name matches.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetobsCont,GetJsonobsCont,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new obsContQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<obsCont> returnValue = default(IEnumerable<obsCont>);
            returnValue = new List<obsCont>();
            // Zero obsCont items.
            return returnValue;

        }

        /// <summary>
        /// Json alias of the obsCont NoAssociations query.
        /// </summary>
        [Query()]
        [obsContQueryCustomAuthorization]
        [obsContQueryCustomAuthorizationAuto]
        public IEnumerable<obsCont> GetJsonobsContNoAssociations()
        {
            return this.GetobsContNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [obsContQueryCustomAuthorization]
        [obsContQueryCustomAuthorizationAuto]
        public IEnumerable<obsCont> GetobsContNoAssociations()
        {
            // Matches only GetobsContNoAssociations and GetJsonobsContNoAssociations.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetobsContNoAssociations,GetJsonobsContNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new obsContQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<obsCont> returnValue = default(IEnumerable<obsCont>);
            returnValue = new List<obsCont>();
            // Empty obsCont list per call.
            return returnValue;

        }

        /// <summary>
        /// Json alias for procRef.
        /// </summary>
        [Query()]
        [procRefQueryCustomAuthorization]
        [procRefQueryCustomAuthorizationAuto]
        public IEnumerable<procRef> GetJsonprocRef()
        {
            return this.GetprocRef();
        }

        /// <summary>
        /// POST query for procRef.
        /// </summary>
        [Query(HasSideEffects = true)]
        [procRefQueryCustomAuthorization]
        [procRefQueryCustomAuthorizationAuto]
        public IEnumerable<procRef> GetprocRef()
        {
            // Only GetprocRef and GetJsonprocRef skip the explicit procRef authorization. Any
            // other context runs it.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetprocRef,GetJsonprocRef,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new procRefQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<procRef> returnValue = default(IEnumerable<procRef>);
            returnValue = new List<procRef>();
            // Zero procRef items.
            return returnValue;

        }

        /// <summary>
        /// Json alias of the procRef NoAssociations query.
        /// </summary>
        [Query()]
        [procRefQueryCustomAuthorization]
        [procRefQueryCustomAuthorizationAuto]
        public IEnumerable<procRef> GetJsonprocRefNoAssociations()
        {
            return this.GetprocRefNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [procRefQueryCustomAuthorization]
        [procRefQueryCustomAuthorizationAuto]
        public IEnumerable<procRef> GetprocRefNoAssociations()
        {
            // Recognises only the procRef NoAssociations pair.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetprocRefNoAssociations,GetJsonprocRefNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new procRefQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<procRef> returnValue = default(IEnumerable<procRef>);
            returnValue = new List<procRef>();
            // Fresh empty procRef list.
            return returnValue;

        }

        /// <summary>
        /// Json alias for Emissor_Situacao_Produtos. The underscores belong to the type name and
        /// must appear unchanged in the guard string.
        /// </summary>
        [Query()]
        [Emissor_Situacao_ProdutosQueryCustomAuthorization]
        [Emissor_Situacao_ProdutosQueryCustomAuthorizationAuto]
        public IEnumerable<Emissor_Situacao_Produtos> GetJsonEmissor_Situacao_Produtos()
        {
            return this.GetEmissor_Situacao_Produtos();
        }

        /// <summary>
        /// POST query for Emissor_Situacao_Produtos, guarded by its own attribute pair.
        /// </summary>
        [Query(HasSideEffects = true)]
        [Emissor_Situacao_ProdutosQueryCustomAuthorization]
        [Emissor_Situacao_ProdutosQueryCustomAuthorizationAuto]
        public IEnumerable<Emissor_Situacao_Produtos> GetEmissor_Situacao_Produtos()
        {
            // Underscores are plain characters to Contains, so ",GetEmissor_Situacao_Produtos,"
            // matches only that exact name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetEmissor_Situacao_Produtos,GetJsonEmissor_Situacao_Produtos,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new Emissor_Situacao_ProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<Emissor_Situacao_Produtos> returnValue = default(IEnumerable<Emissor_Situacao_Produtos>);
            returnValue = new List<Emissor_Situacao_Produtos>();
            // Zero Emissor_Situacao_Produtos items.
            return returnValue;

        }

        /// <summary>
        /// Json alias of the last NoAssociations query.
        /// </summary>
        [Query()]
        [Emissor_Situacao_ProdutosQueryCustomAuthorization]
        [Emissor_Situacao_ProdutosQueryCustomAuthorizationAuto]
        public IEnumerable<Emissor_Situacao_Produtos> GetJsonEmissor_Situacao_ProdutosNoAssociations()
        {
            return this.GetEmissor_Situacao_ProdutosNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [Emissor_Situacao_ProdutosQueryCustomAuthorization]
        [Emissor_Situacao_ProdutosQueryCustomAuthorizationAuto]
        public IEnumerable<Emissor_Situacao_Produtos> GetEmissor_Situacao_ProdutosNoAssociations()
        {
            // Only the Emissor_Situacao_Produtos NoAssociations pair bypasses the explicit check.
            // The plain query's names do not.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetEmissor_Situacao_ProdutosNoAssociations,GetJsonEmissor_Situacao_ProdutosNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                AuthorizationResult authorizationResult = new Emissor_Situacao_ProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                throw new DomainException(authorizationResult.ErrorMessage);

            }

            IEnumerable<Emissor_Situacao_Produtos> returnValue = default(IEnumerable<Emissor_Situacao_Produtos>);
            returnValue = new List<Emissor_Situacao_Produtos>();
            // Empty list, built per call like every other query here.
            return returnValue;

        }
    }
}
