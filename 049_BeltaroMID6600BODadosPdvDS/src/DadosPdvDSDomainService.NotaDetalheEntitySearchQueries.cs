/*
 * Serves search queries for several entity types of the DadosPdvDS domain service, each taking its
 * criteria as one serialized list of EntitySearch. Each entity has a ByEntitySearch query and a
 * NoAssociations query, and each query has a GetJson wrapper that forwards to it. The wrappers are
 * marked HasSideEffects=false, so WCF RIA Services lets clients call them with GET. The queries
 * they forward to are marked true and need POST. Each query first re-runs its entity's Auto
 * authorization attribute by hand unless IsSecure is set or the framework is already dispatching
 * one of that query's own two operation names. It then deserializes the criteria and returns a
 * newly built list of the entity type.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.MID6601.BO;

    public partial class DadosPdvDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Search over ProcessoEstado without associations. The two authorization attributes guard
        /// the operation when the framework dispatches it. The body repeats only the Auto check,
        /// for calls that arrive some other way.
        /// </summary>
        [ProcessoEstadoQueryCustomAuthorizationAuto]
        [ProcessoEstadoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.ProcessoEstado> GetProcessoEstadoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Re-check access by hand only when no caller has set IsSecure. The framework
            // enforces the attributes when it dispatches one of the two listed operations itself,
            // so a direct call of either name skips this block. Any other path runs it: an
            // internal call from another operation, or a missing authorization or service context.
            // The names are wrapped in commas so a name matches only as a whole entry. Without
            // them, "GetProcessoEstadoByEntitySearch" would match inside the
            // "GetProcessoEstadoByEntitySearchNoAssociations" entry.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProcessoEstadoByEntitySearchNoAssociations,GetJsonProcessoEstadoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Only the Auto attribute is created and run here; the plain CustomAuthorization
                // attribute on the method is not re-run on this path. The attribute gets the whole
                // service instance so it can read the current context itself.
                AuthorizationResult authorizationResult = new ProcessoEstadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than the shared Allowed instance stops the query before the
                // criteria are parsed. The caller gets a DomainException carrying that result's
                // ErrorMessage and no data.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // A blank serializedEntitySearch, as judged by IsNullOrEmpty, becomes an empty
            // criteria list without calling the serializer. Any other string goes to
            // SerializationManager, so malformed text fails there, after the authorization step
            // has passed.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The result list is created on each call, so no two calls share one instance.
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.ProcessoEstado> var = new List<Beltaro.MID6600.BO.DadosPdvDS.ProcessoEstado>();

            return var;
        }
        /// <summary>
        /// GET-friendly entry point for the DadosProcesso search. It carries the same authorization
        /// attributes as the query it forwards to, so the framework checks access before the call
        /// is forwarded.
        /// </summary>
        [DadosProcessoQueryCustomAuthorizationAuto]
        [DadosProcessoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosProcesso> GetJsonDadosProcessoByEntitySearch(string serializedEntitySearch)
        {
            // This is a plain method call, so ServiceContext.Operation still names
            // GetJsonDadosProcessoByEntitySearch. That name is in the target's list, so the target
            // skips its manual check and relies on the check the framework already made for this
            // wrapper.
            return this.GetDadosProcessoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Full DadosProcesso search. It is marked HasSideEffects=true, so a client call must
        /// arrive as POST. The GetJson wrapper above is the read-only route to the same result.
        /// </summary>
        [DadosProcessoQueryCustomAuthorizationAuto]
        [DadosProcessoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosProcesso> GetDadosProcessoByEntitySearch(string serializedEntitySearch)
        {
            // Worked case: if the current operation is
            // GetJsonDadosProcessoByEntitySearchNoAssociations and the method reaches here, the
            // probe is ",GetJsonDadosProcessoByEntitySearchNoAssociations,". That string is not in
            // this list, so the Auto attribute runs again. The check is skipped only when the
            // operation is this method or its own Json wrapper, or when IsSecure is already true.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosProcessoByEntitySearch,GetJsonDadosProcessoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Uses the DadosProcesso Auto attribute, the same type that sits on this method
                // and on both DadosProcesso wrappers. The manual check and the framework check
                // therefore apply one rule.
                AuthorizationResult authorizationResult = new DadosProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // The criteria are parsed only after authorization succeeds, so a denied caller never
            // reaches the serializer.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosProcesso> var = new List<Beltaro.MID6600.BO.DadosPdvDS.DadosProcesso>();

            return var;
        }
        
        /// <summary>
        /// Forwards the no-association DadosProcesso search. Its attributes are listed in the
        /// reverse order from the rest, but it carries the same two types.
        /// </summary>
        [DadosProcessoQueryCustomAuthorization]
        [DadosProcessoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosProcesso> GetJsonDadosProcessoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The forwarded call runs under this wrapper's operation name, which the target's list
            // includes. That is why the target does not re-check access when the call comes
            // through here.
            return this.GetDadosProcessoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// No-association variant of the DadosProcesso search. Its list of trusted operation names
        /// differs from the full search, so the two do not skip each other's checks.
        /// </summary>
        [DadosProcessoQueryCustomAuthorizationAuto]
        [DadosProcessoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosProcesso> GetDadosProcessoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The list for this method is
            // ",GetDadosProcessoByEntitySearchNoAssociations,GetJsonDadosProcessoByEntitySearchNoAssociations,".
            // The probe ",GetDadosProcessoByEntitySearch," does not appear in it because of the
            // surrounding commas. A call from the full search therefore still passes through the
            // Auto check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosProcessoByEntitySearchNoAssociations,GetJsonDadosProcessoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Same DadosProcesso Auto attribute as the full search, so both variants share one
                // access rule.
                AuthorizationResult authorizationResult = new DadosProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // A null or empty string gives an empty criteria list instead of an exception.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosProcesso> var = new List<Beltaro.MID6600.BO.DadosPdvDS.DadosProcesso>();

            return var;
        }
        
        /// <summary>
        /// GET-callable Emissor_URL search. It forwards unchanged, so its result and failures are
        /// those of GetEmissor_URLByEntitySearch.
        /// </summary>
        [Emissor_URLQueryCustomAuthorizationAuto]
        [Emissor_URLQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Emissor_URL> GetJsonEmissor_URLByEntitySearch(string serializedEntitySearch)
        {
            // The operation name stays GetJsonEmissor_URLByEntitySearch during the forwarded call,
            // which the target treats as already authorized by the framework.
            return this.GetEmissor_URLByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Full Emissor_URL search. It is POST-only for clients because it is marked
        /// HasSideEffects=true.
        /// </summary>
        [Emissor_URLQueryCustomAuthorizationAuto]
        [Emissor_URLQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Emissor_URL> GetEmissor_URLByEntitySearch(string serializedEntitySearch)
        {
            // The check runs whenever AuthorizationContext, ServiceContext or its Operation is
            // null. When there is no dispatch context, the method cannot tell that the framework
            // checked the call, so it authorizes by hand.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetEmissor_URLByEntitySearch,GetJsonEmissor_URLByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Emissor_URL Auto attribute, matching the first attribute on this method.
                AuthorizationResult authorizationResult = new Emissor_URLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // The criteria are deserialized into a list of EntitySearch after access is granted.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Emissor_URL> var = new List<Beltaro.MID6600.BO.DadosPdvDS.Emissor_URL>();

            return var;
        }
        
        /// <summary>
        /// Forwards the no-association Emissor_URL search, under the same authorization attributes
        /// as its target.
        /// </summary>
        [Emissor_URLQueryCustomAuthorizationAuto]
        [Emissor_URLQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Emissor_URL> GetJsonEmissor_URLByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The wrapper's own operation name is in the target's list, so the target runs no
            // second check.
            return this.GetEmissor_URLByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// No-association Emissor_URL search. It trusts only its own name and its Json wrapper's
        /// name.
        /// </summary>
        [Emissor_URLQueryCustomAuthorizationAuto]
        [Emissor_URLQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Emissor_URL> GetEmissor_URLByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Matching is on whole comma-bounded names. A call dispatched as
            // GetEmissor_URLByEntitySearch does not match this list, so the Auto check runs again
            // here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetEmissor_URLByEntitySearchNoAssociations,GetJsonEmissor_URLByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A failed result from the Emissor_URL Auto attribute ends the call with a
                // DomainException.
                AuthorizationResult authorizationResult = new Emissor_URLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Blank input yields an empty criteria list; other input must be valid serialized
            // EntitySearch data.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Emissor_URL> var = new List<Beltaro.MID6600.BO.DadosPdvDS.Emissor_URL>();

            return var;
        }
        
        /// <summary>
        /// GET-callable NotaDetalheRetorno search that forwards unchanged to the full query.
        /// </summary>
        [NotaDetalheRetornoQueryCustomAuthorizationAuto]
        [NotaDetalheRetornoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno> GetJsonNotaDetalheRetornoByEntitySearch(string serializedEntitySearch)
        {
            // Forwarded under the name GetJsonNotaDetalheRetornoByEntitySearch, which the target
            // lists as trusted.
            return this.GetNotaDetalheRetornoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Full NotaDetalheRetorno search. Clients must call it as POST because it is marked
        /// HasSideEffects=true.
        /// </summary>
        [NotaDetalheRetornoQueryCustomAuthorizationAuto]
        [NotaDetalheRetornoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno> GetNotaDetalheRetornoByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure set to true skips the manual check entirely, whatever the operation name.
            // Code that sets it takes over responsibility for access to this query.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotaDetalheRetornoByEntitySearch,GetJsonNotaDetalheRetornoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Runs the NotaDetalheRetorno Auto attribute against this service instance.
                AuthorizationResult authorizationResult = new NotaDetalheRetornoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Parsing happens only after access is granted.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno> var = new List<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno>();

            return var;
        }
        
        /// <summary>
        /// Forwards the no-association NotaDetalheRetorno search with the same attributes as its
        /// target.
        /// </summary>
        [NotaDetalheRetornoQueryCustomAuthorizationAuto]
        [NotaDetalheRetornoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno> GetJsonNotaDetalheRetornoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The target sees this wrapper's name and relies on the framework's check already done
            // for it.
            return this.GetNotaDetalheRetornoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// No-association NotaDetalheRetorno search, with its own pair of trusted operation names.
        /// </summary>
        [NotaDetalheRetornoQueryCustomAuthorizationAuto]
        [NotaDetalheRetornoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno> GetNotaDetalheRetornoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Worked case: a call from GetNotaDetalheRetornoByEntitySearch gives the probe
            // ",GetNotaDetalheRetornoByEntitySearch,". That string is absent from this list, so
            // the Auto check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotaDetalheRetornoByEntitySearchNoAssociations,GetJsonNotaDetalheRetornoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Same NotaDetalheRetorno Auto attribute as the full search.
                AuthorizationResult authorizationResult = new NotaDetalheRetornoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // An empty or null string produces no criteria rather than a failure.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno> var = new List<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno>();

            return var;
        }
        
        /// <summary>
        /// GET-callable NotaDetalhePesquisa search that forwards to the full query.
        /// </summary>
        [NotaDetalhePesquisaQueryCustomAuthorizationAuto]
        [NotaDetalhePesquisaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa> GetJsonNotaDetalhePesquisaByEntitySearch(string serializedEntitySearch)
        {
            // Runs under this wrapper's operation name, which the target accepts without
            // re-checking.
            return this.GetNotaDetalhePesquisaByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Full NotaDetalhePesquisa search, POST-only for clients.
        /// </summary>
        [NotaDetalhePesquisaQueryCustomAuthorizationAuto]
        [NotaDetalhePesquisaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa> GetNotaDetalhePesquisaByEntitySearch(string serializedEntitySearch)
        {
            // Manual check unless IsSecure is set or the operation is this query or its Json
            // wrapper.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotaDetalhePesquisaByEntitySearch,GetJsonNotaDetalhePesquisaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The NotaDetalhePesquisa Auto attribute decides access on the manual path.
                AuthorizationResult authorizationResult = new NotaDetalhePesquisaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Criteria list built from the serialized string, or empty when the string is blank.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa> var = new List<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa>();

            return var;
        }
        
        /// <summary>
        /// Forwards the no-association NotaDetalhePesquisa search.
        /// </summary>
        [NotaDetalhePesquisaQueryCustomAuthorizationAuto]
        [NotaDetalhePesquisaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa> GetJsonNotaDetalhePesquisaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The wrapper's name is trusted by the target, so no second check runs.
            return this.GetNotaDetalhePesquisaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// No-association NotaDetalhePesquisa search.
        /// </summary>
        [NotaDetalhePesquisaQueryCustomAuthorizationAuto]
        [NotaDetalhePesquisaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa> GetNotaDetalhePesquisaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Only this method's name and its Json wrapper's name skip the check; the full
            // search's name does not.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotaDetalhePesquisaByEntitySearchNoAssociations,GetJsonNotaDetalhePesquisaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A failed NotaDetalhePesquisa Auto check throws DomainException with the
                // attribute's message.
                AuthorizationResult authorizationResult = new NotaDetalhePesquisaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Blank input gives an empty criteria list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa> var = new List<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa>();

            return var;
        }
        
        /// <summary>
        /// GET-callable HistoricoConsulta search that forwards to the full query.
        /// </summary>
        [HistoricoConsultaQueryCustomAuthorizationAuto]
        [HistoricoConsultaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta> GetJsonHistoricoConsultaByEntitySearch(string serializedEntitySearch)
        {
            // The forwarded call keeps the wrapper's operation name, which the target lists.
            return this.GetHistoricoConsultaByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Full HistoricoConsulta search, POST-only for clients.
        /// </summary>
        [HistoricoConsultaQueryCustomAuthorizationAuto]
        [HistoricoConsultaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta> GetHistoricoConsultaByEntitySearch(string serializedEntitySearch)
        {
            // Re-authorizes when there is no dispatch context or when the current operation is not
            // one of this query's two names.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetHistoricoConsultaByEntitySearch,GetJsonHistoricoConsultaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Uses the HistoricoConsulta Auto attribute.
                AuthorizationResult authorizationResult = new HistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Criteria are deserialized only after authorization passes.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta> var = new List<Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta>();

            return var;
        }
        
        /// <summary>
        /// Forwards the no-association HistoricoConsulta search.
        /// </summary>
        [HistoricoConsultaQueryCustomAuthorizationAuto]
        [HistoricoConsultaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta> GetJsonHistoricoConsultaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Relies on the framework check made for this wrapper's own operation.
            return this.GetHistoricoConsultaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// No-association HistoricoConsulta search with its own trusted names.
        /// </summary>
        [HistoricoConsultaQueryCustomAuthorizationAuto]
        [HistoricoConsultaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta> GetHistoricoConsultaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A call dispatched as GetHistoricoConsultaByEntitySearch fails the whole-name match
            // here and is re-checked.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetHistoricoConsultaByEntitySearchNoAssociations,GetJsonHistoricoConsultaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Runs the HistoricoConsulta Auto attribute on the manual path.
                AuthorizationResult authorizationResult = new HistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // An empty criteria list results from null or empty input.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta> var = new List<Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta>();

            return var;
        }
        
        /// <summary>
        /// GET-callable DadosPdv search that forwards to the full query.
        /// </summary>
        [DadosPdvQueryCustomAuthorizationAuto]
        [DadosPdvQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosPdv> GetJsonDadosPdvByEntitySearch(string serializedEntitySearch)
        {
            // Keeps the name GetJsonDadosPdvByEntitySearch, which the target accepts.
            return this.GetDadosPdvByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Full DadosPdv search, POST-only for clients.
        /// </summary>
        [DadosPdvQueryCustomAuthorizationAuto]
        [DadosPdvQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosPdv> GetDadosPdvByEntitySearch(string serializedEntitySearch)
        {
            // Manual check unless IsSecure is set or one of this query's own two names is being
            // dispatched.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosPdvByEntitySearch,GetJsonDadosPdvByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The DadosPdv Auto attribute decides access on the manual path.
                AuthorizationResult authorizationResult = new DadosPdvQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Blank input skips the serializer and yields no criteria.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosPdv> var = new List<Beltaro.MID6600.BO.DadosPdvDS.DadosPdv>();

            return var;
        }
        
        /// <summary>
        /// Forwards the no-association DadosPdv search.
        /// </summary>
        [DadosPdvQueryCustomAuthorizationAuto]
        [DadosPdvQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosPdv> GetJsonDadosPdvByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The target trusts this wrapper's name and does not re-check.
            return this.GetDadosPdvByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// No-association DadosPdv search.
        /// </summary>
        [DadosPdvQueryCustomAuthorizationAuto]
        [DadosPdvQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosPdv> GetDadosPdvByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A call dispatched as the full DadosPdv search does not match this list and is
            // re-checked.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosPdvByEntitySearchNoAssociations,GetJsonDadosPdvByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A failed DadosPdv Auto check throws DomainException.
                AuthorizationResult authorizationResult = new DadosPdvQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Criteria parsed after authorization, or empty when the string is blank.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosPdv> var = new List<Beltaro.MID6600.BO.DadosPdvDS.DadosPdv>();

            return var;
        }
        
        /// <summary>
        /// GET-callable NotaDetalheCabecalho search that forwards to the full query.
        /// </summary>
        [NotaDetalheCabecalhoQueryCustomAuthorizationAuto]
        [NotaDetalheCabecalhoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho> GetJsonNotaDetalheCabecalhoByEntitySearch(string serializedEntitySearch)
        {
            // The target sees GetJsonNotaDetalheCabecalhoByEntitySearch as the operation and skips
            // its manual check.
            return this.GetNotaDetalheCabecalhoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Full NotaDetalheCabecalho search, POST-only for clients.
        /// </summary>
        [NotaDetalheCabecalhoQueryCustomAuthorizationAuto]
        [NotaDetalheCabecalhoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho> GetNotaDetalheCabecalhoByEntitySearch(string serializedEntitySearch)
        {
            // Same rule as the other queries: IsSecure, or a dispatch under one of this query's
            // two names, skips the manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotaDetalheCabecalhoByEntitySearch,GetJsonNotaDetalheCabecalhoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Uses the NotaDetalheCabecalho Auto attribute.
                AuthorizationResult authorizationResult = new NotaDetalheCabecalhoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Parsing runs only once access is granted.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho> var = new List<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho>();

            return var;
        }
        
        /// <summary>
        /// Forwards the no-association NotaDetalheCabecalho search under the same attributes as the
        /// query it calls.
        /// </summary>
        [NotaDetalheCabecalhoQueryCustomAuthorizationAuto]
        [NotaDetalheCabecalhoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho> GetJsonNotaDetalheCabecalhoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The call runs under this wrapper's operation name, so the no-association query
            // treats the framework's check as already done.
            return this.GetNotaDetalheCabecalhoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
