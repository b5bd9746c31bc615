#pragma warning disable 1591
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.MID6601.BO;
    using Beltaro.Tools;
    using Newtonsoft.Json;

    // Implements application logic using the MID6600 context.
    // Friendly Name available: DadosPdvDS

    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        #region ----- DadosProcessoQueryCustomAuthorization - GetDadosProcesso ------

        // GetDadosProcessoOpened
        #region GetPagedDadosProcessoOpened
        private const string _GetPagedDadosProcessoPermittedEntityServerRules = ",GetPagedDadosProcesso,GetJsonPagedDadosProcesso,";

        /// <summary>
        /// Two attributes declare this entity's authorization rules on the operation. The Auto one
        /// is also built by hand inside the body when the call arrives under a name outside the
        /// permitted list. In RIA Services, HasSideEffects = true makes clients send this query as
        /// a POST.
        /// </summary>
        [DadosProcessoQueryCustomAuthorization]
        [DadosProcessoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosProcesso> GetPagedDadosProcesso(string serializedEntitySearch, int skip, int take)
        {
            // The hand-run check is skipped only when IsSecure is true, or when
            // AuthorizationContext, ServiceContext and its Operation are all present and the
            // operation name is permitted. The commas on both sides force a whole-name match.
            // GetPagedDadosProcesso becomes ",GetPagedDadosProcesso,", which is found in the list,
            // so there is no check. A shorter name such as GetPaged becomes ",GetPaged,", which is
            // not a substring, so the check runs.
            if (IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedDadosProcessoPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    // A new attribute instance is made for each call and given this service
                    // instance as the object to judge.
                    var ___authorizationContext = new DadosProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than the shared AuthorizationResult.Allowed counts as a
                    // denial. Its ErrorMessage becomes the DomainException message, and the call
                    // ends before the search text is parsed.
                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            // When IsNullOrEmpty reports true, the filters start as an empty list and
            // SerializationManager is not called. Any other text is deserialized into a
            // List<EntitySearch>.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<DadosProcesso>();

            return resultquery;
        }

        // GetDadosProcessoCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetDadosProcessoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region Emissor_URLQueryCustomAuthorization
        /// <summary>
        /// This JSON-named query is marked HasSideEffects = false, while GetPagedEmissor_URL, which
        /// does the work, is marked true. Both carry the same pair of Emissor_URL authorization
        /// attributes.
        /// </summary>
        [Emissor_URLQueryCustomAuthorization]
        [Query(HasSideEffects = false), Emissor_URLQueryCustomAuthorizationAuto]
        public IEnumerable<Emissor_URL> GetJsonPagedEmissor_URL(string serializedEntitySearch, int skip, int take)
        {
            // The search text, skip and take pass through unchanged. While this runs, the current
            // operation name is GetJsonPagedEmissor_URL, which the permitted list contains, so the
            // forwarded call does not repeat the hand-run check.
            return this.GetPagedEmissor_URL(serializedEntitySearch, skip, take);
        }

        // GetPagedEmissor_URL
        #region GetPagedEmissor_URLOpened
        private const string _GetPagedEmissor_URLPermittedEntityServerRules = ",GetPagedEmissor_URL,GetJsonPagedEmissor_URL,";

        [Emissor_URLQueryCustomAuthorization]
        [Emissor_URLQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<Emissor_URL> GetPagedEmissor_URL(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            // The nested tests are ordered so that Operation.Name is read only after
            // ServiceContext and Operation are known to be non-null. If either is null, the
            // condition is already true and the rule is run by hand instead.
            if (this.IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedEmissor_URLPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    var ___authorizationContext = new Emissor_URLQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // When AuthorizationContext is null, even a call under a permitted name
                    // reaches this point. A missing context is therefore handled like an unlisted
                    // operation and still has to pass the Emissor_URL rule.
                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            // Parsing comes after authorization, so search text from a denied call is never
            // deserialized.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<Emissor_URL>();

            return resultquery;
        }

        // GetEmissor_URLCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetEmissor_URLCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region NotaDetalheRetornoQueryCustomAuthorization
        /// <summary>
        /// The wrapper adds no logic of its own. Its attributes repeat those of
        /// GetPagedNotaDetalheRetorno, so the same rules are declared whichever of the two names a
        /// client calls.
        /// </summary>
        [NotaDetalheRetornoQueryCustomAuthorization]
        [Query(HasSideEffects = false), NotaDetalheRetornoQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalheRetorno> GetJsonPagedNotaDetalheRetorno(string serializedEntitySearch, int skip, int take)
        {
            // Trace: GetJsonPagedNotaDetalheRetorno("", 0, 20) forwards ("", 0, 20). The guard
            // finds ",GetJsonPagedNotaDetalheRetorno," in the list and skips the check, and the
            // empty text gives an empty filter list.
            return this.GetPagedNotaDetalheRetorno(serializedEntitySearch, skip, take);
        }

        // GetPagedNotaDetalheRetorno
        #region GetPagedNotaDetalheRetornoOpened
        private const string _GetPagedNotaDetalheRetornoPermittedEntityServerRules = ",GetPagedNotaDetalheRetorno,GetJsonPagedNotaDetalheRetorno,";

        [NotaDetalheRetornoQueryCustomAuthorization]
        [NotaDetalheRetornoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaDetalheRetorno> GetPagedNotaDetalheRetorno(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            // The constant must list this method's own name exactly. If the method were renamed
            // without updating it, no direct call would match and every call would run the rule by
            // hand.
            if (this.IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedNotaDetalheRetornoPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    // Only the Auto attribute is evaluated here.
                    // NotaDetalheRetornoQueryCustomAuthorization, the other attribute on the
                    // method, is not called in the body.
                    var ___authorizationContext = new NotaDetalheRetornoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<NotaDetalheRetorno>();

            return resultquery;
        }

        // GetNotaDetalheRetornoCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetNotaDetalheRetornoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region NotaDetalhePesquisaQueryCustomAuthorization
        [NotaDetalhePesquisaQueryCustomAuthorization]
        [Query(HasSideEffects = false), NotaDetalhePesquisaQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalhePesquisa> GetJsonPagedNotaDetalhePesquisa(string serializedEntitySearch, int skip, int take)
        {
            // This is a plain method call on this, not a new domain operation, so
            // ServiceContext.Operation still describes the wrapper inside
            // GetPagedNotaDetalhePesquisa.
            return this.GetPagedNotaDetalhePesquisa(serializedEntitySearch, skip, take);
        }

        // GetPagedNotaDetalhePesquisa
        #region GetPagedNotaDetalhePesquisaOpened
        private const string _GetPagedNotaDetalhePesquisaPermittedEntityServerRules = ",GetPagedNotaDetalhePesquisa,GetJsonPagedNotaDetalhePesquisa,";

        [NotaDetalhePesquisaQueryCustomAuthorization]
        [NotaDetalhePesquisaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaDetalhePesquisa> GetPagedNotaDetalhePesquisa(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            // With IsSecure false and AuthorizationContext null, the condition becomes true at its
            // second test and the later tests are not evaluated. The rule then runs even when the
            // call came in as GetPagedNotaDetalhePesquisa.
            if (this.IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedNotaDetalhePesquisaPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    var ___authorizationContext = new NotaDetalhePesquisaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // If the rule allows the call, execution falls through both blocks to the
                    // filter parsing. The inner braces only scope the result variable.
                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<NotaDetalhePesquisa>();

            return resultquery;
        }

        // GetNotaDetalhePesquisaCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetNotaDetalhePesquisaCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region HistoricoConsultaQueryCustomAuthorization
        [HistoricoConsultaQueryCustomAuthorization]
        [Query(HasSideEffects = false), HistoricoConsultaQueryCustomAuthorizationAuto]
        public IEnumerable<HistoricoConsulta> GetJsonPagedHistoricoConsulta(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedHistoricoConsulta(serializedEntitySearch, skip, take);
        }

        // GetPagedHistoricoConsulta
        #region GetPagedHistoricoConsultaOpened
        private const string _GetPagedHistoricoConsultaPermittedEntityServerRules = ",GetPagedHistoricoConsulta,GetJsonPagedHistoricoConsulta,";

        /// <summary>
        /// This attribute pair matches the one on GetJsonPagedHistoricoConsulta, so the
        /// HistoricoConsulta rules are declared on whichever name a client uses.
        /// </summary>
        [HistoricoConsultaQueryCustomAuthorization]
        [HistoricoConsultaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<HistoricoConsulta> GetPagedHistoricoConsulta(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            // When IsSecure is true, the whole condition is false at its first test and no
            // authorization code runs in the body, whatever the operation name.
            if (this.IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedHistoricoConsultaPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    // Despite its name, ___authorizationContext holds the AuthorizationResult
                    // returned by Authorize, not this.AuthorizationContext. It is kept only long
                    // enough to be tested.
                    var ___authorizationContext = new HistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            // The search text has the same form as the string passed to
            // GetHistoricoConsultaCounting. Both are a serialized List<EntitySearch>.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<HistoricoConsulta>();

            return resultquery;
        }

        // GetHistoricoConsultaCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetHistoricoConsultaCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region DadosPdvQueryCustomAuthorization
        [DadosPdvQueryCustomAuthorization]
        [Query(HasSideEffects = false), DadosPdvQueryCustomAuthorizationAuto]
        public IEnumerable<DadosPdv> GetJsonPagedDadosPdv(string serializedEntitySearch, int skip, int take)
        {
            // GetJsonPagedDadosPdv is the second name in the permitted list, so forwarding from it
            // keeps the body check off.
            return this.GetPagedDadosPdv(serializedEntitySearch, skip, take);
        }

        // GetPagedDadosPdv
        #region GetPagedDadosPdvOpened
        private const string _GetPagedDadosPdvPermittedEntityServerRules = ",GetPagedDadosPdv,GetJsonPagedDadosPdv,";

        [DadosPdvQueryCustomAuthorization]
        [DadosPdvQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosPdv> GetPagedDadosPdv(string serializedEntitySearch, int skip, int take)
        {
            // Any operation name outside ",GetPagedDadosPdv,GetJsonPagedDadosPdv,", for example
            // GetDadosPdvCounting, makes the condition true and leads to the hand-run DadosPdv
            // rule.
            if (IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedDadosPdvPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    var ___authorizationContext = new DadosPdvQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // The comparison is against the single Allowed instance, so a result carrying
                    // any error message, even an empty one, is treated as a denial.
                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            // Parsing happens only after the guard, so a malformed search string reaches
            // SerializationManager only for calls that passed or skipped authorization.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<DadosPdv>();

            return resultquery;
        }

        // GetDadosPdvCounting
        [Invoke(HasSideEffects = true)]
        public int GetDadosPdvCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region NotaDetalheCabecalhoQueryCustomAuthorization
        /// <summary>
        /// The wrapper is marked HasSideEffects = false and carries both NotaDetalheCabecalho
        /// attributes. The work itself happens in GetPagedNotaDetalheCabecalho.
        /// </summary>
        [NotaDetalheCabecalhoQueryCustomAuthorization]
        [Query(HasSideEffects = false), NotaDetalheCabecalhoQueryCustomAuthorizationAuto]
        public IEnumerable<NotaDetalheCabecalho> GetJsonPagedNotaDetalheCabecalho(string serializedEntitySearch, int skip, int take)
        {
            // Both names reach one body, so a change to the guard or to the parsing below applies
            // to both operations.
            return this.GetPagedNotaDetalheCabecalho(serializedEntitySearch, skip, take);
        }

        // GetPagedNotaDetalheCabecalho
        #region GetPagedNotaDetalheCabecalhoOpened
        private const string _GetPagedNotaDetalheCabecalhoPermittedEntityServerRules = ",GetPagedNotaDetalheCabecalho,GetJsonPagedNotaDetalheCabecalho,";

        [NotaDetalheCabecalhoQueryCustomAuthorization]
        [NotaDetalheCabecalhoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaDetalheCabecalho> GetPagedNotaDetalheCabecalho(string serializedEntitySearch, int skip, int take)
        {
            // Both the permitted constant and the Auto attribute used below must name
            // NotaDetalheCabecalho. A mismatch would either skip the check for a foreign operation
            // name or judge the call with another entity's rule.
            if (this.IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedNotaDetalheCabecalhoPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    // Authorize receives the whole service, so the rule can inspect its contexts,
                    // including when AuthorizationContext itself is null.
                    var ___authorizationContext = new NotaDetalheCabecalhoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            // An empty search string and a serialized empty list both end up as a list with no
            // EntitySearch entries.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<NotaDetalheCabecalho>();

            return resultquery;
        }

        // GetNotaDetalheCabecalhoCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetNotaDetalheCabecalhoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region DadosConsultaCFeQueryCustomAuthorization
        [DadosConsultaCFeQueryCustomAuthorization]
        [Query(HasSideEffects = false), DadosConsultaCFeQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaCFe> GetJsonPagedDadosConsultaCFe(string serializedEntitySearch, int skip, int take)
        {
            // Forwarding passes the three arguments in the same order the wrapper received them,
            // so skip and take are not swapped on the way to GetPagedDadosConsultaCFe.
            return this.GetPagedDadosConsultaCFe(serializedEntitySearch, skip, take);
        }

        // GetPagedDadosConsultaCFe
        #region GetPagedDadosConsultaCFeOpened
        private const string _GetPagedDadosConsultaCFePermittedEntityServerRules = ",GetPagedDadosConsultaCFe,GetJsonPagedDadosConsultaCFe,";

        [DadosConsultaCFeQueryCustomAuthorization]
        [DadosConsultaCFeQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaCFe> GetPagedDadosConsultaCFe(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            // For a call that arrives as GetJsonPagedDadosConsultaCFe, with IsSecure false and all
            // contexts present, the substring test finds ",GetJsonPagedDadosConsultaCFe," and the
            // block below is skipped.
            if (this.IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedDadosConsultaCFePermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    // A denied result throws with the rule's message.
                    var ___authorizationContext = new DadosConsultaCFeQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // The exception is thrown before any filter is parsed, so a denied call leaves
                    // no state behind in this method.
                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            // Filters are parsed with the same generic serializer type used by every section, so a
            // search string built for one entity has the same shape as one built for another.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<DadosConsultaCFe>();

            return resultquery;
        }

        // GetDadosConsultaCFeCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetDadosConsultaCFeCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region obsFiscoQueryCustomAuthorization
        /// <summary>
        /// The attribute names start with a lower-case letter, matching the obsFisco entity type,
        /// and must be used exactly as spelled.
        /// </summary>
        [obsFiscoQueryCustomAuthorization]
        [Query(HasSideEffects = false), obsFiscoQueryCustomAuthorizationAuto]
        public IEnumerable<obsFisco> GetJsonPagedobsFisco(string serializedEntitySearch, int skip, int take)
        {
            // Forwarding from GetJsonPagedobsFisco keeps that name as the current operation, and
            // ",GetJsonPagedobsFisco," is in the permitted list.
            return this.GetPagedobsFisco(serializedEntitySearch, skip, take);
        }

        // GetPagedobsFisco
        #region GetPagedobsFiscoOpened
        private const string _GetPagedobsFiscoPermittedEntityServerRules = ",GetPagedobsFisco,GetJsonPagedobsFisco,";

        [obsFiscoQueryCustomAuthorization]
        [obsFiscoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<obsFisco> GetPagedobsFisco(string serializedEntitySearch, int skip, int take)
        {
            // Operation names are matched case-sensitively by string.Contains. A call reported as
            // GetPagedObsFisco would become ",GetPagedObsFisco,", which does not match, so the
            // rule would run by hand.
            if (IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedobsFiscoPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    var ___authorizationContext = new obsFiscoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // A denial here surfaces as a DomainException carrying the obsFisco rule's
                    // ErrorMessage.
                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            // Filters are parsed only after authorization passes or is skipped.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<obsFisco>();

            return resultquery;
        }

        // GetobsFiscoCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetobsFiscoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region obsContQueryCustomAuthorization
        [obsContQueryCustomAuthorization]
        [Query(HasSideEffects = false), obsContQueryCustomAuthorizationAuto]
        public IEnumerable<obsCont> GetJsonPagedobsCont(string serializedEntitySearch, int skip, int take)
        {
            // The wrapper and GetPagedobsCont share one body, so both names yield the same result
            // for the same arguments.
            return this.GetPagedobsCont(serializedEntitySearch, skip, take);
        }

        // GetPagedobsCont
        #region GetPagedobsContOpened
        private const string _GetPagedobsContPermittedEntityServerRules = ",GetPagedobsCont,GetJsonPagedobsCont,";

        [obsContQueryCustomAuthorization]
        [obsContQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<obsCont> GetPagedobsCont(string serializedEntitySearch, int skip, int take)
        {
            // The permitted list holds exactly two names, and a name that differs only by a prefix
            // or suffix does not match. For example, GetPagedobsContX becomes
            // ",GetPagedobsContX,", which is not in the list.
            if (IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedobsContPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    // The obsCont Auto attribute is created fresh here, so it holds no state from
                    // earlier calls.
                    var ___authorizationContext = new obsContQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            // An empty search string skips deserialization and yields an empty filter list.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<obsCont>();

            return resultquery;
        }

        // GetobsContCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetobsContCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region procRefQueryCustomAuthorization
        [procRefQueryCustomAuthorization]
        [Query(HasSideEffects = false), procRefQueryCustomAuthorizationAuto]
        public IEnumerable<procRef> GetJsonPagedprocRef(string serializedEntitySearch, int skip, int take)
        {
            // Forwarding from GetJsonPagedprocRef keeps that name as the current operation, so the
            // permitted-name test in GetPagedprocRef succeeds.
            return this.GetPagedprocRef(serializedEntitySearch, skip, take);
        }

        // GetPagedprocRef
        #region GetPagedprocRefOpened
        private const string _GetPagedprocRefPermittedEntityServerRules = ",GetPagedprocRef,GetJsonPagedprocRef,";

        [procRefQueryCustomAuthorization]
        [procRefQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<procRef> GetPagedprocRef(string serializedEntitySearch, int skip, int take)
        {
            // The guard reads only the operation name, not its arguments, so skip and take have no
            // effect on whether the rule runs.
            if (IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedprocRefPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    // The procRef Auto attribute is instantiated directly and judges this service
                    // instance.
                    var ___authorizationContext = new procRefQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            // Only text that IsNullOrEmpty rejects is handed to SerializationManager.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<procRef>();

            return resultquery;
        }

        // GetprocRefCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetprocRefCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region Emissor_Situacao_ProdutosQueryCustomAuthorization
        /// <summary>
        /// Here the Query attribute comes before the authorization attribute. C# attribute order
        /// carries no meaning, so the same rules apply as in the other sections.
        /// </summary>
        [Query(HasSideEffects = false), Emissor_Situacao_ProdutosQueryCustomAuthorizationAuto]
        [Emissor_Situacao_ProdutosQueryCustomAuthorization]
        public IEnumerable<Emissor_Situacao_Produtos> GetJsonPagedEmissor_Situacao_Produtos(string serializedEntitySearch, int skip, int take)
        {
            // The call is forwarded under the current operation name
            // GetJsonPagedEmissor_Situacao_Produtos, which is in the permitted list.
            return this.GetPagedEmissor_Situacao_Produtos(serializedEntitySearch, skip, take);
        }

        // GetPagedEmissor_Situacao_Produtos
        #region GetPagedEmissor_Situacao_ProdutosOpened
        private const string _GetPagedEmissor_Situacao_ProdutosPermittedEntityServerRules = ",GetPagedEmissor_Situacao_Produtos,GetJsonPagedEmissor_Situacao_Produtos,";

        /// <summary>
        /// The three attributes are listed in a different order than on the wrapper. The set is the
        /// same, apart from HasSideEffects being true here.
        /// </summary>
        [Emissor_Situacao_ProdutosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [Emissor_Situacao_ProdutosQueryCustomAuthorization]
        public IEnumerable<Emissor_Situacao_Produtos> GetPagedEmissor_Situacao_Produtos(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            // The long names make an exact match important. ",GetPagedEmissor_Situacao_Produtos,"
            // matches the first list entry, while a name missing one underscore would not and
            // would send the call through the hand-run rule.
            if (this.IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedEmissor_Situacao_ProdutosPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    var ___authorizationContext = new Emissor_Situacao_ProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // A failed Emissor_Situacao_Produtos rule ends the call with its own
                    // ErrorMessage.
                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            // Deserialization runs only after authorization passes or is skipped.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<Emissor_Situacao_Produtos>();

            return resultquery;
        }

        // GetEmissor_Situacao_ProdutosCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetEmissor_Situacao_ProdutosCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region NotaConsultaExternaQueryCustomAuthorization
        [NotaConsultaExternaQueryCustomAuthorization]
        [Query(HasSideEffects = false), NotaConsultaExternaQueryCustomAuthorizationAuto]
        public IEnumerable<NotaConsultaExterna> GetJsonPagedNotaConsultaExterna(string serializedEntitySearch, int skip, int take)
        {
            // Forwarding to GetPagedNotaConsultaExterna keeps the current operation name as
            // GetJsonPagedNotaConsultaExterna.
            return this.GetPagedNotaConsultaExterna(serializedEntitySearch, skip, take);
        }

        // GetPagedNotaConsultaExterna
        #region GetPagedNotaConsultaExternaOpened
        private const string _GetPagedNotaConsultaExternaPermittedEntityServerRules = ",GetPagedNotaConsultaExterna,GetJsonPagedNotaConsultaExterna,";

        [NotaConsultaExternaQueryCustomAuthorization]
        [NotaConsultaExternaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<NotaConsultaExterna> GetPagedNotaConsultaExterna(string serializedEntitySearch, int skip, int take)
        {
            // Trace with IsSecure false, all contexts present and operation name
            // GetPagedNotaConsultaExterna. The search text ",GetPagedNotaConsultaExterna," is
            // found at the start of the constant, Contains returns true, "== false" gives false,
            // and the block is skipped.
            if (this.IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedNotaConsultaExternaPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    var ___authorizationContext = new NotaConsultaExternaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // If the NotaConsultaExterna rule denies the call, its ErrorMessage is passed
                    // on in the DomainException.
                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            // An empty search string gives an empty filter list, and any other text is
            // deserialized into EntitySearch entries.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<NotaConsultaExterna>();

            return resultquery;
        }

        // GetNotaConsultaExternaCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetNotaConsultaExternaCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion

        #region TempoMedioAutorizacaoQueryCustomAuthorization
        /// <summary>
        /// As in the Emissor_Situacao_Produtos section, the Query attribute is listed first. The
        /// wrapper is still marked HasSideEffects = false.
        /// </summary>
        [Query(HasSideEffects = false), TempoMedioAutorizacaoQueryCustomAuthorizationAuto]
        [TempoMedioAutorizacaoQueryCustomAuthorization]
        public IEnumerable<TempoMedioAutorizacao> GetJsonPagedTempoMedioAutorizacao(string serializedEntitySearch, int skip, int take)
        {
            // Forwarding leaves GetJsonPagedTempoMedioAutorizacao as the current operation, and
            // that name is the second entry of the permitted list.
            return this.GetPagedTempoMedioAutorizacao(serializedEntitySearch, skip, take);
        }

        // GetPagedTempoMedioAutorizacao
        #region GetPagedTempoMedioAutorizacaoOpened
        private const string _GetPagedTempoMedioAutorizacaoPermittedEntityServerRules = ",GetPagedTempoMedioAutorizacao,GetJsonPagedTempoMedioAutorizacao,";

        /// <summary>
        /// The attribute set matches the wrapper's except for HasSideEffects, which is true on this
        /// method.
        /// </summary>
        [TempoMedioAutorizacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [TempoMedioAutorizacaoQueryCustomAuthorization]
        public IEnumerable<TempoMedioAutorizacao> GetPagedTempoMedioAutorizacao(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            // The guard is keyed to the TempoMedioAutorizacao names.
            if (this.IsSecure == false &&
                (this.AuthorizationContext == null ||
                 (this.ServiceContext == null ||
                  (this.ServiceContext.Operation == null ||
                   _GetPagedTempoMedioAutorizacaoPermittedEntityServerRules.Contains("," + this.ServiceContext.Operation.Name + ",") == false))))
            {
                {
                    // If the guard condition is true, this creates the TempoMedioAutorizacao Auto
                    // attribute and evaluates it against this service.
                    var ___authorizationContext = new TempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed throws, so execution reaches the parsing below
                    // only for allowed or unchecked calls.
                    if (___authorizationContext != AuthorizationResult.Allowed)
                        throw new DomainException(___authorizationContext.ErrorMessage);
                }

            }

            // The filters are parsed in the same way as in every other section, so a search string
            // for this entity has the same format.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var resultquery = new List<TempoMedioAutorizacao>();

            return resultquery;
        }

        // GetTempoMedioAutorizacaoCountedOpened
        [Invoke(HasSideEffects = true)]
        public int GetTempoMedioAutorizacaoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #endregion
    }
}
#pragma warning restore 1591
