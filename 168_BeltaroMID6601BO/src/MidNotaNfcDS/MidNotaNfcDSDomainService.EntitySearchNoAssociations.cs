/*
 * Builds filtered note queries over the MID6601 entity model for a domain service. The main query
 * first authorizes the call unless the service is already marked secure. It then rewrites the
 * serialized entity search through four field-mapping passes and runs it on a second service
 * instance that shares the same model and headers. The rows are ordered by IdNota and projected
 * into MidNotaNfcAux. IsSecure is the shared state: it is set after a successful check and copied
 * to the inner instance. The JSON log query hands its argument straight to
 * GetMidNotaNfcLogByEntitySearchNoAssociations.
 */
using Beltaro.MID6601.EDM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        #region Public Methods

        /// <summary>
        /// Recupera uma consulta de MidNotaNfc baseada em um 'entity serach'.
        /// </summary>
        /// <param name="serializedEntitySearch">O 'entity search' para a consulta.</param>
        [MidNotaNfcAuxQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidNotaNfcAuxQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfcAux> GetMidNotaNfcAuxByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Declarations

            // Starts as Allowed so that no error result is carried when the check below is
            // skipped; only the auto attribute's Authorize call reassigns it.
            var coderr = System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            #endregion

            #region Security

            // A true IsSecure means authorization already passed on this instance, or on the
            // service that created it, so the check is not repeated.
            if (!IsSecure)
            {
                // The explicit check runs when any context piece is missing or when the current
                // operation name is not in the comma-delimited list. Wrapping both the list and
                // the name in commas makes Contains match whole names only. For example, an
                // operation named "GetMidNotaNfcAux" gives ",GetMidNotaNfcAux,", which is not a
                // substring of the list, so it is still checked. When the operation is one of the
                // two listed names, this block is skipped and IsSecure stays false.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!(",GetMidNotaNfcAuxByEntitySearchNoAssociations,GetJsonMidNotaNfcAuxByEntitySearchNoAssociations,").Contains(",{0},".FormatWith(this.ServiceContext.Operation.Name))))
                {
                    // The attribute is constructed directly and given this service, so the same
                    // rule declared on the method is also applied in code when this method is
                    // reached through some other operation.
                    coderr = new MidNotaNfcAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before the search text is
                    // touched.
                    if (coderr != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The caller receives a DomainException carrying the authorization
                        // result's own message.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(coderr.ErrorMessage);
                    }
                    // Marking the instance secure lets later calls on it skip this block, as well
                    // as the inner service built below, which copies the flag.
                    IsSecure = true;
                }
            }
            #endregion
            // The argument is copied so the rewritten search is kept apart from the parameter.
            // Each pass below takes the previous pass's output, so the order of the four calls is
            // the order in which the rewrites stack.
            var serializedEntitySearch_rep1 = serializedEntitySearch;
            // Each entry pairs a name before '#' with one after it. The left names are
            // MidNotaNfcAux properties, and the right names are the MidNotaNfc properties they are
            // filled from in the projection below, e.g. LxModeloNF#LxModeloNf and
            // LxStatusNotaInutilizacao#LxStatusNota. Renaming or adding a projected field means
            // keeping its pair here in step.
            serializedEntitySearch_rep1 = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch_rep1, "MidNotaNfcAux", "MidNotaNfc", 0, new string[] { 
					"ArquivoRecebido#ArquivoRecebido", 
					"ChaveAcessoMid#ChaveAcessoMid", 
					"ChaveAcessoRecebida#ChaveAcessoRecebida", 
					"CnpjCpf#CnpjCpf", 
					"CodigoPfj#CodigoPfj", 
					"CodStatus#CodStatus", 
					"ConsultaExterna#ConsultaExterna", 
					"DataHoraAutorizacao#DataHoraAutorizacao", 
					"DataHoraCancelamento#DataHoraCancelamento", 
					"DataHoraContingencia#DataHoraContingencia", 
					"DataHoraDenegada#DataHoraDenegada", 
					"DataHoraInutilizacao#DataHoraInutilizacao", 
					"DataHoraRecepcao#DataHoraRecepcao", 
					"DataHoraRetorno#DataHoraRetorno", 
					"DescGrupoEconomico#DescGrupoEconomico", 
					"DescrStatus#DescrStatus", 
					"IdCadastro#IdCadastro", 
					"IdGpecon#IdGpecon", 
					"IdNota#IdNota", 
					"IndicaCancelada#IndicaCancelada", 
					"JustificativaContingencia#JustificativaContingencia", 
					"LxModeloNF#LxModeloNf", 
					"LxStatusNota#LxStatusNota", 
					"LxTipoAutorizacao#LxTipoAutorizacao", 
					"NfEmailTerceiro#NfEmailTerceiro", 
					"NfEmissao#NfEmissao", 
					"NfNumero#NfNumero", 
					"NfNumeroFinal#NfNumeroFinal", 
					"NfSerie#NfSerie", 
					"NomeFantasiaApelido#NomeFantasiaApelido", 
					"ProtocoloAutorizacao#ProtocoloAutorizacao", 
					"ProtocoloCancelamento#ProtocoloCancelamento", 
					"ProtocoloDenegada#ProtocoloDenegada", 
					"ProtocoloInutilizacao#ProtocoloInutilizacao", 
					"Qrcode#Qrcode", 
					"LxStatusNotaInutilizacao#LxStatusNota", 
					"CheckSefaz#CheckSefaz", 
					"DataExportXmlS3#DataExportXmlS3", 
					"GeradorContingencia#GeradorContingencia", 
					"LxStatusHubfiscal#LxStatusHubfiscal", 
					"NumeroSerieSat#NumeroSerieSat", 
					"XmlDistribuicao#XmlDistribuicao", 
					"XmlExportPath#XmlExportPath", 
					"XmlRecebido#XmlRecebido"
            });
            // Same kind of pass for MidNotaNfcLog fields. Two left names carry a Log suffix,
            // CodStatusLog and DescrStatusLog, and pair with CodStatus and DescrStatus. This
            // differs from the plain CodStatus and DescrStatus names used in the note pass above.
            serializedEntitySearch_rep1 = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch_rep1, "MidNotaNfcLog", "MidNotaNfcLog", 0, new string[] { 
					"CodStatusLog#CodStatus", 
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
					"EmailEnvio#EmailEnvio", 
					"IdNota#IdNota", 
					"IdNotaCc#IdNotaCc", 
					"IdServicoDetalhe#IdServicoDetalhe", 
					"IdToken#IdToken", 
					"LxGrupoServico#LxGrupoServico", 
					"NrRecibo#NrRecibo", 
					"QtdeEnvio#QtdeEnvio", 
					"Correcao#Correcao", 
					"IdNotaNfcLog#IdNotaNfcLog", 
					"IdServicoTipo#IdServicoTipo", 
					"Token#Token", 
					"VersaoSchema#VersaoSchema", 
					"XmlLote#XmlLote", 
					"XmlRetorno#XmlRetorno"
            });
            // Event fields; every pair here maps a name to itself.
            serializedEntitySearch_rep1 = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch_rep1, "MidNotaNfcEvento", "MidNotaNfcEvento", 0, new string[] { 
					"DescrServicoTipo#DescrServicoTipo", 
					"IdNota#IdNota", 
					"IdServicoDetalhe#IdServicoDetalhe", 
					"LxGrupoServico#LxGrupoServico", 
					"ProtocoloEvento#ProtocoloEvento", 
					"XmlEventoDistribuicao#XmlEventoDistribuicao"
            });
            // Batch fields, again all identical pairs. They cover batch data such as DataLote and
            // NrRecibo together with registration and note fields such as CnpjCpf and NfEmissao.
            serializedEntitySearch_rep1 = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch_rep1, "MidNotaLote", "MidNotaLote", 0, new string[] { 
					"DataLote#DataLote", 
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
					"XmlLote#XmlLote"});
            // A fresh service over the same EDM and request headers runs the base search on the
            // rewritten text. Passing IsSecure along keeps it from re-running a check that already
            // passed here.
            var rep1 = new MidNotaNfcDSDomainService(this.GetEDM(), this.Headers) { IsSecure = IsSecure };
            // Ordering by IdNota gives the results a fixed order. This matters because Entity
            // Framework accepts paging operators such as Skip only on ordered queries.
            var midNotaNfcDS_MidNotaNfcByEntitySearchNoAssociationsNoData = rep1.GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch_rep1).OrderBy(MidNotaNfc_Rep1 => MidNotaNfc_Rep1.IdNota);
            // The projection is composed onto the query, so nothing runs against the database
            // until the caller enumerates the result. JustificativaInutilizacao is filled with an
            // empty string, and LxStatusNotaInutilizacao repeats LxStatusNota rather than reading
            // a column of its own.
            var midNotaNfcDS_MidNotaNfcByEntitySearchNoAssociations = from MidNotaNfc_Rep1 in midNotaNfcDS_MidNotaNfcByEntitySearchNoAssociationsNoData
                                                                      select new MidNotaNfcAux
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
                                                                      };
            // Returned unexecuted as an IQueryable, so the hosting layer can still add query
            // operators sent by the client before the query runs.
            return midNotaNfcDS_MidNotaNfcByEntitySearchNoAssociations;
        }

        /// <summary>
        /// Recupera uma consulta de MidNotaNfcLog baseada em um 'entity serach'.
        /// </summary>
        /// <param name="serializedEntitySearch">O 'entity search' para a consulta.</param>
        [Query(HasSideEffects = false)]
        [MidNotaNfcLogQueryCustomAuthorization()]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        public IEnumerable<MidNotaNfcLog> GetJsonMidNotaNfcLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Only the exposed type differs from the wrapped call, since the result is returned as
            // IEnumerable. Authorization here comes solely from this method's log attributes, not
            // from the in-code check used by the note query above.
            return GetMidNotaNfcLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
