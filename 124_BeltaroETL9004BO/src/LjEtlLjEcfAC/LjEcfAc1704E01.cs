/*
 * Represents one row of the LJ_ECF_AC1704_E01 view as a change-tracked entity and, during export
 * searches, limits queries on it to rows that have matching entries in the LJ_ETL_REPOSITORIO
 * table. Each data property setter does nothing when the new value equals the current one;
 * otherwise it validates, raises a changing notification, stores the value and raises a changed
 * notification. CreateMetaDataMaps links all sixteen data properties to their view columns and
 * marks the four key columns. FiltroRep and TabelaRep get their values from query expressions
 * rather than from that column map, and OnSearching joins on exactly those two values against the
 * repository's FILTRO and TABELA columns. The StateRule properties hold per-field visual rules and
 * are left out of both serializers.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>Data transfer object for the LJ_ECF_AC1704E01 view</summary>
    [BeltaroPublicationView(PrimaryKeys = "LJ_ECF_AC1704_E01.DATA_FINAL,LJ_ECF_AC1704_E01.DATA_INICIAL,LJ_ECF_AC1704_E01.MF_ADICIONAL,LJ_ECF_AC1704_E01.SERIE_ECF", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_mfAdicional == null) _mfAdicional =  String.Empty;
            if (_serieEcf == null) _serieEcf =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEcfAc1704E01];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ECF_AC1704_E01];EdmParentEntityName[];IsIQueryable[true]")]
    [global::System.Serializable()]
    [DataContract(IsReference = false, Name="LjEcfAc1704E01")]
    public class LjEcfAc1704E01 : Beltaro.Data.Entity
    {
        /// <summary>
        /// Does no setup, so every field starts at its CLR default: strings null, numbers 0, the
        /// bool false and the three DateTime fields DateTime.MinValue. Only the MfAdicional and
        /// SerieEcf getters correct a null string when it is read.
        /// </summary>
        public LjEcfAc1704E01()
        {
        }
        #region Properties
        /// <summary>
        /// Backing field for the CMD_GERACAO column, limited to 3 characters by the length
        /// attribute. It stays null until a value is assigned or loaded, and the getter returns
        /// that null unchanged.
        /// </summary>
        private string _CmdGeracao;
        /// <summary>Gets or sets the CmdGeracao</summary>
        [BeltaroStringLength(3)]
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.CMD_GERACAO", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Cmd Geracao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="CmdGeracao", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.CMD_GERACAO]")]
        [Editable(true)]
        public string CmdGeracao
        {
            get { return this._CmdGeracao; }
            set
            {
                // For strings, != compares contents, not references. Assigning text equal to the
                // current value therefore skips validation and both notifications, while a change
                // of case only, such as "abc" to "ABC", still counts as a change.
                if (this._CmdGeracao != value)
                {
                    // Validation runs before the field is written, so it checks the incoming value
                    // while the getter still returns the old one. The same order appears in every
                    // data property setter in this class.
                    ValidateProperty("CmdGeracao", value);
                    // The changing call runs while the field still holds the old value and the
                    // changed call runs after the new value is stored. Moving the assignment
                    // outside this pair would let listeners see the wrong value.
                    RaiseDataMemberChanging("CmdGeracao");
                    this._CmdGeracao = value;
                    RaiseDataMemberChanged("CmdGeracao");
                }
            }
        }
        
        /// <summary>
        /// Backing field for CNPJ_USUARIO, limited to 14 characters by the length attribute.
        /// Nothing in this class checks its format; only the length and required attributes
        /// describe it.
        /// </summary>
        private string _CnpjUsuario;
        /// <summary>Gets or sets the CnpjUsuario</summary>
        [BeltaroStringLength(14)]
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.CNPJ_USUARIO", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Cnpj Usuario", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="CnpjUsuario", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.CNPJ_USUARIO]")]
        [Editable(true)]
        public string CnpjUsuario
        {
            get { return this._CnpjUsuario; }
            set
            {
                // Equal text is not a change. Only a different value, including a change between
                // null and a string, reaches validation and the notifications.
                if (this._CnpjUsuario != value)
                {
                    ValidateProperty("CnpjUsuario", value);
                    RaiseDataMemberChanging("CnpjUsuario");
                    this._CnpjUsuario = value;
                    RaiseDataMemberChanged("CnpjUsuario");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the CRO column. As an int it defaults to 0, so a new entity already
        /// holds 0 before any assignment.
        /// </summary>
        private int _Cro;
        /// <summary>Gets or sets the Cro</summary>
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.CRO", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Cro", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="Cro", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.CRO]")]
        [Editable(true)]
        public int Cro
        {
            get { return this._Cro; }
            set
            {
                // Integer comparison decides whether anything happens. Assigning 0 to a new entity
                // is a no-op because the field already holds 0, so no validation runs and no
                // notifications are raised for that first assignment.
                if (this._Cro != value)
                {
                    ValidateProperty("Cro", value);
                    RaiseDataMemberChanging("Cro");
                    this._Cro = value;
                    RaiseDataMemberChanged("Cro");
                }
            }
        }
        
        /// <summary>
        /// Backing field for CRZ_FINAL. This setter does not compare the value with CrzInicial, so
        /// any order between the two is not enforced here.
        /// </summary>
        private int _CrzFinal;
        /// <summary>Gets or sets the CrzFinal</summary>
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.CRZ_FINAL", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Crz Final", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="CrzFinal", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.CRZ_FINAL]")]
        [Editable(true)]
        public int CrzFinal
        {
            get { return this._CrzFinal; }
            set
            {
                // Only a different integer raises notifications. For example, assigning 120 when
                // the field holds 120 is ignored, while assigning 121 validates and notifies once.
                if (this._CrzFinal != value)
                {
                    ValidateProperty("CrzFinal", value);
                    RaiseDataMemberChanging("CrzFinal");
                    this._CrzFinal = value;
                    RaiseDataMemberChanged("CrzFinal");
                }
            }
        }
        
        /// <summary>
        /// Backing field for CRZ_INICIAL, defaulting to 0. It is mapped to its column in
        /// CreateMetaDataMaps but takes no part in the key or in FiltroRep.
        /// </summary>
        private int _CrzInicial;
        /// <summary>Gets or sets the CrzInicial</summary>
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.CRZ_INICIAL", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Crz Inicial", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="CrzInicial", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.CRZ_INICIAL]")]
        [Editable(true)]
        public int CrzInicial
        {
            get { return this._CrzInicial; }
            set
            {
                // Same guard as the other setters. Repeating a value does not mark the property as
                // changed.
                if (this._CrzInicial != value)
                {
                    ValidateProperty("CrzInicial", value);
                    RaiseDataMemberChanging("CrzInicial");
                    this._CrzInicial = value;
                    RaiseDataMemberChanged("CrzInicial");
                }
            }
        }
        
        /// <summary>
        /// Backing field for DATA_FINAL, one of the four key columns. Its day, month and year are
        /// also written into FiltroRep, so changing it in the view changes the filter string that
        /// OnSearching joins on.
        /// </summary>
        private System.DateTime _DataFinal;
        /// <summary>Gets or sets the DataFinal</summary>
        [Key()]
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.DATA_FINAL", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Data Final", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="DataFinal", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.DATA_FINAL]")]
        [Editable(true)]
        public System.DateTime DataFinal
        {
            get { return this._DataFinal; }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A value with the same ticks
                // but a different Kind counts as equal, so it is not stored and no notification is
                // raised.
                if (this._DataFinal != value)
                {
                    ValidateProperty("DataFinal", value);
                    RaiseDataMemberChanging("DataFinal");
                    this._DataFinal = value;
                    RaiseDataMemberChanged("DataFinal");
                }
            }
        }
        
        /// <summary>
        /// Backing field for DATA_INICIAL, another key column. Until a value is set it holds
        /// DateTime.MinValue, which is never null, so the required attribute cannot detect it as
        /// missing through null.
        /// </summary>
        private System.DateTime _DataInicial;
        /// <summary>Gets or sets the DataInicial</summary>
        [Key()]
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.DATA_INICIAL", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Data Inicial", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="DataInicial", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.DATA_INICIAL]")]
        [Editable(true)]
        public System.DateTime DataInicial
        {
            get { return this._DataInicial; }
            set
            {
                // Tick comparison as in DataFinal. Any difference down to a single tick counts as
                // a change and runs validation.
                if (this._DataInicial != value)
                {
                    ValidateProperty("DataInicial", value);
                    RaiseDataMemberChanging("DataInicial");
                    this._DataInicial = value;
                    RaiseDataMemberChanged("DataInicial");
                }
            }
        }
        
        /// <summary>
        /// Backing field for DATA_PARA_TRANSFERENCIA. It is mapped to its column but is not a key
        /// and is not part of FiltroRep.
        /// </summary>
        private System.DateTime _DataParaTransferencia;
        /// <summary>Gets or sets the DataParaTransferencia</summary>
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Data Para Transferencia", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.DATA_PARA_TRANSFERENCIA]")]
        [Editable(true)]
        public System.DateTime DataParaTransferencia
        {
            get { return this._DataParaTransferencia; }
            set
            {
                // Same tick-based guard as the other date properties.
                if (this._DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Backing field for IMPORTACAO_CONCLUIDA, false by default.
        /// </summary>
        private bool _ImportacaoConcluida;
        /// <summary>Gets or sets the ImportacaoConcluida</summary>
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.IMPORTACAO_CONCLUIDA", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Importacao Concluida", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="ImportacaoConcluida", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.IMPORTACAO_CONCLUIDA]")]
        [Editable(true)]
        public bool ImportacaoConcluida
        {
            get { return this._ImportacaoConcluida; }
            set
            {
                // A bool can only flip between false and true. Setting false on a new entity is a
                // no-op, because false is already the default.
                if (this._ImportacaoConcluida != value)
                {
                    ValidateProperty("ImportacaoConcluida", value);
                    RaiseDataMemberChanging("ImportacaoConcluida");
                    this._ImportacaoConcluida = value;
                    RaiseDataMemberChanged("ImportacaoConcluida");
                }
            }
        }
        
        /// <summary>
        /// Backing field for LX_STATUS_REGISTRO. As a byte it holds 0 to 255, and the metadata
        /// declares a precision of 3 digits for it.
        /// </summary>
        private byte _LxStatusRegistro;
        /// <summary>Gets or sets the LxStatusRegistro</summary>
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.LX_STATUS_REGISTRO", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Lx Status Registro", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="LxStatusRegistro", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.LX_STATUS_REGISTRO]")]
        [Editable(true)]
        public byte LxStatusRegistro
        {
            get { return this._LxStatusRegistro; }
            set
            {
                // Byte comparison. Repeating the current status value raises nothing.
                if (this._LxStatusRegistro != value)
                {
                    ValidateProperty("LxStatusRegistro", value);
                    RaiseDataMemberChanging("LxStatusRegistro");
                    this._LxStatusRegistro = value;
                    RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }
        
        /// <summary>
        /// Backing field for MARCA_ECF, limited to 20 characters by the length attribute.
        /// </summary>
        private string _MarcaEcf;
        /// <summary>Gets or sets the MarcaEcf</summary>
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.MARCA_ECF", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Marca Ecf", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="MarcaEcf", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.MARCA_ECF]")]
        [Editable(true)]
        public string MarcaEcf
        {
            get { return this._MarcaEcf; }
            set
            {
                // Content comparison as for the other strings.
                if (this._MarcaEcf != value)
                {
                    ValidateProperty("MarcaEcf", value);
                    RaiseDataMemberChanging("MarcaEcf");
                    this._MarcaEcf = value;
                    RaiseDataMemberChanged("MarcaEcf");
                }
            }
        }
        
        /// <summary>
        /// Backing field for MF_ADICIONAL, a key column limited to 1 character. It also appears in
        /// FiltroRep, and the client code injected for GetIdentity replaces a null in it with
        /// String.Empty before the identity is used.
        /// </summary>
        private string _MfAdicional;
        /// <summary>Gets or sets the MfAdicional</summary>
        [BeltaroStringLength(1)]
        [Key()]
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.MF_ADICIONAL", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Mf Adicional", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="MfAdicional", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.MF_ADICIONAL]")]
        [Editable(true)]
        public string MfAdicional
        {
            get
            {
                // IsNullOrEmpty is called as an extension method, and the language allows an
                // extension method call on a null reference. The check can therefore run before
                // the field has ever been assigned.
                if (this._MfAdicional.IsNullOrEmpty())
                {
                    // Writes the field directly instead of going through the setter. Reading the
                    // property can change the stored value without validation and without any
                    // changing or changed notification.
                    this._MfAdicional = String.Empty;
                }
                return this._MfAdicional;
            }
            set
            {
                // After one read has turned null into String.Empty, assigning "" is a no-op. If ""
                // is assigned before any read, the field still holds null, null != "" is true, and
                // validation and both notifications run.
                if (this._MfAdicional != value)
                {
                    ValidateProperty("MfAdicional", value);
                    RaiseDataMemberChanging("MfAdicional");
                    this._MfAdicional = value;
                    RaiseDataMemberChanged("MfAdicional");
                }
            }
        }
        
        /// <summary>
        /// Backing field for MODELO_ECF, limited to 20 characters.
        /// </summary>
        private string _ModeloEcf;
        /// <summary>Gets or sets the ModeloEcf</summary>
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.MODELO_ECF", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Modelo Ecf", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="ModeloEcf", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.MODELO_ECF]")]
        [Editable(true)]
        public string ModeloEcf
        {
            get { return this._ModeloEcf; }
            set
            {
                // Content comparison, as in the other string setters.
                if (this._ModeloEcf != value)
                {
                    ValidateProperty("ModeloEcf", value);
                    RaiseDataMemberChanging("ModeloEcf");
                    this._ModeloEcf = value;
                    RaiseDataMemberChanged("ModeloEcf");
                }
            }
        }
        
        /// <summary>
        /// Backing field for NUM_SEQ_ECF. As a short it holds -32768 to 32767, and the metadata
        /// declares a precision of 6 digits for it.
        /// </summary>
        private short _NumSeqEcf;
        /// <summary>Gets or sets the NumSeqEcf</summary>
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.NUM_SEQ_ECF", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Num Seq Ecf", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="NumSeqEcf", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.NUM_SEQ_ECF]")]
        [Editable(true)]
        public short NumSeqEcf
        {
            get { return this._NumSeqEcf; }
            set
            {
                // Short comparison. Only a different number raises notifications.
                if (this._NumSeqEcf != value)
                {
                    ValidateProperty("NumSeqEcf", value);
                    RaiseDataMemberChanging("NumSeqEcf");
                    this._NumSeqEcf = value;
                    RaiseDataMemberChanged("NumSeqEcf");
                }
            }
        }
        
        /// <summary>
        /// Backing field for SERIE_ECF, a key column limited to 20 characters. It starts FiltroRep,
        /// and the injected GetIdentity code replaces a null in it with String.Empty.
        /// </summary>
        private string _SerieEcf;
        /// <summary>Gets or sets the SerieEcf</summary>
        [BeltaroStringLength(20)]
        [Key()]
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.SERIE_ECF", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Serie Ecf", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="SerieEcf", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.SERIE_ECF]")]
        [Editable(true)]
        public string SerieEcf
        {
            get
            {
                // Same read-time correction as MfAdicional. An unset serial reads as String.Empty
                // rather than null, so a key made from these properties does not contain a null
                // string for it.
                if (this._SerieEcf.IsNullOrEmpty())
                {
                    // This direct write also bypasses validation and notifications, so a read
                    // alone can replace the stored null.
                    this._SerieEcf = String.Empty;
                }
                return this._SerieEcf;
            }
            set
            {
                // With the getter's correction, the same null-versus-empty rule as MfAdicional
                // applies. Assigning "" notifies only if the field has not yet been read.
                if (this._SerieEcf != value)
                {
                    ValidateProperty("SerieEcf", value);
                    RaiseDataMemberChanging("SerieEcf");
                    this._SerieEcf = value;
                    RaiseDataMemberChanged("SerieEcf");
                }
            }
        }
        
        /// <summary>
        /// Backing field for VERSAO_GERACAO. OnSearching filters the repository by a VERSAO value
        /// taken from the search list, not by this property.
        /// </summary>
        private short _VersaoGeracao;
        /// <summary>Gets or sets the VersaoGeracao</summary>
        [BeltaroPublicationField(EdmKey="LJ_ECF_AC1704_E01.VERSAO_GERACAO", IsSuggestion=false, LookUpInfo="")]
        [XmlAttribute()]
        [Display(Name="Versao Geracao", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="VersaoGeracao", EmitDefaultValue=true, IsRequired=true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E01.VERSAO_GERACAO]")]
        [Editable(true)]
        public short VersaoGeracao
        {
            get { return this._VersaoGeracao; }
            set
            {
                // Short comparison. Repeated values are ignored.
                if (this._VersaoGeracao != value)
                {
                    ValidateProperty("VersaoGeracao", value);
                    RaiseDataMemberChanging("VersaoGeracao");
                    this._VersaoGeracao = value;
                    RaiseDataMemberChanged("VersaoGeracao");
                }
            }
        }
        
        /// <summary>
        /// Gets its value from the query expression in the publication attribute, not from the
        /// column map, which has no entry for it. For each row the expression builds
        /// SERIE_ECF=serial{#}MF_ADICIONAL=flag{#}DATA_INICIAL=d/m/y{#}DATA_FINAL=d/m/y. Day 5 of
        /// month 3 gives 5/3/ followed by the year, with no zero padding because StringConvert pads
        /// with spaces and Trim removes them.
        /// </summary>
        private string _FiltroRep;
        /// <summary>Gets or sets the FiltroRep</summary>
        [XmlAttribute()]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="FiltroRep", EmitDefaultValue=true, IsRequired=true)]
        [BeltaroPublicationField(EdmKey="\"SERIE_ECF=\" + LJ_ECF_AC1704_E01.SERIE_ECF + \"{#}MF_ADICIONAL=\" + LJ_ECF_AC1704_E01.MF_ADICIONAL + \"{#}DATA_INICIAL=\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"day\", LJ_ECF_AC1704_E01.DATA_INICIAL)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"month\", LJ_ECF_AC1704_E01.DATA_INICIAL)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"year\", LJ_ECF_AC1704_E01.DATA_INICIAL)).Trim() + \"{#}DATA_FINAL=\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"day\", LJ_ECF_AC1704_E01.DATA_FINAL)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"month\", LJ_ECF_AC1704_E01.DATA_FINAL)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"year\", LJ_ECF_AC1704_E01.DATA_FINAL)).Trim()", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['SERIE_ECF=' + LJ_ECF_AC1704_E01.SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E01.MF_ADICIONAL + '{#}DATA_INICIAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LJ_ECF_AC1704_E01.DATA_INICIAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LJ_ECF_AC1704_E01.DATA_INICIAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LJ_ECF_AC1704_E01.DATA_INICIAL)).Trim() + '{#}DATA_FINAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LJ_ECF_AC1704_E01.DATA_FINAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LJ_ECF_AC1704_E01.DATA_FINAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LJ_ECF_AC1704_E01.DATA_FINAL)).Trim()]")]
        [Editable(true)]
        public string FiltroRep
        {
            // Returns whatever was loaded or assigned. On an entity built in code it stays null,
            // and OnSearching's join needs the query-computed value.
            get { return this._FiltroRep; }
            set
            {
                // Content comparison. The metadata marks this field as not editable, but this
                // setter still accepts any change.
                if (this._FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Gets its value from a constant query expression, so every row of the view carries the
        /// table name LJ_ECF_AC1704_E01. OnSearching joins this value against the repository's
        /// TABELA column.
        /// </summary>
        private string _TabelaRep;
        /// <summary>Gets or sets the TabelaRep</summary>
        [XmlAttribute()]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways=false, ErrorMessage= "RequiredMessage")]
        [DataMember(Name="TabelaRep", EmitDefaultValue=true, IsRequired=true)]
        [BeltaroPublicationField(EdmKey="\"LJ_ECF_AC1704_E01\"", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ECF_AC1704_E01']")]
        [Editable(true)]
        public string TabelaRep
        {
            // Plain read. It holds the table name only when the value came from a query that
            // evaluated the constant.
            get { return this._TabelaRep; }
            set
            {
                // Same guard as the other string setters.
                if (this._TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion
        
        #region Methods
        /// <summary>Creates metadata about the relationships between this table and other tables</summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            #region Initialization
            // Builds on the base class list, so metadata added by the base class is kept and this
            // view's entry goes alongside it.
            var list = base.CreateMetaDataMaps();
            // Finds this view's entry by its qualified set name. FirstOrDefault returns null when
            // the base list has none, and the next step handles that case.
            var metaData = list.Where(e => e.QualifiedEntitySetName == "POS9508.LJ_ECF_AC1704_E01").FirstOrDefault();
            if (metaData == null)
            {
                // Creates the entry for the POS9508.LJ_ECF_AC1704_E01 set, tied to the
                // LJ_ECF_AC1704_E01 EDM type.
                metaData = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(LJ_ECF_AC1704_E01),
                    QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01"
                };
                // Adds the entry to the list before any mapping, so the maps below end up in the
                // returned list whether the entry was found or created.
                list.Add(metaData);
            }
            #endregion
            #region Property Mapping
            // Each map pairs a property name (Source) with its view column (Target). IsKey and
            // IsFK tell the consumer whether the column belongs to the key or is a foreign key.
            // None of the sixteen maps here is a foreign key.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Cro",
                Target = "CRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            // The maps follow no particular order, and column order here differs from the property
            // order. Each of the sixteen data properties appears exactly once.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CrzFinal",
                Target = "CRZ_FINAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "MarcaEcf",
                Target = "MARCA_ECF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            // The four key maps (SerieEcf, DataFinal, DataInicial, MfAdicional) are the only ones
            // that set IsKey to true and also set TargetKeyName to an empty string. They match the
            // four columns listed as PrimaryKeys on the class.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SerieEcf",
                Target = "SERIE_ECF",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            // Second of the four key maps; this one covers the final date.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataFinal",
                Target = "DATA_FINAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            // Non-key maps leave TargetKeyName unset.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ModeloEcf",
                Target = "MODELO_ECF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CmdGeracao",
                Target = "CMD_GERACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CrzInicial",
                Target = "CRZ_INICIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NumSeqEcf",
                Target = "NUM_SEQ_ECF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CnpjUsuario",
                Target = "CNPJ_USUARIO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            // Third key map; this one covers the start date.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataInicial",
                Target = "DATA_INICIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            // Fourth key map. MfAdicional is a key even though it is limited to one character.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "MfAdicional",
                Target = "MF_ADICIONAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            // VersaoGeracao is mapped like any other non-key column. FiltroRep and TabelaRep get
            // no map, because their values come from query expressions.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "VersaoGeracao",
                Target = "VERSAO_GERACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LxStatusRegistro",
                Target = "LX_STATUS_REGISTRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ImportacaoConcluida",
                Target = "IMPORTACAO_CONCLUIDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E01",
                RelationPropertyName = "LJ_ECF_AC1704_E01"
            });
            #endregion
            #region Custom Code
            #endregion
            #region Finalization
            // Returns the base list with this view's entry and its sixteen property maps included.
            return list;
            #endregion
        }
        
        
        /// <summary>Launches the On Property Changed event</summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base implementation and adds no handling for any property.
            base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// When the search list has an Exporting entry whose CARGA flag is false, replaces the
        /// caller's query with one joined to the repository table. In every other case the query
        /// stays as it came in. The parameter is passed by ref, so the caller receives the replaced
        /// query, which stays deferred until enumerated.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<LjEcfAc1704E01> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the query's Context property and casts it to ExtendedPOS9508, which provides
            // the LJ_ETL_REPOSITORIO set used below. If the context is of another type the cast
            // throws InvalidCastException.
            var context = (ExtendedPOS9508)searchDefinition.GetPropertyValue("Context");
            // A null search list is treated as empty, and then FirstOrDefault returns null. Only
            // the first entry named Exporting is used, and any later ones are ignored.
            var searchItens = (searchList ?? new List<EntitySearch>()).FirstOrDefault(e => e.EntityName == "Exporting");
            // Default values for when no Exporting entry was found. In that case these defaults
            // also make the branch below skip, because the entry itself is missing.
            bool Carga = false;
            int pagina = 0;
            // CARGA and PAGINACAO_TAKE are read from the Exporting entry, each with index 1. Both
            // are cast straight to bool and int, so they are taken to be present with those types.
            if (!searchItens.IsNullOrEmpty())
            {
                Carga = (bool)searchItens.GetExpressionValue("CARGA",1);
                // PAGINACAO_TAKE limits how many distinct filter and table pairs join in. A value
                // of 50 joins at most 50 pairs, and a value of 0 joins none, so the query returns
                // no rows.
                pagina = (int)searchItens.GetExpressionValue("PAGINACAO_TAKE",1);
                }
            // CARGA true leaves the query unfiltered, so every row of the view can be returned.
            // CARGA false restricts the rows to those listed in the repository.
            if (!searchItens.IsNullOrEmpty() && !Carga)
            {
                //Utilizado para filtrar somente repositorios que o pdv ainda nao importou
                var dtHrLeituraRepositorio = (DateTime)searchItens.GetExpressionValue("DATA_HORA_CRIACAO",1);
                // Repository rows must match this version string exactly and must have been
                // created at or before DATA_HORA_CRIACAO.
                var versao = (string)searchItens.GetExpressionValue("VERSAO",1);
                // Inner join: a view row stays only if its computed FiltroRep and TabelaRep equal
                // a selected repository pair. Because FiltroRep is built from all four key
                // columns, each pair points at one key of the view.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in (from entityA0 in context.LJ_ETL_REPOSITORIO
                                                    where ((entityA0.TABELA == "LJ_ECF_AC1704_E01") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && (entityA0.VERSAO == versao))
                                                    orderby entityA0.ID
                                                    group entityA0 by new
                                                    {
                                                        // Grouping by filter and table folds repeated
                                                        // repository rows with the same key into one row. A
                                                        // record then joins once per distinct key, not once
                                                        // per repository row.
                                                        FiltroRep = entityA0.FILTRO,
                                                        TabelaRep = entityA0.TABELA
                                                    } into rg0
                                                    select new
                                                    {
                                                        // Projects each group to just its key, so the join
                                                        // sees one distinct FILTRO and TABELA pair per
                                                        // group.
                                                        FILTRO = rg0.Key.FiltroRep,
                                                        TABELA = rg0.Key.TabelaRep
                                                    }).Take(pagina) on new
                                   {
                                       // Both anonymous types in the join must have the same
                                       // property names, types and order for the equality to
                                       // compile and translate. That is why the repository side
                                       // renames FILTRO and TABELA to FiltroRep and TabelaRep.
                                       FiltroRep = entity0.FiltroRep,
                                       TabelaRep = entity0.TabelaRep
                                   } equals new
                                   {
                                       // The join matches the repository FILTRO text against the
                                       // view's computed FiltroRep. The repository must therefore
                                       // store dates as day/month/year without zero padding, in
                                       // the same field order, for rows to match.
                                       FiltroRep = entity1.FILTRO,
                                       TabelaRep = entity1.TABELA
                                   }
                                   where entity1.TABELA == entity0.TabelaRep
                                   select entity0;
            }
        }

        

        /// <summary>This function runs just after the entity is added in the save pipeline.</summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>This function runs just before the entity is deleted in asave pipeline.</summary>
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>Provides code generation information to the IDE and code generator</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // Always returns null. It is excluded from both serializers, so it never travels with
            // the entity.
            get {
                return null;
            }
        }

        /// <summary>
        /// Holds the visual rule for CmdGeracao. Like the other StateRule fields, it is outside
        /// data contract and XML serialization, so it is lost when the entity is serialized and
        /// then deserialized.
        /// </summary>
        private VisualStateRule _CmdGeracaoStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Cmd Geracao property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CmdGeracaoStateRule
        {
            get { return this._CmdGeracaoStateRule; }
            set
            {
                // VisualStateRule is a class, so unless it overloads !=, this compares references.
                // Assigning a different but equal-looking rule object still raises the
                // notification.
                if (this._CmdGeracaoStateRule != value)
                {
                    this._CmdGeracaoStateRule = value;
                    // Uses RaisePropertyChanged rather than the data member calls, so setting a
                    // rule skips ValidateProperty and the changing notification that data
                    // properties raise.
                    RaisePropertyChanged("CmdGeracaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for CnpjUsuario, following the same pattern as CmdGeracaoStateRule.
        /// </summary>
        private VisualStateRule _CnpjUsuarioStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Cnpj Usuario property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CnpjUsuarioStateRule
        {
            get { return this._CnpjUsuarioStateRule; }
            set
            {
                if (this._CnpjUsuarioStateRule != value)
                {
                    this._CnpjUsuarioStateRule = value;
                    RaisePropertyChanged("CnpjUsuarioStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for Cro.
        /// </summary>
        private VisualStateRule _CroStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Cro property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CroStateRule
        {
            get { return this._CroStateRule; }
            set
            {
                if (this._CroStateRule != value)
                {
                    this._CroStateRule = value;
                    RaisePropertyChanged("CroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for CrzFinal.
        /// </summary>
        private VisualStateRule _CrzFinalStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Crz Final property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CrzFinalStateRule
        {
            get { return this._CrzFinalStateRule; }
            set
            {
                if (this._CrzFinalStateRule != value)
                {
                    this._CrzFinalStateRule = value;
                    RaisePropertyChanged("CrzFinalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for CrzInicial.
        /// </summary>
        private VisualStateRule _CrzInicialStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Crz Inicial property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CrzInicialStateRule
        {
            get { return this._CrzInicialStateRule; }
            set
            {
                if (this._CrzInicialStateRule != value)
                {
                    this._CrzInicialStateRule = value;
                    RaisePropertyChanged("CrzInicialStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for the DataFinal key field.
        /// </summary>
        private VisualStateRule _DataFinalStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Data Final property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataFinalStateRule
        {
            get { return this._DataFinalStateRule; }
            set
            {
                if (this._DataFinalStateRule != value)
                {
                    this._DataFinalStateRule = value;
                    RaisePropertyChanged("DataFinalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for the DataInicial key field.
        /// </summary>
        private VisualStateRule _DataInicialStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Data Inicial property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataInicialStateRule
        {
            get { return this._DataInicialStateRule; }
            set
            {
                if (this._DataInicialStateRule != value)
                {
                    this._DataInicialStateRule = value;
                    RaisePropertyChanged("DataInicialStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for DataParaTransferencia.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Data Para Transferencia property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get { return this._DataParaTransferenciaStateRule; }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for ImportacaoConcluida.
        /// </summary>
        private VisualStateRule _ImportacaoConcluidaStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Importacao Concluida property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ImportacaoConcluidaStateRule
        {
            get { return this._ImportacaoConcluidaStateRule; }
            set
            {
                if (this._ImportacaoConcluidaStateRule != value)
                {
                    this._ImportacaoConcluidaStateRule = value;
                    RaisePropertyChanged("ImportacaoConcluidaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for LxStatusRegistro.
        /// </summary>
        private VisualStateRule _LxStatusRegistroStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Lx Status Registro property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LxStatusRegistroStateRule
        {
            get { return this._LxStatusRegistroStateRule; }
            set
            {
                if (this._LxStatusRegistroStateRule != value)
                {
                    this._LxStatusRegistroStateRule = value;
                    RaisePropertyChanged("LxStatusRegistroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for MarcaEcf.
        /// </summary>
        private VisualStateRule _MarcaEcfStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Marca Ecf property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule MarcaEcfStateRule
        {
            get { return this._MarcaEcfStateRule; }
            set
            {
                if (this._MarcaEcfStateRule != value)
                {
                    this._MarcaEcfStateRule = value;
                    RaisePropertyChanged("MarcaEcfStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for the MfAdicional key field.
        /// </summary>
        private VisualStateRule _MfAdicionalStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Mf Adicional property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule MfAdicionalStateRule
        {
            get { return this._MfAdicionalStateRule; }
            set
            {
                if (this._MfAdicionalStateRule != value)
                {
                    this._MfAdicionalStateRule = value;
                    RaisePropertyChanged("MfAdicionalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for ModeloEcf.
        /// </summary>
        private VisualStateRule _ModeloEcfStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Modelo Ecf property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ModeloEcfStateRule
        {
            get { return this._ModeloEcfStateRule; }
            set
            {
                if (this._ModeloEcfStateRule != value)
                {
                    this._ModeloEcfStateRule = value;
                    RaisePropertyChanged("ModeloEcfStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for NumSeqEcf.
        /// </summary>
        private VisualStateRule _NumSeqEcfStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Num Seq Ecf property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NumSeqEcfStateRule
        {
            get { return this._NumSeqEcfStateRule; }
            set
            {
                if (this._NumSeqEcfStateRule != value)
                {
                    this._NumSeqEcfStateRule = value;
                    RaisePropertyChanged("NumSeqEcfStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for the SerieEcf key field.
        /// </summary>
        private VisualStateRule _SerieEcfStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Serie Ecf property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule SerieEcfStateRule
        {
            get { return this._SerieEcfStateRule; }
            set
            {
                if (this._SerieEcfStateRule != value)
                {
                    this._SerieEcfStateRule = value;
                    RaisePropertyChanged("SerieEcfStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for VersaoGeracao.
        /// </summary>
        private VisualStateRule _VersaoGeracaoStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Versao Geracao property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule VersaoGeracaoStateRule
        {
            get { return this._VersaoGeracaoStateRule; }
            set
            {
                if (this._VersaoGeracaoStateRule != value)
                {
                    this._VersaoGeracaoStateRule = value;
                    RaisePropertyChanged("VersaoGeracaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for FiltroRep. Each of the eighteen properties, the two computed ones
        /// included, has its own rule holder.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Filtro Rep property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get { return this._FiltroRepStateRule; }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule holder for TabelaRep, the last of the eighteen and built the same way as the
        /// rest.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        /// <summary>Gets or sets a VisualStateRule object witch contains state rule for Tabela Rep property.</summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get { return this._TabelaRepStateRule; }
            set
            {
                // Reference check as in the other rule setters. Assigning null when the field is
                // already null raises nothing.
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
    }
}
