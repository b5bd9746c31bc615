/*
 * Serves read-only queries from a domain service over the entity model. Note-log and correction
 * records are projected from their entity sets, while authentication and migration data always
 * come back empty. Every non-Json query runs the same inline guard: unless IsSecure is already
 * set, and unless the running operation is that method or its Json wrapper, it authorizes through
 * the matching Auto attribute, throws DomainException on denial and then sets IsSecure. Because
 * IsSecure lives on the service instance, one successful check lets every later guarded query on
 * that instance skip its own check. The ByEntitySearchId queries read a search definition that
 * AddEntitySearchId stored in the web cache under the Guid's string form, and pass it on to the
 * matching ByEntitySearch query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Web.Hosting;
using System.Web.Security;
using System.Web.UI;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.VisoesRepositoriosDS;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS {
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<global::Beltaro.MID6601.EDM.MID6601> , IDataServiceContext {
        
        [MidNotaNfsLogQueryCustomAuthorizationAuto()]
        [MidNotaNfsLogQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<MidNotaNfsLog> GetMidNotaNfsLogNoAssociations() {
            // IsSecure is shared by all guarded queries of this instance, so once any of them has
            // authorized, none of them repeats the inline check.
            if ((this.IsSecure == false)) {
                // The check runs when there is no authorization context, service context or
                // operation, or when the operation name is not in the comma list. The name is
                // wrapped in commas so only whole names match: "GetMidNotaNfsLogNoAssociations"
                // becomes ",GetMidNotaNfsLogNoAssociations," and is found, so the check is
                // skipped, but "GetMidNotaNfsLog" becomes ",GetMidNotaNfsLog," and is not found,
                // so the check runs.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetMidNotaNfsLogNoAssociations,GetJsonMidNotaNfsLogNoAssociations,".Contains(("," 
                            + (this.ServiceContext.Operation.Name + ","))) == false))))) {
                    // A fresh attribute instance is created and evaluated against this service, so
                    // the same rule runs as when the attribute is applied to an operation.
                    AuthorizationResult authorizationResult = new MidNotaNfsLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        // Any result other than Allowed aborts the query before the entity set is
                        // touched, and its error message goes to the caller.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Set only after a successful check, so a denied call leaves the instance
                    // unsecured and the next guarded query checks again.
                    this.IsSecure = true;
                }
            }
            // The query is only built here, not run; the caller can add filters, sorting and
            // paging, which run in the database together with this projection.
            ObjectSet<global::Beltaro.MID6601.EDM.MID_NOTA_NFS_LOG> queryable = this.ObjectContext.MID_NOTA_NFS_LOG;
            IQueryable<MidNotaNfsLog> entitySearchQuery;
            // Each MID_NOTA_NFS_LOG row is copied column by column into a new MidNotaNfsLog, so
            // callers never receive the tracked entity itself.
            entitySearchQuery = from entity0 in queryable
                                select new MidNotaNfsLog() {
                                    DataEnvioEmail = entity0.DATA_ENVIO_EMAIL,
                                    DataEnvioMov = entity0.DATA_ENVIO_MOV,
                                    DataLote = entity0.DATA_LOTE,
                                    DataRetornoEmail = entity0.DATA_RETORNO_EMAIL,
                                    DataRetornoMov = entity0.DATA_RETORNO_MOV,
                                    IdNotaFk = entity0.ID_NOTA_FK,
                                    IdNotaNfsLog = entity0.ID_NOTA_NFS_LOG,
                                    IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK,
                                    NrRecibo = entity0.NR_RECIBO,
                                    Obs = entity0.OBS,
                                    QtdeEnvio = entity0.QTDE_ENVIO,
                                    XmlLote = entity0.XML_LOTE,
                                    XmlRetorno = entity0.XML_RETORNO
                                };
            return entitySearchQuery;
        }
        
        [MidNotaCcQueryCustomAuthorization()]
        [MidNotaCcQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IQueryable<MidNotaCc> GetJsonMidNotaCcNoAssociations() {
            // Both names are in the guard list, so calling through this wrapper skips the inline
            // check exactly as a direct call to GetMidNotaCcNoAssociations does. Only the
            // HasSideEffects flag differs between the two.
            return this.GetMidNotaCcNoAssociations();
        }
        
        [MidNotaCcQueryCustomAuthorization()]
        [MidNotaCcQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<MidNotaCc> GetMidNotaCcNoAssociations() {
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetMidNotaCcNoAssociations,GetJsonMidNotaCcNoAssociations,".Contains(("," 
                            + (this.ServiceContext.Operation.Name + ","))) == false))))) {
                    AuthorizationResult authorizationResult = new MidNotaCcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // As with the log query, this stays a composable query until the caller enumerates it.
            ObjectSet<global::Beltaro.MID6601.EDM.MID_NOTA_CC> queryable = this.ObjectContext.MID_NOTA_CC;
            IQueryable<MidNotaCc> entitySearchQuery;
            // The let follows the MNOTA navigation from the correction row to its note, so the
            // query reaches across to the related note in the database.
            entitySearchQuery = from entity0 in queryable
                                let entity0Al1 = entity0.MNOTA
                                select new MidNotaCc() {
                                    Correcao = entity0.CORRECAO,
                                    DataEventoCc = entity0.DATA_EVENTO_CC,
                                    EmissaoCc = entity0.EMISSAO_CC,
                                    IdNota = entity0Al1.ID_NOTA,
                                    IdNotaCc = entity0.ID_NOTA_CC,
                                    IdNotaFk = entity0.ID_NOTA_FK,
                                    ItemEventoCc = entity0.ITEM_EVENTO_CC,
                                    LxStatusCc = entity0.LX_STATUS_CC,
                                    ProtocoloEventoCc = entity0.PROTOCOLO_EVENTO_CC
                                };
            return entitySearchQuery;
        }
        
        [DadosAutenticacaoQueryCustomAuthorizationAuto()]
        [DadosAutenticacaoQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IEnumerable<DadosAutenticacao> GetJsonDadosAutenticacao() {
            // Delegates to the guarded query; this name is in that query's list, so the inline
            // check is skipped here too.
            return this.GetDadosAutenticacao();
        }
        
        [DadosAutenticacaoQueryCustomAuthorization()]
        [DadosAutenticacaoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IEnumerable<DadosAutenticacao> GetDadosAutenticacao() {
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetDadosAutenticacao,GetJsonDadosAutenticacao,".Contains(("," 
                            + (this.ServiceContext.Operation.Name + ","))) == false))))) {
                    // Authorization must pass even though the result below is always empty, so an
                    // unauthorized caller still gets a DomainException rather than an empty list.
                    AuthorizationResult authorizationResult = new DadosAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            IEnumerable<DadosAutenticacao> entitySearchQuery;
            // A new empty list is returned on every call; no data source is read, so every caller
            // sees zero items.
            entitySearchQuery = new List<DadosAutenticacao>();
            return entitySearchQuery;
        }
        
        [DadosAutenticacaoQueryCustomAuthorization()]
        [DadosAutenticacaoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IEnumerable<DadosAutenticacao> GetJsonDadosAutenticacaoNoAssociations() {
            // Delegates to the guarded NoAssociations query, whose comma list includes this
            // wrapper's name.
            return this.GetDadosAutenticacaoNoAssociations();
        }
        
        [DadosAutenticacaoQueryCustomAuthorizationAuto()]
        [DadosAutenticacaoQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IEnumerable<DadosAutenticacao> GetDadosAutenticacaoNoAssociations() {
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetDadosAutenticacaoNoAssociations,GetJsonDadosAutenticacaoNoAssociations,".Contains(("," 
                            + (this.ServiceContext.Operation.Name + ","))) == false))))) {
                    // Uses the same DadosAutenticacao Auto attribute as GetDadosAutenticacao, so
                    // both queries apply one rule and share the IsSecure flag.
                    AuthorizationResult authorizationResult = new DadosAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            IEnumerable<DadosAutenticacao> entitySearchQuery;
            // Always an empty result, built anew each call after the guard passes.
            entitySearchQuery = new List<DadosAutenticacao>();
            return entitySearchQuery;
        }
        
        [DadosMigracaoRepositorioQueryCustomAuthorization()]
        [DadosMigracaoRepositorioQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IEnumerable<DadosMigracaoRepositorio> GetJsonDadosMigracaoRepositorio() {
            // Delegates to the guarded migration query; the list of names there includes this one.
            return this.GetDadosMigracaoRepositorio();
        }
        
        [DadosMigracaoRepositorioQueryCustomAuthorization()]
        [DadosMigracaoRepositorioQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IEnumerable<DadosMigracaoRepositorio> GetDadosMigracaoRepositorio() {
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetDadosMigracaoRepositorio,GetJsonDadosMigracaoRepositorio,".Contains(("," 
                            + (this.ServiceContext.Operation.Name + ","))) == false))))) {
                    // A denied result throws before the empty list is built, so a caller can only
                    // get a result after authorization.
                    AuthorizationResult authorizationResult = new DadosMigracaoRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            IEnumerable<DadosMigracaoRepositorio> entitySearchQuery;
            // Returns zero items every time, with no database access.
            entitySearchQuery = new List<DadosMigracaoRepositorio>();
            return entitySearchQuery;
        }
        
        [DadosMigracaoRepositorioQueryCustomAuthorizationAuto()]
        [DadosMigracaoRepositorioQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IEnumerable<DadosMigracaoRepositorio> GetJsonDadosMigracaoRepositorioNoAssociations() {
            // Delegates to the guarded NoAssociations migration query, whose comma list names this
            // wrapper.
            return this.GetDadosMigracaoRepositorioNoAssociations();
        }
        
        [DadosMigracaoRepositorioQueryCustomAuthorization()]
        [DadosMigracaoRepositorioQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IEnumerable<DadosMigracaoRepositorio> GetDadosMigracaoRepositorioNoAssociations() {
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetDadosMigracaoRepositorioNoAssociations,GetJsonDadosMigracaoRepositorioNoAssociations,".Contains(("," 
                            + (this.ServiceContext.Operation.Name + ","))) == false))))) {
                    // The same migration Auto attribute guards both migration queries; a success
                    // in either sets IsSecure for the other.
                    AuthorizationResult authorizationResult = new DadosMigracaoRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            IEnumerable<DadosMigracaoRepositorio> entitySearchQuery;
            // Empty list, created fresh on each call.
            entitySearchQuery = new List<DadosMigracaoRepositorio>();
            return entitySearchQuery;
        }

        /// <summary>
        /// The search definition is stored under the Guid's string form. The ByEntitySearchId
        /// queries build their key the same way, so they can find it only after this call.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // The Guid and the definition are passed to WebCacheHelper together with the value 8,
            // which is forwarded unchanged.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(),searchDefinition,8);
        }
        
        [global::System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            // After removal, a ByEntitySearchId query for this Guid looks up a missing entry, so
            // its definition is null.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<MidNota> GetMidNotaByEntitySearchId(Guid entitySearchId) {
            // The as cast yields null when the entry is missing, was removed, or holds something
            // other than a string, and that null is passed on as the search definition.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaByEntitySearch(searchDefinition);
        }
        
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearchId(Guid entitySearchId) {
            // Same lookup as for MidNota. One cached definition can feed any of these three
            // queries, because the key depends only on the Guid.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfcByEntitySearch(searchDefinition);
        }
        
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearchId(Guid entitySearchId) {
            // Reads the definition stored by AddEntitySearchId and hands it to the NfcEvento
            // search, so AddEntitySearchId must be called with the same Guid first.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfcEventoByEntitySearch(searchDefinition);
        }
    }
}
