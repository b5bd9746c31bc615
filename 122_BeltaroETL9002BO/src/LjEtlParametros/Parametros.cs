/*
 * Defines a serializable, change-notifying entity for one row of a parameters table. It has one
 * property per column, a metadata map from those properties to the columns of the EDM PARAMETROS
 * entity, and a static search hook. Every data property setter works the same way when the value
 * differs: it validates, raises a changing notification, stores the value and raises a changed
 * notification. CreateMetaDataMaps extends the base class's list with the column mapping.
 * OnSearching rewrites the caller's query through its ref parameter, and only when an Exporting
 * search entry with CARGA false is present. A second set of properties holds per-field visual
 * state rules that are kept out of serialization.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlParametros
{
    /// <summary>
    /// Entity class with [Serializable] attribute for Parametros
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "Parametros")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlParametrosDomainService:LxStatusRegistro];CompositionHierarchy[Parametros];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PARAMETROS];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "PARAMETROS.PARAMETRO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_parametro == null) _parametro =  String.Empty;")]
    public class Parametros : Entity
    {
        #region Atributos

        /// <summary>
        /// Backing fields, one per data property; within this class each is written only by its
        /// property setter, except _Parametro, which its getter can also overwrite. The nullable
        /// types here (DateTime?, int?) line up with columns whose FunctionalPoint string says
        /// IsNull[true]. The non-nullable DateTime and bool fields hold their type defaults,
        /// DateTime.MinValue and false, until something assigns them.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        private string _DescParametro;
        private bool _EnviaParaLoja;
        private bool _EnviaParaRepresentante;
        private int? _Escopo;
        private bool _Global;
        /// <summary>
        /// Key value of the row; the Parametro getter may replace it with String.Empty when its
        /// emptiness check passes, so reading the property can change this field.
        /// </summary>
        private string _Parametro;
        private DateTime _PenultAtualizacao;
        private bool _PermiteAlterarNaLoja;
        private bool _PermiteAlterarNoRepresentante;
        private bool _PermiteAlterarNoTerminal;
        private bool _PermitePorEmpresa;
        private bool _PermitePorLoja;
        private bool _PermitePorRepresentante;
        private bool _PermitePorTerminal;
        private bool _PorUsuarioOk;
        private string _RangeValorAtual;
        private string _TipoDado;
        private DateTime _UltAtualizacao;
        private string _ValorAtual;
        private string _ValorDefault;
        /// <summary>
        /// _FiltroRep and _TabelaRep hold the values OnSearching joins against the repository's
        /// FILTRO and TABELA columns; neither appears in the column map built by
        /// CreateMetaDataMaps.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;

        #endregion Atributos

        #region Propriedades

        /// <summary>
        /// Optional date shown with format d in a date text box, per its FunctionalPoint string.
        /// EmitDefaultValue=true means the data-contract serializer writes the member even when it
        /// is null instead of omitting it.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description = "",  Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                // The guard skips the whole sequence when the value is unchanged, so assigning the
                // same value again runs no validation and raises no notifications. For DateTime?
                // the lifted != treats two nulls as equal and a null against any date as
                // different.
                if (_DataParaTransferencia != value)
                {
                    // Validation sees the incoming value while the field still holds the old one,
                    // and it runs before the changing notification. The property name is passed as
                    // a string literal that must match the property's own name; a rename that
                    // misses these strings leaves validation and notifications keyed to the old
                    // name.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    // The store sits between the two notifications, so Changing handlers that read
                    // the property get the old value and Changed handlers get the new one.
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Optional free text with a declared length of 100. String != compares content, so
        /// assigning an equal string from another instance raises nothing.
        /// </summary>
        [DataMember(Name="DescParametro", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroStringLength(100)]
        [Display(Name="Desc Parametro", Description = "",  Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.DESC_PARAMETRO")]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.DESC_PARAMETRO]")]
        public string DescParametro
        {
            get { return _DescParametro; }
            set
            {
                if (_DescParametro != value)
                {
                    ValidateProperty("DescParametro", value);
                    RaiseDataMemberChanging("DescParametro");
                    _DescParametro = value;
                    RaiseDataMemberChanged("DescParametro");
                }
            }
        }
        /// <summary>
        /// Required flag. DataMember IsRequired=true makes data-contract deserialization fail with
        /// a SerializationException when the member is absent from the payload, and BeltaroRequired
        /// declares it required for validation with ForceAlways=false. As a bool it cannot be null,
        /// so a new instance reads false until set.
        /// </summary>
        [DataMember(IsRequired=true, Name="EnviaParaLoja", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.ENVIA_PARA_LOJA")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Envia Para Loja", Description = "",  Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.ENVIA_PARA_LOJA]")]
        public bool EnviaParaLoja
        {
            get { return _EnviaParaLoja; }
            set
            {
                if (_EnviaParaLoja != value)
                {
                    ValidateProperty("EnviaParaLoja", value);
                    RaiseDataMemberChanging("EnviaParaLoja");
                    _EnviaParaLoja = value;
                    RaiseDataMemberChanged("EnviaParaLoja");
                }
            }
        }
        /// <summary>
        /// Required check-box flag with the same shape as EnviaParaLoja. Its map entry targets
        /// ENVIA_PARA_REPRESENTANTE, and that name must stay equal to the column in its EdmKey.
        /// </summary>
        [DataMember(IsRequired=true, Name="EnviaParaRepresentante", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.ENVIA_PARA_REPRESENTANTE")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Envia Para Representante", Description = "",  Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.ENVIA_PARA_REPRESENTANTE]")]
        public bool EnviaParaRepresentante
        {
            get { return _EnviaParaRepresentante; }
            set
            {
                if (_EnviaParaRepresentante != value)
                {
                    ValidateProperty("EnviaParaRepresentante", value);
                    RaiseDataMemberChanging("EnviaParaRepresentante");
                    _EnviaParaRepresentante = value;
                    RaiseDataMemberChanged("EnviaParaRepresentante");
                }
            }
        }
        /// <summary>
        /// Optional integer, precision 12 in its FunctionalPoint string. The lifted != treats null
        /// and 0 as different, so moving from null to 0 does run validation and raise both
        /// notifications, while 0 to 0 does not.
        /// </summary>
        [DataMember(Name="Escopo", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.ESCOPO")]
        [Display(Name="Escopo", Description = "",  Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.ESCOPO]")]
        public int? Escopo
        {
            get { return _Escopo; }
            set
            {
                if (_Escopo != value)
                {
                    ValidateProperty("Escopo", value);
                    RaiseDataMemberChanging("Escopo");
                    _Escopo = value;
                    RaiseDataMemberChanged("Escopo");
                }
            }
        }
        /// <summary>
        /// Required flag; in CreateMetaDataMaps its Source is Global and its Target is the GLOBAL
        /// column. Like the other flags it is shown as a check box and sent even when false.
        /// </summary>
        [DataMember(IsRequired=true, Name="Global", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.GLOBAL")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Global", Description = "",  Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.GLOBAL]")]
        public bool Global
        {
            get { return _Global; }
            set
            {
                if (_Global != value)
                {
                    ValidateProperty("Global", value);
                    RaiseDataMemberChanging("Global");
                    _Global = value;
                    RaiseDataMemberChanged("Global");
                }
            }
        }
        /// <summary>
        /// Primary key. The [Key] attribute, the class-level PrimaryKeys value PARAMETROS.PARAMETRO
        /// and the only IsKey=true map entry all point here, so changes to the key must be kept in
        /// step across the three. The declared length is 25, and the FunctionalPoint string flags
        /// it IsAutomaticSequency[true].
        /// </summary>
        [Key]
        [DataMember(IsRequired=true, Name="Parametro", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroStringLength(25)]
        [Display(Name="Parametro", Description = "",  Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.PARAMETRO")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.PARAMETRO]")]
        public string Parametro
        {
            get
            {
                // The getter normalizes instead of only reading: when the check passes it writes
                // String.Empty into the field directly, with no validation and no notifications.
                // The class-level InjectClientsideCode attribute carries a snippet for GetIdentity
                // that makes the same substitution of String.Empty for null.
                if (_Parametro.IsNullOrEmpty())
                {
                    _Parametro = String.Empty;
                }
                return _Parametro;
            }
            set
            {
                if (_Parametro != value)
                {
                    ValidateProperty("Parametro", value);
                    RaiseDataMemberChanging("Parametro");
                    _Parametro = value;
                    RaiseDataMemberChanged("Parametro");
                }
            }
        }
        /// <summary>
        /// Required non-nullable date with format d. A new instance holds DateTime.MinValue until
        /// assigned. DateTime != compares ticks, so any different instant counts as a change and
        /// raises notifications.
        /// </summary>
        [DataMember(IsRequired=true, Name="PenultAtualizacao", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.PENULT_ATUALIZACAO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Penult Atualizacao", Description = "",  Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.PENULT_ATUALIZACAO]")]
        public DateTime PenultAtualizacao
        {
            get { return _PenultAtualizacao; }
            set
            {
                if (_PenultAtualizacao != value)
                {
                    ValidateProperty("PenultAtualizacao", value);
                    RaiseDataMemberChanging("PenultAtualizacao");
                    _PenultAtualizacao = value;
                    RaiseDataMemberChanged("PenultAtualizacao");
                }
            }
        }
        /// <summary>
        /// Required check-box flag. This and the other Permite flags are independent bools, and
        /// nothing in this class enforces any combination among them or ties them to Global.
        /// </summary>
        [DataMember(IsRequired=true, Name="PermiteAlterarNaLoja", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.PERMITE_ALTERAR_NA_LOJA")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Permite Alterar Na Loja", Description = "",  Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.PERMITE_ALTERAR_NA_LOJA]")]
        public bool PermiteAlterarNaLoja
        {
            get { return _PermiteAlterarNaLoja; }
            set
            {
                if (_PermiteAlterarNaLoja != value)
                {
                    ValidateProperty("PermiteAlterarNaLoja", value);
                    RaiseDataMemberChanging("PermiteAlterarNaLoja");
                    _PermiteAlterarNaLoja = value;
                    RaiseDataMemberChanged("PermiteAlterarNaLoja");
                }
            }
        }
        /// <summary>
        /// Required flag. Its map entry, targeting PERMITE_ALTERAR_NO_REPRESENTANTE, is the last
        /// one CreateMetaDataMaps adds.
        /// </summary>
        [DataMember(IsRequired=true, Name="PermiteAlterarNoRepresentante", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.PERMITE_ALTERAR_NO_REPRESENTANTE")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Permite Alterar No Representante", Description = "",  Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.PERMITE_ALTERAR_NO_REPRESENTANTE]")]
        public bool PermiteAlterarNoRepresentante
        {
            get { return _PermiteAlterarNoRepresentante; }
            set
            {
                if (_PermiteAlterarNoRepresentante != value)
                {
                    ValidateProperty("PermiteAlterarNoRepresentante", value);
                    RaiseDataMemberChanging("PermiteAlterarNoRepresentante");
                    _PermiteAlterarNoRepresentante = value;
                    RaiseDataMemberChanged("PermiteAlterarNoRepresentante");
                }
            }
        }
        /// <summary>
        /// Required flag. The column named in its EdmKey and FilterDataKey must match the Target
        /// used for it in CreateMetaDataMaps, PERMITE_ALTERAR_NO_TERMINAL, or the two descriptions
        /// of the property diverge.
        /// </summary>
        [DataMember(IsRequired=true, Name="PermiteAlterarNoTerminal", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.PERMITE_ALTERAR_NO_TERMINAL")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Permite Alterar No Terminal", Description = "",  Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.PERMITE_ALTERAR_NO_TERMINAL]")]
        public bool PermiteAlterarNoTerminal
        {
            get { return _PermiteAlterarNoTerminal; }
            set
            {
                if (_PermiteAlterarNoTerminal != value)
                {
                    ValidateProperty("PermiteAlterarNoTerminal", value);
                    RaiseDataMemberChanging("PermiteAlterarNoTerminal");
                    _PermiteAlterarNoTerminal = value;
                    RaiseDataMemberChanged("PermiteAlterarNoTerminal");
                }
            }
        }
        /// <summary>
        /// Required flag with Display Order 13. Like every data property it carries
        /// RoundtripOriginal and is exposed both as an XML attribute and as a data member.
        /// </summary>
        [DataMember(IsRequired=true, Name="PermitePorEmpresa", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.PERMITE_POR_EMPRESA")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Permite Por Empresa", Description = "",  Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.PERMITE_POR_EMPRESA]")]
        public bool PermitePorEmpresa
        {
            get { return _PermitePorEmpresa; }
            set
            {
                if (_PermitePorEmpresa != value)
                {
                    ValidateProperty("PermitePorEmpresa", value);
                    RaiseDataMemberChanging("PermitePorEmpresa");
                    _PermitePorEmpresa = value;
                    RaiseDataMemberChanged("PermitePorEmpresa");
                }
            }
        }
        /// <summary>
        /// Required flag whose map entry targets PERMITE_POR_LOJA. Assigning the value it already
        /// holds is a no-op, as the guard in every setter ensures.
        /// </summary>
        [DataMember(IsRequired=true, Name="PermitePorLoja", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.PERMITE_POR_LOJA")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Permite Por Loja", Description = "",  Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.PERMITE_POR_LOJA]")]
        public bool PermitePorLoja
        {
            get { return _PermitePorLoja; }
            set
            {
                if (_PermitePorLoja != value)
                {
                    ValidateProperty("PermitePorLoja", value);
                    RaiseDataMemberChanging("PermitePorLoja");
                    _PermitePorLoja = value;
                    RaiseDataMemberChanged("PermitePorLoja");
                }
            }
        }
        /// <summary>
        /// Required flag; its FunctionalPoint string marks it editable and IsNull[false], matching
        /// the non-nullable bool type.
        /// </summary>
        [DataMember(IsRequired=true, Name="PermitePorRepresentante", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.PERMITE_POR_REPRESENTANTE")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Permite Por Representante", Description = "",  Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.PERMITE_POR_REPRESENTANTE]")]
        public bool PermitePorRepresentante
        {
            get { return _PermitePorRepresentante; }
            set
            {
                if (_PermitePorRepresentante != value)
                {
                    ValidateProperty("PermitePorRepresentante", value);
                    RaiseDataMemberChanging("PermitePorRepresentante");
                    _PermitePorRepresentante = value;
                    RaiseDataMemberChanged("PermitePorRepresentante");
                }
            }
        }
        /// <summary>
        /// Required flag with Display Order 16; its map entry uses Target PERMITE_POR_TERMINAL.
        /// </summary>
        [DataMember(IsRequired=true, Name="PermitePorTerminal", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.PERMITE_POR_TERMINAL")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Permite Por Terminal", Description = "",  Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.PERMITE_POR_TERMINAL]")]
        public bool PermitePorTerminal
        {
            get { return _PermitePorTerminal; }
            set
            {
                if (_PermitePorTerminal != value)
                {
                    ValidateProperty("PermitePorTerminal", value);
                    RaiseDataMemberChanging("PermitePorTerminal");
                    _PermitePorTerminal = value;
                    RaiseDataMemberChanged("PermitePorTerminal");
                }
            }
        }
        /// <summary>
        /// Required flag mapped to POR_USUARIO_OK. Because it is a bool with IsRequired on the data
        /// member, a payload without it fails deserialization instead of defaulting.
        /// </summary>
        [DataMember(IsRequired=true, Name="PorUsuarioOk", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.POR_USUARIO_OK")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Por Usuario Ok", Description = "",  Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.POR_USUARIO_OK]")]
        public bool PorUsuarioOk
        {
            get { return _PorUsuarioOk; }
            set
            {
                if (_PorUsuarioOk != value)
                {
                    ValidateProperty("PorUsuarioOk", value);
                    RaiseDataMemberChanging("PorUsuarioOk");
                    _PorUsuarioOk = value;
                    RaiseDataMemberChanged("PorUsuarioOk");
                }
            }
        }
        /// <summary>
        /// Optional string with a declared length of 100. This class never checks ValorAtual
        /// against it.
        /// </summary>
        [DataMember(Name="RangeValorAtual", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroStringLength(100)]
        [Display(Name="Range Valor Atual", Description = "",  Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.RANGE_VALOR_ATUAL")]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.RANGE_VALOR_ATUAL]")]
        public string RangeValorAtual
        {
            get { return _RangeValorAtual; }
            set
            {
                if (_RangeValorAtual != value)
                {
                    ValidateProperty("RangeValorAtual", value);
                    RaiseDataMemberChanging("RangeValorAtual");
                    _RangeValorAtual = value;
                    RaiseDataMemberChanged("RangeValorAtual");
                }
            }
        }
        /// <summary>
        /// Optional string with a declared length and precision of 1, so at most one character is
        /// expected. This class does not interpret its value.
        /// </summary>
        [DataMember(Name="TipoDado", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroStringLength(1)]
        [Display(Name="Tipo Dado", Description = "",  Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.TIPO_DADO")]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.TIPO_DADO]")]
        public string TipoDado
        {
            get { return _TipoDado; }
            set
            {
                if (_TipoDado != value)
                {
                    ValidateProperty("TipoDado", value);
                    RaiseDataMemberChanging("TipoDado");
                    _TipoDado = value;
                    RaiseDataMemberChanged("TipoDado");
                }
            }
        }
        /// <summary>
        /// Required date with format d. It and PenultAtualizacao are set independently, and nothing
        /// here copies one into the other when either changes.
        /// </summary>
        [DataMember(IsRequired=true, Name="UltAtualizacao", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.ULT_ATUALIZACAO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="Ult Atualizacao", Description = "",  Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.ULT_ATUALIZACAO]")]
        public DateTime UltAtualizacao
        {
            get { return _UltAtualizacao; }
            set
            {
                if (_UltAtualizacao != value)
                {
                    ValidateProperty("UltAtualizacao", value);
                    RaiseDataMemberChanging("UltAtualizacao");
                    _UltAtualizacao = value;
                    RaiseDataMemberChanged("UltAtualizacao");
                }
            }
        }
        /// <summary>
        /// Unlike ValorDefault and RangeValorAtual, this string is required: DataMember IsRequired,
        /// BeltaroRequired and IsNull[false]. It shares their declared length of 100. Its attribute
        /// list has no Display entry, unlike the other data properties.
        /// </summary>
        [DataMember(IsRequired=true, Name="ValorAtual", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroStringLength(100)]
        [Display(Name="Valor Atual", Description = "",  Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.VALOR_ATUAL")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.VALOR_ATUAL]")]
        public string ValorAtual
        {
            get { return _ValorAtual; }
            set
            {
                if (_ValorAtual != value)
                {
                    ValidateProperty("ValorAtual", value);
                    RaiseDataMemberChanging("ValorAtual");
                    _ValorAtual = value;
                    RaiseDataMemberChanged("ValorAtual");
                }
            }
        }
        /// <summary>
        /// Optional string with a declared length of 100. Nothing in this class falls back to it
        /// when ValorAtual is empty.
        /// </summary>
        [DataMember(Name="ValorDefault", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroStringLength(100)]
        [Display(Name="Valor Default", Description = "",  Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS.VALOR_DEFAULT")]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS.VALOR_DEFAULT]")]
        public string ValorDefault
        {
            get { return _ValorDefault; }
            set
            {
                if (_ValorDefault != value)
                {
                    ValidateProperty("ValorDefault", value);
                    RaiseDataMemberChanging("ValorDefault");
                    _ValorDefault = value;
                    RaiseDataMemberChanged("ValorDefault");
                }
            }
        }
        /// <summary>
        /// Its publication key is an expression rather than a column: a string literal concatenated
        /// with PARAMETROS.PARAMETRO, so a row whose key is ABC reads PARAMETRO=ABC. The
        /// FunctionalPoint string marks it not editable and excluded as a filter. It is still
        /// required on the data member, and OnSearching joins on it against the repository's
        /// FILTRO.
        /// </summary>
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"PARAMETRO=\" + PARAMETROS.PARAMETRO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="", Description = "",  Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PARAMETRO=' + PARAMETROS.PARAMETRO]")]
        public string FiltroRep
        {
            get { return _FiltroRep; }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// Its publication key is the constant expression "PARAMETROS", so every row carries the
        /// same table name. OnSearching joins on it, together with FiltroRep, against the
        /// repository's TABELA. Like FiltroRep it is required, marked not editable, excluded as a
        /// filter and absent from the column map.
        /// </summary>
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"PARAMETROS\"")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [Display(Name="", Description = "",  Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PARAMETROS']")]
        public string TabelaRep
        {
            get { return _TabelaRep; }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion Propriedades

        /// <summary>
        /// Builds the property-to-column map for the EDM PARAMETROS entity on top of the list
        /// returned by the base class. It finds or creates the entry for the qualified set name,
        /// appends one map per column-backed property, and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base list keeps whatever entries the base class contributes; this
            // override only adds to them.
            var relationMetaDataX = base.CreateMetaDataMaps();

            // The lookup is by qualified entity set name; FirstOrDefault yields null when no entry
            // matches, which leads to the creation below.
            var edmMD = relationMetaDataX.Where(e => e.QualifiedEntitySetName == "POS9502.PARAMETROS").FirstOrDefault();

            if (edmMD == null)
            {
                // A new entry gets CheckExistence=true and the generated PARAMETROS type. It is
                // added to the list right away, so the maps appended below end up in the returned
                // list whether the entry was found or created.
                edmMD = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.PARAMETROS),
                    QualifiedEntitySetName = "POS9502.PARAMETROS"
                };
                relationMetaDataX.Add(edmMD);
            }

            // Twenty-one maps follow, one for each property except FiltroRep and TabelaRep, whose
            // publication keys are expressions. Each Source must equal a property name and each
            // Target a column name exactly. They are appended after whatever the entry's
            // PropertiesMap already holds, and that collection must be non-null, including on an
            // entry created just above.
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Escopo", Target = "ESCOPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Global", Target = "GLOBAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            // This is the only map with IsKey=true, matching the [Key] property and the
            // class-level PrimaryKeys value.
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Parametro", Target = "PARAMETRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoDado", Target = "TIPO_DADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorAtual", Target = "VALOR_ATUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorDefault", Target = "VALOR_DEFAULT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescParametro", Target = "DESC_PARAMETRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PorUsuarioOk", Target = "POR_USUARIO_OK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EnviaParaLoja", Target = "ENVIA_PARA_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UltAtualizacao", Target = "ULT_ATUALIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermitePorLoja", Target = "PERMITE_POR_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RangeValorAtual", Target = "RANGE_VALOR_ATUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PenultAtualizacao", Target = "PENULT_ATUALIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermitePorEmpresa", Target = "PERMITE_POR_EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermitePorTerminal", Target = "PERMITE_POR_TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermiteAlterarNaLoja", Target = "PERMITE_ALTERAR_NA_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EnviaParaRepresentante", Target = "ENVIA_PARA_REPRESENTANTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermitePorRepresentante", Target = "PERMITE_POR_REPRESENTANTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermiteAlterarNoTerminal", Target = "PERMITE_ALTERAR_NO_TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            edmMD.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermiteAlterarNoRepresentante", Target = "PERMITE_ALTERAR_NO_REPRESENTANTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });

            // The same list instance obtained from the base is returned, now carrying the
            // PARAMETROS entry and its maps.
            return relationMetaDataX;
        }

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Narrows a caller's query in place. When an Exporting search entry has CARGA false, only
        /// parameter rows whose FiltroRep and TabelaRep appear among matching repository records
        /// survive. With no such entry, or with CARGA true, searchDefinition is left exactly as
        /// passed. The query is only composed here; nothing executes until the caller enumerates
        /// it. noAssociations is not read.
        /// </summary>
        public static void OnSearching(ref IQueryable<Parametros> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The as cast yields null when the query's Context is of another type. The restricted
            // branch dereferences ctx while it builds the join, so that branch needs a real
            // context of this type.
            var ctx = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
            // Takes the first search entry named Exporting; FirstOrDefault gives null when none
            // exists, and the entry's presence is what enables the restriction below.
            var searExtra = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // With no Exporting entry these defaults are never used, because the branch below also
            // requires the entry.
            var carga = false;
            var take = 0;
            if (!searExtra.IsNullOrEmpty())
            {
                // These are unboxing casts. The stored values must be exactly a bool and an int;
                // another boxed type throws InvalidCastException, and a null throws
                // NullReferenceException.
                carga = (bool)searExtra.GetExpressionValue("CARGA", 1);
                take = (int)searExtra.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // Restriction applies only for an Exporting entry with CARGA false. CARGA true skips
            // it, so the caller's query passes through unfiltered.
            if (!searExtra.IsNullOrEmpty() && !carga)
            {
                
                // Both values are captured into the query expression. The timestamp cast, like the
                // earlier ones, throws if the stored object is not a DateTime.
                var dtHrLeituraRepositorio = (DateTime) searExtra.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string) searExtra.GetExpressionValue("VERSAO", 1);
                
                // The repository rows kept are those for table PARAMETROS, created at or before
                // the timestamp (inclusive) and of the given version. They are grouped by FILTRO
                // and TABELA, so Take counts distinct pairs, not rows: three rows with filter F1
                // and one with F2 give two pairs, and take 1 keeps only one of them. A take of 0
                // yields no pairs, and therefore no parameters. Each parameter row matches when
                // its FiltroRep and TabelaRep equal a kept pair.
                searchDefinition = (from e in searchDefinition
                                    join c in
                                        (from b in ctx.LJ_ETL_REPOSITORIO
                                         where b.TABELA == "PARAMETROS" && 
                                               b.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                               b.VERSAO == versao
                                         orderby b.ID
                                         select b)
                                         .GroupBy(rg => new { FiltroRep = rg.FILTRO, TabelaRep = rg.TABELA })
                                        .Select(rg => new { FILTRO = rg.Key.FiltroRep, TABELA = rg.Key.TabelaRep })
                                        .Take(take)
                                    on new { e.FiltroRep, e.TabelaRep }
                                    equals new { FiltroRep = c.FILTRO, TabelaRep = c.TABELA }
                                    where c.TABELA == e.TabelaRep
                                    select e);

            }
        }

        public void OnAfterAdd()
        {

        }

        public void OnBeforeDelete()
        {

        }

        #region BusinessControl

        /// <summary>
        /// Returns null on every read, so callers get no business context control from this entity.
        /// It is excluded from both data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null;  }
        }

        #endregion BusinessControl

        #region VisualStates
        /* Define all user defined data for VisualState Rules */
        private VisualStateRule _DataParaTransferenciaStateRule;
        /// <summary>
        /// Backing fields for the per-property visual state rules, one for each of the 23 data
        /// properties. They are neither serialized nor mapped to columns.
        /// </summary>
        private VisualStateRule _DescParametroStateRule;
        private VisualStateRule _EnviaParaLojaStateRule;
        private VisualStateRule _EnviaParaRepresentanteStateRule;
        private VisualStateRule _EscopoStateRule;
        private VisualStateRule _GlobalStateRule;
        private VisualStateRule _ParametroStateRule;
        private VisualStateRule _PenultAtualizacaoStateRule;
        private VisualStateRule _PermiteAlterarNaLojaStateRule;
        private VisualStateRule _PermiteAlterarNoRepresentanteStateRule;
        private VisualStateRule _PermiteAlterarNoTerminalStateRule;
        private VisualStateRule _PermitePorEmpresaStateRule;
        private VisualStateRule _PermitePorLojaStateRule;
        private VisualStateRule _PermitePorRepresentanteStateRule;
        private VisualStateRule _PermitePorTerminalStateRule;
        private VisualStateRule _PorUsuarioOkStateRule;
        private VisualStateRule _RangeValorAtualStateRule;
        private VisualStateRule _TipoDadoStateRule;
        private VisualStateRule _UltAtualizacaoStateRule;
        private VisualStateRule _ValorAtualStateRule;
        private VisualStateRule _ValorDefaultStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// VisualStateRule associated to Property DataParaTransferencia
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            // Rule setters differ from the data setters: there is no validation and no changing
            // notification, only RaisePropertyChanged with the rule property's own name. That runs
            // when the new rule compares unequal to the stored one through !=, so assigning the
            // same rule again is silent.
            get { return this._DataParaTransferenciaStateRule; }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property DescParametro
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescParametroStateRule
        {
            get { return this._DescParametroStateRule; }
            set
            {
                if (this._DescParametroStateRule != value)
                {
                    this._DescParametroStateRule = value;
                    this.RaisePropertyChanged("DescParametroStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property EnviaParaLoja
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EnviaParaLojaStateRule
        {
            get { return this._EnviaParaLojaStateRule; }
            set
            {
                if (this._EnviaParaLojaStateRule != value)
                {
                    this._EnviaParaLojaStateRule = value;
                    this.RaisePropertyChanged("EnviaParaLojaStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property EnviaParaRepresentante
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EnviaParaRepresentanteStateRule
        {
            get { return this._EnviaParaRepresentanteStateRule; }
            set
            {
                if (this._EnviaParaRepresentanteStateRule != value)
                {
                    this._EnviaParaRepresentanteStateRule = value;
                    this.RaisePropertyChanged("EnviaParaRepresentanteStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property Escopo
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EscopoStateRule
        {
            get { return this._EscopoStateRule; }
            set
            {
                if (this._EscopoStateRule != value)
                {
                    this._EscopoStateRule = value;
                    this.RaisePropertyChanged("EscopoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property Global
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule GlobalStateRule
        {
            get { return this._GlobalStateRule; }
            set
            {
                if (this._GlobalStateRule != value)
                {
                    this._GlobalStateRule = value;
                    this.RaisePropertyChanged("GlobalStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property Parametro
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ParametroStateRule
        {
            // The rule for the key property follows the same pattern. Assigning it never touches
            // Parametro itself or that property's validation.
            get { return this._ParametroStateRule; }
            set
            {
                if (this._ParametroStateRule != value)
                {
                    this._ParametroStateRule = value;
                    this.RaisePropertyChanged("ParametroStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property PenultAtualizacao
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PenultAtualizacaoStateRule
        {
            get { return this._PenultAtualizacaoStateRule; }
            set
            {
                if (this._PenultAtualizacaoStateRule != value)
                {
                    this._PenultAtualizacaoStateRule = value;
                    this.RaisePropertyChanged("PenultAtualizacaoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property PermiteAlterarNaLoja
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PermiteAlterarNaLojaStateRule
        {
            get { return this._PermiteAlterarNaLojaStateRule; }
            set
            {
                if (this._PermiteAlterarNaLojaStateRule != value)
                {
                    this._PermiteAlterarNaLojaStateRule = value;
                    this.RaisePropertyChanged("PermiteAlterarNaLojaStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property PermiteAlterarNoRepresentante
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PermiteAlterarNoRepresentanteStateRule
        {
            get { return this._PermiteAlterarNoRepresentanteStateRule; }
            set
            {
                if (this._PermiteAlterarNoRepresentanteStateRule != value)
                {
                    this._PermiteAlterarNoRepresentanteStateRule = value;
                    this.RaisePropertyChanged("PermiteAlterarNoRepresentanteStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property PermiteAlterarNoTerminal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PermiteAlterarNoTerminalStateRule
        {
            get { return this._PermiteAlterarNoTerminalStateRule; }
            set
            {
                if (this._PermiteAlterarNoTerminalStateRule != value)
                {
                    this._PermiteAlterarNoTerminalStateRule = value;
                    this.RaisePropertyChanged("PermiteAlterarNoTerminalStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property PermitePorEmpresa
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PermitePorEmpresaStateRule
        {
            get { return this._PermitePorEmpresaStateRule; }
            set
            {
                if (this._PermitePorEmpresaStateRule != value)
                {
                    this._PermitePorEmpresaStateRule = value;
                    this.RaisePropertyChanged("PermitePorEmpresaStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property PermitePorLoja
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PermitePorLojaStateRule
        {
            get { return this._PermitePorLojaStateRule; }
            set
            {
                if (this._PermitePorLojaStateRule != value)
                {
                    this._PermitePorLojaStateRule = value;
                    this.RaisePropertyChanged("PermitePorLojaStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property PermitePorRepresentante
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PermitePorRepresentanteStateRule
        {
            get { return this._PermitePorRepresentanteStateRule; }
            set
            {
                if (this._PermitePorRepresentanteStateRule != value)
                {
                    this._PermitePorRepresentanteStateRule = value;
                    this.RaisePropertyChanged("PermitePorRepresentanteStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property PermitePorTerminal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PermitePorTerminalStateRule
        {
            get { return this._PermitePorTerminalStateRule; }
            set
            {
                if (this._PermitePorTerminalStateRule != value)
                {
                    this._PermitePorTerminalStateRule = value;
                    this.RaisePropertyChanged("PermitePorTerminalStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property PorUsuarioOk
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PorUsuarioOkStateRule
        {
            get { return this._PorUsuarioOkStateRule; }
            set
            {
                if (this._PorUsuarioOkStateRule != value)
                {
                    this._PorUsuarioOkStateRule = value;
                    this.RaisePropertyChanged("PorUsuarioOkStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property RangeValorAtual
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule RangeValorAtualStateRule
        {
            get { return this._RangeValorAtualStateRule; }
            set
            {
                if (this._RangeValorAtualStateRule != value)
                {
                    this._RangeValorAtualStateRule = value;
                    this.RaisePropertyChanged("RangeValorAtualStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property TipoDado
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoDadoStateRule
        {
            get { return this._TipoDadoStateRule; }
            set
            {
                if (this._TipoDadoStateRule != value)
                {
                    this._TipoDadoStateRule = value;
                    this.RaisePropertyChanged("TipoDadoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property UltAtualizacao
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UltAtualizacaoStateRule
        {
            get { return this._UltAtualizacaoStateRule; }
            set
            {
                if (this._UltAtualizacaoStateRule != value)
                {
                    this._UltAtualizacaoStateRule = value;
                    this.RaisePropertyChanged("UltAtualizacaoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property ValorAtual
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorAtualStateRule
        {
            // The notification names ValorAtualStateRule, not ValorAtual, so listeners bound to
            // the value itself are not told when its rule changes.
            get { return this._ValorAtualStateRule; }
            set
            {
                if (this._ValorAtualStateRule != value)
                {
                    this._ValorAtualStateRule = value;
                    this.RaisePropertyChanged("ValorAtualStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property ValorDefault
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorDefaultStateRule
        {
            get { return this._ValorDefaultStateRule; }
            set
            {
                if (this._ValorDefaultStateRule != value)
                {
                    this._ValorDefaultStateRule = value;
                    this.RaisePropertyChanged("ValorDefaultStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property FiltroRep
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            // FiltroRep and TabelaRep also get rules, even though their FunctionalPoint strings
            // mark them not editable and excluded as filters.
            get { return this._FiltroRepStateRule; }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// VisualStateRule associated to Property TabelaRep
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            // Last of the rule properties; like the rest it is marked IgnoreDataMember and
            // XmlIgnore, so a rule set here does not survive serialization of the entity.
            get { return this._TabelaRepStateRule; }
            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        #endregion VisualStates
    }
}
