/*
 * Provides entity-search queries for several entity types of the domain service, each offered with
 * and without associations and each reachable through a Json-prefixed entry point that only
 * forwards to its plain counterpart. A plain query first decides whether it must authorize itself.
 * It does so only when the service is not marked secure and either a context is missing or the
 * current operation is not one of the two names of its own pair. In that case it runs its entity's
 * Auto authorization attribute directly and throws a DomainException on any result other than
 * Allowed. It then turns the serialized search text into a list of EntitySearch objects and
 * returns a new list of the entity type. The queries share no state beyond the IsSecure flag and
 * the authorization and service contexts, which each query reads on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Json entry point for the DadosAgendamento search with associations. It runs no check of
        /// its own and returns whatever GetDadosAgendamentoByEntitySearch yields, so authorization
        /// and parsing happen there. Its name is one of the two in that method's guard list, so a
        /// call arriving as this operation skips the explicit check there and relies on the
        /// authorization attributes declared on the invoked operation.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [DadosAgendamentoQueryCustomAuthorizationAuto]
        [DadosAgendamentoQueryCustomAuthorization]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamento> GetJsonDadosAgendamentoByEntitySearch(string serializedEntitySearch)
        {    
            return GetDadosAgendamentoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Runs the DadosAgendamento search with associations. The order matters: the authorization
        /// guard runs before the search text is deserialized, so a denied caller never reaches the
        /// parsing step and cannot get a parsing error in place of the denial.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [DadosAgendamentoQueryCustomAuthorizationAuto]
        [DadosAgendamentoQueryCustomAuthorization]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamento> GetDadosAgendamentoByEntitySearch(string serializedEntitySearch)
        {
            // When IsSecure is true, the whole explicit check is bypassed and the method goes
            // straight to parsing the search text.
            if (!IsSecure)
            {
                // The explicit check runs if any context is missing or the operation is not one of
                // this pair's names. Because || short-circuits, Operation.Name is read only after
                // AuthorizationContext, ServiceContext and Operation are all known to be non-null.
                // The name is wrapped in commas so that only whole names match. For example,
                // operation GetDadosAgendamento becomes ",GetDadosAgendamento,", which is not in
                // the list, whereas a bare substring test would have found it inside
                // "GetDadosAgendamentoByEntitySearch".
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetDadosAgendamentoByEntitySearch,GetJsonDadosAgendamentoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A fresh instance of the Auto attribute is created and handed this service.
                    // Only the Auto attribute is evaluated on this path;
                    // DadosAgendamentoQueryCustomAuthorization is not invoked here.
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A denied result is surfaced as a DomainException carrying the
                        // authorization message. Nothing below runs.
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            // An empty search string produces an empty criteria list without calling the
            // deserializer. Otherwise StringToObject must read the text as a List<EntitySearch>,
            // and any exception it raises propagates to the caller, because nothing here catches
            // it.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The result is built as a new List and exposed as IEnumerable, so each call hands
            // back its own instance.
            IEnumerable<DadosAgendamento> dadosAgendamentoBO = new List<DadosAgendamento>();
            return dadosAgendamentoBO;
        }
        
        /// <summary>
        /// Json entry point for the DadosAgendamento search without associations; it forwards the
        /// text unchanged. Its HasSideEffects flag is false, while the method it calls declares
        /// true, so the domain service framework describes the two operations differently even
        /// though they produce the same data.
        /// </summary>
        [DadosAgendamentoQueryCustomAuthorization]
        [DadosAgendamentoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamento> GetJsonDadosAgendamentoByEntitySearchNoAssociations(string serializedEntitySearch)
        {    
            return GetDadosAgendamentoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Follows the same guard-then-parse sequence as the associated DadosAgendamento query, but
        /// its guard list names only the NoAssociations pair.
        /// </summary>
        [DadosAgendamentoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=true)]
        [DadosAgendamentoQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamento> GetDadosAgendamentoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The comma wrapping matters here. For operation GetDadosAgendamentoByEntitySearch
                // the test string is ",GetDadosAgendamentoByEntitySearch,", and in this list that
                // name is always followed by "NoAssociations" rather than a comma. The associated
                // query's name therefore does not match, and reaching this method under that
                // operation triggers the explicit check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetDadosAgendamentoByEntitySearchNoAssociations,GetJsonDadosAgendamentoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            // The criteria list is built only after authorization has passed, the same rule as in
            // every other query here.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosAgendamento> dadosAgendamentoBO = new List<DadosAgendamento>();
            return dadosAgendamentoBO;
        }
        
        /// <summary>
        /// Json entry point for the TempoMedioClient search with associations. Because it calls the
        /// plain method directly, the guard there sees this entry point's operation name, which
        /// that guard lists.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [TempoMedioClientQueryCustomAuthorization]
        [TempoMedioClientQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient> GetJsonTempoMedioClientByEntitySearch(string serializedEntitySearch)
        {    
            return GetTempoMedioClientByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// TempoMedioClient search with associations. It uses the same sequence as the
        /// DadosAgendamento queries, with TempoMedioClient authorization attributes and its own
        /// pair of names in the guard.
        /// </summary>
        [TempoMedioClientQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects=true)]
        [TempoMedioClientQueryCustomAuthorization]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient> GetTempoMedioClientByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // If ServiceContext is null, the condition is already true at its second test, and
                // the check runs without the operation name ever being read.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetTempoMedioClientByEntitySearch,GetJsonTempoMedioClientByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Only AuthorizationResult.Allowed lets the call continue; any other result,
                    // carrying its ErrorMessage, is turned into the DomainException below.
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClientQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<TempoMedioClient> tempoMedioClientBO = new List<TempoMedioClient>();
            return tempoMedioClientBO;
        }
        
        /// <summary>
        /// Json entry point for the TempoMedioClient search without associations; it adds nothing
        /// to the call it forwards.
        /// </summary>
        [TempoMedioClientQueryCustomAuthorization]
        [TempoMedioClientQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient> GetJsonTempoMedioClientByEntitySearchNoAssociations(string serializedEntitySearch)
        {    
            return GetTempoMedioClientByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// TempoMedioClient search without associations. Its guard accepts only the two
        /// NoAssociations names, so either TempoMedioClient query invoked under the other's
        /// operation name is authorized explicitly.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [TempoMedioClientQueryCustomAuthorization]
        [TempoMedioClientQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient> GetTempoMedioClientByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // A missing Operation is treated like an unknown operation: the check runs rather
                // than being skipped.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetTempoMedioClientByEntitySearchNoAssociations,GetJsonTempoMedioClientByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClientQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<TempoMedioClient> tempoMedioClientBO = new List<TempoMedioClient>();
            return tempoMedioClientBO;
        }
        
        /// <summary>
        /// Json entry point for the DadosNFe search with associations; it delegates the whole call,
        /// including authorization, to GetDadosNFeByEntitySearch.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [DadosNFeQueryCustomAuthorization]
        [DadosNFeQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosNFe> GetJsonDadosNFeByEntitySearch(string serializedEntitySearch)
        {    
            return GetDadosNFeByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// DadosNFe search with associations, guarded by the DadosNFe Auto authorization attribute
        /// before the search text is parsed.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [DadosNFeQueryCustomAuthorization]
        [DadosNFeQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosNFe> GetDadosNFeByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // A null AuthorizationContext alone is enough to force the explicit check, even
                // when the operation is GetDadosNFeByEntitySearch itself.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetDadosNFeByEntitySearch,GetJsonDadosNFeByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The attribute is given this service as its argument; the result drives
                    // whether the query continues.
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.DadosNFeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A denial stops the query with the authorization message.
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            // An empty string skips deserialization; non-empty text is handed to
            // SerializationManager as is.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosNFe> dadosNFeBO = new List<DadosNFe>();
            return dadosNFeBO;
        }
        
        /// <summary>
        /// Json entry point for the DadosNFe search without associations; it returns the forwarded
        /// method's result unchanged.
        /// </summary>
        [DadosNFeQueryCustomAuthorization]
        [DadosNFeQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosNFe> GetJsonDadosNFeByEntitySearchNoAssociations(string serializedEntitySearch)
        {    
            return GetDadosNFeByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// DadosNFe search without associations. It differs from the associated DadosNFe query only
        /// in the operation names its guard accepts.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [DadosNFeQueryCustomAuthorization]
        [DadosNFeQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.DadosNFe> GetDadosNFeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The explicit check is skipped only when all three contexts are present and the
                // operation name is one of the two NoAssociations names; every other combination
                // runs it.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetDadosNFeByEntitySearchNoAssociations,GetJsonDadosNFeByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.DadosNFeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosNFe> dadosNFeBO = new List<DadosNFe>();
            return dadosNFeBO;
        }
        
        /// <summary>
        /// Json entry point for the Monitoramento search with associations; it forwards to
        /// GetMonitoramentoByEntitySearch.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [MonitoramentoQueryCustomAuthorization]
        [MonitoramentoQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Monitoramento> GetJsonMonitoramentoByEntitySearch(string serializedEntitySearch)
        {    
            return GetMonitoramentoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Monitoramento search with associations, following the shared order: the optional
        /// explicit authorization, then parsing of the search text, then building the result.
        /// </summary>
        [MonitoramentoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=true)]
        [MonitoramentoQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Monitoramento> GetMonitoramentoByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // For operation GetJsonMonitoramentoByEntitySearch the test string
                // ",GetJsonMonitoramentoByEntitySearch," is found in the list, so the explicit
                // check is skipped.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMonitoramentoByEntitySearch,GetJsonMonitoramentoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The Monitoramento Auto attribute is evaluated directly, the same way each
                    // query here evaluates its own entity's Auto attribute.
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.MonitoramentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            // A serialized search that fails to deserialize raises its error here, after
            // authorization has already succeeded.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Monitoramento> monitoramentoBO = new List<Monitoramento>();
            return monitoramentoBO;
        }
        
        /// <summary>
        /// Json entry point for the Monitoramento search without associations; it forwards without
        /// touching the text.
        /// </summary>
        [MonitoramentoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=false)]
        [MonitoramentoQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Monitoramento> GetJsonMonitoramentoByEntitySearchNoAssociations(string serializedEntitySearch)
        {    
            return GetMonitoramentoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Monitoramento search without associations. Its guard list names only the NoAssociations
        /// pair, so calls under any other operation name are authorized explicitly.
        /// </summary>
        [MonitoramentoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=true)]
        [MonitoramentoQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.Monitoramento> GetMonitoramentoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The trailing comma in the list lets the last name match. For example,
                // ",GetJsonMonitoramentoByEntitySearchNoAssociations," is found because the list
                // ends with that same comma.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMonitoramentoByEntitySearchNoAssociations,GetJsonMonitoramentoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.MonitoramentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Monitoramento> monitoramentoBO = new List<Monitoramento>();
            return monitoramentoBO;
        }
        
        /// <summary>
        /// Json entry point for the NFref search with associations; it forwards to
        /// GetNFrefByEntitySearch.
        /// </summary>
        [NFrefQueryCustomAuthorizationAuto]
        [NFrefQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NFref> GetJsonNFrefByEntitySearch(string serializedEntitySearch)
        {    
            return GetNFrefByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// NFref search with associations, authorized through the NFref Auto attribute when the
        /// guard requires it.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [NFrefQueryCustomAuthorization]
        [NFrefQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NFref> GetNFrefByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The guard compares the operation name exactly, case included, because
                // string.Contains is ordinal.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetNFrefByEntitySearch,GetJsonNFrefByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.NFrefQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            // The criteria come from the serialized text, with an empty string giving an empty
            // list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<NFref> nFrefBO = new List<NFref>();
            return nFrefBO;
        }
        
        /// <summary>
        /// Json entry point for the NFref search without associations; it forwards unchanged.
        /// </summary>
        [NFrefQueryCustomAuthorizationAuto]
        [NFrefQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NFref> GetJsonNFrefByEntitySearchNoAssociations(string serializedEntitySearch)
        {    
            return GetNFrefByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// NFref search without associations, with its guard restricted to the two NoAssociations
        /// names.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [NFrefQueryCustomAuthorization]
        [NFrefQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.NFref> GetNFrefByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // If the operation is GetNFrefByEntitySearch, ",GetNFrefByEntitySearch," is not
                // found in this list, so the explicit check runs.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetNFrefByEntitySearchNoAssociations,GetJsonNFrefByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.NFrefQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<NFref> nFrefBO = new List<NFref>();
            return nFrefBO;
        }
        
        /// <summary>
        /// Json entry point for the refNF search with associations; it forwards to
        /// GetrefNFByEntitySearch.
        /// </summary>
        [refNFQueryCustomAuthorizationAuto]
        [refNFQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.refNF> GetJsonrefNFByEntitySearch(string serializedEntitySearch)
        {    
            return GetrefNFByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// refNF search with associations, using the refNF authorization attributes and the shared
        /// guard-then-parse sequence.
        /// </summary>
        [refNFQueryCustomAuthorization]
        [refNFQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects=true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.refNF> GetrefNFByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The name refNF appears in lowercase-first form both in the method names and in
                // this list, and the ordinal comparison requires the operation name to match that
                // casing exactly.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetrefNFByEntitySearch,GetJsonrefNFByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Only the refNF Auto attribute is evaluated here.
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.refNFQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<refNF> refNFBO = new List<refNF>();
            return refNFBO;
        }
        
        /// <summary>
        /// Json entry point for the refNF search without associations; it forwards unchanged.
        /// </summary>
        [refNFQueryCustomAuthorization]
        [refNFQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.refNF> GetJsonrefNFByEntitySearchNoAssociations(string serializedEntitySearch)
        {    
            return GetrefNFByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// refNF search without associations. Its guard accepts only its own two NoAssociations
        /// names.
        /// </summary>
        [refNFQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=true)]
        [refNFQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.refNF> GetrefNFByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // Missing contexts force the explicit check, so the method stays guarded when
                // called outside a domain service operation.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetrefNFByEntitySearchNoAssociations,GetJsonrefNFByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.refNFQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<refNF> refNFBO = new List<refNF>();
            return refNFBO;
        }
        
        /// <summary>
        /// Json entry point for the refNFP search with associations; it forwards to
        /// GetrefNFPByEntitySearch.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [refNFPQueryCustomAuthorization]
        [refNFPQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.refNFP> GetJsonrefNFPByEntitySearch(string serializedEntitySearch)
        {    
            return GetrefNFPByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// refNFP search with associations. The comma wrapping keeps it distinct from the refNF
        /// queries: ",GetrefNFByEntitySearch," does not occur in this list.
        /// </summary>
        [refNFPQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=true)]
        [refNFPQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.refNFP> GetrefNFPByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // An operation named GetrefNFByEntitySearch would not match here, because the list
                // holds "GetrefNFPByEntitySearch," with a P before "ByEntitySearch".
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetrefNFPByEntitySearch,GetJsonrefNFPByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.refNFPQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            // The same empty-string rule applies: an empty string gives an empty criteria list and
            // the deserializer is not called.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<refNFP> refNFPBO = new List<refNFP>();
            return refNFPBO;
        }
        
        /// <summary>
        /// Json entry point for the refNFP search without associations; it forwards unchanged.
        /// </summary>
        [refNFPQueryCustomAuthorizationAuto]
        [refNFPQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.refNFP> GetJsonrefNFPByEntitySearchNoAssociations(string serializedEntitySearch)
        {    
            return GetrefNFPByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// refNFP search without associations, guarded by the refNFP Auto attribute when the
        /// operation is not one of its two names.
        /// </summary>
        [refNFPQueryCustomAuthorization]
        [refNFPQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects=true)]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.refNFP> GetrefNFPByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetrefNFPByEntitySearchNoAssociations,GetJsonrefNFPByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.refNFPQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<refNFP> refNFPBO = new List<refNFP>();
            return refNFPBO;
        }
        
        /// <summary>
        /// Json entry point for the refECF search with associations; it forwards to
        /// GetrefECFByEntitySearch.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [refECFQueryCustomAuthorization]
        [refECFQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.refECF> GetJsonrefECFByEntitySearch(string serializedEntitySearch)
        {    
            return GetrefECFByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// refECF search with associations, following the shared order of optional explicit
        /// authorization, parsing, then building the result.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [refECFQueryCustomAuthorizationAuto]
        [refECFQueryCustomAuthorization]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.refECF> GetrefECFByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The check runs for any operation other than GetrefECFByEntitySearch or
                // GetJsonrefECFByEntitySearch, and whenever a context is missing.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetrefECFByEntitySearch,GetJsonrefECFByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new Beltaro.MID6600.BO.DadosPdvDS.refECFQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            // Deserialization happens only after authorization passes.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<refECF> refECFBO = new List<refECF>();
            return refECFBO;
        }
        
        /// <summary>
        /// Json entry point for the refECF search without associations; it forwards the text
        /// unchanged to GetrefECFByEntitySearchNoAssociations and adds no check of its own.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [refECFQueryCustomAuthorization]
        [refECFQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6600.BO.DadosPdvDS.refECF> GetJsonrefECFByEntitySearchNoAssociations(string serializedEntitySearch)
        {    
            return GetrefECFByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
