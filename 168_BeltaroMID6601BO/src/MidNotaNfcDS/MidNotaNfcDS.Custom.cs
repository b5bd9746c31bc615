/*
 * Exposes a read-only, flattened view of NFC invoice records for a domain service client, driven
 * by a serialized search description that the client supplies. The Aux query first makes sure the
 * caller is authorized, then rewrites the search text in four chained passes so that field names
 * match the entity and its related sets. It then runs the rewritten search on a fresh service
 * instance, orders the rows by IdNota and projects each one into a MidNotaNfcAux. The Json log
 * query simply forwards to the existing log search.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<EDM.MID6601>, IDataServiceContext
    {
        #region GetMidNotaNfcAuxByEntitySearch
        ///<summary>
        ///Returns queryable objects based on metadata serialized inside serializedEntitySearch parameter.
        ///</summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfcAuxQueryCustomAuthorization]
        [MidNotaNfcAuxQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfcAux> GetMidNotaNfcAuxByEntitySearch(string serializedEntitySearch)
        {
            // Once IsSecure is true, this instance has already passed authorization, so the whole
            // check is skipped and nothing is evaluated again.
            if (!this.IsSecure)
            {
                // The manual check is skipped only when a live operation context exists and its
                // name is one of the two listed. The name is wrapped in commas, so only a
                // whole-name match counts: "GetMidNotaNfcAuxByEntitySearch" becomes
                // ",GetMidNotaNfcAuxByEntitySearch," and matches, while a prefix such as
                // "GetMidNotaNfcAux" becomes ",GetMidNotaNfcAux," and does not. A null
                // AuthorizationContext or operation, for example during a direct in-code call,
                // always forces the check.
                if (this.AuthorizationContext == null
                    || this.ServiceContext?.Operation == null
                    || !",GetMidNotaNfcAuxByEntitySearch,GetJsonMidNotaNfcAuxByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // This is the same attribute class that decorates the method, evaluated here
                    // directly against this service instance.
                    MidNotaNfcAuxQueryCustomAuthorizationAutoAttribute auth = new MidNotaNfcAuxQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = auth.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query before any search text is
                        // processed, and the result's message is surfaced to the caller.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Marking the instance secure lets later calls on it skip this block, and the
                    // flag is also handed to the inner service created below.
                    this.IsSecure = true;
                }
            }

            // The caller's string is copied, and each pass below replaces the copy with its own
            // output, so the four passes must run in sequence.
            string editedSerializedEntitySearch = serializedEntitySearch;
            // Each pair is written as "name#name". The left side mirrors the MidNotaNfcAux names
            // used in the projection below, and the right side mirrors the MidNotaNfc property it
            // is read from. For example, "LxModeloNF#LxModeloNf" matches LxModeloNF =
            // c.LxModeloNf, and "LxStatusNotaInutilizacao#LxStatusNota" matches the aux field that
            // is filled from LxStatusNota.
            editedSerializedEntitySearch = EntitySearch.FilterExpressionFields(editedSerializedEntitySearch,
                nameof(MidNotaNfcAux),
                nameof(MidNotaNfc),
                0,
                new string[]{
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
                "CheckSefaz#CheckSefaz", "DataExportXmlS3#DataExportXmlS3", "GeradorContingencia#GeradorContingencia", "LxStatusHubfiscal#LxStatusHubfiscal",
                "NumeroSerieSat#NumeroSerieSat", "XmlDistribuicao#XmlDistribuicao", "XmlExportPath#XmlExportPath", "XmlRecebido#XmlRecebido"
            }
            );
            // This pass and the next two use the same name for both type arguments, because they
            // address related sets rather than the aux type. Here the left names are prefixed to
            // tell them apart from the invoice's own fields: "CodStatusLog#CodStatus" and
            // "DescrStatusLog#DescrStatus" map to the log's CodStatus and DescrStatus.
            editedSerializedEntitySearch = EntitySearch.FilterExpressionFields(editedSerializedEntitySearch,
                nameof(MidNotaNfcLog),
                nameof(MidNotaNfcLog),
                0,
                new string[]{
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

                "Correcao#Correcao", "IdNotaNfcLog#IdNotaNfcLog", "IdServicoTipo#IdServicoTipo", "Token#Token", "VersaoSchema#VersaoSchema", "XmlLote#XmlLote", "XmlRetorno#XmlRetorno"
            }
            );
            // This pass covers event fields, and its type names are given as string literals
            // instead of nameof.
            editedSerializedEntitySearch = EntitySearch.FilterExpressionFields(editedSerializedEntitySearch,
                "MidNotaNfcEvento",
                "MidNotaNfcEvento",
                0,
                new string[]{
                "DescrServicoTipo#DescrServicoTipo",

                "IdNota#IdNota",

                "IdServicoDetalhe#IdServicoDetalhe",

                "LxGrupoServico#LxGrupoServico",

                "ProtocoloEvento#ProtocoloEvento",

                "XmlEventoDistribuicao#XmlEventoDistribuicao"
            }
            );
            // The batch pass lists every pair as an identity mapping, so any renaming it does
            // comes only from the type names passed in.
            editedSerializedEntitySearch = EntitySearch.FilterExpressionFields(editedSerializedEntitySearch,
                "MidNotaLote",
                "MidNotaLote",
                0,
                new string[]{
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
                    "XmlLote#XmlLote"
                }
            );
            // The search runs on a new service built from this instance's EDM and headers. Copying
            // IsSecure carries forward the authorization decision made above.
            MidNotaNfcDSDomainService context = new MidNotaNfcDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // Ordering by IdNota gives the aux rows a stable sequence, which paging over the
            // returned queryable relies on.
            var midnotanfc_1 = context.GetMidNotaNfcByEntitySearchNoAssociations(editedSerializedEntitySearch).OrderBy(c => c.IdNota);
            // The source is a queryable, so this projection stays deferred and is translated
            // together with the search rather than run in memory.
            return (from c in midnotanfc_1
                    select new MidNotaNfcAux()
                    {
                        // Every aux field is copied one-to-one from the invoice, except two.
                        // JustificativaInutilizacao is always the empty string and has no pair in
                        // the field list above. LxStatusNotaInutilizacao repeats LxStatusNota.
                        ArquivoRecebido = c.ArquivoRecebido,

                        ChaveAcessoMid = c.ChaveAcessoMid,

                        ChaveAcessoRecebida = c.ChaveAcessoRecebida,

                        CnpjCpf = c.CnpjCpf,

                        CodigoPfj = c.CodigoPfj,

                        CodStatus = c.CodStatus,

                        ConsultaExterna = c.ConsultaExterna,

                        DataHoraAutorizacao = c.DataHoraAutorizacao,

                        DataHoraCancelamento = c.DataHoraCancelamento,

                        DataHoraContingencia = c.DataHoraContingencia,

                        DataHoraDenegada = c.DataHoraDenegada,

                        DataHoraInutilizacao = c.DataHoraInutilizacao,

                        DataHoraRecepcao = c.DataHoraRecepcao,

                        DataHoraRetorno = c.DataHoraRetorno,

                        DescGrupoEconomico = c.DescGrupoEconomico,

                        DescrStatus = c.DescrStatus,

                        IdCadastro = c.IdCadastro,

                        IdGpecon = c.IdGpecon,

                        IdNota = c.IdNota,

                        IndicaCancelada = c.IndicaCancelada,

                        JustificativaContingencia = c.JustificativaContingencia,
                        JustificativaInutilizacao = "",
                        LxModeloNF = c.LxModeloNf,

                        LxStatusNota = c.LxStatusNota,

                        LxTipoAutorizacao = c.LxTipoAutorizacao,

                        NfEmailTerceiro = c.NfEmailTerceiro,

                        NfEmissao = c.NfEmissao,

                        NfNumero = c.NfNumero,

                        NfNumeroFinal = c.NfNumeroFinal,

                        NfSerie = c.NfSerie,

                        NomeFantasiaApelido = c.NomeFantasiaApelido,

                        ProtocoloAutorizacao = c.ProtocoloAutorizacao,

                        ProtocoloCancelamento = c.ProtocoloCancelamento,

                        ProtocoloDenegada = c.ProtocoloDenegada,

                        ProtocoloInutilizacao = c.ProtocoloInutilizacao,

                        Qrcode = c.Qrcode,

                        LxStatusNotaInutilizacao = c.LxStatusNota

                    });
        }
        #endregion
        #region GetMidNotaNfcLogByEntitySearch
        ///<summary>
        ///Returns queryable objects based on metadata serialized inside serializedEntitySearch parameter.
        ///</summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfcLogQueryCustomAuthorization]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        public IEnumerable<MidNotaNfcLog> GetJsonMidNotaNfcLogByEntitySearch(string serializedEntitySearch)
        {
            // The JSON entry point adds no logic of its own. It returns whatever the existing log
            // search produces, typed as IEnumerable, under this method's own authorization
            // attributes.
            return GetMidNotaNfcLogByEntitySearch(serializedEntitySearch);
        }
        #endregion
    }
}
