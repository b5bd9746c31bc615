namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The queries the service's other parts call and the tree lacked, written as the service writes
    /// its siblings' (the automatic check unless the operation is the query itself or its Json form,
    /// the serialized search turned into an Entity SQL filter on the data keys, the projection of the
    /// model's columns): the NFC-e document (MID_NOTA_NFC) and the incoming documents' log
    /// (MID_NOTA_ENTRADA_LOG) in their five forms, the document root with its details, and the NF-e
    /// with associations. Like the other children, the with-associations forms of the children
    /// return their columns only.
    /// </summary>
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region MidNota

        [Query(HasSideEffects = true)]
        [MidNotaQueryCustomAuthorization()]
        [MidNotaQueryCustomAuthorizationAuto()]
        public IQueryable<MidNota> GetMidNota()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNota,GetJsonMidNota,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaByEntitySearch(null);
        }

        /// <summary>
        /// The documents the search picks (GetMidNotaByEntitySearchNoAssociations: the search and the
        /// caller's economic groups), each with its details filled through the same search.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaQueryCustomAuthorization()]
        [MidNotaQueryCustomAuthorizationAuto()]
        public IQueryable<MidNota> GetMidNotaByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaByEntitySearch,GetJsonMidNotaByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<MidNota> notas = this.GetMidNotaByEntitySearchNoAssociations(serializedEntitySearch).ToList();
            foreach (MidNota nota in notas)
            {
                nota.FillDetails(this, serializedEntitySearch);
            }
            return notas.AsQueryable();
        }

        #endregion

        #region MidNotaNfe

        [Query(HasSideEffects = true)]
        [MidNotaNfeQueryCustomAuthorization()]
        [MidNotaNfeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfe> GetMidNotaNfe()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfe,GetJsonMidNotaNfe,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaNfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaNfeNoAssociations();
        }

        #endregion

        #region MidNotaNfc

        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorization()]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfc> GetMidNotaNfc()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfc,GetJsonMidNotaNfc,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaNfcNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorization()]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfc> GetMidNotaNfcNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfcNoAssociations,GetJsonMidNotaNfcNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return from entity0 in this.ObjectContext.MID_NOTA_NFC select new MidNotaNfc
            {
                ArquivoRecebido = entity0.ARQUIVO_RECEBIDO,
                ChaveAcessoMid = entity0.CHAVE_ACESSO_MID,
                ChaveAcessoRecebida = entity0.CHAVE_ACESSO_RECEBIDA,
                CodStatus = entity0.COD_STATUS,
                DataHoraAutorizacao = entity0.DATA_HORA_AUTORIZACAO,
                DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                DataHoraContingencia = entity0.DATA_HORA_CONTINGENCIA,
                DataHoraDenegada = entity0.DATA_HORA_DENEGADA,
                DataHoraInutilizacao = entity0.DATA_HORA_INUTILIZACAO,
                DataHoraRecepcao = entity0.DATA_HORA_RECEPCAO,
                DataHoraRetorno = entity0.DATA_HORA_RETORNO,
                DescrStatus = entity0.DESCR_STATUS,
                IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK,
                IdGpeconFk = entity0.ID_GPECON_FK,
                IdNota = entity0.ID_NOTA,
                IndicaCancelada = entity0.INDICA_CANCELADA,
                JustificativaContingencia = entity0.JUSTIFICATIVA_CONTINGENCIA,
                LxStatusHubfiscal = entity0.LX_STATUS_HUBFISCAL,
                LxStatusNota = entity0.LX_STATUS_NOTA,
                LxTipoAutorizacao = entity0.LX_TIPO_AUTORIZACAO,
                NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO,
                NfEmissao = entity0.NF_EMISSAO,
                NfNumero = entity0.NF_NUMERO,
                NfNumeroFinal = entity0.NF_NUMERO_FINAL,
                NfSerie = entity0.NF_SERIE,
                ProtocoloAutorizacao = entity0.PROTOCOLO_AUTORIZACAO,
                ProtocoloCancelamento = entity0.PROTOCOLO_CANCELAMENTO,
                ProtocoloDenegada = entity0.PROTOCOLO_DENEGADA,
                ProtocoloInutilizacao = entity0.PROTOCOLO_INUTILIZACAO,
                Qrcode = entity0.QRCODE,
                XmlDistribuicao = entity0.XML_DISTRIBUICAO,
                XmlRecebido = entity0.XML_RECEBIDO
            };
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorization()]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfcByEntitySearch,GetJsonMidNotaNfcByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorization()]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfcByEntitySearchNoAssociations,GetJsonMidNotaNfcByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.MidNotaNfcQuery(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorization()]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfc> GetPagedMidNotaNfc(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidNotaNfc,GetJsonPagedMidNotaNfc,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.MidNotaNfcQuery(serializedEntitySearch).OrderBy(it => it.IdNota).Skip(skip).Take(take);
        }

        /// <summary>
        /// The rows of MID_NOTA_NFC the serialized search picks (its fields turned into the data keys),
        /// projected to MidNotaNfc.
        /// </summary>
        private IQueryable<MidNotaNfc> MidNotaNfcQuery(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfc), true), ref filter, parameters);
            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in this.ObjectContext.MID_NOTA_NFC.Where(filter, parameters.ToArray()) select new MidNotaNfc
            {
                ArquivoRecebido = entity0.ARQUIVO_RECEBIDO,
                ChaveAcessoMid = entity0.CHAVE_ACESSO_MID,
                ChaveAcessoRecebida = entity0.CHAVE_ACESSO_RECEBIDA,
                CodStatus = entity0.COD_STATUS,
                DataHoraAutorizacao = entity0.DATA_HORA_AUTORIZACAO,
                DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                DataHoraContingencia = entity0.DATA_HORA_CONTINGENCIA,
                DataHoraDenegada = entity0.DATA_HORA_DENEGADA,
                DataHoraInutilizacao = entity0.DATA_HORA_INUTILIZACAO,
                DataHoraRecepcao = entity0.DATA_HORA_RECEPCAO,
                DataHoraRetorno = entity0.DATA_HORA_RETORNO,
                DescrStatus = entity0.DESCR_STATUS,
                IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK,
                IdGpeconFk = entity0.ID_GPECON_FK,
                IdNota = entity0.ID_NOTA,
                IndicaCancelada = entity0.INDICA_CANCELADA,
                JustificativaContingencia = entity0.JUSTIFICATIVA_CONTINGENCIA,
                LxStatusHubfiscal = entity0.LX_STATUS_HUBFISCAL,
                LxStatusNota = entity0.LX_STATUS_NOTA,
                LxTipoAutorizacao = entity0.LX_TIPO_AUTORIZACAO,
                NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO,
                NfEmissao = entity0.NF_EMISSAO,
                NfNumero = entity0.NF_NUMERO,
                NfNumeroFinal = entity0.NF_NUMERO_FINAL,
                NfSerie = entity0.NF_SERIE,
                ProtocoloAutorizacao = entity0.PROTOCOLO_AUTORIZACAO,
                ProtocoloCancelamento = entity0.PROTOCOLO_CANCELAMENTO,
                ProtocoloDenegada = entity0.PROTOCOLO_DENEGADA,
                ProtocoloInutilizacao = entity0.PROTOCOLO_INUTILIZACAO,
                Qrcode = entity0.QRCODE,
                XmlDistribuicao = entity0.XML_DISTRIBUICAO,
                XmlRecebido = entity0.XML_RECEBIDO
            };
        }

        #endregion

        #region MidNotaEntradaLog

        [Query(HasSideEffects = true)]
        [MidNotaEntradaLogQueryCustomAuthorization()]
        [MidNotaEntradaLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaEntradaLog> GetMidNotaEntradaLog()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaEntradaLog,GetJsonMidNotaEntradaLog,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaEntradaLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaEntradaLogNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [MidNotaEntradaLogQueryCustomAuthorization()]
        [MidNotaEntradaLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaEntradaLog> GetMidNotaEntradaLogNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaEntradaLogNoAssociations,GetJsonMidNotaEntradaLogNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaEntradaLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return from entity0 in this.ObjectContext.MID_NOTA_ENTRADA_LOG select new MidNotaEntradaLog
            {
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
                IdNota = entity0.ID_NOTA_FK,
                IdNotaEntradaLog = entity0.ID_NOTA_ENTRADA_LOG,
                IdNotaFk = entity0.ID_NOTA_FK,
                IdServicoDetalhe = entity0.ID_SERVICO_DETALHE_FK,
                IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK,
                NrRecibo = entity0.NR_RECIBO,
                QtdeEnvio = entity0.QTDE_ENVIO,
                XmlLote = entity0.XML_LOTE,
                XmlRetorno = entity0.XML_RETORNO
            };
        }

        [Query(HasSideEffects = true)]
        [MidNotaEntradaLogQueryCustomAuthorization()]
        [MidNotaEntradaLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaEntradaLog> GetMidNotaEntradaLogByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaEntradaLogByEntitySearch,GetJsonMidNotaEntradaLogByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaEntradaLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.GetMidNotaEntradaLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaEntradaLogQueryCustomAuthorization()]
        [MidNotaEntradaLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaEntradaLog> GetMidNotaEntradaLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaEntradaLogByEntitySearchNoAssociations,GetJsonMidNotaEntradaLogByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaEntradaLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.MidNotaEntradaLogQuery(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaEntradaLogQueryCustomAuthorization()]
        [MidNotaEntradaLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaEntradaLog> GetPagedMidNotaEntradaLog(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidNotaEntradaLog,GetJsonPagedMidNotaEntradaLog,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new MidNotaEntradaLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return this.MidNotaEntradaLogQuery(serializedEntitySearch).OrderBy(it => it.IdNotaEntradaLog).Skip(skip).Take(take);
        }

        /// <summary>
        /// The rows of MID_NOTA_ENTRADA_LOG the serialized search picks (its fields turned into the data keys),
        /// projected to MidNotaEntradaLog.
        /// </summary>
        private IQueryable<MidNotaEntradaLog> MidNotaEntradaLogQuery(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaEntradaLog), true), ref filter, parameters);
            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in this.ObjectContext.MID_NOTA_ENTRADA_LOG.Where(filter, parameters.ToArray()) select new MidNotaEntradaLog
            {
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
                IdNota = entity0.ID_NOTA_FK,
                IdNotaEntradaLog = entity0.ID_NOTA_ENTRADA_LOG,
                IdNotaFk = entity0.ID_NOTA_FK,
                IdServicoDetalhe = entity0.ID_SERVICO_DETALHE_FK,
                IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK,
                NrRecibo = entity0.NR_RECIBO,
                QtdeEnvio = entity0.QTDE_ENVIO,
                XmlLote = entity0.XML_LOTE,
                XmlRetorno = entity0.XML_RETORNO
            };
        }

        #endregion
    }
}
