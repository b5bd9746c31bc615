/*
 * Serves a paged, authorization-checked query that reads note records, copies them into the
 * MidNotaNfcAux shape and returns one page, plus a JSON-named log query that hands straight off to
 * GetPagedMidNotaNfcLog. The paged note query first authorizes once per call, then rewrites the
 * serialized search through four FilterExpressionFields passes, each consuming the previous
 * result. It then queries through a second domain service that shares this one's EDM, headers and
 * IsSecure flag. Sorting, projection and paging stay deferred until the returned query is
 * enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services send this query as a POST, while the JSON
        /// log query below keeps the default GET.
        /// </summary>
        [MidNotaNfcAuxQueryCustomAuthorization()]
        [MidNotaNfcAuxQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcAux> GetPagedMidNotaNfcAux(string serializedEntitySearch , int skip , int take)
        {
			// The check only runs when the current operation name is one of the two listed.
			// Wrapping both sides in commas forces a whole-name match: "GetPagedMidNotaNfcAux"
			// becomes ",GetPagedMidNotaNfcAux," and is found, while a partial name such as
			// "GetPaged" becomes ",GetPaged," and is not.
			if (!this.IsSecure && this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
			&& (",GetPagedMidNotaNfcAux,GetJsonPagedMidNotaNfcAux,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				// The auto attribute is run directly against this service instance, so the same
				// rule applies even when the call did not arrive through the attribute pipeline.
				var result = new MidNotaNfcAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					// Any result other than Allowed ends the query, and the attribute's error
					// message is passed to the caller.
					throw new DomainException(result.ErrorMessage);
				}
				// Once the flag is set, later calls on this instance skip the check, and the flag
				// is copied into the nested service created below.
				this.IsSecure = true;
			}
			
            //Call the EntitySearch methods to bypass relationship data [DataMemberAttribute] is not set (only the primary key is sent) by Silverlight
            string sortedSerializedEntitySearch = serializedEntitySearch;
   
            // Each "A#B" pair lines up with the projection below, with the Aux property on the
            // left and the source property on the right. For example, LxStatusNotaInutilizacao
            // maps to LxStatusNota and LxModeloNF maps to LxModeloNf. JustificativaInutilizacao
            // has no pair because it is not read from the source.
            sortedSerializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(sortedSerializedEntitySearch, "MidNotaNfcAux", "MidNotaNfc", 0, "ArquivoRecebido#ArquivoRecebido", "ChaveAcessoMid#ChaveAcessoMid", "ChaveAcessoRecebida#ChaveAcessoRecebida", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "CodStatus#CodStatus", "ConsultaExterna#ConsultaExterna", "DataHoraAutorizacao#DataHoraAutorizacao", "DataHoraCancelamento#DataHoraCancelamento", "DataHoraContingencia#DataHoraContingencia", "DataHoraDenegada#DataHoraDenegada", "DataHoraInutilizacao#DataHoraInutilizacao", "DataHoraRecepcao#DataHoraRecepcao", "DataHoraRetorno#DataHoraRetorno", "DescGrupoEconomico#DescGrupoEconomico", "DescrStatus#DescrStatus", "IdCadastro#IdCadastro", "IdGpecon#IdGpecon", "IdNota#IdNota", "IndicaCancelada#IndicaCancelada", "JustificativaContingencia#JustificativaContingencia", "LxModeloNF#LxModeloNf", "LxStatusNota#LxStatusNota", "LxTipoAutorizacao#LxTipoAutorizacao", "NfEmailTerceiro#NfEmailTerceiro", "NfEmissao#NfEmissao", "NfNumero#NfNumero", "NfNumeroFinal#NfNumeroFinal", "NfSerie#NfSerie", "NomeFantasiaApelido#NomeFantasiaApelido", "ProtocoloAutorizacao#ProtocoloAutorizacao", "ProtocoloCancelamento#ProtocoloCancelamento", "ProtocoloDenegada#ProtocoloDenegada", "ProtocoloInutilizacao#ProtocoloInutilizacao", "Qrcode#Qrcode", "LxStatusNotaInutilizacao#LxStatusNota", "CheckSefaz#CheckSefaz", "DataExportXmlS3#DataExportXmlS3", "GeradorContingencia#GeradorContingencia", "LxStatusHubfiscal#LxStatusHubfiscal", "NumeroSerieSat#NumeroSerieSat", "XmlDistribuicao#XmlDistribuicao", "XmlExportPath#XmlExportPath", "XmlRecebido#XmlRecebido");

            // The passes are chained: each call receives the string returned by the one before, so
            // every rewrite builds on the earlier ones.
            sortedSerializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(sortedSerializedEntitySearch, "MidNotaNfcLog", "MidNotaNfcLog", 0, "CodStatusLog#CodStatus", "CodStatusNota#CodStatusNota", "DataEnvioEmail#DataEnvioEmail", "DataEnvioMov#DataEnvioMov", "DataLote#DataLote", "DataRetornoEmail#DataRetornoEmail", "DataRetornoMov#DataRetornoMov", "DescrServico#DescrServico", "DescrServicoTipo#DescrServicoTipo", "DescrStatusLog#DescrStatus", "DescrStatusNota#DescrStatusNota", "EmailEnvio#EmailEnvio", "IdNota#IdNota", "IdNotaCc#IdNotaCc", "IdServicoDetalhe#IdServicoDetalhe", "IdToken#IdToken", "LxGrupoServico#LxGrupoServico", "NrRecibo#NrRecibo", "QtdeEnvio#QtdeEnvio", "Correcao#Correcao", "IdNotaNfcLog#IdNotaNfcLog", "IdServicoTipo#IdServicoTipo", "Token#Token", "VersaoSchema#VersaoSchema", "XmlLote#XmlLote", "XmlRetorno#XmlRetorno");

            // Same rewrite for the MidNotaNfcEvento names, applied to the output of the log pass.
            sortedSerializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(sortedSerializedEntitySearch, "MidNotaNfcEvento", "MidNotaNfcEvento", 0, "DescrServicoTipo#DescrServicoTipo", "IdNota#IdNota", "IdServicoDetalhe#IdServicoDetalhe", "LxGrupoServico#LxGrupoServico", "ProtocoloEvento#ProtocoloEvento", "XmlEventoDistribuicao#XmlEventoDistribuicao");

            // Last pass, for the MidNotaLote names; its result is the search that is actually
            // executed.
            sortedSerializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(sortedSerializedEntitySearch, "MidNotaLote", "MidNotaLote", 0, "DataLote#DataLote", "DescrServicoTipo#DescrServicoTipo", "IdNota#IdNota", "IdNotaLote#IdNotaLote", "IdServicoDetalhe#IdServicoDetalhe", "LxGrupoServico#LxGrupoServico", "LxStatusLote#LxStatusLote", "NrRecibo#NrRecibo", "CnpjCpf#CnpjCpf", "DescGrupoEconomico#DescGrupoEconomico", "DescrProduto#DescrProduto", "DescrServico#DescrServico", "IdCadastro#IdCadastro", "IdGpecon#IdGpecon", "IdMidPfj#IdMidPfj", "IdNotaCc#IdNotaCc", "IdProduto#IdProduto", "IdServico#IdServico", "IdServicoTipo#IdServicoTipo", "IdToken#IdToken", "NfEmissao#NfEmissao", "NomeFantasiaApelido#NomeFantasiaApelido", "XmlLote#XmlLote");

            // The nested service reuses this service's EDM and headers and inherits the IsSecure
            // value set by the check above.
            var domainService = new MidNotaNfcDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // The order by IdNota is required before paging, because Entity Framework rejects Skip
            // on an unordered query. It also keeps page boundaries stable from one call to the
            // next.
            var result2 = from MidNotaNfc_Rep1 in (from MidNotaNfc in domainService.GetMidNotaNfcByEntitySearchNoAssociations(sortedSerializedEntitySearch) orderby MidNotaNfc.IdNota select MidNotaNfc)
                          select new MidNotaNfcAux()
                                 {
                                     // Every property is copied from the same-named source field
                                     // except three. LxModeloNF reads LxModeloNf,
                                     // LxStatusNotaInutilizacao repeats LxStatusNota, and
                                     // JustificativaInutilizacao is set to a constant empty
                                     // string.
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
                                     LxStatusNotaInutilizacao = MidNotaNfc_Rep1.LxStatusNota,
                                 };


            // Paging is applied to the sorted projection. For example, skip 20 and take 10 yields
            // the 21st through 30th notes in IdNota order. Nothing executes until the caller
            // enumerates the result.
            return result2.Skip(skip).Take(take);
        }
        
        /// <summary>
        /// This variant declares no side effects and returns IEnumerable, where the Aux query
        /// returns IQueryable.
        /// </summary>
        [MidNotaNfcLogQueryCustomAuthorization()]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfcLog> GetJsonPagedMidNotaNfcLog(string serializedEntitySearch , int skip , int take)
        {
            // Filtering, authorization and paging are all left to GetPagedMidNotaNfcLog; only the
            // return type narrows to IEnumerable.
            return this.GetPagedMidNotaNfcLog(serializedEntitySearch, skip, take);
        }
    }
}
