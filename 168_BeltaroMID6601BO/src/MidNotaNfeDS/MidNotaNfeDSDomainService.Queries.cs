namespace Beltaro.MID6601.BO.MidNotaNfeDS {
    // The service's queries on MID_NOTA_NFE, which its other parts (the Aux record, the searches by
    // id and example, the paged and JSON forms, VisoesNFCeDS) call and the tree lacks: the notes
    // filtered by the entity search (fields written as their FilterDataKey), with the emitter's
    // party and the economic group, projected to MidNotaNfe.

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;

    public partial class MidNotaNfeDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext {

        [MidNotaNfeQueryCustomAuthorizationAuto]
        [MidNotaNfeQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfe> GetMidNotaNfe() {
            this.CheckQueryMidNotaNfe(",GetMidNotaNfe,GetJsonMidNotaNfe,");
            return this.QueryMidNotaNfe(null);
        }

        [MidNotaNfeQueryCustomAuthorizationAuto]
        [MidNotaNfeQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfe> GetMidNotaNfeNoAssociations() {
            this.CheckQueryMidNotaNfe(",GetMidNotaNfeNoAssociations,GetJsonMidNotaNfeNoAssociations,");
            return this.QueryMidNotaNfe(null);
        }

        [MidNotaNfeQueryCustomAuthorizationAuto]
        [MidNotaNfeQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidNotaNfe(",GetMidNotaNfeByEntitySearch,GetJsonMidNotaNfeByEntitySearch,");
            return this.QueryMidNotaNfe(serializedEntitySearch);
        }

        [MidNotaNfeQueryCustomAuthorizationAuto]
        [MidNotaNfeQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidNotaNfe(",GetMidNotaNfeByEntitySearchNoAssociations,GetJsonMidNotaNfeByEntitySearchNoAssociations,");
            return this.QueryMidNotaNfe(serializedEntitySearch);
        }

        [MidNotaNfeQueryCustomAuthorizationAuto]
        [MidNotaNfeQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfe> GetPagedMidNotaNfe(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidNotaNfe(",GetPagedMidNotaNfe,GetJsonPagedMidNotaNfe,");
            return this.QueryMidNotaNfe(serializedEntitySearch).OrderBy(e => e.IdNota).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its attributes
        /// ran before entry).
        /// </summary>
        void CheckQueryMidNotaNfe(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidNotaNfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidNotaNfe> QueryMidNotaNfe(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfe), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_NOTA_NFE.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidNotaNfe {
                    ArquivoRecebido = entity0.ARQUIVO_RECEBIDO,
                    ChaveAcessoMid = entity0.CHAVE_ACESSO_MID,
                    ChaveAcessoRecebida = entity0.CHAVE_ACESSO_RECEBIDA,
                    CnpjCpf = entity0.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF,
                    CodigoPfj = entity0.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ,
                    CodStatus = entity0.COD_STATUS,
                    ConsultaExterna = entity0.CONSULTA_EXTERNA,
                    DataExportXmlS3 = entity0.DATA_EXPORT_XML_S3,
                    DataHoraAutorizacao = entity0.DATA_HORA_AUTORIZACAO,
                    DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                    DataHoraContingencia = entity0.DATA_HORA_CONTINGENCIA,
                    DataHoraDenegada = entity0.DATA_HORA_DENEGADA,
                    DataHoraInutilizacao = entity0.DATA_HORA_INUTILIZACAO,
                    DataHoraRecepcao = entity0.DATA_HORA_RECEPCAO,
                    DataHoraRetorno = entity0.DATA_HORA_RETORNO,
                    DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    DescrStatus = entity0.DESCR_STATUS,
                    IdCadastro = entity0.ID_CADASTRO_EMISSOR_FK,
                    IdGpecon = entity0.ID_GPECON_FK,
                    IdNota = entity0.ID_NOTA,
                    IndicaCancelada = entity0.INDICA_CANCELADA,
                    IndicaMigracao = entity0.INDICA_MIGRACAO,
                    JustificativaContingencia = entity0.JUSTIFICATIVA_CONTINGENCIA,
                    LxStatusHubfiscal = entity0.LX_STATUS_HUBFISCAL,
                    LxStatusNota = entity0.LX_STATUS_NOTA,
                    LxTipoAutorizacao = entity0.LX_TIPO_AUTORIZACAO,
                    NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO,
                    NfEmissao = entity0.NF_EMISSAO,
                    NfNumero = entity0.NF_NUMERO,
                    NfNumeroFinal = entity0.NF_NUMERO_FINAL,
                    NfSerie = entity0.NF_SERIE,
                    NomeFantasiaApelido = entity0.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO,
                    ProtocoloAutorizacao = entity0.PROTOCOLO_AUTORIZACAO,
                    ProtocoloCancelamento = entity0.PROTOCOLO_CANCELAMENTO,
                    ProtocoloContingencia = entity0.PROTOCOLO_CONTINGENCIA,
                    ProtocoloDenegada = entity0.PROTOCOLO_DENEGADA,
                    ProtocoloInutilizacao = entity0.PROTOCOLO_INUTILIZACAO,
                    XmlDistribuicao = entity0.XML_DISTRIBUICAO,
                    XmlExportPath = entity0.XML_EXPORT_PATH,
                    XmlRecebido = entity0.XML_RECEBIDO
                });
        }
    }
}
