/*
 * Serves note log and note batch search queries by handing each search to a sibling domain service
 * and copying the returned rows into this service's own entity types. Each search method first
 * runs an authorization check unless IsSecure is already true. It then passes the serialized
 * search through EntitySearch.FilterExpressionFields with a list of field pairs. Next it builds
 * the sibling service on the same EDM and headers, hands it the IsSecure flag, and projects the
 * rows field by field. The JSON methods just forward to the plain methods. IsSecure is
 * per-instance state, so once a check passes, later calls on the same instance skip it.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Business.Tools;
using System.Collections.Generic;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    /// <summary>
    /// Definição das chamadas aos  métodos do Data Service Context do .</summary>
    public partial class MidNotaNfeDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        #region SELECT METHODS

        #region  METHODS

        [Query(HasSideEffects = true)]
        [MidNotaNfeLogQueryCustomAuthorizationAuto()]
        [MidNotaNfeLogQueryCustomAuthorization()]
        public IQueryable<MidNotaNfeLog> GetMidNotaNfeLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region QueryCustomAuthorizationAuto
            
            // When IsSecure is already true, for example because a calling service passed it on,
            // this whole authorization block is skipped.
            if (!IsSecure)
            {
                // The check runs when there is no authorization or service context, when no
                // operation is set, or when the operation name is not one of the two listed. The
                // name is wrapped in commas, so it must match a whole entry: a name such as
                // GetMidNotaNfeLog would not match. When called as either listed operation, this
                // block does nothing.
                if (((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetMidNotaNfeLogByEntitySearchNoAssociations,GetJsonMidNotaNfeLogByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
                {
                    // A new instance of the auto-authorization attribute's class is created and
                    // asked to authorize this service instance.
                    var result = new MidNotaNfeLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A denied result becomes a DomainException carrying the result's message,
                        // so no query is built or returned.
                        throw new DomainException(result.ErrorMessage);
                    }
                
                    // After a pass, further calls on this instance skip the check, and the sibling
                    // service built below inherits the flag.
                    IsSecure = true;
                }
            }
            
            #endregion
            
            string serializedEntitySearch_BO = serializedEntitySearch;
            // In each pair, the name left of # is a property of this service's MidNotaNfeLog and
            // the name right of # is the sibling's property it is read from, as the projection
            // below shows. For example, CodStatusLog pairs with CodStatus and DescrStatusLog with
            // DescrStatus. Pairs with equal names on both sides keep the same name.
            serializedEntitySearch_BO = EntitySearch.FilterExpressionFields(serializedEntitySearch_BO, "MidNotaNfeLog", "MidNotaNfeLog", 0, new string[] { "CodStatusLog#CodStatus", 
            "CodStatusNota#CodStatusNota", 
            "DataEnvioEmail#DataEnvioEmail", 
            "DataEnvioMov#DataEnvioMov", 
            "DataLote#DataLote", 
            "DataRetornoEmail#DataRetornoEmail", 
            "DataRetornoMov#DataRetornoMov", 
            "DescrServico#DescrServico", 
            "DescrServicoTipo#DescrServicoTipo", 
            "DescrStatusLog#DescrStatus", 
            "DescrStatusNota#DescrStatusNota", 
            "Email#Email", 
            "IdNota#IdNota", 
            "IdNotaCc#IdNotaCc", 
            "IdNotaNfeLog#IdNotaNfeLog", 
            "IdServicoDetalhe#IdServicoDetalhe", 
            "IdServicoTipo#IdServicoTipo", 
            "LxGrupoServico#LxGrupoServico", 
            "NrRecibo#NrRecibo", 
            "Obs#Obs", 
            "QtdeEnvio#QtdeEnvio", 
            "XmlLote#XmlLote", 
            "XmlRetorno#XmlRetorno", 
            "Correcao#Correcao", 
            "VersaoSchema#VersaoSchema" });
            // The sibling service shares this service's EDM from GetEDM and the same Headers, so
            // it queries the same model with the same request headers.
            Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLogDSDomainService domainServiceMidNotaNfeLogDS = new Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLogDSDomainService(this.GetEDM(), this.Headers);
            // Copying the flag lets the sibling rely on the check already made here rather than
            // running its own.
            domainServiceMidNotaNfeLogDS.IsSecure = this.IsSecure;

            // The sibling returns an IQueryable, so nothing has been read from the data source
            // yet.
            var midNotaNfeLogDSContextData = domainServiceMidNotaNfeLogDS.GetMidNotaNfeLogByEntitySearchNoAssociations(serializedEntitySearch_BO);
            // The projection is composed onto the sibling's query. It only runs when the caller
            // enumerates the result, so any later paging or filtering is added to the same query.
            return
                from MidNotaNfeLog_Rep1 in midNotaNfeLogDSContextData
                select new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeLog
                {
                // CodStatusLog and DescrStatusLog take their values from the sibling's CodStatus
                // and DescrStatus. Every other property is copied from a property with the same
                // name.
                CodStatusLog = MidNotaNfeLog_Rep1.CodStatus,
                CodStatusNota = MidNotaNfeLog_Rep1.CodStatusNota,
                DataEnvioEmail = MidNotaNfeLog_Rep1.DataEnvioEmail,
                DataEnvioMov = MidNotaNfeLog_Rep1.DataEnvioMov,
                DataLote = MidNotaNfeLog_Rep1.DataLote,
                DataRetornoEmail = MidNotaNfeLog_Rep1.DataRetornoEmail,
                DataRetornoMov = MidNotaNfeLog_Rep1.DataRetornoMov,
                DescrServico = MidNotaNfeLog_Rep1.DescrServico,
                DescrServicoTipo = MidNotaNfeLog_Rep1.DescrServicoTipo,
                DescrStatusLog = MidNotaNfeLog_Rep1.DescrStatus,
                DescrStatusNota = MidNotaNfeLog_Rep1.DescrStatusNota,
                Email = MidNotaNfeLog_Rep1.Email,
                IdNota = MidNotaNfeLog_Rep1.IdNota,
                IdNotaCc = MidNotaNfeLog_Rep1.IdNotaCc,
                IdNotaNfeLog = MidNotaNfeLog_Rep1.IdNotaNfeLog,
                IdServicoDetalhe = MidNotaNfeLog_Rep1.IdServicoDetalhe,
                IdServicoTipo = MidNotaNfeLog_Rep1.IdServicoTipo,
                LxGrupoServico = MidNotaNfeLog_Rep1.LxGrupoServico,
                NrRecibo = MidNotaNfeLog_Rep1.NrRecibo,
                Obs = MidNotaNfeLog_Rep1.Obs,
                QtdeEnvio = MidNotaNfeLog_Rep1.QtdeEnvio,
                XmlLote = MidNotaNfeLog_Rep1.XmlLote,
                XmlRetorno = MidNotaNfeLog_Rep1.XmlRetorno,
                };
        }

        #endregion

        #region JSON METHODS
        /// <summary>
        /// Return serialized MidNotaNfe based on provided MidNotaNfeSearch with pagination
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized Entity Search</param>
        /// <param name="skip">Skip these first <value>skip</value> rows for pagination</param>
        /// <param name="take">Take these rows based on <value>take</value> for pagination</param>
        /// <returns>Return IQueryable<MidNotaNfe></returns>
        [Query(HasSideEffects = false)]
        [MidNotaNfeQueryCustomAuthorizationAuto()]
        [MidNotaNfeQueryCustomAuthorization()]
        public IQueryable<MidNotaNfe> GetJsonPagedMidNotaNfe(string serializedEntitySearch, int skip, int take)
        {
            // Forwards the search, skip and take unchanged, so paging works exactly as in
            // GetPagedMidNotaNfe.
            return GetPagedMidNotaNfe(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Return serialized MidNotaNfeAux based on provided MidNotaNfeSearch with pagination
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized Entity Search</param>
        /// <param name="skip">Skip these first <value>skip</value> rows for pagination</param>
        /// <param name="take">Take these rows based on <value>take</value> for pagination</param>
        /// <returns>Return IEnumerable<MidNotaNfeAux></returns>
        [Query(HasSideEffects = false)]
        [MidNotaNfeAuxQueryCustomAuthorizationAuto()]
        [MidNotaNfeAuxQueryCustomAuthorization()]
        public IEnumerable<MidNotaNfeAux> GetJsonPagedMidNotaNfeAux(string serializedEntitySearch, int skip, int take)
        {
            // Forwards unchanged to GetPagedMidNotaNfeAux. The result is an IEnumerable rather
            // than an IQueryable.
            return GetPagedMidNotaNfeAux(serializedEntitySearch, skip, take);
        }

        #endregion

        [Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorizationAuto()]
        [MidNotaLoteQueryCustomAuthorization()]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region QueryCustomAuthorizationAuto
            
            if (!IsSecure)
            {
                // Same rule as in the log search: the two MidNotaLote operation names bypass this
                // block, and any other caller runs the check.
                if (((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetMidNotaLoteByEntitySearchNoAssociations,GetJsonMidNotaLoteByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
                {
                    var result = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A denial aborts the batch query with the authorization result's message.
                        throw new DomainException(result.ErrorMessage);
                    }
                
                    IsSecure = true;
                }
            }
            
            #endregion
            
            string serializedEntitySearch_BO = serializedEntitySearch;
            // Every pair here uses the same name on both sides. The list covers more fields than
            // the projection below copies.
            serializedEntitySearch_BO = EntitySearch.FilterExpressionFields(serializedEntitySearch_BO, "MidNotaLote", "MidNotaLote", 0, new string[] { "DataLote#DataLote", 
            "DescrServicoTipo#DescrServicoTipo", 
            "IdNota#IdNota", 
            "IdNotaLote#IdNotaLote", 
            "IdServicoDetalhe#IdServicoDetalhe", 
            "LxGrupoServico#LxGrupoServico", 
            "LxStatusLote#LxStatusLote", 
            "NrRecibo#NrRecibo", 
            "CnpjCpf#CnpjCpf", 
            "DescGrupoEconomico#DescGrupoEconomico", 
            "DescrProduto#DescrProduto", 
            "DescrServico#DescrServico", 
            "IdCadastro#IdCadastro", 
            "IdGpecon#IdGpecon", 
            "IdMidPfj#IdMidPfj", 
            "IdNotaCc#IdNotaCc", 
            "IdProduto#IdProduto", 
            "IdServico#IdServico", 
            "IdServicoTipo#IdServicoTipo", 
            "IdToken#IdToken", 
            "NfEmissao#NfEmissao", 
            "NomeFantasiaApelido#NomeFantasiaApelido", 
            "XmlLote#XmlLote" });
            // The batch sibling is built the same way as the log sibling, on the shared EDM and
            // Headers.
            Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService domainServiceMidNotaLoteDS = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService(this.GetEDM(), this.Headers);
            domainServiceMidNotaLoteDS.IsSecure = this.IsSecure;

            // The rows are sorted by IdNotaLote, highest first, before projection. Batches with
            // ids 10, 12 and 11 come back as 12, 11, 10.
            var midNotaLoteDSContextData = domainServiceMidNotaLoteDS.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch_BO).OrderByDescending(MidNotaLote_Rep2 => MidNotaLote_Rep2.IdNotaLote);
            return
                from MidNotaLote_Rep2 in midNotaLoteDSContextData
                select new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaLote
                {
                // Only eight batch fields are copied, each from the sibling property with the same
                // name.
                DataLote = MidNotaLote_Rep2.DataLote,
                DescrServicoTipo = MidNotaLote_Rep2.DescrServicoTipo,
                IdNota = MidNotaLote_Rep2.IdNota,
                IdNotaLote = MidNotaLote_Rep2.IdNotaLote,
                IdServicoDetalhe = MidNotaLote_Rep2.IdServicoDetalhe,
                LxGrupoServico = MidNotaLote_Rep2.LxGrupoServico,
                LxStatusLote = MidNotaLote_Rep2.LxStatusLote,
                NrRecibo = MidNotaLote_Rep2.NrRecibo,
                }
                ;
        }

        /// <summary>
        /// Return serialized MidNotaLote based on provided MidNotaLoteSearch
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized Entity Search</param>
        /// <returns>Return IQueryable<MidNotaLote></returns>
        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorizationAuto()]
        [MidNotaLoteQueryCustomAuthorization()]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // When called under this JSON name, the operation name matches the list in the
            // forwarded method, so its inline check does not run.
            return GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
    }
}
