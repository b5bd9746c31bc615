/*
 * Exposes domain-service query operations for several entity types, with paired Json-named
 * wrappers that forward their arguments unchanged to the matching full method. Every full query
 * method shown starts with the same guard. If IsSecure is false and the call does not come
 * straight through one of that type's two listed operation names, it runs the type's Auto
 * authorization attribute by hand and turns any non-Allowed result into a DomainException. It then
 * turns the serialized search text into a list of EntitySearch and returns a new, empty list of
 * the entity type. The paged variants take skip and take, and each type has an invoke operation
 * for counting that returns 1.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Transactions;
using System.ServiceModel;
using Beltaro.Data;

namespace Beltaro.MID6600.BO.DadosPdvDS 
{
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Of the three attributes here, only the Auto one is also built and run by hand inside the
        /// method. HasSideEffects = true marks the query as a side-effecting one, which in this
        /// framework sends it as an HTTP POST rather than a GET.
        /// </summary>
        [ConsultaLimpezaPDEQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [ConsultaLimpezaPDEQueryCustomAuthorizationAuto()]
        public IEnumerable<ConsultaLimpezaPDE> GetConsultaLimpezaPDEByEntitySearchNoAssociations(String serializedEntitySearch)
        {
    
          // The operation name is wrapped in commas and looked up in a comma-framed list, so only
          // whole names match. For example, a current operation named
          // "GetConsultaLimpezaPDEByEntitySearchNoAssociations" gives
          // ",GetConsultaLimpezaPDEByEntitySearchNoAssociations,", which is found, so the manual
          // check is skipped. A name that only shares a prefix with a listed one is not found. The
          // null tests come first, so a missing context or operation forces the manual check
          // instead of throwing on the dereference.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetConsultaLimpezaPDEByEntitySearchNoAssociations,GetJsonConsultaLimpezaPDEByEntitySearchNoAssociations,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            // A fresh attribute instance is built for this call and given the whole service as its
            // context.
            AuthorizationResult authResult = new ConsultaLimpezaPDEQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // Any result other than Allowed stops the query here, and the attribute's ErrorMessage
            // becomes the DomainException text seen by the caller.
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            // IsNullOrEmpty is an extension call, so a null string reaches it without a
            // null-reference error. Null or "" gives an empty filter list. Any other text goes to
            // SerializationManager, and malformed text fails there before the result list is
            // built.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The result is a newly allocated List, so the caller gets an empty sequence rather
            // than null.
            IEnumerable<ConsultaLimpezaPDE> ret = new List<ConsultaLimpezaPDE>();
return ret;
        }
        
    
        
        
        
        /// <summary>
        /// This wrapper is declared with HasSideEffects = false, so it can be called as a GET,
        /// while the method it forwards to is declared as side-effecting.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [RetornoLimpezaPDEQueryCustomAuthorization()]
        [RetornoLimpezaPDEQueryCustomAuthorizationAuto()]
        public IEnumerable<RetornoLimpezaPDE> GetJsonRetornoLimpezaPDEByEntitySearch(String serializedEntitySearch)
        {
          // Because the wrapper's own name is in the callee's comma list, a call that enters here
          // skips the callee's manual authorization check.
          return this.GetRetornoLimpezaPDEByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// The same attribute set as the Json wrapper, but with Query(HasSideEffects = true).
        /// </summary>
        [RetornoLimpezaPDEQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [RetornoLimpezaPDEQueryCustomAuthorizationAuto()]
        public IEnumerable<RetornoLimpezaPDE> GetRetornoLimpezaPDEByEntitySearch(String serializedEntitySearch)
        {
    
          // The check is bypassed only when IsSecure is true, or when both contexts exist and the
          // operation is GetRetornoLimpezaPDEByEntitySearch or its Json form. A call made from any
          // other operation runs the Auto attribute here.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetRetornoLimpezaPDEByEntitySearch,GetJsonRetornoLimpezaPDEByEntitySearch,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new RetornoLimpezaPDEQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            // The filter list is parsed the same way in every query method in this class: null or
            // empty text yields an empty list, and any other text is deserialized.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The declared type is IEnumerable, but the concrete object is a List of
            // RetornoLimpezaPDE with no items.
            IEnumerable<RetornoLimpezaPDE> ret = new List<RetornoLimpezaPDE>();
return ret;
        }
        
        /// <summary>
        /// This is the NoAssociations variant. It takes the same single serialized search argument
        /// and returns the same entity type as the plain ByEntitySearch pair above.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [RetornoLimpezaPDEQueryCustomAuthorizationAuto()]
        [RetornoLimpezaPDEQueryCustomAuthorization()]
        public IEnumerable<RetornoLimpezaPDE> GetJsonRetornoLimpezaPDEByEntitySearchNoAssociations(String serializedEntitySearch)
        {
          // The string is passed through untouched, so null or empty text is handled by the
          // callee's parse step.
          return this.GetRetornoLimpezaPDEByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [RetornoLimpezaPDEQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [RetornoLimpezaPDEQueryCustomAuthorizationAuto()]
        public IEnumerable<RetornoLimpezaPDE> GetRetornoLimpezaPDEByEntitySearchNoAssociations(String serializedEntitySearch)
        {
    
          // The comma list names this method and its Json wrapper only. Entering through the plain
          // ByEntitySearch operations does not match here, because the framed names must match
          // exactly.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetRetornoLimpezaPDEByEntitySearchNoAssociations,GetJsonRetornoLimpezaPDEByEntitySearchNoAssociations,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new RetornoLimpezaPDEQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            // A deserialization failure is raised only after authorization has passed, so an
            // unauthorized caller gets the DomainException first.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<RetornoLimpezaPDE> ret = new List<RetornoLimpezaPDE>();
return ret;
        }
        



        /// <summary>
        /// This starts the paged pairs. Each pair forwards serializedEntitySearch, skip and take in
        /// the same order to its Paged method.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [DadosNFCeQueryCustomAuthorizationAuto()]
        [DadosNFCeQueryCustomAuthorization()]
        public IEnumerable<DadosNFCe> GetJsonPagedDadosNFCe(String serializedEntitySearch, int skip, int take)
        {
          // skip and take are handed on unchanged, with no range check; negative or zero values
          // reach GetPagedDadosNFCe as given.
          return this.GetPagedDadosNFCe(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// The authorization pattern matches the ByEntitySearch methods. Only the operation names
        /// in the comma list and the attribute types differ.
        /// </summary>
        [DadosNFCeQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [DadosNFCeQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosNFCe> GetPagedDadosNFCe(String serializedEntitySearch, int skip, int take)
        {
    
          // For example, an operation name of "GetJsonPagedDadosNFCe" becomes
          // ",GetJsonPagedDadosNFCe,", which is in the list, so no manual check runs. An operation
          // named "GetDadosNFCeCounting" is not in the list, so the manual check would run.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosNFCe,GetJsonPagedDadosNFCe,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new DadosNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            // The parsed list is held in a local variable, and the method returns right after
            // building its result.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The result does not depend on skip or take; it is always a new, empty List of
            // DadosNFCe.
            IEnumerable<DadosNFCe> ret = new List<DadosNFCe>();
return ret;
        }

        /// <summary>
        /// This is an invoke operation, not a query, and it carries no authorization attributes. It
        /// returns 1 for any serializedEntitySearch, including null or empty.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetDadosNFCeCounting(String serializedEntitySearch)
        {
              return 1;
        }

        /// <summary>
        /// This Json wrapper for ItemNFCe lists the plain authorization attribute before the Auto
        /// one, unlike the DadosNFCe wrapper. The order of attributes does not affect what this
        /// method body does.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [ItemNFCeQueryCustomAuthorization()]
        [ItemNFCeQueryCustomAuthorizationAuto()]
        public IEnumerable<ItemNFCe> GetJsonPagedItemNFCe(String serializedEntitySearch, int skip, int take)
        {
          // The call is forwarded with the same three arguments. Any exception from the callee,
          // such as the DomainException from authorization, passes straight back to the caller.
          return this.GetPagedItemNFCe(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// This is the full ItemNFCe paged query, marked side-effecting, with the same guard as the
        /// other paged methods.
        /// </summary>
        [ItemNFCeQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [ItemNFCeQueryCustomAuthorizationAuto()]
        public IEnumerable<ItemNFCe> GetPagedItemNFCe(String serializedEntitySearch, int skip, int take)
        {
    
          // If AuthorizationContext is null, the manual check runs even when the operation name
          // would match. The check is skipped without conditions only when IsSecure is true.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedItemNFCe,GetJsonPagedItemNFCe,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new ItemNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ItemNFCe> ret = new List<ItemNFCe>();
return ret;
        }

        /// <summary>
        /// Counting for ItemNFCe returns the fixed value 1 and does no authorization of its own.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetItemNFCeCounting(String serializedEntitySearch)
        {
              return 1;
        }

        /// <summary>
        /// The PagNFCe paged pair follows the same wrapper-and-full-method layout.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [PagNFCeQueryCustomAuthorization()]
        [PagNFCeQueryCustomAuthorizationAuto()]
        public IEnumerable<PagNFCe> GetJsonPagedPagNFCe(String serializedEntitySearch, int skip, int take)
        {
          return this.GetPagedPagNFCe(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// The authorization attributes are repeated on the full method, so the framework evaluates
        /// them whichever of the two operations is called.
        /// </summary>
        [PagNFCeQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [PagNFCeQueryCustomAuthorizationAuto()]
        public IEnumerable<PagNFCe> GetPagedPagNFCe(String serializedEntitySearch, int skip, int take)
        {
    
          // The comma list here holds GetPagedPagNFCe and GetJsonPagedPagNFCe. Any other current
          // operation triggers the manual PagNFCe Auto authorization.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedPagNFCe,GetJsonPagedPagNFCe,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new PagNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<PagNFCe> ret = new List<PagNFCe>();
return ret;
        }

        /// <summary>
        /// This invoke returns 1 and reads nothing from serializedEntitySearch.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetPagNFCeCounting(String serializedEntitySearch)
        {
              return 1;
        }

        /// <summary>
        /// In this RetornoPadrao paged wrapper, the Auto attribute is listed before the plain one.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [RetornoPadraoQueryCustomAuthorizationAuto()]
        [RetornoPadraoQueryCustomAuthorization()]
        public IEnumerable<RetornoPadrao> GetJsonPagedRetornoPadrao(String serializedEntitySearch, int skip, int take)
        {
          return this.GetPagedRetornoPadrao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// On this full method the Query attribute comes last. Attribute order has no effect on the
        /// manual check inside.
        /// </summary>
        [RetornoPadraoQueryCustomAuthorizationAuto()]
        [RetornoPadraoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoPadrao> GetPagedRetornoPadrao(String serializedEntitySearch, int skip, int take)
        {
    
          // When IsSecure is false and ServiceContext.Operation is null, the chain short-circuits
          // to true, and the Auto attribute decides.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedRetornoPadrao,GetJsonPagedRetornoPadrao,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new RetornoPadraoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<RetornoPadrao> ret = new List<RetornoPadrao>();
return ret;
        }

        /// <summary>
        /// The counting operation for RetornoPadrao returns 1.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetRetornoPadraoCounting(String serializedEntitySearch)
        {
              return 1;
        }

        /// <summary>
        /// This is the DadosInutilizacao paged pair, using the same forwarding wrapper.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [DadosInutilizacaoQueryCustomAuthorization()]
        [DadosInutilizacaoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosInutilizacao> GetJsonPagedDadosInutilizacao(String serializedEntitySearch, int skip, int take)
        {
          // The wrapper adds no logic; its only differences from the callee are its operation name
          // and the HasSideEffects = false flag.
          return this.GetPagedDadosInutilizacao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// This is the full DadosInutilizacao paged query, with its own Auto attribute used in the
        /// manual check.
        /// </summary>
        [DadosInutilizacaoQueryCustomAuthorizationAuto()]
        [DadosInutilizacaoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosInutilizacao> GetPagedDadosInutilizacao(String serializedEntitySearch, int skip, int take)
        {
    
          // Only the two DadosInutilizacao operation names bypass the manual check.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosInutilizacao,GetJsonPagedDadosInutilizacao,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new DadosInutilizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosInutilizacao> ret = new List<DadosInutilizacao>();
return ret;
        }

        /// <summary>
        /// This counting invoke returns 1 and has no authorization attribute.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetDadosInutilizacaoCounting(String serializedEntitySearch)
        {
              return 1;
        }

        /// <summary>
        /// This is the DadosEvento paged pair.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [DadosEventoQueryCustomAuthorization()]
        [DadosEventoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosEvento> GetJsonPagedDadosEvento(String serializedEntitySearch, int skip, int take)
        {
          return this.GetPagedDadosEvento(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// The full DadosEvento query follows the same sequence: guard, parse, then return an empty
        /// list.
        /// </summary>
        [DadosEventoQueryCustomAuthorizationAuto()]
        [DadosEventoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosEvento> GetPagedDadosEvento(String serializedEntitySearch, int skip, int take)
        {
    
          // For example, a current operation of "GetPagedDadosEvento" matches the list, so the
          // check is skipped. With a null ServiceContext, the DadosEvento Auto attribute runs
          // instead.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosEvento,GetJsonPagedDadosEvento,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new DadosEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosEvento> ret = new List<DadosEvento>();
return ret;
        }

        /// <summary>
        /// This counting invoke returns 1.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetDadosEventoCounting(String serializedEntitySearch)
        {
              return 1;
        }

        /// <summary>
        /// This is the DadosConsulta paged pair, forwarding to GetPagedDadosConsulta.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [DadosConsultaQueryCustomAuthorizationAuto()]
        [DadosConsultaQueryCustomAuthorization()]
        public IEnumerable<DadosConsulta> GetJsonPagedDadosConsulta(String serializedEntitySearch, int skip, int take)
        {
          return this.GetPagedDadosConsulta(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// On the full DadosConsulta query, the plain and Auto authorization attributes precede the
        /// Query attribute.
        /// </summary>
        [DadosConsultaQueryCustomAuthorization()]
        [DadosConsultaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsulta> GetPagedDadosConsulta(String serializedEntitySearch, int skip, int take)
        {
    
          // The comma list frames the two DadosConsulta operation names, so a partial name such as
          // "GetPagedDados" does not match.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosConsulta,GetJsonPagedDadosConsulta,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new DadosConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosConsulta> ret = new List<DadosConsulta>();
return ret;
        }

        /// <summary>
        /// This counting invoke returns 1.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetDadosConsultaCounting(String serializedEntitySearch)
        {
              return 1;
        }

        /// <summary>
        /// This is the DadosTipoEnvio paged pair.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [DadosTipoEnvioQueryCustomAuthorizationAuto()]
        [DadosTipoEnvioQueryCustomAuthorization()]
        public IEnumerable<DadosTipoEnvio> GetJsonPagedDadosTipoEnvio(String serializedEntitySearch, int skip, int take)
        {
          return this.GetPagedDadosTipoEnvio(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Here the Query attribute sits between the two authorization attributes. The method body
        /// matches the other paged queries.
        /// </summary>
        [DadosTipoEnvioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [DadosTipoEnvioQueryCustomAuthorization()]
        public IEnumerable<DadosTipoEnvio> GetPagedDadosTipoEnvio(String serializedEntitySearch, int skip, int take)
        {
    
          // The guard and its bypass list work the same way for DadosTipoEnvio.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosTipoEnvio,GetJsonPagedDadosTipoEnvio,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new DadosTipoEnvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosTipoEnvio> ret = new List<DadosTipoEnvio>();
return ret;
        }

        /// <summary>
        /// This counting invoke returns 1.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetDadosTipoEnvioCounting(String serializedEntitySearch)
        {
              return 1;
        }

        /// <summary>
        /// This is the CardNFCe paged pair.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [CardNFCeQueryCustomAuthorization()]
        [CardNFCeQueryCustomAuthorizationAuto()]
        public IEnumerable<CardNFCe> GetJsonPagedCardNFCe(String serializedEntitySearch, int skip, int take)
        {
          return this.GetPagedCardNFCe(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// The full CardNFCe paged query follows the guard, parse, empty-result sequence.
        /// </summary>
        [CardNFCeQueryCustomAuthorizationAuto()]
        [CardNFCeQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IEnumerable<CardNFCe> GetPagedCardNFCe(String serializedEntitySearch, int skip, int take)
        {
    
          // Only GetPagedCardNFCe and GetJsonPagedCardNFCe skip the manual CardNFCe authorization.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedCardNFCe,GetJsonPagedCardNFCe,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new CardNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<CardNFCe> ret = new List<CardNFCe>();
return ret;
        }

        /// <summary>
        /// This counting invoke returns 1.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetCardNFCeCounting(String serializedEntitySearch)
        {
              return 1;
        }

        /// <summary>
        /// This is the DadosProcessar paged pair.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [DadosProcessarQueryCustomAuthorizationAuto()]
        [DadosProcessarQueryCustomAuthorization()]
        public IEnumerable<DadosProcessar> GetJsonPagedDadosProcessar(String serializedEntitySearch, int skip, int take)
        {
          return this.GetPagedDadosProcessar(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// The full DadosProcessar query carries the same attributes as its wrapper, plus
        /// HasSideEffects = true.
        /// </summary>
        [DadosProcessarQueryCustomAuthorization()]
        [DadosProcessarQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosProcessar> GetPagedDadosProcessar(String serializedEntitySearch, int skip, int take)
        {
    
          // A non-Allowed result from the DadosProcessar Auto attribute ends the call before the
          // search text is parsed.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosProcessar,GetJsonPagedDadosProcessar,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new DadosProcessarQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosProcessar> ret = new List<DadosProcessar>();
return ret;
        }

        /// <summary>
        /// This counting invoke returns 1.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetDadosProcessarCounting(String serializedEntitySearch)
        {
              return 1;
        }

        /// <summary>
        /// This is the Nota paged pair.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [NotaQueryCustomAuthorizationAuto()]
        [NotaQueryCustomAuthorization()]
        public IEnumerable<Nota> GetJsonPagedNota(String serializedEntitySearch, int skip, int take)
        {
          return this.GetPagedNota(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// The full Nota paged query has the same structure as the other paged methods in this
        /// class.
        /// </summary>
        [NotaQueryCustomAuthorization()]
        [NotaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<Nota> GetPagedNota(String serializedEntitySearch, int skip, int take)
        {
    
          // The framed list holds the two Nota operation names, so "GetPagedNota" matches, while
          // an operation named "GetNotaCounting" triggers the manual check.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedNota,GetJsonPagedNota,".Contains(","+ base.ServiceContext.Operation.Name + ",")))
          {
            AuthorizationResult authResult = new NotaQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
              throw new DomainException(authResult.ErrorMessage);
          }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Nota> ret = new List<Nota>();
return ret;
        }

        /// <summary>
        /// This counting invoke returns 1.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetNotaCounting(String serializedEntitySearch)
        {
              return 1;
        }

        /// <summary>
        /// This Json wrapper for Processo forwards the search text, skip and take to
        /// GetPagedProcesso, with HasSideEffects = false.
        /// </summary>
        [Query(HasSideEffects  = false)]
        [ProcessoQueryCustomAuthorization()]
        [ProcessoQueryCustomAuthorizationAuto()]
        public IEnumerable<Processo> GetJsonPagedProcesso(String serializedEntitySearch, int skip, int take)
        {
          // The three arguments are forwarded unchanged, and GetPagedProcesso's result is returned
          // as is.
          return this.GetPagedProcesso(serializedEntitySearch, skip, take);
        }
        
        
    }
}
