/*
 * Exposes paged read operations for several entity types, plus insert, update and delete change
 * operations for three entity types, as a client-accessible domain service. Each paged entity type
 * has a GET-style Json method that forwards to a POST-style paged method. Every paged query and
 * change method opens with the same guard, which reads the shared IsSecure flag and the current
 * ServiceContext operation name. If the request is not already marked secure and is not running as
 * that method's own operation, the guard creates the entity's Auto authorization attribute and
 * runs it against the service instance. A refused result surfaces as a DomainException carrying
 * the result's message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel;
using System.Web;
using System.Web.Security;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewDadosPdvDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [DadosPdvDSDomainServiceCustomAuthorization]
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        #region Consultar, Findby, Insert, Update e Delete por padrão

        #region DUP

        /// <summary>
        /// This is the paged query for dup. No Json twin appears in this region, yet its guard
        /// still lists GetJsonPageddup as an accepted operation name. The attribute HasSideEffects
        /// = true makes RIA Services issue the query as a POST.
        /// </summary>
        [dupQueryCustomAuthorization]
        [dupQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<dup> GetPageddup(string serializedEntitySearch, int skip, int take)
        {
            // The manual check is skipped in two cases: IsSecure is set, or the running operation
            // is this method or its Json twin. Padding both the list and the name with commas
            // makes the match whole-word. For example, "GetPageddup" becomes ",GetPageddup," and
            // matches, while "GetPaged" becomes ",GetPaged," and does not. Any null in the context
            // chain forces the check.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (!",GetPageddup,GetJsonPageddup,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // The guard builds a new Auto attribute instance and hands it the whole
                    // service, so it can read the current contexts. The result is compared against
                    // Allowed, so any other outcome stops the method before it returns.
                    AuthorizationResult authorizeResult = new dupQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }

            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<dup> retorno = new List<dup>();
            
            return retorno;
        }
        
        /// <summary>
        /// This invoke operation has no custom authorization attributes of its own and no IsSecure
        /// guard, unlike the paged query in this region.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public Int32 GetdupCounting(String serializedEntitySearch)
        {
            return 1;
        }        
            
            #endregion
        #region Rastro

        /// <summary>
        /// This is the GET-reachable twin of GetPagedRastro. Because HasSideEffects = false, RIA
        /// Services can send it as a GET. It carries the same two authorization attributes as the
        /// POST-style method.
        /// </summary>
        [RastroQueryCustomAuthorization]
        [RastroQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<Rastro> GetJsonPagedRastro(string serializedEntitySearch, int skip, int take)
        {
            // While this runs, the operation name is "GetJsonPagedRastro". That name is on the
            // inner method's accepted list, so the inner guard does not repeat the Auto check.
            // This relies on the two method names staying in that list.
            return GetPagedRastro(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// The Query attribute with HasSideEffects = true makes this the POST form. It is also the
        /// method every Json twin call passes through.
        /// </summary>
        [RastroQueryCustomAuthorization]
        [RastroQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<Rastro> GetPagedRastro(string serializedEntitySearch, int skip, int take)
        {
            // The manual check runs when IsSecure is false and the operation is anything other
            // than GetPagedRastro or GetJsonPagedRastro. An example is another service method
            // calling this one directly.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (!",GetPagedRastro,GetJsonPagedRastro,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // The Rastro Auto attribute decides access here. A non-Allowed result becomes
                    // a DomainException built from its ErrorMessage.
                    AuthorizationResult authorizeResult = new RastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }

            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Rastro> retorno = new List<Rastro>();
            
            return retorno;
        }
        
        [Invoke(HasSideEffects = true)]
        public Int32 GetRastroCounting(String serializedEntitySearch)
        {
            return 1;
        }        
            
            #endregion
        #region DadosAgendamentoDownloadXML

        /// <summary>
        /// This is the GET form for DadosAgendamentoDownloadXML. It adds nothing beyond forwarding
        /// the same three arguments unchanged.
        /// </summary>
        [DadosAgendamentoDownloadXMLQueryCustomAuthorization]
        [DadosAgendamentoDownloadXMLQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosAgendamentoDownloadXML> GetJsonPagedDadosAgendamentoDownloadXML(string serializedEntitySearch, int skip, int take)
        {
            // The operation name "GetJsonPagedDadosAgendamentoDownloadXML" is accepted by the
            // inner guard, so authorization for this path rests on the attributes declared above.
            return GetPagedDadosAgendamentoDownloadXML(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// The Query attribute is listed first here, while other regions list it last. Attribute
        /// order has no effect on the guard, which names the Auto attribute type explicitly.
        /// </summary>
        [Query(HasSideEffects = true)]
        [DadosAgendamentoDownloadXMLQueryCustomAuthorization]
        [DadosAgendamentoDownloadXMLQueryCustomAuthorizationAuto]
        public IEnumerable<DadosAgendamentoDownloadXML> GetPagedDadosAgendamentoDownloadXML(string serializedEntitySearch, int skip, int take)
        {
            // Both accepted names must match the method names exactly, including case, because
            // string.Contains compares ordinally. Renaming either method without editing this
            // literal makes every call run the manual check.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (!",GetPagedDadosAgendamentoDownloadXML,GetJsonPagedDadosAgendamentoDownloadXML,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // This creates a fresh DadosAgendamentoDownloadXML Auto attribute per call and
                    // evaluates it against this service.
                    AuthorizationResult authorizeResult = new DadosAgendamentoDownloadXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }

            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosAgendamentoDownloadXML> retorno = new List<DadosAgendamentoDownloadXML>();
            
            return retorno;
        }
        
        [Invoke(HasSideEffects = true)]
        public Int32 GetDadosAgendamentoDownloadXMLCounting(String serializedEntitySearch)
        {
            return 1;
        }        
            
            #endregion
        #region ConsultaDestinacao

        /// <summary>
        /// This is the GET form for ConsultaDestinacao. skip and take pass through untouched.
        /// </summary>
        [ConsultaDestinacaoQueryCustomAuthorization]
        [ConsultaDestinacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<ConsultaDestinacao> GetJsonPagedConsultaDestinacao(string serializedEntitySearch, int skip, int take)
        {
            // Forwarding keeps the Json operation name current, so the inner guard treats this
            // call as its own operation.
            return GetPagedConsultaDestinacao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// This is the POST-style paged query for ConsultaDestinacao, called directly by clients or
        /// through the Json twin.
        /// </summary>
        [ConsultaDestinacaoQueryCustomAuthorization]
        [ConsultaDestinacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<ConsultaDestinacao> GetPagedConsultaDestinacao(string serializedEntitySearch, int skip, int take)
        {
            // A null AuthorizationContext, ServiceContext or Operation forces the manual check
            // even when the name would otherwise match.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (!",GetPagedConsultaDestinacao,GetJsonPagedConsultaDestinacao,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // On refusal, the ErrorMessage of the ConsultaDestinacao Auto result is what
                    // the client receives inside the DomainException.
                    AuthorizationResult authorizeResult = new ConsultaDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }

            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConsultaDestinacao> retorno = new List<ConsultaDestinacao>();
            
            return retorno;
        }
        
        [Invoke(HasSideEffects = true)]
        public Int32 GetConsultaDestinacaoCounting(String serializedEntitySearch)
        {
            return 1;
        }        
            
            #endregion
        #region CabecalhoChavesDestinacao

        /// <summary>
        /// This is the GET form for CabecalhoChavesDestinacao, sharing the POST form's
        /// authorization attributes.
        /// </summary>
        [CabecalhoChavesDestinacaoQueryCustomAuthorization]
        [CabecalhoChavesDestinacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<CabecalhoChavesDestinacao> GetJsonPagedCabecalhoChavesDestinacao(string serializedEntitySearch, int skip, int take)
        {
            // Arguments are forwarded unchanged, and the inner guard recognises
            // "GetJsonPagedCabecalhoChavesDestinacao" as an accepted name.
            return GetPagedCabecalhoChavesDestinacao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// The Query attribute is again placed before the authorization attributes. The guard below
        /// does not depend on that order.
        /// </summary>
        [Query(HasSideEffects = true)]
        [CabecalhoChavesDestinacaoQueryCustomAuthorization]
        [CabecalhoChavesDestinacaoQueryCustomAuthorizationAuto]
        public IEnumerable<CabecalhoChavesDestinacao> GetPagedCabecalhoChavesDestinacao(string serializedEntitySearch, int skip, int take)
        {
            // For example, an operation named "GetPagedCabecalhoChavesDestinacao" skips the manual
            // check. An operation named "GetPagedChavesDestinacao" does not, because
            // ",GetPagedChavesDestinacao," is not a comma-bounded entry in this list.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (!",GetPagedCabecalhoChavesDestinacao,GetJsonPagedCabecalhoChavesDestinacao,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // This evaluates the CabecalhoChavesDestinacao Auto attribute with the service
                    // as its argument.
                    AuthorizationResult authorizeResult = new CabecalhoChavesDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }

            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<CabecalhoChavesDestinacao> retorno = new List<CabecalhoChavesDestinacao>();
            
            return retorno;
        }
        
        [Invoke(HasSideEffects = true)]
        public Int32 GetCabecalhoChavesDestinacaoCounting(String serializedEntitySearch)
        {
            return 1;
        }        
            
            #endregion
        #region ChavesDestinacao

        /// <summary>
        /// This is the GET form for ChavesDestinacao.
        /// </summary>
        [ChavesDestinacaoQueryCustomAuthorization]
        [ChavesDestinacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<ChavesDestinacao> GetJsonPagedChavesDestinacao(string serializedEntitySearch, int skip, int take)
        {
            // The Json operation name is on the inner method's list, so only one authorization
            // pass happens along this path.
            return GetPagedChavesDestinacao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// This is the POST-style paged query for ChavesDestinacao.
        /// </summary>
        [ChavesDestinacaoQueryCustomAuthorization]
        [ChavesDestinacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<ChavesDestinacao> GetPagedChavesDestinacao(string serializedEntitySearch, int skip, int take)
        {
            // The comma-bounded match keeps "GetPagedCabecalhoChavesDestinacao" from being
            // accepted here. Padded with commas, it does not appear in this list even though it
            // ends with the same text.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (!",GetPagedChavesDestinacao,GetJsonPagedChavesDestinacao,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // The ChavesDestinacao Auto attribute runs only on the paths that the
                    // condition above lets through.
                    AuthorizationResult authorizeResult = new ChavesDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }

            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ChavesDestinacao> retorno = new List<ChavesDestinacao>();
            
            return retorno;
        }
        
        [Invoke(HasSideEffects = true)]
        public Int32 GetChavesDestinacaoCounting(String serializedEntitySearch)
        {
            return 1;
        }        
            
            #endregion
        #region RetornoIntegrador

        /// <summary>
        /// The Auto attribute is listed before the non-Auto one in this region. The guard still
        /// instantiates the Auto type by name, so the order changes nothing there.
        /// </summary>
        [RetornoIntegradorQueryCustomAuthorizationAuto]
        [RetornoIntegradorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<RetornoIntegrador> GetJsonPagedRetornoIntegrador(string serializedEntitySearch, int skip, int take)
        {
            // Forwarding under the operation name "GetJsonPagedRetornoIntegrador" lets the inner
            // guard skip its manual check.
            return GetPagedRetornoIntegrador(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// This is the POST-style paged query for RetornoIntegrador, with the same attribute order
        /// as its Json twin.
        /// </summary>
        [RetornoIntegradorQueryCustomAuthorizationAuto]
        [RetornoIntegradorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoIntegrador> GetPagedRetornoIntegrador(string serializedEntitySearch, int skip, int take)
        {
            // The check follows the same rule as the other paged queries. Only IsSecure or a
            // matching, non-null operation name bypasses the Auto attribute.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (!",GetPagedRetornoIntegrador,GetJsonPagedRetornoIntegrador,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // This runs the RetornoIntegrador Auto attribute and throws with its message
                    // unless the result is Allowed.
                    AuthorizationResult authorizeResult = new RetornoIntegradorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }

            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<RetornoIntegrador> retorno = new List<RetornoIntegrador>();
            
            return retorno;
        }
        
        [Invoke(HasSideEffects = true)]
        public Int32 GetRetornoIntegradorCounting(String serializedEntitySearch)
        {
            return 1;
        }        
            
            #endregion
        #region MidConcilicacaoIntegrador

        /// <summary>
        /// This is the GET form for MidConcilicacaoIntegrador. Its name must match the literal in
        /// the inner guard exactly, spelling included.
        /// </summary>
        [MidConcilicacaoIntegradorQueryCustomAuthorization]
        [MidConcilicacaoIntegradorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidConcilicacaoIntegrador> GetJsonPagedMidConcilicacaoIntegrador(string serializedEntitySearch, int skip, int take)
        {
            // Arguments pass straight through, so paging values reach the inner method unchanged.
            return GetPagedMidConcilicacaoIntegrador(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// This is the POST-style paged query for MidConcilicacaoIntegrador.
        /// </summary>
        [MidConcilicacaoIntegradorQueryCustomAuthorization]
        [MidConcilicacaoIntegradorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<MidConcilicacaoIntegrador> GetPagedMidConcilicacaoIntegrador(string serializedEntitySearch, int skip, int take)
        {
            // An empty operation name becomes ",," and matches nothing in this list, so the manual
            // check runs.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (!",GetPagedMidConcilicacaoIntegrador,GetJsonPagedMidConcilicacaoIntegrador,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // This evaluates the MidConcilicacaoIntegrador Auto attribute against the
                    // service.
                    AuthorizationResult authorizeResult = new MidConcilicacaoIntegradorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }

            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<MidConcilicacaoIntegrador> retorno = new List<MidConcilicacaoIntegrador>();
            
            return retorno;
        }
        
        [Invoke(HasSideEffects = true)]
        public Int32 GetMidConcilicacaoIntegradorCounting(String serializedEntitySearch)
        {
            return 1;
        }        
            
            #endregion
        #region ConsultaLimpezaPDE

        /// <summary>
        /// This is the GET form for ConsultaLimpezaPDE.
        /// </summary>
        [ConsultaLimpezaPDEQueryCustomAuthorization]
        [ConsultaLimpezaPDEQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<ConsultaLimpezaPDE> GetJsonPagedConsultaLimpezaPDE(string serializedEntitySearch, int skip, int take)
        {
            // The Json operation name is accepted by the inner guard, so authorization is not
            // repeated.
            return GetPagedConsultaLimpezaPDE(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Here the Query attribute precedes the two authorization attributes. The guard is
        /// unaffected by that order.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ConsultaLimpezaPDEQueryCustomAuthorization]
        [ConsultaLimpezaPDEQueryCustomAuthorizationAuto]
        public IEnumerable<ConsultaLimpezaPDE> GetPagedConsultaLimpezaPDE(string serializedEntitySearch, int skip, int take)
        {
            // The accepted-name list covers exactly this method and its Json twin. Calls made
            // under any other operation name run the ConsultaLimpezaPDE Auto check.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (!",GetPagedConsultaLimpezaPDE,GetJsonPagedConsultaLimpezaPDE,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // A refused ConsultaLimpezaPDE result ends the call with a DomainException.
                    AuthorizationResult authorizeResult = new ConsultaLimpezaPDEQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }

            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConsultaLimpezaPDE> retorno = new List<ConsultaLimpezaPDE>();
            
            return retorno;
        }
        
        [Invoke(HasSideEffects = true)]
        public Int32 GetConsultaLimpezaPDECounting(String serializedEntitySearch)
        {
            return 1;
        }        
            
            #endregion
        #region RetornoLimpezaPDE

        /// <summary>
        /// This is the GET form for RetornoLimpezaPDE. Its attributes list Auto first, while the
        /// POST form lists it second.
        /// </summary>
        [RetornoLimpezaPDEQueryCustomAuthorizationAuto]
        [RetornoLimpezaPDEQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<RetornoLimpezaPDE> GetJsonPagedRetornoLimpezaPDE(string serializedEntitySearch, int skip, int take)
        {
            // Forwarding preserves the operation name "GetJsonPagedRetornoLimpezaPDE", which the
            // inner guard accepts.
            return GetPagedRetornoLimpezaPDE(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// This is the POST-style paged query for RetornoLimpezaPDE.
        /// </summary>
        [RetornoLimpezaPDEQueryCustomAuthorization]
        [RetornoLimpezaPDEQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoLimpezaPDE> GetPagedRetornoLimpezaPDE(string serializedEntitySearch, int skip, int take)
        {
            // The same comma-bounded membership test as the other regions decides whether the Auto
            // check is needed.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (!",GetPagedRetornoLimpezaPDE,GetJsonPagedRetornoLimpezaPDE,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // This runs the RetornoLimpezaPDE Auto attribute and throws unless it returns
                    // Allowed.
                    AuthorizationResult authorizeResult = new RetornoLimpezaPDEQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }

            var search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<RetornoLimpezaPDE> retorno = new List<RetornoLimpezaPDE>();
            
            return retorno;
        }
        
        [Invoke(HasSideEffects = true)]
        public Int32 GetRetornoLimpezaPDECounting(String serializedEntitySearch)
        {
            return 1;
        }        
            
            #endregion
        #region DadosNFCe

        /// <summary>
        /// This is the change-set update operation for DadosNFCe. Unlike the queries, its guard
        /// accepts exactly one operation name and compares with !=. Any other name, such as
        /// "InsertDadosNFCe" when one change method calls another, triggers the manual check.
        /// </summary>
        [Update]
        [DadosNFCeUpdateCustomAuthorization]
        [DadosNFCeUpdateCustomAuthorizationAuto]
        public void UpdateDadosNFCe(DadosNFCe entity)
        {
            // The check is skipped only when IsSecure is true, or when the operation is literally
            // "UpdateDadosNFCe" and every context in the chain is present.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "UpdateDadosNFCe"))
                {
                    // This uses the Update-specific Auto attribute, so update rights are judged
                    // separately from insert and delete.
                    AuthorizationResult authorizeResult = new DadosNFCeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }
        }

        /// <summary>
        /// This is the change-set insert operation for DadosNFCe, guarded by its own Insert Auto
        /// attribute.
        /// </summary>
        [Insert]
        [DadosNFCeInsertCustomAuthorization]
        [DadosNFCeInsertCustomAuthorizationAuto]
        public void InsertDadosNFCe(DadosNFCe entity)
        {
            // The exact-name comparison is case-sensitive. An operation reported as
            // "insertDadosNFCe" would still run the manual check.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "InsertDadosNFCe"))
                {
                    AuthorizationResult authorizeResult = new DadosNFCeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }
        }

        /// <summary>
        /// This is the change-set delete operation for DadosNFCe.
        /// </summary>
        [Delete]
        [DadosNFCeDeleteCustomAuthorization]
        [DadosNFCeDeleteCustomAuthorizationAuto]
        public void DeleteDadosNFCe(DadosNFCe entity)
        {
            // Reaching this method under any operation name other than "DeleteDadosNFCe" runs the
            // Delete Auto attribute before the method returns.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "DeleteDadosNFCe"))
                {
                    AuthorizationResult authorizeResult = new DadosNFCeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }
        }

        #endregion
        #region ItemNFCe

        /// <summary>
        /// This is the update operation for ItemNFCe. It follows the same single-name guard as the
        /// DadosNFCe change methods, with the ItemNFCe Update Auto attribute.
        /// </summary>
        [Update]
        [ItemNFCeUpdateCustomAuthorization]
        [ItemNFCeUpdateCustomAuthorizationAuto]
        public void UpdateItemNFCe(ItemNFCe entity)
        {
            // If a caller has set IsSecure, the item update proceeds without running its own
            // Auto attribute.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "UpdateItemNFCe"))
                {
                    // A new ItemNFCe Update Auto attribute judges this call. A refusal throws with
                    // its message.
                    AuthorizationResult authorizeResult = new ItemNFCeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }
        }

        /// <summary>
        /// This is the insert operation for ItemNFCe.
        /// </summary>
        [Insert]
        [ItemNFCeInsertCustomAuthorization]
        [ItemNFCeInsertCustomAuthorizationAuto]
        public void InsertItemNFCe(ItemNFCe entity)
        {
            // Only the exact operation name "InsertItemNFCe", with non-null contexts, bypasses the
            // Insert Auto check when IsSecure is false.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "InsertItemNFCe"))
                {
                    AuthorizationResult authorizeResult = new ItemNFCeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }
        }

        /// <summary>
        /// This is the delete operation for ItemNFCe.
        /// </summary>
        [Delete]
        [ItemNFCeDeleteCustomAuthorization]
        [ItemNFCeDeleteCustomAuthorizationAuto]
        public void DeleteItemNFCe(ItemNFCe entity)
        {
            // The ItemNFCe Delete Auto attribute runs when this method executes under any other
            // operation or with a missing context.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "DeleteItemNFCe"))
                {
                    AuthorizationResult authorizeResult = new ItemNFCeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }
        }

        #endregion
        #region PagNFCe

        /// <summary>
        /// This is the update operation for PagNFCe, with its own Update Auto attribute separate
        /// from insert and delete.
        /// </summary>
        [Update]
        [PagNFCeUpdateCustomAuthorization]
        [PagNFCeUpdateCustomAuthorizationAuto]
        public void UpdatePagNFCe(PagNFCe entity)
        {
            // This is the same single-name rule as the other change methods, matched against
            // "UpdatePagNFCe".
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "UpdatePagNFCe"))
                {
                    // This evaluates the PagNFCe Update Auto attribute. Any result other than
                    // Allowed becomes a DomainException.
                    AuthorizationResult authorizeResult = new PagNFCeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }
        }

        /// <summary>
        /// This is the insert operation for PagNFCe.
        /// </summary>
        [Insert]
        [PagNFCeInsertCustomAuthorization]
        [PagNFCeInsertCustomAuthorizationAuto]
        public void InsertPagNFCe(PagNFCe entity)
        {
            // The exact-name test against "InsertPagNFCe" decides whether the Insert Auto check
            // runs.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "InsertPagNFCe"))
                {
                    AuthorizationResult authorizeResult = new PagNFCeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }
        }

        /// <summary>
        /// This is the delete operation for PagNFCe.
        /// </summary>
        [Delete]
        [PagNFCeDeleteCustomAuthorization]
        [PagNFCeDeleteCustomAuthorizationAuto]
        public void DeletePagNFCe(PagNFCe entity)
        {
            // Only IsSecure, or running as "DeletePagNFCe" with all contexts present, skips the
            // manual check.
            if (!IsSecure)
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "DeletePagNFCe"))
                {
                    // The PagNFCe Delete Auto attribute is the last check here, and a refusal ends
                    // the call with its error message.
                    AuthorizationResult authorizeResult = new PagNFCeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizeResult.ErrorMessage);
                }
        }

        #endregion
        #endregion
    }
}
