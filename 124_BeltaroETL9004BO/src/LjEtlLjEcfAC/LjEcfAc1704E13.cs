/*
 * Models one row of the LJ_ECF_AC1704_E13 table as a change-tracking entity identified by five key
 * columns: Crz, MfAdicional, SerieEcf, TotalizadorParcial and UsuarioEcf. Each data property
 * setter acts only when the new value differs from the stored one. It validates the value, raises
 * a Changing event before the write and a Changed event after it. The four string key getters
 * replace their field with string.Empty when its IsNullOrEmpty check succeeds. CreateMetaDataMaps
 * gives the data layer the property-to-column mapping. OnSearching narrows an export query to rows
 * whose FiltroRep and TabelaRep pair matches queued entries in LJ_ETL_REPOSITORIO, and OnAfterAdd
 * gives a new row a random non-negative UsuarioEcf.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;

    [Serializable]
    [DataContract(IsReference=false, Name="LjEcfAc1704E13")]
    [BeltaroPublicationView(PrimaryKeys="LJ_ECF_AC1704_E13.CRZ,LJ_ECF_AC1704_E13.MF_ADICIONAL,LJ_ECF_AC1704_E13.SERIE_ECF,LJ_ECF_AC1704_E13.TOTALIZADOR_PARCIAL,LJ_ECF_AC1704_E13.USUARIO_ECF", EdmName="Beltaro.POS9508.EDM.POS9508", IsUpdatable=false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEcfAc1704E13];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ECF_AC1704_E13];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_crz == null) _crz =  String.Empty;
            if (_mfAdicional == null) _mfAdicional =  String.Empty;
            if (_serieEcf == null) _serieEcf =  String.Empty;
            if (_totalizadorParcial == null) _totalizadorParcial =  String.Empty;")]
    public partial class LjEcfAc1704E13 : Entity
    {
        /// <summary>
        /// Backing field for the Crz key part. The Crz getter can rewrite it to string.Empty, so
        /// reading the property may change this field without going through the setter.
        /// </summary>
        private string _Crz;

        /// <summary>
        /// Holds the transfer date; as a DateTime it starts at DateTime.MinValue until assigned,
        /// and the getter applies no normalization.
        /// </summary>
        private DateTime _DataParaTransferencia;

        /// <summary>
        /// Starts as false on a new instance; only the ImportacaoConcluida setter changes it.
        /// </summary>
        private bool _ImportacaoConcluida;

        /// <summary>
        /// The byte type limits the status to 0..255, so callers holding a wider integer must cast
        /// before assigning.
        /// </summary>
        private byte _LxStatusRegistro;

        /// <summary>
        /// Backing field for the one-character MfAdicional key part; normalized by its getter in
        /// the same way as _Crz.
        /// </summary>
        private string _MfAdicional;

        /// <summary>
        /// Not a key and not normalized by its getter, so it stays null on a new instance until
        /// something assigns it.
        /// </summary>
        private string _ModeloEcf;

        /// <summary>
        /// Backing field for the SerieEcf key part; its getter rewrites an empty or null value to
        /// string.Empty.
        /// </summary>
        private string _SerieEcf;

        /// <summary>
        /// Backing field for the TotalizadorParcial key part, normalized by its getter like the
        /// other string keys.
        /// </summary>
        private string _TotalizadorParcial;

        /// <summary>
        /// Numeric key part. OnAfterAdd fills it with a random value in 0..32767 through the
        /// UsuarioEcf setter.
        /// </summary>
        private short _UsuarioEcf;

        /// <summary>
        /// Decimal backing value. The setter compares by numeric value, so a change of scale alone
        /// (2.5 versus 2.50) does not count as a change.
        /// </summary>
        private decimal _ValorAcumulado;

        /// <summary>
        /// Holds the composite filter string that OnSearching joins against the repository FILTRO
        /// column.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Holds the table name that OnSearching joins against the repository TABELA column.
        /// </summary>
        private string _TabelaRep;

        /// <summary>
        /// Visual state rule fields, one for each data property. Their properties carry XmlIgnore
        /// and IgnoreDataMember, so these values do not travel with the serialized entity.
        /// </summary>
        private VisualStateRule _CrzStateRule;

        private VisualStateRule _DataParaTransferenciaStateRule;

        private VisualStateRule _ImportacaoConcluidaStateRule;

        private VisualStateRule _LxStatusRegistroStateRule;

        private VisualStateRule _MfAdicionalStateRule;

        private VisualStateRule _ModeloEcfStateRule;

        private VisualStateRule _SerieEcfStateRule;

        private VisualStateRule _TotalizadorParcialStateRule;

        private VisualStateRule _UsuarioEcfStateRule;

        private VisualStateRule _ValorAcumuladoStateRule;

        private VisualStateRule _FiltroRepStateRule;

        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Crz is one of the five key parts; the metadata limits it to six characters and marks it
        /// required. The getter never returns a field that its IsNullOrEmpty check flags, because
        /// it first rewrites that field to string.Empty.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(6)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
            "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField" +
            "[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E13.CRZ]")]
        [Display(AutoGenerateField=true, Name="Crz", Description="", Order=1, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [DataMember(IsRequired=true, Name="Crz", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ECF_AC1704_E13.CRZ")]
        public string Crz
        {
            get
            {
                // This writes the field directly instead of calling the setter. The normalization
                // therefore runs no validation and raises no Changing or Changed events.
                if (this._Crz.IsNullOrEmpty())
                {
                    this._Crz = string.Empty;
                }
                return this._Crz;
            }
            set
            {
                // String != compares contents, so assigning an equal string does nothing. The
                // comparison uses the raw field, not the getter. Example: if _Crz is still null
                // and "" is assigned, the values differ and validation and both events run.
                if ((this._Crz != value))
                {
                    // Validation sees the incoming value while the old value is still stored, and
                    // it runs before any listener is told of a change.
                    this.ValidateProperty("Crz", value);
                    // Changing is raised with the old value still in place and Changed after the
                    // write, so listeners observe the before state and then the after state.
                    this.RaiseDataMemberChanging("Crz");
                    this._Crz = value;
                    this.RaiseDataMemberChanged("Crz");
                }
            }
        }

        /// <summary>
        /// This date is not part of the key. The "d" format in the metadata is the standard
        /// short-date pattern, so only the date part is shown even though the full DateTime is
        /// stored.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrie" +
            "ntation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];Co" +
            "nnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E13.DATA_PA" +
            "RA_TRANSFERENCIA]")]
        [Display(AutoGenerateField=true, Name="Data Para Transferencia", Description="", Order=2, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="DataParaTransferencia", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ECF_AC1704_E13.DATA_PARA_TRANSFERENCIA")]
        public DateTime DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. A value that differs from the
                // stored one only in Kind therefore causes no validation and no events.
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Boolean flag rendered as a check box per its metadata; it follows the same compare,
        /// validate, Changing, write, Changed sequence as the other data properties.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrien" +
            "tation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];Connected" +
            "Field[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E13.IMPORTACAO_CO" +
            "NCLUIDA]")]
        [Display(AutoGenerateField=true, Name="Importacao Concluida", Description="", Order=3, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="ImportacaoConcluida", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ECF_AC1704_E13.IMPORTACAO_CONCLUIDA")]
        public bool ImportacaoConcluida
        {
            get
            {
                return this._ImportacaoConcluida;
            }
            set
            {
                // Assigning the current value again, for example true over true, skips validation
                // and both change events.
                if ((this._ImportacaoConcluida != value))
                {
                    this.ValidateProperty("ImportacaoConcluida", value);
                    this.RaiseDataMemberChanging("ImportacaoConcluida");
                    this._ImportacaoConcluida = value;
                    this.RaiseDataMemberChanged("ImportacaoConcluida");
                }
            }
        }

        /// <summary>
        /// The byte status value has a declared precision of three digits, which matches the 0..255
        /// range of the type.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrien" +
            "tation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];Conn" +
            "ectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E13.LX_STATU" +
            "S_REGISTRO]")]
        [Display(AutoGenerateField=true, Name="Lx Status Registro", Description="", Order=4, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="LxStatusRegistro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ECF_AC1704_E13.LX_STATUS_REGISTRO")]
        public byte LxStatusRegistro
        {
            get
            {
                return this._LxStatusRegistro;
            }
            set
            {
                // Byte comparison is exact, so only a numerically different status triggers
                // validation and notifications.
                if ((this._LxStatusRegistro != value))
                {
                    this.ValidateProperty("LxStatusRegistro", value);
                    this.RaiseDataMemberChanging("LxStatusRegistro");
                    this._LxStatusRegistro = value;
                    this.RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }

        /// <summary>
        /// MfAdicional is a single-character key part. Like Crz, its getter rewrites a flagged
        /// field to string.Empty before returning it.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrient" +
            "ation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedFie" +
            "ld[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E13.MF_ADICIONAL]")]
        [Display(AutoGenerateField=true, Name="Mf Adicional", Description="", Order=5, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="MfAdicional", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ECF_AC1704_E13.MF_ADICIONAL")]
        public string MfAdicional
        {
            get
            {
                if (this._MfAdicional.IsNullOrEmpty())
                {
                    this._MfAdicional = string.Empty;
                }
                return this._MfAdicional;
            }
            set
            {
                // The raw field is compared here, so a null field and an assigned empty string
                // count as different values.
                if ((this._MfAdicional != value))
                {
                    this.ValidateProperty("MfAdicional", value);
                    this.RaiseDataMemberChanging("MfAdicional");
                    this._MfAdicional = value;
                    this.RaiseDataMemberChanged("MfAdicional");
                }
            }
        }

        /// <summary>
        /// This is a required, non-key string of up to 20 characters. Unlike the four string keys,
        /// its getter returns the raw field, so a new instance yields null until a value is set.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOri" +
            "entation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];Connected" +
            "Field[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E13.MODELO_ECF]")]
        [Display(AutoGenerateField=true, Name="Modelo Ecf", Description="", Order=6, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="ModeloEcf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ECF_AC1704_E13.MODELO_ECF")]
        public string ModeloEcf
        {
            get
            {
                return this._ModeloEcf;
            }
            set
            {
                if ((this._ModeloEcf != value))
                {
                    this.ValidateProperty("ModeloEcf", value);
                    this.RaiseDataMemberChanging("ModeloEcf");
                    this._ModeloEcf = value;
                    this.RaiseDataMemberChanged("ModeloEcf");
                }
            }
        }

        /// <summary>
        /// SerieEcf is a key part of up to 20 characters, and its getter is normalized like Crz.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOri" +
            "entation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];Connected" +
            "Field[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E13.SERIE_ECF]")]
        [Display(AutoGenerateField=true, Name="Serie Ecf", Description="", Order=7, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="SerieEcf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ECF_AC1704_E13.SERIE_ECF")]
        public string SerieEcf
        {
            get
            {
                if (this._SerieEcf.IsNullOrEmpty())
                {
                    this._SerieEcf = string.Empty;
                }
                return this._SerieEcf;
            }
            set
            {
                // An unchanged serial number leaves the entity untouched: no validation and no
                // Changing or Changed events.
                if ((this._SerieEcf != value))
                {
                    this.ValidateProperty("SerieEcf", value);
                    this.RaiseDataMemberChanging("SerieEcf");
                    this._SerieEcf = value;
                    this.RaiseDataMemberChanged("SerieEcf");
                }
            }
        }

        /// <summary>
        /// TotalizadorParcial is a key part of up to seven characters. Its getter replaces a
        /// flagged field with string.Empty before returning it.
        /// </summary>
        [EditableAttribute(true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(7)]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrie" +
            "ntation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];Connected" +
            "Field[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E13.TOTALIZADOR_P" +
            "ARCIAL]")]
        [Display(AutoGenerateField=true, Name="Totalizador Parcial", Description="", Order=8, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="TotalizadorParcial", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ECF_AC1704_E13.TOTALIZADOR_PARCIAL")]
        public string TotalizadorParcial
        {
            get
            {
                if (this._TotalizadorParcial.IsNullOrEmpty())
                {
                    this._TotalizadorParcial = string.Empty;
                }
                return this._TotalizadorParcial;
            }
            set
            {
                if ((this._TotalizadorParcial != value))
                {
                    this.ValidateProperty("TotalizadorParcial", value);
                    this.RaiseDataMemberChanging("TotalizadorParcial");
                    this._TotalizadorParcial = value;
                    this.RaiseDataMemberChanged("TotalizadorParcial");
                }
            }
        }

        /// <summary>
        /// UsuarioEcf is the only numeric key part. A new entity receives its value from
        /// OnAfterAdd, and the FiltroRep expression turns it into text.
        /// </summary>
        [EditableAttribute(true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrie" +
            "ntation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];Con" +
            "nectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E13.USUARIO" +
            "_ECF]")]
        [Display(AutoGenerateField=true, Name="Usuario Ecf", Description="", Order=9, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="UsuarioEcf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ECF_AC1704_E13.USUARIO_ECF")]
        public short UsuarioEcf
        {
            get
            {
                return this._UsuarioEcf;
            }
            set
            {
                if ((this._UsuarioEcf != value))
                {
                    // When this setter is called from OnAfterAdd, it validates and notifies
                    // exactly as it would for a user edit.
                    this.ValidateProperty("UsuarioEcf", value);
                    this.RaiseDataMemberChanging("UsuarioEcf");
                    this._UsuarioEcf = value;
                    this.RaiseDataMemberChanged("UsuarioEcf");
                }
            }
        }

        /// <summary>
        /// The metadata declares precision 9:2 and the standard N2 format, which displays two
        /// decimals with group separators. For example, 1234.5 shows as "1,234.50" under an en-US
        /// culture. The setter itself enforces neither setting.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByO" +
            "rientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];" +
            "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E13.VALOR" +
            "_ACUMULADO]")]
        [Display(AutoGenerateField=true, Name="Valor Acumulado", Description="", Order=10, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="ValorAcumulado", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ECF_AC1704_E13.VALOR_ACUMULADO")]
        public decimal ValorAcumulado
        {
            get
            {
                return this._ValorAcumulado;
            }
            set
            {
                // Decimal equality ignores scale. With 2.5 stored, assigning 2.50 is treated as no
                // change, and the field keeps 2.5.
                if ((this._ValorAcumulado != value))
                {
                    this.ValidateProperty("ValorAcumulado", value);
                    this.RaiseDataMemberChanging("ValorAcumulado");
                    this._ValorAcumulado = value;
                    this.RaiseDataMemberChanged("ValorAcumulado");
                }
            }
        }

        /// <summary>
        /// The publication metadata describes FiltroRep as a string built from the five key columns
        /// joined by "{#}". For example, SerieEcf "S1", MfAdicional "A", UsuarioEcf 7,
        /// TotalizadorParcial "T01" and Crz "000123" give
        /// "SERIE_ECF=S1{#}MF_ADICIONAL=A{#}USUARIO_ECF=7{#}TOTALIZADOR_PARCIAL=T01{#}CRZ=000123".
        /// StringConvert pads the number on the left, which is why Trim is applied. A row is
        /// returned by OnSearching only when this text equals a repository FILTRO exactly.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrie" +
            "ntation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];Connected" +
            "Field[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['SERIE_ECF=' + LJ_ECF_AC1704_E13" +
            ".SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E13.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Dat" +
            "a.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E13.USUARIO_ECF)).Trim() +" +
            " '{#}TOTALIZADOR_PARCIAL=' + LJ_ECF_AC1704_E13.TOTALIZADOR_PARCIAL + '{#}CRZ=' + LJ_ECF_AC1704_E13" +
            ".CRZ]")]
        [Display(AutoGenerateField=true, Name="", Description="", Order=0, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"SERIE_ECF=\" + LJ_ECF_AC1704_E13.SERIE_ECF + \"{#}MF_ADICIONAL=\" + LJ_ECF_AC1704_E13.MF_ADICIONAL +" +
            " \"{#}USUARIO_ECF=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF" +
            "_AC1704_E13.USUARIO_ECF)).Trim() + \"{#}TOTALIZADOR_PARCIAL=\" + LJ_ECF_AC1704_E13.TOTALIZADOR_PARC" +
            "IAL + \"{#}CRZ=\" + LJ_ECF_AC1704_E13.CRZ")]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                // The stored value is compared and replaced as-is; the getter and setter do not
                // rebuild the composite string from the key properties.
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// The metadata makes TabelaRep the constant "LJ_ECF_AC1704_E13". That same literal is
        /// required of TABELA in the OnSearching filter, so both sides of the join agree on the
        /// table name.
        /// </summary>
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrie" +
            "ntation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];Connected" +
            "Field[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ECF_AC1704_E13']")]
        [Display(AutoGenerateField=true, Name="", Description="", Order=0, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LJ_ECF_AC1704_E13\"")]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /// <summary>
        /// Starts from the maps built by the base class and reuses the entry for
        /// "POS9508.LJ_ECF_AC1704_E13", or adds one if the base did not supply it. It then appends
        /// a column map for each of the ten data properties. FiltroRep and TabelaRep get no map
        /// because their values come from the expressions in their attributes.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMap;
            
            var entityList = base.CreateMetaDataMaps();
            // If several base entries share this set name, the first one is the entry that
            // receives the property maps.
            entityMap = entityList.Where(e => (e.QualifiedEntitySetName == "POS9508.LJ_ECF_AC1704_E13")).FirstOrDefault();
            if ((entityMap == null))
            {
                // A newly created entry is bound to the LJ_ECF_AC1704_E13 EDM type and flagged
                // with CheckExistence before it joins the list.
                entityMap = new EdmEntityMetaData();
                entityMap.CheckExistence = true;
                entityMap.EdmEntityType = typeof(LJ_ECF_AC1704_E13);
                entityMap.QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E13";
                entityList.Add(entityMap);
            }
            // The maps are appended without checking for an existing map with the same Source.
            // Five of them set IsKey, matching the PrimaryKeys list in the class attribute, and
            // none sets IsFK.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Crz", Target = "CRZ", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9508.LJ_ECF_AC1704_E13", RelationPropertyName = "LJ_ECF_AC1704_E13"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieEcf", Target = "SERIE_ECF", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9508.LJ_ECF_AC1704_E13", RelationPropertyName = "LJ_ECF_AC1704_E13"});
            // The non-key maps set no TargetKeyName, unlike the key maps, which set it to an empty
            // string.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ModeloEcf", Target = "MODELO_ECF", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9508.LJ_ECF_AC1704_E13", RelationPropertyName = "LJ_ECF_AC1704_E13"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UsuarioEcf", Target = "USUARIO_ECF", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9508.LJ_ECF_AC1704_E13", RelationPropertyName = "LJ_ECF_AC1704_E13"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MfAdicional", Target = "MF_ADICIONAL", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9508.LJ_ECF_AC1704_E13", RelationPropertyName = "LJ_ECF_AC1704_E13"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorAcumulado", Target = "VALOR_ACUMULADO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9508.LJ_ECF_AC1704_E13", RelationPropertyName = "LJ_ECF_AC1704_E13"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9508.LJ_ECF_AC1704_E13", RelationPropertyName = "LJ_ECF_AC1704_E13"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalizadorParcial", Target = "TOTALIZADOR_PARCIAL", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9508.LJ_ECF_AC1704_E13", RelationPropertyName = "LJ_ECF_AC1704_E13"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ImportacaoConcluida", Target = "IMPORTACAO_CONCLUIDA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9508.LJ_ECF_AC1704_E13", RelationPropertyName = "LJ_ECF_AC1704_E13"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9508.LJ_ECF_AC1704_E13", RelationPropertyName = "LJ_ECF_AC1704_E13"});
            // The returned list still holds every entry from the base class, with this table's
            // entry now carrying the added maps.
            return entityList;
        }

        /// <summary>
        /// Only forwards to the base implementation, so all property-change handling for this
        /// entity is done by the base class.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Rewrites the query in place through the ref parameter. The query stays unchanged when no
        /// "Exporting" search entry exists or when that entry's CARGA value is true. Otherwise it
        /// is replaced by a join that keeps only entities whose FiltroRep and TabelaRep match
        /// queued repository rows for this table.
        /// </summary>
        public static void OnSearching(ref IQueryable<LjEcfAc1704E13> searchDefinition, bool noAssociations, System.Collections.Generic.List<EntitySearch> searchList)
        {
            // The `as` cast yields null when the query's Context is not an ExtendedPOS9508. The
            // repository join below reads LJ_ETL_REPOSITORIO from this object, so the filtering
            // branch needs a real context.
            var entityContext = (searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9508.EDM.ExtendedPOS9508);
            // A null searchList is treated as empty, which leaves the query unfiltered. If several
            // entries are named "Exporting", only the first is used.
            EntitySearch lsExporting = (searchList ?? new System.Collections.Generic.List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults only matter when no Exporting entry exists, and in that case neither
            // value is used.
            bool zExporting = false;
            int zPagingAmount = 0;
            if (!lsExporting.IsNullOrEmpty())
            {
                // These casts require the CARGA and PAGINACAO_TAKE expressions to hold a bool and
                // an int respectively.
                zExporting = (bool)lsExporting.GetExpressionValue("CARGA", 1);
                zPagingAmount = (int)lsExporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // A CARGA of true skips the repository join, so the caller receives every row the
            // incoming query already selected.
            if (!lsExporting.IsNullOrEmpty() && !zExporting)
            {
                // The cutoff is inclusive. With a value of 10:00, a repository row created at
                // 10:00 is included, while one created at 10:01 waits for a later run. Only rows
                // with the same VERSAO are considered.
                var dtHrLeituraRepositorio = (DateTime)lsExporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)lsExporting.GetExpressionValue("VERSAO", 1);
                // The repository rows are grouped by filter and table first. Several queued
                // changes for the same record then join once instead of once per change.
                // Take limits how many distinct groups, not entities, are read per page, so a
                // PAGINACAO_TAKE of 0 returns no rows.
                searchDefinition = from entity0 in searchDefinition
                    join entity1 in (from entityA0 in entityContext.LJ_ETL_REPOSITORIO
                where ((entityA0.TABELA == "LJ_ECF_AC1704_E13") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && (entityA0.VERSAO == versao))
                orderby entityA0.ID
                group entityA0 by new
            {
                // TABELA is already fixed by the where clause, so grouping by both columns yields
                // one group per distinct FILTRO. For example, repository FILTRO values X, X and Y
                // form two groups, and Take(1) then keeps entities for only one of those filters.
                entityA0.FILTRO,
                entityA0.TABELA
            } into rg0 select new
            {
                FILTRO = rg0.Key.FILTRO, TABELA = rg0.Key.TABELA
            }).Take(zPagingAmount) on new
            {
                // Both anonymous types use the same property names, types and order; the join
                // needs that to treat them as the same key type and compare FiltroRep with FILTRO
                // and TabelaRep with TABELA.
                FiltroRep = entity0.FiltroRep,
                TabelaRep = entity0.TabelaRep
            } equals new
            {
                FiltroRep = entity1.FILTRO,
                TabelaRep = entity1.TABELA
            }
where entity1.TABELA == entity0.TabelaRep select entity0;
            }
        }

        /// <summary>
        /// Runs after an entity is added and assigns a random value to the UsuarioEcf key part
        /// through its setter. Values are drawn from 32768 possibilities and are not checked
        /// against existing rows.
        /// </summary>
        public void OnAfterAdd()
        {
            // The first two bytes of a new GUID are read as an Int16 in machine byte order, then
            // masked with short.MaxValue to clear the sign bit. Example on a little-endian
            // machine: bytes 0x34 and 0x92 give 0x9234 (-28108), and masking with 0x7FFF leaves
            // 0x1234, which is 4660.
            this.UsuarioEcf = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        /// <summary>
        /// Has an empty body, so deleting this entity runs no entity-specific step here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null, so this entity provides no business context control to its callers.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the data properties, the StateRule setters skip ValidateProperty and raise a
        /// plain RaisePropertyChanged with the rule's own name instead of the data-member Changing
        /// and Changed pair.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CrzStateRule
        {
            get
            {
                return this._CrzStateRule;
            }
            set
            {
                if ((this._CrzStateRule != value))
                {
                    this._CrzStateRule = value;
                    this.RaisePropertyChanged("CrzStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rule for DataParaTransferencia; assigning a value that compares
        /// equal with != raises no notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rule for ImportacaoConcluida; it uses the same
        /// notify-on-difference setter as the other rule properties.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ImportacaoConcluidaStateRule
        {
            get
            {
                return this._ImportacaoConcluidaStateRule;
            }
            set
            {
                if ((this._ImportacaoConcluidaStateRule != value))
                {
                    this._ImportacaoConcluidaStateRule = value;
                    this.RaisePropertyChanged("ImportacaoConcluidaStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rule for LxStatusRegistro. The rule is not serialized and is
        /// notified under the name "LxStatusRegistroStateRule".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxStatusRegistroStateRule
        {
            get
            {
                return this._LxStatusRegistroStateRule;
            }
            set
            {
                if ((this._LxStatusRegistroStateRule != value))
                {
                    this._LxStatusRegistroStateRule = value;
                    this.RaisePropertyChanged("LxStatusRegistroStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rule for the MfAdicional key part; changing it never touches the
        /// key value itself.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MfAdicionalStateRule
        {
            get
            {
                return this._MfAdicionalStateRule;
            }
            set
            {
                if ((this._MfAdicionalStateRule != value))
                {
                    this._MfAdicionalStateRule = value;
                    this.RaisePropertyChanged("MfAdicionalStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rule for ModeloEcf; the rule is independent of whether ModeloEcf
        /// is still null.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ModeloEcfStateRule
        {
            get
            {
                return this._ModeloEcfStateRule;
            }
            set
            {
                if ((this._ModeloEcfStateRule != value))
                {
                    this._ModeloEcfStateRule = value;
                    this.RaisePropertyChanged("ModeloEcfStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rule for the SerieEcf key part; XmlIgnore and IgnoreDataMember
        /// keep it out of serialized output.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieEcfStateRule
        {
            get
            {
                return this._SerieEcfStateRule;
            }
            set
            {
                if ((this._SerieEcfStateRule != value))
                {
                    this._SerieEcfStateRule = value;
                    this.RaisePropertyChanged("SerieEcfStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rule for TotalizadorParcial; its setter raises only a
        /// property-changed notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TotalizadorParcialStateRule
        {
            get
            {
                return this._TotalizadorParcialStateRule;
            }
            set
            {
                if ((this._TotalizadorParcialStateRule != value))
                {
                    this._TotalizadorParcialStateRule = value;
                    this.RaisePropertyChanged("TotalizadorParcialStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rule for UsuarioEcf. It is separate from the random value
        /// OnAfterAdd assigns to that key.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UsuarioEcfStateRule
        {
            get
            {
                return this._UsuarioEcfStateRule;
            }
            set
            {
                if ((this._UsuarioEcfStateRule != value))
                {
                    this._UsuarioEcfStateRule = value;
                    this.RaisePropertyChanged("UsuarioEcfStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rule for ValorAcumulado; it notifies only when the new rule
        /// differs by != from the stored one.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorAcumuladoStateRule
        {
            get
            {
                return this._ValorAcumuladoStateRule;
            }
            set
            {
                if ((this._ValorAcumuladoStateRule != value))
                {
                    this._ValorAcumuladoStateRule = value;
                    this.RaisePropertyChanged("ValorAcumuladoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rule for FiltroRep, the join key used by OnSearching; the rule
        /// does not affect that filtering.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rule for TabelaRep, notified under the name "TabelaRepStateRule"
        /// and never serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if ((this._TabelaRepStateRule != value))
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
    }
}
