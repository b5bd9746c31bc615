/*
 * Holds one row of the POS9503.COMPRAS entity set as a Beltaro.Data.Entity. Its 44 data
 * properties, each backed by a private field, map to COMPRAS columns through attributes and
 * through the property maps that CreateMetaDataMaps appends. Every data setter acts only when the
 * value differs; it then calls ValidateProperty, RaiseDataMemberChanging, stores the value and
 * calls RaiseDataMemberChanged, in that order. Each data property has a matching VisualStateRule
 * property that stays out of XML and data-contract serialization and raises a plain
 * property-changed notification. The defaults constructor and OnAfterAdd both put empty strings
 * into FilialAEntregar, FilialAFaturar and FilialCobranca.
 */
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;
using System;
using System.Linq;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// The data contract is named Compras and has IsReference false, so DataContractSerializer
    /// writes each reachable instance in full rather than as a reference id. The publication view
    /// names COMPRAS.PEDIDO as its sole primary key and is marked updatable. That agrees with the
    /// Key attribute on Pedido and with the single IsKey map in CreateMetaDataMaps. The class also
    /// carries a client-side code snippet under the key GetIdentity.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = false, Name = "Compras")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Compras];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COMPRAS];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Serializable]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_pedido == null) _pedido =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = @"COMPRAS.PEDIDO", IsUpdatable = true, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    public class Compras : Beltaro.Data.Entity
    {
        /// <summary>
        /// Chains to Compras(true), so code that calls new Compras() gets the three Filial
        /// defaults. DataContractSerializer builds instances without running any constructor, so an
        /// object it deserializes takes its Filial values from the payload and not from here.
        /// </summary>
        public Compras()
            : this(true)
        {
        }
        /// <summary>
        /// With setDefaults false the three Filial fields stay null. The other fields get their
        /// type defaults either way: null for strings and nullable types, DateTime.MinValue for
        /// Cadastramento and Emissao, and false for CtrlMultEntregas.
        /// </summary>
        public Compras(bool setDefaults)
        {
            if (setDefaults)
            {
                // Each assignment goes through the property setter. Because the field is still
                // null, the empty string counts as a change, so ValidateProperty,
                // RaiseDataMemberChanging and RaiseDataMemberChanged each run once per field
                // during construction, after the Entity base constructor has finished.
                FilialAEntregar = "";
                // The three assignments run in order, so a handler of FilialAFaturar's change
                // events already sees FilialAEntregar holding the empty string while
                // FilialCobranca is still null.
                FilialAFaturar = "";
                FilialCobranca = "";
            }
        }

        /// <summary>
        /// Backs AprovadoPor, column APROVADO_POR. It is optional text limited to 25 characters by
        /// BeltaroStringLength and marked IsNull[true] in the metadata, so a new instance holds
        /// null here until a value is assigned. The getter returns the field as stored, with none
        /// of the null-to-empty substitution that Pedido's getter performs.
        /// </summary>
        private string _AprovadoPor;
        [System.ComponentModel.DataAnnotations.Display(Name = "Aprovado Por", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.APROVADO_POR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.APROVADO_POR")]
        [System.Runtime.Serialization.DataMember(Name = "AprovadoPor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string AprovadoPor
        {
            get { return _AprovadoPor; }
            set
            {
                // The guard uses string inequality, which is ordinal and case-sensitive. Changing
                // null to an empty string, or X1 to x1, counts as a change. Assigning the same
                // text again returns at once, with no validation and no events. Every data setter
                // in the class uses this same guard shape.
                if (_AprovadoPor != value)
                {
                    // Validation runs before anything else changes. If ValidateProperty throws,
                    // the remaining lines never run, so the field keeps its old value and neither
                    // change event is raised.
                    ValidateProperty("AprovadoPor", value);
                    // RaiseDataMemberChanging fires while the field still holds the old value, and
                    // RaiseDataMemberChanged fires only after the store. A handler that reads
                    // AprovadoPor during the first call therefore sees the old text, and during
                    // the second call sees the new text. Any step added between them changes what
                    // those handlers observe.
                    RaiseDataMemberChanging("AprovadoPor");
                    _AprovadoPor = value;
                    RaiseDataMemberChanged("AprovadoPor");
                }
            }
        }

        /// <summary>
        /// Backs AprovadorPor, column APROVADOR_POR, a separate column from APROVADO_POR despite
        /// the near-identical name. Each has its own property map, its own state rule and the same
        /// 25-character limit, and setting one never touches the other.
        /// </summary>
        private string _AprovadorPor;
        [System.ComponentModel.DataAnnotations.Display(Name = "Aprovador Por", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.APROVADOR_POR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.APROVADOR_POR")]
        [System.Runtime.Serialization.DataMember(Name = "AprovadorPor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string AprovadorPor
        {
            get { return _AprovadorPor; }
            set
            {
                if (_AprovadorPor != value)
                {
                    ValidateProperty("AprovadorPor", value);
                    RaiseDataMemberChanging("AprovadorPor");
                    _AprovadorPor = value;
                    RaiseDataMemberChanged("AprovadorPor");
                }
            }
        }

        /// <summary>
        /// Backs Cadastramento, column CADASTRAMENTO, a non-nullable DateTime marked required by
        /// both BeltaroRequiredAttribute and DataMember IsRequired. No constructor assigns it, so a
        /// new instance holds DateTime.MinValue. DataContractSerializer rejects a payload that
        /// omits the member. The display format d shows the short date pattern only, so the time
        /// part is not displayed.
        /// </summary>
        private DateTime _Cadastramento;
        [System.ComponentModel.DataAnnotations.Display(Name = "Cadastramento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.CADASTRAMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.CADASTRAMENTO")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Cadastramento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public DateTime Cadastramento
        {
            get { return _Cadastramento; }
            set
            {
                // DateTime inequality compares ticks and ignores Kind. Replacing a local value
                // with a UTC value of the same ticks is therefore no change and raises nothing,
                // while a difference of even one tick runs the full validation and event sequence.
                if (_Cadastramento != value)
                {
                    ValidateProperty("Cadastramento", value);
                    RaiseDataMemberChanging("Cadastramento");
                    _Cadastramento = value;
                    RaiseDataMemberChanged("Cadastramento");
                }
            }
        }

        /// <summary>
        /// Backs ComprimentoDeRolos, column COMPRIMENTO_DE_ROLOS, a nullable decimal with metadata
        /// Precision[13:10] and the N10 display format, which shows ten decimal places. There is no
        /// length attribute, so any decimal value goes straight from the setter to
        /// ValidateProperty.
        /// </summary>
        private decimal? _ComprimentoDeRolos;
        [System.ComponentModel.DataAnnotations.Display(Name = "Comprimento De Rolos", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.COMPRIMENTO_DE_ROLOS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.COMPRIMENTO_DE_ROLOS")]
        [System.Runtime.Serialization.DataMember(Name = "ComprimentoDeRolos", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public decimal? ComprimentoDeRolos
        {
            get { return _ComprimentoDeRolos; }
            set
            {
                // Lifted decimal comparison: null against 0 counts as a change. Decimal equality
                // ignores scale, so replacing 2.50m with 2.5m is not a change and raises no
                // events, and the field keeps the 2.50m it already held.
                if (_ComprimentoDeRolos != value)
                {
                    ValidateProperty("ComprimentoDeRolos", value);
                    RaiseDataMemberChanging("ComprimentoDeRolos");
                    _ComprimentoDeRolos = value;
                    RaiseDataMemberChanged("ComprimentoDeRolos");
                }
            }
        }

        /// <summary>
        /// Backs CondicaoPgto, column CONDICAO_PGTO: required text of at most 3 characters. Unlike
        /// the Filial fields, neither the constructor nor OnAfterAdd gives it a default, so a new
        /// instance holds null until a caller assigns a code. A data-contract payload without the
        /// member is rejected.
        /// </summary>
        private string _CondicaoPgto;
        [System.ComponentModel.DataAnnotations.Display(Name = "Condicao Pgto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(3)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.CONDICAO_PGTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.CONDICAO_PGTO")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "CondicaoPgto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string CondicaoPgto
        {
            get { return _CondicaoPgto; }
            set
            {
                if (_CondicaoPgto != value)
                {
                    ValidateProperty("CondicaoPgto", value);
                    RaiseDataMemberChanging("CondicaoPgto");
                    _CondicaoPgto = value;
                    RaiseDataMemberChanged("CondicaoPgto");
                }
            }
        }

        /// <summary>
        /// Backs CtrlMultEntregas, column CTRL_MULT_ENTREGAS, a required bool edited as a CheckBox.
        /// A new instance holds false, so assigning false to a fresh object passes the guard
        /// silently with no validation, while assigning true runs validation and both events.
        /// </summary>
        private bool _CtrlMultEntregas;
        [System.ComponentModel.DataAnnotations.Display(Name = "Ctrl Mult Entregas", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.CTRL_MULT_ENTREGAS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.CTRL_MULT_ENTREGAS")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "CtrlMultEntregas", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public bool CtrlMultEntregas
        {
            get { return _CtrlMultEntregas; }
            set
            {
                if (_CtrlMultEntregas != value)
                {
                    ValidateProperty("CtrlMultEntregas", value);
                    RaiseDataMemberChanging("CtrlMultEntregas");
                    _CtrlMultEntregas = value;
                    RaiseDataMemberChanged("CtrlMultEntregas");
                }
            }
        }

        /// <summary>
        /// Backs DataAprovacao, column DATA_APROVACAO, an optional DateTime shown with format d. A
        /// new instance holds null, and nothing in this class sets it alongside AprovadoPor or
        /// StatusAprovacao.
        /// </summary>
        private DateTime? _DataAprovacao;
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Aprovacao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.DATA_APROVACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.DATA_APROVACAO")]
        [System.Runtime.Serialization.DataMember(Name = "DataAprovacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public DateTime? DataAprovacao
        {
            get { return _DataAprovacao; }
            set
            {
                // Lifted comparison on DateTime?: null to a date and a date to null both count as
                // changes; null to null does not. Two dates with equal ticks but different Kind
                // compare as equal here too.
                if (_DataAprovacao != value)
                {
                    ValidateProperty("DataAprovacao", value);
                    RaiseDataMemberChanging("DataAprovacao");
                    _DataAprovacao = value;
                    RaiseDataMemberChanged("DataAprovacao");
                }
            }
        }

        /// <summary>
        /// Backs DataFaturamentoRelativo, column DATA_FATURAMENTO_RELATIVO, an optional short-date
        /// value that starts null. Its property map is the last one CreateMetaDataMaps appends.
        /// </summary>
        private DateTime? _DataFaturamentoRelativo;
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Faturamento Relativo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.DATA_FATURAMENTO_RELATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.DATA_FATURAMENTO_RELATIVO")]
        [System.Runtime.Serialization.DataMember(Name = "DataFaturamentoRelativo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public DateTime? DataFaturamentoRelativo
        {
            get { return _DataFaturamentoRelativo; }
            set
            {
                if (_DataFaturamentoRelativo != value)
                {
                    ValidateProperty("DataFaturamentoRelativo", value);
                    RaiseDataMemberChanging("DataFaturamentoRelativo");
                    _DataFaturamentoRelativo = value;
                    RaiseDataMemberChanged("DataFaturamentoRelativo");
                }
            }
        }

        /// <summary>
        /// Backs DataParaTransferencia, column DATA_PARA_TRANSFERENCIA, an optional date. Its
        /// metadata carries OrderBySequence[1] where every other property in the class carries -1,
        /// all with Ascending orientation, so anything reading ordering from these attributes finds
        /// this as the only column with a sequence set.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Para Transferencia", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.DATA_PARA_TRANSFERENCIA")]
        [System.Runtime.Serialization.DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Backs Desconto, column DESCONTO, a nullable decimal with Precision[15:5] and the N5
        /// format, which shows five decimal places. The class applies no range check of its own, so
        /// a negative value reaches ValidateProperty like any other.
        /// </summary>
        private decimal? _Desconto;
        [System.ComponentModel.DataAnnotations.Display(Name = "Desconto", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.DESCONTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.DESCONTO")]
        [System.Runtime.Serialization.DataMember(Name = "Desconto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public decimal? Desconto
        {
            get { return _Desconto; }
            set
            {
                if (_Desconto != value)
                {
                    ValidateProperty("Desconto", value);
                    RaiseDataMemberChanging("Desconto");
                    _Desconto = value;
                    RaiseDataMemberChanged("Desconto");
                }
            }
        }

        /// <summary>
        /// Backs Emissao, column EMISSAO, a required non-nullable DateTime handled like
        /// Cadastramento. It starts as DateTime.MinValue on a new instance, and a row never given a
        /// value still carries MinValue into its column.
        /// </summary>
        private DateTime _Emissao;
        [System.ComponentModel.DataAnnotations.Display(Name = "Emissao", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.EMISSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.EMISSAO")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public DateTime Emissao
        {
            get { return _Emissao; }
            set
            {
                if (_Emissao != value)
                {
                    ValidateProperty("Emissao", value);
                    RaiseDataMemberChanging("Emissao");
                    _Emissao = value;
                    RaiseDataMemberChanged("Emissao");
                }
            }
        }

        /// <summary>
        /// Backs Encargo, column ENCARGO, a nullable decimal with the same Precision[15:5] and N5
        /// format as Desconto. The two are independent fields, and no code here combines them or
        /// derives one from the other.
        /// </summary>
        private decimal? _Encargo;
        [System.ComponentModel.DataAnnotations.Display(Name = "Encargo", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.ENCARGO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.ENCARGO")]
        [System.Runtime.Serialization.DataMember(Name = "Encargo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public decimal? Encargo
        {
            get { return _Encargo; }
            set
            {
                if (_Encargo != value)
                {
                    ValidateProperty("Encargo", value);
                    RaiseDataMemberChanging("Encargo");
                    _Encargo = value;
                    RaiseDataMemberChanged("Encargo");
                }
            }
        }

        /// <summary>
        /// Backs EntregaAceitavel, column ENTREGA_ACEITAVEL, a nullable decimal with Precision[8:5]
        /// and N5. That precision is narrower than the other five-decimal values in this class,
        /// Desconto, Encargo and the two Tot valor totals, which all use 15:5.
        /// </summary>
        private decimal? _EntregaAceitavel;
        [System.ComponentModel.DataAnnotations.Display(Name = "Entrega Aceitavel", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.ENTREGA_ACEITAVEL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.ENTREGA_ACEITAVEL")]
        [System.Runtime.Serialization.DataMember(Name = "EntregaAceitavel", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public decimal? EntregaAceitavel
        {
            get { return _EntregaAceitavel; }
            set
            {
                if (_EntregaAceitavel != value)
                {
                    ValidateProperty("EntregaAceitavel", value);
                    RaiseDataMemberChanging("EntregaAceitavel");
                    _EntregaAceitavel = value;
                    RaiseDataMemberChanged("EntregaAceitavel");
                }
            }
        }

        /// <summary>
        /// Backs FilialAEntregar, column FILIAL_A_ENTREGAR: required, at most 25 characters, with
        /// DefaultValue[""] in the metadata. The defaults constructor and OnAfterAdd both assign
        /// the empty string. A null here therefore comes from an explicit null assignment, from
        /// setDefaults false, or from deserialized data.
        /// </summary>
        private string _FilialAEntregar;
        [System.ComponentModel.DataAnnotations.Display(Name = "Filial A Entregar", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[""""];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.FILIAL_A_ENTREGAR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.FILIAL_A_ENTREGAR")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "FilialAEntregar", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string FilialAEntregar
        {
            get { return _FilialAEntregar; }
            set
            {
                if (_FilialAEntregar != value)
                {
                    ValidateProperty("FilialAEntregar", value);
                    RaiseDataMemberChanging("FilialAEntregar");
                    _FilialAEntregar = value;
                    RaiseDataMemberChanged("FilialAEntregar");
                }
            }
        }

        /// <summary>
        /// Backs FilialAFaturar, column FILIAL_A_FATURAR, with the same length, required flag,
        /// metadata default and two default assignments as FilialAEntregar. The two fields are
        /// never copied into each other.
        /// </summary>
        private string _FilialAFaturar;
        [System.ComponentModel.DataAnnotations.Display(Name = "Filial A Faturar", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[""""];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.FILIAL_A_FATURAR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.FILIAL_A_FATURAR")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "FilialAFaturar", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string FilialAFaturar
        {
            get { return _FilialAFaturar; }
            set
            {
                if (_FilialAFaturar != value)
                {
                    ValidateProperty("FilialAFaturar", value);
                    RaiseDataMemberChanging("FilialAFaturar");
                    _FilialAFaturar = value;
                    RaiseDataMemberChanged("FilialAFaturar");
                }
            }
        }

        /// <summary>
        /// Backs FilialCobranca, column FILIAL_COBRANCA, the third field reset to an empty string
        /// by the defaults constructor and OnAfterAdd. It is required and limited to 25 characters
        /// like the other two.
        /// </summary>
        private string _FilialCobranca;
        [System.ComponentModel.DataAnnotations.Display(Name = "Filial Cobranca", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[""""];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.FILIAL_COBRANCA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.FILIAL_COBRANCA")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "FilialCobranca", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string FilialCobranca
        {
            get { return _FilialCobranca; }
            set
            {
                if (_FilialCobranca != value)
                {
                    ValidateProperty("FilialCobranca", value);
                    RaiseDataMemberChanging("FilialCobranca");
                    _FilialCobranca = value;
                    RaiseDataMemberChanged("FilialCobranca");
                }
            }
        }

        /// <summary>
        /// Backs Fornecedor, column FORNECEDOR: required text of up to 25 characters with no
        /// default. Unlike the three Filial fields, it stays null on a new instance until assigned.
        /// </summary>
        private string _Fornecedor;
        [System.ComponentModel.DataAnnotations.Display(Name = "Fornecedor", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.FORNECEDOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.FORNECEDOR")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Fornecedor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string Fornecedor
        {
            get { return _Fornecedor; }
            set
            {
                if (_Fornecedor != value)
                {
                    ValidateProperty("Fornecedor", value);
                    RaiseDataMemberChanging("Fornecedor");
                    _Fornecedor = value;
                    RaiseDataMemberChanged("Fornecedor");
                }
            }
        }

        /// <summary>
        /// Backs FreteAPagar, column FRETE_A_PAGAR, a nullable byte with Precision[3:0], so the
        /// type itself limits values to 0 through 255. Callers converting from int must stay inside
        /// that range: an unchecked cast of 300 stores 44, and a checked cast throws before the
        /// setter is reached.
        /// </summary>
        private byte? _FreteAPagar;
        [System.ComponentModel.DataAnnotations.Display(Name = "Frete A Pagar", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.FRETE_A_PAGAR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.FRETE_A_PAGAR")]
        [System.Runtime.Serialization.DataMember(Name = "FreteAPagar", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public byte? FreteAPagar
        {
            get { return _FreteAPagar; }
            set
            {
                if (_FreteAPagar != value)
                {
                    ValidateProperty("FreteAPagar", value);
                    RaiseDataMemberChanging("FreteAPagar");
                    _FreteAPagar = value;
                    RaiseDataMemberChanged("FreteAPagar");
                }
            }
        }

        /// <summary>
        /// Backs IdAssinaturaDocumento, column ID_ASSINATURA_DOCUMENTO, a nullable int. Its
        /// metadata has Precision[12:0] and an empty display format string. The same ordinal-free
        /// numeric guard applies: null to 0 counts as a change.
        /// </summary>
        private int? _IdAssinaturaDocumento;
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Assinatura Documento", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.ID_ASSINATURA_DOCUMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.ID_ASSINATURA_DOCUMENTO")]
        [System.Runtime.Serialization.DataMember(Name = "IdAssinaturaDocumento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public int? IdAssinaturaDocumento
        {
            get { return _IdAssinaturaDocumento; }
            set
            {
                if (_IdAssinaturaDocumento != value)
                {
                    ValidateProperty("IdAssinaturaDocumento", value);
                    RaiseDataMemberChanging("IdAssinaturaDocumento");
                    _IdAssinaturaDocumento = value;
                    RaiseDataMemberChanged("IdAssinaturaDocumento");
                }
            }
        }

        /// <summary>
        /// Backs MarcaVolumes, column MARCA_VOLUMES, a nullable decimal with Precision[8:4] and the
        /// N4 format, which shows four decimal places. As with the other decimals, 1.5000m and 1.5m
        /// compare as equal and do not trigger the setter.
        /// </summary>
        private decimal? _MarcaVolumes;
        [System.ComponentModel.DataAnnotations.Display(Name = "Marca Volumes", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[8:4];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N4];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.MARCA_VOLUMES]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.MARCA_VOLUMES")]
        [System.Runtime.Serialization.DataMember(Name = "MarcaVolumes", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public decimal? MarcaVolumes
        {
            get { return _MarcaVolumes; }
            set
            {
                if (_MarcaVolumes != value)
                {
                    ValidateProperty("MarcaVolumes", value);
                    RaiseDataMemberChanging("MarcaVolumes");
                    _MarcaVolumes = value;
                    RaiseDataMemberChanged("MarcaVolumes");
                }
            }
        }

        /// <summary>
        /// Backs Natureza, column NATUREZA, optional text of at most 15 characters. It is
        /// independent of NaturezaEntrada, which has its own column and the same limit.
        /// </summary>
        private string _Natureza;
        [System.ComponentModel.DataAnnotations.Display(Name = "Natureza", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.NATUREZA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.NATUREZA")]
        [System.Runtime.Serialization.DataMember(Name = "Natureza", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string Natureza
        {
            get { return _Natureza; }
            set
            {
                if (_Natureza != value)
                {
                    ValidateProperty("Natureza", value);
                    RaiseDataMemberChanging("Natureza");
                    _Natureza = value;
                    RaiseDataMemberChanged("Natureza");
                }
            }
        }

        /// <summary>
        /// Backs NaturezaEntrada, column NATUREZA_ENTRADA, optional text limited to 15 characters.
        /// Nothing in this class copies Natureza into it or the reverse.
        /// </summary>
        private string _NaturezaEntrada;
        [System.ComponentModel.DataAnnotations.Display(Name = "Natureza Entrada", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.NATUREZA_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.NATUREZA_ENTRADA")]
        [System.Runtime.Serialization.DataMember(Name = "NaturezaEntrada", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string NaturezaEntrada
        {
            get { return _NaturezaEntrada; }
            set
            {
                if (_NaturezaEntrada != value)
                {
                    ValidateProperty("NaturezaEntrada", value);
                    RaiseDataMemberChanging("NaturezaEntrada");
                    _NaturezaEntrada = value;
                    RaiseDataMemberChanged("NaturezaEntrada");
                }
            }
        }

        /// <summary>
        /// Obs has no BeltaroStringLength and Precision[0:0], so the setter applies no length
        /// limit. It is edited with an EditBox rather than a TextBox.
        /// </summary>
        private string _Obs;
        /// <summary>
        /// Uses display order 27 and column key COMPRAS.OBS, and its map is the first entry
        /// CreateMetaDataMaps appends. A new instance holds null, and the setter treats null and
        /// the empty string as different values, so clearing from null to empty still runs
        /// validation and both events.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Obs", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.OBS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.OBS")]
        [System.Runtime.Serialization.DataMember(Name = "Obs", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string Obs
        {
            get { return _Obs; }
            set
            {
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        /// <summary>
        /// Backs OrigemDaCompra, column ORIGEM_DA_COMPRA, optional text limited to 15 characters.
        /// Nothing in this class fills it, so it stays null unless a caller or deserialized data
        /// sets it.
        /// </summary>
        private string _OrigemDaCompra;
        [System.ComponentModel.DataAnnotations.Display(Name = "Origem Da Compra", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.ORIGEM_DA_COMPRA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.ORIGEM_DA_COMPRA")]
        [System.Runtime.Serialization.DataMember(Name = "OrigemDaCompra", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string OrigemDaCompra
        {
            get { return _OrigemDaCompra; }
            set
            {
                if (_OrigemDaCompra != value)
                {
                    ValidateProperty("OrigemDaCompra", value);
                    RaiseDataMemberChanging("OrigemDaCompra");
                    _OrigemDaCompra = value;
                    RaiseDataMemberChanged("OrigemDaCompra");
                }
            }
        }

        /// <summary>
        /// Backs Pedido, column PEDIDO, the entity key. It is the only property with the Key
        /// attribute, the only one with IsAutomaticSequency[true], the one listed as the
        /// publication view's primary key and the one map with IsKey true. It is required and
        /// limited to 8 characters.
        /// </summary>
        private string _Pedido;
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Display(Name = "Pedido", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(8)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.PEDIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.PEDIDO")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string Pedido
        {
            get
            {
                // When the extension method reports the field as null or empty, the getter writes
                // string.Empty straight into the field, bypassing ValidateProperty and both change
                // events. Reading Pedido therefore changes state: on a fresh instance, assigning
                // an empty string raises events before the first read but does nothing after it,
                // because by then the field already holds an empty string.
                if (this._Pedido.IsNullOrEmpty())
                {
                    this._Pedido = string.Empty;
                }
                return this._Pedido;
            }
            set
            {
                // The guard reads the field, not the getter. A field that is still null, compared
                // with an incoming empty string, is a change here even though the getter would
                // report both as empty.
                if (_Pedido != value)
                {
                    ValidateProperty("Pedido", value);
                    RaiseDataMemberChanging("Pedido");
                    _Pedido = value;
                    RaiseDataMemberChanged("Pedido");
                }
            }
        }

        /// <summary>
        /// Backs PedidoCompraOrigem, column PEDIDO_COMPRA_ORIGEM, optional text with the same
        /// 8-character limit as Pedido. No code here checks that it names an existing row, and its
        /// map has IsFK false.
        /// </summary>
        private string _PedidoCompraOrigem;
        [System.ComponentModel.DataAnnotations.Display(Name = "Pedido Compra Origem", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.PEDIDO_COMPRA_ORIGEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.PEDIDO_COMPRA_ORIGEM")]
        [System.Runtime.Serialization.DataMember(Name = "PedidoCompraOrigem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string PedidoCompraOrigem
        {
            get { return _PedidoCompraOrigem; }
            set
            {
                if (_PedidoCompraOrigem != value)
                {
                    ValidateProperty("PedidoCompraOrigem", value);
                    RaiseDataMemberChanging("PedidoCompraOrigem");
                    _PedidoCompraOrigem = value;
                    RaiseDataMemberChanged("PedidoCompraOrigem");
                }
            }
        }

        /// <summary>
        /// Backs PedidoFornecedor, column PEDIDO_FORNECEDOR, optional text of up to 20 characters,
        /// a longer limit than Pedido's 8. Nothing relates it to Fornecedor in this class.
        /// </summary>
        private string _PedidoFornecedor;
        [System.ComponentModel.DataAnnotations.Display(Name = "Pedido Fornecedor", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.PEDIDO_FORNECEDOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.PEDIDO_FORNECEDOR")]
        [System.Runtime.Serialization.DataMember(Name = "PedidoFornecedor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string PedidoFornecedor
        {
            get { return _PedidoFornecedor; }
            set
            {
                if (_PedidoFornecedor != value)
                {
                    ValidateProperty("PedidoFornecedor", value);
                    RaiseDataMemberChanging("PedidoFornecedor");
                    _PedidoFornecedor = value;
                    RaiseDataMemberChanged("PedidoFornecedor");
                }
            }
        }

        /// <summary>
        /// Backs PedidoVenda, column PEDIDO_VENDA, optional text of at most 12 characters. Like the
        /// other optional strings, it starts null and passes the full setter sequence on its first
        /// assignment, even an empty string.
        /// </summary>
        private string _PedidoVenda;
        [System.ComponentModel.DataAnnotations.Display(Name = "Pedido Venda", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(12)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.PEDIDO_VENDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.PEDIDO_VENDA")]
        [System.Runtime.Serialization.DataMember(Name = "PedidoVenda", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string PedidoVenda
        {
            get { return _PedidoVenda; }
            set
            {
                if (_PedidoVenda != value)
                {
                    ValidateProperty("PedidoVenda", value);
                    RaiseDataMemberChanging("PedidoVenda");
                    _PedidoVenda = value;
                    RaiseDataMemberChanged("PedidoVenda");
                }
            }
        }

        /// <summary>
        /// Backs Programacao, column PROGRAMACAO, optional text limited to 25 characters with no
        /// default value in its metadata.
        /// </summary>
        private string _Programacao;
        [System.ComponentModel.DataAnnotations.Display(Name = "Programacao", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.PROGRAMACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.PROGRAMACAO")]
        [System.Runtime.Serialization.DataMember(Name = "Programacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string Programacao
        {
            get { return _Programacao; }
            set
            {
                if (_Programacao != value)
                {
                    ValidateProperty("Programacao", value);
                    RaiseDataMemberChanging("Programacao");
                    _Programacao = value;
                    RaiseDataMemberChanged("Programacao");
                }
            }
        }

        /// <summary>
        /// Backs RateioCentroCusto, column RATEIO_CENTRO_CUSTO, optional text of at most 15
        /// characters. It is independent of RateioFilial, and neither is derived from the other
        /// here.
        /// </summary>
        private string _RateioCentroCusto;
        [System.ComponentModel.DataAnnotations.Display(Name = "Rateio Centro Custo", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.RATEIO_CENTRO_CUSTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.RATEIO_CENTRO_CUSTO")]
        [System.Runtime.Serialization.DataMember(Name = "RateioCentroCusto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string RateioCentroCusto
        {
            get { return _RateioCentroCusto; }
            set
            {
                if (_RateioCentroCusto != value)
                {
                    ValidateProperty("RateioCentroCusto", value);
                    RaiseDataMemberChanging("RateioCentroCusto");
                    _RateioCentroCusto = value;
                    RaiseDataMemberChanged("RateioCentroCusto");
                }
            }
        }

        /// <summary>
        /// Backs RateioFilial, column RATEIO_FILIAL, optional text of at most 15 characters. That
        /// is shorter than the 25-character limit on the three Filial fields, so a value from one
        /// of those cannot always be copied here unchanged.
        /// </summary>
        private string _RateioFilial;
        [System.ComponentModel.DataAnnotations.Display(Name = "Rateio Filial", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.RATEIO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.RATEIO_FILIAL")]
        [System.Runtime.Serialization.DataMember(Name = "RateioFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string RateioFilial
        {
            get { return _RateioFilial; }
            set
            {
                if (_RateioFilial != value)
                {
                    ValidateProperty("RateioFilial", value);
                    RaiseDataMemberChanging("RateioFilial");
                    _RateioFilial = value;
                    RaiseDataMemberChanged("RateioFilial");
                }
            }
        }

        /// <summary>
        /// Backs RequeridoPor, column REQUERIDO_POR, optional text limited to 25 characters, the
        /// same limit as AprovadoPor and AprovadorPor.
        /// </summary>
        private string _RequeridoPor;
        [System.ComponentModel.DataAnnotations.Display(Name = "Requerido Por", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.REQUERIDO_POR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.REQUERIDO_POR")]
        [System.Runtime.Serialization.DataMember(Name = "RequeridoPor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string RequeridoPor
        {
            get { return _RequeridoPor; }
            set
            {
                if (_RequeridoPor != value)
                {
                    ValidateProperty("RequeridoPor", value);
                    RaiseDataMemberChanging("RequeridoPor");
                    _RequeridoPor = value;
                    RaiseDataMemberChanged("RequeridoPor");
                }
            }
        }

        /// <summary>
        /// Backs StatusAprovacao, column STATUS_APROVACAO, limited to a single character by
        /// BeltaroStringLength(1) and Precision[1:0]. The setter compares case-sensitively, so
        /// switching between the upper- and lower-case form of a letter counts as a change.
        /// </summary>
        private string _StatusAprovacao;
        [System.ComponentModel.DataAnnotations.Display(Name = "Status Aprovacao", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(1)]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.STATUS_APROVACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.STATUS_APROVACAO")]
        [System.Runtime.Serialization.DataMember(Name = "StatusAprovacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string StatusAprovacao
        {
            get { return _StatusAprovacao; }
            set
            {
                if (_StatusAprovacao != value)
                {
                    ValidateProperty("StatusAprovacao", value);
                    RaiseDataMemberChanging("StatusAprovacao");
                    _StatusAprovacao = value;
                    RaiseDataMemberChanged("StatusAprovacao");
                }
            }
        }

        /// <summary>
        /// Backs StatusCompra, column STATUS_COMPRA, optional text of at most 2 characters. A
        /// trailing space makes a value differ from the same code without it, so "A " and "A" are
        /// two distinct values to the guard.
        /// </summary>
        private string _StatusCompra;
        [System.ComponentModel.DataAnnotations.Display(Name = "Status Compra", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.STATUS_COMPRA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.STATUS_COMPRA")]
        [System.Runtime.Serialization.DataMember(Name = "StatusCompra", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string StatusCompra
        {
            get { return _StatusCompra; }
            set
            {
                if (_StatusCompra != value)
                {
                    ValidateProperty("StatusCompra", value);
                    RaiseDataMemberChanging("StatusCompra");
                    _StatusCompra = value;
                    RaiseDataMemberChanged("StatusCompra");
                }
            }
        }

        /// <summary>
        /// Backs TipoCompra, column TIPO_COMPRA, optional text limited to 25 characters. No domain
        /// is named in its metadata, so this class accepts any text within the length limit.
        /// </summary>
        private string _TipoCompra;
        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo Compra", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.TIPO_COMPRA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.TIPO_COMPRA")]
        [System.Runtime.Serialization.DataMember(Name = "TipoCompra", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string TipoCompra
        {
            get { return _TipoCompra; }
            set
            {
                if (_TipoCompra != value)
                {
                    ValidateProperty("TipoCompra", value);
                    RaiseDataMemberChanging("TipoCompra");
                    _TipoCompra = value;
                    RaiseDataMemberChanged("TipoCompra");
                }
            }
        }

        /// <summary>
        /// Backs TotQtdeEntregar, column TOT_QTDE_ENTREGAR, a nullable decimal with Precision[10:3]
        /// and the N3 format, which shows three decimal places.
        /// </summary>
        private decimal? _TotQtdeEntregar;
        [System.ComponentModel.DataAnnotations.Display(Name = "Tot Qtde Entregar", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.TOT_QTDE_ENTREGAR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.TOT_QTDE_ENTREGAR")]
        [System.Runtime.Serialization.DataMember(Name = "TotQtdeEntregar", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public decimal? TotQtdeEntregar
        {
            get { return _TotQtdeEntregar; }
            set
            {
                if (_TotQtdeEntregar != value)
                {
                    ValidateProperty("TotQtdeEntregar", value);
                    RaiseDataMemberChanging("TotQtdeEntregar");
                    _TotQtdeEntregar = value;
                    RaiseDataMemberChanged("TotQtdeEntregar");
                }
            }
        }

        /// <summary>
        /// Backs TotQtdeOriginal, column TOT_QTDE_ORIGINAL, with the same precision and format as
        /// TotQtdeEntregar. No code here keeps the two in step; each is set on its own.
        /// </summary>
        private decimal? _TotQtdeOriginal;
        [System.ComponentModel.DataAnnotations.Display(Name = "Tot Qtde Original", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.TOT_QTDE_ORIGINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.TOT_QTDE_ORIGINAL")]
        [System.Runtime.Serialization.DataMember(Name = "TotQtdeOriginal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public decimal? TotQtdeOriginal
        {
            get { return _TotQtdeOriginal; }
            set
            {
                if (_TotQtdeOriginal != value)
                {
                    ValidateProperty("TotQtdeOriginal", value);
                    RaiseDataMemberChanging("TotQtdeOriginal");
                    _TotQtdeOriginal = value;
                    RaiseDataMemberChanged("TotQtdeOriginal");
                }
            }
        }

        /// <summary>
        /// Backs TotValorDespesa, column TOT_VALOR_DESPESA, a nullable decimal with Precision[14:2]
        /// and the N2 format, two decimal places, the same shape as ValorIpi.
        /// </summary>
        private decimal? _TotValorDespesa;
        [System.ComponentModel.DataAnnotations.Display(Name = "Tot Valor Despesa", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.TOT_VALOR_DESPESA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.TOT_VALOR_DESPESA")]
        [System.Runtime.Serialization.DataMember(Name = "TotValorDespesa", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public decimal? TotValorDespesa
        {
            get { return _TotValorDespesa; }
            set
            {
                if (_TotValorDespesa != value)
                {
                    ValidateProperty("TotValorDespesa", value);
                    RaiseDataMemberChanging("TotValorDespesa");
                    _TotValorDespesa = value;
                    RaiseDataMemberChanged("TotValorDespesa");
                }
            }
        }

        /// <summary>
        /// Backs TotValorEntregar, column TOT_VALOR_ENTREGAR, a nullable decimal with
        /// Precision[15:5] and N5. It is not computed from TotQtdeEntregar or any other field in
        /// this class.
        /// </summary>
        private decimal? _TotValorEntregar;
        [System.ComponentModel.DataAnnotations.Display(Name = "Tot Valor Entregar", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.TOT_VALOR_ENTREGAR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.TOT_VALOR_ENTREGAR")]
        [System.Runtime.Serialization.DataMember(Name = "TotValorEntregar", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public decimal? TotValorEntregar
        {
            get { return _TotValorEntregar; }
            set
            {
                if (_TotValorEntregar != value)
                {
                    ValidateProperty("TotValorEntregar", value);
                    RaiseDataMemberChanging("TotValorEntregar");
                    _TotValorEntregar = value;
                    RaiseDataMemberChanged("TotValorEntregar");
                }
            }
        }

        /// <summary>
        /// Backs TotValorOriginal, column TOT_VALOR_ORIGINAL, a nullable decimal with
        /// Precision[15:5] and N5, set independently of TotValorEntregar.
        /// </summary>
        private decimal? _TotValorOriginal;
        [System.ComponentModel.DataAnnotations.Display(Name = "Tot Valor Original", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.TOT_VALOR_ORIGINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.TOT_VALOR_ORIGINAL")]
        [System.Runtime.Serialization.DataMember(Name = "TotValorOriginal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public decimal? TotValorOriginal
        {
            get { return _TotValorOriginal; }
            set
            {
                if (_TotValorOriginal != value)
                {
                    ValidateProperty("TotValorOriginal", value);
                    RaiseDataMemberChanging("TotValorOriginal");
                    _TotValorOriginal = value;
                    RaiseDataMemberChanged("TotValorOriginal");
                }
            }
        }

        /// <summary>
        /// Backs Transportadora, column TRANSPORTADORA: required, up to 25 characters, no default.
        /// A new instance holds null, and a data-contract payload without the member is rejected.
        /// </summary>
        private string _Transportadora;
        [System.ComponentModel.DataAnnotations.Display(Name = "Transportadora", Description = "", Order = 46, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.TRANSPORTADORA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.TRANSPORTADORA")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Transportadora", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string Transportadora
        {
            get { return _Transportadora; }
            set
            {
                if (_Transportadora != value)
                {
                    ValidateProperty("Transportadora", value);
                    RaiseDataMemberChanging("Transportadora");
                    _Transportadora = value;
                    RaiseDataMemberChanged("Transportadora");
                }
            }
        }

        /// <summary>
        /// Backs ValorIpi, column VALOR_IPI, a nullable decimal with Precision[14:2] and the N2
        /// format. Two values that differ only in trailing zeros, such as 10.00m and 10m, compare
        /// equal in the setter.
        /// </summary>
        private decimal? _ValorIpi;
        [System.ComponentModel.DataAnnotations.Display(Name = "Valor Ipi", Description = "", Order = 47, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS.VALOR_IPI]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"COMPRAS.VALOR_IPI")]
        [System.Runtime.Serialization.DataMember(Name = "ValorIpi", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public decimal? ValorIpi
        {
            get { return _ValorIpi; }
            set
            {
                if (_ValorIpi != value)
                {
                    ValidateProperty("ValorIpi", value);
                    RaiseDataMemberChanging("ValorIpi");
                    _ValorIpi = value;
                    RaiseDataMemberChanged("ValorIpi");
                }
            }
        }

        /// <summary>
        /// Backs FiltroRep. Its display name is empty and its order is 0. Its metadata has
        /// IsEditable[false] and ExcludedAsFilter[true]. Its publication key is an expression
        /// joining the literal PEDIDO= with the COMPRAS.PEDIDO column rather than a plain column
        /// name. It is required, starts null, and gets no map in CreateMetaDataMaps.
        /// </summary>
        private string _FiltroRep;
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PEDIDO=' + COMPRAS.PEDIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""PEDIDO="" + COMPRAS.PEDIDO")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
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
        /// Backs TabelaRep. Its publication key is the quoted literal COMPRAS rather than a column,
        /// and like FiltroRep it is required, excluded as a filter and has no property map. Nothing
        /// in this class assigns it, so it holds null until set from outside.
        /// </summary>
        private string _TabelaRep;
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]

        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COMPRAS']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""COMPRAS""")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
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

        /// <summary>
        /// Builds the property-to-column map for this entity. It takes the base list, finds or
        /// creates the entry for POS9503.COMPRAS, appends 42 property maps to it and returns the
        /// same list. FiltroRep and TabelaRep are the two data properties left without a map.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base implementation supplies the list. This override adds to it in place, and
            // entries for other entity sets are left as they are.
            var tmpList = base.CreateMetaDataMaps();
            // Where followed by FirstOrDefault returns the first entry whose
            // QualifiedEntitySetName equals POS9503.COMPRAS by ordinal, case-sensitive string
            // equality. If the list held two such entries, only the first would receive the maps
            // below.
            var currentMetaData =
                tmpList.Where(e => e.QualifiedEntitySetName == "POS9503.COMPRAS").FirstOrDefault();
            // When no entry exists yet, one is created and added, so the maps below always have an
            // entry to go into.
            if (currentMetaData == null)
            {
                // CheckExistence is false, and the entity type is the COMPRAS type from the EDM
                // namespace, not this Compras class. The set name is the same literal used in the
                // search above and in every map below.
                currentMetaData = new EdmEntityMetaData()
                    {
                        CheckExistence = false,
                        EdmEntityType = typeof(COMPRAS),
                        QualifiedEntitySetName = "POS9503.COMPRAS"
                    };
                // The entry joins the list before its maps are filled. They are appended through
                // the same reference afterwards, so the returned list holds the filled entry.
                tmpList.Add(currentMetaData);
            }
            // Each map pairs Source, the property name on this class, with Target, the column
            // name. Both are plain strings, so renaming a property leaves its Source stale.
            // Nothing checks for an existing map with the same Source, so an entry that already
            // held maps gets these appended after them.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "Obs",
                    Target = "OBS",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // This is the only map with IsKey true and the only one that sets TargetKeyName, here
            // to an empty string. It agrees with the Key attribute on Pedido and with
            // COMPRAS.PEDIDO as the view's primary key.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "Pedido",
                    Target = "PEDIDO",
                    TargetKeyName = "",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // Emissao is a non-nullable DateTime, so this column always receives a value,
            // DateTime.MinValue if the property was never set.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "Emissao",
                    Target = "EMISSAO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // The source is a nullable decimal. The map carries no precision; that stays in the
            // FunctionalPoint metadata on the property.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "Encargo",
                    Target = "ENCARGO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // The maps are appended in an order that differs from the order in which the
            // properties are declared, and nothing in this method depends on that order.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "Desconto",
                    Target = "DESCONTO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // Natureza and NaturezaEntrada get separate maps, NaturezaEntrada's coming much later
            // in the list.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "Natureza",
                    Target = "NATUREZA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // The property name ValorIpi becomes the underscored column VALOR_IPI. Every target
            // here is the upper-case, underscore-separated form of its source, written out
            // literally rather than derived at run time.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "ValorIpi",
                    Target = "VALOR_IPI",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // Fornecedor is required and has no default, so this column gets null from any
            // instance where it was never assigned.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "Fornecedor",
                    Target = "FORNECEDOR",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // Programacao maps to PROGRAMACAO with no key or foreign-key flag, like every map
            // except Pedido's.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "Programacao",
                    Target = "PROGRAMACAO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // TipoCompra maps to TIPO_COMPRA, carrying whatever text of up to 25 characters the
            // property holds.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "TipoCompra",
                    Target = "TIPO_COMPRA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // APROVADO_POR here and APROVADOR_POR a few entries later are separate targets.
            // Swapping the two Source strings would cross the columns without any error.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "AprovadoPor",
                    Target = "APROVADO_POR",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // PedidoVenda maps to PEDIDO_VENDA with IsFK false, like every map in this method.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "PedidoVenda",
                    Target = "PEDIDO_VENDA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // This is the second of the two similarly named approval columns, paired with the
            // AprovadorPor property.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "AprovadorPor",
                    Target = "APROVADOR_POR",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // Cadastramento is non-nullable like Emissao, so DateTime.MinValue reaches this column
            // when the property was never set.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "Cadastramento",
                    Target = "CADASTRAMENTO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // CondicaoPgto is required with a 3-character limit and reaches CONDICAO_PGTO as
            // stored, null on a never-assigned instance.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "CondicaoPgto",
                    Target = "CONDICAO_PGTO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // FreteAPagar is a nullable byte, so values in this column come from the range 0
            // through 255 or null.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "FreteAPagar",
                    Target = "FRETE_A_PAGAR",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // MarcaVolumes is a four-decimal nullable decimal mapped to MARCA_VOLUMES.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "MarcaVolumes",
                    Target = "MARCA_VOLUMES",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // RateioFilial maps to RATEIO_FILIAL; its partner RateioCentroCusto is mapped near the
            // end of the list.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "RateioFilial",
                    Target = "RATEIO_FILIAL",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // RequeridoPor maps to REQUERIDO_POR with the same flags as the approval columns.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "RequeridoPor",
                    Target = "REQUERIDO_POR",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // StatusCompra, at most 2 characters, maps to STATUS_COMPRA.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "StatusCompra",
                    Target = "STATUS_COMPRA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // DataAprovacao is a nullable DateTime, so this column receives null until a date is
            // assigned.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "DataAprovacao",
                    Target = "DATA_APROVACAO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // Transportadora is required and has no default, so a never-assigned instance sends
            // null here.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "Transportadora",
                    Target = "TRANSPORTADORA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // FilialCobranca usually holds the empty string from the constructor or OnAfterAdd, so
            // that is the value this column commonly receives.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "FilialCobranca",
                    Target = "FILIAL_COBRANCA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // FilialAFaturar maps to FILIAL_A_FATURAR under the same empty-string defaults as the
            // other Filial fields.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "FilialAFaturar",
                    Target = "FILIAL_A_FATURAR",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // NaturezaEntrada maps to NATUREZA_ENTRADA, separate from the earlier NATUREZA map.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "NaturezaEntrada",
                    Target = "NATUREZA_ENTRADA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // OrigemDaCompra maps to ORIGEM_DA_COMPRA; nothing in this class fills it.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "OrigemDaCompra",
                    Target = "ORIGEM_DA_COMPRA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // StatusAprovacao is a single-character value mapped to STATUS_APROVACAO.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "StatusAprovacao",
                    Target = "STATUS_APROVACAO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // EntregaAceitavel, the nullable decimal with Precision[8:5], maps to
            // ENTREGA_ACEITAVEL.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "EntregaAceitavel",
                    Target = "ENTREGA_ACEITAVEL",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // FilialAEntregar, the first field reset by the constructor and OnAfterAdd, is mapped
            // here, well after the other two Filial maps.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "FilialAEntregar",
                    Target = "FILIAL_A_ENTREGAR",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // PedidoFornecedor, up to 20 characters, maps to PEDIDO_FORNECEDOR.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "PedidoFornecedor",
                    Target = "PEDIDO_FORNECEDOR",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // TotQtdeEntregar is a three-decimal nullable decimal mapped to TOT_QTDE_ENTREGAR.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "TotQtdeEntregar",
                    Target = "TOT_QTDE_ENTREGAR",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // TotQtdeOriginal maps to its own column, independent of TOT_QTDE_ENTREGAR.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "TotQtdeOriginal",
                    Target = "TOT_QTDE_ORIGINAL",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // TotValorDespesa is a two-decimal nullable decimal mapped to TOT_VALOR_DESPESA.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "TotValorDespesa",
                    Target = "TOT_VALOR_DESPESA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // CtrlMultEntregas is a non-nullable bool, so this column always receives true or
            // false, false on an instance where it was never set.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "CtrlMultEntregas",
                    Target = "CTRL_MULT_ENTREGAS",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // TotValorEntregar, with Precision[15:5], maps to TOT_VALOR_ENTREGAR.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "TotValorEntregar",
                    Target = "TOT_VALOR_ENTREGAR",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // TotValorOriginal maps to TOT_VALOR_ORIGINAL with the same flags as the other totals.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "TotValorOriginal",
                    Target = "TOT_VALOR_ORIGINAL",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // RateioCentroCusto maps to RATEIO_CENTRO_CUSTO, separate from the earlier
            // RATEIO_FILIAL map.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "RateioCentroCusto",
                    Target = "RATEIO_CENTRO_CUSTO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // ComprimentoDeRolos, the ten-decimal nullable decimal, maps to COMPRIMENTO_DE_ROLOS.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "ComprimentoDeRolos",
                    Target = "COMPRIMENTO_DE_ROLOS",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // PedidoCompraOrigem is mapped as a plain column with IsFK false, even though it has
            // the same length as the key Pedido.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "PedidoCompraOrigem",
                    Target = "PEDIDO_COMPRA_ORIGEM",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // DataParaTransferencia, the one property whose metadata sets OrderBySequence[1], maps
            // to DATA_PARA_TRANSFERENCIA.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "DataParaTransferencia",
                    Target = "DATA_PARA_TRANSFERENCIA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // IdAssinaturaDocumento is a nullable int mapped to ID_ASSINATURA_DOCUMENTO.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "IdAssinaturaDocumento",
                    Target = "ID_ASSINATURA_DOCUMENTO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // This is the 42nd and last map. Every data property except FiltroRep and TabelaRep
            // now has exactly one map added by this call.
            currentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                {
                    Source = "DataFaturamentoRelativo",
                    Target = "DATA_FATURAMENTO_RELATIVO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9503.COMPRAS",
                    RelationPropertyName = "COMPRAS"
                });
            // Returns the list instance received from the base, now holding the COMPRAS entry with
            // its appended maps.
            return tmpList;
        }

        /// <summary>
        /// Overrides the base hook only to call it, so property-changed handling is exactly the
        /// base behaviour. Any added reaction placed after this call runs once the base has
        /// finished.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Resets the three Filial fields to empty strings through their setters. A field already
        /// holding an empty string stays silent; one holding null or text is overwritten and raises
        /// validation and both events. For example, FilialCobranca set to X1 before this call ends
        /// up empty, with one Changing and one Changed event.
        /// </summary>
        public void OnAfterAdd()
        {
            FilialAEntregar = "";
            FilialAFaturar = "";
            FilialCobranca = "";
        }
        /// <summary>
        /// Has an empty body, so no check or cleanup in this class runs before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null and is excluded from both XML and data-contract serialization, so
        /// callers reading it must handle a missing business context for this entity.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Holds the rule for AprovadoPor and is null until assigned. [Serializable] still covers
        /// this field in binary serialization, because XmlIgnore and IgnoreDataMember on the
        /// property affect only XmlSerializer and DataContractSerializer.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _AprovadoPorStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="AprovadoPor"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule AprovadoPorStateRule
        {
            get
            {
                return _AprovadoPorStateRule;
            }
            set
            {
                // The guard uses the != operator of VisualStateRule. Unlike the data setters,
                // there is no ValidateProperty call and no RaiseDataMemberChanging or
                // RaiseDataMemberChanged, only RaisePropertyChanged with the rule property's own
                // name after the store. Every state-rule setter in the class follows this shape.
                if (_AprovadoPorStateRule != value)
                {
                    _AprovadoPorStateRule = value;
                    RaisePropertyChanged("AprovadoPorStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for AprovadorPor. Setting it raises a notification named
        /// AprovadorPorStateRule and leaves the AprovadorPor field untouched.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _AprovadorPorStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="AprovadorPor"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule AprovadorPorStateRule
        {
            get
            {
                return _AprovadorPorStateRule;
            }
            set
            {
                if (_AprovadorPorStateRule != value)
                {
                    _AprovadorPorStateRule = value;
                    RaisePropertyChanged("AprovadorPorStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for Cadastramento. Assigning a rule never changes the date itself, which
        /// stays at DateTime.MinValue on a new instance whatever rule is set.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CadastramentoStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="Cadastramento"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CadastramentoStateRule
        {
            get
            {
                return _CadastramentoStateRule;
            }
            set
            {
                if (_CadastramentoStateRule != value)
                {
                    _CadastramentoStateRule = value;
                    RaisePropertyChanged("CadastramentoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for ComprimentoDeRolos. Assigning the same instance twice raises one
        /// notification, since the second assignment fails the guard.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ComprimentoDeRolosStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="ComprimentoDeRolos"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ComprimentoDeRolosStateRule
        {
            get
            {
                return _ComprimentoDeRolosStateRule;
            }
            set
            {
                if (_ComprimentoDeRolosStateRule != value)
                {
                    _ComprimentoDeRolosStateRule = value;
                    RaisePropertyChanged("ComprimentoDeRolosStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for CondicaoPgto. Changing it skips validation, so a required field can
        /// receive a rule while its own value is still null.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CondicaoPgtoStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="CondicaoPgto"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CondicaoPgtoStateRule
        {
            get
            {
                return _CondicaoPgtoStateRule;
            }
            set
            {
                if (_CondicaoPgtoStateRule != value)
                {
                    _CondicaoPgtoStateRule = value;
                    RaisePropertyChanged("CondicaoPgtoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for CtrlMultEntregas. The notification carries the name
        /// CtrlMultEntregasStateRule, not CtrlMultEntregas.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CtrlMultEntregasStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="CtrlMultEntregas"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CtrlMultEntregasStateRule
        {
            get
            {
                return _CtrlMultEntregasStateRule;
            }
            set
            {
                if (_CtrlMultEntregasStateRule != value)
                {
                    _CtrlMultEntregasStateRule = value;
                    RaisePropertyChanged("CtrlMultEntregasStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for DataAprovacao. It is not serialized by XmlSerializer or
        /// DataContractSerializer, so a deserialized instance starts with null here.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataAprovacaoStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="DataAprovacao"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataAprovacaoStateRule
        {
            get
            {
                return _DataAprovacaoStateRule;
            }
            set
            {
                if (_DataAprovacaoStateRule != value)
                {
                    _DataAprovacaoStateRule = value;
                    RaisePropertyChanged("DataAprovacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for DataFaturamentoRelativo. Assigning null when a rule is set counts as
        /// a change and raises the notification.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataFaturamentoRelativoStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="DataFaturamentoRelativo"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataFaturamentoRelativoStateRule
        {
            get
            {
                return _DataFaturamentoRelativoStateRule;
            }
            set
            {
                if (_DataFaturamentoRelativoStateRule != value)
                {
                    _DataFaturamentoRelativoStateRule = value;
                    RaisePropertyChanged("DataFaturamentoRelativoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for DataParaTransferencia. It is independent of the ordering metadata on
        /// that property.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="DataParaTransferencia"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for Desconto. The decimal value and its rule change through different
        /// notification paths.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DescontoStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="Desconto"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DescontoStateRule
        {
            get
            {
                return _DescontoStateRule;
            }
            set
            {
                if (_DescontoStateRule != value)
                {
                    _DescontoStateRule = value;
                    RaisePropertyChanged("DescontoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for Emissao. Setting it does not call RaiseDataMemberChanging, so
        /// data-member tracking sees no change on Emissao.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _EmissaoStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="Emissao"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EmissaoStateRule
        {
            get
            {
                return _EmissaoStateRule;
            }
            set
            {
                if (_EmissaoStateRule != value)
                {
                    _EmissaoStateRule = value;
                    RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for Encargo. It starts null and stays null until something outside this
        /// class assigns it.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _EncargoStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="Encargo"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EncargoStateRule
        {
            get
            {
                return _EncargoStateRule;
            }
            set
            {
                if (_EncargoStateRule != value)
                {
                    _EncargoStateRule = value;
                    RaisePropertyChanged("EncargoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for EntregaAceitavel. Setting it leaves the nullable decimal untouched.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _EntregaAceitavelStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="EntregaAceitavel"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaAceitavelStateRule
        {
            get
            {
                return _EntregaAceitavelStateRule;
            }
            set
            {
                if (_EntregaAceitavelStateRule != value)
                {
                    _EntregaAceitavelStateRule = value;
                    RaisePropertyChanged("EntregaAceitavelStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for FilialAEntregar. Neither the defaults constructor nor OnAfterAdd sets
        /// it; they touch only the data field.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FilialAEntregarStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="FilialAEntregar"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FilialAEntregarStateRule
        {
            get
            {
                return _FilialAEntregarStateRule;
            }
            set
            {
                if (_FilialAEntregarStateRule != value)
                {
                    _FilialAEntregarStateRule = value;
                    RaisePropertyChanged("FilialAEntregarStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for FilialAFaturar. As with the other Filial rules, nothing here assigns
        /// a default.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FilialAFaturarStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="FilialAFaturar"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FilialAFaturarStateRule
        {
            get
            {
                return _FilialAFaturarStateRule;
            }
            set
            {
                if (_FilialAFaturarStateRule != value)
                {
                    _FilialAFaturarStateRule = value;
                    RaisePropertyChanged("FilialAFaturarStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for FilialCobranca. The notification carries the name
        /// FilialCobrancaStateRule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FilialCobrancaStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="FilialCobranca"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FilialCobrancaStateRule
        {
            get
            {
                return _FilialCobrancaStateRule;
            }
            set
            {
                if (_FilialCobrancaStateRule != value)
                {
                    _FilialCobrancaStateRule = value;
                    RaisePropertyChanged("FilialCobrancaStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for Fornecedor. Assigning a rule runs no validation, so it cannot fail
        /// because Fornecedor is still null.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FornecedorStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="Fornecedor"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FornecedorStateRule
        {
            get
            {
                return _FornecedorStateRule;
            }
            set
            {
                if (_FornecedorStateRule != value)
                {
                    _FornecedorStateRule = value;
                    RaisePropertyChanged("FornecedorStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for FreteAPagar. The byte value's range limit plays no part here.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FreteAPagarStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="FreteAPagar"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FreteAPagarStateRule
        {
            get
            {
                return _FreteAPagarStateRule;
            }
            set
            {
                if (_FreteAPagarStateRule != value)
                {
                    _FreteAPagarStateRule = value;
                    RaisePropertyChanged("FreteAPagarStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for IdAssinaturaDocumento. It is excluded from both XML and data-contract
        /// output.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdAssinaturaDocumentoStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="IdAssinaturaDocumento"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdAssinaturaDocumentoStateRule
        {
            get
            {
                return _IdAssinaturaDocumentoStateRule;
            }
            set
            {
                if (_IdAssinaturaDocumentoStateRule != value)
                {
                    _IdAssinaturaDocumentoStateRule = value;
                    RaisePropertyChanged("IdAssinaturaDocumentoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for MarcaVolumes. It is null on every new instance.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _MarcaVolumesStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="MarcaVolumes"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule MarcaVolumesStateRule
        {
            get
            {
                return _MarcaVolumesStateRule;
            }
            set
            {
                if (_MarcaVolumesStateRule != value)
                {
                    _MarcaVolumesStateRule = value;
                    RaisePropertyChanged("MarcaVolumesStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for Natureza, separate from the NaturezaEntrada rule that follows.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NaturezaStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="Natureza"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NaturezaStateRule
        {
            get
            {
                return _NaturezaStateRule;
            }
            set
            {
                if (_NaturezaStateRule != value)
                {
                    _NaturezaStateRule = value;
                    RaisePropertyChanged("NaturezaStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for NaturezaEntrada. Setting it raises a notification only when the
        /// reference differs under VisualStateRule's != operator.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NaturezaEntradaStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="NaturezaEntrada"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NaturezaEntradaStateRule
        {
            get
            {
                return _NaturezaEntradaStateRule;
            }
            set
            {
                if (_NaturezaEntradaStateRule != value)
                {
                    _NaturezaEntradaStateRule = value;
                    RaisePropertyChanged("NaturezaEntradaStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for Obs. The free-text field and its rule share no state.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ObsStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="Obs"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ObsStateRule
        {
            get
            {
                return _ObsStateRule;
            }
            set
            {
                if (_ObsStateRule != value)
                {
                    _ObsStateRule = value;
                    RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for OrigemDaCompra. It starts null, like the field it accompanies.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _OrigemDaCompraStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="OrigemDaCompra"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule OrigemDaCompraStateRule
        {
            get
            {
                return _OrigemDaCompraStateRule;
            }
            set
            {
                if (_OrigemDaCompraStateRule != value)
                {
                    _OrigemDaCompraStateRule = value;
                    RaisePropertyChanged("OrigemDaCompraStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for Pedido. Unlike Pedido's getter, this getter returns the field as
        /// stored and substitutes nothing for null.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PedidoStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="Pedido"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule PedidoStateRule
        {
            get
            {
                return _PedidoStateRule;
            }
            set
            {
                if (_PedidoStateRule != value)
                {
                    _PedidoStateRule = value;
                    RaisePropertyChanged("PedidoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for PedidoCompraOrigem. Setting it raises PedidoCompraOrigemStateRule
        /// only.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PedidoCompraOrigemStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="PedidoCompraOrigem"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule PedidoCompraOrigemStateRule
        {
            get
            {
                return _PedidoCompraOrigemStateRule;
            }
            set
            {
                if (_PedidoCompraOrigemStateRule != value)
                {
                    _PedidoCompraOrigemStateRule = value;
                    RaisePropertyChanged("PedidoCompraOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for PedidoFornecedor. It is independent of the Fornecedor rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PedidoFornecedorStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="PedidoFornecedor"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule PedidoFornecedorStateRule
        {
            get
            {
                return _PedidoFornecedorStateRule;
            }
            set
            {
                if (_PedidoFornecedorStateRule != value)
                {
                    _PedidoFornecedorStateRule = value;
                    RaisePropertyChanged("PedidoFornecedorStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for PedidoVenda. No validation runs when it changes.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PedidoVendaStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="PedidoVenda"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule PedidoVendaStateRule
        {
            get
            {
                return _PedidoVendaStateRule;
            }
            set
            {
                if (_PedidoVendaStateRule != value)
                {
                    _PedidoVendaStateRule = value;
                    RaisePropertyChanged("PedidoVendaStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for Programacao. It is not part of the serialized data contract.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ProgramacaoStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="Programacao"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ProgramacaoStateRule
        {
            get
            {
                return _ProgramacaoStateRule;
            }
            set
            {
                if (_ProgramacaoStateRule != value)
                {
                    _ProgramacaoStateRule = value;
                    RaisePropertyChanged("ProgramacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for RateioCentroCusto, separate from the RateioFilial rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _RateioCentroCustoStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="RateioCentroCusto"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RateioCentroCustoStateRule
        {
            get
            {
                return _RateioCentroCustoStateRule;
            }
            set
            {
                if (_RateioCentroCustoStateRule != value)
                {
                    _RateioCentroCustoStateRule = value;
                    RaisePropertyChanged("RateioCentroCustoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for RateioFilial. Assigning the current instance again raises nothing.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _RateioFilialStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="RateioFilial"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RateioFilialStateRule
        {
            get
            {
                return _RateioFilialStateRule;
            }
            set
            {
                if (_RateioFilialStateRule != value)
                {
                    _RateioFilialStateRule = value;
                    RaisePropertyChanged("RateioFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for RequeridoPor. The notification carries the name
        /// RequeridoPorStateRule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _RequeridoPorStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="RequeridoPor"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RequeridoPorStateRule
        {
            get
            {
                return _RequeridoPorStateRule;
            }
            set
            {
                if (_RequeridoPorStateRule != value)
                {
                    _RequeridoPorStateRule = value;
                    RaisePropertyChanged("RequeridoPorStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for StatusAprovacao. Setting it leaves the one-character status value
        /// untouched.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _StatusAprovacaoStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="StatusAprovacao"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule StatusAprovacaoStateRule
        {
            get
            {
                return _StatusAprovacaoStateRule;
            }
            set
            {
                if (_StatusAprovacaoStateRule != value)
                {
                    _StatusAprovacaoStateRule = value;
                    RaisePropertyChanged("StatusAprovacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for StatusCompra. It starts null on every new instance.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _StatusCompraStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="StatusCompra"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule StatusCompraStateRule
        {
            get
            {
                return _StatusCompraStateRule;
            }
            set
            {
                if (_StatusCompraStateRule != value)
                {
                    _StatusCompraStateRule = value;
                    RaisePropertyChanged("StatusCompraStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for TipoCompra. It is ignored by XmlSerializer and DataContractSerializer
        /// alike.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TipoCompraStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="TipoCompra"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TipoCompraStateRule
        {
            get
            {
                return _TipoCompraStateRule;
            }
            set
            {
                if (_TipoCompraStateRule != value)
                {
                    _TipoCompraStateRule = value;
                    RaisePropertyChanged("TipoCompraStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for TotQtdeEntregar, separate from the TotQtdeOriginal rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TotQtdeEntregarStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="TotQtdeEntregar"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TotQtdeEntregarStateRule
        {
            get
            {
                return _TotQtdeEntregarStateRule;
            }
            set
            {
                if (_TotQtdeEntregarStateRule != value)
                {
                    _TotQtdeEntregarStateRule = value;
                    RaisePropertyChanged("TotQtdeEntregarStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for TotQtdeOriginal. No validation or data-member events run when it
        /// changes.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TotQtdeOriginalStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="TotQtdeOriginal"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TotQtdeOriginalStateRule
        {
            get
            {
                return _TotQtdeOriginalStateRule;
            }
            set
            {
                if (_TotQtdeOriginalStateRule != value)
                {
                    _TotQtdeOriginalStateRule = value;
                    RaisePropertyChanged("TotQtdeOriginalStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for TotValorDespesa. Assigning null over a set rule counts as a change.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TotValorDespesaStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="TotValorDespesa"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TotValorDespesaStateRule
        {
            get
            {
                return _TotValorDespesaStateRule;
            }
            set
            {
                if (_TotValorDespesaStateRule != value)
                {
                    _TotValorDespesaStateRule = value;
                    RaisePropertyChanged("TotValorDespesaStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for TotValorEntregar. The notification names the rule property, not the
        /// value.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TotValorEntregarStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="TotValorEntregar"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TotValorEntregarStateRule
        {
            get
            {
                return _TotValorEntregarStateRule;
            }
            set
            {
                if (_TotValorEntregarStateRule != value)
                {
                    _TotValorEntregarStateRule = value;
                    RaisePropertyChanged("TotValorEntregarStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for TotValorOriginal. It is null until assigned from outside this class.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TotValorOriginalStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="TotValorOriginal"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TotValorOriginalStateRule
        {
            get
            {
                return _TotValorOriginalStateRule;
            }
            set
            {
                if (_TotValorOriginalStateRule != value)
                {
                    _TotValorOriginalStateRule = value;
                    RaisePropertyChanged("TotValorOriginalStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for Transportadora. Assigning it cannot fail on the required field being
        /// empty, since no validation runs.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TransportadoraStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="Transportadora"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TransportadoraStateRule
        {
            get
            {
                return _TransportadoraStateRule;
            }
            set
            {
                if (_TransportadoraStateRule != value)
                {
                    _TransportadoraStateRule = value;
                    RaisePropertyChanged("TransportadoraStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for ValorIpi. The two-decimal value is unaffected by changes here.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ValorIpiStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="ValorIpi"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ValorIpiStateRule
        {
            get
            {
                return _ValorIpiStateRule;
            }
            set
            {
                if (_ValorIpiStateRule != value)
                {
                    _ValorIpiStateRule = value;
                    RaisePropertyChanged("ValorIpiStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for FiltroRep, the only rule besides TabelaRep's whose paired property
        /// has no map in CreateMetaDataMaps.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="FiltroRep"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for TabelaRep, the last state rule. There are 44 state rules in all, one
        /// for each data property.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Representa a propriedade <see cref="TabelaRep"/> que estará sujeita a regras de estado de visibilidade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
    }
}
