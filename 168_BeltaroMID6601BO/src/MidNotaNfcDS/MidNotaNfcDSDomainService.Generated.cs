/*
 * Exposes query operations that read NFC log, event and batch records through separate per-entity
 * domain services and reshape the results into this service's own entity types. Each main query
 * runs an explicit authorization check unless the instance is already marked secure or the running
 * operation is one of its own listed names. It then narrows the serialized search to mapped
 * fields, builds a sibling service from this service's GetEDM() result, Headers and IsSecure flag,
 * and projects the sibling's rows. The Json methods only forward to those queries. IsSecure is
 * shared state on the instance: once set, later checks on the same instance are skipped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.MID6601.BO.MidNotaNfcLogDS;
using Beltaro.MID6601.BO.MidNotaNfcEventoDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfcDS {
    // Implements application logic using the MID6601 context.
    public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query by POST, while the Json
        /// forwarders below are marked false and can be reached by GET.
        /// </summary>
        [Query(HasSideEffects = true), MidNotaNfcLogQueryCustomAuthorization(), MidNotaNfcLogQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcLog> GetMidNotaNfcLogByEntitySearch(string serializedEntitySearch)
        {
            // The explicit check runs only when IsSecure is false and the current operation cannot
            // be confirmed as one of the two listed names, including when any context is null. The
            // commas around the list and the name prevent partial matches: an operation named
            // MidNotaNfcLogByEntitySearch yields ",MidNotaNfcLogByEntitySearch,", which is not in
            // the list, so that operation is checked.
            if (!this.IsSecure & (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetMidNotaNfcLogByEntitySearch,GetJsonMidNotaNfcLogByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
            {
                // Applies the Auto attribute's check directly. Any result other than Allowed
                // aborts the query with a DomainException carrying the attribute's message.
                AuthorizationResult authorizationResult = new MidNotaNfcLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else {
                    // From here on, any later query on this same instance skips the check, and the
                    // flag is handed to the sibling service below.
                    this.IsSecure = true;
                }
            }
            string entitySearch = serializedEntitySearch;
            // Each entry pairs a field name in this service's MidNotaNfcLog with one in the
            // sibling's, as in CodStatusLog#CodStatus, matching the renaming in the projection
            // below. The list also names fields that the projection does not copy, such as Token,
            // Correcao and XmlRetorno.
            entitySearch = EntitySearch.FilterExpressionFields(entitySearch, "MidNotaNfcLog", "MidNotaNfcLog", 0, new string[] {"CodStatusLog#CodStatus", "CodStatusNota#CodStatusNota", "DataEnvioEmail#DataEnvioEmail", "DataEnvioMov#DataEnvioMov", "DataLote#DataLote", "DataRetornoEmail#DataRetornoEmail", "DataRetornoMov#DataRetornoMov", "DescrServico#DescrServico", "DescrServicoTipo#DescrServicoTipo", "DescrStatusLog#DescrStatus", "DescrStatusNota#DescrStatusNota", "EmailEnvio#EmailEnvio", "IdNota#IdNota", "IdNotaCc#IdNotaCc", "IdServicoDetalhe#IdServicoDetalhe", "IdToken#IdToken", "LxGrupoServico#LxGrupoServico", "NrRecibo#NrRecibo", "QtdeEnvio#QtdeEnvio", "Correcao#Correcao", "IdNotaNfcLog#IdNotaNfcLog", "IdServicoTipo#IdServicoTipo", "Token#Token", "VersaoSchema#VersaoSchema", "XmlLote#XmlLote", "XmlRetorno#XmlRetorno" });
            // The sibling receives the IsSecure value set above, so a call authorized here reaches
            // it already marked secure.
            MidNotaNfcLogDSDomainService midNotaNfcLogDSDomainService = new MidNotaNfcLogDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };
            // Ordering is applied to the sibling's entity before projection, ascending by
            // DataRetornoMov. The query is deferred and runs only when the caller enumerates it.
            IQueryable<Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog> rep1 = midNotaNfcLogDSDomainService.GetMidNotaNfcLogByEntitySearchNoAssociations(entitySearch).OrderBy(MidNotaNfcLog_Rep1 => MidNotaNfcLog_Rep1.DataRetornoMov);
            // Fields are copied one by one. CodStatus and DescrStatus become CodStatusLog and
            // DescrStatusLog, and every other copied field keeps its name.
            return rep1.Select(MidNotaNfcLog_Rep1 => new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcLog() { 
                    CodStatusLog = MidNotaNfcLog_Rep1.CodStatus, 
                    CodStatusNota = MidNotaNfcLog_Rep1.CodStatusNota, 
                    DataEnvioEmail = MidNotaNfcLog_Rep1.DataEnvioEmail, 
                    DataEnvioMov = MidNotaNfcLog_Rep1.DataEnvioMov, 
                    DataLote = MidNotaNfcLog_Rep1.DataLote, 
                    DataRetornoEmail = MidNotaNfcLog_Rep1.DataRetornoEmail, 
                    DataRetornoMov = MidNotaNfcLog_Rep1.DataRetornoMov, 
                    DescrServico = MidNotaNfcLog_Rep1.DescrServico, 
                    DescrServicoTipo = MidNotaNfcLog_Rep1.DescrServicoTipo, 
                    DescrStatusLog = MidNotaNfcLog_Rep1.DescrStatus, 
                    DescrStatusNota = MidNotaNfcLog_Rep1.DescrStatusNota, 
                    EmailEnvio = MidNotaNfcLog_Rep1.EmailEnvio, 
                    IdNota = MidNotaNfcLog_Rep1.IdNota, 
                    IdNotaCc = MidNotaNfcLog_Rep1.IdNotaCc, 
                    IdServicoDetalhe = MidNotaNfcLog_Rep1.IdServicoDetalhe, 
                    IdToken = MidNotaNfcLog_Rep1.IdToken, 
                    LxGrupoServico = MidNotaNfcLog_Rep1.LxGrupoServico, 
                    NrRecibo = MidNotaNfcLog_Rep1.NrRecibo, 
                    QtdeEnvio = MidNotaNfcLog_Rep1.QtdeEnvio
                });
        }

        /// <summary>
        /// Its name is in the target's list, so when this is the running operation the explicit
        /// check inside the target is skipped.
        /// </summary>
        [Query(HasSideEffects = false), MidNotaNfcEventoQueryCustomAuthorization(), MidNotaNfcEventoQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcEvento> GetJsonMidNotaNfcEventoByEntitySearch(string serializedEntitySearch)
        {
            // Forwards the search string unchanged, so filtering and authorization are those of
            // the method called.
            return this.GetMidNotaNfcEventoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true), MidNotaNfcEventoQueryCustomAuthorization(), MidNotaNfcEventoQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearch(string serializedEntitySearch)
        {
            // Same gate as the log query, keyed to this pair of operation names.
            if (!this.IsSecure & (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetMidNotaNfcEventoByEntitySearch,GetJsonMidNotaNfcEventoByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
            {
                AuthorizationResult authorizationResult = new MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else {
                    this.IsSecure = true;
                }
            }
            string entitySearch = serializedEntitySearch;
            // Every pair here maps a name to itself, so the sibling's fields keep their names.
            entitySearch = EntitySearch.FilterExpressionFields(entitySearch, "MidNotaNfcEvento", "MidNotaNfcEvento", 0, new string[] {"DescrServicoTipo#DescrServicoTipo", "IdNota#IdNota", "IdServicoDetalhe#IdServicoDetalhe", "LxGrupoServico#LxGrupoServico", "ProtocoloEvento#ProtocoloEvento", "XmlEventoDistribuicao#XmlEventoDistribuicao" });
            // As with the log query, the sibling inherits this instance's IsSecure value.
            MidNotaNfcEventoDSDomainService midNotaNfcEventoDSDomainService = new MidNotaNfcEventoDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };
            // No ordering is applied, so rows come in whatever order the sibling's query yields.
            IQueryable<Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento> rep2 = midNotaNfcEventoDSDomainService.GetMidNotaNfcEventoByEntitySearchNoAssociations(entitySearch);
            // Copies six fields under the same names, including the XmlEventoDistribuicao text.
            return rep2.Select(MidNotaNfcEvento_Rep2 => new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcEvento() { 
                    DescrServicoTipo = MidNotaNfcEvento_Rep2.DescrServicoTipo, 
                    IdNota = MidNotaNfcEvento_Rep2.IdNota, 
                    IdServicoDetalhe = MidNotaNfcEvento_Rep2.IdServicoDetalhe, 
                    LxGrupoServico = MidNotaNfcEvento_Rep2.LxGrupoServico, 
                    ProtocoloEvento = MidNotaNfcEvento_Rep2.ProtocoloEvento, 
                    XmlEventoDistribuicao = MidNotaNfcEvento_Rep2.XmlEventoDistribuicao
                });
        }

        /// <summary>
        /// Its name appears in the target's operation list, so the explicit check there is skipped
        /// when this is the running operation.
        /// </summary>
        [Query(HasSideEffects = false), MidNotaLoteQueryCustomAuthorization(), MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaLote> GetJsonMidNotaLoteByEntitySearch(string serializedEntitySearch)
        {
            // Forwards unchanged; the descending IdNotaLote order of the target applies here too.
            return this.GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true), MidNotaLoteQueryCustomAuthorization(), MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaLote> GetMidNotaLoteByEntitySearch(string serializedEntitySearch)
        {
            // Same gate as the other queries, keyed to the two MidNotaLote operation names.
            if (!this.IsSecure & (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetMidNotaLoteByEntitySearch,GetJsonMidNotaLoteByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")) == false)
            {
                AuthorizationResult authorizationResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else {
                    this.IsSecure = true;
                }
            }
            string entitySearch = serializedEntitySearch;
            // The pairs include sibling fields such as CnpjCpf, IdProduto and XmlLote that the
            // projection below does not copy.
            entitySearch = EntitySearch.FilterExpressionFields(entitySearch, "MidNotaLote", "MidNotaLote", 0, new string[] {"DataLote#DataLote", "DescrServicoTipo#DescrServicoTipo", "IdNota#IdNota", "IdNotaLote#IdNotaLote", "IdServicoDetalhe#IdServicoDetalhe", "LxGrupoServico#LxGrupoServico", "LxStatusLote#LxStatusLote", "NrRecibo#NrRecibo", "CnpjCpf#CnpjCpf", "DescGrupoEconomico#DescGrupoEconomico", "DescrProduto#DescrProduto", "DescrServico#DescrServico", "IdCadastro#IdCadastro", "IdGpecon#IdGpecon", "IdMidPfj#IdMidPfj", "IdNotaCc#IdNotaCc", "IdProduto#IdProduto", "IdServico#IdServico", "IdServicoTipo#IdServicoTipo", "IdToken#IdToken", "NfEmissao#NfEmissao", "NomeFantasiaApelido#NomeFantasiaApelido", "XmlLote#XmlLote" });
            MidNotaLoteDSDomainService midNotaLoteDSDomainService = new MidNotaLoteDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };
            // The highest IdNotaLote comes first: with ids 7, 12 and 3, the rows return as 12, 7,
            // 3.
            IQueryable<Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote> rep2 = midNotaLoteDSDomainService.GetMidNotaLoteByEntitySearchNoAssociations(entitySearch).OrderByDescending(MidNotaLote_Rep2 => MidNotaLote_Rep2.IdNotaLote);
            // Copies eight fields, all under unchanged names.
            return rep2.Select(MidNotaLote_Rep2 => new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaLote() { 
                    DataLote = MidNotaLote_Rep2.DataLote, 
                    DescrServicoTipo = MidNotaLote_Rep2.DescrServicoTipo, 
                    IdNota = MidNotaLote_Rep2.IdNota, 
                    IdNotaLote = MidNotaLote_Rep2.IdNotaLote, 
                    IdServicoDetalhe = MidNotaLote_Rep2.IdServicoDetalhe, 
                    LxGrupoServico = MidNotaLote_Rep2.LxGrupoServico, 
                    LxStatusLote = MidNotaLote_Rep2.LxStatusLote, 
                    NrRecibo = MidNotaLote_Rep2.NrRecibo
                });
        }

        /// <summary>
        /// Unlike the other forwarders, this returns IEnumerable rather than IQueryable and targets
        /// a NoAssociations Aux query under its own Aux authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false), MidNotaNfcAuxQueryCustomAuthorization(), MidNotaNfcAuxQueryCustomAuthorizationAuto]
        public IEnumerable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux> GetJsonMidNotaNfcAuxByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the search string through untouched.
            return this.GetMidNotaNfcAuxByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }

}
