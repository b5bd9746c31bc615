/*
 * Provides entity-search queries on the domain service for LoteDelete, DadosXml, DadosEmissor,
 * ProcessoAgenda, MidHostEntrada, EmailsEntradaPorGruposAcesso, AutXML and NVEXML. The queries
 * come as plain and JSON-named methods, in a normal and a NoAssociations form, and each JSON-named
 * method here forwards directly to its plain counterpart. A plain query first decides whether to
 * run its type's Auto authorization attribute by hand, and throws a DomainException on refusal. It
 * then parses the serialized search string into a List<EntitySearch> and returns an IEnumerable of
 * the entity. The hand-run check is skipped when IsSecure is set, or when the framework is serving
 * one of the two operation names tied to that query.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.MID6600.BO;

    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        #region Consultas

        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services clients send this query by HTTP POST rather
        /// than GET. The framework applies the two attributes below when it invokes the method as a
        /// service operation.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LoteDeleteQueryCustomAuthorizationAuto]
        [LoteDeleteQueryCustomAuthorization]
        public IEnumerable<LoteDelete> GetLoteDeleteByEntitySearch(string serializedEntitySearch)
        {
            // Runs the Auto authorization by hand unless a caller has set IsSecure.
            // The check is skipped only when the authorization context, service context and
            // operation all exist and the operation is one of the two names listed. In that case
            // the domain service framework has already applied the attributes above for this
            // request. If any of those contexts is null, as in a direct call from other server
            // code, the check always runs. Both the list and the operation name are wrapped in
            // commas so that only whole names match. For example, ",GetLoteDeleteByEntitySearch,"
            // is not found inside ",GetLoteDeleteByEntitySearchNoAssociations,...", so the longer
            // operation does not pass as the shorter one.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLoteDeleteByEntitySearch,GetJsonLoteDeleteByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // A new Auto attribute instance is created and asked to authorize against this
                // service instance. Only the Auto attribute is evaluated on this path; the other
                // attribute above is not invoked by this code.
                var result1 = new LoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query here, before the search string is
                // parsed. The result's ErrorMessage becomes the DomainException message.
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            // When IsNullOrEmpty reports true, the criteria become an empty list and the
            // serializer is not called. Otherwise SerializationManager turns the string into a
            // List<EntitySearch>, and any exception it throws propagates out before the result is
            // built.
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Each call builds its own list, so no result state is shared between requests on the
            // service instance.
            IEnumerable<LoteDelete> _Result = new List<LoteDelete>();
            
            return _Result;
        }

        /// <summary>
        /// HasSideEffects = false lets clients invoke this JSON-named entry point by HTTP GET. When
        /// the framework serves it, Operation.Name is
        /// GetJsonLoteDeleteByEntitySearchNoAssociations. That name is in the callee's list, so the
        /// callee does not repeat the Auto check after the framework has applied the attributes
        /// here.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LoteDeleteQueryCustomAuthorizationAuto]
        [LoteDeleteQueryCustomAuthorization]
        public IEnumerable<LoteDelete> GetJsonLoteDeleteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the string through unchanged, so the callee's authorization and parsing rules
            // apply to it.
            return GetLoteDeleteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// This NoAssociations LoteDelete search has the same attributes, POST semantics and
        /// authorization pattern as the normal form, keyed to its own pair of operation names.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LoteDeleteQueryCustomAuthorizationAuto]
        [LoteDeleteQueryCustomAuthorization]
        public IEnumerable<LoteDelete> GetLoteDeleteByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // Trace: with IsSecure true, && short-circuits and nothing to its right is evaluated,
            // so the contexts are never read. With IsSecure false and ServiceContext null, the
            // second null test is true and the Auto check runs.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLoteDeleteByEntitySearchNoAssociations,GetJsonLoteDeleteByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var result1 = new LoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            // Parsing comes only after authorization has passed, so a refused caller's input never
            // reaches the serializer.
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<LoteDelete> _Result = new List<LoteDelete>();
            
            return _Result;
        }

        /// <summary>
        /// DadosXml follows the same forwarding pattern. Clients may call this method by GET, and
        /// inside GetDadosXmlByEntitySearch the name GetJsonDadosXmlByEntitySearch matches the
        /// list, so no second Auto check follows the framework's.
        /// </summary>
        [DadosXmlQueryCustomAuthorizationAuto]
        [DadosXmlQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosXml> GetJsonDadosXmlByEntitySearch(string serializedEntitySearch)
        {
            // The callee supplies all authorization and parsing logic for this operation.
            return GetDadosXmlByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [DadosXmlQueryCustomAuthorizationAuto]
        [DadosXmlQueryCustomAuthorization]
        public IEnumerable<DadosXml> GetDadosXmlByEntitySearch(string serializedEntitySearch)
        {
            // The manual Auto authorization runs unless a caller has set IsSecure or the
            // running operation is exactly GetDadosXmlByEntitySearch or its JSON variant. Missing
            // contexts always force the check.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetDadosXmlByEntitySearch,GetJsonDadosXmlByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Each entity type has its own attribute class and its own operation-name list.
                // Copying this block to another type means changing both the attribute class and
                // the list.
                var result1 = new DadosXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A failure throws with the attribute's message.
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            // On empty input the criteria list is empty; otherwise it holds whatever the
            // serializer produced from the string.
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosXml> _Result = new List<DadosXml>();
            
            return _Result;
        }

        [DadosXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [DadosXmlQueryCustomAuthorization]
        public IEnumerable<DadosXml> GetJsonDadosXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the NoAssociations DadosXml query, whose list includes this wrapper's
            // name.
            return GetDadosXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [DadosXmlQueryCustomAuthorizationAuto]
        [DadosXmlQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosXml> GetDadosXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // The list must name both the NoAssociations query and its JSON wrapper. Without the
            // JSON name, calls through the wrapper would run the Auto check a second time after
            // the framework had already applied it.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetDadosXmlByEntitySearchNoAssociations,GetJsonDadosXmlByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // The Auto attribute is evaluated against this service instance, as in every query
                // here.
                var result1 = new DadosXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosXml> _Result = new List<DadosXml>();
            
            return _Result;
        }

        [Query(HasSideEffects = false)]
        [DadosEmissorQueryCustomAuthorization]
        [DadosEmissorQueryCustomAuthorizationAuto]
        public IEnumerable<DadosEmissor> GetJsonDadosEmissorByEntitySearch(string serializedEntitySearch)
        {
            // Forwards to the DadosEmissor query; the plain attribute is listed before the Auto
            // one here, as it is on the callee.
            return GetDadosEmissorByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [DadosEmissorQueryCustomAuthorization]
        [DadosEmissorQueryCustomAuthorizationAuto]
        public IEnumerable<DadosEmissor> GetDadosEmissorByEntitySearch(string serializedEntitySearch)
        {
            // String.Contains(string) is ordinal and case-sensitive, so a name differing only in
            // case, such as getDadosEmissorByEntitySearch, does not match and the check runs.
            // Method names cannot contain commas, so a comma-wrapped name can match only a whole
            // entry.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetDadosEmissorByEntitySearch,GetJsonDadosEmissorByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var result1 = new DadosEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // On refusal, nothing is parsed and no list is returned to the caller.
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosEmissor> _Result = new List<DadosEmissor>();
            
            return _Result;
        }

        [DadosEmissorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [DadosEmissorQueryCustomAuthorization]
        public IEnumerable<DadosEmissor> GetJsonDadosEmissorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // This wrapper declares HasSideEffects = false and its callee true. That setting
            // affects only how clients may send this operation, not what the callee's body does.
            return GetDadosEmissorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [DadosEmissorQueryCustomAuthorizationAuto]
        [DadosEmissorQueryCustomAuthorization]
        public IEnumerable<DadosEmissor> GetDadosEmissorByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // With ServiceContext present but Operation null, the third test is true and the check
            // runs. The name test is reached only when all three objects exist, so Operation.Name
            // is never read through a null reference.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetDadosEmissorByEntitySearchNoAssociations,GetJsonDadosEmissorByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var result1 = new DadosEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            // An empty string and a null string both yield an empty criteria list here, without
            // touching SerializationManager.
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DadosEmissor> _Result = new List<DadosEmissor>();
            
            return _Result;
        }

        [Query(HasSideEffects = false)]
        [ProcessoAgendaQueryCustomAuthorization]
        [ProcessoAgendaQueryCustomAuthorizationAuto]
        public IEnumerable<ProcessoAgenda> GetJsonProcessoAgendaByEntitySearch(string serializedEntitySearch)
        {
            // Forwards to the ProcessoAgenda query; the framework has already applied both
            // attributes on this operation.
            return GetProcessoAgendaByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [ProcessoAgendaQueryCustomAuthorization]
        [ProcessoAgendaQueryCustomAuthorizationAuto]
        public IEnumerable<ProcessoAgenda> GetProcessoAgendaByEntitySearch(string serializedEntitySearch)
        {
            // Example: IsSecure false, all contexts set, Operation.Name
            // GetProcessoAgendaByEntitySearch. The probe ",GetProcessoAgendaByEntitySearch," is
            // found, the negation is false, and the block is skipped.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetProcessoAgendaByEntitySearch,GetJsonProcessoAgendaByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Runs when the block is entered, for instance on a direct server-side call where
                // the framework has applied no attributes.
                var result1 = new ProcessoAgendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ProcessoAgenda> _Result = new List<ProcessoAgenda>();
            
            return _Result;
        }

        [ProcessoAgendaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [ProcessoAgendaQueryCustomAuthorizationAuto]
        public IEnumerable<ProcessoAgenda> GetJsonProcessoAgendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the NoAssociations ProcessoAgenda query, passing the serialized criteria
            // as received.
            return GetProcessoAgendaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [ProcessoAgendaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [ProcessoAgendaQueryCustomAuthorizationAuto]
        public IEnumerable<ProcessoAgenda> GetProcessoAgendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // Setting IsSecure to true bypasses this check whatever the contexts hold. Any code
            // that sets it therefore takes over the authorization decision for these queries.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetProcessoAgendaByEntitySearchNoAssociations,GetJsonProcessoAgendaByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var result1 = new ProcessoAgendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ProcessoAgenda> _Result = new List<ProcessoAgenda>();
            
            return _Result;
        }

        [Query(HasSideEffects = false)]
        [MidHostEntradaQueryCustomAuthorization]
        [MidHostEntradaQueryCustomAuthorizationAuto]
        public IEnumerable<MidHostEntrada> GetJsonMidHostEntradaByEntitySearch(string serializedEntitySearch)
        {
            // Forwards to the MidHostEntrada query, whose list includes this JSON name.
            return GetMidHostEntradaByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidHostEntradaQueryCustomAuthorizationAuto]
        [MidHostEntradaQueryCustomAuthorization]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaByEntitySearch(string serializedEntitySearch)
        {
            // The manual authorization runs unless a caller has set IsSecure or invoked as one of
            // the two listed operations.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidHostEntradaByEntitySearch,GetJsonMidHostEntradaByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // The MidHostEntrada Auto attribute decides here; a non-Allowed result ends the
                // call on the next line.
                var result1 = new MidHostEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            // The criteria are parsed into a local List<EntitySearch> after authorization
            // succeeds.
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<MidHostEntrada> _Result = new List<MidHostEntrada>();
            
            return _Result;
        }

        [Query(HasSideEffects = false)]
        [MidHostEntradaQueryCustomAuthorization]
        [MidHostEntradaQueryCustomAuthorizationAuto]
        public IEnumerable<MidHostEntrada> GetJsonMidHostEntradaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the NoAssociations MidHostEntrada query.
            return GetMidHostEntradaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidHostEntradaQueryCustomAuthorization]
        [MidHostEntradaQueryCustomAuthorizationAuto]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // Trace: GetJsonMidHostEntradaByEntitySearchNoAssociations served by the framework
            // calls this method. The JSON name is in this list, so the block is skipped and only
            // the framework's check on the wrapper has applied.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidHostEntradaByEntitySearchNoAssociations,GetJsonMidHostEntradaByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var result1 = new MidHostEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<MidHostEntrada> _Result = new List<MidHostEntrada>();
            
            return _Result;
        }

        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [EmailsEntradaPorGruposAcessoQueryCustomAuthorization]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetJsonEmailsEntradaPorGruposAcessoByEntitySearch(string serializedEntitySearch)
        {
            // Forwards to the EmailsEntradaPorGruposAcesso query, keeping the caller's string as
            // is.
            return GetEmailsEntradaPorGruposAcessoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAuto]
        [EmailsEntradaPorGruposAcessoQueryCustomAuthorization]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetEmailsEntradaPorGruposAcessoByEntitySearch(string serializedEntitySearch)
        {
            // The check is skipped only for these exact operation names or when a caller has set
            // IsSecure.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetEmailsEntradaPorGruposAcessoByEntitySearch,GetJsonEmailsEntradaPorGruposAcessoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // The Auto attribute specific to EmailsEntradaPorGruposAcesso is instantiated here
                // for the hand-run check.
                var result1 = new EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<EmailsEntradaPorGruposAcesso> _Result = new List<EmailsEntradaPorGruposAcesso>();
            
            return _Result;
        }

        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [EmailsEntradaPorGruposAcessoQueryCustomAuthorization]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetJsonEmailsEntradaPorGruposAcessoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the NoAssociations EmailsEntradaPorGruposAcesso query.
            return GetEmailsEntradaPorGruposAcessoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [EmailsEntradaPorGruposAcessoQueryCustomAuthorization]
        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetEmailsEntradaPorGruposAcessoByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // This list holds the NoAssociations name and its JSON wrapper, and neither name
            // matches the normal query's entries. A call served as
            // GetEmailsEntradaPorGruposAcessoByEntitySearch would therefore still run the check
            // here.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetEmailsEntradaPorGruposAcessoByEntitySearchNoAssociations,GetJsonEmailsEntradaPorGruposAcessoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var result1 = new EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<EmailsEntradaPorGruposAcesso> _Result = new List<EmailsEntradaPorGruposAcesso>();
            
            return _Result;
        }

        [Query(HasSideEffects = false)]
        [AutXMLQueryCustomAuthorizationAuto]
        [AutXMLQueryCustomAuthorization]
        public IEnumerable<AutXML> GetJsonAutXMLByEntitySearch(string serializedEntitySearch)
        {
            // Forwards to the AutXML query; GET is allowed on this wrapper, while the callee is
            // marked for POST.
            return GetAutXMLByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [AutXMLQueryCustomAuthorization]
        [AutXMLQueryCustomAuthorizationAuto]
        public IEnumerable<AutXML> GetAutXMLByEntitySearch(string serializedEntitySearch)
        {
            // The manual Auto check runs unless a caller has set IsSecure or called as one of the
            // two listed AutXML operations.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetAutXMLByEntitySearch,GetJsonAutXMLByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var result1 = new AutXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            // A null or empty string yields empty criteria; any other string must deserialize as a
            // List<EntitySearch> or the call fails.
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<AutXML> _Result = new List<AutXML>();
            
            return _Result;
        }

        [Query(HasSideEffects = false)]
        [AutXMLQueryCustomAuthorization]
        [AutXMLQueryCustomAuthorizationAuto]
        public IEnumerable<AutXML> GetJsonAutXMLByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the NoAssociations AutXML query.
            return GetAutXMLByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [AutXMLQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [AutXMLQueryCustomAuthorizationAuto]
        public IEnumerable<AutXML> GetAutXMLByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // The Auto check runs unless IsSecure is set or the operation is one of these two
            // AutXML NoAssociations names.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetAutXMLByEntitySearchNoAssociations,GetJsonAutXMLByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var result1 = new AutXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<AutXML> _Result = new List<AutXML>();
            
            return _Result;
        }

        [Query(HasSideEffects = false)]
        [NVEXMLQueryCustomAuthorization]
        [NVEXMLQueryCustomAuthorizationAuto]
        public IEnumerable<NVEXML> GetJsonNVEXMLByEntitySearch(string serializedEntitySearch)
        {
            // Forwards to the NVEXML query, whose list contains GetJsonNVEXMLByEntitySearch.
            return GetNVEXMLByEntitySearch(serializedEntitySearch);
        }

        [NVEXMLQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [NVEXMLQueryCustomAuthorizationAuto]
        public IEnumerable<NVEXML> GetNVEXMLByEntitySearch(string serializedEntitySearch)
        {
            // As in the other queries, missing AuthorizationContext, ServiceContext or Operation
            // forces the hand-run NVEXML Auto check.
            if ((IsSecure == false) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetNVEXMLByEntitySearch,GetJsonNVEXMLByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var result1 = new NVEXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Throws with the NVEXML attribute's ErrorMessage when the result is not Allowed.
                if (result1 != AuthorizationResult.Allowed) throw new DomainException(result1.ErrorMessage);
            }
            
            var _EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<NVEXML> _Result = new List<NVEXML>();
            
            return _Result;
        }

        [Query(HasSideEffects = false)]
        [NVEXMLQueryCustomAuthorization]
        [NVEXMLQueryCustomAuthorizationAuto]
        public IEnumerable<NVEXML> GetJsonNVEXMLByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the NoAssociations NVEXML query; when the framework serves this JSON
            // operation, it applies the attributes here before the call.
            return GetNVEXMLByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
    }
}
