/*
 * Exposes domain-service queries in pairs, one pair per entity type, and each query takes its
 * search description as a serialized string. In each pair, the GetJson variant is marked
 * HasSideEffects = false, which lets WCF RIA Services clients invoke it over HTTP GET, and the
 * plain variant is marked true, so it is invoked over POST. The GetJson variant only forwards to
 * the plain one. The plain variant first decides, from the shared IsSecure flag and the current
 * service context, whether to run its Auto authorization attribute by hand. It then turns the
 * string into a list of EntitySearch before building the list it returns.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Ionic.Zip;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext 
	{
        /// <summary>
        /// GET-callable entry point. Its own name appears in the operation list tested by the
        /// method it calls, so when the framework invokes this operation with both contexts set,
        /// the manual authorizer in that method is skipped.
        /// </summary>
        [Query(HasSideEffects = false)]
        [RastroQueryCustomAuthorization]
        [RastroQueryCustomAuthorizationAuto]
        public IEnumerable<Rastro> GetJsonRastroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwarding instead of duplicating keeps authorization, parsing and result building
            // in one method, so any change to the plain method changes both operations.
            return GetRastroByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Marked as having side effects so clients invoke it with POST; the Json wrapper above and
        /// direct in-process callers both end up here.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [RastroQueryCustomAuthorization]
        [RastroQueryCustomAuthorizationAuto]
		public IEnumerable<Rastro> GetRastroByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            // Runs the Auto authorizer only when no caller has set IsSecure
            // and the framework has not already checked this call. The framework is taken to have
            // checked it when the authorization and service contexts exist and the current
            // operation is one of the two names in the list. A direct in-process call with no
            // context, or a call reached from any other operation, always runs the authorizer
            // here.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetRastroByEntitySearchNoAssociations,GetJsonRastroByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A new Auto attribute instance is created on each call and given this service
                // instance. The attribute declared on the method is not reused here, so the check
                // sees the state of the current call.
                var authResult = new RastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query before the search text is parsed.
                // The attribute's ErrorMessage reaches the caller as a DomainException.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// A null or empty string yields an empty criteria list without calling the serializer.
			// Any other text is deserialized into List<EntitySearch> by SerializationManager.
			// Parsing comes after the authorization step, so input from a rejected caller is never
			// deserialized.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<Rastro> result = new List<Rastro>();
			return result;
		}

        /// <summary>
        /// GET form of the download-scheduling data query; it has no checks of its own beyond its
        /// attributes and relies on the method it calls.
        /// </summary>
        [Query(HasSideEffects = false)]
        [DadosAgendamentoDownloadXMLQueryCustomAuthorization]
        [DadosAgendamentoDownloadXMLQueryCustomAuthorizationAuto]
        public IEnumerable<DadosAgendamentoDownloadXML> GetJsonDadosAgendamentoDownloadXMLByEntitySearch(string serializedEntitySearch)
        {
            // When this operation is the one invoked, ServiceContext.Operation.Name is
            // GetJsonDadosAgendamentoDownloadXMLByEntitySearch. The called method's list contains
            // that name, so its manual check is skipped as long as both contexts are set.
            return GetDadosAgendamentoDownloadXMLByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// POST form of the same query. It keeps its own operation-name list, separate from the
        /// NoAssociations variant below.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [DadosAgendamentoDownloadXMLQueryCustomAuthorization]
        [DadosAgendamentoDownloadXMLQueryCustomAuthorizationAuto]
		public IEnumerable<DadosAgendamentoDownloadXML> GetDadosAgendamentoDownloadXMLByEntitySearch(string serializedEntitySearch)
		{
            // The leading and trailing commas make the lookup match whole names only. For example,
            // an operation named GetDadosAgendamentoDownloadXML gives
            // ",GetDadosAgendamentoDownloadXML,", which is not found because the list continues
            // with "ByEntitySearch" after that text, so the authorizer runs. Without the commas
            // the shorter name would be a substring and would pass.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetDadosAgendamentoDownloadXMLByEntitySearch,GetJsonDadosAgendamentoDownloadXMLByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Only the Auto attribute is run on this path. The other declared attribute,
                // DadosAgendamentoDownloadXMLQueryCustomAuthorization, is not invoked here.
                var authResult = new DadosAgendamentoDownloadXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// Null and empty input are treated the same, as zero criteria, because IsNullOrEmpty
			// is tested before the serializer is called.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<DadosAgendamentoDownloadXML> result = new List<DadosAgendamentoDownloadXML>();
			return result;
		}

        /// <summary>
        /// Json wrapper for the NoAssociations variant. Its name is listed only in that variant's
        /// check, not in the ByEntitySearch method above.
        /// </summary>
        [Query(HasSideEffects = false)]
        [DadosAgendamentoDownloadXMLQueryCustomAuthorization]
        [DadosAgendamentoDownloadXMLQueryCustomAuthorizationAuto]
        public IEnumerable<DadosAgendamentoDownloadXML> GetJsonDadosAgendamentoDownloadXMLByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetDadosAgendamentoDownloadXMLByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Variant without associations. Its gate lists only its own pair of names.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [DadosAgendamentoDownloadXMLQueryCustomAuthorization]
        [DadosAgendamentoDownloadXMLQueryCustomAuthorizationAuto]
		public IEnumerable<DadosAgendamentoDownloadXML> GetDadosAgendamentoDownloadXMLByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            // Names from the sibling pair do not satisfy this list. Suppose
            // GetDadosAgendamentoDownloadXMLByEntitySearch is the running operation and calls this
            // method in process. Then ",GetDadosAgendamentoDownloadXMLByEntitySearch," is not
            // found here, and the Auto authorizer runs again.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetDadosAgendamentoDownloadXMLByEntitySearchNoAssociations,GetJsonDadosAgendamentoDownloadXMLByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authResult = new DadosAgendamentoDownloadXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// Deserialization happens only once the gate above has passed or been bypassed.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<DadosAgendamentoDownloadXML> result = new List<DadosAgendamentoDownloadXML>();
			return result;
		}

        /// <summary>
        /// GET form of the destination lookup. Because it forwards, it gets the same authorization
        /// decision as the POST form below.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ConsultaDestinacaoQueryCustomAuthorization]
        [ConsultaDestinacaoQueryCustomAuthorizationAuto]
        public IEnumerable<ConsultaDestinacao> GetJsonConsultaDestinacaoByEntitySearch(string serializedEntitySearch)
        {
            // The argument is passed through unchanged; no trimming or validation happens in the
            // wrapper.
            return GetConsultaDestinacaoByEntitySearch(serializedEntitySearch);
        }
        [QueryAttribute(HasSideEffects = true)]
        [ConsultaDestinacaoQueryCustomAuthorization]
        [ConsultaDestinacaoQueryCustomAuthorizationAuto]
		public IEnumerable<ConsultaDestinacao> GetConsultaDestinacaoByEntitySearch(string serializedEntitySearch)
		{
            // Gate for the destination lookup. It is skipped only when a caller has set IsSecure
            // or when the operation matches one of these two names exactly.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetConsultaDestinacaoByEntitySearch,GetJsonConsultaDestinacaoByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // This is also reached when AuthorizationContext or ServiceContext is null, even
                // if the operation name would match. The name test is evaluated only after both
                // contexts and Operation are known to be non-null.
                var authResult = new ConsultaDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// The EntitySearch list is built only after the caller has been allowed through. For
			// empty input, no serializer call is made.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<ConsultaDestinacao> result = new List<ConsultaDestinacao>();
			return result;
		}

        /// <summary>
        /// Json wrapper of the destination lookup without associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ConsultaDestinacaoQueryCustomAuthorization]
        [ConsultaDestinacaoQueryCustomAuthorizationAuto]
        public IEnumerable<ConsultaDestinacao> GetJsonConsultaDestinacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The caller sees exactly what the plain method returns or throws.
            return GetConsultaDestinacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [QueryAttribute(HasSideEffects = true)]
        [ConsultaDestinacaoQueryCustomAuthorization]
        [ConsultaDestinacaoQueryCustomAuthorizationAuto]
		public IEnumerable<ConsultaDestinacao> GetConsultaDestinacaoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            // String.Contains compares ordinally and case-sensitively. An operation reported as
            // getConsultaDestinacaoByEntitySearchNoAssociations would therefore not match, and the
            // authorizer would run.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetConsultaDestinacaoByEntitySearchNoAssociations,GetJsonConsultaDestinacaoByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The attribute is constructed with no arguments; the only input the check
                // receives is this service instance.
                var authResult = new ConsultaDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// Same input handling as the other plain queries: null or "" gives an empty list, and
			// other text is deserialized.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<ConsultaDestinacao> result = new List<ConsultaDestinacao>();
			return result;
		}

        /// <summary>
        /// GET form of the key-header query.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CabecalhoChavesDestinacaoQueryCustomAuthorization]
        [CabecalhoChavesDestinacaoQueryCustomAuthorizationAuto]
        public IEnumerable<CabecalhoChavesDestinacao> GetJsonCabecalhoChavesDestinacaoByEntitySearch(string serializedEntitySearch)
        {
            // Delegation keeps a single gate for both operation names of this pair.
            return GetCabecalhoChavesDestinacaoByEntitySearch(serializedEntitySearch);
        }
        [QueryAttribute(HasSideEffects = true)]
        [CabecalhoChavesDestinacaoQueryCustomAuthorization]
        [CabecalhoChavesDestinacaoQueryCustomAuthorizationAuto]
		public IEnumerable<CabecalhoChavesDestinacao> GetCabecalhoChavesDestinacaoByEntitySearch(string serializedEntitySearch)
		{
            // The condition short-circuits left to right. IsSecure is tested first, then each
            // context, so ServiceContext.Operation.Name is read only when ServiceContext and
            // Operation are both non-null.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetCabecalhoChavesDestinacaoByEntitySearch,GetJsonCabecalhoChavesDestinacaoByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A DomainException thrown here reaches the caller before any result list is
                // created.
                var authResult = new CabecalhoChavesDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// The search string is parsed after the gate, matching the order used by every other
			// plain query here.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<CabecalhoChavesDestinacao> result = new List<CabecalhoChavesDestinacao>();
			return result;
		}

        /// <summary>
        /// GET wrapper of the key-header query without associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CabecalhoChavesDestinacaoQueryCustomAuthorization]
        [CabecalhoChavesDestinacaoQueryCustomAuthorizationAuto]
        public IEnumerable<CabecalhoChavesDestinacao> GetJsonCabecalhoChavesDestinacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwarding means the name
            // GetJsonCabecalhoChavesDestinacaoByEntitySearchNoAssociations must stay in the called
            // method's list for framework calls to skip the manual check.
            return GetCabecalhoChavesDestinacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [QueryAttribute(HasSideEffects = true)]
        [CabecalhoChavesDestinacaoQueryCustomAuthorization]
        [CabecalhoChavesDestinacaoQueryCustomAuthorizationAuto]
		public IEnumerable<CabecalhoChavesDestinacao> GetCabecalhoChavesDestinacaoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            // IsSecure is state shared by the whole service instance. While it is true, the manual
            // check in each query here is bypassed, whatever the operation name or contexts.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetCabecalhoChavesDestinacaoByEntitySearchNoAssociations,GetJsonCabecalhoChavesDestinacaoByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // When the gate is not bypassed, the result of this call alone decides whether the
                // query continues.
                var authResult = new CabecalhoChavesDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// Empty input never reaches SerializationManager.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<CabecalhoChavesDestinacao> result = new List<CabecalhoChavesDestinacao>();
			return result;
		}

        /// <summary>
        /// GET form of the key query.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ChavesDestinacaoQueryCustomAuthorization]
        [ChavesDestinacaoQueryCustomAuthorizationAuto]
        public IEnumerable<ChavesDestinacao> GetJsonChavesDestinacaoByEntitySearch(string serializedEntitySearch)
        {
            // The wrapper adds nothing to the result and passes the plain method's output through
            // as is.
            return GetChavesDestinacaoByEntitySearch(serializedEntitySearch);
        }
        [QueryAttribute(HasSideEffects = true)]
        [ChavesDestinacaoQueryCustomAuthorization]
        [ChavesDestinacaoQueryCustomAuthorizationAuto]
		public IEnumerable<ChavesDestinacao> GetChavesDestinacaoByEntitySearch(string serializedEntitySearch)
		{
            // Trace: invoked as GetJsonChavesDestinacaoByEntitySearch with contexts set,
            // ",GetJsonChavesDestinacaoByEntitySearch," is found, so the check is skipped. Reached
            // in process while the running operation is GetConsultaDestinacaoByEntitySearch, the
            // name is not found, so the check runs.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetChavesDestinacaoByEntitySearch,GetJsonChavesDestinacaoByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Uses the ChavesDestinacao Auto attribute, matching the one declared on this
                // method.
                var authResult = new ChavesDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// A missing search string is accepted and produces zero criteria rather than an
			// exception.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<ChavesDestinacao> result = new List<ChavesDestinacao>();
			return result;
		}

        /// <summary>
        /// GET wrapper for the key query without associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ChavesDestinacaoQueryCustomAuthorization]
        [ChavesDestinacaoQueryCustomAuthorizationAuto]
        public IEnumerable<ChavesDestinacao> GetJsonChavesDestinacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Renaming either method requires updating the comma-delimited list in the plain
            // method to keep the framework path working.
            return GetChavesDestinacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [QueryAttribute(HasSideEffects = true)]
        [ChavesDestinacaoQueryCustomAuthorization]
        [ChavesDestinacaoQueryCustomAuthorizationAuto]
		public IEnumerable<ChavesDestinacao> GetChavesDestinacaoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            // The list holds exactly this method's name and its Json wrapper's name, each framed
            // by commas.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetChavesDestinacaoByEntitySearchNoAssociations,GetJsonChavesDestinacaoByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authResult = new ChavesDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// Parsing follows authorization, as in the other plain queries.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<ChavesDestinacao> result = new List<ChavesDestinacao>();
			return result;
		}

        /// <summary>
        /// GET form of the integrator-return query.
        /// </summary>
        [Query(HasSideEffects = false)]
        [RetornoIntegradorQueryCustomAuthorization]
        [RetornoIntegradorQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoIntegrador> GetJsonRetornoIntegradorByEntitySearch(string serializedEntitySearch)
        {
            // Passes the serialized search through to the POST form.
            return GetRetornoIntegradorByEntitySearch(serializedEntitySearch);
        }
        [QueryAttribute(HasSideEffects = true)]
        [RetornoIntegradorQueryCustomAuthorization]
        [RetornoIntegradorQueryCustomAuthorizationAuto]
		public IEnumerable<RetornoIntegrador> GetRetornoIntegradorByEntitySearch(string serializedEntitySearch)
		{
            // When IsSecure is false and the call arrives under a name outside this pair, the
            // authorizer below runs even though the framework may already have checked a different
            // operation.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetRetornoIntegradorByEntitySearch,GetJsonRetornoIntegradorByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The RetornoIntegrador Auto attribute is used here, not the CustomAuthorization
                // attribute also declared on the method.
                var authResult = new RetornoIntegradorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// A null or "" search string yields an empty list of criteria.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<RetornoIntegrador> result = new List<RetornoIntegrador>();
			return result;
		}

        /// <summary>
        /// GET wrapper for the integrator-return query without associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [RetornoIntegradorQueryCustomAuthorization]
        [RetornoIntegradorQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoIntegrador> GetJsonRetornoIntegradorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards without changing the argument.
            return GetRetornoIntegradorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [QueryAttribute(HasSideEffects = true)]
        [RetornoIntegradorQueryCustomAuthorization]
        [RetornoIntegradorQueryCustomAuthorizationAuto]
		public IEnumerable<RetornoIntegrador> GetRetornoIntegradorByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            // The comma framing keeps GetRetornoIntegradorByEntitySearch from matching this list,
            // because ",GetRetornoIntegradorByEntitySearch," is followed by "NoAssociations" here,
            // not by a comma.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetRetornoIntegradorByEntitySearchNoAssociations,GetJsonRetornoIntegradorByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authResult = new RetornoIntegradorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// Deserialization runs only after the gate has passed.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<RetornoIntegrador> result = new List<RetornoIntegrador>();
			return result;
		}

        /// <summary>
        /// GET form of the MidConcilicacaoIntegrador query; the type name is used as declared.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidConcilicacaoIntegradorQueryCustomAuthorization]
        [MidConcilicacaoIntegradorQueryCustomAuthorizationAuto]
        public IEnumerable<MidConcilicacaoIntegrador> GetJsonMidConcilicacaoIntegradorByEntitySearch(string serializedEntitySearch)
        {
            // Keeps both operation names behind the single gate in the plain method.
            return GetMidConcilicacaoIntegradorByEntitySearch(serializedEntitySearch);
        }
        [QueryAttribute(HasSideEffects = true)]
        [MidConcilicacaoIntegradorQueryCustomAuthorization]
        [MidConcilicacaoIntegradorQueryCustomAuthorizationAuto]
		public IEnumerable<MidConcilicacaoIntegrador> GetMidConcilicacaoIntegradorByEntitySearch(string serializedEntitySearch)
		{
            // The Json wrapper's name is in this list, so framework calls through either name skip
            // the manual check when both contexts are set.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidConcilicacaoIntegradorByEntitySearch,GetJsonMidConcilicacaoIntegradorByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A failing check throws before any parsing, so nothing below runs for a rejected
                // caller.
                var authResult = new MidConcilicacaoIntegradorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// An empty or null search string never reaches the serializer.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<MidConcilicacaoIntegrador> result = new List<MidConcilicacaoIntegrador>();
			return result;
		}

        /// <summary>
        /// GET wrapper of the MidConcilicacaoIntegrador query without associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidConcilicacaoIntegradorQueryCustomAuthorization]
        [MidConcilicacaoIntegradorQueryCustomAuthorizationAuto]
        public IEnumerable<MidConcilicacaoIntegrador> GetJsonMidConcilicacaoIntegradorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwarding passes both the result and any exception through unchanged.
            return GetMidConcilicacaoIntegradorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [QueryAttribute(HasSideEffects = true)]
        [MidConcilicacaoIntegradorQueryCustomAuthorization]
        [MidConcilicacaoIntegradorQueryCustomAuthorizationAuto]
		public IEnumerable<MidConcilicacaoIntegrador> GetMidConcilicacaoIntegradorByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            // Each name is tested whole, so a shorter prefix such as GetMidConcilicacaoIntegrador
            // does not match and still triggers the authorizer.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidConcilicacaoIntegradorByEntitySearchNoAssociations,GetJsonMidConcilicacaoIntegradorByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authResult = new MidConcilicacaoIntegradorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// Same input handling as the other plain queries: an empty list for null or "",
			// otherwise deserialized.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<MidConcilicacaoIntegrador> result = new List<MidConcilicacaoIntegrador>();
			return result;
		}

        /// <summary>
        /// GET form of the PDE-cleanup lookup.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ConsultaLimpezaPDEQueryCustomAuthorization]
        [ConsultaLimpezaPDEQueryCustomAuthorizationAuto]
        public IEnumerable<ConsultaLimpezaPDE> GetJsonConsultaLimpezaPDEByEntitySearch(string serializedEntitySearch)
        {
            // The plain method does all the work.
            return GetConsultaLimpezaPDEByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// POST form. It is the method whose gate lists both names of this pair.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [ConsultaLimpezaPDEQueryCustomAuthorization]
        [ConsultaLimpezaPDEQueryCustomAuthorizationAuto]
		public IEnumerable<ConsultaLimpezaPDE> GetConsultaLimpezaPDEByEntitySearch(string serializedEntitySearch)
		{
            // Skipped only when IsSecure is set, or when both contexts exist and the operation is
            // one of the two names here.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetConsultaLimpezaPDEByEntitySearch,GetJsonConsultaLimpezaPDEByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Uses the ConsultaLimpezaPDE Auto attribute, constructed fresh for this call.
                var authResult = new ConsultaLimpezaPDEQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
            }

			// The search string is parsed only after the caller has been allowed, and empty input
			// gives zero criteria.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			IEnumerable<ConsultaLimpezaPDE> result = new List<ConsultaLimpezaPDE>();
			return result;
		}

        /// <summary>
        /// GET wrapper of the PDE-cleanup lookup without associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ConsultaLimpezaPDEQueryCustomAuthorization]
        [ConsultaLimpezaPDEQueryCustomAuthorizationAuto]
        public IEnumerable<ConsultaLimpezaPDE> GetJsonConsultaLimpezaPDEByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the serialized search unchanged to
            // GetConsultaLimpezaPDEByEntitySearchNoAssociations and returns its result as is.
            return GetConsultaLimpezaPDEByEntitySearchNoAssociations(serializedEntitySearch);
        }
	}
}
