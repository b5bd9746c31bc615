/*
 * Exposes fourteen entity types, from Processo to RetornoConsultaCadastral, as paged
 * domain-service queries, each through the same set of three methods. A GetJsonPaged method passes
 * its arguments unchanged to the matching GetPaged method. The GetPaged method first decides
 * whether to run an explicit authorization check. It then turns the serialized search text into a
 * list of EntitySearch filters and returns a new, empty list of the entity type. A separate
 * Counting invoke operation returns 1 for any input. The methods share no state except the
 * service's IsSecure flag and its authorization and service contexts, which the guard reads on
 * every paged call.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Xml.XPath;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Configuration;
    using Ionic.Zip;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Query(HasSideEffects = true) makes a WCF RIA Services client send this query as an HTTP
        /// POST rather than a GET. The JSON twin keeps a plain Query attribute.
        /// </summary>
        [ProcessoQueryCustomAuthorizationAuto]
        [ProcessoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<Processo> GetPagedProcesso(string serializedEntitySearch, int skip, int take) {
            // The explicit check runs only when the service is not secure and the call cannot be
            // tied to this query's own pair of operations. That covers a missing authorization
            // context, service context or operation, or an operation with another name. The name
            // is wrapped in commas so that only whole names match. For example,
            // ",GetPagedProcesso," is found in ",GetPagedProcesso,GetJsonPagedProcesso,". A call
            // arriving as GetPagedProcessoNotas yields ",GetPagedProcessoNotas,", which is not a
            // substring, so the check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedProcesso,GetJsonPagedProcesso,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A new instance of the Auto attribute is built for each call, and Authorize
                // receives the whole service, so the attribute can read the same contexts the
                // guard just tested.
                var customAttribute = new ProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query before the search is read.
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            // IsNullOrEmpty comes from the imported tool namespaces; when it reports true, an
            // empty filter list is used and no deserialization happens. Any other text goes
            // through SerializationManager, so text it cannot turn into a List<EntitySearch> fails
            // here, after authorization has already passed.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The returned sequence is a fresh, empty Processo list built on each call. Because of
            // that, the result holds no rows for any skip, take or search text.
            IEnumerable<Processo> query = new List<Processo>();
                return query;
        }

        /// <summary>
        /// Returns 1 for every argument, including null or empty search text; the text is not read.
        /// Invoke(HasSideEffects = true) marks the operation as one a RIA Services client sends by
        /// POST.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetProcessoCounting(string serializedEntitySearch) {

            return 1;
        }
        /// <summary>
        /// The JSON variant runs no guard of its own. When it is the current operation, its name
        /// "GetJsonPagedProcessoNotas" is in the inner method's list, so the explicit Authorize
        /// call in GetPagedProcessoNotas is skipped.
        /// </summary>
        [ProcessoNotasQueryCustomAuthorizationAuto]
        [Query]
        [ProcessoNotasQueryCustomAuthorization]
        public IEnumerable<ProcessoNotas> GetJsonPagedProcessoNotas(string serializedEntitySearch, int skip, int take) {

            // skip and take are passed through as received; no range check is made here or in the
            // callee, so negative or zero values reach the paged method unchanged.
            return this.GetPagedProcessoNotas(serializedEntitySearch, skip, take);
        }

        [ProcessoNotasQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [ProcessoNotasQueryCustomAuthorizationAuto]
        public IEnumerable<ProcessoNotas> GetPagedProcessoNotas(string serializedEntitySearch, int skip, int take) {
            // Same guard as the Processo query, with its own name pair. Because the names are
            // comma-delimited, a call from GetPagedProcesso does not count as a match.
            // ",GetPagedProcesso," does not occur inside
            // ",GetPagedProcessoNotas,GetJsonPagedProcessoNotas,", so such a call would still run
            // the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedProcessoNotas,GetJsonPagedProcessoNotas,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAttribute = new ProcessoNotasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    // DomainException carries the attribute's ErrorMessage to the client as the
                    // failure text of the query.
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // An empty ProcessoNotas list comes back whatever the filters hold.
            IEnumerable<ProcessoNotas> query = new List<ProcessoNotas>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetProcessoNotasCounting(string serializedEntitySearch) {

            // The count is fixed at 1 no matter what the paged query returns for the same search.
            return 1;
        }
        [Query]
        [LogProcessoServidorQueryCustomAuthorizationAuto]
        [LogProcessoServidorQueryCustomAuthorization]
        public IEnumerable<LogProcessoServidor> GetJsonPagedLogProcessoServidor(string serializedEntitySearch, int skip, int take) {

            // Calling through this wrapper sets the operation name to
            // GetJsonPagedLogProcessoServidor, which the inner guard accepts, so only the
            // attributes above decide access on this route.
            return this.GetPagedLogProcessoServidor(serializedEntitySearch, skip, take);
        }

        [LogProcessoServidorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [LogProcessoServidorQueryCustomAuthorization]
        public IEnumerable<LogProcessoServidor> GetPagedLogProcessoServidor(string serializedEntitySearch, int skip, int take) {
            // Accepted names for LogProcessoServidor are exactly GetPagedLogProcessoServidor and
            // GetJsonPagedLogProcessoServidor. A secure service (IsSecure true) skips the explicit
            // check whatever the operation is.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLogProcessoServidor,GetJsonPagedLogProcessoServidor,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAttribute = new LogProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            // Null and "" both lead to an empty filter list here, so the two inputs behave alike.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<LogProcessoServidor> query = new List<LogProcessoServidor>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetLogProcessoServidorCounting(string serializedEntitySearch) {

            // The constant 1 is independent of serializedEntitySearch.
            return 1;
        }
        [Query]
        [ProcessoGeracaoLogQueryCustomAuthorization]
        [ProcessoGeracaoLogQueryCustomAuthorizationAuto]
        public IEnumerable<ProcessoGeracaoLog> GetJsonPagedProcessoGeracaoLog(string serializedEntitySearch, int skip, int take) {

            // Forwards to GetPagedProcessoGeracaoLog on the same service instance, so both methods
            // see the same contexts and IsSecure value.
            return this.GetPagedProcessoGeracaoLog(serializedEntitySearch, skip, take);
        }

        [ProcessoGeracaoLogQueryCustomAuthorizationAuto]
        [ProcessoGeracaoLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoGeracaoLog> GetPagedProcessoGeracaoLog(string serializedEntitySearch, int skip, int take) {
            // The order of the short-circuit tests matters. IsSecure is read first. Then
            // AuthorizationContext, ServiceContext and Operation are each tested for null before
            // Operation.Name is used, so a missing context leads to the explicit check instead of
            // a null dereference.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedProcessoGeracaoLog,GetJsonPagedProcessoGeracaoLog,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Anything Authorize returns other than AuthorizationResult.Allowed is treated as
                // a refusal by the comparison below.
                var customAttribute = new ProcessoGeracaoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ProcessoGeracaoLog> query = new List<ProcessoGeracaoLog>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetProcessoGeracaoLogCounting(string serializedEntitySearch) {

            // Same fixed count of 1 as the other Counting operations.
            return 1;
        }
        [LoteDeleteQueryCustomAuthorization]
        [Query]
        [LoteDeleteQueryCustomAuthorizationAuto]
        public IEnumerable<LoteDelete> GetJsonPagedLoteDelete(string serializedEntitySearch, int skip, int take) {

            // Wrapper for LoteDelete; it adds no logic between the call and the paged method.
            return this.GetPagedLoteDelete(serializedEntitySearch, skip, take);
        }

        [LoteDeleteQueryCustomAuthorizationAuto]
        [LoteDeleteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<LoteDelete> GetPagedLoteDelete(string serializedEntitySearch, int skip, int take) {
            // For LoteDelete, an operation name of "GetPagedLoteDeleteX" becomes
            // ",GetPagedLoteDeleteX,", which is absent from the list, so the check runs. The exact
            // name ",GetPagedLoteDelete," is present, so the check is skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLoteDelete,GetJsonPagedLoteDelete,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAttribute = new LoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Returns a new empty LoteDelete list on every call that passes authorization.
            IEnumerable<LoteDelete> query = new List<LoteDelete>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetLoteDeleteCounting(string serializedEntitySearch) {

            return 1;
        }
        [DadosXmlQueryCustomAuthorizationAuto]
        [DadosXmlQueryCustomAuthorization]
        [Query]
        public IEnumerable<DadosXml> GetJsonPagedDadosXml(string serializedEntitySearch, int skip, int take) {

            // Arguments reach GetPagedDadosXml unchanged, so a null search string passes through
            // as null.
            return this.GetPagedDadosXml(serializedEntitySearch, skip, take);
        }

        [DadosXmlQueryCustomAuthorization]
        [DadosXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosXml> GetPagedDadosXml(string serializedEntitySearch, int skip, int take) {
            // The DadosXml guard follows the same pattern: secure services and the two named
            // operations bypass the explicit Authorize call.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosXml,GetJsonPagedDadosXml,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAttribute = new DadosXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    // The exception is thrown before the search text is deserialized, so malformed
                    // filters are never reached for a refused caller.
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosXml> query = new List<DadosXml>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetDadosXmlCounting(string serializedEntitySearch) {

            // Returns 1 for DadosXml regardless of the filters.
            return 1;
        }
        [Query]
        [DadosEmissorQueryCustomAuthorization]
        [DadosEmissorQueryCustomAuthorizationAuto]
        public IEnumerable<DadosEmissor> GetJsonPagedDadosEmissor(string serializedEntitySearch, int skip, int take) {

            return this.GetPagedDadosEmissor(serializedEntitySearch, skip, take);
        }

        [DadosEmissorQueryCustomAuthorization]
        [DadosEmissorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosEmissor> GetPagedDadosEmissor(string serializedEntitySearch, int skip, int take) {
            // Accepted names: GetPagedDadosEmissor and GetJsonPagedDadosEmissor. A null
            // AuthorizationContext forces the explicit check even when the operation name matches.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosEmissor,GetJsonPagedDadosEmissor,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAttribute = new DadosEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The DadosEmissor result is empty on every call that gets this far.
            IEnumerable<DadosEmissor> query = new List<DadosEmissor>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetDadosEmissorCounting(string serializedEntitySearch) {

            return 1;
        }
        [ProcessoAgendaQueryCustomAuthorizationAuto]
        [ProcessoAgendaQueryCustomAuthorization]
        [Query]
        public IEnumerable<ProcessoAgenda> GetJsonPagedProcessoAgenda(string serializedEntitySearch, int skip, int take) {

            // Pass-through to the ProcessoAgenda paged query; authorization on this route is left
            // to the attributes and the inner guard.
            return this.GetPagedProcessoAgenda(serializedEntitySearch, skip, take);
        }

        [ProcessoAgendaQueryCustomAuthorization]
        [ProcessoAgendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoAgenda> GetPagedProcessoAgenda(string serializedEntitySearch, int skip, int take) {
            // When ServiceContext is present but its Operation is null, the remaining test is not
            // evaluated and the Auto attribute's check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedProcessoAgenda,GetJsonPagedProcessoAgenda,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAttribute = new ProcessoAgendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ProcessoAgenda> query = new List<ProcessoAgenda>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetProcessoAgendaCounting(string serializedEntitySearch) {

            // Fixed count of 1 for ProcessoAgenda.
            return 1;
        }
        [Query]
        [MidHostEntradaQueryCustomAuthorizationAuto]
        [MidHostEntradaQueryCustomAuthorization]
        public IEnumerable<MidHostEntrada> GetJsonPagedMidHostEntrada(string serializedEntitySearch, int skip, int take) {

            return this.GetPagedMidHostEntrada(serializedEntitySearch, skip, take);
        }

        [MidHostEntradaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidHostEntradaQueryCustomAuthorizationAuto]
        public IEnumerable<MidHostEntrada> GetPagedMidHostEntrada(string serializedEntitySearch, int skip, int take) {
            // MidHostEntrada's accepted names are its GetPaged and GetJsonPaged operations. Any
            // other caller on a non-secure service must get Allowed from the Auto attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidHostEntrada,GetJsonPagedMidHostEntrada,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAttribute = new MidHostEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Each call builds a new empty MidHostEntrada list, so callers never share an
            // instance.
            IEnumerable<MidHostEntrada> query = new List<MidHostEntrada>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetMidHostEntradaCounting(string serializedEntitySearch) {

            return 1;
        }
        [Query]
        [EmailsEntradaPorGruposAcessoQueryCustomAuthorization]
        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAuto]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetJsonPagedEmailsEntradaPorGruposAcesso(string serializedEntitySearch, int skip, int take) {

            return this.GetPagedEmailsEntradaPorGruposAcesso(serializedEntitySearch, skip, take);
        }

        [EmailsEntradaPorGruposAcessoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAuto]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetPagedEmailsEntradaPorGruposAcesso(string serializedEntitySearch, int skip, int take) {
            // The EmailsEntradaPorGruposAcesso guard has the same shape; the pair of names is the
            // only difference from the other queries.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedEmailsEntradaPorGruposAcesso,GetJsonPagedEmailsEntradaPorGruposAcesso,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAttribute = new EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Empty result for EmailsEntradaPorGruposAcesso on every authorized call.
            IEnumerable<EmailsEntradaPorGruposAcesso> query = new List<EmailsEntradaPorGruposAcesso>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetEmailsEntradaPorGruposAcessoCounting(string serializedEntitySearch) {

            return 1;
        }
        [AutXMLQueryCustomAuthorizationAuto]
        [AutXMLQueryCustomAuthorization]
        [Query]
        public IEnumerable<AutXML> GetJsonPagedAutXML(string serializedEntitySearch, int skip, int take) {

            // Pass-through for AutXML. Its operation name matches the inner list, so the inner
            // explicit check is skipped on this route.
            return this.GetPagedAutXML(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [AutXMLQueryCustomAuthorization]
        [AutXMLQueryCustomAuthorizationAuto]
        public IEnumerable<AutXML> GetPagedAutXML(string serializedEntitySearch, int skip, int take) {
            // The comparison is ordinal and case-sensitive, so "getpagedautxml" would not match
            // and would trigger the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedAutXML,GetJsonPagedAutXML,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAttribute = new AutXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<AutXML> query = new List<AutXML>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetAutXMLCounting(string serializedEntitySearch) {

            // Constant 1 for AutXML counts.
            return 1;
        }
        [Query]
        [NVEXMLQueryCustomAuthorization]
        [NVEXMLQueryCustomAuthorizationAuto]
        public IEnumerable<NVEXML> GetJsonPagedNVEXML(string serializedEntitySearch, int skip, int take) {

            return this.GetPagedNVEXML(serializedEntitySearch, skip, take);
        }

        [NVEXMLQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [NVEXMLQueryCustomAuthorizationAuto]
        public IEnumerable<NVEXML> GetPagedNVEXML(string serializedEntitySearch, int skip, int take) {
            // NVEXML uses the same comma-delimited name match as the other queries. The leading
            // and trailing commas in the literal make the first and last names matchable as whole
            // names.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedNVEXML,GetJsonPagedNVEXML,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAttribute = new NVEXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Returns a fresh empty NVEXML list.
            IEnumerable<NVEXML> query = new List<NVEXML>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetNVEXMLCounting(string serializedEntitySearch) {

            return 1;
        }
        [FiltroNotaEntradaQueryCustomAuthorizationAuto]
        [FiltroNotaEntradaQueryCustomAuthorization]
        [Query]
        public IEnumerable<FiltroNotaEntrada> GetJsonPagedFiltroNotaEntrada(string serializedEntitySearch, int skip, int take) {

            return this.GetPagedFiltroNotaEntrada(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [FiltroNotaEntradaQueryCustomAuthorizationAuto]
        [FiltroNotaEntradaQueryCustomAuthorization]
        public IEnumerable<FiltroNotaEntrada> GetPagedFiltroNotaEntrada(string serializedEntitySearch, int skip, int take) {
            // FiltroNotaEntrada accepts its own two operation names; on a non-secure service every
            // other name goes to the Auto attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedFiltroNotaEntrada,GetJsonPagedFiltroNotaEntrada,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAttribute = new FiltroNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The FiltroNotaEntrada result is empty for every filter, skip and take.
            IEnumerable<FiltroNotaEntrada> query = new List<FiltroNotaEntrada>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetFiltroNotaEntradaCounting(string serializedEntitySearch) {

            return 1;
        }
        [Query]
        [RetornoConsultaCadastralQueryCustomAuthorizationAuto]
        [RetornoConsultaCadastralQueryCustomAuthorization]
        public IEnumerable<RetornoConsultaCadastral> GetJsonPagedRetornoConsultaCadastral(string serializedEntitySearch, int skip, int take) {

            return this.GetPagedRetornoConsultaCadastral(serializedEntitySearch, skip, take);
        }

        [RetornoConsultaCadastralQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [RetornoConsultaCadastralQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoConsultaCadastral> GetPagedRetornoConsultaCadastral(string serializedEntitySearch, int skip, int take) {
            // RetornoConsultaCadastral follows the identical guard. A refusal raises
            // DomainException before any filter parsing.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedRetornoConsultaCadastral,GetJsonPagedRetornoConsultaCadastral,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var customAttribute = new RetornoConsultaCadastralQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(customAttribute.ErrorMessage);
                }

            }

            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                       ? new List<EntitySearch>()
                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // An empty RetornoConsultaCadastral list is returned on every call that passes
            // authorization.
            IEnumerable<RetornoConsultaCadastral> query = new List<RetornoConsultaCadastral>();
                return query;
        }

        [Invoke(HasSideEffects = true)]
        public int GetRetornoConsultaCadastralCounting(string serializedEntitySearch) {

            // Returns 1 for RetornoConsultaCadastral whatever search text is passed.
            return 1;
        }
    }
}
