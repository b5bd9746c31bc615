/*
 * Search queries on the domain service for several entity types, each offered as a pair: a
 * GetJson… query marked side-effect-free that passes the same string to its Get… partner, which is
 * marked as having side effects. Each Get… method may first run an explicit authorization check.
 * Whether it runs depends on IsSecure, on the authorization and service contexts, and on the name
 * of the operation that is currently running. A denied result stops the query with a
 * DomainException. Otherwise the method parses the serialized search text into a list of
 * EntitySearch and returns a newly created empty list of its entity type.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.MID6601.BO;
    
	public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Side-effect-free entry point for the Configuracoes_PDV no-associations search. In WCF
		/// RIA Services, HasSideEffects = false lets clients call it with GET, while its partner
		/// needs POST.
		/// </summary>
		[Configuracoes_PDVQueryCustomAuthorizationAuto()]
        [Configuracoes_PDVQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects = false)]
        public IEnumerable<Configuracoes_PDV> 
            GetJsonConfiguracoes_PDVByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // The running operation is then named GetJson…, which appears in the partner's list of
		    // names, so the partner does not repeat the explicit authorization check.
		    return GetConfiguracoes_PDVByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Configuracoes_PDV no-associations search. The JSON wrapper delegates here, and it can
		/// also be called directly.
		/// </summary>
		[Configuracoes_PDVQueryCustomAuthorizationAuto()]
        [Configuracoes_PDVQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
		public IEnumerable<Configuracoes_PDV> 
			GetConfiguracoes_PDVByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // The explicit check is skipped when IsSecure is true, or when the current operation
		    // is one of this pair. It runs when there is no authorization context, service context
		    // or operation, or when another operation calls in. The commas stop partial matches:
		    // ",GetConfiguracoes_PDVByEntitySearch," is not found in this list, so that name would
		    // still be checked.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetConfiguracoes_PDVByEntitySearchNoAssociations,GetJsonConfiguracoes_PDVByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Only the …Auto attribute is run here. The other authorization attribute on the
                // method is not invoked by this code.
                AuthorizationResult authorization = new Configuracoes_PDVQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    // Any result other than Allowed, whatever its message, ends the query before any
			    // parsing is done.
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    // The attribute's error message becomes the exception text that the caller
				    // sees.
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // When IsNullOrEmpty reports true, an empty search list is used instead of
            // deserializing, so a missing search string does not reach the serializer.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// The result is a new empty list, not filtered data, so callers get zero items after a
			// successful check.
			var filteredItems = new List<Configuracoes_PDV>();
			return filteredItems;
		}
		
		/// <summary>
		/// GET-friendly wrapper for the Fabricantes_Autorizados search with associations. It
		/// forwards the string unchanged.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
        [Fabricantes_AutorizadosQueryCustomAuthorization()]
        [Fabricantes_AutorizadosQueryCustomAuthorizationAuto()]
        public IEnumerable<Fabricantes_Autorizados> 
            GetJsonFabricantes_AutorizadosByEntitySearch(string serializedEntitySearch)
		{
		    // Calling the partner inside this operation makes
		    // "GetJsonFabricantes_AutorizadosByEntitySearch" the operation name, which the
		    // partner's guard accepts.
		    return GetFabricantes_AutorizadosByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Fabricantes_Autorizados search. Its guard list names only this method and its JSON
		/// wrapper, not the no-associations pair.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
        [Fabricantes_AutorizadosQueryCustomAuthorization()]
        [Fabricantes_AutorizadosQueryCustomAuthorizationAuto()]
        public IEnumerable<Fabricantes_Autorizados> 
			GetFabricantes_AutorizadosByEntitySearch(string serializedEntitySearch)
		{
		    // Example: a call arriving from GetFabricantes_AutorizadosByEntitySearchNoAssociations
		    // has a name that is not in this list, so the explicit check runs.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetFabricantes_AutorizadosByEntitySearch,GetJsonFabricantes_AutorizadosByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A new instance of the Auto attribute is built for each call and asked to
                // authorize this service instance.
                AuthorizationResult authorization = new Fabricantes_AutorizadosQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // Same parsing rule as the other queries: null or empty text gives an empty list, and
            // anything else goes through SerializationManager.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// The returned list is freshly allocated on each call, so callers never share it.
			var filteredItems = new List<Fabricantes_Autorizados>();
			return filteredItems;
		}
		
		/// <summary>
		/// Side-effect-free wrapper for the Fabricantes_Autorizados no-associations search.
		/// </summary>
		[Fabricantes_AutorizadosQueryCustomAuthorization()]
        [Fabricantes_AutorizadosQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<Fabricantes_Autorizados> 
            GetJsonFabricantes_AutorizadosByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // The arguments pass straight through, and so does any DomainException thrown by the
		    // partner.
		    return GetFabricantes_AutorizadosByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Fabricantes_Autorizados no-associations search. Its guard accepts only this name and its
		/// JSON wrapper's name.
		/// </summary>
		[Fabricantes_AutorizadosQueryCustomAuthorization()]
        [Fabricantes_AutorizadosQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
		public IEnumerable<Fabricantes_Autorizados> 
			GetFabricantes_AutorizadosByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // If AuthorizationContext is null, the explicit check runs even when the operation
		    // name matches, because every null test is joined by OR.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetFabricantes_AutorizadosByEntitySearchNoAssociations,GetJsonFabricantes_AutorizadosByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new Fabricantes_AutorizadosQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // The deserialized list is typed List<EntitySearch>, matching what the JSON wrapper's
            // callers send as serializedEntitySearch.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// An empty sequence is returned once the check passes or is skipped.
			var filteredItems = new List<Fabricantes_Autorizados>();
			return filteredItems;
		}
		
		/// <summary>
		/// JSON-style entry for the DadosConsultaAtivacao search. It is marked free of side
		/// effects.
		/// </summary>
		[DadosConsultaAtivacaoQueryCustomAuthorization()]
        [DadosConsultaAtivacaoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<DadosConsultaAtivacao> 
            GetJsonDadosConsultaAtivacaoByEntitySearch(string serializedEntitySearch)
		{
		    // Forwarding keeps one implementation for both the GET and the POST style of call.
		    return GetDadosConsultaAtivacaoByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// DadosConsultaAtivacao search. The guard below decides whether the Auto attribute must be
		/// consulted explicitly.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
        [DadosConsultaAtivacaoQueryCustomAuthorization()]
        [DadosConsultaAtivacaoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosConsultaAtivacao> 
			GetDadosConsultaAtivacaoByEntitySearch(string serializedEntitySearch)
		{
		    // Example: when ServiceContext.Operation.Name is
		    // "GetJsonDadosConsultaAtivacaoByEntitySearch", the Contains test finds
		    // ",GetJsonDadosConsultaAtivacaoByEntitySearch," and the check is skipped.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaAtivacaoByEntitySearch,GetJsonDadosConsultaAtivacaoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new DadosConsultaAtivacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // The check happens before this parsing, so a denied caller never has its search
            // string deserialized.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// Zero items are returned for any search text.
			var filteredItems = new List<DadosConsultaAtivacao>();
			return filteredItems;
		}
		
		/// <summary>
		/// Side-effect-free wrapper for the DadosConsultaAtivacao no-associations search. The order
		/// of attributes has no effect on the call path shown.
		/// </summary>
		[DadosConsultaAtivacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        [DadosConsultaAtivacaoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosConsultaAtivacao> 
            GetJsonDadosConsultaAtivacaoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // Delegates to the no-associations variant, not to the variant with associations.
		    return GetDadosConsultaAtivacaoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// DadosConsultaAtivacao no-associations search, guarded by its own pair of names.
		/// </summary>
		[DadosConsultaAtivacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [DadosConsultaAtivacaoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosConsultaAtivacao> 
			GetDadosConsultaAtivacaoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // The with-associations name is not accepted here:
		    // ",GetDadosConsultaAtivacaoByEntitySearch," is not found in this list, so such a
		    // caller is checked.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaAtivacaoByEntitySearchNoAssociations,GetJsonDadosConsultaAtivacaoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new DadosConsultaAtivacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // A non-empty string is passed whole to StringToObject. Failures during conversion are
            // not caught in this method.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// Returns an empty list of DadosConsultaAtivacao.
			var filteredItems = new List<DadosConsultaAtivacao>();
			return filteredItems;
		}
		
		/// <summary>
		/// GET-friendly wrapper for the DadosRetornoAtivacao search with associations.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
        [DadosRetornoAtivacaoQueryCustomAuthorization()]
        [DadosRetornoAtivacaoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosRetornoAtivacao> 
            GetJsonDadosRetornoAtivacaoByEntitySearch(string serializedEntitySearch)
		{
		    // The name of the running operation stays on the wrapper, which lets the partner's
		    // guard skip the explicit check.
		    return GetDadosRetornoAtivacaoByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// DadosRetornoAtivacao search. Its flow matches the other entities: check, parse, return
		/// an empty list.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
        [DadosRetornoAtivacaoQueryCustomAuthorization()]
        [DadosRetornoAtivacaoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosRetornoAtivacao> 
			GetDadosRetornoAtivacaoByEntitySearch(string serializedEntitySearch)
		{
		    // The guard checks the DadosRetornoAtivacao pair of names. On a denial it throws.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosRetornoAtivacaoByEntitySearch,GetJsonDadosRetornoAtivacaoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Uses the DadosRetornoAtivacao Auto attribute. Swapping in another entity's
                // attribute would apply that entity's rules.
                AuthorizationResult authorization = new DadosRetornoAtivacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // An empty search list is used when the text is null or empty.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// The caller receives a new empty list.
			var filteredItems = new List<DadosRetornoAtivacao>();
			return filteredItems;
		}
		
		/// <summary>
		/// Side-effect-free wrapper for the DadosRetornoAtivacao no-associations search.
		/// </summary>
		[DadosRetornoAtivacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        [DadosRetornoAtivacaoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosRetornoAtivacao> 
            GetJsonDadosRetornoAtivacaoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // Pure delegation. Authorization and parsing both happen in the partner.
		    return GetDadosRetornoAtivacaoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// DadosRetornoAtivacao no-associations search, guarded by its own pair of names.
		/// </summary>
		[DadosRetornoAtivacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [DadosRetornoAtivacaoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosRetornoAtivacao> 
			GetDadosRetornoAtivacaoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // The explicit check is skipped only when IsSecure is true, or when all contexts are
		    // present and the operation name is in this pair.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosRetornoAtivacaoByEntitySearchNoAssociations,GetJsonDadosRetornoAtivacaoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new DadosRetornoAtivacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // The search text is parsed into a List<EntitySearch>, which is empty for null or
            // empty input.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// Returns zero items.
			var filteredItems = new List<DadosRetornoAtivacao>();
			return filteredItems;
		}
		
		/// <summary>
		/// GET-friendly wrapper for the StatusSefaz search with associations.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
        [StatusSefazQueryCustomAuthorization()]
        [StatusSefazQueryCustomAuthorizationAuto()]
        public IEnumerable<StatusSefaz> 
            GetJsonStatusSefazByEntitySearch(string serializedEntitySearch)
		{
		    // The result is returned exactly as the partner builds it.
		    return GetStatusSefazByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// StatusSefaz search. This method can be called from the wrapper, from the framework, or
		/// from other service code.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
        [StatusSefazQueryCustomAuthorization()]
        [StatusSefazQueryCustomAuthorizationAuto()]
        public IEnumerable<StatusSefaz> 
			GetStatusSefazByEntitySearch(string serializedEntitySearch)
		{
		    // The guard checks the StatusSefaz pair of names. It is also skipped when a caller has
		    // set IsSecure.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetStatusSefazByEntitySearch,GetJsonStatusSefazByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // On this path the StatusSefaz Auto attribute decides. A null ServiceContext or
                // Operation always leads here unless IsSecure is true.
                AuthorizationResult authorization = new StatusSefazQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // Both branches produce a List<EntitySearch>, so later code can rely on the variable's
            // type.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// Returns a new empty StatusSefaz list.
			var filteredItems = new List<StatusSefaz>();
			return filteredItems;
		}
		
		/// <summary>
		/// Side-effect-free wrapper for the StatusSefaz no-associations search.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
        [StatusSefazQueryCustomAuthorizationAuto()]
        [StatusSefazQueryCustomAuthorization()]
        public IEnumerable<StatusSefaz> 
            GetJsonStatusSefazByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // Forwards to the no-associations partner with the same string.
		    return GetStatusSefazByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// StatusSefaz no-associations search, checked against its own pair of names.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
        [StatusSefazQueryCustomAuthorizationAuto()]
        [StatusSefazQueryCustomAuthorization()]
        public IEnumerable<StatusSefaz> 
			GetStatusSefazByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // Example: Operation.Name "GetStatusSefazByEntitySearchNoAssociations" gives
		    // ",GetStatusSefazByEntitySearchNoAssociations,", which is found, so no explicit check
		    // runs.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetStatusSefazByEntitySearchNoAssociations,GetJsonStatusSefazByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new StatusSefazQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // Null or empty input skips deserialization.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// The list handed back is empty.
			var filteredItems = new List<StatusSefaz>();
			return filteredItems;
		}
		
		/// <summary>
		/// GET-friendly wrapper for the StatusSAT search with associations.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
        [StatusSATQueryCustomAuthorization()]
        [StatusSATQueryCustomAuthorizationAuto()]
        public IEnumerable<StatusSAT> 
            GetJsonStatusSATByEntitySearch(string serializedEntitySearch)
		{
		    // Delegates. Any exception from the partner's guard reaches this wrapper's caller.
		    return GetStatusSATByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// StatusSAT search, guarded by the StatusSAT names and the StatusSAT Auto attribute.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
        [StatusSATQueryCustomAuthorization()]
        [StatusSATQueryCustomAuthorizationAuto()]
        public IEnumerable<StatusSAT> 
			GetStatusSATByEntitySearch(string serializedEntitySearch)
		{
		    // Without the surrounding commas, "GetStatusSATByEntitySearch" would match inside a
		    // longer name. With them, only the exact names in the list pass.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetStatusSATByEntitySearch,GetJsonStatusSATByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new StatusSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // The search list is built the same way as in every other query in this class.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// Returns a new empty StatusSAT list.
			var filteredItems = new List<StatusSAT>();
			return filteredItems;
		}
		
		/// <summary>
		/// Side-effect-free wrapper for the StatusSAT no-associations search.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
        [StatusSATQueryCustomAuthorizationAuto()]
        [StatusSATQueryCustomAuthorization()]
        public IEnumerable<StatusSAT> 
            GetJsonStatusSATByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // Forwards unchanged to the no-associations partner.
		    return GetStatusSATByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// StatusSAT no-associations search.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
        [StatusSATQueryCustomAuthorizationAuto()]
        [StatusSATQueryCustomAuthorization()]
        public IEnumerable<StatusSAT> 
			GetStatusSATByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // Any caller whose operation name is not in this pair, including the with-associations
		    // StatusSAT methods, goes through the explicit Auto check.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetStatusSATByEntitySearchNoAssociations,GetJsonStatusSATByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new StatusSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // The search text is turned into EntitySearch entries, or an empty list for null or
            // empty text.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// Zero StatusSAT items are returned.
			var filteredItems = new List<StatusSAT>();
			return filteredItems;
		}
		
		/// <summary>
		/// GET-friendly wrapper for the DadosConsultaFechamento search with associations.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
        [DadosConsultaFechamentoQueryCustomAuthorization()]
        [DadosConsultaFechamentoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosConsultaFechamento> 
            GetJsonDadosConsultaFechamentoByEntitySearch(string serializedEntitySearch)
		{
		    // Delegates so that the partner's guard sees the wrapper's operation name.
		    return GetDadosConsultaFechamentoByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// DadosConsultaFechamento search.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
        [DadosConsultaFechamentoQueryCustomAuthorization()]
        [DadosConsultaFechamentoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosConsultaFechamento> 
			GetDadosConsultaFechamentoByEntitySearch(string serializedEntitySearch)
		{
		    // A denial from the DadosConsultaFechamento Auto attribute ends the query with a
		    // DomainException carrying its message.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaFechamentoByEntitySearch,GetJsonDadosConsultaFechamentoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new DadosConsultaFechamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // Parsing happens only after authorization has passed or been skipped.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// Returns a new empty list.
			var filteredItems = new List<DadosConsultaFechamento>();
			return filteredItems;
		}
		
		/// <summary>
		/// Side-effect-free wrapper for the DadosConsultaFechamento no-associations search.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
        [DadosConsultaFechamentoQueryCustomAuthorization()]
        [DadosConsultaFechamentoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosConsultaFechamento> 
            GetJsonDadosConsultaFechamentoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // Forwards the search string to the no-associations partner.
		    return GetDadosConsultaFechamentoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// DadosConsultaFechamento no-associations search, accepting only its own pair of names.
		/// </summary>
		[DadosConsultaFechamentoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [DadosConsultaFechamentoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosConsultaFechamento> 
			GetDadosConsultaFechamentoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // All three context null tests come before the name test, so Operation.Name is read
		    // only when Operation is not null.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaFechamentoByEntitySearchNoAssociations,GetJsonDadosConsultaFechamentoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new DadosConsultaFechamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // An empty list is used when the text is null or empty, and the deserialized value
            // otherwise.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// The caller gets an empty DadosConsultaFechamento list.
			var filteredItems = new List<DadosConsultaFechamento>();
			return filteredItems;
		}
		
		/// <summary>
		/// GET-friendly wrapper for the ProcessoEstado search with associations.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
        [ProcessoEstadoQueryCustomAuthorization()]
        [ProcessoEstadoQueryCustomAuthorizationAuto()]
        public IEnumerable<ProcessoEstado> 
            GetJsonProcessoEstadoByEntitySearch(string serializedEntitySearch)
		{
		    // Delegates. The running operation name remains "GetJsonProcessoEstadoByEntitySearch",
		    // which the partner accepts.
		    return GetProcessoEstadoByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// ProcessoEstado search, following the same check, parse and empty-return sequence.
		/// </summary>
		[ProcessoEstadoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [ProcessoEstadoQueryCustomAuthorizationAuto()]
        public IEnumerable<ProcessoEstado> 
			GetProcessoEstadoByEntitySearch(string serializedEntitySearch)
		{
		    // The explicit ProcessoEstado check runs unless IsSecure is true or the operation is
		    // one of this pair.
		    if (!(IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProcessoEstadoByEntitySearch,GetJsonProcessoEstadoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new ProcessoEstadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if ((authorization != AuthorizationResult.Allowed))
			    {
				    throw new DomainException(authorization.ErrorMessage);
			    }
    
			}
            
            // The parsed search list is built from the string, or left empty for null or empty
            // input.
            var entitysearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
			// Returns a new empty ProcessoEstado list.
			var filteredItems = new List<ProcessoEstado>();
			return filteredItems;
		}
		
		/// <summary>
		/// Side-effect-free wrapper for the ProcessoEstado no-associations search.
		/// </summary>
		[ProcessoEstadoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        [ProcessoEstadoQueryCustomAuthorizationAuto()]
        public IEnumerable<ProcessoEstado> 
            GetJsonProcessoEstadoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // Forwards to GetProcessoEstadoByEntitySearchNoAssociations, whose guard would decide
		    // on the explicit authorization check.
		    return GetProcessoEstadoByEntitySearchNoAssociations(serializedEntitySearch);
		}
    }
}
