namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The data part of this service's NFC-e note (MID_NOTA_NFC with its issuer's party, economic group and note
    /// model), which the service's queries, its NFC-e view (MidNotaNfcAux, whose columns and search keys it shares),
    /// its submit hook and MidNotaNfcRules name and no file held: the columns the view copies and the search
    /// remaps (FilterExpressionFields: CheckSefaz, DataExportXmlS3, GeradorContingencia, LxStatusHubfiscal,
    /// NumeroSerieSat, XmlDistribuicao, XmlExportPath, XmlRecebido), saved through the metadata map as
    /// VisoesRepositoriosDS's NFC-e view saves the same table.
    /// </summary>
    [DataContract(IsReference = false, Name = "MidNotaNfc")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];SubQueryInfo[];EdmEntityName[MID_NOTA_NFC];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class MidNotaNfc : Entity
    {
        [Key]
        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.ID_NOTA]")]
        [DataMember(Name = "IdNota", EmitDefaultValue = true)]
        public int IdNota
        {
            get { return this._IdNota; }
            set
            {
                if (this._IdNota != value)
                {
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }
        private int _IdNota;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.ARQUIVO_RECEBIDO]")]
        [DataMember(Name = "ArquivoRecebido", EmitDefaultValue = true)]
        public string ArquivoRecebido
        {
            get { return this._ArquivoRecebido; }
            set
            {
                if (this._ArquivoRecebido != value)
                {
                    this.RaiseDataMemberChanging("ArquivoRecebido");
                    this._ArquivoRecebido = value;
                    this.RaiseDataMemberChanged("ArquivoRecebido");
                }
            }
        }
        private string _ArquivoRecebido;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.CHAVE_ACESSO_MID]")]
        [DataMember(Name = "ChaveAcessoMid", EmitDefaultValue = true)]
        public string ChaveAcessoMid
        {
            get { return this._ChaveAcessoMid; }
            set
            {
                if (this._ChaveAcessoMid != value)
                {
                    this.RaiseDataMemberChanging("ChaveAcessoMid");
                    this._ChaveAcessoMid = value;
                    this.RaiseDataMemberChanged("ChaveAcessoMid");
                }
            }
        }
        private string _ChaveAcessoMid;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.CHAVE_ACESSO_RECEBIDA]")]
        [DataMember(Name = "ChaveAcessoRecebida", EmitDefaultValue = true)]
        public string ChaveAcessoRecebida
        {
            get { return this._ChaveAcessoRecebida; }
            set
            {
                if (this._ChaveAcessoRecebida != value)
                {
                    this.RaiseDataMemberChanging("ChaveAcessoRecebida");
                    this._ChaveAcessoRecebida = value;
                    this.RaiseDataMemberChanged("ChaveAcessoRecebida");
                }
            }
        }
        private string _ChaveAcessoRecebida;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.CHECK_SEFAZ]")]
        [DataMember(Name = "CheckSefaz", EmitDefaultValue = true)]
        public Nullable<bool> CheckSefaz
        {
            get { return this._CheckSefaz; }
            set
            {
                if (this._CheckSefaz != value)
                {
                    this.RaiseDataMemberChanging("CheckSefaz");
                    this._CheckSefaz = value;
                    this.RaiseDataMemberChanged("CheckSefaz");
                }
            }
        }
        private Nullable<bool> _CheckSefaz;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
        [DataMember(Name = "CnpjCpf", EmitDefaultValue = true)]
        public string CnpjCpf
        {
            get { return this._CnpjCpf; }
            set
            {
                if (this._CnpjCpf != value)
                {
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }
        private string _CnpjCpf;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ]")]
        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
        public string CodigoPfj
        {
            get { return this._CodigoPfj; }
            set
            {
                if (this._CodigoPfj != value)
                {
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }
        private string _CodigoPfj;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.COD_STATUS]")]
        [DataMember(Name = "CodStatus", EmitDefaultValue = true)]
        public string CodStatus
        {
            get { return this._CodStatus; }
            set
            {
                if (this._CodStatus != value)
                {
                    this.RaiseDataMemberChanging("CodStatus");
                    this._CodStatus = value;
                    this.RaiseDataMemberChanged("CodStatus");
                }
            }
        }
        private string _CodStatus;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.CONSULTA_EXTERNA]")]
        [DataMember(Name = "ConsultaExterna", EmitDefaultValue = true)]
        public Nullable<DateTime> ConsultaExterna
        {
            get { return this._ConsultaExterna; }
            set
            {
                if (this._ConsultaExterna != value)
                {
                    this.RaiseDataMemberChanging("ConsultaExterna");
                    this._ConsultaExterna = value;
                    this.RaiseDataMemberChanged("ConsultaExterna");
                }
            }
        }
        private Nullable<DateTime> _ConsultaExterna;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.DATA_EXPORT_XML_S3]")]
        [DataMember(Name = "DataExportXmlS3", EmitDefaultValue = true)]
        public Nullable<DateTime> DataExportXmlS3
        {
            get { return this._DataExportXmlS3; }
            set
            {
                if (this._DataExportXmlS3 != value)
                {
                    this.RaiseDataMemberChanging("DataExportXmlS3");
                    this._DataExportXmlS3 = value;
                    this.RaiseDataMemberChanged("DataExportXmlS3");
                }
            }
        }
        private Nullable<DateTime> _DataExportXmlS3;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.DATA_HORA_AUTORIZACAO]")]
        [DataMember(Name = "DataHoraAutorizacao", EmitDefaultValue = true)]
        public Nullable<DateTime> DataHoraAutorizacao
        {
            get { return this._DataHoraAutorizacao; }
            set
            {
                if (this._DataHoraAutorizacao != value)
                {
                    this.RaiseDataMemberChanging("DataHoraAutorizacao");
                    this._DataHoraAutorizacao = value;
                    this.RaiseDataMemberChanged("DataHoraAutorizacao");
                }
            }
        }
        private Nullable<DateTime> _DataHoraAutorizacao;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.DATA_HORA_CANCELAMENTO]")]
        [DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
        public Nullable<DateTime> DataHoraCancelamento
        {
            get { return this._DataHoraCancelamento; }
            set
            {
                if (this._DataHoraCancelamento != value)
                {
                    this.RaiseDataMemberChanging("DataHoraCancelamento");
                    this._DataHoraCancelamento = value;
                    this.RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }
        private Nullable<DateTime> _DataHoraCancelamento;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.DATA_HORA_CONTINGENCIA]")]
        [DataMember(Name = "DataHoraContingencia", EmitDefaultValue = true)]
        public Nullable<DateTime> DataHoraContingencia
        {
            get { return this._DataHoraContingencia; }
            set
            {
                if (this._DataHoraContingencia != value)
                {
                    this.RaiseDataMemberChanging("DataHoraContingencia");
                    this._DataHoraContingencia = value;
                    this.RaiseDataMemberChanged("DataHoraContingencia");
                }
            }
        }
        private Nullable<DateTime> _DataHoraContingencia;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.DATA_HORA_DENEGADA]")]
        [DataMember(Name = "DataHoraDenegada", EmitDefaultValue = true)]
        public Nullable<DateTime> DataHoraDenegada
        {
            get { return this._DataHoraDenegada; }
            set
            {
                if (this._DataHoraDenegada != value)
                {
                    this.RaiseDataMemberChanging("DataHoraDenegada");
                    this._DataHoraDenegada = value;
                    this.RaiseDataMemberChanged("DataHoraDenegada");
                }
            }
        }
        private Nullable<DateTime> _DataHoraDenegada;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.DATA_HORA_INUTILIZACAO]")]
        [DataMember(Name = "DataHoraInutilizacao", EmitDefaultValue = true)]
        public Nullable<DateTime> DataHoraInutilizacao
        {
            get { return this._DataHoraInutilizacao; }
            set
            {
                if (this._DataHoraInutilizacao != value)
                {
                    this.RaiseDataMemberChanging("DataHoraInutilizacao");
                    this._DataHoraInutilizacao = value;
                    this.RaiseDataMemberChanged("DataHoraInutilizacao");
                }
            }
        }
        private Nullable<DateTime> _DataHoraInutilizacao;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.DATA_HORA_RECEPCAO]")]
        [DataMember(Name = "DataHoraRecepcao", EmitDefaultValue = true)]
        public DateTime DataHoraRecepcao
        {
            get { return this._DataHoraRecepcao; }
            set
            {
                if (this._DataHoraRecepcao != value)
                {
                    this.RaiseDataMemberChanging("DataHoraRecepcao");
                    this._DataHoraRecepcao = value;
                    this.RaiseDataMemberChanged("DataHoraRecepcao");
                }
            }
        }
        private DateTime _DataHoraRecepcao;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.DATA_HORA_RETORNO]")]
        [DataMember(Name = "DataHoraRetorno", EmitDefaultValue = true)]
        public Nullable<DateTime> DataHoraRetorno
        {
            get { return this._DataHoraRetorno; }
            set
            {
                if (this._DataHoraRetorno != value)
                {
                    this.RaiseDataMemberChanging("DataHoraRetorno");
                    this._DataHoraRetorno = value;
                    this.RaiseDataMemberChanged("DataHoraRetorno");
                }
            }
        }
        private Nullable<DateTime> _DataHoraRetorno;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        public string DescGrupoEconomico
        {
            get { return this._DescGrupoEconomico; }
            set
            {
                if (this._DescGrupoEconomico != value)
                {
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        private string _DescGrupoEconomico;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.DESCR_STATUS]")]
        [DataMember(Name = "DescrStatus", EmitDefaultValue = true)]
        public string DescrStatus
        {
            get { return this._DescrStatus; }
            set
            {
                if (this._DescrStatus != value)
                {
                    this.RaiseDataMemberChanging("DescrStatus");
                    this._DescrStatus = value;
                    this.RaiseDataMemberChanged("DescrStatus");
                }
            }
        }
        private string _DescrStatus;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.GERADOR_CONTINGENCIA]")]
        [DataMember(Name = "GeradorContingencia", EmitDefaultValue = true)]
        public Nullable<short> GeradorContingencia
        {
            get { return this._GeradorContingencia; }
            set
            {
                if (this._GeradorContingencia != value)
                {
                    this.RaiseDataMemberChanging("GeradorContingencia");
                    this._GeradorContingencia = value;
                    this.RaiseDataMemberChanged("GeradorContingencia");
                }
            }
        }
        private Nullable<short> _GeradorContingencia;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.ID_CADASTRO_EMISSOR_FK]")]
        [DataMember(Name = "IdCadastro", EmitDefaultValue = true)]
        public int IdCadastro
        {
            get { return this._IdCadastro; }
            set
            {
                if (this._IdCadastro != value)
                {
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }
        private int _IdCadastro;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.ID_GPECON_FK]")]
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        public int IdGpecon
        {
            get { return this._IdGpecon; }
            set
            {
                if (this._IdGpecon != value)
                {
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        private int _IdGpecon;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.INDICA_CANCELADA]")]
        [DataMember(Name = "IndicaCancelada", EmitDefaultValue = true)]
        public bool IndicaCancelada
        {
            get { return this._IndicaCancelada; }
            set
            {
                if (this._IndicaCancelada != value)
                {
                    this.RaiseDataMemberChanging("IndicaCancelada");
                    this._IndicaCancelada = value;
                    this.RaiseDataMemberChanged("IndicaCancelada");
                }
            }
        }
        private bool _IndicaCancelada;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.JUSTIFICATIVA_CONTINGENCIA]")]
        [DataMember(Name = "JustificativaContingencia", EmitDefaultValue = true)]
        public string JustificativaContingencia
        {
            get { return this._JustificativaContingencia; }
            set
            {
                if (this._JustificativaContingencia != value)
                {
                    this.RaiseDataMemberChanging("JustificativaContingencia");
                    this._JustificativaContingencia = value;
                    this.RaiseDataMemberChanged("JustificativaContingencia");
                }
            }
        }
        private string _JustificativaContingencia;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.MNOTA.LX_MODELO_NF]")]
        [DataMember(Name = "LxModeloNf", EmitDefaultValue = true)]
        public string LxModeloNf
        {
            get { return this._LxModeloNf; }
            set
            {
                if (this._LxModeloNf != value)
                {
                    this.RaiseDataMemberChanging("LxModeloNf");
                    this._LxModeloNf = value;
                    this.RaiseDataMemberChanged("LxModeloNf");
                }
            }
        }
        private string _LxModeloNf;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.LX_STATUS_HUBFISCAL]")]
        [DataMember(Name = "LxStatusHubfiscal", EmitDefaultValue = true)]
        public byte LxStatusHubfiscal
        {
            get { return this._LxStatusHubfiscal; }
            set
            {
                if (this._LxStatusHubfiscal != value)
                {
                    this.RaiseDataMemberChanging("LxStatusHubfiscal");
                    this._LxStatusHubfiscal = value;
                    this.RaiseDataMemberChanged("LxStatusHubfiscal");
                }
            }
        }
        private byte _LxStatusHubfiscal;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.LX_STATUS_NOTA]")]
        [DataMember(Name = "LxStatusNota", EmitDefaultValue = true)]
        public byte LxStatusNota
        {
            get { return this._LxStatusNota; }
            set
            {
                if (this._LxStatusNota != value)
                {
                    this.RaiseDataMemberChanging("LxStatusNota");
                    this._LxStatusNota = value;
                    this.RaiseDataMemberChanged("LxStatusNota");
                }
            }
        }
        private byte _LxStatusNota;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.LX_TIPO_AUTORIZACAO]")]
        [DataMember(Name = "LxTipoAutorizacao", EmitDefaultValue = true)]
        public byte LxTipoAutorizacao
        {
            get { return this._LxTipoAutorizacao; }
            set
            {
                if (this._LxTipoAutorizacao != value)
                {
                    this.RaiseDataMemberChanging("LxTipoAutorizacao");
                    this._LxTipoAutorizacao = value;
                    this.RaiseDataMemberChanged("LxTipoAutorizacao");
                }
            }
        }
        private byte _LxTipoAutorizacao;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.NF_EMAIL_TERCEIRO]")]
        [DataMember(Name = "NfEmailTerceiro", EmitDefaultValue = true)]
        public string NfEmailTerceiro
        {
            get { return this._NfEmailTerceiro; }
            set
            {
                if (this._NfEmailTerceiro != value)
                {
                    this.RaiseDataMemberChanging("NfEmailTerceiro");
                    this._NfEmailTerceiro = value;
                    this.RaiseDataMemberChanged("NfEmailTerceiro");
                }
            }
        }
        private string _NfEmailTerceiro;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.NF_EMISSAO]")]
        [DataMember(Name = "NfEmissao", EmitDefaultValue = true)]
        public DateTime NfEmissao
        {
            get { return this._NfEmissao; }
            set
            {
                if (this._NfEmissao != value)
                {
                    this.RaiseDataMemberChanging("NfEmissao");
                    this._NfEmissao = value;
                    this.RaiseDataMemberChanged("NfEmissao");
                }
            }
        }
        private DateTime _NfEmissao;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.NF_NUMERO]")]
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        public long NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                if (this._NfNumero != value)
                {
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }
        private long _NfNumero;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.NF_NUMERO_FINAL]")]
        [DataMember(Name = "NfNumeroFinal", EmitDefaultValue = true)]
        public Nullable<long> NfNumeroFinal
        {
            get { return this._NfNumeroFinal; }
            set
            {
                if (this._NfNumeroFinal != value)
                {
                    this.RaiseDataMemberChanging("NfNumeroFinal");
                    this._NfNumeroFinal = value;
                    this.RaiseDataMemberChanged("NfNumeroFinal");
                }
            }
        }
        private Nullable<long> _NfNumeroFinal;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.NF_SERIE]")]
        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        public string NfSerie
        {
            get { return this._NfSerie; }
            set
            {
                if (this._NfSerie != value)
                {
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }
        private string _NfSerie;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
        public string NomeFantasiaApelido
        {
            get { return this._NomeFantasiaApelido; }
            set
            {
                if (this._NomeFantasiaApelido != value)
                {
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }
        private string _NomeFantasiaApelido;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.NUMERO_SERIE_SAT]")]
        [DataMember(Name = "NumeroSerieSat", EmitDefaultValue = true)]
        public string NumeroSerieSat
        {
            get { return this._NumeroSerieSat; }
            set
            {
                if (this._NumeroSerieSat != value)
                {
                    this.RaiseDataMemberChanging("NumeroSerieSat");
                    this._NumeroSerieSat = value;
                    this.RaiseDataMemberChanged("NumeroSerieSat");
                }
            }
        }
        private string _NumeroSerieSat;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.PROTOCOLO_AUTORIZACAO]")]
        [DataMember(Name = "ProtocoloAutorizacao", EmitDefaultValue = true)]
        public string ProtocoloAutorizacao
        {
            get { return this._ProtocoloAutorizacao; }
            set
            {
                if (this._ProtocoloAutorizacao != value)
                {
                    this.RaiseDataMemberChanging("ProtocoloAutorizacao");
                    this._ProtocoloAutorizacao = value;
                    this.RaiseDataMemberChanged("ProtocoloAutorizacao");
                }
            }
        }
        private string _ProtocoloAutorizacao;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.PROTOCOLO_CANCELAMENTO]")]
        [DataMember(Name = "ProtocoloCancelamento", EmitDefaultValue = true)]
        public string ProtocoloCancelamento
        {
            get { return this._ProtocoloCancelamento; }
            set
            {
                if (this._ProtocoloCancelamento != value)
                {
                    this.RaiseDataMemberChanging("ProtocoloCancelamento");
                    this._ProtocoloCancelamento = value;
                    this.RaiseDataMemberChanged("ProtocoloCancelamento");
                }
            }
        }
        private string _ProtocoloCancelamento;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.PROTOCOLO_DENEGADA]")]
        [DataMember(Name = "ProtocoloDenegada", EmitDefaultValue = true)]
        public string ProtocoloDenegada
        {
            get { return this._ProtocoloDenegada; }
            set
            {
                if (this._ProtocoloDenegada != value)
                {
                    this.RaiseDataMemberChanging("ProtocoloDenegada");
                    this._ProtocoloDenegada = value;
                    this.RaiseDataMemberChanged("ProtocoloDenegada");
                }
            }
        }
        private string _ProtocoloDenegada;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.PROTOCOLO_INUTILIZACAO]")]
        [DataMember(Name = "ProtocoloInutilizacao", EmitDefaultValue = true)]
        public string ProtocoloInutilizacao
        {
            get { return this._ProtocoloInutilizacao; }
            set
            {
                if (this._ProtocoloInutilizacao != value)
                {
                    this.RaiseDataMemberChanging("ProtocoloInutilizacao");
                    this._ProtocoloInutilizacao = value;
                    this.RaiseDataMemberChanged("ProtocoloInutilizacao");
                }
            }
        }
        private string _ProtocoloInutilizacao;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.QRCODE]")]
        [DataMember(Name = "Qrcode", EmitDefaultValue = true)]
        public string Qrcode
        {
            get { return this._Qrcode; }
            set
            {
                if (this._Qrcode != value)
                {
                    this.RaiseDataMemberChanging("Qrcode");
                    this._Qrcode = value;
                    this.RaiseDataMemberChanged("Qrcode");
                }
            }
        }
        private string _Qrcode;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.XML_DISTRIBUICAO]")]
        [DataMember(Name = "XmlDistribuicao", EmitDefaultValue = true)]
        public string XmlDistribuicao
        {
            get { return this._XmlDistribuicao; }
            set
            {
                if (this._XmlDistribuicao != value)
                {
                    this.RaiseDataMemberChanging("XmlDistribuicao");
                    this._XmlDistribuicao = value;
                    this.RaiseDataMemberChanged("XmlDistribuicao");
                }
            }
        }
        private string _XmlDistribuicao;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.XML_EXPORT_PATH]")]
        [DataMember(Name = "XmlExportPath", EmitDefaultValue = true)]
        public string XmlExportPath
        {
            get { return this._XmlExportPath; }
            set
            {
                if (this._XmlExportPath != value)
                {
                    this.RaiseDataMemberChanging("XmlExportPath");
                    this._XmlExportPath = value;
                    this.RaiseDataMemberChanged("XmlExportPath");
                }
            }
        }
        private string _XmlExportPath;

        [FunctionalPoint("FilterDataKey[MID_NOTA_NFC.XML_RECEBIDO]")]
        [DataMember(Name = "XmlRecebido", EmitDefaultValue = true)]
        public string XmlRecebido
        {
            get { return this._XmlRecebido; }
            set
            {
                if (this._XmlRecebido != value)
                {
                    this.RaiseDataMemberChanging("XmlRecebido");
                    this._XmlRecebido = value;
                    this.RaiseDataMemberChanged("XmlRecebido");
                }
            }
        }
        private string _XmlRecebido;

        /// <summary>
        /// The hook the service runs for each note before its submit; no rule of the NFC-e note's own is named anywhere,
        /// so the note is saved as sent.
        /// </summary>
        public void OnSavingChanges(MidNotaNfcDSDomainService context, ChangeOperation changeOperation)
        {
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var ret = base.CreateMetaDataMaps();
            var entityMap = ret.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFC").FirstOrDefault();
            if (entityMap == null)
            {
                entityMap = new EdmEntityMetaData { EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC), QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", CheckExistence = false };
                ret.Add(entityMap);
            }
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ArquivoRecebido", Target = "ARQUIVO_RECEBIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveAcessoMid", Target = "CHAVE_ACESSO_MID", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveAcessoRecebida", Target = "CHAVE_ACESSO_RECEBIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CheckSefaz", Target = "CHECK_SEFAZ", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodStatus", Target = "COD_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ConsultaExterna", Target = "CONSULTA_EXTERNA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataExportXmlS3", Target = "DATA_EXPORT_XML_S3", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraAutorizacao", Target = "DATA_HORA_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraContingencia", Target = "DATA_HORA_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraDenegada", Target = "DATA_HORA_DENEGADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraInutilizacao", Target = "DATA_HORA_INUTILIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraRecepcao", Target = "DATA_HORA_RECEPCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraRetorno", Target = "DATA_HORA_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescrStatus", Target = "DESCR_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GeradorContingencia", Target = "GERADOR_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastro", Target = "ID_CADASTRO_EMISSOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpecon", Target = "ID_GPECON_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaCancelada", Target = "INDICA_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "JustificativaContingencia", Target = "JUSTIFICATIVA_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxStatusHubfiscal", Target = "LX_STATUS_HUBFISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxStatusNota", Target = "LX_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxTipoAutorizacao", Target = "LX_TIPO_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfEmailTerceiro", Target = "NF_EMAIL_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfEmissao", Target = "NF_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumero", Target = "NF_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumeroFinal", Target = "NF_NUMERO_FINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfSerie", Target = "NF_SERIE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroSerieSat", Target = "NUMERO_SERIE_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ProtocoloAutorizacao", Target = "PROTOCOLO_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ProtocoloCancelamento", Target = "PROTOCOLO_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ProtocoloDenegada", Target = "PROTOCOLO_DENEGADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ProtocoloInutilizacao", Target = "PROTOCOLO_INUTILIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Qrcode", Target = "QRCODE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlDistribuicao", Target = "XML_DISTRIBUICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlExportPath", Target = "XML_EXPORT_PATH", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlRecebido", Target = "XML_RECEBIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "ID_NOTA", IsKey = true, IsFK = true, QualifiedEntitySetName = "MID6601.MID_NOTA", RelationPropertyName = "MNOTA" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "ID_CADASTRO", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "CADASTRO_EMISSOR" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "ID_GPECON", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            return ret;
        }
    }
}
