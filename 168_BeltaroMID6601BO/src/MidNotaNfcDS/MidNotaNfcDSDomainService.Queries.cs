using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    /// <summary>
    /// The main queries of the NFC-e notes, which the service's Json, search-id, by-example and paged operations, its
    /// NFC-e view (GetPagedMidNotaNfcAux) and MidNotaNfcRules call and the tree lacks, written as the part's other
    /// services' (the automatic query check when called from another operation, the entity search on the
    /// FilterDataKeys, the projection of MID_NOTA_NFC with its issuer's party, economic group and note model),
    /// and the note's insert, update and delete, which MidNotaNfcRules' InsertNotaNFC calls and the host's submit
    /// needs, in the shape of MidServicoDS's (the automatic check when called from another operation, the change
    /// applied through the note's metadata map).
    /// </summary>
    public partial class MidNotaNfcDSDomainService
    {
        void AuthorizeQuery(Func<AuthorizationResult> authorize, string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = authorize();
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>The notes the entity search selects on MidNotaNfc's FilterDataKeys.</summary>
        ObjectQuery<MID_NOTA_NFC> SearchMidNotaNfc(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfc), true), ref entityQueryExpression, parameterList, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            return this.ObjectContext.MID_NOTA_NFC.Where(entityQueryExpression, parameterList.ToArray());
        }

        [MidNotaNfcQueryCustomAuthorizationAuto]
        [MidNotaNfcQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfc> GetMidNotaNfc()
        {
            this.AuthorizeQuery(() => new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaNfc,GetJsonMidNotaNfc,");
            return this.ObjectContext.MID_NOTA_NFC.Select(e => new MidNotaNfc { IdNota = e.ID_NOTA, ArquivoRecebido = e.ARQUIVO_RECEBIDO, ChaveAcessoMid = e.CHAVE_ACESSO_MID, ChaveAcessoRecebida = e.CHAVE_ACESSO_RECEBIDA, CheckSefaz = e.CHECK_SEFAZ, CnpjCpf = e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, CodigoPfj = e.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ, CodStatus = e.COD_STATUS, ConsultaExterna = e.CONSULTA_EXTERNA, DataExportXmlS3 = e.DATA_EXPORT_XML_S3, DataHoraAutorizacao = e.DATA_HORA_AUTORIZACAO, DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO, DataHoraContingencia = e.DATA_HORA_CONTINGENCIA, DataHoraDenegada = e.DATA_HORA_DENEGADA, DataHoraInutilizacao = e.DATA_HORA_INUTILIZACAO, DataHoraRecepcao = e.DATA_HORA_RECEPCAO, DataHoraRetorno = e.DATA_HORA_RETORNO, DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, DescrStatus = e.DESCR_STATUS, GeradorContingencia = e.GERADOR_CONTINGENCIA, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, IdGpecon = e.ID_GPECON_FK, IndicaCancelada = e.INDICA_CANCELADA, JustificativaContingencia = e.JUSTIFICATIVA_CONTINGENCIA, LxModeloNf = e.MNOTA.LX_MODELO_NF, LxStatusHubfiscal = e.LX_STATUS_HUBFISCAL, LxStatusNota = e.LX_STATUS_NOTA, LxTipoAutorizacao = e.LX_TIPO_AUTORIZACAO, NfEmailTerceiro = e.NF_EMAIL_TERCEIRO, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfNumeroFinal = e.NF_NUMERO_FINAL, NfSerie = e.NF_SERIE, NomeFantasiaApelido = e.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO, NumeroSerieSat = e.NUMERO_SERIE_SAT, ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO, ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO, ProtocoloDenegada = e.PROTOCOLO_DENEGADA, ProtocoloInutilizacao = e.PROTOCOLO_INUTILIZACAO, Qrcode = e.QRCODE, XmlDistribuicao = e.XML_DISTRIBUICAO, XmlExportPath = e.XML_EXPORT_PATH, XmlRecebido = e.XML_RECEBIDO });
        }

        [MidNotaNfcQueryCustomAuthorizationAuto]
        [MidNotaNfcQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfc> GetMidNotaNfcNoAssociations()
        {
            this.AuthorizeQuery(() => new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaNfcNoAssociations,GetJsonMidNotaNfcNoAssociations,");
            return this.ObjectContext.MID_NOTA_NFC.Select(e => new MidNotaNfc { IdNota = e.ID_NOTA, ArquivoRecebido = e.ARQUIVO_RECEBIDO, ChaveAcessoMid = e.CHAVE_ACESSO_MID, ChaveAcessoRecebida = e.CHAVE_ACESSO_RECEBIDA, CheckSefaz = e.CHECK_SEFAZ, CnpjCpf = e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, CodigoPfj = e.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ, CodStatus = e.COD_STATUS, ConsultaExterna = e.CONSULTA_EXTERNA, DataExportXmlS3 = e.DATA_EXPORT_XML_S3, DataHoraAutorizacao = e.DATA_HORA_AUTORIZACAO, DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO, DataHoraContingencia = e.DATA_HORA_CONTINGENCIA, DataHoraDenegada = e.DATA_HORA_DENEGADA, DataHoraInutilizacao = e.DATA_HORA_INUTILIZACAO, DataHoraRecepcao = e.DATA_HORA_RECEPCAO, DataHoraRetorno = e.DATA_HORA_RETORNO, DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, DescrStatus = e.DESCR_STATUS, GeradorContingencia = e.GERADOR_CONTINGENCIA, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, IdGpecon = e.ID_GPECON_FK, IndicaCancelada = e.INDICA_CANCELADA, JustificativaContingencia = e.JUSTIFICATIVA_CONTINGENCIA, LxModeloNf = e.MNOTA.LX_MODELO_NF, LxStatusHubfiscal = e.LX_STATUS_HUBFISCAL, LxStatusNota = e.LX_STATUS_NOTA, LxTipoAutorizacao = e.LX_TIPO_AUTORIZACAO, NfEmailTerceiro = e.NF_EMAIL_TERCEIRO, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfNumeroFinal = e.NF_NUMERO_FINAL, NfSerie = e.NF_SERIE, NomeFantasiaApelido = e.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO, NumeroSerieSat = e.NUMERO_SERIE_SAT, ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO, ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO, ProtocoloDenegada = e.PROTOCOLO_DENEGADA, ProtocoloInutilizacao = e.PROTOCOLO_INUTILIZACAO, Qrcode = e.QRCODE, XmlDistribuicao = e.XML_DISTRIBUICAO, XmlExportPath = e.XML_EXPORT_PATH, XmlRecebido = e.XML_RECEBIDO });
        }

        [MidNotaNfcQueryCustomAuthorizationAuto]
        [MidNotaNfcQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaNfcByEntitySearch,GetJsonMidNotaNfcByEntitySearch,");
            return this.SearchMidNotaNfc(serializedEntitySearch).Select(e => new MidNotaNfc { IdNota = e.ID_NOTA, ArquivoRecebido = e.ARQUIVO_RECEBIDO, ChaveAcessoMid = e.CHAVE_ACESSO_MID, ChaveAcessoRecebida = e.CHAVE_ACESSO_RECEBIDA, CheckSefaz = e.CHECK_SEFAZ, CnpjCpf = e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, CodigoPfj = e.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ, CodStatus = e.COD_STATUS, ConsultaExterna = e.CONSULTA_EXTERNA, DataExportXmlS3 = e.DATA_EXPORT_XML_S3, DataHoraAutorizacao = e.DATA_HORA_AUTORIZACAO, DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO, DataHoraContingencia = e.DATA_HORA_CONTINGENCIA, DataHoraDenegada = e.DATA_HORA_DENEGADA, DataHoraInutilizacao = e.DATA_HORA_INUTILIZACAO, DataHoraRecepcao = e.DATA_HORA_RECEPCAO, DataHoraRetorno = e.DATA_HORA_RETORNO, DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, DescrStatus = e.DESCR_STATUS, GeradorContingencia = e.GERADOR_CONTINGENCIA, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, IdGpecon = e.ID_GPECON_FK, IndicaCancelada = e.INDICA_CANCELADA, JustificativaContingencia = e.JUSTIFICATIVA_CONTINGENCIA, LxModeloNf = e.MNOTA.LX_MODELO_NF, LxStatusHubfiscal = e.LX_STATUS_HUBFISCAL, LxStatusNota = e.LX_STATUS_NOTA, LxTipoAutorizacao = e.LX_TIPO_AUTORIZACAO, NfEmailTerceiro = e.NF_EMAIL_TERCEIRO, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfNumeroFinal = e.NF_NUMERO_FINAL, NfSerie = e.NF_SERIE, NomeFantasiaApelido = e.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO, NumeroSerieSat = e.NUMERO_SERIE_SAT, ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO, ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO, ProtocoloDenegada = e.PROTOCOLO_DENEGADA, ProtocoloInutilizacao = e.PROTOCOLO_INUTILIZACAO, Qrcode = e.QRCODE, XmlDistribuicao = e.XML_DISTRIBUICAO, XmlExportPath = e.XML_EXPORT_PATH, XmlRecebido = e.XML_RECEBIDO });
        }

        [MidNotaNfcQueryCustomAuthorizationAuto]
        [MidNotaNfcQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaNfcByEntitySearchNoAssociations,GetJsonMidNotaNfcByEntitySearchNoAssociations,");
            return this.SearchMidNotaNfc(serializedEntitySearch).Select(e => new MidNotaNfc { IdNota = e.ID_NOTA, ArquivoRecebido = e.ARQUIVO_RECEBIDO, ChaveAcessoMid = e.CHAVE_ACESSO_MID, ChaveAcessoRecebida = e.CHAVE_ACESSO_RECEBIDA, CheckSefaz = e.CHECK_SEFAZ, CnpjCpf = e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, CodigoPfj = e.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ, CodStatus = e.COD_STATUS, ConsultaExterna = e.CONSULTA_EXTERNA, DataExportXmlS3 = e.DATA_EXPORT_XML_S3, DataHoraAutorizacao = e.DATA_HORA_AUTORIZACAO, DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO, DataHoraContingencia = e.DATA_HORA_CONTINGENCIA, DataHoraDenegada = e.DATA_HORA_DENEGADA, DataHoraInutilizacao = e.DATA_HORA_INUTILIZACAO, DataHoraRecepcao = e.DATA_HORA_RECEPCAO, DataHoraRetorno = e.DATA_HORA_RETORNO, DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, DescrStatus = e.DESCR_STATUS, GeradorContingencia = e.GERADOR_CONTINGENCIA, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, IdGpecon = e.ID_GPECON_FK, IndicaCancelada = e.INDICA_CANCELADA, JustificativaContingencia = e.JUSTIFICATIVA_CONTINGENCIA, LxModeloNf = e.MNOTA.LX_MODELO_NF, LxStatusHubfiscal = e.LX_STATUS_HUBFISCAL, LxStatusNota = e.LX_STATUS_NOTA, LxTipoAutorizacao = e.LX_TIPO_AUTORIZACAO, NfEmailTerceiro = e.NF_EMAIL_TERCEIRO, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfNumeroFinal = e.NF_NUMERO_FINAL, NfSerie = e.NF_SERIE, NomeFantasiaApelido = e.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO, NumeroSerieSat = e.NUMERO_SERIE_SAT, ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO, ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO, ProtocoloDenegada = e.PROTOCOLO_DENEGADA, ProtocoloInutilizacao = e.PROTOCOLO_INUTILIZACAO, Qrcode = e.QRCODE, XmlDistribuicao = e.XML_DISTRIBUICAO, XmlExportPath = e.XML_EXPORT_PATH, XmlRecebido = e.XML_RECEBIDO });
        }

        [Insert]
        [MidNotaNfcInsertCustomAuthorization]
        [MidNotaNfcInsertCustomAuthorizationAuto]
        public void InsertMidNotaNfc(MidNotaNfc entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMidNotaNfc"))
            {
                AuthorizationResult result = new MidNotaNfcInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [Update]
        [MidNotaNfcUpdateCustomAuthorization]
        [MidNotaNfcUpdateCustomAuthorizationAuto]
        public void UpdateMidNotaNfc(MidNotaNfc entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMidNotaNfc"))
            {
                AuthorizationResult result = new MidNotaNfcUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Delete]
        [MidNotaNfcDeleteCustomAuthorization]
        [MidNotaNfcDeleteCustomAuthorizationAuto]
        public void DeleteMidNotaNfc(MidNotaNfc entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMidNotaNfc"))
            {
                AuthorizationResult result = new MidNotaNfcDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
    }
}
