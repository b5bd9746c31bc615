/*
 * Holds one row of the LJ_LX_ETL_TIPO table as an entity: the settings of an ETL type, namely
 * descriptive texts, batch start and end values, control flags, an order, an origin and the key
 * IdEtlTipo. Each of the eighteen data properties keeps its value in a private field. On a real
 * change, the setter runs ValidateProperty, then RaiseDataMemberChanging, then the assignment,
 * then RaiseDataMemberChanged, always in that order. CreateMetaDataMaps ties every data property
 * name to its column in the ETL.LJ_LX_ETL_TIPO entity set, and OnAfterAdd gives the row a random
 * non-negative key. A parallel set of VisualStateRule properties carries per-field display rules
 * and only raises RaisePropertyChanged.
 */
#pragma warning disable 109
namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.Diagnostics.CodeAnalysis;
    using ETL = SolsaDex;
    using Beltaro.Tools;
    using Beltaro.Data;
    #region Classe LjLxEtlTipo
    /// <summary>
    /// Guarda informações sobre o tipo de ETL utilizado na rotina. Indica qual DLL será chamada para
    /// busca e envio de informações do Beltaro POS para outros aplicativos.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjLxEtlTipo")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_LX_ETL_TIPO.ID_ETL_TIPO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]    
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjLxEtlTipo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_LX_ETL_TIPO];EdmParentEntityName[];IsIQueryable[true]")]
    public class LjLxEtlTipo : Beltaro.Data.Entity
    {
        #region Campos
        /// <summary>
        /// Backing field for CtrlEmpresa. Because it is nullable it has three states (null, false,
        /// true), and a new instance starts at null, which agrees with IsNull[true] in the
        /// property's metadata.
        /// </summary>
        private System.Nullable<bool> _CtrlEmpresa;
        /// <summary>
        /// Backing field for CtrlFilial. Like the other nullable flags it starts at null, and in
        /// this class only the CtrlFilial setter writes it, so every change goes through validation
        /// and both notifications.
        /// </summary>
        private System.Nullable<bool> _CtrlFilial;
        /// <summary>
        /// Backing field for CtrlRede, the third nullable control flag. Null here means no value
        /// was ever stored, and the setter's lifted comparison treats that as different from false.
        /// </summary>
        private System.Nullable<bool> _CtrlRede;
        /// <summary>
        /// Backing field for DataHoraUltimoLote, null until a date is stored. The DateTime keeps
        /// its time of day even though the property's display format is the short date pattern d.
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraUltimoLote;
        /// <summary>
        /// Backing field for DescEad, which starts as null. Null and an empty string are different
        /// values for the setter's comparison, so switching between them raises the change events.
        /// </summary>
        private string _DescEad;
        /// <summary>
        /// Backing field for DescEadDestino. Its 150-character limit is declared by the
        /// BeltaroStringLength attribute on the property; the field itself holds any string it is
        /// given.
        /// </summary>
        private string _DescEadDestino;
        /// <summary>
        /// Backing field for DescEtlTipo, the only text column marked required (40 characters). It
        /// is still null on a fresh instance, so a new entity has no description until the setter
        /// assigns one.
        /// </summary>
        private string _DescEtlTipo;
        /// <summary>
        /// Backing field for ExcluiProcessoConcluido. It is a plain bool, so a new instance reads
        /// false and this class can never hand null to the column.
        /// </summary>
        private bool _ExcluiProcessoConcluido;
        /// <summary>
        /// Backing field for FimProcessamentoLote, which starts at 0m. The metadata declares
        /// precision 5 with 2 decimals, but the field keeps whatever scale the assigned decimal
        /// carries.
        /// </summary>
        private decimal _FimProcessamentoLote;
        /// <summary>
        /// Backing field for the key IdEtlTipo. It is 0 on a new instance until OnAfterAdd or a
        /// caller assigns it, and its type limits it to -32768..32767.
        /// </summary>
        private short _IdEtlTipo;
        /// <summary>
        /// Backing field for Inativo. As a non-nullable bool it reads false on a freshly built
        /// entity until the setter is called with true.
        /// </summary>
        private bool _Inativo;
        /// <summary>
        /// Backing field for IndicaSomenteMaster, non-nullable and false by default.
        /// </summary>
        private bool _IndicaSomenteMaster;
        /// <summary>
        /// Backing field for IndSomenteEntidadePrincipal, non-nullable and false by default, like
        /// the other required flags.
        /// </summary>
        private bool _IndSomenteEntidadePrincipal;
        /// <summary>
        /// Backing field for InicioProcessamentoLote, which starts at 0m. It has the same precision
        /// and N2 display metadata as FimProcessamentoLote, and nothing in this class compares the
        /// two.
        /// </summary>
        private decimal _InicioProcessamentoLote;
        /// <summary>
        /// Backing field for Ordem. Null means no position has been stored.
        /// </summary>
        private System.Nullable<int> _Ordem;
        /// <summary>
        /// Backing field for Origem, a byte, so it can only hold 0..255. A caller converting from
        /// int needs an explicit cast: in an unchecked context (byte)300 becomes 44, and in a
        /// checked context it throws.
        /// </summary>
        private byte _Origem;
        /// <summary>
        /// Backing field for PeriodoFechamentoLote, a nullable int that stays null until assigned.
        /// </summary>
        private System.Nullable<int> _PeriodoFechamentoLote;
        /// <summary>
        /// Backing field for TotalRegistrosArquivo. Any non-null value lies in 0..255; the
        /// metadata's Precision[3:0] allows three digits, but the byte type stops at 255.
        /// </summary>
        private System.Nullable<byte> _TotalRegistrosArquivo;
        /// <summary>
        /// Display-rule holders, one for each data property. Neither the data setters nor
        /// CreateMetaDataMaps write them, so each keeps the VisualStateRule default until its
        /// matching StateRule property is assigned.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CtrlEmpresaStateRule;
        private Beltaro.Tools.VisualStateRule _CtrlFilialStateRule;
        private Beltaro.Tools.VisualStateRule _CtrlRedeStateRule;
        private Beltaro.Tools.VisualStateRule _DataHoraUltimoLoteStateRule;
        private Beltaro.Tools.VisualStateRule _DescEadStateRule;
        private Beltaro.Tools.VisualStateRule _DescEadDestinoStateRule;
        private Beltaro.Tools.VisualStateRule _DescEtlTipoStateRule;
        private Beltaro.Tools.VisualStateRule _ExcluiProcessoConcluidoStateRule;
        private Beltaro.Tools.VisualStateRule _FimProcessamentoLoteStateRule;
        private Beltaro.Tools.VisualStateRule _IdEtlTipoStateRule;
        private Beltaro.Tools.VisualStateRule _InativoStateRule;
        private Beltaro.Tools.VisualStateRule _IndicaSomenteMasterStateRule;
        private Beltaro.Tools.VisualStateRule _IndSomenteEntidadePrincipalStateRule;
        private Beltaro.Tools.VisualStateRule _InicioProcessamentoLoteStateRule;
        private Beltaro.Tools.VisualStateRule _OrdemStateRule;
        private Beltaro.Tools.VisualStateRule _OrigemStateRule;
        private Beltaro.Tools.VisualStateRule _PeriodoFechamentoLoteStateRule;
        private Beltaro.Tools.VisualStateRule _TotalRegistrosArquivoStateRule;
    
        #endregion
        #region Propriedades
        /// <summary>
        /// Indica se o evento tem controle de empresa ou não.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.CTRL_EMPRESA")]
        [Display(Name="Ctrl Empresa", Description ="", Order = 1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="CtrlEmpresa", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.CTRL_EMPRESA]")]
        public System.Nullable<bool> CtrlEmpresa
        {
            // Returns the field directly, with no default substituted, so an unset flag reads null
            // rather than false.
            get
            {
                return this._CtrlEmpresa;
            }
            // This setter is the only path that raises change notifications for this column.
            // Writing _CtrlEmpresa directly inside the class would skip validation and both
            // events.
            set
            {
                // Lifted comparison on bool?: null against null counts as equal and skips
                // everything, while null against false, or true against false, counts as a change.
                // Example: stored null, assign false, and validation plus both events run; assign
                // false again and nothing happens.
                if (this._CtrlEmpresa != value)
                {
                    // Validation sees the incoming value before anything is announced or stored.
                    // If it throws, the field keeps its old value and neither event is raised.
                    this.ValidateProperty("CtrlEmpresa", value);
                    // Raised while the old value is still in the field, so code that reads the
                    // getter during this call sees the previous state.
                    this.RaiseDataMemberChanging("CtrlEmpresa");
                    this._CtrlEmpresa = value;
                    // Raised only after the assignment, so anything reading the getter during this
                    // call sees the new value.
                    this.RaiseDataMemberChanged("CtrlEmpresa");
                }
            }
        }
        /// <summary>
        /// Indica se o evento tem controle de filial ou não.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.CTRL_FILIAL")]
        [Display(Name="Ctrl Filial", Description ="", Order = 2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="CtrlFilial", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.CTRL_FILIAL]")]
        public System.Nullable<bool> CtrlFilial
        {
            // Returns the nullable flag exactly as stored.
            get
            {
                return this._CtrlFilial;
            }
            set
            {
                // Uses the same lifted comparison as CtrlEmpresa, so assigning the value already
                // held, including null over null, skips validation and notifications.
                if (this._CtrlFilial != value)
                {
                    // All three calls receive the same literal "CtrlFilial", and
                    // CreateMetaDataMaps uses the same text as the map's Source. A rename has to
                    // change every copy.
                    this.ValidateProperty("CtrlFilial", value);
                    this.RaiseDataMemberChanging("CtrlFilial");
                    // The only write to _CtrlFilial in the class, placed between the changing and
                    // changed events.
                    this._CtrlFilial = value;
                    this.RaiseDataMemberChanged("CtrlFilial");
                }
            }
        }
        /// <summary>
        /// Indica se o evento tem controle de rede ou não.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.CTRL_REDE")]
        [Display(Name="Ctrl Rede", Description ="", Order = 3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="CtrlRede", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.CTRL_REDE]")]
        public System.Nullable<bool> CtrlRede
        {
            // Returns the stored flag; null is passed through unchanged.
            get
            {
                return this._CtrlRede;
            }
            set
            {
                // Example: with true stored, assigning null counts as different, so the change
                // path runs and the field becomes null.
                if (this._CtrlRede != value)
                {
                    // Runs before the changing event, keeping the validate, announce, store,
                    // announce order shared by every data setter.
                    this.ValidateProperty("CtrlRede", value);
                    this.RaiseDataMemberChanging("CtrlRede");
                    this._CtrlRede = value;
                    // The changed event is raised only after the assignment, so it always follows
                    // a completed write.
                    this.RaiseDataMemberChanged("CtrlRede");
                }
            }
        }
        /// <summary>
        /// Data e horário de emissão do último lote para sincronização com generix ou totvs.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE")]
        [Display(Name="Data Hora Ultimo Lote", Description ="", Order = 1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="DataHoraUltimoLote", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE]")]
        public System.Nullable<System.DateTime> DataHoraUltimoLote
        {
            // Returns the full DateTime including the time of day. The d format in the metadata
            // affects only how the value is shown.
            get
            {
                return this._DataHoraUltimoLote;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A UTC value and a Local
                // value with the same ticks therefore count as equal, and assigning one over the
                // other does nothing.
                if (this._DataHoraUltimoLote != value)
                {
                    // The new date is validated while the previous date is still stored, so a
                    // rejected value leaves the old timestamp in place.
                    this.ValidateProperty("DataHoraUltimoLote", value);
                    this.RaiseDataMemberChanging("DataHoraUltimoLote");
                    this._DataHoraUltimoLote = value;
                    // By this point the field already holds the new timestamp, or null if null was
                    // assigned.
                    this.RaiseDataMemberChanged("DataHoraUltimoLote");
                }
            }
        }
        /// <summary>
        /// Descrição da integração com EAD em processamento de ETLs.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.DESC_EAD")]
        [Display(Name="Desc Ead", Description ="", Order = 2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="DescEad", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [BeltaroStringLength(150)]
        [FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_EAD]")]
        public string DescEad
        {
            // Returns the stored reference, which may be null on a new or unfilled entity.
            get
            {
                return this._DescEad;
            }
            set
            {
                // String inequality compares contents ordinally and case-sensitively. An equal
                // string from another source changes nothing, while "Loja" and "loja" differ and
                // trigger the change path.
                if (this._DescEad != value)
                {
                    // BeltaroStringLength(150) on this property sets the length limit that this
                    // validation checks against.
                    this.ValidateProperty("DescEad", value);
                    this.RaiseDataMemberChanging("DescEad");
                    this._DescEad = value;
                    this.RaiseDataMemberChanged("DescEad");
                }
            }
        }
        /// <summary>
        /// Descrição da integração com o EAD destino.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.DESC_EAD_DESTINO")]
        [Display(Name="Desc Ead Destino", Description ="", Order = 3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="DescEadDestino", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [BeltaroStringLength(150)]
        [FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_EAD_DESTINO]")]
        public string DescEadDestino
        {
            // Returns the stored text or null; the getter applies no trimming or default.
            get
            {
                return this._DescEadDestino;
            }
            set
            {
                // With null stored, assigning "" counts as a change and raises both events.
                // Assigning "" again afterwards does nothing.
                if (this._DescEadDestino != value)
                {
                    // Receives the value before it reaches the field, the same position validation
                    // has in every data setter.
                    this.ValidateProperty("DescEadDestino", value);
                    this.RaiseDataMemberChanging("DescEadDestino");
                    this._DescEadDestino = value;
                    // Raised after the text has been stored, matching the other data setters.
                    this.RaiseDataMemberChanged("DescEadDestino");
                }
            }
        }
        /// <summary>
        /// Descrição do Etl.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.DESC_ETL_TIPO")]
        [Display(Name="Desc Etl Tipo", Description ="", Order = 4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired = true, Name="DescEtlTipo", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_ETL_TIPO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string DescEtlTipo
        {
            // May return null on a new instance even though the column is marked required; the
            // getter does not enforce that.
            get
            {
                return this._DescEtlTipo;
            }
            set
            {
                // Ordinal string comparison, as in DescEad: only a different sequence of
                // characters, or a switch between null and text, counts as a change.
                if (this._DescEtlTipo != value)
                {
                    // This property carries both BeltaroRequired and BeltaroStringLength(40). The
                    // value reaches this call before it is stored, like every other column.
                    this.ValidateProperty("DescEtlTipo", value);
                    this.RaiseDataMemberChanging("DescEtlTipo");
                    this._DescEtlTipo = value;
                    // Announces the new description only after it is in the field.
                    this.RaiseDataMemberChanged("DescEtlTipo");
                }
            }
        }
        /// <summary>
        /// Exclui do arquivo de processamento lote a indicação de transação já processada.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO")]
        [Display(Name="Exclui Processo Concluido", Description ="", Order = 5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired = true, Name="ExcluiProcessoConcluido", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO]")]
        public bool ExcluiProcessoConcluido
        {
            // Returns false on a new instance, since the field is a plain bool.
            get
            {
                return this._ExcluiProcessoConcluido;
            }
            set
            {
                // Plain bool comparison: only a flip from false to true or back runs the change
                // path.
                if (this._ExcluiProcessoConcluido != value)
                {
                    // Validation still runs for a two-state flag, because every data setter in the
                    // class goes through ValidateProperty before storing.
                    this.ValidateProperty("ExcluiProcessoConcluido", value);
                    this.RaiseDataMemberChanging("ExcluiProcessoConcluido");
                    this._ExcluiProcessoConcluido = value;
                    // Raised after the flag is stored, so readers see the new state.
                    this.RaiseDataMemberChanged("ExcluiProcessoConcluido");
                }
            }
        }
        /// <summary>
        /// Código cedido pelo EAD que funciona como controle de integração.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.FIM_PROCESSAMENTO_LOTE")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Fim Processamento Lote", Description ="", Order = 9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired = true, Name="FimProcessamentoLote", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.FIM_PROCESSAMENTO_LOTE]")]
        public decimal FimProcessamentoLote
        {
            // Returns the decimal exactly as stored, including its scale. The N2 format in the
            // metadata applies only when the value is shown.
            get
            {
                return this._FimProcessamentoLote;
            }
            set
            {
                // Decimal inequality ignores scale. With 1.5m stored, assigning 1.50m counts as
                // equal, so the field keeps 1.5m and no event fires; both values display as 1.50
                // under N2 anyway.
                if (this._FimProcessamentoLote != value)
                {
                    // Nothing here rounds to the two decimals in the metadata. If this call
                    // returns, 1.234m is stored exactly as given.
                    this.ValidateProperty("FimProcessamentoLote", value);
                    this.RaiseDataMemberChanging("FimProcessamentoLote");
                    this._FimProcessamentoLote = value;
                    // Raised after the value has been stored.
                    this.RaiseDataMemberChanged("FimProcessamentoLote");
                }
            }
        }
        /// <summary>
        /// Código do tipo de etl.
        /// </summary>
        [RoundtripOriginal()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Id Etl Tipo", Description ="", Order = 7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name="IdEtlTipo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.ID_ETL_TIPO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ID_ETL_TIPO]")]
        public short IdEtlTipo
        {
            // The key that the [Key] attribute and the IsKey = true map both point at. It reads 0
            // until a value is assigned.
            get
            {
                return this._IdEtlTipo;
            }
            set
            {
                // Short comparison. OnAfterAdd goes through this same check, so if the random
                // value equals the current key the setter does nothing.
                if (this._IdEtlTipo != value)
                {
                    // OnAfterAdd's assignment reaches this call, so a generated key goes through
                    // the same validation and events as an edit made by a caller.
                    this.ValidateProperty("IdEtlTipo", value);
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this._IdEtlTipo = value;
                    // Raised under the name IdEtlTipo, the same name used as Source in the key's
                    // metadata map.
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }
        /// <summary>
        /// Indica se o evento está inativo.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.INATIVO")]
        [DataMember(IsRequired = true, Name="Inativo", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [Display(Name="Inativo", Description ="", Order = 8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.INATIVO]")]
        public bool Inativo
        {
            // Returns the stored flag; false until set.
            get
            {
                return this._Inativo;
            }
            set
            {
                // Two-state comparison: assigning the flag it already has does nothing.
                if (this._Inativo != value)
                {
                    // Validation runs before the flag is announced, matching the other required
                    // flags.
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    // Raised only after the new flag is in the field.
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
        /// Indica que somente será executado se for uma Master.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER")]
        [DataMember(IsRequired = true, Name="IndicaSomenteMaster", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [Display(Name="Indica Somente Master", Description ="", Order = 9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER]")]
        public bool IndicaSomenteMaster
        {
            // Returns the non-nullable flag; a new instance reads false.
            get
            {
                return this._IndicaSomenteMaster;
            }
            set
            {
                // Only a real flip of the flag passes this check.
                if (this._IndicaSomenteMaster != value)
                {
                    // Called with the new value while the old one is still stored.
                    this.ValidateProperty("IndicaSomenteMaster", value);
                    this.RaiseDataMemberChanging("IndicaSomenteMaster");
                    this._IndicaSomenteMaster = value;
                    // The changed event is raised once per actual flip.
                    this.RaiseDataMemberChanged("IndicaSomenteMaster");
                }
            }
        }
        /// <summary>
        /// Indica que somente será processado como entidade principal.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL")]
        [DataMember(IsRequired = true, Name="IndSomenteEntidadePrincipal", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [Display(Name="Ind Somente Entidade Principal", Description ="", Order = 8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL]")]
        public bool IndSomenteEntidadePrincipal
        {
            // Returns the non-nullable flag; false on a fresh instance.
            get
            {
                return this._IndSomenteEntidadePrincipal;
            }
            set
            {
                // Bool comparison, as for the other required flags: repeated assignments of the
                // same value are ignored.
                if (this._IndSomenteEntidadePrincipal != value)
                {
                    // Validation first, then the two events around the write, as in every data
                    // setter.
                    this.ValidateProperty("IndSomenteEntidadePrincipal", value);
                    this.RaiseDataMemberChanging("IndSomenteEntidadePrincipal");
                    this._IndSomenteEntidadePrincipal = value;
                    // Raised after the flag has changed.
                    this.RaiseDataMemberChanged("IndSomenteEntidadePrincipal");
                }
            }
        }
        /// <summary>
        /// Código cedido pelo EAD que funciona como controle de integração.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.INICIO_PROCESSAMENTO_LOTE")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Inicio Processamento Lote", Description ="", Order = 14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired = true, Name="InicioProcessamentoLote", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.INICIO_PROCESSAMENTO_LOTE]")]
        public decimal InicioProcessamentoLote
        {
            // Returns the stored start value with its scale, 0m on a new instance.
            get
            {
                return this._InicioProcessamentoLote;
            }
            set
            {
                // Same scale-insensitive decimal comparison as FimProcessamentoLote: 2m and 2.00m
                // count as equal.
                if (this._InicioProcessamentoLote != value)
                {
                    // Each setter checks only its own value; this class never compares
                    // InicioProcessamentoLote with FimProcessamentoLote.
                    this.ValidateProperty("InicioProcessamentoLote", value);
                    this.RaiseDataMemberChanging("InicioProcessamentoLote");
                    this._InicioProcessamentoLote = value;
                    // Raised after the start value is stored.
                    this.RaiseDataMemberChanged("InicioProcessamentoLote");
                }
            }
        }
        /// <summary>
        /// Entrega da ordem de processamento do ETL.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.ORDEM")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Ordem", Description ="", Order = 16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Ordem", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ORDEM]")]
        public System.Nullable<int> Ordem
        {
            // Returns null when no order has been stored.
            get
            {
                return this._Ordem;
            }
            set
            {
                // Lifted int? comparison: stored 3 and assigned null is a change; null over null
                // is not.
                if (this._Ordem != value)
                {
                    // The nullable order is validated before it is stored, so a rejected value
                    // keeps the earlier position.
                    this.ValidateProperty("Ordem", value);
                    this.RaiseDataMemberChanging("Ordem");
                    this._Ordem = value;
                    // Raised after the new order, or null, is in the field.
                    this.RaiseDataMemberChanged("Ordem");
                }
            }
        }
        /// <summary>
        /// Indica qual origem este item de etl está relacionado.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.ORIGEM")]
        [Display(Name="Origem", Description ="", Order = 9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(IsRequired = true, Name="Origem", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ORIGEM]")]
        public byte Origem
        {
            // Returns the origin byte, 0 on a new instance.
            get
            {
                return this._Origem;
            }
            set
            {
                // Byte comparison. Assigning the same origin again skips validation and events.
                if (this._Origem != value)
                {
                    // Receives a value that the byte type already limits to 0..255.
                    this.ValidateProperty("Origem", value);
                    this.RaiseDataMemberChanging("Origem");
                    this._Origem = value;
                    // Raised once the origin has been stored.
                    this.RaiseDataMemberChanged("Origem");
                }
            }
        }
        /// <summary>
        /// Informa qual o período de fechamento do lote.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Periodo Fechamento Lote", Description ="", Order = 10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="PeriodoFechamentoLote", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE]")]
        public System.Nullable<int> PeriodoFechamentoLote
        {
            // Returns null until a period is stored.
            get
            {
                return this._PeriodoFechamentoLote;
            }
            set
            {
                // Lifted int? comparison, as in Ordem: null and any number count as different.
                if (this._PeriodoFechamentoLote != value)
                {
                    // The period is validated before anything is announced or written.
                    this.ValidateProperty("PeriodoFechamentoLote", value);
                    this.RaiseDataMemberChanging("PeriodoFechamentoLote");
                    this._PeriodoFechamentoLote = value;
                    // Raised after the field holds the new period.
                    this.RaiseDataMemberChanged("PeriodoFechamentoLote");
                }
            }
        }
        /// <summary>
        /// Total de registros que será fechado o lote de envio
        /// </summary>
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.TOTAL_REGISTROS_ARQUIVO")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.TOTAL_REGISTROS_ARQUIVO]")]
        [Display(Name="Total Registros Arquivo", Description ="", Order = 17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="TotalRegistrosArquivo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        public System.Nullable<byte> TotalRegistrosArquivo
        {
            // Returns the stored count, or null when none has been set.
            get
            {
                return this._TotalRegistrosArquivo;
            }
            set
            {
                // Lifted byte? comparison. Example: stored 200, assign 200 and nothing happens;
                // assign null and the change path runs.
                if (this._TotalRegistrosArquivo != value)
                {
                    // Validation runs on a value the type already keeps within 0..255 when not
                    // null.
                    this.ValidateProperty("TotalRegistrosArquivo", value);
                    this.RaiseDataMemberChanging("TotalRegistrosArquivo");
                    this._TotalRegistrosArquivo = value;
                    // The last data setter in the class, with the same post-write notification as
                    // the others.
                    this.RaiseDataMemberChanged("TotalRegistrosArquivo");
                }
            }
        }
        #endregion

        #region Construtor da classe LjLxEtlTipo

        /// <summary>
        /// Construtor da classe ,
        /// </summary>
        public LjLxEtlTipo()
        {
        }
        #endregion

        #region Metodos Auxiliares
        /// <summary>
        /// Builds the EDM mapping list. It takes the base class's list and makes sure it holds an
        /// entry for ETL.LJ_LX_ETL_TIPO with one property map per data property. The StateRule
        /// properties and BusinessControl get no map here.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base result, so entries that Beltaro.Data.Entity supplies are kept
            // and this method only adds to them.
            List<EdmEntityMetaData> res = base.CreateMetaDataMaps();
            EdmEntityMetaData current;
            // Looks for an existing entry by its qualified set name using an exact, case-sensitive
            // string comparison. If several match, the first in list order is used.
            current = res.Where(e => e.QualifiedEntitySetName == "ETL.LJ_LX_ETL_TIPO").FirstOrDefault();
            // If the base supplied no entry, one is created and added, so from this point current
            // always refers to an entry that is in res.
            if (current == null)
            {
                // ETL is the alias for the SolsaDex namespace in the using list, so the type is
                // SolsaDex.EDM.LJ_LX_ETL_TIPO. CheckExistence is set to false only on an entry
                // created here; an entry found in the base list keeps its own setting.
                current = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(ETL.EDM.LJ_LX_ETL_TIPO),  QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO" };
                res.Add(current);
            }
            // Each map links a property name (Source) to its column (Target), and the column names
            // repeat each property's EdmKey, e.g. Ordem to ORDEM for LJ_LX_ETL_TIPO.ORDEM. The
            // maps are added to current whether it was found or created, so a found entry receives
            // them alongside any maps it already had.
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "Ordem", Target = "ORDEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "Origem", Target = "ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "DescEad", Target = "DESC_EAD", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "CtrlRede", Target = "CTRL_REDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "CtrlFilial", Target = "CTRL_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            // The only map with IsKey = true, matching the [Key] attribute on IdEtlTipo and the
            // PrimaryKeys value on the class. TargetKeyName is set only on this map.
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "CtrlEmpresa", Target = "CTRL_EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "DescEtlTipo", Target = "DESC_ETL_TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "DescEadDestino", Target = "DESC_EAD_DESTINO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "DataHoraUltimoLote", Target = "DATA_HORA_ULTIMO_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "IndicaSomenteMaster", Target = "INDICA_SOMENTE_MASTER", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "FimProcessamentoLote", Target = "FIM_PROCESSAMENTO_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "PeriodoFechamentoLote", Target = "PERIODO_FECHAMENTO_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "TotalRegistrosArquivo", Target = "TOTAL_REGISTROS_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "ExcluiProcessoConcluido", Target = "EXCLUI_PROCESSO_CONCLUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "InicioProcessamentoLote", Target = "INICIO_PROCESSAMENTO_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            // Eighteen maps in all, one for each data backing field declared at the top. A data
            // property added later gets no map from this method unless a line is added here.
            current.PropertiesMap.Add( new EdmEntityPropertydMap() { Source = "IndSomenteEntidadePrincipal", Target = "IND_SOMENTE_ENTIDADE_PRINCIPAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
            // Returns the list that came from the base, now including this entity's entry and
            // maps.
            return res;
        }
    
        /// <summary>
        /// Método chamado depois de efetivar a adição do registro no banco de dados
        /// </summary>
        public void OnAfterAdd()
        {
            // The key comes from the first two bytes of a new Guid read as a short, so it falls
            // anywhere in -32768..32767 before the sign bit is masked off, which maps it to
            // 0..32767.
            this.IdEtlTipo = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }
    
        /// <summary>
        /// Método chamado antes da efetivação da exclusão do registro no banco de dados.
        /// </summary>
        public void OnBeforeDelete()
        { 
        }
        #endregion
        #region Designer properties hashes
        #region Property StateRules
        #region Property CtrlEmpresaStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade CtrlEmpresa, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CtrlEmpresaStateRule
        {
            // Returns the rule as last assigned, or the type's default if none was assigned.
            get
            {
                return this._CtrlEmpresaStateRule;
            }
            // Unlike the data setters, this one does not call ValidateProperty or raise a changing
            // event: a new rule is stored and then announced once through RaisePropertyChanged.
            set
            {
                // Compared with !=, so assigning the rule already held skips the notification.
                if (this._CtrlEmpresaStateRule != value)
                {
                    this._CtrlEmpresaStateRule = value;
                    // Notifies under the name CtrlEmpresaStateRule, not CtrlEmpresa, so the data
                    // property itself is not the name reported for a rule change.
                    this.RaisePropertyChanged("CtrlEmpresaStateRule");
                }
            }
        }
        #endregion
        #region Property CtrlFilialStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade CtrlFilial, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CtrlFilialStateRule
        {
            // XmlIgnore and IgnoreDataMember keep this rule out of XmlSerializer and
            // DataContractSerializer output, so a deserialized copy of the entity starts with the
            // rule unset.
            get
            {
                return this._CtrlFilialStateRule;
            }
            set
            {
                // Same != check as the other StateRule setters: no notification when the same rule
                // is assigned again.
                if (this._CtrlFilialStateRule != value)
                {
                    this._CtrlFilialStateRule = value;
                    this.RaisePropertyChanged("CtrlFilialStateRule");
                }
            }
        }
        #endregion
        #region Property CtrlRedeStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade CtrlRede, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CtrlRedeStateRule
        {
            // Returns the display rule for CtrlRede; nothing in this class sets it.
            get
            {
                return this._CtrlRedeStateRule;
            }
            set
            {
                if (this._CtrlRedeStateRule != value)
                {
                    // The rule is stored before it is announced, so anything reading the getter
                    // during the notification sees the new rule.
                    this._CtrlRedeStateRule = value;
                    this.RaisePropertyChanged("CtrlRedeStateRule");
                }
            }
        }
        #endregion
        #region Property DataHoraUltimoLoteStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade DataHoraUltimoLote, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataHoraUltimoLoteStateRule
        {
            // Returns the display rule for DataHoraUltimoLote as assigned by a caller.
            get
            {
                return this._DataHoraUltimoLoteStateRule;
            }
            set
            {
                if (this._DataHoraUltimoLoteStateRule != value)
                {
                    // Written only here; the data setter for DataHoraUltimoLote never touches this
                    // rule.
                    this._DataHoraUltimoLoteStateRule = value;
                    this.RaisePropertyChanged("DataHoraUltimoLoteStateRule");
                }
            }
        }
        #endregion
        #region Property DescEadStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade DescEad, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescEadStateRule
        {
            get
            {
                return this._DescEadStateRule;
            }
            set
            {
                if (this._DescEadStateRule != value)
                {
                    // Stored and announced in one step, without the validation stage the data
                    // properties have.
                    this._DescEadStateRule = value;
                    this.RaisePropertyChanged("DescEadStateRule");
                }
            }
        }
        #endregion
        #region Property DescEadDestinoStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade DescEadDestino, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescEadDestinoStateRule
        {
            get
            {
                return this._DescEadDestinoStateRule;
            }
            set
            {
                if (this._DescEadDestinoStateRule != value)
                {
                    // Stored first, then announced, as in every StateRule setter.
                    this._DescEadDestinoStateRule = value;
                    this.RaisePropertyChanged("DescEadDestinoStateRule");
                }
            }
        }
        #endregion
        #region Property DescEtlTipoStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade DescEtlTipo, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescEtlTipoStateRule
        {
            get
            {
                return this._DescEtlTipoStateRule;
            }
            set
            {
                if (this._DescEtlTipoStateRule != value)
                {
                    // Stores the rule for the required DescEtlTipo; being required puts no
                    // requirement on this rule.
                    this._DescEtlTipoStateRule = value;
                    this.RaisePropertyChanged("DescEtlTipoStateRule");
                }
            }
        }
        #endregion
        #region Property ExcluiProcessoConcluidoStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade ExcluiProcessoConcluido, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ExcluiProcessoConcluidoStateRule
        {
            get
            {
                return this._ExcluiProcessoConcluidoStateRule;
            }
            set
            {
                if (this._ExcluiProcessoConcluidoStateRule != value)
                {
                    // Assignment and notification only; the flag's own value is not consulted
                    // here.
                    this._ExcluiProcessoConcluidoStateRule = value;
                    this.RaisePropertyChanged("ExcluiProcessoConcluidoStateRule");
                }
            }
        }
        #endregion
        #region Property FimProcessamentoLoteStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade FimProcessamentoLote, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FimProcessamentoLoteStateRule
        {
            get
            {
                return this._FimProcessamentoLoteStateRule;
            }
            set
            {
                if (this._FimProcessamentoLoteStateRule != value)
                {
                    // The rule for FimProcessamentoLote changes independently of the decimal value
                    // it applies to.
                    this._FimProcessamentoLoteStateRule = value;
                    this.RaisePropertyChanged("FimProcessamentoLoteStateRule");
                }
            }
        }
        #endregion
        #region Property IdEtlTipoStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade IdEtlTipo, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdEtlTipoStateRule
        {
            get
            {
                return this._IdEtlTipoStateRule;
            }
            set
            {
                if (this._IdEtlTipoStateRule != value)
                {
                    // Changing the rule for the key field has no effect on IdEtlTipo or on the
                    // metadata maps.
                    this._IdEtlTipoStateRule = value;
                    this.RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }
        #endregion
        #region Property InativoStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade Inativo, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                if (this._InativoStateRule != value)
                {
                    // Stored and announced through RaisePropertyChanged, like the other fifteen
                    // StateRule setters.
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        #endregion
        #region Property IndicaSomenteMasterStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade IndicaSomenteMaster, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IndicaSomenteMasterStateRule
        {
            get
            {
                return this._IndicaSomenteMasterStateRule;
            }
            set
            {
                if (this._IndicaSomenteMasterStateRule != value)
                {
                    // The rule is not included in either serializer's output, unlike the flag it
                    // describes.
                    this._IndicaSomenteMasterStateRule = value;
                    this.RaisePropertyChanged("IndicaSomenteMasterStateRule");
                }
            }
        }
        #endregion
        #region Property IndSomenteEntidadePrincipalStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade IndSomenteEntidadePrincipal, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IndSomenteEntidadePrincipalStateRule
        {
            get
            {
                return this._IndSomenteEntidadePrincipalStateRule;
            }
            set
            {
                if (this._IndSomenteEntidadePrincipalStateRule != value)
                {
                    // The rule is stored and then announced under
                    // IndSomenteEntidadePrincipalStateRule.
                    this._IndSomenteEntidadePrincipalStateRule = value;
                    this.RaisePropertyChanged("IndSomenteEntidadePrincipalStateRule");
                }
            }
        }
        #endregion
        #region Property InicioProcessamentoLoteStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade InicioProcessamentoLote, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule InicioProcessamentoLoteStateRule
        {
            get
            {
                return this._InicioProcessamentoLoteStateRule;
            }
            set
            {
                if (this._InicioProcessamentoLoteStateRule != value)
                {
                    // Assigning the same rule again raises nothing, because of the != check above.
                    this._InicioProcessamentoLoteStateRule = value;
                    this.RaisePropertyChanged("InicioProcessamentoLoteStateRule");
                }
            }
        }
        #endregion
        #region Property OrdemStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade Ordem, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule OrdemStateRule
        {
            get
            {
                return this._OrdemStateRule;
            }
            set
            {
                if (this._OrdemStateRule != value)
                {
                    // Stores the rule for Ordem, whether or not Ordem itself holds a value.
                    this._OrdemStateRule = value;
                    this.RaisePropertyChanged("OrdemStateRule");
                }
            }
        }
        #endregion
        #region Property OrigemStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade Origem, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule OrigemStateRule
        {
            get
            {
                return this._OrigemStateRule;
            }
            set
            {
                if (this._OrigemStateRule != value)
                {
                    // Notifies once per actual change of the rule for Origem.
                    this._OrigemStateRule = value;
                    this.RaisePropertyChanged("OrigemStateRule");
                }
            }
        }
        #endregion
        #region Property PeriodoFechamentoLoteStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade PeriodoFechamentoLote, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PeriodoFechamentoLoteStateRule
        {
            get
            {
                return this._PeriodoFechamentoLoteStateRule;
            }
            set
            {
                if (this._PeriodoFechamentoLoteStateRule != value)
                {
                    // Stores the rule for PeriodoFechamentoLote; the nullable period value plays
                    // no part.
                    this._PeriodoFechamentoLoteStateRule = value;
                    this.RaisePropertyChanged("PeriodoFechamentoLoteStateRule");
                }
            }
        }
        #endregion
        #region Property TotalRegistrosArquivoStateRule
        /// <summary>
        /// Regras de visibilidade da propriedade TotalRegistrosArquivo, conforme definição no Designer
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TotalRegistrosArquivoStateRule
        {
            get
            {
                return this._TotalRegistrosArquivoStateRule;
            }
            set
            {
                if (this._TotalRegistrosArquivoStateRule != value)
                {
                    // The last StateRule setter in the class, following the same
                    // store-then-announce pattern.
                    this._TotalRegistrosArquivoStateRule = value;
                    this.RaisePropertyChanged("TotalRegistrosArquivoStateRule");
                }
            }
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// BusinessControl has only a getter, and it returns null on every call, so callers have to
        /// handle null. Like the state rules, it is excluded from XML and data-contract
        /// serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }
    }
    #endregion
}
#pragma warning restore 109
