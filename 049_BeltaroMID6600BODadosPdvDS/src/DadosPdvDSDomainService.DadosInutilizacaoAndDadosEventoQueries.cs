/*
 * Serves read-only queries for eleven entity types on the domain service. Each type has a plain
 * query, most also have a Json-prefixed twin, and most have a NoAssociations pair. Each Json
 * method forwards straight to its plain counterpart, so the pair shares one guard and one result.
 * The guard evaluates the type's Auto authorization attribute by hand unless IsSecure is set or
 * the current operation is one of that method's own names, and it throws DomainException when
 * access is refused. Once past the guard, every query builds a new empty list, so callers receive
 * zero items. Warning CS1591 about missing XML comments on public members is turned off for the
 * whole body.
 */
#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    
    
    public partial class DadosPdvDSDomainService : DomainService, Beltaro.Data.IDataServiceContext {

        /// <summary>
        /// Once the guard passes, this returns a fresh empty sequence. HasSideEffects=true tells
        /// WCF RIA Services the query may have side effects, so clients invoke it with HTTP POST
        /// rather than GET. The Json-prefixed queries in this class are marked false.
        /// </summary>
        [DadosInutilizacaoQueryCustomAuthorizationAuto()]
        [DadosInutilizacaoQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosInutilizacao> GetDadosInutilizacao() {
            // The check runs only when IsSecure is false and the current operation is not one of
            // this query's own names. If the framework invoked GetDadosInutilizacao or
            // GetJsonDadosInutilizacao directly, it has already applied the attributes above, so
            // the check is skipped. Any other entry point, such as a call from another operation,
            // must authorize here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetDadosInutilizacao,GetJsonDadosInutilizacao,".Contains("," + ServiceContext.Operation.Name + ","))) {
                // This path evaluates only the Auto attribute, with this service instance as the
                // object being authorized. The other attribute on the method is not evaluated
                // here. A new attribute instance is created on each call that reaches this point.
                AuthorizationResult res = new DadosInutilizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than AuthorizationResult.Allowed aborts the query before the
                // list is built. The result's ErrorMessage becomes the DomainException message, so
                // the caller sees the attribute's own wording.
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            // A new list is created per call. The caller always gets zero items, and mutating the
            // result after a cast to List cannot leak into later calls.
            IEnumerable<DadosInutilizacao> query = new List<DadosInutilizacao>();
            return query;
        }
                
        /// <summary>
        /// This is the Json entry for the no-associations query. It is marked HasSideEffects=false,
        /// so it may be fetched with GET, and it carries the same two attributes as the method it
        /// forwards to.
        /// </summary>
        [DadosInutilizacaoQueryCustomAuthorizationAuto()]
        [DadosInutilizacaoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosInutilizacao> GetJsonDadosInutilizacaoNoAssociations() {
           // When the framework dispatches this operation, its name
           // GetJsonDadosInutilizacaoNoAssociations appears in the target's name list. The target
           // therefore skips its manual check instead of authorizing a second time.
           return GetDadosInutilizacaoNoAssociations();
        }
        
        [DadosInutilizacaoQueryCustomAuthorizationAuto()]
        [DadosInutilizacaoQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosInutilizacao> GetDadosInutilizacaoNoAssociations() {
            // Commas wrap both the list and the operation name, so a shorter name cannot match
            // inside a longer one. For example, with operation GetDadosInutilizacao the probe is
            // ",GetDadosInutilizacao,". That string does not occur here, because the list holds
            // ",GetDadosInutilizacaoNoAssociations,". A call from that query into this one
            // therefore runs the check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetDadosInutilizacaoNoAssociations,GetJsonDadosInutilizacaoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult res = new DadosInutilizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            // The result is the same as GetDadosInutilizacao: an empty list built fresh on each
            // call.
            IEnumerable<DadosInutilizacao> query = new List<DadosInutilizacao>();
            return query;
        }
                
        /// <summary>
        /// GetJsonDadosEvento is in GetDadosEvento's name list. When this operation is dispatched,
        /// the forwarded call therefore passes the guard without a second evaluation.
        /// </summary>
        [DadosEventoQueryCustomAuthorizationAuto()]
        [DadosEventoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosEvento> GetJsonDadosEvento() {
           return GetDadosEvento();
        }
        
        [DadosEventoQueryCustomAuthorizationAuto()]
        [DadosEventoQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosEvento> GetDadosEvento() {
            // Skips the manual check only when a caller has set IsSecure or when the framework
            // dispatched GetDadosEvento or GetJsonDadosEvento. A missing context forces the check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetDadosEvento,GetJsonDadosEvento,".Contains("," + ServiceContext.Operation.Name + ","))) {
                // For DadosEvento the manual path evaluates
                // DadosEventoQueryCustomAuthorizationAutoAttribute alone. Its AuthorizationResult
                // decides whether the query continues.
                AuthorizationResult res = new DadosEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            // The list holds zero DadosEvento items, whoever the caller is.
            IEnumerable<DadosEvento> query = new List<DadosEvento>();
            return query;
        }
                
        /// <summary>
        /// This forwards to GetDadosEventoNoAssociations. Both names sit in that method's list, so
        /// reaching it through this wrapper does not repeat the check.
        /// </summary>
        [DadosEventoQueryCustomAuthorizationAuto()]
        [DadosEventoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosEvento> GetJsonDadosEventoNoAssociations() {
           return GetDadosEventoNoAssociations();
        }
        
        [DadosEventoQueryCustomAuthorizationAuto()]
        [DadosEventoQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosEvento> GetDadosEventoNoAssociations() {
            // The || chain is evaluated left to right and stops at the first true test. If
            // ServiceContext is null, Operation is never read. If Operation is null, Name is never
            // read. In either case the condition is true and the Auto attribute runs rather than a
            // NullReferenceException being thrown. When IsSecure is true, none of these tests run.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetDadosEventoNoAssociations,GetJsonDadosEventoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult res = new DadosEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            IEnumerable<DadosEvento> query = new List<DadosEvento>();
            return query;
        }
                
        /// <summary>
        /// This is the Json entry for DadosConsulta. It has no logic of its own beyond returning
        /// GetDadosConsulta's result.
        /// </summary>
        [DadosConsultaQueryCustomAuthorizationAuto()]
        [DadosConsultaQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosConsulta> GetJsonDadosConsulta() {
           return GetDadosConsulta();
        }
        
        [DadosConsultaQueryCustomAuthorizationAuto()]
        [DadosConsultaQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsulta> GetDadosConsulta() {
            // Skipped only when a caller has set IsSecure or for a framework call under
            // GetDadosConsulta or GetJsonDadosConsulta.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetDadosConsulta,GetJsonDadosConsulta,".Contains("," + ServiceContext.Operation.Name + ","))) {
                // The check runs when the dispatched operation is not GetDadosConsulta or
                // GetJsonDadosConsulta. It is evaluated with
                // DadosConsultaQueryCustomAuthorizationAutoAttribute.
                AuthorizationResult res = new DadosConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            // The list holds zero DadosConsulta items.
            IEnumerable<DadosConsulta> query = new List<DadosConsulta>();
            return query;
        }
                
        [DadosConsultaQueryCustomAuthorizationAuto()]
        [DadosConsultaQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosConsulta> GetJsonDadosConsultaNoAssociations() {
           // Forwarding under this name passes the target's guard, because
           // GetJsonDadosConsultaNoAssociations is one of the names listed there.
           return GetDadosConsultaNoAssociations();
        }
        
        [DadosConsultaQueryCustomAuthorizationAuto()]
        [DadosConsultaQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsulta> GetDadosConsultaNoAssociations() {
            // As an example, take operation GetDadosConsulta calling here. The probe
            // ",GetDadosConsulta," is not found in
            // ",GetDadosConsultaNoAssociations,GetJsonDadosConsultaNoAssociations,", so the Auto
            // attribute is evaluated. If the operation is GetJsonDadosConsultaNoAssociations, the
            // probe is found and the check is skipped.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetDadosConsultaNoAssociations,GetJsonDadosConsultaNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult res = new DadosConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            IEnumerable<DadosConsulta> query = new List<DadosConsulta>();
            return query;
        }
                
        [DadosTipoEnvioQueryCustomAuthorizationAuto()]
        [DadosTipoEnvioQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosTipoEnvio> GetJsonDadosTipoEnvio() {
           // This returns GetDadosTipoEnvio's result unchanged, an empty sequence once that
           // method's guard has passed.
           return GetDadosTipoEnvio();
        }
        
        [DadosTipoEnvioQueryCustomAuthorizationAuto()]
        [DadosTipoEnvioQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosTipoEnvio> GetDadosTipoEnvio() {
            // Skipped only when a caller has set IsSecure or for a framework call under
            // this query's own names.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetDadosTipoEnvio,GetJsonDadosTipoEnvio,".Contains("," + ServiceContext.Operation.Name + ","))) {
                // A refusal from DadosTipoEnvioQueryCustomAuthorizationAutoAttribute surfaces as a
                // DomainException. Nothing is returned in that case.
                AuthorizationResult res = new DadosTipoEnvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            IEnumerable<DadosTipoEnvio> query = new List<DadosTipoEnvio>();
            return query;
        }
                
        [DadosTipoEnvioQueryCustomAuthorizationAuto()]
        [DadosTipoEnvioQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosTipoEnvio> GetJsonDadosTipoEnvioNoAssociations() {
           // This is the Json entry for the no-associations DadosTipoEnvio query, reachable with
           // GET because HasSideEffects is false.
           return GetDadosTipoEnvioNoAssociations();
        }
        
        [DadosTipoEnvioQueryCustomAuthorizationAuto()]
        [DadosTipoEnvioQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosTipoEnvio> GetDadosTipoEnvioNoAssociations() {
            // The name test matches whole names only, and the match is case-sensitive. An
            // operation named "getdadostipoenvionoassociations" would not match, so the check
            // would run.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetDadosTipoEnvioNoAssociations,GetJsonDadosTipoEnvioNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult res = new DadosTipoEnvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            // An empty DadosTipoEnvio list is created anew for every call.
            IEnumerable<DadosTipoEnvio> query = new List<DadosTipoEnvio>();
            return query;
        }
                
        [CardNFCeQueryCustomAuthorizationAuto()]
        [CardNFCeQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<CardNFCe> GetJsonCardNFCe() {
           // GetJsonCardNFCe is in GetCardNFCe's list, so the forwarded call skips the manual
           // check when this operation was dispatched.
           return GetCardNFCe();
        }
        
        [CardNFCeQueryCustomAuthorizationAuto()]
        [CardNFCeQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<CardNFCe> GetCardNFCe() {
            // Skipped only when a caller has set IsSecure or for a framework call under
            // GetCardNFCe or GetJsonCardNFCe.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetCardNFCe,GetJsonCardNFCe,".Contains("," + ServiceContext.Operation.Name + ","))) {
                // The CardNFCe guard evaluates its own Auto attribute type. Each entity type in
                // this class uses the attribute named after that type.
                AuthorizationResult res = new CardNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            // The list holds zero CardNFCe items.
            IEnumerable<CardNFCe> query = new List<CardNFCe>();
            return query;
        }
                
        [CardNFCeQueryCustomAuthorizationAuto()]
        [CardNFCeQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<CardNFCe> GetJsonCardNFCeNoAssociations() {
           // This forwards to GetCardNFCeNoAssociations, which lists this method's name.
           return GetCardNFCeNoAssociations();
        }
        
        [CardNFCeQueryCustomAuthorizationAuto()]
        [CardNFCeQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<CardNFCe> GetCardNFCeNoAssociations() {
            // Only the two NoAssociations names are listed. A call arriving from GetCardNFCe or
            // GetJsonCardNFCe therefore runs the check here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetCardNFCeNoAssociations,GetJsonCardNFCeNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult res = new CardNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            IEnumerable<CardNFCe> query = new List<CardNFCe>();
            return query;
        }
                
        [DadosProcessarQueryCustomAuthorizationAuto()]
        [DadosProcessarQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosProcessar> GetJsonDadosProcessar() {
           // This is the Json entry for DadosProcessar and simply returns the plain query's
           // result.
           return GetDadosProcessar();
        }
        
        [DadosProcessarQueryCustomAuthorizationAuto()]
        [DadosProcessarQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosProcessar> GetDadosProcessar() {
            // Skipped only when a caller has set IsSecure or for a framework call under
            // this query's own names.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetDadosProcessar,GetJsonDadosProcessar,".Contains("," + ServiceContext.Operation.Name + ","))) {
                // When the check runs and the attribute allows access, execution falls through to
                // build the result. When access is refused, the exception leaves the method first.
                AuthorizationResult res = new DadosProcessarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            // The list holds zero DadosProcessar items.
            IEnumerable<DadosProcessar> query = new List<DadosProcessar>();
            return query;
        }
                
        [DadosProcessarQueryCustomAuthorizationAuto()]
        [DadosProcessarQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosProcessar> GetJsonDadosProcessarNoAssociations() {
           // Both this name and the target's name appear in the target's list, so one framework
           // call passes through one guard.
           return GetDadosProcessarNoAssociations();
        }
        
        [DadosProcessarQueryCustomAuthorizationAuto()]
        [DadosProcessarQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosProcessar> GetDadosProcessarNoAssociations() {
            // As an example, take a call made while operation GetJsonDadosProcessar is running.
            // The probe ",GetJsonDadosProcessar," is absent from this list, so NotaQuery-style
            // rules apply here as well: the Auto attribute for DadosProcessar is evaluated.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetDadosProcessarNoAssociations,GetJsonDadosProcessarNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult res = new DadosProcessarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            IEnumerable<DadosProcessar> query = new List<DadosProcessar>();
            return query;
        }
                
        [NotaQueryCustomAuthorizationAuto()]
        [NotaQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<Nota> GetJsonNota() {
           // This is the Json entry for Nota. The forwarded call to GetNota skips the check
           // because GetJsonNota is in GetNota's list.
           return GetNota();
        }
        
        [NotaQueryCustomAuthorizationAuto()]
        [NotaQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<Nota> GetNota() {
            // The check is skipped only when IsSecure is set or the operation is GetNota or
            // GetJsonNota. For example, an operation named GetNotaNoAssociations gives the probe
            // ",GetNotaNoAssociations,", which is not found, so the check runs.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetNota,GetJsonNota,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult res = new NotaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            // The list holds zero Nota items, built fresh each call.
            IEnumerable<Nota> query = new List<Nota>();
            return query;
        }
                
        [NotaQueryCustomAuthorizationAuto()]
        [NotaQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<Nota> GetJsonNotaNoAssociations() {
           // This forwards to GetNotaNoAssociations, whose list includes this name.
           return GetNotaNoAssociations();
        }
        
        [NotaQueryCustomAuthorizationAuto()]
        [NotaQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<Nota> GetNotaNoAssociations() {
            // This guard uses NotaQueryCustomAuthorizationAutoAttribute, the same attribute as
            // GetNota, so both Nota queries apply one rule.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetNotaNoAssociations,GetJsonNotaNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult res = new NotaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            IEnumerable<Nota> query = new List<Nota>();
            return query;
        }
                
        [ProcessoQueryCustomAuthorizationAuto()]
        [ProcessoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<Processo> GetJsonProcesso() {
           // This is the Json entry for Processo. Its name is listed in GetProcesso's guard.
           return GetProcesso();
        }
        
        [ProcessoQueryCustomAuthorizationAuto()]
        [ProcessoQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<Processo> GetProcesso() {
            // The check is skipped only when IsSecure is set or for an operation named GetProcesso
            // or GetJsonProcesso. Any other operation runs
            // ProcessoQueryCustomAuthorizationAutoAttribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetProcesso,GetJsonProcesso,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult res = new ProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            // The list holds zero Processo items.
            IEnumerable<Processo> query = new List<Processo>();
            return query;
        }
                
        [ProcessoQueryCustomAuthorizationAuto()]
        [ProcessoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<Processo> GetJsonProcessoNoAssociations() {
           // This returns GetProcessoNoAssociations' result. The forwarded call passes that
           // method's guard under this operation name.
           return GetProcessoNoAssociations();
        }
        
        [ProcessoQueryCustomAuthorizationAuto()]
        [ProcessoQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<Processo> GetProcessoNoAssociations() {
            // Processo and ProcessoNotas are separate name lists. The probe
            // ",GetProcessoNoAssociations," does not occur inside
            // ",GetProcessoNotasNoAssociations,", so the two never satisfy each other's guard.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetProcessoNoAssociations,GetJsonProcessoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult res = new ProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            IEnumerable<Processo> query = new List<Processo>();
            return query;
        }
                
        [ProcessoNotasQueryCustomAuthorizationAuto()]
        [ProcessoNotasQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<ProcessoNotas> GetJsonProcessoNotas() {
           // This is the Json entry for ProcessoNotas and forwards to GetProcessoNotas.
           return GetProcessoNotas();
        }
        
        [ProcessoNotasQueryCustomAuthorizationAuto()]
        [ProcessoNotasQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<ProcessoNotas> GetProcessoNotas() {
            // Skipped only when a caller has set IsSecure or for a framework call under
            // GetProcessoNotas or GetJsonProcessoNotas.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetProcessoNotas,GetJsonProcessoNotas,".Contains("," + ServiceContext.Operation.Name + ","))) {
                // A refusal here stops the query with the attribute's ErrorMessage.
                AuthorizationResult res = new ProcessoNotasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            IEnumerable<ProcessoNotas> query = new List<ProcessoNotas>();
            return query;
        }
                
        [ProcessoNotasQueryCustomAuthorizationAuto()]
        [ProcessoNotasQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<ProcessoNotas> GetJsonProcessoNotasNoAssociations() {
           // This forwards to the no-associations ProcessoNotas query, which lists this name.
           return GetProcessoNotasNoAssociations();
        }
        
        [ProcessoNotasQueryCustomAuthorizationAuto()]
        [ProcessoNotasQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<ProcessoNotas> GetProcessoNotasNoAssociations() {
            // This name list pairs only the two NoAssociations names for ProcessoNotas.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetProcessoNotasNoAssociations,GetJsonProcessoNotasNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult res = new ProcessoNotasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            // The list holds zero ProcessoNotas items.
            IEnumerable<ProcessoNotas> query = new List<ProcessoNotas>();
            return query;
        }
                
        [LogProcessoServidorQueryCustomAuthorizationAuto()]
        [LogProcessoServidorQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<LogProcessoServidor> GetJsonLogProcessoServidor() {
           // This is the Json entry for LogProcessoServidor. It returns GetLogProcessoServidor's
           // result unchanged.
           return GetLogProcessoServidor();
        }
        
        [LogProcessoServidorQueryCustomAuthorizationAuto()]
        [LogProcessoServidorQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<LogProcessoServidor> GetLogProcessoServidor() {
            // Skipped only when a caller has set IsSecure or for a framework call under
            // this query's own names.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetLogProcessoServidor,GetJsonLogProcessoServidor,".Contains("," + ServiceContext.Operation.Name + ","))) {
                // The check evaluates LogProcessoServidorQueryCustomAuthorizationAutoAttribute
                // with this service and throws on any non-Allowed result.
                AuthorizationResult res = new LogProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            IEnumerable<LogProcessoServidor> query = new List<LogProcessoServidor>();
            return query;
        }
                
        [LogProcessoServidorQueryCustomAuthorizationAuto()]
        [LogProcessoServidorQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<LogProcessoServidor> GetJsonLogProcessoServidorNoAssociations() {
           // This forwards to GetLogProcessoServidorNoAssociations. Its name is in that method's
           // list.
           return GetLogProcessoServidorNoAssociations();
        }
        
        [LogProcessoServidorQueryCustomAuthorizationAuto()]
        [LogProcessoServidorQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<LogProcessoServidor> GetLogProcessoServidorNoAssociations() {
            // When ServiceContext.Operation is null, the condition is true and the check runs even
            // if AuthorizationContext is set.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetLogProcessoServidorNoAssociations,GetJsonLogProcessoServidorNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult res = new LogProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            // The list holds zero LogProcessoServidor items.
            IEnumerable<LogProcessoServidor> query = new List<LogProcessoServidor>();
            return query;
        }
                
        [ProcessoGeracaoLogQueryCustomAuthorizationAuto()]
        [ProcessoGeracaoLogQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<ProcessoGeracaoLog> GetJsonProcessoGeracaoLog() {
           // This is the Json entry for ProcessoGeracaoLog, marked HasSideEffects=false so it can
           // be fetched with GET.
           return GetProcessoGeracaoLog();
        }
        
        [ProcessoGeracaoLogQueryCustomAuthorizationAuto()]
        [ProcessoGeracaoLogQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IEnumerable<ProcessoGeracaoLog> GetProcessoGeracaoLog() {
            // Skipped only when a caller has set IsSecure or for a framework call under
            // GetProcessoGeracaoLog or GetJsonProcessoGeracaoLog.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !@",GetProcessoGeracaoLog,GetJsonProcessoGeracaoLog,".Contains("," + ServiceContext.Operation.Name + ","))) {
                // ProcessoGeracaoLog uses its own Auto attribute. A refusal becomes a
                // DomainException carrying the attribute's message.
                AuthorizationResult res = new ProcessoGeracaoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (res != AuthorizationResult.Allowed)
                    throw new DomainException(res.ErrorMessage);
            }
            // The list holds zero ProcessoGeracaoLog items and is created anew on each call.
            IEnumerable<ProcessoGeracaoLog> query = new List<ProcessoGeracaoLog>();
            return query;
        }
    }
}


#pragma warning restore 1591
