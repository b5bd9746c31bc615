/*
 * Serves each DadosPdvDS entity type through pairs of domain service queries: a Json-prefixed
 * query and a plain one, in a full form and, for most types, a NoAssociations form. Each Json
 * query has no side effects and only delegates to its plain counterpart, so all the logic sits in
 * the plain method. The plain method first decides whether to run the entity's auto authorization
 * attribute by hand. That choice depends on IsSecure, on the authorization and service contexts,
 * and on the name of the operation currently executing. Once any check passes, every plain query
 * in this file returns a newly created empty list of its entity type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

// Implementa o serviço WCF para as classes do dominio DadosPdvDS
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Declared with HasSideEffects = false, which RIA Services uses to allow the query over
        /// HTTP GET, unlike the plain counterpart it calls.
        /// </summary>
        [ProcessoGeracaoLogQueryCustomAuthorizationAttribute]
        [ProcessoGeracaoLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<ProcessoGeracaoLog> GetJsonProcessoGeracaoLogNoAssociations()
        {
            // No checks happen here; the manual authorization decision is made inside the called
            // method, using the operation name that is executing, which is this Json query's name
            // when a client invokes it.
            return this.GetProcessoGeracaoLogNoAssociations();
        }

        /// <summary>
        /// Holds the real logic for both ProcessoGeracaoLog NoAssociations queries; the side-effect
        /// flag means RIA Services expects this one to be invoked with POST.
        /// </summary>
        [ProcessoGeracaoLogQueryCustomAuthorizationAttribute]
        [ProcessoGeracaoLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoGeracaoLog> GetProcessoGeracaoLogNoAssociations()
        {
            // The manual check runs only when the service is not secure and the call cannot be
            // matched to this query pair. That covers a missing AuthorizationContext,
            // ServiceContext or Operation, or an operation name outside the list. Both list and
            // name are wrapped in commas so only whole names match. For example, an operation
            // named GetJsonProcessoGeracaoLogNoAssociations becomes
            // ",GetJsonProcessoGeracaoLogNoAssociations,", is found, and the check is skipped.
            // Matching uses the case-sensitive string Contains.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetProcessoGeracaoLogNoAssociations,GetJsonProcessoGeracaoLogNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A fresh attribute instance is created per call and given the service itself as
                // the object to authorize, so it sees the same contexts the condition above
                // inspected.
                AuthorizationResult authorizationResult = new ProcessoGeracaoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than the shared Allowed instance aborts the query, and its
                // error message becomes the DomainException text returned to the client.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // The result is a new empty List typed as IEnumerable, so callers get zero rows rather
            // than null and cannot share one instance across calls.
            IEnumerable<ProcessoGeracaoLog> result = new List<ProcessoGeracaoLog>();
            return result;
        }

        /// <summary>
        /// Json entry point for the full LoteDelete query; it adds nothing beyond the attributes
        /// and forwards the call.
        /// </summary>
        [LoteDeleteQueryCustomAuthorizationAttribute]
        [LoteDeleteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<LoteDelete> GetJsonLoteDelete()
        {
            // The result is passed back unchanged, so an authorization failure in GetLoteDelete
            // surfaces here as the same DomainException.
            return this.GetLoteDelete();
        }

        [LoteDeleteQueryCustomAuthorizationAttribute]
        [LoteDeleteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<LoteDelete> GetLoteDelete()
        {
            // The name list holds only GetLoteDelete and GetJsonLoteDelete. Because of the comma
            // delimiters, an operation named GetLoteDeleteNoAssociations does not match
            // ",GetLoteDelete,", since the next character is N, not a comma, so the manual check
            // still runs in that case.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLoteDelete,GetJsonLoteDelete,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The same LoteDelete auto attribute is used by the full and the NoAssociations
                // LoteDelete queries, so changing it affects both.
                AuthorizationResult authorizationResult = new LoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Whatever the caller's rights, a successful call yields an empty LoteDelete sequence.
            IEnumerable<LoteDelete> result = new List<LoteDelete>();
            return result;
        }

        /// <summary>
        /// Json form of the NoAssociations LoteDelete query; it carries the same authorization
        /// attributes as the full form.
        /// </summary>
        [LoteDeleteQueryCustomAuthorizationAttribute]
        [LoteDeleteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<LoteDelete> GetJsonLoteDeleteNoAssociations()
        {
            // Delegation keeps a single place where the NoAssociations authorization decision and
            // result are produced.
            return this.GetLoteDeleteNoAssociations();
        }

        [LoteDeleteQueryCustomAuthorizationAttribute]
        [LoteDeleteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<LoteDelete> GetLoteDeleteNoAssociations()
        {
            // Skipped when IsSecure is true regardless of contexts; otherwise the check is skipped
            // only when all three context objects exist and the operation is one of the two
            // NoAssociations LoteDelete names.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLoteDeleteNoAssociations,GetJsonLoteDeleteNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorizationResult = new LoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Empty result; nothing distinguishes it from the full LoteDelete query's output.
            IEnumerable<LoteDelete> result = new List<LoteDelete>();
            return result;
        }

        /// <summary>
        /// Json entry point for DadosXml; it can be reached without side effects, and the plain
        /// method does the work.
        /// </summary>
        [DadosXmlQueryCustomAuthorizationAttribute]
        [DadosXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosXml> GetJsonDadosXml()
        {
            // Forwards to GetDadosXml, whose name check recognizes this method's operation name
            // and so skips the manual authorization when called by a client.
            return this.GetDadosXml();
        }

        [DadosXmlQueryCustomAuthorizationAttribute]
        [DadosXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosXml> GetDadosXml()
        {
            // If GetDadosXml is called from code running under some other operation, for example a
            // NoAssociations query, the name is not in this list and the DadosXml auto attribute
            // is invoked explicitly.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetDadosXml,GetJsonDadosXml,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Authorization is delegated to the DadosXml auto attribute; a non-Allowed outcome
                // stops execution before the result is built.
                AuthorizationResult authorizationResult = new DadosXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Successful authorization leads to a new empty DadosXml list.
            IEnumerable<DadosXml> result = new List<DadosXml>();
            return result;
        }

        [DadosXmlQueryCustomAuthorizationAttribute]
        [DadosXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosXml> GetJsonDadosXmlNoAssociations()
        {
            // Passes the NoAssociations call straight through; the pairing of names in the called
            // method's list is what links the two.
            return this.GetDadosXmlNoAssociations();
        }

        [DadosXmlQueryCustomAuthorizationAttribute]
        [DadosXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosXml> GetDadosXmlNoAssociations()
        {
            // Renaming either NoAssociations DadosXml method without updating this literal would
            // make the name stop matching, so the manual check would then run on every client call
            // to it.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetDadosXmlNoAssociations,GetJsonDadosXmlNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorizationResult = new DadosXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Returns zero DadosXml items after authorization succeeds.
            IEnumerable<DadosXml> result = new List<DadosXml>();
            return result;
        }

        [DadosEmissorQueryCustomAuthorizationAttribute]
        [DadosEmissorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosEmissor> GetJsonDadosEmissor()
        {
            // Json form for DadosEmissor; it relies entirely on GetDadosEmissor for authorization
            // and data.
            return this.GetDadosEmissor();
        }

        [DadosEmissorQueryCustomAuthorizationAttribute]
        [DadosEmissorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosEmissor> GetDadosEmissor()
        {
            // Truth table in short: IsSecure true skips the check; IsSecure false with a null
            // context runs it; IsSecure false with contexts present runs it only when the
            // operation name is neither GetDadosEmissor nor GetJsonDadosEmissor.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetDadosEmissor,GetJsonDadosEmissor,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The DadosEmissor auto attribute receives the service instance; its result
                // decides whether the empty list is returned or an exception is thrown.
                AuthorizationResult authorizationResult = new DadosEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Always an empty DadosEmissor list on the success path.
            IEnumerable<DadosEmissor> result = new List<DadosEmissor>();
            return result;
        }

        [DadosEmissorQueryCustomAuthorizationAttribute]
        [DadosEmissorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosEmissor> GetJsonDadosEmissorNoAssociations()
        {
            // Delegates to the NoAssociations DadosEmissor query, passing its result through as
            // is.
            return this.GetDadosEmissorNoAssociations();
        }

        [DadosEmissorQueryCustomAuthorizationAttribute]
        [DadosEmissorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosEmissor> GetDadosEmissorNoAssociations()
        {
            // Same guard shape as the full query, but the list names only the NoAssociations pair,
            // so each pair recognizes only its own operations.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetDadosEmissorNoAssociations,GetJsonDadosEmissorNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorizationResult = new DadosEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // An empty DadosEmissor sequence is produced after authorization.
            IEnumerable<DadosEmissor> result = new List<DadosEmissor>();
            return result;
        }

        [ProcessoAgendaQueryCustomAuthorizationAttribute]
        [ProcessoAgendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<ProcessoAgenda> GetJsonProcessoAgenda()
        {
            // Json entry point for ProcessoAgenda, forwarding to the plain query, where any manual
            // authorization happens.
            return this.GetProcessoAgenda();
        }

        [ProcessoAgendaQueryCustomAuthorizationAttribute]
        [ProcessoAgendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoAgenda> GetProcessoAgenda()
        {
            // When the service context reports an operation outside this pair, the code cannot
            // tell whether it was authorized for ProcessoAgenda, so it asks the attribute
            // directly.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetProcessoAgenda,GetJsonProcessoAgenda,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A DomainException here carries the attribute's ErrorMessage, so clients see the
                // attribute's own wording.
                AuthorizationResult authorizationResult = new ProcessoAgendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Produces a new empty ProcessoAgenda list each time.
            IEnumerable<ProcessoAgenda> result = new List<ProcessoAgenda>();
            return result;
        }

        [ProcessoAgendaQueryCustomAuthorizationAttribute]
        [ProcessoAgendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<ProcessoAgenda> GetJsonProcessoAgendaNoAssociations()
        {
            // Pass-through for the NoAssociations ProcessoAgenda query.
            return this.GetProcessoAgendaNoAssociations();
        }

        [ProcessoAgendaQueryCustomAuthorizationAttribute]
        [ProcessoAgendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoAgenda> GetProcessoAgendaNoAssociations()
        {
            // The check depends only on the service's state and operation name, not on any query
            // parameters, since these queries take none.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetProcessoAgendaNoAssociations,GetJsonProcessoAgendaNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorizationResult = new ProcessoAgendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // An empty ProcessoAgenda sequence is the only successful outcome.
            IEnumerable<ProcessoAgenda> result = new List<ProcessoAgenda>();
            return result;
        }

        [MidHostEntradaQueryCustomAuthorizationAttribute]
        [MidHostEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidHostEntrada> GetJsonMidHostEntrada()
        {
            // Json form for MidHostEntrada, delegating to the side-effecting plain query.
            return this.GetMidHostEntrada();
        }

        [MidHostEntradaQueryCustomAuthorizationAttribute]
        [MidHostEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<MidHostEntrada> GetMidHostEntrada()
        {
            // A null Operation on an existing ServiceContext is treated like a foreign operation:
            // the explicit MidHostEntrada check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidHostEntrada,GetJsonMidHostEntrada,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Runs only on the path chosen above; on the skipped path this line is never
                // reached.
                AuthorizationResult authorizationResult = new MidHostEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Returns zero MidHostEntrada rows after authorization.
            IEnumerable<MidHostEntrada> result = new List<MidHostEntrada>();
            return result;
        }

        [MidHostEntradaQueryCustomAuthorizationAttribute]
        [MidHostEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidHostEntrada> GetJsonMidHostEntradaNoAssociations()
        {
            // Forwards the NoAssociations MidHostEntrada call unchanged.
            return this.GetMidHostEntradaNoAssociations();
        }

        [MidHostEntradaQueryCustomAuthorizationAttribute]
        [MidHostEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaNoAssociations()
        {
            // Only the exact names GetMidHostEntradaNoAssociations and
            // GetJsonMidHostEntradaNoAssociations, in that casing, bypass the manual check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidHostEntradaNoAssociations,GetJsonMidHostEntradaNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorizationResult = new MidHostEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Empty MidHostEntrada list on success.
            IEnumerable<MidHostEntrada> result = new List<MidHostEntrada>();
            return result;
        }

        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAttribute]
        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetJsonEmailsEntradaPorGruposAcesso()
        {
            // Json entry point for EmailsEntradaPorGruposAcesso; all work happens in the plain
            // method.
            return this.GetEmailsEntradaPorGruposAcesso();
        }

        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAttribute]
        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetEmailsEntradaPorGruposAcesso()
        {
            // The comma-delimited list uses the same convention as the other queries, so adding
            // another alias means inserting it between commas inside this literal.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetEmailsEntradaPorGruposAcesso,GetJsonEmailsEntradaPorGruposAcesso,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The EmailsEntradaPorGruposAcesso auto attribute is the sole authority consulted
                // on the manual path.
                AuthorizationResult authorizationResult = new EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Yields an empty EmailsEntradaPorGruposAcesso list once authorized.
            IEnumerable<EmailsEntradaPorGruposAcesso> result = new List<EmailsEntradaPorGruposAcesso>();
            return result;
        }

        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAttribute]
        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetJsonEmailsEntradaPorGruposAcessoNoAssociations()
        {
            // Delegates the NoAssociations EmailsEntradaPorGruposAcesso query.
            return this.GetEmailsEntradaPorGruposAcessoNoAssociations();
        }

        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAttribute]
        [EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetEmailsEntradaPorGruposAcessoNoAssociations()
        {
            // The check is bypassed for this pair's own operations but enforced for calls arriving
            // under any other operation name or without full context.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetEmailsEntradaPorGruposAcessoNoAssociations,GetJsonEmailsEntradaPorGruposAcessoNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorizationResult = new EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Returns an empty sequence of EmailsEntradaPorGruposAcesso.
            IEnumerable<EmailsEntradaPorGruposAcesso> result = new List<EmailsEntradaPorGruposAcesso>();
            return result;
        }

        [AutXMLQueryCustomAuthorizationAttribute]
        [AutXMLQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<AutXML> GetJsonAutXML()
        {
            // Json form for AutXML, forwarding to GetAutXML.
            return this.GetAutXML();
        }

        [AutXMLQueryCustomAuthorizationAttribute]
        [AutXMLQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<AutXML> GetAutXML()
        {
            // As elsewhere, the IsSecure short-circuit means none of the context properties are
            // read when the service is secure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetAutXML,GetJsonAutXML,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Creates the AutXML auto attribute and authorizes against this service instance.
                AuthorizationResult authorizationResult = new AutXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Empty AutXML list on success.
            IEnumerable<AutXML> result = new List<AutXML>();
            return result;
        }

        [AutXMLQueryCustomAuthorizationAttribute]
        [AutXMLQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<AutXML> GetJsonAutXMLNoAssociations()
        {
            // Pass-through for the NoAssociations AutXML query.
            return this.GetAutXMLNoAssociations();
        }

        [AutXMLQueryCustomAuthorizationAttribute]
        [AutXMLQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<AutXML> GetAutXMLNoAssociations()
        {
            // The list names only the NoAssociations AutXML pair; GetAutXML is not included, so
            // calls under that operation are checked explicitly.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetAutXMLNoAssociations,GetJsonAutXMLNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorizationResult = new AutXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Returns zero AutXML entries.
            IEnumerable<AutXML> result = new List<AutXML>();
            return result;
        }

        [NVEXMLQueryCustomAuthorizationAttribute]
        [NVEXMLQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<NVEXML> GetJsonNVEXML()
        {
            // Json entry point for NVEXML, delegating to GetNVEXML.
            return this.GetNVEXML();
        }

        [NVEXMLQueryCustomAuthorizationAttribute]
        [NVEXMLQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<NVEXML> GetNVEXML()
        {
            // Contexts present plus a matching name is the only non-secure path that skips the
            // explicit NVEXML authorization.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetNVEXML,GetJsonNVEXML,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The NVEXML auto attribute decides the outcome; any non-Allowed result ends the
                // call with a DomainException.
                AuthorizationResult authorizationResult = new NVEXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Produces an empty NVEXML list.
            IEnumerable<NVEXML> result = new List<NVEXML>();
            return result;
        }

        [NVEXMLQueryCustomAuthorizationAttribute]
        [NVEXMLQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<NVEXML> GetJsonNVEXMLNoAssociations()
        {
            // Forwards the NoAssociations NVEXML call.
            return this.GetNVEXMLNoAssociations();
        }

        [NVEXMLQueryCustomAuthorizationAttribute]
        [NVEXMLQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<NVEXML> GetNVEXMLNoAssociations()
        {
            // Same guard as the full NVEXML query, keyed to the NoAssociations names.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetNVEXMLNoAssociations,GetJsonNVEXMLNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorizationResult = new NVEXMLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Empty NVEXML sequence after authorization.
            IEnumerable<NVEXML> result = new List<NVEXML>();
            return result;
        }

        [FiltroNotaEntradaQueryCustomAuthorizationAttribute]
        [FiltroNotaEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<FiltroNotaEntrada> GetJsonFiltroNotaEntrada()
        {
            // Json form for FiltroNotaEntrada, forwarding to the plain query.
            return this.GetFiltroNotaEntrada();
        }

        [FiltroNotaEntradaQueryCustomAuthorizationAttribute]
        [FiltroNotaEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<FiltroNotaEntrada> GetFiltroNotaEntrada()
        {
            // Explicit FiltroNotaEntrada authorization runs unless the service is secure or this
            // pair's operation is the one executing.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetFiltroNotaEntrada,GetJsonFiltroNotaEntrada,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorizationResult = new FiltroNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Returns a new empty FiltroNotaEntrada list.
            IEnumerable<FiltroNotaEntrada> result = new List<FiltroNotaEntrada>();
            return result;
        }

        [FiltroNotaEntradaQueryCustomAuthorizationAttribute]
        [FiltroNotaEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<FiltroNotaEntrada> GetJsonFiltroNotaEntradaNoAssociations()
        {
            // Pass-through for the NoAssociations FiltroNotaEntrada query.
            return this.GetFiltroNotaEntradaNoAssociations();
        }

        [FiltroNotaEntradaQueryCustomAuthorizationAttribute]
        [FiltroNotaEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<FiltroNotaEntrada> GetFiltroNotaEntradaNoAssociations()
        {
            // Each call re-evaluates the context, so results are not cached between operations.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetFiltroNotaEntradaNoAssociations,GetJsonFiltroNotaEntradaNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorizationResult = new FiltroNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Empty FiltroNotaEntrada sequence on success.
            IEnumerable<FiltroNotaEntrada> result = new List<FiltroNotaEntrada>();
            return result;
        }

        [RetornoConsultaCadastralQueryCustomAuthorizationAttribute]
        [RetornoConsultaCadastralQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<RetornoConsultaCadastral> GetJsonRetornoConsultaCadastral()
        {
            // Json entry point for RetornoConsultaCadastral; unlike most types here, it has only
            // this full form, with no NoAssociations pair.
            return this.GetRetornoConsultaCadastral();
        }

        [RetornoConsultaCadastralQueryCustomAuthorizationAttribute]
        [RetornoConsultaCadastralQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoConsultaCadastral> GetRetornoConsultaCadastral()
        {
            // Only GetRetornoConsultaCadastral and its Json form bypass the manual check when the
            // service is not secure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetRetornoConsultaCadastral,GetJsonRetornoConsultaCadastral,").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Authorizes through the RetornoConsultaCadastral auto attribute, passing the
                // service instance.
                AuthorizationResult authorizationResult = new RetornoConsultaCadastralQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            }
            
            // Returns an empty RetornoConsultaCadastral list after authorization succeeds.
            IEnumerable<RetornoConsultaCadastral> result = new List<RetornoConsultaCadastral>();
            return result;
        }
    }
}
