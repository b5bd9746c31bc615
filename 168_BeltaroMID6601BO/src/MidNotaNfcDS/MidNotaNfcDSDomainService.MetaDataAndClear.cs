/*
 * Builds screen metadata for the MidNotaNfcAux and MidNotaNfc entities, creates blank template
 * objects for each entity, and exposes the MidNotaNfcAux query. For a requested entity,
 * GetMetaData names the Clear, paged query and counting methods a client should call, and the
 * Clear methods below are the ones it names. Each Clear method has a ClearJson twin that forwards
 * to it under a different Query attribute. GetJsonMidNotaNfcAux and GetJsonMidNotaNfcLog forward
 * to their queryable counterparts in the same way. GetMidNotaNfcAux checks authorization once,
 * records the outcome in IsSecure, and passes that flag to a second service instance it queries
 * through.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// DomainService relacionado ao objeto de negócio MidNotaNfc
    /// </summary>
    public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Retorna lista de classes e métodos do DomainService para montar a tela.
        /// </summary>
        /// <param name="entityName">Classe do DomainService</param>
        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName)
        {
            // Starts empty. An entityName that matches neither string below leaves it empty, and
            // the empty list is still serialized and returned.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // This check and the three after it test the same string. A request for MidNotaNfcAux
            // therefore yields four entries: the root with ParentClassName null, then
            // MidNotaNfcLog, MidNotaNfcEvento and MidNotaLote, each with MidNotaNfcAux as its
            // parent.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux"))
            {
                // Properties comes from GetFunctionalPoints on the entity type, called with false,
                // so the property list follows the class definition and is not written out here.
                result.Add(new BeltaroEntityReferenceInfo { ClassName = "MidNotaNfcAux", NameSpace = "Beltaro.MID6601.BO.MidNotaNfcDS", ParentClassName = null, DisplayName = "MidNotaNfcAux", ClearMethodName = "ClearMidNotaNfcAux", QueryMethodName = "GetPagedMidNotaNfcAux", CountingMethodName = "GetMidNotaNfcAuxCounting", Properties = typeof(MidNotaNfcAux).GetFunctionalPoints(false) });
            }
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux"))
            {
                // ClearMethodName, QueryMethodName and CountingMethodName are plain strings.
                // Renaming ClearMidNotaNfcLog or the query methods without updating them here
                // leaves the metadata pointing at names that no longer exist.
                result.Add(new BeltaroEntityReferenceInfo { ClassName = "MidNotaNfcLog", NameSpace = "Beltaro.MID6601.BO.MidNotaNfcDS", ParentClassName = "MidNotaNfcAux", DisplayName = "MidNotaNfcLog", ClearMethodName = "ClearMidNotaNfcLog", QueryMethodName = "GetPagedMidNotaNfcLog", CountingMethodName = "GetMidNotaNfcLogCounting", Properties = typeof(MidNotaNfcLog).GetFunctionalPoints(false) });
            }
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux"))
            {
                result.Add(new BeltaroEntityReferenceInfo { ClassName = "MidNotaNfcEvento", NameSpace = "Beltaro.MID6601.BO.MidNotaNfcDS", ParentClassName = "MidNotaNfcAux", DisplayName = "MidNotaNfcEvento", ClearMethodName = "ClearMidNotaNfcEvento", QueryMethodName = "GetPagedMidNotaNfcEvento", CountingMethodName = "GetMidNotaNfcEventoCounting", Properties = typeof(MidNotaNfcEvento).GetFunctionalPoints(false) });
            }
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux"))
            {
                result.Add(new BeltaroEntityReferenceInfo { ClassName = "MidNotaLote", NameSpace = "Beltaro.MID6601.BO.MidNotaNfcDS", ParentClassName = "MidNotaNfcAux", DisplayName = "MidNotaLote", ClearMethodName = "ClearMidNotaLote", QueryMethodName = "GetPagedMidNotaLote", CountingMethodName = "GetMidNotaLoteCounting", Properties = typeof(MidNotaLote).GetFunctionalPoints(false) });
            }
            // MidNotaNfc is a separate root with no children listed, so a request for it returns
            // exactly one entry.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc"))
            {
                result.Add(new BeltaroEntityReferenceInfo { ClassName = "MidNotaNfc", NameSpace = "Beltaro.MID6601.BO.MidNotaNfcDS", ParentClassName = null, DisplayName = "MidNotaNfc", ClearMethodName = "ClearMidNotaNfc", QueryMethodName = "GetPagedMidNotaNfc", CountingMethodName = "GetMidNotaNfcCounting", Properties = typeof(MidNotaNfc).GetFunctionalPoints(false) });
            }
    
            // The list is returned as a string produced by SerializationManager rather than as
            // objects, so the client has to deserialize it.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }
        #region Clear - MidNotaNfcAux
    
        
        /// <summary>
        /// Clear method for DomainService. Inclued in Json file.
        /// </summary>
        [Query(HasSideEffects=false)] 
        public IEnumerable<MidNotaNfcAux> ClearJsonMidNotaNfcAux()
        {
            // Gives the same result as ClearMidNotaNfcAux. Only the Query attribute differs,
            // declaring no side effects.
            return ClearMidNotaNfcAux();
        }
        
        /// <summary>
        /// Clear method for DomainService
        /// </summary>
        [Query(HasSideEffects=true)] 
        public IEnumerable<MidNotaNfcAux> ClearMidNotaNfcAux()
        {
            // Builds a one-element list whose single blank MidNotaNfcAux serves as the template
            // for a new record.
            List<MidNotaNfcAux> retorno = new List<MidNotaNfcAux>();
            retorno.Add(new MidNotaNfcAux());
            // Each child collection is set to a new List just before the cast on the following
            // line, so that cast cannot fail. Adding one blank child gives the template one empty
            // row in each of the log, event and lot lists.
            retorno[0].MidNotaNfcLogList = new List<MidNotaNfcLog>();
            ((List<MidNotaNfcLog>)retorno[0].MidNotaNfcLogList).Add(new MidNotaNfcLog());
            retorno[0].MidNotaNfcEventoList = new List<MidNotaNfcEvento>();
            ((List<MidNotaNfcEvento>)retorno[0].MidNotaNfcEventoList).Add(new MidNotaNfcEvento());
            retorno[0].MidNotaLoteList = new List<MidNotaLote>();
            ((List<MidNotaLote>)retorno[0].MidNotaLoteList).Add(new MidNotaLote());
    
            return retorno;
        } 
        #endregion
        #region Clear - MidNotaNfcLog
    
        
        /// <summary>
        /// Clear method for DomainService. Inclued in Json file.
        /// </summary>
        [Query(HasSideEffects=false)] 
        public IEnumerable<MidNotaNfcLog> ClearJsonMidNotaNfcLog()
        {
            // Forwards unchanged. The child template has no nested lists to prepare, unlike the
            // aux template.
            return ClearMidNotaNfcLog();
        }
        
        /// <summary>
        /// Clear method for DomainService
        /// </summary>
        [Query(HasSideEffects=true)] 
        public IEnumerable<MidNotaNfcLog> ClearMidNotaNfcLog()
        {
            // Returns a single blank instance with no collections filled in, because MidNotaNfcLog
            // appears in the metadata only as a child of MidNotaNfcAux.
            return new List<MidNotaNfcLog>{new MidNotaNfcLog()};
        } 
        #endregion
        #region Clear - MidNotaNfcEvento
    
        
        /// <summary>
        /// Clear method for DomainService. Inclued in Json file.
        /// </summary>
        [Query(HasSideEffects=false)] 
        public IEnumerable<MidNotaNfcEvento> ClearJsonMidNotaNfcEvento()
        {
            // Forwards unchanged, so any change to the blank MidNotaNfcEvento belongs in
            // ClearMidNotaNfcEvento.
            return ClearMidNotaNfcEvento();
        }
        
        /// <summary>
        /// Clear method for DomainService
        /// </summary>
        [Query(HasSideEffects=true)] 
        public IEnumerable<MidNotaNfcEvento> ClearMidNotaNfcEvento()
        {
            return new List<MidNotaNfcEvento>{new MidNotaNfcEvento()};
        } 
        #endregion
        #region Clear - MidNotaLote
    
        
        /// <summary>
        /// Clear method for DomainService. Inclued in Json file.
        /// </summary>
        [Query(HasSideEffects=false)] 
        public IEnumerable<MidNotaLote> ClearJsonMidNotaLote()
        {
            // Forwards unchanged, so any change to the blank MidNotaLote belongs in
            // ClearMidNotaLote.
            return ClearMidNotaLote();
        }
        
        /// <summary>
        /// Clear method for DomainService
        /// </summary>
        [Query(HasSideEffects=true)] 
        public IEnumerable<MidNotaLote> ClearMidNotaLote()
        {
            return new List<MidNotaLote>{new MidNotaLote()};
        } 
        #endregion
        #region Clear - MidNotaNfc
    
        
        /// <summary>
        /// Clear method for DomainService. Inclued in Json file.
        /// </summary>
        [Query(HasSideEffects=false)] 
        public IEnumerable<MidNotaNfc> ClearJsonMidNotaNfc()
        {
            return ClearMidNotaNfc();
        }
        
        /// <summary>
        /// Clear method for DomainService
        /// </summary>
        [Query(HasSideEffects=true)] 
        public IEnumerable<MidNotaNfc> ClearMidNotaNfc()
        {
            // Unlike the aux template, the blank MidNotaNfc gets no child lists filled in here.
            return new List<MidNotaNfc>{new MidNotaNfc()};
        } 
        #endregion
    
        
        #region Functional Method - GetJsonMidNotaNfcAux
    
        /// <summary>
        /// Method for DomainService MidNotaNfcAux and Json file inclued.
        /// </summary>
        /// <returns>IEnumerable[MidNotaNfcAux]</returns>
        [Query(HasSideEffects=false)]
        [MidNotaNfcAuxQueryCustomAuthorization()]
        [MidNotaNfcAuxQueryCustomAuthorizationAuto()]
        public IEnumerable<MidNotaNfcAux> GetJsonMidNotaNfcAux()
        {
            // Returns the IQueryable from GetMidNotaNfcAux typed as IEnumerable, so both entry
            // points run the same authorization and projection.
            return GetMidNotaNfcAux();
        }
        /// <summary>
        /// Method for DomainService. Inclued in Json file and RIA Framework.
        /// </summary>
        /// <returns>IQueryable[MidNotaNfcAux]</returns>
        [Query(HasSideEffects=true)]
        [MidNotaNfcAuxQueryCustomAuthorization()]
        [MidNotaNfcAuxQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcAux> GetMidNotaNfcAux()
        {
            #region Authorization
            // When IsSecure is already true the whole check is skipped, whether the flag was set
            // by an earlier call on this instance or copied in by a parent service, as happens
            // below.
            if (!IsSecure)
            {
                // The check runs when any context is missing or when the current operation is not
                // one of the two listed names. Wrapping both the list and the name in commas makes
                // the match exact. GetMidNotaNfcAux becomes ",GetMidNotaNfcAux,", which is found.
                // GetMidNotaNfc becomes ",GetMidNotaNfc,", which is not found, because in the list
                // that name is followed by "Aux".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfcAux,GetJsonMidNotaNfcAux,".Contains(string.Format(",{0},", this.ServiceContext.Operation.Name)))
                {
                    // A fresh instance of the attribute authorizes this service. Any result other
                    // than Allowed stops the query with a DomainException that carries the
                    // result's message.
                    AuthorizationResult validationAuthorizeResult = new MidNotaNfcAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validationAuthorizeResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationAuthorizeResult.ErrorMessage);
                    }
                    // Recording success here means later calls on this instance skip the check.
                    this.IsSecure = true;
                }
            }
            #endregion Authorization
            
            
            // A second service instance is built over the same EDM and headers. It receives
            // IsSecure so that it starts with the flag this instance has just settled.
            MidNotaNfcDSDomainService domainService = new MidNotaNfcDSDomainService(this.GetEDM(), this.Headers);
            domainService.IsSecure = this.IsSecure;
            
            // The chain stays an IQueryable, so ordering by IdNota and the projection are composed
            // into the query and run only when the result is enumerated. Most fields copy across
            // by name, with three exceptions. JustificativaInutilizacao is always an empty string,
            // LxModeloNF reads LxModeloNf, and LxStatusNotaInutilizacao repeats LxStatusNota.
            var queryReturn = domainService.GetMidNotaNfcNoAssociations().OrderBy(MidNotaNfc_Rep1 => MidNotaNfc_Rep1.IdNota).Select(MidNotaNfc_Rep1 => 
                new MidNotaNfcAux()
                {
                    ArquivoRecebido = MidNotaNfc_Rep1.ArquivoRecebido, 
                    ChaveAcessoMid = MidNotaNfc_Rep1.ChaveAcessoMid, 
                    ChaveAcessoRecebida = MidNotaNfc_Rep1.ChaveAcessoRecebida, 
                    CnpjCpf = MidNotaNfc_Rep1.CnpjCpf, 
                    CodigoPfj = MidNotaNfc_Rep1.CodigoPfj, 
                    CodStatus = MidNotaNfc_Rep1.CodStatus, 
                    ConsultaExterna = MidNotaNfc_Rep1.ConsultaExterna, 
                    DataHoraAutorizacao = MidNotaNfc_Rep1.DataHoraAutorizacao, 
                    DataHoraCancelamento = MidNotaNfc_Rep1.DataHoraCancelamento, 
                    DataHoraContingencia = MidNotaNfc_Rep1.DataHoraContingencia, 
                    DataHoraDenegada = MidNotaNfc_Rep1.DataHoraDenegada, 
                    DataHoraInutilizacao = MidNotaNfc_Rep1.DataHoraInutilizacao, 
                    DataHoraRecepcao = MidNotaNfc_Rep1.DataHoraRecepcao, 
                    DataHoraRetorno = MidNotaNfc_Rep1.DataHoraRetorno, 
                    DescGrupoEconomico = MidNotaNfc_Rep1.DescGrupoEconomico, 
                    DescrStatus = MidNotaNfc_Rep1.DescrStatus, 
                    IdCadastro = MidNotaNfc_Rep1.IdCadastro, 
                    IdGpecon = MidNotaNfc_Rep1.IdGpecon, 
                    IdNota = MidNotaNfc_Rep1.IdNota, 
                    IndicaCancelada = MidNotaNfc_Rep1.IndicaCancelada, 
                    JustificativaContingencia = MidNotaNfc_Rep1.JustificativaContingencia, 
                    JustificativaInutilizacao = "", 
                    LxModeloNF = MidNotaNfc_Rep1.LxModeloNf, 
                    LxStatusNota = MidNotaNfc_Rep1.LxStatusNota, 
                    LxTipoAutorizacao = MidNotaNfc_Rep1.LxTipoAutorizacao, 
                    NfEmailTerceiro = MidNotaNfc_Rep1.NfEmailTerceiro, 
                    NfEmissao = MidNotaNfc_Rep1.NfEmissao, 
                    NfNumero = MidNotaNfc_Rep1.NfNumero, 
                    NfNumeroFinal = MidNotaNfc_Rep1.NfNumeroFinal, 
                    NfSerie = MidNotaNfc_Rep1.NfSerie, 
                    NomeFantasiaApelido = MidNotaNfc_Rep1.NomeFantasiaApelido, 
                    ProtocoloAutorizacao = MidNotaNfc_Rep1.ProtocoloAutorizacao, 
                    ProtocoloCancelamento = MidNotaNfc_Rep1.ProtocoloCancelamento, 
                    ProtocoloDenegada = MidNotaNfc_Rep1.ProtocoloDenegada, 
                    ProtocoloInutilizacao = MidNotaNfc_Rep1.ProtocoloInutilizacao, 
                    Qrcode = MidNotaNfc_Rep1.Qrcode, 
                    LxStatusNotaInutilizacao = MidNotaNfc_Rep1.LxStatusNota
                }
            );
            return queryReturn;
        }
        #endregion Functional Method - GetJsonMidNotaNfcAux 
        #region Functional Method - GetJsonMidNotaNfcLog
    
        /// <summary>
        /// Method for DomainService MidNotaNfcLog and Json file inclued.
        /// </summary>
        /// <returns>IEnumerable[MidNotaNfcLog]</returns>
        [Query(HasSideEffects=false)]
        [MidNotaNfcLogQueryCustomAuthorization()]
        [MidNotaNfcLogQueryCustomAuthorizationAuto()]
        public IEnumerable<MidNotaNfcLog> GetJsonMidNotaNfcLog()
        {
            // Forwards to GetMidNotaNfcLog and returns its result as IEnumerable, the same pattern
            // GetJsonMidNotaNfcAux follows with its own query.
            return GetMidNotaNfcLog();
        }
            #endregion Functional Method - GetJsonMidNotaNfcLog 
    }
}
#pragma warning restore 1591
