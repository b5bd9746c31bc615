using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaEntradaDS
{
    /// <summary>
    /// The main queries of the incoming notes, their events and their logs, which the service's Json, search-id,
    /// by-example and paged operations call and the tree lacks, written in the shape of the part's other services'
    /// (MidProdutoUfDS's): the automatic query check when called from another operation, the entity search on the
    /// FilterDataKeys, the projection of the model's rows (the service detail's type and service through its
    /// associations). The events and logs are loaded on demand (LoadDetailsOnDemand), not filled in the note.
    /// </summary>
    public partial class MidNotaEntradaDSDomainService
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

        /// <summary>The rows of an entity set that the entity search selects on the entity's FilterDataKeys.</summary>
        ObjectQuery<T> Search<T>(ObjectSet<T> set, Type entityType, string serializedEntitySearch) where T : class
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, entityType, true), ref entityQueryExpression, parameterList, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            return set.Where(entityQueryExpression, parameterList.ToArray());
        }


        [MidNotaEntradaQueryCustomAuthorizationAuto]
        [MidNotaEntradaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntrada> GetMidNotaEntrada()
        {
            this.AuthorizeQuery(() => new MidNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaEntrada,GetJsonMidNotaEntrada,");
            return this.ObjectContext.MID_NOTA_ENTRADA.Select(e => new MidNotaEntrada { ChaveAcessoRecebida = e.CHAVE_ACESSO_RECEBIDA, CodStatus = e.COD_STATUS, DataHoraAutorizacao = e.DATA_HORA_AUTORIZACAO, DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO, DataHoraContingencia = e.DATA_HORA_CONTINGENCIA, DataHoraRecepcao = e.DATA_HORA_RECEPCAO, DataHoraRetorno = e.DATA_HORA_RETORNO, DescrStatus = e.DESCR_STATUS, DigestValue = e.DIGEST_VALUE, IdCadastroDestinatarioFk = e.ID_CADASTRO_DESTINATARIO_FK, IdGpeconFk = e.ID_GPECON_FK, IdNota = e.ID_NOTA, JustificativaContingencia = e.JUSTIFICATIVA_CONTINGENCIA, LxStatusHubfiscal = e.LX_STATUS_HUBFISCAL, LxStatusNota = e.LX_STATUS_NOTA, NfCnpjTerceiro = e.NF_CNPJ_TERCEIRO, NfEmailTerceiro = e.NF_EMAIL_TERCEIRO, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfSerie = e.NF_SERIE, ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO, ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO, XmlRecebido = e.XML_RECEBIDO });
        }

        [MidNotaEntradaQueryCustomAuthorizationAuto]
        [MidNotaEntradaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntrada> GetMidNotaEntradaNoAssociations()
        {
            this.AuthorizeQuery(() => new MidNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaEntradaNoAssociations,GetJsonMidNotaEntradaNoAssociations,");
            return this.ObjectContext.MID_NOTA_ENTRADA.Select(e => new MidNotaEntrada { ChaveAcessoRecebida = e.CHAVE_ACESSO_RECEBIDA, CodStatus = e.COD_STATUS, DataHoraAutorizacao = e.DATA_HORA_AUTORIZACAO, DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO, DataHoraContingencia = e.DATA_HORA_CONTINGENCIA, DataHoraRecepcao = e.DATA_HORA_RECEPCAO, DataHoraRetorno = e.DATA_HORA_RETORNO, DescrStatus = e.DESCR_STATUS, DigestValue = e.DIGEST_VALUE, IdCadastroDestinatarioFk = e.ID_CADASTRO_DESTINATARIO_FK, IdGpeconFk = e.ID_GPECON_FK, IdNota = e.ID_NOTA, JustificativaContingencia = e.JUSTIFICATIVA_CONTINGENCIA, LxStatusHubfiscal = e.LX_STATUS_HUBFISCAL, LxStatusNota = e.LX_STATUS_NOTA, NfCnpjTerceiro = e.NF_CNPJ_TERCEIRO, NfEmailTerceiro = e.NF_EMAIL_TERCEIRO, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfSerie = e.NF_SERIE, ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO, ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO, XmlRecebido = e.XML_RECEBIDO });
        }

        [MidNotaEntradaQueryCustomAuthorizationAuto]
        [MidNotaEntradaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntrada> GetMidNotaEntradaByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaEntradaByEntitySearch,GetJsonMidNotaEntradaByEntitySearch,");
            return this.Search(this.ObjectContext.MID_NOTA_ENTRADA, typeof(MidNotaEntrada), serializedEntitySearch).Select(e => new MidNotaEntrada { ChaveAcessoRecebida = e.CHAVE_ACESSO_RECEBIDA, CodStatus = e.COD_STATUS, DataHoraAutorizacao = e.DATA_HORA_AUTORIZACAO, DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO, DataHoraContingencia = e.DATA_HORA_CONTINGENCIA, DataHoraRecepcao = e.DATA_HORA_RECEPCAO, DataHoraRetorno = e.DATA_HORA_RETORNO, DescrStatus = e.DESCR_STATUS, DigestValue = e.DIGEST_VALUE, IdCadastroDestinatarioFk = e.ID_CADASTRO_DESTINATARIO_FK, IdGpeconFk = e.ID_GPECON_FK, IdNota = e.ID_NOTA, JustificativaContingencia = e.JUSTIFICATIVA_CONTINGENCIA, LxStatusHubfiscal = e.LX_STATUS_HUBFISCAL, LxStatusNota = e.LX_STATUS_NOTA, NfCnpjTerceiro = e.NF_CNPJ_TERCEIRO, NfEmailTerceiro = e.NF_EMAIL_TERCEIRO, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfSerie = e.NF_SERIE, ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO, ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO, XmlRecebido = e.XML_RECEBIDO });
        }

        [MidNotaEntradaQueryCustomAuthorizationAuto]
        [MidNotaEntradaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntrada> GetMidNotaEntradaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaEntradaByEntitySearchNoAssociations,GetJsonMidNotaEntradaByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_NOTA_ENTRADA, typeof(MidNotaEntrada), serializedEntitySearch).Select(e => new MidNotaEntrada { ChaveAcessoRecebida = e.CHAVE_ACESSO_RECEBIDA, CodStatus = e.COD_STATUS, DataHoraAutorizacao = e.DATA_HORA_AUTORIZACAO, DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO, DataHoraContingencia = e.DATA_HORA_CONTINGENCIA, DataHoraRecepcao = e.DATA_HORA_RECEPCAO, DataHoraRetorno = e.DATA_HORA_RETORNO, DescrStatus = e.DESCR_STATUS, DigestValue = e.DIGEST_VALUE, IdCadastroDestinatarioFk = e.ID_CADASTRO_DESTINATARIO_FK, IdGpeconFk = e.ID_GPECON_FK, IdNota = e.ID_NOTA, JustificativaContingencia = e.JUSTIFICATIVA_CONTINGENCIA, LxStatusHubfiscal = e.LX_STATUS_HUBFISCAL, LxStatusNota = e.LX_STATUS_NOTA, NfCnpjTerceiro = e.NF_CNPJ_TERCEIRO, NfEmailTerceiro = e.NF_EMAIL_TERCEIRO, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfSerie = e.NF_SERIE, ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO, ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO, XmlRecebido = e.XML_RECEBIDO });
        }

        [MidNotaEntradaQueryCustomAuthorizationAuto]
        [MidNotaEntradaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntrada> GetPagedMidNotaEntrada(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidNotaEntrada,GetJsonPagedMidNotaEntrada,");
            return this.Search(this.ObjectContext.MID_NOTA_ENTRADA, typeof(MidNotaEntrada), serializedEntitySearch).OrderBy(e => e.ID_NOTA).Skip(skip).Take(take).Select(e => new MidNotaEntrada { ChaveAcessoRecebida = e.CHAVE_ACESSO_RECEBIDA, CodStatus = e.COD_STATUS, DataHoraAutorizacao = e.DATA_HORA_AUTORIZACAO, DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO, DataHoraContingencia = e.DATA_HORA_CONTINGENCIA, DataHoraRecepcao = e.DATA_HORA_RECEPCAO, DataHoraRetorno = e.DATA_HORA_RETORNO, DescrStatus = e.DESCR_STATUS, DigestValue = e.DIGEST_VALUE, IdCadastroDestinatarioFk = e.ID_CADASTRO_DESTINATARIO_FK, IdGpeconFk = e.ID_GPECON_FK, IdNota = e.ID_NOTA, JustificativaContingencia = e.JUSTIFICATIVA_CONTINGENCIA, LxStatusHubfiscal = e.LX_STATUS_HUBFISCAL, LxStatusNota = e.LX_STATUS_NOTA, NfCnpjTerceiro = e.NF_CNPJ_TERCEIRO, NfEmailTerceiro = e.NF_EMAIL_TERCEIRO, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfSerie = e.NF_SERIE, ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO, ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO, XmlRecebido = e.XML_RECEBIDO });
        }

        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaEvento> GetMidNotaEntradaEvento()
        {
            this.AuthorizeQuery(() => new MidNotaEntradaEventoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaEntradaEvento,GetJsonMidNotaEntradaEvento,");
            return this.ObjectContext.MID_NOTA_ENTRADA_EVENTO.Select(e => new MidNotaEntradaEvento { DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, IdNota = e.ID_NOTA, IdServicoDetalhe = e.ID_SERVICO_DETALHE, IdServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, ProtocoloEvento = e.PROTOCOLO_EVENTO, XmlEventoDistribuicao = e.XML_EVENTO_DISTRIBUICAO });
        }

        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaEvento> GetMidNotaEntradaEventoNoAssociations()
        {
            this.AuthorizeQuery(() => new MidNotaEntradaEventoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaEntradaEventoNoAssociations,GetJsonMidNotaEntradaEventoNoAssociations,");
            return this.ObjectContext.MID_NOTA_ENTRADA_EVENTO.Select(e => new MidNotaEntradaEvento { DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, IdNota = e.ID_NOTA, IdServicoDetalhe = e.ID_SERVICO_DETALHE, IdServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, ProtocoloEvento = e.PROTOCOLO_EVENTO, XmlEventoDistribuicao = e.XML_EVENTO_DISTRIBUICAO });
        }

        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaEvento> GetMidNotaEntradaEventoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaEntradaEventoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaEntradaEventoByEntitySearch,GetJsonMidNotaEntradaEventoByEntitySearch,");
            return this.Search(this.ObjectContext.MID_NOTA_ENTRADA_EVENTO, typeof(MidNotaEntradaEvento), serializedEntitySearch).Select(e => new MidNotaEntradaEvento { DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, IdNota = e.ID_NOTA, IdServicoDetalhe = e.ID_SERVICO_DETALHE, IdServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, ProtocoloEvento = e.PROTOCOLO_EVENTO, XmlEventoDistribuicao = e.XML_EVENTO_DISTRIBUICAO });
        }

        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaEvento> GetMidNotaEntradaEventoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaEntradaEventoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaEntradaEventoByEntitySearchNoAssociations,GetJsonMidNotaEntradaEventoByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_NOTA_ENTRADA_EVENTO, typeof(MidNotaEntradaEvento), serializedEntitySearch).Select(e => new MidNotaEntradaEvento { DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, IdNota = e.ID_NOTA, IdServicoDetalhe = e.ID_SERVICO_DETALHE, IdServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, ProtocoloEvento = e.PROTOCOLO_EVENTO, XmlEventoDistribuicao = e.XML_EVENTO_DISTRIBUICAO });
        }

        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaEvento> GetPagedMidNotaEntradaEvento(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidNotaEntradaEventoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidNotaEntradaEvento,GetJsonPagedMidNotaEntradaEvento,");
            return this.Search(this.ObjectContext.MID_NOTA_ENTRADA_EVENTO, typeof(MidNotaEntradaEvento), serializedEntitySearch).OrderBy(e => e.ID_NOTA).ThenBy(e => e.ID_SERVICO_DETALHE).Skip(skip).Take(take).Select(e => new MidNotaEntradaEvento { DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, IdNota = e.ID_NOTA, IdServicoDetalhe = e.ID_SERVICO_DETALHE, IdServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, ProtocoloEvento = e.PROTOCOLO_EVENTO, XmlEventoDistribuicao = e.XML_EVENTO_DISTRIBUICAO });
        }

        [MidNotaEntradaLogQueryCustomAuthorizationAuto]
        [MidNotaEntradaLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaLog> GetMidNotaEntradaLog()
        {
            this.AuthorizeQuery(() => new MidNotaEntradaLogQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaEntradaLog,GetJsonMidNotaEntradaLog,");
            return this.ObjectContext.MID_NOTA_ENTRADA_LOG.Select(e => new MidNotaEntradaLog { CodStatusLog = e.COD_STATUS, CodStatusNota = e.COD_STATUS_NOTA, DataEnvioEmail = e.DATA_ENVIO_EMAIL, DataEnvioMov = e.DATA_ENVIO_MOV, DataLote = e.DATA_LOTE, DataRetornoEmail = e.DATA_RETORNO_EMAIL, DataRetornoMov = e.DATA_RETORNO_MOV, DescrServico = e.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, DescrStatusLog = e.DESCR_STATUS, DescrStatusNota = e.DESCR_STATUS_NOTA, EmailEnvio = e.EMAIL_ENVIO, IdNota = e.ID_NOTA_FK, IdNotaEntradaLog = e.ID_NOTA_ENTRADA_LOG, IdServico = e.MSERVICO_DETALHE.MSERVICO.ID_SERVICO, IdServicoDetalhe = e.ID_SERVICO_DETALHE_FK, IdServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, NrRecibo = e.NR_RECIBO, QtdeEnvio = e.QTDE_ENVIO, XmlLote = e.XML_LOTE, XmlRetorno = e.XML_RETORNO });
        }

        [MidNotaEntradaLogQueryCustomAuthorizationAuto]
        [MidNotaEntradaLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaLog> GetMidNotaEntradaLogNoAssociations()
        {
            this.AuthorizeQuery(() => new MidNotaEntradaLogQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaEntradaLogNoAssociations,GetJsonMidNotaEntradaLogNoAssociations,");
            return this.ObjectContext.MID_NOTA_ENTRADA_LOG.Select(e => new MidNotaEntradaLog { CodStatusLog = e.COD_STATUS, CodStatusNota = e.COD_STATUS_NOTA, DataEnvioEmail = e.DATA_ENVIO_EMAIL, DataEnvioMov = e.DATA_ENVIO_MOV, DataLote = e.DATA_LOTE, DataRetornoEmail = e.DATA_RETORNO_EMAIL, DataRetornoMov = e.DATA_RETORNO_MOV, DescrServico = e.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, DescrStatusLog = e.DESCR_STATUS, DescrStatusNota = e.DESCR_STATUS_NOTA, EmailEnvio = e.EMAIL_ENVIO, IdNota = e.ID_NOTA_FK, IdNotaEntradaLog = e.ID_NOTA_ENTRADA_LOG, IdServico = e.MSERVICO_DETALHE.MSERVICO.ID_SERVICO, IdServicoDetalhe = e.ID_SERVICO_DETALHE_FK, IdServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, NrRecibo = e.NR_RECIBO, QtdeEnvio = e.QTDE_ENVIO, XmlLote = e.XML_LOTE, XmlRetorno = e.XML_RETORNO });
        }

        [MidNotaEntradaLogQueryCustomAuthorizationAuto]
        [MidNotaEntradaLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaLog> GetMidNotaEntradaLogByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaEntradaLogQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaEntradaLogByEntitySearch,GetJsonMidNotaEntradaLogByEntitySearch,");
            return this.Search(this.ObjectContext.MID_NOTA_ENTRADA_LOG, typeof(MidNotaEntradaLog), serializedEntitySearch).Select(e => new MidNotaEntradaLog { CodStatusLog = e.COD_STATUS, CodStatusNota = e.COD_STATUS_NOTA, DataEnvioEmail = e.DATA_ENVIO_EMAIL, DataEnvioMov = e.DATA_ENVIO_MOV, DataLote = e.DATA_LOTE, DataRetornoEmail = e.DATA_RETORNO_EMAIL, DataRetornoMov = e.DATA_RETORNO_MOV, DescrServico = e.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, DescrStatusLog = e.DESCR_STATUS, DescrStatusNota = e.DESCR_STATUS_NOTA, EmailEnvio = e.EMAIL_ENVIO, IdNota = e.ID_NOTA_FK, IdNotaEntradaLog = e.ID_NOTA_ENTRADA_LOG, IdServico = e.MSERVICO_DETALHE.MSERVICO.ID_SERVICO, IdServicoDetalhe = e.ID_SERVICO_DETALHE_FK, IdServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, NrRecibo = e.NR_RECIBO, QtdeEnvio = e.QTDE_ENVIO, XmlLote = e.XML_LOTE, XmlRetorno = e.XML_RETORNO });
        }

        [MidNotaEntradaLogQueryCustomAuthorizationAuto]
        [MidNotaEntradaLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaLog> GetMidNotaEntradaLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaEntradaLogQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaEntradaLogByEntitySearchNoAssociations,GetJsonMidNotaEntradaLogByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_NOTA_ENTRADA_LOG, typeof(MidNotaEntradaLog), serializedEntitySearch).Select(e => new MidNotaEntradaLog { CodStatusLog = e.COD_STATUS, CodStatusNota = e.COD_STATUS_NOTA, DataEnvioEmail = e.DATA_ENVIO_EMAIL, DataEnvioMov = e.DATA_ENVIO_MOV, DataLote = e.DATA_LOTE, DataRetornoEmail = e.DATA_RETORNO_EMAIL, DataRetornoMov = e.DATA_RETORNO_MOV, DescrServico = e.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, DescrStatusLog = e.DESCR_STATUS, DescrStatusNota = e.DESCR_STATUS_NOTA, EmailEnvio = e.EMAIL_ENVIO, IdNota = e.ID_NOTA_FK, IdNotaEntradaLog = e.ID_NOTA_ENTRADA_LOG, IdServico = e.MSERVICO_DETALHE.MSERVICO.ID_SERVICO, IdServicoDetalhe = e.ID_SERVICO_DETALHE_FK, IdServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, NrRecibo = e.NR_RECIBO, QtdeEnvio = e.QTDE_ENVIO, XmlLote = e.XML_LOTE, XmlRetorno = e.XML_RETORNO });
        }

        [MidNotaEntradaLogQueryCustomAuthorizationAuto]
        [MidNotaEntradaLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaLog> GetPagedMidNotaEntradaLog(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidNotaEntradaLogQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidNotaEntradaLog,GetJsonPagedMidNotaEntradaLog,");
            return this.Search(this.ObjectContext.MID_NOTA_ENTRADA_LOG, typeof(MidNotaEntradaLog), serializedEntitySearch).OrderBy(e => e.ID_NOTA_ENTRADA_LOG).Skip(skip).Take(take).Select(e => new MidNotaEntradaLog { CodStatusLog = e.COD_STATUS, CodStatusNota = e.COD_STATUS_NOTA, DataEnvioEmail = e.DATA_ENVIO_EMAIL, DataEnvioMov = e.DATA_ENVIO_MOV, DataLote = e.DATA_LOTE, DataRetornoEmail = e.DATA_RETORNO_EMAIL, DataRetornoMov = e.DATA_RETORNO_MOV, DescrServico = e.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, DescrStatusLog = e.DESCR_STATUS, DescrStatusNota = e.DESCR_STATUS_NOTA, EmailEnvio = e.EMAIL_ENVIO, IdNota = e.ID_NOTA_FK, IdNotaEntradaLog = e.ID_NOTA_ENTRADA_LOG, IdServico = e.MSERVICO_DETALHE.MSERVICO.ID_SERVICO, IdServicoDetalhe = e.ID_SERVICO_DETALHE_FK, IdServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, NrRecibo = e.NR_RECIBO, QtdeEnvio = e.QTDE_ENVIO, XmlLote = e.XML_LOTE, XmlRetorno = e.XML_RETORNO });
        }
        /// <summary>
        /// The service details (with their service and type) the log lookup offers, which the lookup's All, Json
        /// and by-search forms call and the tree lacks, written as the event lookup beside it
        /// (GetLookUpMservicoDetalheEvento), with the service's id and description the log's lookup adds.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalheLog> GetLookUpMservicoDetalheLog(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch()
            {
                EdmEntityName = "MID_SERVICO_DETALHE"
            } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMservicoDetalheLog";

            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && (propertyValue is string) && (((string)propertyValue).Contains("%"))) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterClause = String.Empty;
            List<ObjectParameter> filterParams = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpMservicoDetalheLog), true);

                this.ObjectContext.GetEntityQueryExpression(entitySearchs, ref filterClause, filterParams, "", "it");
            }

            if (filterClause.IsNullOrEmpty())
            {
                filterClause = "true";
            }

            return ObjectContext.MID_SERVICO_DETALHE.Where(filterClause, filterParams.ToArray()).Select(entity => new LookUpMservicoDetalheLog()
            {
                DescrServico = entity.MSERVICO.DESCR_SERVICO,
                DescrServicoTipo = entity.MSERVICO_TIPO.DESCR_SERVICO_TIPO,
                IdServico = entity.MSERVICO.ID_SERVICO,
                IdServicoDetalhe = entity.ID_SERVICO_DETALHE,
                IdServicoTipo = entity.MSERVICO_TIPO.ID_SERVICO_TIPO,
                LxGrupoServico = entity.MSERVICO_TIPO.LX_GRUPO_SERVICO
            });
        }
    }
}
