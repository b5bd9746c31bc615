/*
 * Represents one tax row of an inbound fiscal document as a data entity. Its twelve stored
 * properties follow one pattern: a setter ignores a value equal to the stored one; otherwise it
 * validates the new value, raises a changing notification, writes the field and raises a changed
 * notification. Six of them (IdImposto, ItemImpressao, NfEntrada, NomeClifor, SerieNfEntrada,
 * SubItemTamanho) form the composite key, which is marked by [Key], listed in the class-level
 * PrimaryKeys and flagged IsKey in CreateMetaDataMaps, so those three places must stay in step.
 * The LjEntFiscal reference links each row to its parent through NomeClifor, NfEntrada and
 * SerieNfEntrada. CreateMetaDataMaps adds this entity's column map to the base maps, OnAfterAdd
 * fills the SubItemTamanho key of a new row, and each data field has a matching VisualStateRule
 * property holding unserialized display state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.POS9522.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    /// <summary>
    /// Functional Point Attributes
    /// ClassDescription[ ]
    /// DisplayName[]
    /// SizeGridConfigurations[]
    /// ReplicationKey[]
    /// CompositionHierarchy[]
    /// IsOlap[false]
    /// IsAggregationView[false]
    /// ForceAggregationPaging[false]
    /// HasLocalResultEntityAdapters[false]
    /// LoadDetailsOnDemand[true]
    /// TemporaryKeyName[]
    /// ReadOnly[false]
    /// SubQueryInfo[Select 1 From LJ_ENT_FISCAL_IMPOSTO as #Alias#  where #Alias#.NOME_CLIFOR == #ParentAlias#.NOME_CLIFOR &amp;&amp; #Alias#.NF_ENTRADA == #ParentAlias#.NF_ENTRADA &amp;&amp; #Alias#.SERIE_NF_ENTRADA == #ParentAlias#.SERIE_NF_ENTRADA]
    /// EdmEntityName[LJ_ENT_FISCAL_IMPOSTO]
    /// EdmParentEntityName[LJ_ENT_FISCAL]
    /// IsIQueryable[true]
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjEntFiscalImposto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LJ_ENT_FISCAL_IMPOSTO as #Alias#  where #Alias#.NOME_CLIFOR == #ParentAlias#.NOME_CLIFOR && #Alias#.NF_ENTRADA == #ParentAlias#.NF_ENTRADA && #Alias#.SERIE_NF_ENTRADA == #ParentAlias#.SERIE_NF_ENTRADA];EdmEntityName[LJ_ENT_FISCAL_IMPOSTO];EdmParentEntityName[LJ_ENT_FISCAL];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO,LJ_ENT_FISCAL_IMPOSTO.ITEM_IMPRESSAO,LJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA,LJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR,LJ_ENT_FISCAL_IMPOSTO.SERIE_NF_ENTRADA,LJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_itemImpressao == null) _itemImpressao =  String.Empty;\r\n            if (_nfEntrada == null) _nfEntrada =  String.Empty;\r\n            if (_nomeClifor == null) _nomeClifor =  String.Empty;\r\n            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]
    public class LjEntFiscalImposto: Entity
    {
        #region CampoAgregaAposDesconto

        /// <summary>
        /// Backing field for AgregaAposDesconto. As a non-nullable bool it starts as false on a new
        /// instance, and because the property is required and declared IsNull[false], false is a
        /// real stored value and not a missing one.
        /// </summary>
        private bool _AgregaAposDesconto;
        /// <summary>
        /// Functional Point Attributes
        /// Precision[0:0]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[CheckBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO]
        /// </summary>
        [DataMember(IsRequired = true, Name = "AgregaAposDesconto", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DisplayAttribute(Order = 1, Name = "Agrega Apos Desconto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO]")]
        [RoundtripOriginal]
        public bool AgregaAposDesconto
        {
            get
            {
                return _AgregaAposDesconto;
            }
            set
            {
                // The guard makes re-assigning the current value a no-op. No validation runs and
                // nothing is raised, so writing back an unchanged checkbox state produces no
                // notifications.
                if (_AgregaAposDesconto != value)
                {
                    // ValidateProperty receives the incoming value while the field still holds the
                    // old one. The property name is passed as a literal in four calls, so a rename
                    // must update every one of these strings.
                    ValidateProperty("AgregaAposDesconto", value);
                    // Changing is raised before the write and Changed after it. Handlers of the
                    // first still read the old value through the getter, and handlers of the
                    // second read the new one.
                    RaiseDataMemberChanging("AgregaAposDesconto");
                    _AgregaAposDesconto = value;
                    RaiseDataMemberChanged("AgregaAposDesconto");
                }
            }
        }

        #endregion 

        #region CampoAgregaAposEncargo

        /// <summary>
        /// Backing field for AgregaAposEncargo, mapped to AGREGA_APOS_ENCARGO. It follows the same
        /// required, non-null bool rules as AgregaAposDesconto and also starts as false.
        /// </summary>
        private bool _AgregaAposEncargo;
        /// <summary>
        /// Functional Point Attributes
        /// Precision[0:0]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[CheckBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO]
        /// </summary>
        [DataMember(IsRequired = true, Name = "AgregaAposEncargo", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DisplayAttribute(Order = 2, Name = "Agrega Apos Encargo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO]")]
        [RoundtripOriginal]
        public bool AgregaAposEncargo
        {
            get
            {
                return _AgregaAposEncargo;
            }
            set
            {
                // For a bool, the only possible change is a flip between true and false, so each
                // flip raises exactly one changing/changed pair and repeated writes of the same
                // state raise none.
                if (_AgregaAposEncargo != value)
                {
                    ValidateProperty("AgregaAposEncargo", value);
                    RaiseDataMemberChanging("AgregaAposEncargo");
                    // Only this setter writes _AgregaAposEncargo, and it does so strictly between
                    // the two notifications.
                    _AgregaAposEncargo = value;
                    RaiseDataMemberChanged("AgregaAposEncargo");
                }
            }
        }

        #endregion 

        #region CampoBaseImpostoEspelho

        /// <summary>
        /// Nullable base amount, declared Precision[14:2] and displayed with N2. Null means no
        /// amount is stored.
        /// </summary>
        private Decimal? _BaseImpostoEspelho;
        /// <summary>
        /// Functional Point Attributes
        /// Precision[14:2]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[false]
        /// IsNull[true]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[N2]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[NumericTextBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.BASE_IMPOSTO_ESPELHO]
        /// </summary>
        [DataMember(Name = "BaseImpostoEspelho", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute]
        [DisplayAttribute(Order = 3, Name = "Base Imposto Espelho", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_IMPOSTO.BASE_IMPOSTO_ESPELHO")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.BASE_IMPOSTO_ESPELHO]")]
        [RoundtripOriginal]
        public Decimal? BaseImpostoEspelho
        {
            get
            {
                return _BaseImpostoEspelho;
            }
            set
            {
                // The lifted != on Decimal? treats two nulls as equal but null and 0m as
                // different, so clearing a zero to null counts as a change. Decimal equality
                // ignores scale, so assigning 1.00m over a stored 1.0m is not a change and the
                // field keeps 1.0m.
                if (_BaseImpostoEspelho != value)
                {
                    ValidateProperty("BaseImpostoEspelho", value);
                    RaiseDataMemberChanging("BaseImpostoEspelho");
                    // The value is stored exactly as given; nothing in this setter rounds it to
                    // the two decimals the metadata declares.
                    _BaseImpostoEspelho = value;
                    RaiseDataMemberChanged("BaseImpostoEspelho");
                }
            }
        }

        #endregion 

        #region CampoIdImposto

        /// <summary>
        /// First key column, held as a byte, so its values run from 0 to 255 for the Precision[3:0]
        /// it declares. A fresh instance holds 0 until a value is assigned.
        /// </summary>
        private byte _IdImposto;
        /// <summary>
        /// Functional Point Attributes
        /// Precision[3:0]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[true]
        /// IsNull[false]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[NumericTextBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO]
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImposto", EmitDefaultValue = true)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DisplayAttribute(Order = 4, Name = "Id Imposto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO]")]
        [RoundtripOriginal]
        public byte IdImposto
        {
            get
            {
                return _IdImposto;
            }
            set
            {
                // Because IdImposto is part of the composite key, changing it on an existing row
                // changes that row's identity. The setter adds no extra rule for this beyond the
                // usual validation and notifications.
                if (_IdImposto != value)
                {
                    ValidateProperty("IdImposto", value);
                    RaiseDataMemberChanging("IdImposto");
                    _IdImposto = value;
                    RaiseDataMemberChanged("IdImposto");
                }
            }
        }

        #endregion 

        #region CampoIncidencia

        /// <summary>
        /// Backing field for the nullable byte column INCIDENCIA. It is 0 to 255 when set and null
        /// when absent, and it is not part of the key.
        /// </summary>
        private byte? _Incidencia;
        /// <summary>
        /// Functional Point Attributes
        /// Precision[3:0]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[false]
        /// IsNull[true]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[NumericTextBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.INCIDENCIA]
        /// </summary>
        [DataMember(Name = "Incidencia", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute]
        [DisplayAttribute(Order = 5, Name = "Incidencia", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_IMPOSTO.INCIDENCIA")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.INCIDENCIA]")]
        [RoundtripOriginal]
        public byte? Incidencia
        {
            get
            {
                return _Incidencia;
            }
            set
            {
                // For byte?, null and 0 compare as different, so assigning 0 to an unset
                // Incidencia runs validation and raises both notifications.
                if (_Incidencia != value)
                {
                    ValidateProperty("Incidencia", value);
                    RaiseDataMemberChanging("Incidencia");
                    _Incidencia = value;
                    RaiseDataMemberChanged("Incidencia");
                }
            }
        }

        #endregion 

        #region CampoItemImpressao

        /// <summary>
        /// Backing field for the ItemImpressao key. It can hold null until the getter normalizes it
        /// on a read.
        /// </summary>
        private string _ItemImpressao;
        /// <summary>
        /// Key column ITEM_IMPRESSAO: required, limited to 4 characters by BeltaroStringLength,
        /// declared Precision[4:0], and shown as a TextBox at display order 6.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ItemImpressao", EmitDefaultValue = true)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(4)]
        [DisplayAttribute(Order = 6, Name = "Item Impressao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_IMPOSTO.ITEM_IMPRESSAO")]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.ITEM_IMPRESSAO]")]
        [RoundtripOriginal]
        public string ItemImpressao
        {
            get
            {
                // When the IsNullOrEmpty check passes, the getter writes string.Empty straight
                // into the field. This bypasses ValidateProperty and the change notifications, so
                // normalizing on read never raises events. The GetIdentity code injected by the
                // class attribute applies the same null-to-empty rule to the string key fields.
                if (this._ItemImpressao.IsNullOrEmpty())
                {
                    this._ItemImpressao = string.Empty;
                }
                // An unset key therefore reads as an empty string, and the field itself now holds
                // that empty string too, because the getter changed it.
                return this._ItemImpressao;
            }
            set
            {
                // The setter compares against the raw field, not the getter. If the field is still
                // null, assigning string.Empty counts as a change and raises notifications; after
                // any read has normalized the field, assigning string.Empty again does not.
                if (this._ItemImpressao != value)
                {
                    // The value reaches ValidateProperty untrimmed and unpadded; the 4-character
                    // limit is declared only through the attribute.
                    this.ValidateProperty("ItemImpressao", value);
                    this.RaiseDataMemberChanging("ItemImpressao");
                    // Null can be stored here; the getter's normalization then applies on the next
                    // read.
                    this._ItemImpressao = value;
                    this.RaiseDataMemberChanged("ItemImpressao");
                }
            }
        }

        #endregion 

        #region CampoNfEntrada

        /// <summary>
        /// Backing field for NfEntrada, a key column limited to 15 characters. It is also one of
        /// the three columns that link the row to its parent LjEntFiscal.
        /// </summary>
        private string _NfEntrada;
        /// <summary>
        /// Functional Point Attributes
        /// Precision[15:0]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[TextBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA]
        /// </summary>
        [DataMember(IsRequired = true, Name = "NfEntrada", EmitDefaultValue = true)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(15)]
        [DisplayAttribute(Order = 7, Name = "Nf Entrada", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA")]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA]")]
        [RoundtripOriginal]
        public string NfEntrada
        {
            get
            {
                // Same read-time normalization as ItemImpressao: the empty string goes into the
                // field without validation or events.
                if (this._NfEntrada.IsNullOrEmpty())
                {
                    this._NfEntrada = string.Empty;
                }
                return this._NfEntrada;
            }
            set
            {
                // String != compares by ordinal value, so two values that differ only in case,
                // such as "a1" and "A1", count as a change.
                if (this._NfEntrada != value)
                {
                    this.ValidateProperty("NfEntrada", value);
                    this.RaiseDataMemberChanging("NfEntrada");
                    // Changing this key part does not touch LjEntFiscal. The parent reference
                    // keeps pointing at whatever object was assigned, even when the three link
                    // values no longer match it.
                    this._NfEntrada = value;
                    this.RaiseDataMemberChanged("NfEntrada");
                }
            }
        }

        #endregion 

        #region CampoNomeClifor

        /// <summary>
        /// Backing field for NomeClifor, the 25-character key part that is also the first column of
        /// the parent link.
        /// </summary>
        private string _NomeClifor;
        /// <summary>
        /// Functional Point Attributes
        /// Precision[25:0]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[TextBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR]
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeClifor", EmitDefaultValue = true)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [DisplayAttribute(Order = 8, Name = "Nome Clifor", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR")]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR]")]
        [RoundtripOriginal]
        public string NomeClifor
        {
            get
            {
                // Because the getter writes to the field, even a read-only pass over the entity
                // can change _NomeClifor from null to empty.
                if (this._NomeClifor.IsNullOrEmpty())
                {
                    this._NomeClifor = string.Empty;
                }
                return this._NomeClifor;
            }
            set
            {
                // Equal strings skip everything, so re-binding the same value raises no
                // changing/changed pair and triggers no validation.
                if (this._NomeClifor != value)
                {
                    this.ValidateProperty("NomeClifor", value);
                    this.RaiseDataMemberChanging("NomeClifor");
                    // As with NfEntrada, the parent reference is left unchanged when this key part
                    // is rewritten.
                    this._NomeClifor = value;
                    this.RaiseDataMemberChanged("NomeClifor");
                }
            }
        }

        #endregion 

        #region CampoSerieNfEntrada

        /// <summary>
        /// Backing field for SerieNfEntrada, the six-character key part that completes the
        /// three-column parent link.
        /// </summary>
        private string _SerieNfEntrada;
        /// <summary>
        /// Key column SERIE_NF_ENTRADA: required, at most 6 characters by BeltaroStringLength,
        /// display order 9, and the third column of the Association to LjEntFiscal.
        /// </summary>
        [DataMember(IsRequired = true, Name = "SerieNfEntrada", EmitDefaultValue = true)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [DisplayAttribute(Order = 9, Name = "Serie Nf Entrada", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_IMPOSTO.SERIE_NF_ENTRADA")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.SERIE_NF_ENTRADA]")]
        [RoundtripOriginal]
        public string SerieNfEntrada
        {
            get
            {
                // Same read-time normalization as the other string keys, matching the substitution
                // the injected GetIdentity code makes for this field.
                if (this._SerieNfEntrada.IsNullOrEmpty())
                {
                    this._SerieNfEntrada = string.Empty;
                }
                return this._SerieNfEntrada;
            }
            set
            {
                // Only a different string passes this check; the rest of the setter follows the
                // shared validate, changing, write, changed order.
                if (this._SerieNfEntrada != value)
                {
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }

        #endregion 

        #region CampoSubItemTamanho

        /// <summary>
        /// Backing field for the SubItemTamanho key. A new instance holds 0 until OnAfterAdd
        /// replaces it with a non-negative random int.
        /// </summary>
        private int _SubItemTamanho;
        /// <summary>
        /// Functional Point Attributes
        /// Precision[12:0]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[true]
        /// IsNull[false]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[NumericTextBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO]
        /// </summary>
        [DataMember(IsRequired = true, Name = "SubItemTamanho", EmitDefaultValue = true)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DisplayAttribute(Order = 10, Name = "Sub Item Tamanho", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO]")]
        [RoundtripOriginal]
        public int SubItemTamanho
        {
            get
            {
                return _SubItemTamanho;
            }
            set
            {
                // A value equal to the stored one is ignored. So if OnAfterAdd ever draws 0 for a
                // new row, the key stays 0 and no notifications are raised.
                if (_SubItemTamanho != value)
                {
                    ValidateProperty("SubItemTamanho", value);
                    RaiseDataMemberChanging("SubItemTamanho");
                    _SubItemTamanho = value;
                    RaiseDataMemberChanged("SubItemTamanho");
                }
            }
        }

        #endregion 

        #region CampoTaxaImpostoEspelho

        /// <summary>
        /// Nullable rate declared Precision[8:5] and shown with N5, which allows three integer
        /// digits and five decimals, for example 12.34567.
        /// </summary>
        private Decimal? _TaxaImpostoEspelho;
        /// <summary>
        /// Functional Point Attributes
        /// Precision[8:5]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[false]
        /// IsNull[true]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[N5]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[NumericTextBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.TAXA_IMPOSTO_ESPELHO]
        /// </summary>
        [DataMember(Name = "TaxaImpostoEspelho", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute]
        [DisplayAttribute(Order = 11, Name = "Taxa Imposto Espelho", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_IMPOSTO.TAXA_IMPOSTO_ESPELHO")]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.TAXA_IMPOSTO_ESPELHO]")]
        [RoundtripOriginal]
        public Decimal? TaxaImpostoEspelho
        {
            get
            {
                return _TaxaImpostoEspelho;
            }
            set
            {
                // As with the other nullable decimals, 0.5m and 0.50000m compare equal, so only a
                // numeric difference triggers validation and events.
                if (_TaxaImpostoEspelho != value)
                {
                    ValidateProperty("TaxaImpostoEspelho", value);
                    RaiseDataMemberChanging("TaxaImpostoEspelho");
                    _TaxaImpostoEspelho = value;
                    RaiseDataMemberChanged("TaxaImpostoEspelho");
                }
            }
        }

        #endregion 

        #region CampoValorImpostoEspelho

        /// <summary>
        /// Nullable amount with the same Precision[14:2] and N2 display as BaseImpostoEspelho.
        /// Nothing in this class derives it from the base and rate fields.
        /// </summary>
        private Decimal? _ValorImpostoEspelho;
        /// <summary>
        /// Functional Point Attributes
        /// Precision[14:2]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[false]
        /// IsNull[true]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[N2]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[NumericTextBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.VALOR_IMPOSTO_ESPELHO]
        /// </summary>
        [DataMember(Name = "ValorImpostoEspelho", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute]
        [DisplayAttribute(Order = 12, Name = "Valor Imposto Espelho", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ENT_FISCAL_IMPOSTO.VALOR_IMPOSTO_ESPELHO")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_IMPOSTO.VALOR_IMPOSTO_ESPELHO]")]
        [RoundtripOriginal]
        public Decimal? ValorImpostoEspelho
        {
            get
            {
                return _ValorImpostoEspelho;
            }
            set
            {
                // Null to null is not a change; null to a value, or a value to null, is.
                if (_ValorImpostoEspelho != value)
                {
                    ValidateProperty("ValorImpostoEspelho", value);
                    RaiseDataMemberChanging("ValorImpostoEspelho");
                    _ValorImpostoEspelho = value;
                    RaiseDataMemberChanged("ValorImpostoEspelho");
                }
            }
        }

        #endregion 

        #region TableRelation
        /// <summary>
        /// Reference to the parent LjEntFiscal. Only the LjEntFiscal setter writes it, and it has
        /// no entry in the metadata column map.
        /// </summary>
        private LjEntFiscal _LjEntFiscal;

        /// <summary>
        /// [Include] marks the parent association for inclusion with this row, while XmlIgnore and
        /// SoapIgnore keep it out of XML and SOAP serialization. The Association pairs NomeClifor,
        /// NfEntrada and SerieNfEntrada on this side with the same-named properties of LjEntFiscal.
        /// </summary>
        [DataMember(Name = "LjEntFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Association("FK_LjEntFiscal_LjEntFiscalImposto", "NomeClifor,NfEntrada,SerieNfEntrada", "NomeClifor,NfEntrada,SerieNfEntrada", IsForeignKey = true)]
        [XmlIgnore]
        [Include]
        [DisplayAttribute(AutoGenerateField = false)]
        [SoapIgnore]
        public LjEntFiscal LjEntFiscal
        {
            get
            {
                return this._LjEntFiscal;
            }
            set
            {
                // Unlike the data fields, setting the parent skips validation and the DataMember
                // change events.
                if ((this._LjEntFiscal != value))
                {
                    // Only the reference is stored. The three link values are not copied from the
                    // new parent, so the caller must keep NomeClifor, NfEntrada and SerieNfEntrada
                    // matching it.
                    this._LjEntFiscal = value;
                    // Bindings are notified through RaisePropertyChanged with the property name as
                    // a literal, which must match the property for them to refresh.
                    this.RaisePropertyChanged("LjEntFiscal");
                }
            }
        }
        #endregion

        #region Metadata
        /// <summary>
        /// Returns the base class maps with this entity's column map added or extended. The entry
        /// for POS9502.LJ_ENT_FISCAL_IMPOSTO is looked up first, created when absent, and then
        /// given one property map per stored property.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData mapLjEntFiscalImposto;
            // The base list is extended in place and returned, so maps built by the base class
            // stay in the result.
            var maps = base.CreateMetaDataMaps();
            // The lookup is an exact, case-sensitive string match on QualifiedEntitySetName; any
            // other spelling would fail to find an existing entry and cause a new one to be
            // created.
            mapLjEntFiscalImposto = maps.Where(e => e.QualifiedEntitySetName == "POS9502.LJ_ENT_FISCAL_IMPOSTO").FirstOrDefault();

            if (mapLjEntFiscalImposto == null)
            {
                // The new entry sets CheckExistence to false and points EdmEntityType at the
                // LJ_ENT_FISCAL_IMPOSTO type from the referenced EDM, which ties this class to
                // that entity type.
                mapLjEntFiscalImposto = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LJ_ENT_FISCAL_IMPOSTO),
                    QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO"
                };

                // The entry is added to the returned list before its property maps are filled, so
                // the caller receives it with every map added below.
                maps.Add(mapLjEntFiscalImposto);
            }

            // Each Source must equal a property name of this class and each Target a column of
            // LJ_ENT_FISCAL_IMPOSTO. Renaming a property without editing its Source leaves that
            // string stale. IsKey is true for exactly the six [Key] properties.
            mapLjEntFiscalImposto.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        Source = "IdImposto",
                        Target = "ID_IMPOSTO",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO",
                        RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO",
                    });

            // Incidencia is an ordinary nullable column, so both IsKey and IsFK are false.
            mapLjEntFiscalImposto.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        Source = "Incidencia",
                        Target = "INCIDENCIA",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO",
                        RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO",
                    });

            // NfEntrada is a key part. IsFK stays false even though the parent Association also
            // uses it, so this map records it only as part of the table's own key.
            mapLjEntFiscalImposto.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        Source = "NfEntrada",
                        Target = "NF_ENTRADA",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO",
                        RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO",
                    });

            // NomeClifor carries the same key flags as NfEntrada and is likewise not marked as a
            // foreign key.
            mapLjEntFiscalImposto.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        Source = "NomeClifor",
                        Target = "NOME_CLIFOR",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO",
                        RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO",
                    });

            // ItemImpressao is mapped as a key part, matching its [Key] attribute and its place in
            // the class-level PrimaryKeys.
            mapLjEntFiscalImposto.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        Source = "ItemImpressao",
                        Target = "ITEM_IMPRESSAO",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO",
                        RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO",
                    });

            // SerieNfEntrada, the last of the three parent-link columns, is mapped as a key part
            // with IsFK false.
            mapLjEntFiscalImposto.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        Source = "SerieNfEntrada",
                        Target = "SERIE_NF_ENTRADA",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO",
                        RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO",
                    });

            // SubItemTamanho is mapped as a key as well, so the random value from OnAfterAdd
            // becomes part of the stored key.
            mapLjEntFiscalImposto.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        Source = "SubItemTamanho",
                        Target = "SUB_ITEM_TAMANHO",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO",
                        RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO",
                    });

            // From here on the entries are plain columns. Their order in this list differs from
            // the display order, which DisplayAttribute sets separately.
            mapLjEntFiscalImposto.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        Source = "AgregaAposEncargo",
                        Target = "AGREGA_APOS_ENCARGO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO",
                        RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO",
                    });

            mapLjEntFiscalImposto.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        Source = "AgregaAposDesconto",
                        Target = "AGREGA_APOS_DESCONTO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO",
                        RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO",
                    });

            // BASE_IMPOSTO_ESPELHO receives the nullable amount, matching IsNull[true] in the
            // property's attributes.
            mapLjEntFiscalImposto.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        Source = "BaseImpostoEspelho",
                        Target = "BASE_IMPOSTO_ESPELHO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO",
                        RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO",
                    });

            // TAXA_IMPOSTO_ESPELHO receives the five-decimal rate, non-key and nullable.
            mapLjEntFiscalImposto.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        Source = "TaxaImpostoEspelho",
                        Target = "TAXA_IMPOSTO_ESPELHO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO",
                        RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO",
                    });

            // VALOR_IMPOSTO_ESPELHO receives the nullable amount; it is the last of the non-key
            // columns.
            mapLjEntFiscalImposto.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        Source = "ValorImpostoEspelho",
                        Target = "VALOR_IMPOSTO_ESPELHO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9502.LJ_ENT_FISCAL_IMPOSTO",
                        RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO",
                    });
            // Twelve entries have been added, one for each stored property; LjEntFiscal and the
            // StateRule properties have none.
            return maps;
        }
        #endregion
        
        /// <summary>
        /// The new key is assigned through the property, not the field, so it goes through
        /// ValidateProperty and raises the changing and changed notifications. For example, if the
        /// first four bytes read as -5 (0xFFFFFFFB), the mask gives 0x7FFFFFFB, which is
        /// 2147483643; a positive read such as 1000 passes unchanged.
        /// </summary>
        public void OnAfterAdd()
        {
            // SubItemTamanho is one of the six key columns, so a newly added row gets a random
            // positive int here instead of a sequence value. The first four bytes of a fresh Guid
            // are read as an int, and masking off the sign bit makes it non-negative so it fits the
            // Precision[12:0] column without a sign. Two rows of
            // the same invoice line can also draw the same number, because only four of the Guid's
            // sixteen bytes are used.
            this.SubItemTamanho = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        /// <summary>
        /// The body is empty, so deleting a row runs no extra step from this class.
        /// </summary>
        public void OnBeforeDelete() { }
        
        #region Variaveis de StateRule
        /// <summary>
        /// Excluded from both serializers. Its getter returns null, so code that reads it gets no
        /// business context from this entity.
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
        /// First of the display-state holders, one per data field. None of them is mapped,
        /// serialized or validated.
        /// </summary>
        private VisualStateRule _AgregaAposDescontoStateRule;

        /// <summary>
        /// IgnoreDataMember and XmlIgnore keep the rule out of data contract and XML serialization,
        /// so it stays only on the instance where it was set.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule AgregaAposDescontoStateRule
        {
            get { return _AgregaAposDescontoStateRule; }
            set
            {
                // Re-assigning an equal rule raises nothing; only a different rule is stored and
                // announced.
                if (_AgregaAposDescontoStateRule != value)
                {
                    _AgregaAposDescontoStateRule = value;
                    // Announced through RaisePropertyChanged only, so unlike the data fields no
                    // validation runs and no DataMember changing/changed pair is raised.
                    this.RaisePropertyChanged("AgregaAposDescontoStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for the AgregaAposEncargo flag, with the same unserialized, notify-only
        /// behaviour as the rule above.
        /// </summary>
        private VisualStateRule _AgregaAposEncargoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule AgregaAposEncargoStateRule
        {
            get { return _AgregaAposEncargoStateRule; }
            set
            {
                if (_AgregaAposEncargoStateRule != value)
                {
                    _AgregaAposEncargoStateRule = value;
                    this.RaisePropertyChanged("AgregaAposEncargoStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for BaseImpostoEspelho. Setting it does not touch the amount itself.
        /// </summary>
        private VisualStateRule _BaseImpostoEspelhoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule BaseImpostoEspelhoStateRule
        {
            get { return _BaseImpostoEspelhoStateRule; }
            set
            {
                if (_BaseImpostoEspelhoStateRule != value)
                {
                    _BaseImpostoEspelhoStateRule = value;
                    this.RaisePropertyChanged("BaseImpostoEspelhoStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for the IdImposto key field. It carries display state only and never changes
        /// the key value.
        /// </summary>
        private VisualStateRule _IdImpostoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdImpostoStateRule
        {
            get { return _IdImpostoStateRule; }
            set
            {
                if (_IdImpostoStateRule != value)
                {
                    _IdImpostoStateRule = value;
                    this.RaisePropertyChanged("IdImpostoStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for Incidencia, kept apart from the nullable byte it describes.
        /// </summary>
        private VisualStateRule _IncidenciaStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IncidenciaStateRule
        {
            get { return _IncidenciaStateRule; }
            set
            {
                if (_IncidenciaStateRule != value)
                {
                    _IncidenciaStateRule = value;
                    this.RaisePropertyChanged("IncidenciaStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for the ItemImpressao key. Its getter does none of the null-to-empty
        /// normalization the key getter performs.
        /// </summary>
        private VisualStateRule _ItemImpressaoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ItemImpressaoStateRule
        {
            get { return _ItemImpressaoStateRule; }
            set
            {
                if (_ItemImpressaoStateRule != value)
                {
                    _ItemImpressaoStateRule = value;
                    this.RaisePropertyChanged("ItemImpressaoStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for NfEntrada; assigning it has no effect on the parent link.
        /// </summary>
        private VisualStateRule _NfEntradaStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NfEntradaStateRule
        {
            get { return _NfEntradaStateRule; }
            set
            {
                if (_NfEntradaStateRule != value)
                {
                    _NfEntradaStateRule = value;
                    this.RaisePropertyChanged("NfEntradaStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for NomeClifor, following the same compare, store, notify order as the other
        /// rules.
        /// </summary>
        private VisualStateRule _NomeCliforStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NomeCliforStateRule
        {
            get { return _NomeCliforStateRule; }
            set
            {
                if (_NomeCliforStateRule != value)
                {
                    _NomeCliforStateRule = value;
                    this.RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for SerieNfEntrada, held only on this instance because both serializers skip
        /// it.
        /// </summary>
        private VisualStateRule _SerieNfEntradaStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule SerieNfEntradaStateRule
        {
            get { return _SerieNfEntradaStateRule; }
            set
            {
                if (_SerieNfEntradaStateRule != value)
                {
                    _SerieNfEntradaStateRule = value;
                    this.RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for SubItemTamanho, whose value OnAfterAdd sets; changing the rule does not
        /// alter that value.
        /// </summary>
        private VisualStateRule _SubItemTamanhoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule SubItemTamanhoStateRule
        {
            get { return _SubItemTamanhoStateRule; }
            set
            {
                if (_SubItemTamanhoStateRule != value)
                {
                    _SubItemTamanhoStateRule = value;
                    this.RaisePropertyChanged("SubItemTamanhoStateRule");
                }
            }
        }

        /// <summary>
        /// State rule for TaxaImpostoEspelho, with the same notify-only setter.
        /// </summary>
        private VisualStateRule _TaxaImpostoEspelhoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TaxaImpostoEspelhoStateRule
        {
            get { return _TaxaImpostoEspelhoStateRule; }
            set
            {
                if (_TaxaImpostoEspelhoStateRule != value)
                {
                    _TaxaImpostoEspelhoStateRule = value;
                    this.RaisePropertyChanged("TaxaImpostoEspelhoStateRule");
                }
            }
        }

        /// <summary>
        /// Last state rule, for ValorImpostoEspelho.
        /// </summary>
        private VisualStateRule _ValorImpostoEspelhoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ValorImpostoEspelhoStateRule
        {
            get { return _ValorImpostoEspelhoStateRule; }
            set
            {
                if (_ValorImpostoEspelhoStateRule != value)
                {
                    _ValorImpostoEspelhoStateRule = value;
                    // The string must equal the property name for bindings to refresh; the other
                    // StateRule setters follow the same rule.
                    this.RaisePropertyChanged("ValorImpostoEspelhoStateRule");
                }
            }
        }

        #endregion


    } //end of class LjEntFiscalImposto 

} // end of namespace Beltaro.ETL9001.BO.LjEtlEntradas2
