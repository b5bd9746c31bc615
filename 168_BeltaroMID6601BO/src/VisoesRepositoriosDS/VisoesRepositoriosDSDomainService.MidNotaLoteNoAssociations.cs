/*
 * Exposes read-only queries that project database rows into flat objects with no associations
 * loaded. Each Json-prefixed query passes straight to its plain counterpart. The plain query first
 * runs an authorization check, then returns a projection over one table. The shared IsSecure flag
 * ties them together: once any check passes, later queries on the same service instance skip the
 * check. The check is also skipped when the current operation is one of that entity's own two
 * queries.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;


using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS {
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext {


        /// <summary>
        /// Método que executa query no repositório GetJsonMidNotaNfcEventoNoAssociations com HasSideEffects= false.
        /// </summary>
        /// <returns> Retorna uma Lista dos MidNotaNfcEvento </returns>
		[MidNotaNfcEventoQueryCustomAuthorization()]
		[Query(HasSideEffects=false)]
		[MidNotaNfcEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfcEvento> GetJsonMidNotaNfcEventoNoAssociations() {			
				// Delegating keeps the authorization and projection in one place. The two queries
				// differ only in the HasSideEffects setting of their Query attributes.
				return GetMidNotaNfcEventoNoAssociations();
		}

		/// <summary>
		/// Método que executa query no repositório GetMidNotaNfcEventoNoAssociations
		/// </summary>
		/// <returns> Retorna uma Lista dos MidNotaNfcEvento</returns>
		[Query(HasSideEffects=true)]
		[MidNotaNfcEventoQueryCustomAuthorization()]
		[MidNotaNfcEventoQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoNoAssociations() {
                // Stays null unless the check below actually runs.
                AuthorizationResult authorization = null;
                // Once a check has passed on this instance, every later query skips straight to
                // the projection.
                if (!IsSecure) {
                    // The check runs when there is no authorization or service context or no
                    // current operation. It also runs when the current operation is not one of
                    // this entity's two queries. The operation name is wrapped in commas before
                    // searching the comma-delimited list, so only whole names match. For example,
                    // "GetMidNotaNfcEventoNoAssociations" becomes
                    // ",GetMidNotaNfcEventoNoAssociations," and is found. A fragment such as
                    // "NfcEvento" becomes ",NfcEvento," and is not found.
                    if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || (!",GetMidNotaNfcEventoNoAssociations,GetJsonMidNotaNfcEventoNoAssociations,".Contains("," + ServiceContext.Operation.Name+","))) {
                        // Calls the attribute's Authorize with this service, so the decision can
                        // use the service's own context.
                        authorization = new MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorization != AuthorizationResult.Allowed) {
                            // Any result other than Allowed stops the query with the result's
                            // message, before the table is touched.
                            throw new DomainException(authorization.ErrorMessage);
                        }
                        // The flag is set only after a successful check, so a failed check leaves
                        // later calls still checked.
                        IsSecure = true;
                    }
                }
                // The query is deferred: nothing runs until the caller enumerates it, so filters
                // the caller adds are combined into the same database query. Only the four listed
                // columns are copied into each new object.
                return from entity0 in this.ObjectContext.MID_NOTA_NFC_EVENTO select new MidNotaNfcEvento{
                    IdNota = entity0.ID_NOTA, 
                    IdServicoDetalhe = entity0.ID_SERVICO_DETALHE, 
                    ProtocoloEvento = entity0.PROTOCOLO_EVENTO, 
                    XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO
                } ;
            }


        /// <summary>
        /// Método que executa query no repositório GetJsonMidNotaNfcLogNoAssociations com HasSideEffects= false.
        /// </summary>
        /// <returns> Retorna uma Lista dos MidNotaNfcLog </returns>
		[MidNotaNfcLogQueryCustomAuthorization()]
		[Query(HasSideEffects=false)]
		[MidNotaNfcLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfcLog> GetJsonMidNotaNfcLogNoAssociations() {			
				// Delegates to the plain log query, which does the authorization and projection.
				return GetMidNotaNfcLogNoAssociations();
		}

		/// <summary>
		/// Método que executa query no repositório GetMidNotaNfcLogNoAssociations
		/// </summary>
		/// <returns> Retorna uma Lista dos MidNotaNfcLog</returns>
		[Query(HasSideEffects=true)]
		[MidNotaNfcLogQueryCustomAuthorization()]
		[MidNotaNfcLogQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogNoAssociations() {
                AuthorizationResult authorization = null;
                if (!IsSecure) {
                    // Same rule as the other queries, matched against the log queries' two names.
                    if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || (!",GetMidNotaNfcLogNoAssociations,GetJsonMidNotaNfcLogNoAssociations,".Contains("," + ServiceContext.Operation.Name+","))) {
                        // A denied result leads to the DomainException below.
                        authorization = new MidNotaNfcLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorization != AuthorizationResult.Allowed) {
                            throw new DomainException(authorization.ErrorMessage);
                        }
                        // After this, calls to any query in this service on this instance skip
                        // their checks.
                        IsSecure = true;
                    }
                }
                // Each log row becomes a new object holding the listed columns, including both XML
                // payload columns.
                return from entity0 in this.ObjectContext.MID_NOTA_NFC_LOG select new MidNotaNfcLog{
                    CodStatus = entity0.COD_STATUS, 
                    CodStatusNota = entity0.COD_STATUS_NOTA, 
                    DataEnvioEmail = entity0.DATA_ENVIO_EMAIL, 
                    DataEnvioMov = entity0.DATA_ENVIO_MOV, 
                    DataLote = entity0.DATA_LOTE, 
                    DataRetornoEmail = entity0.DATA_RETORNO_EMAIL, 
                    DataRetornoMov = entity0.DATA_RETORNO_MOV, 
                    DescrStatus = entity0.DESCR_STATUS, 
                    DescrStatusNota = entity0.DESCR_STATUS_NOTA, 
                    EmailEnvio = entity0.EMAIL_ENVIO, 
                    IdNotaCcFk = entity0.ID_NOTA_CC_FK, 
                    IdNotaFk = entity0.ID_NOTA_FK, 
                    IdNotaNfcLog = entity0.ID_NOTA_NFC_LOG, 
                    IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK, 
                    IdTokenFk = entity0.ID_TOKEN_FK, 
                    NrRecibo = entity0.NR_RECIBO, 
                    QtdeEnvio = entity0.QTDE_ENVIO, 
                    XmlLote = entity0.XML_LOTE, 
                    XmlRetorno = entity0.XML_RETORNO
                } ;
            }


        /// <summary>
        /// Método que executa query no repositório GetJsonMidNotaLoteNoAssociations com HasSideEffects= false.
        /// </summary>
        /// <returns> Retorna uma Lista dos MidNotaLote </returns>
		[MidNotaLoteQueryCustomAuthorization()]
		[Query(HasSideEffects=false)]
		[MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteNoAssociations() {			
				// Delegates to the plain batch query, which does the authorization and projection.
				return GetMidNotaLoteNoAssociations();
		}

		/// <summary>
		/// Método que executa query no repositório GetMidNotaLoteNoAssociations
		/// </summary>
		/// <returns> Retorna uma Lista dos MidNotaLote</returns>
		[Query(HasSideEffects=true)]
		[MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaLote> GetMidNotaLoteNoAssociations() {
                AuthorizationResult authorization = null;
                if (!IsSecure) {
                    // Same rule, matched against the two batch query names.
                    if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || (!",GetMidNotaLoteNoAssociations,GetJsonMidNotaLoteNoAssociations,".Contains("," + ServiceContext.Operation.Name+","))) {
                        authorization = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorization != AuthorizationResult.Allowed) {
                            throw new DomainException(authorization.ErrorMessage);
                        }
                        // Marks the instance as checked only after Authorize returned Allowed.
                        IsSecure = true;
                    }
                }
                // Projects the batch table's columns into new objects. Like the other projections,
                // it stays unexecuted until it is enumerated.
                return from entity0 in this.ObjectContext.MID_NOTA_LOTE select new MidNotaLote{
                    DataLote = entity0.DATA_LOTE, 
                    IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK, 
                    IdGpeconFk = entity0.ID_GPECON_FK, 
                    IdNotaCcFk = entity0.ID_NOTA_CC_FK, 
                    IdNotaFk = entity0.ID_NOTA_FK, 
                    IdNotaLote = entity0.ID_NOTA_LOTE, 
                    IdProdutoFk = entity0.ID_PRODUTO_FK, 
                    IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK, 
                    IdTokenFk = entity0.ID_TOKEN_FK, 
                    LxStatusLote = entity0.LX_STATUS_LOTE, 
                    NfEmissao = entity0.NF_EMISSAO, 
                    NrRecibo = entity0.NR_RECIBO, 
                    XmlLote = entity0.XML_LOTE
                } ;
            }




        /// <summary>
        /// Método que executa query no repositório GetJsonMidNotaLoteMovNoAssociations com HasSideEffects= false.
        /// </summary>
        /// <returns> Retorna uma Lista dos MidNotaLoteMov </returns>
		[MidNotaLoteMovQueryCustomAuthorization()]
		[Query(HasSideEffects=false)]
		[MidNotaLoteMovQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteMov> GetJsonMidNotaLoteMovNoAssociations() {			
				// Delegates to the plain batch-movement query, so both batch-movement operations
				// share that method's authorization and projection.
				return GetMidNotaLoteMovNoAssociations();
		}		
	}
}
