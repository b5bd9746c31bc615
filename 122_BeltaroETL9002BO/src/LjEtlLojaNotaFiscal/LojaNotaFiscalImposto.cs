/*
 * Holds one row of the LOJA_NOTA_FISCAL_IMPOSTO view as a Beltaro.Data.Entity. Six key properties
 * identify the row: CodigoFilial, IdImposto, ItemImpressao, NfNumero, SerieNf and SubItemTamanho.
 * Alongside them sit nullable amounts and rates, two flags and a date. Each column setter skips
 * unchanged values, then calls ValidateProperty, RaiseDataMemberChanging, stores the value and
 * calls RaiseDataMemberChanged, so validation always comes before any change notice. The
 * LojaNotaFiscalItem reference ties the row to its parent through five of the key columns, and
 * CreateMetaDataMaps maps each property to its column. The VisualStateRule properties hold
 * per-field UI state that neither serializer carries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    // The class attributes declare the same six primary-key columns that carry [Key] below, and
    // they mark the view as not updatable. The injected GetIdentity snippet turns null key strings
    // into String.Empty before the identity is built, the same way the key getters here do.
    // SubQueryInfo matches this table to its parent LOJA_NOTA_FISCAL_ITEM on five columns
    // (CODIGO_FILIAL, NF_NUMERO, SERIE_NF, ITEM_IMPRESSAO, SUB_ITEM_TAMANHO). ID_IMPOSTO is not
    // among them, so one parent item row can match several rows here, one per IdImposto.
    [Serializable]
    //Tipo que representará um ou mais acessos a banco de dados (view).
    [BeltaroPublicationView(PrimaryKeys = "LOJA_NOTA_FISCAL_IMPOSTO.CODIGO_FILIAL,LOJA_NOTA_FISCAL_IMPOSTO.ID_IMPOSTO,LOJA_NOTA_FISCAL_IMPOSTO.ITEM_IMPRESSAO,LOJA_NOTA_FISCAL_IMPOSTO.NF_NUMERO,LOJA_NOTA_FISCAL_IMPOSTO.SERIE_NF,LOJA_NOTA_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_itemImpressao == null) _itemImpressao =  String.Empty;
            if (_nfNumero == null) _nfNumero =  String.Empty;
            if (_serieNf == null) _serieNf =  String.Empty;")]
    [DataContract(IsReference = false, Name = "LojaNotaFiscalImposto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_NOTA_FISCAL_IMPOSTO as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.NF_NUMERO == #ParentAlias#.NF_NUMERO && #Alias#.SERIE_NF == #ParentAlias#.SERIE_NF && #Alias#.ITEM_IMPRESSAO == #ParentAlias#.ITEM_IMPRESSAO && #Alias#.SUB_ITEM_TAMANHO == #ParentAlias#.SUB_ITEM_TAMANHO];EdmEntityName[LOJA_NOTA_FISCAL_IMPOSTO];EdmParentEntityName[LOJA_NOTA_FISCAL_ITEM];IsIQueryable[true]")]
    public class LojaNotaFiscalImposto : Beltaro.Data.Entity
    {
        // Backing fields for the column properties. On a new instance the value-type keys
        // (_IdImposto, _SubItemTamanho) start at 0 and the two bool flags at false. The string
        // keys start as null until their getters first read them, and every nullable field starts
        // as null.
        private bool _AgregaAposDesconto;
        private bool _AgregaAposEncargo;
        private decimal? _AliqRegular;
        private decimal? _BaseImposto;
        private decimal? _BaseRegular;
        // Branch code key, at most 6 characters per BeltaroStringLength. The CodigoFilial getter
        // replaces a null or empty value here with string.Empty.
        private string _CodigoFilial;
        private DateTime? _DataParaTransferencia;
        // A byte, so the tax id ranges from 0 to 255, which fits the Precision[3:0] declared on
        // IdImposto. A caller holding an int must cast it, and an unchecked cast of 256 yields 0.
        private byte _IdImposto;
        private byte? _Incidencia;
        private string _ItemImpressao;
        private string _NfNumero;
        private string _SerieNf;
        private int _SubItemTamanho;
        private decimal? _TaxaImposto;
        private decimal? _ValorImposto;
        private decimal? _ValorRegular;
        // The parent item reference. It is not a column: CreateMetaDataMaps has no entry for it,
        // and its setter skips ValidateProperty and the data-member notices.
        private LojaNotaFiscalItem _LojaNotaFiscalItem;
        // One UI state rule per column property, sixteen in all, each exposed through a matching
        // *StateRule property. None of them are serialized, and none take part in validation.
        private VisualStateRule _AgregaAposDescontoStateRule;
        private VisualStateRule _AgregaAposEncargoStateRule;
        private VisualStateRule _AliqRegularStateRule;
        private VisualStateRule _BaseImpostoStateRule;
        private VisualStateRule _BaseRegularStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _IdImpostoStateRule;
        private VisualStateRule _IncidenciaStateRule;
        private VisualStateRule _ItemImpressaoStateRule;
        private VisualStateRule _NfNumeroStateRule;
        private VisualStateRule _SerieNfStateRule;
        private VisualStateRule _SubItemTamanhoStateRule;
        private VisualStateRule _TaxaImpostoStateRule;
        private VisualStateRule _ValorImpostoStateRule;
        private VisualStateRule _ValorRegularStateRule;

        // The constructor sets nothing, so a new row starts with zero numeric keys, null string
        // keys and null optional values until a caller or the deserializer fills them in.
        public LojaNotaFiscalImposto()
        {
        }

        // The flag is required, and RoundtripOriginal marks it to travel back with its original
        // value. As a non-nullable bool it always holds a value, so the required check can only
        // see true or false.
        [DataMember(IsRequired = true, Name = "AgregaAposDesconto", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO]")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO")]
        [Display(Name = "Agrega Apos Desconto", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public bool AgregaAposDesconto
        {
            get { return _AgregaAposDesconto; }
            set
            {
                // The guard compares the incoming value with the stored one, so assigning the
                // current value raises nothing. For example, setting false on a new instance skips
                // validation and both notices.
                if (_AgregaAposDesconto != value)
                {
                    // Validation runs before the changing notice and before the store, so if
                    // ValidateProperty throws, the field keeps its old value and no notice is
                    // raised.
                    ValidateProperty("AgregaAposDesconto", value);
                    RaiseDataMemberChanging("AgregaAposDesconto");
                    _AgregaAposDesconto = value;
                    // The changed notice fires only after the field is written, so a handler that
                    // reads AgregaAposDesconto sees the new value.
                    RaiseDataMemberChanged("AgregaAposDesconto");
                }
            }
        }

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO")]
        [DataMember(IsRequired = true, Name = "AgregaAposEncargo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Agrega Apos Encargo", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO]")]
        public bool AgregaAposEncargo
        {
            get { return _AgregaAposEncargo; }
            set
            {
                if (_AgregaAposEncargo != value)
                {
                    ValidateProperty("AgregaAposEncargo", value);
                    RaiseDataMemberChanging("AgregaAposEncargo");
                    _AgregaAposEncargo = value;
                    RaiseDataMemberChanged("AgregaAposEncargo");
                }
            }
        }

        // A rate with Precision[8:5] and the N5 format, so 18 would display as 18.00000. Null is
        // allowed (IsNull[true]), and the property carries no required check.
        [Display(Name = "Aliq Regular", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "AliqRegular", EmitDefaultValue = true)]
        [Editable(true)]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.ALIQ_REGULAR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.ALIQ_REGULAR")]
        [RoundtripOriginal]
        [XmlAttribute]
        public decimal? AliqRegular
        {
            get { return _AliqRegular; }
            set
            {
                // The lifted decimal comparison treats null and 0 as different, so clearing a 0
                // rate to null still fires validation and both notices. Decimal equality ignores
                // scale, so changing 1.0m to 1.00m raises nothing and the stored scale stays as it
                // was.
                if (_AliqRegular != value)
                {
                    ValidateProperty("AliqRegular", value);
                    RaiseDataMemberChanging("AliqRegular");
                    _AliqRegular = value;
                    RaiseDataMemberChanged("AliqRegular");
                }
            }
        }

        // A nullable amount with Precision[14:2] and the N2 format, so 1234.5 would display as
        // 1,234.50 under a culture that groups thousands with commas.
        [Editable(true)]
        [XmlAttribute]
        [DataMember(Name = "BaseImposto", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(Name = "Base Imposto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.BASE_IMPOSTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.BASE_IMPOSTO")]
        public decimal? BaseImposto
        {
            get { return _BaseImposto; }
            set
            {
                if (_BaseImposto != value)
                {
                    ValidateProperty("BaseImposto", value);
                    RaiseDataMemberChanging("BaseImposto");
                    _BaseImposto = value;
                    RaiseDataMemberChanged("BaseImposto");
                }
            }
        }

        // Same shape as BaseImposto (14:2, N2, nullable). The setter below follows the identical
        // validate-then-notify order.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.BASE_REGULAR")]
        [DataMember(Name = "BaseRegular", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.BASE_REGULAR]")]
        [XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [Display(Name = "Base Regular", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal? BaseRegular
        {
            get { return _BaseRegular; }
            set
            {
                if (_BaseRegular != value)
                {
                    ValidateProperty("BaseRegular", value);
                    RaiseDataMemberChanging("BaseRegular");
                    _BaseRegular = value;
                    RaiseDataMemberChanged("BaseRegular");
                }
            }
        }

        // First key column: a required string of at most 6 characters. Its metadata entry (Source
        // CodigoFilial, Target CODIGO_FILIAL, IsKey true) must keep the same name for the base
        // class to match it.
        [BeltaroStringLength(6)]
        [Key]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.CODIGO_FILIAL")]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodigoFilial
        {
            get
            {
                // Reading normalizes a null or empty branch code by writing string.Empty straight
                // to the field. Because it bypasses the setter, a read never triggers validation
                // or change notices.
                if (ObjectExtension.IsNullOrEmpty(_CodigoFilial))
                {
                    _CodigoFilial = string.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // The setter compares against the raw field, not the normalized getter. On a new
                // row the field is null, so setting "" still counts as a change: null != "" is
                // true, and validation and both notices run.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        // A nullable date with the short-date "d" format. The setter's lifted comparison looks at
        // the full DateTime, so two values on the same day but at different times count as a
        // change.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.DATA_PARA_TRANSFERENCIA]")]
        [XmlAttribute]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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

        // Required byte key marked IsAutomaticSequency[true]. Because the type is a non-nullable
        // byte, a row that has not been numbered reads 0, not null.
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Id Imposto", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [DataMember(IsRequired = true, Name = "IdImposto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.ID_IMPOSTO")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.ID_IMPOSTO]")]
        [XmlAttribute]
        [Editable(true)]
        public byte IdImposto
        {
            get { return _IdImposto; }
            set
            {
                // New instances already hold 0, so assigning 0 skips validation and notices. Only
                // a non-zero id goes through ValidateProperty on a fresh row.
                if (_IdImposto != value)
                {
                    ValidateProperty("IdImposto", value);
                    RaiseDataMemberChanging("IdImposto");
                    _IdImposto = value;
                    RaiseDataMemberChanged("IdImposto");
                }
            }
        }

        // An optional byte (0 to 255, or null). Precision[3:0] matches that range.
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Incidencia", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [DataMember(Name = "Incidencia", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.INCIDENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.INCIDENCIA")]
        public byte? Incidencia
        {
            get { return _Incidencia; }
            set
            {
                if (_Incidencia != value)
                {
                    ValidateProperty("Incidencia", value);
                    RaiseDataMemberChanging("Incidencia");
                    _Incidencia = value;
                    RaiseDataMemberChanged("Incidencia");
                }
            }
        }

        // Key string of at most 4 characters. It is one of the five columns shared with the parent
        // item in the association below.
        [Display(Name = "Item Impressao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(4)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.ITEM_IMPRESSAO")]
        [DataMember(IsRequired = true, Name = "ItemImpressao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.ITEM_IMPRESSAO]")]
        public string ItemImpressao
        {
            get
            {
                // Same read-time normalization as CodigoFilial: a null or empty value becomes
                // string.Empty in the field with no notices, so GetIdentity-style consumers never
                // see null here after a read.
                if (ObjectExtension.IsNullOrEmpty(_ItemImpressao))
                {
                    _ItemImpressao = string.Empty;
                }
                return _ItemImpressao;
            }
            set
            {
                if (_ItemImpressao != value)
                {
                    ValidateProperty("ItemImpressao", value);
                    RaiseDataMemberChanging("ItemImpressao");
                    _ItemImpressao = value;
                    RaiseDataMemberChanged("ItemImpressao");
                }
            }
        }

        // The longest key string, at most 15 characters, and required. It takes part in both the
        // six-column primary key and the five-column link to LojaNotaFiscalItem.
        [Key]
        [DataMember(IsRequired = true, Name = "NfNumero", EmitDefaultValue = true)]
        [Display(Name = "Nf Numero", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.NF_NUMERO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.NF_NUMERO")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string NfNumero
        {
            get
            {
                // Normalizes the invoice number in place. The rewrite happens on the first read
                // after the field was null or empty, and later reads return that same empty
                // string.
                if (ObjectExtension.IsNullOrEmpty(_NfNumero))
                {
                    _NfNumero = string.Empty;
                }
                return _NfNumero;
            }
            set
            {
                if (_NfNumero != value)
                {
                    ValidateProperty("NfNumero", value);
                    RaiseDataMemberChanging("NfNumero");
                    _NfNumero = value;
                    RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        // Key string of at most 6 characters, required. Its DataMember has IsRequired true, so the
        // element must be present when a data contract is read.
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.SERIE_NF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.SERIE_NF")]
        [DataMember(IsRequired = true, Name = "SerieNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Serie Nf", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        [RoundtripOriginal]
        [Key]
        public string SerieNf
        {
            get
            {
                // The series is normalized on read like the other string keys. A row deserialized
                // without a series therefore reads as "" and not null.
                if (ObjectExtension.IsNullOrEmpty(_SerieNf))
                {
                    _SerieNf = string.Empty;
                }
                return _SerieNf;
            }
            set
            {
                if (_SerieNf != value)
                {
                    ValidateProperty("SerieNf", value);
                    RaiseDataMemberChanging("SerieNf");
                    _SerieNf = value;
                    RaiseDataMemberChanged("SerieNf");
                }
            }
        }

        // An integer key, required, with Display Order 2. It defaults to 0, and it is the fifth
        // column shared with the parent item.
        [DataMember(IsRequired = true, Name = "SubItemTamanho", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sub Item Tamanho", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO")]
        public int SubItemTamanho
        {
            get { return _SubItemTamanho; }
            set
            {
                // Setting 0 on a fresh instance is a no-op because of this equality check. Any
                // other value runs the full validate-and-notify sequence.
                if (_SubItemTamanho != value)
                {
                    ValidateProperty("SubItemTamanho", value);
                    RaiseDataMemberChanging("SubItemTamanho");
                    _SubItemTamanho = value;
                    RaiseDataMemberChanged("SubItemTamanho");
                }
            }
        }

        // A nullable rate with Precision[8:5] and N5, the same shape as AliqRegular. The N5 format
        // governs display, and it does not change the stored scale of the decimal.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.TAXA_IMPOSTO")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.TAXA_IMPOSTO]")]
        [XmlAttribute]
        [DataMember(Name = "TaxaImposto", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Taxa Imposto", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal? TaxaImposto
        {
            get { return _TaxaImposto; }
            set
            {
                if (_TaxaImposto != value)
                {
                    ValidateProperty("TaxaImposto", value);
                    RaiseDataMemberChanging("TaxaImposto");
                    _TaxaImposto = value;
                    RaiseDataMemberChanged("TaxaImposto");
                }
            }
        }

        // A nullable amount with Precision[14:2] and N2. The row shows nothing tying it to
        // BaseImposto or TaxaImposto; the two values are stored independently.
        [Display(Name = "Valor Imposto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.VALOR_IMPOSTO")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.VALOR_IMPOSTO]")]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "ValorImposto", EmitDefaultValue = true)]
        [RoundtripOriginal]
        public decimal? ValorImposto
        {
            get { return _ValorImposto; }
            set
            {
                if (_ValorImposto != value)
                {
                    ValidateProperty("ValorImposto", value);
                    RaiseDataMemberChanging("ValorImposto");
                    _ValorImposto = value;
                    RaiseDataMemberChanged("ValorImposto");
                }
            }
        }

        [DataMember(Name = "ValorRegular", EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal]
        [Display(Name = "Valor Regular", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_IMPOSTO.VALOR_REGULAR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_IMPOSTO.VALOR_REGULAR")]
        [XmlAttribute]
        public decimal? ValorRegular
        {
            get { return _ValorRegular; }
            set
            {
                if (_ValorRegular != value)
                {
                    ValidateProperty("ValorRegular", value);
                    RaiseDataMemberChanging("ValorRegular");
                    _ValorRegular = value;
                    RaiseDataMemberChanged("ValorRegular");
                }
            }
        }

        // The association maps the same five property names on both sides and marks this side as
        // holding the foreign key. Any change to the parent's key names has to be mirrored in this
        // list. [Include] asks the domain service layer to send the parent along with the row, and
        // Display AutoGenerateField false keeps it out of generated forms.
        [XmlIgnore]
        [Include]
        [Association("FK_LojaNotaFiscalItem_LojaNotaFiscalImposto", "CodigoFilial,NfNumero,SerieNf,ItemImpressao,SubItemTamanho", "CodigoFilial,NfNumero,SerieNf,ItemImpressao,SubItemTamanho", IsForeignKey = true)]
        [DataMember(Name = "LojaNotaFiscalItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        public LojaNotaFiscalItem LojaNotaFiscalItem
        {
            get { return _LojaNotaFiscalItem; }
            set
            {
                // The parent is compared by reference and stored without ValidateProperty or the
                // data-member notices; only RaisePropertyChanged fires. Assigning a parent does
                // not copy its key values into the five linking properties, so they must be set on
                // their own.
                if (_LojaNotaFiscalItem != value)
                {
                    _LojaNotaFiscalItem = value;
                    RaisePropertyChanged("LojaNotaFiscalItem");
                }
            }
        }

        // Builds the column mapping used by the base entity. It takes the base list, finds or
        // creates the entry for POS9502.LOJA_NOTA_FISCAL_IMPOSTO, and appends one property map per
        // column property. The base entries are kept, so the returned list can hold other tables
        // as well.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // The lookup matches on the exact qualified set name. The same string appears in the
            // new entry and in every property map below, so renaming one without the others would
            // split the row into two entries.
            EdmEntityMetaData metaData = metaDataMaps.FirstOrDefault(map => map.QualifiedEntitySetName == "POS9502.LOJA_NOTA_FISCAL_IMPOSTO");
            if (metaData == null)
            {
                // A new entry is created only when the base list has none for this set. It sets
                // CheckExistence true and uses the POS9502 EDM type as the backing entity.
                metaData = new EdmEntityMetaData
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_NOTA_FISCAL_IMPOSTO),
                    QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO"
                };
                metaDataMaps.Add(metaData);
            }

            // Sixteen maps follow, one per column property. The six with IsKey true are SerieNf,
            // NfNumero, IdImposto, CodigoFilial, ItemImpressao and SubItemTamanho, matching the
            // [Key] attributes and the PrimaryKeys list. Key maps also set an empty TargetKeyName,
            // which the non-key maps leave unset.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNf", Target = "SERIE_NF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumero", Target = "NF_NUMERO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            // From here on the non-key columns are mapped with IsKey false. Every map has IsFK
            // false, so the parent link is known only through the Association attribute and not
            // through these maps.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Incidencia", Target = "INCIDENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AliqRegular", Target = "ALIQ_REGULAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "BaseImposto", Target = "BASE_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "BaseRegular", Target = "BASE_REGULAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TaxaImposto", Target = "TAXA_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            // The branch code key is added among the non-key columns rather than first. Each map
            // names its own Source and Target, so their positions in the list do not pair them up.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorImposto", Target = "VALOR_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorRegular", Target = "VALOR_REGULAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ItemImpressao", Target = "ITEM_IMPRESSAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SubItemTamanho", Target = "SUB_ITEM_TAMANHO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            // The two bool flags and the transfer date close the list. After the final Add, the
            // entry holds exactly sixteen maps beyond any it already had from the base.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AgregaAposEncargo", Target = "AGREGA_APOS_ENCARGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AgregaAposDesconto", Target = "AGREGA_APOS_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_IMPOSTO", RelationPropertyName = "LOJA_NOTA_FISCAL_IMPOSTO" });

            // Returns the base list, now also holding this table's entry, whether that entry was
            // newly added or found and extended.
            return metaDataMaps;
        }

        // A hook with an empty body. Calling it after an add changes no state.
        public void OnAfterAdd()
        {
        }

        // An empty hook, like OnAfterAdd. Calling it before a delete has no effect on the row.
        public void OnBeforeDelete()
        {
        }

        // Always returns null, and it is excluded from both serializers. Any caller expecting a
        // business context from this entity must handle null.
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        // State rule for AgregaAposDesconto. Unlike the column setters, it compares by reference
        // and only raises RaisePropertyChanged, with no validation and no Changing/Changed pair.
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule AgregaAposDescontoStateRule
        {
            get { return _AgregaAposDescontoStateRule; }
            set
            {
                if (_AgregaAposDescontoStateRule != value)
                {
                    _AgregaAposDescontoStateRule = value;
                    RaisePropertyChanged("AgregaAposDescontoStateRule");
                }
            }
        }

        // Paired with AgregaAposEncargo. IgnoreDataMember and XmlIgnore drop it during
        // serialization, and the constructor is empty, so a copy built on the other side starts
        // with null here.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AgregaAposEncargoStateRule
        {
            get { return _AgregaAposEncargoStateRule; }
            set
            {
                if (_AgregaAposEncargoStateRule != value)
                {
                    _AgregaAposEncargoStateRule = value;
                    RaisePropertyChanged("AgregaAposEncargoStateRule");
                }
            }
        }

        // Rule for AliqRegular. Assigning the same VisualStateRule instance again raises nothing;
        // assigning a different instance notifies even if its contents are equal.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AliqRegularStateRule
        {
            get { return _AliqRegularStateRule; }
            set
            {
                if (_AliqRegularStateRule != value)
                {
                    _AliqRegularStateRule = value;
                    RaisePropertyChanged("AliqRegularStateRule");
                }
            }
        }

        // Rule for BaseImposto. Listeners must watch the name BaseImpostoStateRule, since the
        // column's own notices use BaseImposto.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule BaseImpostoStateRule
        {
            get { return _BaseImpostoStateRule; }
            set
            {
                if (_BaseImpostoStateRule != value)
                {
                    _BaseImpostoStateRule = value;
                    RaisePropertyChanged("BaseImpostoStateRule");
                }
            }
        }

        // Rule for BaseRegular, held only in memory; neither the metadata maps nor the serializers
        // know about it.
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule BaseRegularStateRule
        {
            get { return _BaseRegularStateRule; }
            set
            {
                if (_BaseRegularStateRule != value)
                {
                    _BaseRegularStateRule = value;
                    RaisePropertyChanged("BaseRegularStateRule");
                }
            }
        }

        // Rule for the CodigoFilial key. Changing it never touches the key value or the identity
        // normalization done by the CodigoFilial getter.
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        // Rule for DataParaTransferencia. Setting it to null from a non-null rule counts as a
        // change and raises the notice.
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        // Rule for the IdImposto key. It is independent of the automatic-sequence flag declared on
        // IdImposto.
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdImpostoStateRule
        {
            get { return _IdImpostoStateRule; }
            set
            {
                if (_IdImpostoStateRule != value)
                {
                    _IdImpostoStateRule = value;
                    RaisePropertyChanged("IdImpostoStateRule");
                }
            }
        }

        // Rule for Incidencia, following the same reference-compare-then-notify pattern as the
        // other state rules.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IncidenciaStateRule
        {
            get { return _IncidenciaStateRule; }
            set
            {
                if (_IncidenciaStateRule != value)
                {
                    _IncidenciaStateRule = value;
                    RaisePropertyChanged("IncidenciaStateRule");
                }
            }
        }

        // Rule for the ItemImpressao key. It is kept out of DataContract and XML output like every
        // other *StateRule property.
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ItemImpressaoStateRule
        {
            get { return _ItemImpressaoStateRule; }
            set
            {
                if (_ItemImpressaoStateRule != value)
                {
                    _ItemImpressaoStateRule = value;
                    RaisePropertyChanged("ItemImpressaoStateRule");
                }
            }
        }

        // Rule for NfNumero. Only RaisePropertyChanged is used, so code that reacts to data-member
        // changes is not triggered by it.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NfNumeroStateRule
        {
            get { return _NfNumeroStateRule; }
            set
            {
                if (_NfNumeroStateRule != value)
                {
                    _NfNumeroStateRule = value;
                    RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }

        // Rule for SerieNf. A fresh or deserialized instance holds null here until something
        // assigns a rule.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SerieNfStateRule
        {
            get { return _SerieNfStateRule; }
            set
            {
                if (_SerieNfStateRule != value)
                {
                    _SerieNfStateRule = value;
                    RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }

        // Rule for SubItemTamanho, the integer key. The rule object is stored as given, without
        // validation.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SubItemTamanhoStateRule
        {
            get { return _SubItemTamanhoStateRule; }
            set
            {
                if (_SubItemTamanhoStateRule != value)
                {
                    _SubItemTamanhoStateRule = value;
                    RaisePropertyChanged("SubItemTamanhoStateRule");
                }
            }
        }

        // Rule for TaxaImposto. The notice fires only after the field is stored, so handlers read
        // the new rule.
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TaxaImpostoStateRule
        {
            get { return _TaxaImpostoStateRule; }
            set
            {
                if (_TaxaImpostoStateRule != value)
                {
                    _TaxaImpostoStateRule = value;
                    RaisePropertyChanged("TaxaImpostoStateRule");
                }
            }
        }

        // Rule for ValorImposto, in-memory only and not serialized.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorImpostoStateRule
        {
            get { return _ValorImpostoStateRule; }
            set
            {
                if (_ValorImpostoStateRule != value)
                {
                    _ValorImpostoStateRule = value;
                    RaisePropertyChanged("ValorImpostoStateRule");
                }
            }
        }

        // Rule for ValorRegular, the last of the sixteen. Each *StateRule property matches one
        // column property and one backing field declared above.
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ValorRegularStateRule
        {
            get { return _ValorRegularStateRule; }
            set
            {
                if (_ValorRegularStateRule != value)
                {
                    _ValorRegularStateRule = value;
                    RaisePropertyChanged("ValorRegularStateRule");
                }
            }
        }

        // INÍCIO: Aqui você pode fazer alterações que serão mantidas mesmo após gerar o código.

        // FIM: Aqui você pode fazer alterações que serão mantidas mesmo após gerar o código.
    }
}
