namespace SolsaDex.BV.LjvEtlDocFiscal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// A fiscal document (NF-e, NFC-e, SAT) issued for an attendance, as the fiscal-document service reads, filters
    /// and saves it (LJV_ATENDIMENTO_DOC_FISCAL). LxStatusRegistro is no column: the service's queries set it to 0 and
    /// its own business filter answers a search on it (filter key "0"). IdAtendimento is the attendance the document
    /// belongs to, saved through the LJV_ATENDIMENTO relation.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjvEtlDocFiscalDomainService:LxStatusRegistro];CompositionHierarchy[LjvAtendimentoDocFiscal];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoDocFiscal];ReadOnly[false];Entities[LJV_ATENDIMENTO_DOC_FISCAL:IdAtendimentoDocFiscal];SubQueryInfo[];EdmEntityName[LJV_ATENDIMENTO_DOC_FISCAL];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [DataContract(Name = "LjvAtendimentoDocFiscal", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO_DOC_FISCAL", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    public class LjvAtendimentoDocFiscal : Entity
    {
        [DataMember(Name = "ChaveAcesso", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave Acesso", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.CHAVE_ACESSO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.CHAVE_ACESSO")]
        public string ChaveAcesso
        {
            get { return _ChaveAcesso; }
            set
            {
                if (_ChaveAcesso != value)
                {
                    ValidateProperty("ChaveAcesso", value);
                    RaiseDataMemberChanging("ChaveAcesso");
                    _ChaveAcesso = value;
                    RaiseDataMemberChanged("ChaveAcesso");
                }
            }
        }
        private string _ChaveAcesso;

        [DataMember(Name = "DataHoraAutorizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Hora Autorizacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_AUTORIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_AUTORIZACAO")]
        public DateTime? DataHoraAutorizacao
        {
            get { return _DataHoraAutorizacao; }
            set
            {
                if (_DataHoraAutorizacao != value)
                {
                    ValidateProperty("DataHoraAutorizacao", value);
                    RaiseDataMemberChanging("DataHoraAutorizacao");
                    _DataHoraAutorizacao = value;
                    RaiseDataMemberChanged("DataHoraAutorizacao");
                }
            }
        }
        private DateTime? _DataHoraAutorizacao;

        [DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Hora Cancelamento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_CANCELAMENTO")]
        public DateTime? DataHoraCancelamento
        {
            get { return _DataHoraCancelamento; }
            set
            {
                if (_DataHoraCancelamento != value)
                {
                    ValidateProperty("DataHoraCancelamento", value);
                    RaiseDataMemberChanging("DataHoraCancelamento");
                    _DataHoraCancelamento = value;
                    RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }
        private DateTime? _DataHoraCancelamento;

        [DataMember(Name = "DataHoraDenegacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Hora Denegacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_DENEGACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_DENEGACAO")]
        public DateTime? DataHoraDenegacao
        {
            get { return _DataHoraDenegacao; }
            set
            {
                if (_DataHoraDenegacao != value)
                {
                    ValidateProperty("DataHoraDenegacao", value);
                    RaiseDataMemberChanging("DataHoraDenegacao");
                    _DataHoraDenegacao = value;
                    RaiseDataMemberChanged("DataHoraDenegacao");
                }
            }
        }
        private DateTime? _DataHoraDenegacao;

        [DataMember(Name = "DataHoraInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Hora Inutilizacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_INUTILIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_INUTILIZACAO")]
        public DateTime? DataHoraInutilizacao
        {
            get { return _DataHoraInutilizacao; }
            set
            {
                if (_DataHoraInutilizacao != value)
                {
                    ValidateProperty("DataHoraInutilizacao", value);
                    RaiseDataMemberChanging("DataHoraInutilizacao");
                    _DataHoraInutilizacao = value;
                    RaiseDataMemberChanged("DataHoraInutilizacao");
                }
            }
        }
        private DateTime? _DataHoraInutilizacao;

        [DataMember(Name = "IdAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.LJV_ATENDIMENTO.ID_ATENDIMENTO")]
        public Guid IdAtendimento
        {
            get { return _IdAtendimento; }
            set
            {
                if (_IdAtendimento != value)
                {
                    ValidateProperty("IdAtendimento", value);
                    RaiseDataMemberChanging("IdAtendimento");
                    _IdAtendimento = value;
                    RaiseDataMemberChanged("IdAtendimento");
                }
            }
        }
        private Guid _IdAtendimento;

        [DataMember(Name = "IdAtendimentoDocFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento Doc Fiscal", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [Key]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO_DOC_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO_DOC_FISCAL")]
        public Guid IdAtendimentoDocFiscal
        {
            get { return _IdAtendimentoDocFiscal; }
            set
            {
                if (_IdAtendimentoDocFiscal != value)
                {
                    ValidateProperty("IdAtendimentoDocFiscal", value);
                    RaiseDataMemberChanging("IdAtendimentoDocFiscal");
                    _IdAtendimentoDocFiscal = value;
                    RaiseDataMemberChanged("IdAtendimentoDocFiscal");
                }
            }
        }
        private Guid _IdAtendimentoDocFiscal;

        [DataMember(Name = "IdNota", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.ID_NOTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.ID_NOTA")]
        public long? IdNota
        {
            get { return _IdNota; }
            set
            {
                if (_IdNota != value)
                {
                    ValidateProperty("IdNota", value);
                    RaiseDataMemberChanging("IdNota");
                    _IdNota = value;
                    RaiseDataMemberChanged("IdNota");
                }
            }
        }
        private long? _IdNota;

        [DataMember(Name = "IdOperacaoFinalidadeNotaFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operacao Finalidade Nota Fiscal", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.ID_OPERACAO_FINALIDADE_NOTA_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.ID_OPERACAO_FINALIDADE_NOTA_FISCAL")]
        public int? IdOperacaoFinalidadeNotaFiscal
        {
            get { return _IdOperacaoFinalidadeNotaFiscal; }
            set
            {
                if (_IdOperacaoFinalidadeNotaFiscal != value)
                {
                    ValidateProperty("IdOperacaoFinalidadeNotaFiscal", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidadeNotaFiscal");
                    _IdOperacaoFinalidadeNotaFiscal = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidadeNotaFiscal");
                }
            }
        }
        private int? _IdOperacaoFinalidadeNotaFiscal;

        [DataMember(Name = "IndicaCanceladoPdv", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Cancelado Pdv", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.INDICA_CANCELADO_PDV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.INDICA_CANCELADO_PDV")]
        public bool IndicaCanceladoPdv
        {
            get { return _IndicaCanceladoPdv; }
            set
            {
                if (_IndicaCanceladoPdv != value)
                {
                    ValidateProperty("IndicaCanceladoPdv", value);
                    RaiseDataMemberChanging("IndicaCanceladoPdv");
                    _IndicaCanceladoPdv = value;
                    RaiseDataMemberChanged("IndicaCanceladoPdv");
                }
            }
        }
        private bool _IndicaCanceladoPdv;

        [DataMember(Name = "LxStatusNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Status Nf", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.LX_STATUS_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.LX_STATUS_NF")]
        public short LxStatusNf
        {
            get { return _LxStatusNf; }
            set
            {
                if (_LxStatusNf != value)
                {
                    ValidateProperty("LxStatusNf", value);
                    RaiseDataMemberChanging("LxStatusNf");
                    _LxStatusNf = value;
                    RaiseDataMemberChanged("LxStatusNf");
                }
            }
        }
        private short _LxStatusNf;

        [DataMember(Name = "LxStatusRegistro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Status Registro", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public byte LxStatusRegistro
        {
            get { return _LxStatusRegistro; }
            set
            {
                if (_LxStatusRegistro != value)
                {
                    ValidateProperty("LxStatusRegistro", value);
                    RaiseDataMemberChanging("LxStatusRegistro");
                    _LxStatusRegistro = value;
                    RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }
        private byte _LxStatusRegistro;

        [DataMember(Name = "ModeloDocumento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Modelo Documento", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.MODELO_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.MODELO_DOCUMENTO")]
        public string ModeloDocumento
        {
            get { return _ModeloDocumento; }
            set
            {
                if (_ModeloDocumento != value)
                {
                    ValidateProperty("ModeloDocumento", value);
                    RaiseDataMemberChanging("ModeloDocumento");
                    _ModeloDocumento = value;
                    RaiseDataMemberChanged("ModeloDocumento");
                }
            }
        }
        private string _ModeloDocumento;

        [DataMember(Name = "Motivo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Motivo", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(250)]
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.MOTIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.MOTIVO")]
        public string Motivo
        {
            get { return _Motivo; }
            set
            {
                if (_Motivo != value)
                {
                    ValidateProperty("Motivo", value);
                    RaiseDataMemberChanging("Motivo");
                    _Motivo = value;
                    RaiseDataMemberChanged("Motivo");
                }
            }
        }
        private string _Motivo;

        [DataMember(Name = "NumeroDocumento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Numero Documento", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.NUMERO_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.NUMERO_DOCUMENTO")]
        public long NumeroDocumento
        {
            get { return _NumeroDocumento; }
            set
            {
                if (_NumeroDocumento != value)
                {
                    ValidateProperty("NumeroDocumento", value);
                    RaiseDataMemberChanging("NumeroDocumento");
                    _NumeroDocumento = value;
                    RaiseDataMemberChanged("NumeroDocumento");
                }
            }
        }
        private long _NumeroDocumento;

        [DataMember(Name = "ObsFiscalAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Obs Fiscal Atendimento", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(2000)]
        [FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.OBS_FISCAL_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.OBS_FISCAL_ATENDIMENTO")]
        public string ObsFiscalAtendimento
        {
            get { return _ObsFiscalAtendimento; }
            set
            {
                if (_ObsFiscalAtendimento != value)
                {
                    ValidateProperty("ObsFiscalAtendimento", value);
                    RaiseDataMemberChanging("ObsFiscalAtendimento");
                    _ObsFiscalAtendimento = value;
                    RaiseDataMemberChanged("ObsFiscalAtendimento");
                }
            }
        }
        private string _ObsFiscalAtendimento;

        [DataMember(Name = "ProtocoloAutorizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo Autorizacao", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(30)]
        [FunctionalPoint(@"Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_AUTORIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_AUTORIZACAO")]
        public string ProtocoloAutorizacao
        {
            get { return _ProtocoloAutorizacao; }
            set
            {
                if (_ProtocoloAutorizacao != value)
                {
                    ValidateProperty("ProtocoloAutorizacao", value);
                    RaiseDataMemberChanging("ProtocoloAutorizacao");
                    _ProtocoloAutorizacao = value;
                    RaiseDataMemberChanged("ProtocoloAutorizacao");
                }
            }
        }
        private string _ProtocoloAutorizacao;

        [DataMember(Name = "ProtocoloCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo Cancelamento", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(30)]
        [FunctionalPoint(@"Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_CANCELAMENTO")]
        public string ProtocoloCancelamento
        {
            get { return _ProtocoloCancelamento; }
            set
            {
                if (_ProtocoloCancelamento != value)
                {
                    ValidateProperty("ProtocoloCancelamento", value);
                    RaiseDataMemberChanging("ProtocoloCancelamento");
                    _ProtocoloCancelamento = value;
                    RaiseDataMemberChanged("ProtocoloCancelamento");
                }
            }
        }
        private string _ProtocoloCancelamento;

        [DataMember(Name = "ProtocoloDenegacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo Denegacao", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(30)]
        [FunctionalPoint(@"Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_DENEGACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_DENEGACAO")]
        public string ProtocoloDenegacao
        {
            get { return _ProtocoloDenegacao; }
            set
            {
                if (_ProtocoloDenegacao != value)
                {
                    ValidateProperty("ProtocoloDenegacao", value);
                    RaiseDataMemberChanging("ProtocoloDenegacao");
                    _ProtocoloDenegacao = value;
                    RaiseDataMemberChanged("ProtocoloDenegacao");
                }
            }
        }
        private string _ProtocoloDenegacao;

        [DataMember(Name = "ProtocoloInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo Inutilizacao", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(30)]
        [FunctionalPoint(@"Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_INUTILIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_INUTILIZACAO")]
        public string ProtocoloInutilizacao
        {
            get { return _ProtocoloInutilizacao; }
            set
            {
                if (_ProtocoloInutilizacao != value)
                {
                    ValidateProperty("ProtocoloInutilizacao", value);
                    RaiseDataMemberChanging("ProtocoloInutilizacao");
                    _ProtocoloInutilizacao = value;
                    RaiseDataMemberChanged("ProtocoloInutilizacao");
                }
            }
        }
        private string _ProtocoloInutilizacao;

        [DataMember(Name = "SerieDocumento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Serie Documento", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.SERIE_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.SERIE_DOCUMENTO")]
        public string SerieDocumento
        {
            get { return _SerieDocumento; }
            set
            {
                if (_SerieDocumento != value)
                {
                    ValidateProperty("SerieDocumento", value);
                    RaiseDataMemberChanging("SerieDocumento");
                    _SerieDocumento = value;
                    RaiseDataMemberChanged("SerieDocumento");
                }
            }
        }
        private string _SerieDocumento;

        [DataMember(Name = "Status", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.STATUS")]
        public string Status
        {
            get { return _Status; }
            set
            {
                if (_Status != value)
                {
                    ValidateProperty("Status", value);
                    RaiseDataMemberChanging("Status");
                    _Status = value;
                    RaiseDataMemberChanged("Status");
                }
            }
        }
        private string _Status;

        [DataMember(Name = "UrlDanfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Url Danfe", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(500)]
        [FunctionalPoint(@"Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DOC_FISCAL.URL_DANFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.URL_DANFE")]
        public string UrlDanfe
        {
            get { return _UrlDanfe; }
            set
            {
                if (_UrlDanfe != value)
                {
                    ValidateProperty("UrlDanfe", value);
                    RaiseDataMemberChanging("UrlDanfe");
                    _UrlDanfe = value;
                    RaiseDataMemberChanged("UrlDanfe");
                }
            }
        }
        private string _UrlDanfe;

        /// <summary>
        /// The column map of LJV_ATENDIMENTO_DOC_FISCAL that ApplyChanges saves the document by: its key, its columns,
        /// and the attendance it belongs to as the foreign key through LJV_ATENDIMENTO.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaList = base.CreateMetaDataMaps();
            EdmEntityMetaData itemPersistence = metaList.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL").FirstOrDefault();
            if (itemPersistence == null)
            {
                itemPersistence = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::SolsaDex.BM.LJV_ATENDIMENTO_DOC_FISCAL),
                    QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL"
                };
                metaList.Add(itemPersistence);
            }
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.CHAVE_ACESSO", Source = "ChaveAcesso", Target = "CHAVE_ACESSO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_AUTORIZACAO", Source = "DataHoraAutorizacao", Target = "DATA_HORA_AUTORIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_CANCELAMENTO", Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_DENEGACAO", Source = "DataHoraDenegacao", Target = "DATA_HORA_DENEGACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_INUTILIZACAO", Source = "DataHoraInutilizacao", Target = "DATA_HORA_INUTILIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.LJV_ATENDIMENTO.ID_ATENDIMENTO", Source = "IdAtendimento", Target = "ID_ATENDIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO_DOC_FISCAL", Source = "IdAtendimentoDocFiscal", Target = "ID_ATENDIMENTO_DOC_FISCAL", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.ID_NOTA", Source = "IdNota", Target = "ID_NOTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.ID_OPERACAO_FINALIDADE_NOTA_FISCAL", Source = "IdOperacaoFinalidadeNotaFiscal", Target = "ID_OPERACAO_FINALIDADE_NOTA_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.INDICA_CANCELADO_PDV", Source = "IndicaCanceladoPdv", Target = "INDICA_CANCELADO_PDV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.LX_STATUS_NF", Source = "LxStatusNf", Target = "LX_STATUS_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.MODELO_DOCUMENTO", Source = "ModeloDocumento", Target = "MODELO_DOCUMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.MOTIVO", Source = "Motivo", Target = "MOTIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.NUMERO_DOCUMENTO", Source = "NumeroDocumento", Target = "NUMERO_DOCUMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.OBS_FISCAL_ATENDIMENTO", Source = "ObsFiscalAtendimento", Target = "OBS_FISCAL_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_AUTORIZACAO", Source = "ProtocoloAutorizacao", Target = "PROTOCOLO_AUTORIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_CANCELAMENTO", Source = "ProtocoloCancelamento", Target = "PROTOCOLO_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_DENEGACAO", Source = "ProtocoloDenegacao", Target = "PROTOCOLO_DENEGACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_INUTILIZACAO", Source = "ProtocoloInutilizacao", Target = "PROTOCOLO_INUTILIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.SERIE_DOCUMENTO", Source = "SerieDocumento", Target = "SERIE_DOCUMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.STATUS", Source = "Status", Target = "STATUS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            itemPersistence.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_DOC_FISCAL.URL_DANFE", Source = "UrlDanfe", Target = "URL_DANFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DOC_FISCAL", RelationPropertyName = "LJV_ATENDIMENTO_DOC_FISCAL" });
            return metaList;
        }
    }
}
