/*
 * Represents one row of the VW_LJ_ENT_FISCAL_IMPOSTO view as a serializable entity. Its eight
 * [Key] properties together identify a row, and three nullable decimals and a nullable byte carry
 * the remaining values. Every data property setter follows the same order: skip if the value is
 * unchanged, validate, raise a changing notification, store, then raise a changed notification.
 * The string key getters turn null or empty backing fields into string.Empty. CreateMetaDataMaps
 * maps each property to its view column for the EDM layer, OnAfterAdd seeds SubItemTamanho with a
 * random non-negative number, and the VisualStateRule properties hold per-field UI state that is
 * never serialized.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    /// <summary>
    /// The PrimaryKeys list names the same eight columns as the [Key] properties below, so a key
    /// change means editing both places. The injected GetIdentity code sets null key strings to
    /// empty on the client, mirroring what the server-side getters do. SubQueryInfo matches rows to
    /// the parent VW_LJ_ENT_FISCAL view on NOME_CLIFOR, NF_ENTRADA and SERIE_NF_ENTRADA, the same
    /// three columns the VwLjEntFiscal association uses.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "VwLjEntFiscalImposto")]
    [BeltaroPublicationView(PrimaryKeys = "VW_LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO,VW_LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO,VW_LJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO,VW_LJ_ENT_FISCAL_IMPOSTO.ITEM_IMPRESSAO,VW_LJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA,VW_LJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR,VW_LJ_ENT_FISCAL_IMPOSTO.SERIE_NF_ENTRADA,VW_LJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_itemImpressao == null) _itemImpressao =  String.Empty;\r\n            if (_nfEntrada == null) _nfEntrada =  String.Empty;\r\n            if (_nomeClifor == null) _nomeClifor =  String.Empty;\r\n            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From VW_LJ_ENT_FISCAL_IMPOSTO as #Alias#  where #Alias#.NOME_CLIFOR == #ParentAlias#.NOME_CLIFOR && #Alias#.NF_ENTRADA == #ParentAlias#.NF_ENTRADA && #Alias#.SERIE_NF_ENTRADA == #ParentAlias#.SERIE_NF_ENTRADA];EdmEntityName[VW_LJ_ENT_FISCAL_IMPOSTO];EdmParentEntityName[VW_LJ_ENT_FISCAL];IsIQueryable[true]")]
    public class VwLjEntFiscalImposto : Beltaro.Data.Entity
    {
        // The data property setters write these backing fields only after validation and the
        // changing notification. The string key getters, by contrast, write string.Empty into them
        // directly and raise no event.
        private bool _AgregaAposDesconto;
        private bool _AgregaAposEncargo;
        // Nullable, so a missing view value stays distinct from zero. The lifted != in the setter
        // treats null and null as equal, so assigning null over null raises nothing, while null
        // versus 0 counts as a change.
        private decimal? _BaseImpostoEspelho;
        // Byte key column, so the stored value ranges from 0 to 255 and defaults to 0 on a new
        // instance.
        private byte _IdImposto;
        private byte? _Incidencia;
        // The string key fields start out null. The property getters replace a null or empty value
        // with string.Empty when the property is read.
        private string _ItemImpressao;
        private string _NfEntrada;
        private string _NomeClifor;
        private string _SerieNfEntrada;
        // Holds a non-negative value after OnAfterAdd, which masks off the sign bit of a random
        // 32-bit number.
        private int _SubItemTamanho;
        private decimal? _TaxaImpostoEspelho;
        private decimal? _ValorImpostoEspelho;
        // Reference to the parent row for the VwLjEntFiscal association. Its setter compares by
        // reference and does not call ValidateProperty.
        private VwLjEntFiscal _VwLjEntFiscal;
        // One UI state field per data property. None is ever serialized, because each matching
        // property carries IgnoreDataMember and XmlIgnore.
        private VisualStateRule _AgregaAposDescontoStateRule;
        private VisualStateRule _AgregaAposEncargoStateRule;
        private VisualStateRule _BaseImpostoEspelhoStateRule;
        private VisualStateRule _IdImpostoStateRule;
        private VisualStateRule _IncidenciaStateRule;
        private VisualStateRule _ItemImpressaoStateRule;
        private VisualStateRule _NfEntradaStateRule;
        private VisualStateRule _NomeCliforStateRule;
        private VisualStateRule _SerieNfEntradaStateRule;
        private VisualStateRule _SubItemTamanhoStateRule;
        private VisualStateRule _TaxaImpostoEspelhoStateRule;
        private VisualStateRule _ValorImpostoEspelhoStateRule;

        // Boolean key column. Both true and false are valid key values, and because bool defaults
        // to false, a new instance already has a usable key value here. RoundtripOriginal asks RIA
        // Services to send the original value back alongside an edit, which matters for a column
        // that helps identify the row.
        [Key]
        [DataMember(IsRequired = true, Name = "AgregaAposDesconto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Agrega Apos Desconto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO")]
        public bool AgregaAposDesconto
        {
            get
            {
                return _AgregaAposDesconto;
            }
            set
            {
                // The equality guard makes assigning the current value a no-op, with no validation
                // and no notifications. For example, setting true when the field is already true
                // returns at once.
                if (_AgregaAposDesconto != value)
                {
                    // ValidateProperty receives the proposed value before anything is notified or
                    // stored. What happens to an invalid value is decided by the base Entity.
                    ValidateProperty("AgregaAposDesconto", value);
                    // The changing notification is raised while the field still holds the old
                    // value, and the changed notification after the store. Handlers of the first
                    // therefore read the old value through the getter, and handlers of the second
                    // read the new one.
                    RaiseDataMemberChanging("AgregaAposDesconto");
                    _AgregaAposDesconto = value;
                    RaiseDataMemberChanged("AgregaAposDesconto");
                }
            }
        }

        // Second boolean key, using the same setter sequence as AgregaAposDesconto. It appears
        // next to AgregaAposDesconto in both the PrimaryKeys list and CreateMetaDataMaps.
        [Key]
        [DataMember(IsRequired = true, Name = "AgregaAposEncargo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Agrega Apos Encargo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO")]
        public bool AgregaAposEncargo
        {
            get
            {
                return _AgregaAposEncargo;
            }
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

        // Optional amount declared as Precision[14:2] and displayed with N2. It is not part of the
        // key, so it has no BeltaroRequired attribute and its DataMember is not marked IsRequired.
        // Nothing in this class derives it from TaxaImpostoEspelho or ValorImpostoEspelho, or
        // those from it.
        [DataMember(Name = "BaseImpostoEspelho", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Base Imposto Espelho", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_IMPOSTO.BASE_IMPOSTO_ESPELHO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_LJ_ENT_FISCAL_IMPOSTO.BASE_IMPOSTO_ESPELHO")]
        public decimal? BaseImpostoEspelho
        {
            get
            {
                return _BaseImpostoEspelho;
            }
            set
            {
                // Decimal comparison ignores scale: 10.00 and 10.0 compare equal. Assigning 10.0
                // over a stored 10.00 therefore raises nothing and leaves 10.00 in the field.
                if (_BaseImpostoEspelho != value)
                {
                    ValidateProperty("BaseImpostoEspelho", value);
                    RaiseDataMemberChanging("BaseImpostoEspelho");
                    _BaseImpostoEspelho = value;
                    RaiseDataMemberChanged("BaseImpostoEspelho");
                }
            }
        }

        // Byte key. Unlike the string keys, its getter needs no normalization, because a byte
        // cannot be null.
        [Key]
        [DataMember(IsRequired = true, Name = "IdImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_LJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO")]
        public byte IdImposto
        {
            get
            {
                return _IdImposto;
            }
            set
            {
                // A new instance already holds 0, so assigning 0 to it raises no notifications and
                // skips validation.
                if (_IdImposto != value)
                {
                    ValidateProperty("IdImposto", value);
                    RaiseDataMemberChanging("IdImposto");
                    _IdImposto = value;
                    RaiseDataMemberChanged("IdImposto");
                }
            }
        }

        // Nullable byte outside the key. The lifted comparison in the setter keeps null distinct
        // from 0, so going from null to 0 is treated as an edit.
        [DataMember(Name = "Incidencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Incidencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_IMPOSTO.INCIDENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_LJ_ENT_FISCAL_IMPOSTO.INCIDENCIA")]
        public byte? Incidencia
        {
            get
            {
                return _Incidencia;
            }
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

        // ItemImpressao is limited to 4 characters by BeltaroStringLength, and it is required as
        // part of the key.
        [Key]
        [DataMember(IsRequired = true, Name = "ItemImpressao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item Impressao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(4)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_IMPOSTO.ITEM_IMPRESSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_LJ_ENT_FISCAL_IMPOSTO.ITEM_IMPRESSAO")]
        public string ItemImpressao
        {
            // Whenever ObjectExtension.IsNullOrEmpty reports the field as null or empty, the
            // getter writes string.Empty straight into the field instead of going through the
            // setter. Reading the key this way therefore raises no change notification and runs no
            // validation.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(_ItemImpressao))
                {
                    _ItemImpressao = string.Empty;
                }
                return _ItemImpressao;
            }
            set
            {
                // Uses ordinary string equality. Assigning "" while the field is still null counts
                // as a change and raises both notifications, whereas assigning null over null does
                // nothing.
                if (_ItemImpressao != value)
                {
                    ValidateProperty("ItemImpressao", value);
                    RaiseDataMemberChanging("ItemImpressao");
                    _ItemImpressao = value;
                    RaiseDataMemberChanged("ItemImpressao");
                }
            }
        }

        // Key string with a maximum of 15 characters. It is also one of the three columns linking
        // this row to its parent VwLjEntFiscal, and this setter does not touch the VwLjEntFiscal
        // reference.
        [Key]
        [DataMember(IsRequired = true, Name = "NfEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nf Entrada", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(15)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_LJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA")]
        public string NfEntrada
        {
            get
            {
                // Same null-to-empty normalization as ItemImpressao, so readers of the property
                // get string.Empty rather than null.
                if (ObjectExtension.IsNullOrEmpty(_NfEntrada))
                {
                    _NfEntrada = string.Empty;
                }
                return _NfEntrada;
            }
            set
            {
                if (_NfEntrada != value)
                {
                    ValidateProperty("NfEntrada", value);
                    RaiseDataMemberChanging("NfEntrada");
                    _NfEntrada = value;
                    RaiseDataMemberChanged("NfEntrada");
                }
            }
        }

        // Key string with a maximum of 25 characters. It is the first of the three parent-link
        // columns listed in both the association and SubQueryInfo.
        [Key]
        [DataMember(IsRequired = true, Name = "NomeClifor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Clifor", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_LJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR")]
        public string NomeClifor
        {
            get
            {
                // The normalization writes directly to the backing field, so a null NomeClifor
                // becomes empty without the base Entity being told of any change.
                if (ObjectExtension.IsNullOrEmpty(_NomeClifor))
                {
                    _NomeClifor = string.Empty;
                }
                return _NomeClifor;
            }
            set
            {
                if (_NomeClifor != value)
                {
                    ValidateProperty("NomeClifor", value);
                    RaiseDataMemberChanging("NomeClifor");
                    _NomeClifor = value;
                    RaiseDataMemberChanged("NomeClifor");
                }
            }
        }

        // Key string with a maximum of 6 characters. It is the third parent-link column, alongside
        // NomeClifor and NfEntrada.
        [Key]
        [DataMember(IsRequired = true, Name = "SerieNfEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Serie Nf Entrada", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_IMPOSTO.SERIE_NF_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_LJ_ENT_FISCAL_IMPOSTO.SERIE_NF_ENTRADA")]
        public string SerieNfEntrada
        {
            get
            {
                // As with the other string keys, this normalization is what makes the server-side
                // value match the client-side GetIdentity code, which also maps null to empty.
                if (ObjectExtension.IsNullOrEmpty(_SerieNfEntrada))
                {
                    _SerieNfEntrada = string.Empty;
                }
                return _SerieNfEntrada;
            }
            set
            {
                if (_SerieNfEntrada != value)
                {
                    ValidateProperty("SerieNfEntrada", value);
                    RaiseDataMemberChanging("SerieNfEntrada");
                    _SerieNfEntrada = value;
                    RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }

        // Int key that tells apart rows otherwise equal in the other seven key columns. OnAfterAdd
        // assigns it through this setter, so that first value is validated and raises
        // notifications like any other edit.
        [Key]
        [DataMember(IsRequired = true, Name = "SubItemTamanho", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sub Item Tamanho", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_LJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO")]
        public int SubItemTamanho
        {
            get
            {
                return _SubItemTamanho;
            }
            set
            {
                // The default is 0. A random value from OnAfterAdd differs from 0 in all but one
                // case out of 2147483648, so that assignment almost always passes this guard.
                if (_SubItemTamanho != value)
                {
                    ValidateProperty("SubItemTamanho", value);
                    RaiseDataMemberChanging("SubItemTamanho");
                    _SubItemTamanho = value;
                    RaiseDataMemberChanged("SubItemTamanho");
                }
            }
        }

        // Optional rate declared as Precision[8:5] and displayed with N5, so a value of 0.18
        // appears as 0.18000. The setter follows the same nullable comparison rules as
        // BaseImpostoEspelho.
        [DataMember(Name = "TaxaImpostoEspelho", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Taxa Imposto Espelho", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_IMPOSTO.TAXA_IMPOSTO_ESPELHO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_LJ_ENT_FISCAL_IMPOSTO.TAXA_IMPOSTO_ESPELHO")]
        public decimal? TaxaImpostoEspelho
        {
            get
            {
                return _TaxaImpostoEspelho;
            }
            set
            {
                if (_TaxaImpostoEspelho != value)
                {
                    ValidateProperty("TaxaImpostoEspelho", value);
                    RaiseDataMemberChanging("TaxaImpostoEspelho");
                    _TaxaImpostoEspelho = value;
                    RaiseDataMemberChanged("TaxaImpostoEspelho");
                }
            }
        }

        // Optional amount declared as Precision[14:2] with N2 display, like BaseImpostoEspelho. It
        // sits outside the key and is freely nullable.
        [DataMember(Name = "ValorImpostoEspelho", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Imposto Espelho", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_IMPOSTO.VALOR_IMPOSTO_ESPELHO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_LJ_ENT_FISCAL_IMPOSTO.VALOR_IMPOSTO_ESPELHO")]
        public decimal? ValorImpostoEspelho
        {
            get
            {
                return _ValorImpostoEspelho;
            }
            set
            {
                if (_ValorImpostoEspelho != value)
                {
                    ValidateProperty("ValorImpostoEspelho", value);
                    RaiseDataMemberChanging("ValorImpostoEspelho");
                    _ValorImpostoEspelho = value;
                    RaiseDataMemberChanged("ValorImpostoEspelho");
                }
            }
        }

        // Navigation to the parent row. Include makes RIA Services send the parent along with this
        // entity. The Association pairs NomeClifor, NfEntrada and SerieNfEntrada on this side with
        // the same-named properties on VwLjEntFiscal, and IsForeignKey marks this side as the one
        // holding those values.
        [DataMember(Name = "VwLjEntFiscal", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute]
        [Include]
        [SoapIgnore]
        [XmlIgnore]
        [Association("FK_VwLjEntFiscal_VwLjEntFiscalImposto", "NomeClifor,NfEntrada,SerieNfEntrada", "NomeClifor,NfEntrada,SerieNfEntrada", IsForeignKey = true)]
        public VwLjEntFiscal VwLjEntFiscal
        {
            get
            {
                return _VwLjEntFiscal;
            }
            set
            {
                // Compares by reference, not by value, so assigning a different instance with
                // identical values still replaces the field and raises a notification. It uses
                // RaisePropertyChanged instead of the changing/changed pair and skips
                // ValidateProperty.
                if (!ReferenceEquals(_VwLjEntFiscal, value))
                {
                    _VwLjEntFiscal = value;
                    RaisePropertyChanged("VwLjEntFiscal");
                }
            }
        }

        // Extends the base class's metadata list with the mapping from this class's property names
        // to the view's column names. The POS9502.VW_LJ_ENT_FISCAL_IMPOSTO entry is reused if the
        // base list already contains it and created otherwise. Either way, twelve property maps
        // are then appended to that entry's PropertiesMap, and each call appends them again.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> MetaDataMaps = base.CreateMetaDataMaps();

            //Cria mapeamento para entidade SubQuery
            var metaData = MetaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO").FirstOrDefault();
            // FirstOrDefault returns null when no entry has the wanted set name, and this branch
            // creates that entry.
            if (metaData == null)
            {
                // The new entry has CheckExistence set to false and uses the generated
                // VW_LJ_ENT_FISCAL_IMPOSTO EDM type. Its set name must equal the string searched
                // for above, or a later call would add a second entry instead of finding this one.
                metaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO),
                    QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO"
                };

                // The entry is added to the list before its maps are filled. This works because
                // the same object reference receives the PropertiesMap additions below.
                MetaDataMaps.Add(metaData);
            }

            //Propriedades da SubQuery
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdImposto",
                Target = "ID_IMPOSTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO",
                RelationPropertyName = "VW_LJ_ENT_FISCAL_IMPOSTO"
            });
            // Non-key maps such as this one leave TargetKeyName unset, while every key map sets it
            // to an empty string.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Incidencia",
                Target = "INCIDENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO",
                RelationPropertyName = "VW_LJ_ENT_FISCAL_IMPOSTO"
            });
            // The eight maps with IsKey true correspond exactly to the eight [Key] properties and
            // the eight PrimaryKeys columns. A key added to or removed from one of these three
            // lists needs the same change in the other two.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NfEntrada",
                Target = "NF_ENTRADA",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO",
                RelationPropertyName = "VW_LJ_ENT_FISCAL_IMPOSTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NomeClifor",
                Target = "NOME_CLIFOR",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO",
                RelationPropertyName = "VW_LJ_ENT_FISCAL_IMPOSTO"
            });
            // Source is the property name on this class and Target the view column. For example,
            // ItemImpressao maps to ITEM_IMPRESSAO, the same column named in that property's
            // EdmKey and FilterDataKey.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ItemImpressao",
                Target = "ITEM_IMPRESSAO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO",
                RelationPropertyName = "VW_LJ_ENT_FISCAL_IMPOSTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SerieNfEntrada",
                Target = "SERIE_NF_ENTRADA",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO",
                RelationPropertyName = "VW_LJ_ENT_FISCAL_IMPOSTO"
            });
            // SubItemTamanho is mapped as a key here too, so the random value from OnAfterAdd
            // becomes part of the row's identity in the EDM layer.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SubItemTamanho",
                Target = "SUB_ITEM_TAMANHO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO",
                RelationPropertyName = "VW_LJ_ENT_FISCAL_IMPOSTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "AgregaAposEncargo",
                Target = "AGREGA_APOS_ENCARGO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO",
                RelationPropertyName = "VW_LJ_ENT_FISCAL_IMPOSTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "AgregaAposDesconto",
                Target = "AGREGA_APOS_DESCONTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO",
                RelationPropertyName = "VW_LJ_ENT_FISCAL_IMPOSTO"
            });
            // The last three maps cover the nullable amounts. IsFK is false on every map,
            // including the three columns the VwLjEntFiscal association uses.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "BaseImpostoEspelho",
                Target = "BASE_IMPOSTO_ESPELHO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO",
                RelationPropertyName = "VW_LJ_ENT_FISCAL_IMPOSTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TaxaImpostoEspelho",
                Target = "TAXA_IMPOSTO_ESPELHO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO",
                RelationPropertyName = "VW_LJ_ENT_FISCAL_IMPOSTO"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorImpostoEspelho",
                Target = "VALOR_IMPOSTO_ESPELHO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_IMPOSTO",
                RelationPropertyName = "VW_LJ_ENT_FISCAL_IMPOSTO"
            });

            // Returns the same list instance obtained from the base class, now holding the new
            // entry or the appended maps.
            return MetaDataMaps;
        }

        #region  IChangeMetadataLoader Members
		// Reads the first four bytes of a fresh Guid as an Int32 and clears the sign bit with &
		// int.MaxValue, giving a value from 0 to 2147483647. For example, bytes that read as -5
		// (0xFFFFFFFB) become 0x7FFFFFFB, which is 2147483643. Assigning through the property
		// rather than the field runs validation and raises change notifications.
		public void OnAfterAdd()
        {
            //Inicializa a sequencia da sub query.
            this.SubItemTamanho = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

		public void OnBeforeDelete()
		{
		}
        
		// Has no setter, always returns null, and is excluded from both XML and data-contract
		// serialization.
		[XmlIgnore()]
        [IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}


		#endregion

        // Per-field UI state, excluded from both serializers, so it exists only on the instance
        // where it was set. The setter uses VisualStateRule's != operator and calls
        // RaisePropertyChanged without any validation. The other eleven StateRule properties below
        // follow the same pattern.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AgregaAposDescontoStateRule
        {
            get
            {
                return _AgregaAposDescontoStateRule;
            }
            set
            {
                if (_AgregaAposDescontoStateRule != value)
                {
                    _AgregaAposDescontoStateRule = value;
                    RaisePropertyChanged("AgregaAposDescontoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AgregaAposEncargoStateRule
        {
            get
            {
                return _AgregaAposEncargoStateRule;
            }
            set
            {
                if (_AgregaAposEncargoStateRule != value)
                {
                    _AgregaAposEncargoStateRule = value;
                    RaisePropertyChanged("AgregaAposEncargoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule BaseImpostoEspelhoStateRule
        {
            get
            {
                return _BaseImpostoEspelhoStateRule;
            }
            set
            {
                if (_BaseImpostoEspelhoStateRule != value)
                {
                    _BaseImpostoEspelhoStateRule = value;
                    RaisePropertyChanged("BaseImpostoEspelhoStateRule");
                }
            }
        }

        // Pairs with the IdImposto key. Setting a rule here never touches IdImposto itself or its
        // validation.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdImpostoStateRule
        {
            get
            {
                return _IdImpostoStateRule;
            }
            set
            {
                if (_IdImpostoStateRule != value)
                {
                    _IdImpostoStateRule = value;
                    RaisePropertyChanged("IdImpostoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IncidenciaStateRule
        {
            get
            {
                return _IncidenciaStateRule;
            }
            set
            {
                if (_IncidenciaStateRule != value)
                {
                    _IncidenciaStateRule = value;
                    RaisePropertyChanged("IncidenciaStateRule");
                }
            }
        }

        // The rules for ItemImpressao, NfEntrada, NomeClifor and SerieNfEntrada pair with the four
        // string keys. They are set and read independently of the empty-string normalization in
        // those keys' getters.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ItemImpressaoStateRule
        {
            get
            {
                return _ItemImpressaoStateRule;
            }
            set
            {
                if (_ItemImpressaoStateRule != value)
                {
                    _ItemImpressaoStateRule = value;
                    RaisePropertyChanged("ItemImpressaoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NfEntradaStateRule
        {
            get
            {
                return _NfEntradaStateRule;
            }
            set
            {
                if (_NfEntradaStateRule != value)
                {
                    _NfEntradaStateRule = value;
                    RaisePropertyChanged("NfEntradaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NomeCliforStateRule
        {
            get
            {
                return _NomeCliforStateRule;
            }
            set
            {
                if (_NomeCliforStateRule != value)
                {
                    _NomeCliforStateRule = value;
                    RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SerieNfEntradaStateRule
        {
            get
            {
                return _SerieNfEntradaStateRule;
            }
            set
            {
                if (_SerieNfEntradaStateRule != value)
                {
                    _SerieNfEntradaStateRule = value;
                    RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }

        // Pairs with the SubItemTamanho key, whose value OnAfterAdd sets at random. The rule is
        // unaffected by that assignment.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SubItemTamanhoStateRule
        {
            get
            {
                return _SubItemTamanhoStateRule;
            }
            set
            {
                if (_SubItemTamanhoStateRule != value)
                {
                    _SubItemTamanhoStateRule = value;
                    RaisePropertyChanged("SubItemTamanhoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TaxaImpostoEspelhoStateRule
        {
            get
            {
                return _TaxaImpostoEspelhoStateRule;
            }
            set
            {
                if (_TaxaImpostoEspelhoStateRule != value)
                {
                    _TaxaImpostoEspelhoStateRule = value;
                    RaisePropertyChanged("TaxaImpostoEspelhoStateRule");
                }
            }
        }

        // Last of the twelve rule properties. Every data property except the VwLjEntFiscal
        // navigation has exactly one such rule.
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorImpostoEspelhoStateRule
        {
            get
            {
                return _ValorImpostoEspelhoStateRule;
            }
            set
            {
                if (_ValorImpostoEspelhoStateRule != value)
                {
                    _ValorImpostoEspelhoStateRule = value;
                    RaisePropertyChanged("ValorImpostoEspelhoStateRule");
                }
            }
        }
    }
}
