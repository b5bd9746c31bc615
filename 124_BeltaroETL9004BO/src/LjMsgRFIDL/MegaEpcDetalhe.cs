/*
 * Models one row of the MEGA_EPC_DETALHE entity set as a serializable entity with thirteen column
 * properties and two replication properties, FiltroRep and TabelaRep. Every data setter follows
 * the same steps: compare, validate, raise a changing event, assign, then raise a changed event.
 * CreateMetaDataMaps adds this class's property-to-column mapping to the list built by the base
 * class, and marks Epc as the only key. OnSearching is a static hook that, during a non-load
 * export, joins the incoming query with ETL repository rows so that only entities named by those
 * rows stay in the result. A second set of VisualStateRule properties holds per-field display
 * state; they are kept out of serialization and raise only a plain property-changed notification.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.POS9508.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    /// <summary>
    /// [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjMsgRFIDLDomainService:LxStatusRegistro];CompositionHierarchy[MegaEpcDetalhe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[MEGA_EPC_DETALHE];EdmParentEntityName[];IsIQueryable[true]")]
    /// [BeltaroPublicationView(PrimaryKeys = "MEGA_EPC_DETALHE.EPC", IsUpdatable = false,EdmName = "Beltaro.POS9508.EDM.POS9508")]
    /// [DataContract(IsReference = false, Name = "MegaEpcDetalhe")]
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MegaEpcDetalhe")]
    [BeltaroPublicationView(PrimaryKeys = "MEGA_EPC_DETALHE.EPC", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_epc == null) _epc =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjMsgRFIDLDomainService:LxStatusRegistro];CompositionHierarchy[MegaEpcDetalhe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[MEGA_EPC_DETALHE];EdmParentEntityName[];IsIQueryable[true]")]
    public class MegaEpcDetalhe : Entity
    {
        #region Private Fields
       
        /// <summary>
        /// String backing fields start as null. Only the Epc getter replaces an empty value, so
        /// CodFilial, CorMaterial and the other string properties can return null until a value is
        /// loaded or assigned.
        /// </summary>
        private string _CodFilial;
        private string _CorMaterial;
        private string _CorProduto;
        /// <summary>
        /// The nullable type keeps the column's nullability. Null means no transfer date has been
        /// loaded or assigned.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        private string _Ean13;
        /// <summary>
        /// Backing value for the key column. The Epc getter may write string.Empty into this field
        /// directly, outside the setter.
        /// </summary>
        private string _Epc;
        /// <summary>
        /// This field is non-nullable, so a new instance reports IdEpc as 0 until a value is set.
        /// Serial and Tamanho are nullable and start as null instead.
        /// </summary>
        private Int64 _IdEpc;
        /// <summary>
        /// Holds one of three states: true, false, or null when the column has no value.
        /// </summary>
        private bool? _Inativo;
        private string _Material;
        private string _Produto;
        /// <summary>
        /// A nullable long, so the value 0 and "no value" stay distinct.
        /// </summary>
        private Nullable<Int64> _Serial;
        private int? _Tamanho;
        /// <summary>
        /// The attributes below declare a length of 1 for this code.
        /// </summary>
        private string _UltimoTipoMov;
        /// <summary>
        /// FiltroRep and TabelaRep are not included in the column mappings built by
        /// CreateMetaDataMaps. OnSearching matches these two values against repository FILTRO and
        /// TABELA values.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;

        /// <summary>
        /// There is one display-state rule per data property. These fields are read and written
        /// only through the StateRule properties near the end of the class, which skip validation
        /// and the data-member notifications.
        /// </summary>
        private VisualStateRule _CodFilialStateRule;
        private VisualStateRule _CorMaterialStateRule;
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _Ean13StateRule;
        private VisualStateRule _EpcStateRule;
        private VisualStateRule _IdEpcStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _MaterialStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _SerialStateRule;
        private VisualStateRule _TamanhoStateRule;
        private VisualStateRule _UltimoTipoMovStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        #endregion

        #region Public Fields

        /// <summary>
        /// 
        /// [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.COD_FILIAL]")]
        /// [BeltaroStringLength(6)] 
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "CodFilial", EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Cod Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// 
        ///</summary>
        #region 
        [Display(Name = "Cod Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "CodFilial", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.COD_FILIAL]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.COD_FILIAL")]
        public string CodFilial
        {
            // Returns the field as stored, with no substitution, so a never-assigned CodFilial
            // reads as null.
            get
            {
                return _CodFilial;
            }
            set
            {
                // The string != operator compares contents ordinally and case-sensitively.
                // Assigning "01" over "01" does nothing, while assigning "A" over "a" counts as a
                // change and runs validation and both notifications.
                if (_CodFilial != value)
                {
                    // Validation runs before any notification and before the field changes, so the
                    // old value is still stored here. The attributes above declare a length of 6
                    // for this value.
                    ValidateProperty("CodFilial", value);
                    // The changing notification fires while the field still holds the old value,
                    // so a listener can capture what is about to be replaced. The changed
                    // notification fires only after the assignment.
                    RaiseDataMemberChanging("CodFilial");
                    _CodFilial = value;
                    RaiseDataMemberChanged("CodFilial");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.COR_MATERIAL]")]
        /// [BeltaroStringLength(10)] 
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "CorMaterial", EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Cor Material", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// 
        ///</summary>
        #region 
        [Display(Name = "Cor Material", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "CorMaterial", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.COR_MATERIAL]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.COR_MATERIAL")]
        public string CorMaterial
        {
            // Returns the stored value, which may be null.
            get
            {
                return _CorMaterial;
            }
            set
            {
                // Assigning null when the field is already null skips every step, because two null
                // strings compare as equal.
                if (_CorMaterial != value)
                {
                    // The declared length here is 10, the same as CorProduto. The incoming value
                    // is checked before anything is raised or stored.
                    ValidateProperty("CorMaterial", value);
                    RaiseDataMemberChanging("CorMaterial");
                    _CorMaterial = value;
                    // This runs last, after the field holds the new value, so handlers that read
                    // CorMaterial see the update.
                    RaiseDataMemberChanged("CorMaterial");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.COR_PRODUTO]")]
        /// [BeltaroStringLength(10)] 
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "CorProduto", EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Cor Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// 
        ///</summary>
        #region 
        [Display(Name = "Cor Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "CorProduto", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.COR_PRODUTO]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.COR_PRODUTO")]
        public string CorProduto
        {
            // No normalisation, unlike Epc, so an empty string and null come back exactly as they
            // were stored.
            get
            {
                return _CorProduto;
            }
            set
            {
                // A value with trailing spaces differs from the trimmed one under this comparison.
                // For example, "AZ " over "AZ" triggers validation and both notifications.
                if (_CorProduto != value)
                {
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    // The assignment sits between the two notifications. Moving it before
                    // RaiseDataMemberChanging would give listeners the new value during the
                    // changing phase.
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.DATA_PARA_TRANSFERENCIA]")]
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// 
        ///</summary>
        #region 
        [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.DATA_PARA_TRANSFERENCIA]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.DATA_PARA_TRANSFERENCIA")]
        public Nullable<DateTime> DataParaTransferencia
        {
            // Returns null when no transfer date is present.
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // This uses the lifted DateTime? comparison. Null against null is equal, so
                // nothing is raised. Null against a date, or two dates with different Ticks,
                // counts as a change. DateTime equality ignores Kind, so the same ticks marked
                // Local and Utc compare equal and the update is skipped.
                if (_DataParaTransferencia != value)
                {
                    // The nullable value is boxed when passed, so a null date reaches
                    // ValidateProperty as null.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    // Listeners receive the property name as a string. It must stay identical to
                    // the property name for bindings keyed on it.
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.EAN13]")]
        /// [BeltaroStringLength(20)] 
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "Ean13", EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Ean13", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// 
        ///</summary>
        #region 
        [Display(Name = "Ean13", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "Ean13", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.EAN13]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.EAN13")]
        public string Ean13
        {
            // Returns the stored code unchanged.
            get
            {
                return _Ean13;
            }
            set
            {
                // The attributes declare a length of 20 for this property. The guard itself only
                // compares string contents and does not check length or format.
                if (_Ean13 != value)
                {
                    // Any length or format rule attached to Ean13 is reached only through this
                    // call. Direct writes to _Ean13 would bypass it.
                    ValidateProperty("Ean13", value);
                    RaiseDataMemberChanging("Ean13");
                    _Ean13 = value;
                    RaiseDataMemberChanged("Ean13");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.EPC]")]
        /// [BeltaroStringLength(24)] 
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [Key] 
        /// [DataMember(Name = "Epc", IsRequired = true, EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Epc", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        ///</summary>
        #region 
        [Display(Name = "Epc", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [DataMember(Name = "Epc", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(24)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.EPC]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.EPC")]
        public string Epc
        {
            // This is the only data getter that can modify its field.
            get
            {
                // Uses the IsNullOrEmpty extension from the imported tools namespace, applied to
                // the backing field rather than to the property.
                if (_Epc.IsNullOrEmpty())
                {
                    // The getter writes the field directly instead of going through the setter. As
                    // a result, this substitution runs no validation and raises neither
                    // data-member notification.
                    _Epc = string.Empty;
                }
                // Whenever the branch above was taken, the caller receives the value it just
                // stored.
                return _Epc;
            }
            set
            {
                // Whether "" counts as a change depends on whether Epc was read first. Before any
                // read, the field is null, so assigning "" runs the full sequence. After a read,
                // the getter has stored "", so assigning "" is skipped.
                if (_Epc != value)
                {
                    // The key is marked required and declared at 24 characters. ValidateProperty
                    // sees the incoming value before the key field is replaced.
                    ValidateProperty("Epc", value);
                    RaiseDataMemberChanging("Epc");
                    // Changing this value changes the entity's key, and the FiltroRep text derived
                    // from EPC in the publication metadata.
                    _Epc = value;
                    RaiseDataMemberChanged("Epc");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.ID_EPC]")]
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "IdEpc", IsRequired = true, EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Id Epc", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        ///</summary>
        #region 
        [Display(Name = "Id Epc", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "IdEpc", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.ID_EPC]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.ID_EPC")]
        public Int64 IdEpc
        {
            // Always returns a number; 0 is both the default and a valid stored value.
            get
            {
                return _IdEpc;
            }
            set
            {
                // Compares long values. On a new entity, assigning 0 matches the default, so no
                // validation or events run.
                if (_IdEpc != value)
                {
                    // The long value is boxed for validation. The attributes mark it required,
                    // although a non-nullable long can never be null.
                    ValidateProperty("IdEpc", value);
                    RaiseDataMemberChanging("IdEpc");
                    _IdEpc = value;
                    RaiseDataMemberChanged("IdEpc");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.INATIVO]")]
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "Inativo", EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Inativo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// 
        ///</summary>
        #region 
        [Display(Name = "Inativo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.INATIVO]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.INATIVO")]
        public bool? Inativo
        {
            // Returns null, true or false as stored.
            get
            {
                return _Inativo;
            }
            set
            {
                // Uses lifted bool? equality. Null to false is a change, false to false is not,
                // and true to null is a change.
                if (_Inativo != value)
                {
                    // Validation receives null when the checkbox state is cleared to "unknown".
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[11:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.MATERIAL]")]
        /// [BeltaroStringLength(11)] 
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "Material", EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Material", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// 
        ///</summary>
        #region 
        [Display(Name = "Material", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "Material", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroStringLength(11)]
        [FunctionalPoint("Precision[11:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.MATERIAL]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.MATERIAL")]
        public string Material
        {
            // Returns the stored value, which may be null.
            get
            {
                return _Material;
            }
            set
            {
                // The attributes declare a length of 11 for Material. Identical text skips the
                // whole update.
                if (_Material != value)
                {
                    // The field still holds the previous Material when validation runs.
                    ValidateProperty("Material", value);
                    RaiseDataMemberChanging("Material");
                    _Material = value;
                    RaiseDataMemberChanged("Material");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.PRODUTO]")]
        /// [BeltaroStringLength(12)] 
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "Produto", EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Produto", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// 
        ///</summary>
        #region 
        [Display(Name = "Produto", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "Produto", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.PRODUTO]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.PRODUTO")]
        public string Produto
        {
            // Returns the stored value, which may be null.
            get
            {
                return _Produto;
            }
            set
            {
                // The attributes declare a length of 12 for Produto. This comparison is
                // case-sensitive, like the other string guards.
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    // Raised after the assignment, so handlers read the new Produto.
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.SERIAL]")]
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "Serial", EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Serial", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// 
        ///</summary>
        #region 
        [Display(Name = "Serial", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "Serial", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.SERIAL]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.SERIAL")]
        public Nullable<Int64> Serial
        {
            // Returns null when the column has no serial.
            get
            {
                return _Serial;
            }
            set
            {
                // A null nullable differs from 0, so setting Serial from null to 0 counts as a
                // change. Setting 0 over 0 does not.
                if (_Serial != value)
                {
                    // The nullable long is boxed; a null serial arrives at validation as null.
                    ValidateProperty("Serial", value);
                    RaiseDataMemberChanging("Serial");
                    _Serial = value;
                    RaiseDataMemberChanged("Serial");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.TAMANHO]")]
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "Tamanho", EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Tamanho", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// 
        ///</summary>
        #region 
        [Display(Name = "Tamanho", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "Tamanho", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.TAMANHO]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.TAMANHO")]
        public int? Tamanho
        {
            // Returns null when no size is stored.
            get
            {
                return _Tamanho;
            }
            set
            {
                // Uses lifted int? equality. Null to 0 is a change and 3 to 3 is not, so repeated
                // identical assignments raise nothing.
                if (_Tamanho != value)
                {
                    // Validation gets the new size before the changing notification.
                    ValidateProperty("Tamanho", value);
                    RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                    RaiseDataMemberChanged("Tamanho");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.ULTIMO_TIPO_MOV]")]
        /// [BeltaroStringLength(1)] 
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "UltimoTipoMov", EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "Ultimo Tipo Mov", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// 
        ///</summary>
        #region 
        [Display(Name = "Ultimo Tipo Mov", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "UltimoTipoMov", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.ULTIMO_TIPO_MOV]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MEGA_EPC_DETALHE.ULTIMO_TIPO_MOV")]
        public string UltimoTipoMov
        {
            // Returns the stored code, which may be null or one character.
            get
            {
                return _UltimoTipoMov;
            }
            set
            {
                // An empty string and null are different here, so replacing null with "" runs
                // validation and both notifications.
                if (_UltimoTipoMov != value)
                {
                    // The attributes declare a length of 1 for this code.
                    ValidateProperty("UltimoTipoMov", value);
                    RaiseDataMemberChanging("UltimoTipoMov");
                    _UltimoTipoMov = value;
                    RaiseDataMemberChanged("UltimoTipoMov");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['EPC=' + MEGA_EPC_DETALHE.EPC]")]
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "FiltroRep", IsRequired = true, EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        ///</summary>
        #region 
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "FiltroRep", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['EPC=' + MEGA_EPC_DETALHE.EPC]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"EPC=\" + MEGA_EPC_DETALHE.EPC")]
        public string FiltroRep
        {
            // According to its publication EdmKey, this value is built as "EPC=" followed by the
            // EPC column. For an Epc of X it reads "EPC=X", and OnSearching compares that exact
            // text with repository FILTRO values.
            get
            {
                return _FiltroRep;
            }
            set
            {
                // Ordinary string guard. The attributes mark the value required and not editable
                // in the functional metadata, but the setter itself accepts any value.
                if (_FiltroRep != value)
                {
                    // Validation applies even though this property has no entry in the column
                    // mappings.
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        #endregion

       /// <summary>
        /// 
        /// [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['MEGA_EPC_DETALHE']")]
        /// [XmlAttribute] 
        /// [RoundtripOriginal] 
        /// [DataMember(Name = "TabelaRep", IsRequired = true, EmitDefaultValue = true)] 
        /// [Editable(true)] 
        /// [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        /// [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        ///</summary>
        #region 
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(Name = "TabelaRep", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['MEGA_EPC_DETALHE']")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"MEGA_EPC_DETALHE\"")]
        public string TabelaRep
        {
            // Per its EdmKey, this is the constant "MEGA_EPC_DETALHE", the same literal
            // OnSearching uses to filter repository rows.
            get
            {
                return _TabelaRep;
            }
            set
            {
                // A TabelaRep that differs from "MEGA_EPC_DETALHE" can never match the repository
                // pairs selected in OnSearching.
                if (_TabelaRep != value)
                {
                    // Required per the attributes. Validation is called with the incoming table
                    // name.
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion
       #endregion


        #region Mapping

        #region CreateMetaDataMaps

        /// <summary>
        /// Returns the list produced by the base class after adding the MEGA_EPC_DETALHE entry if
        /// it is absent, then appending thirteen property maps to that entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {

            // Starting from the base result keeps any mappings the base class already defines.
            List<EdmEntityMetaData> ret = base.CreateMetaDataMaps();

            // Matches the qualified name exactly. If several entries match, only the first one
            // receives the property maps below.
            EdmEntityMetaData meta = ret.Where(e => e.QualifiedEntitySetName == "POS9508.MEGA_EPC_DETALHE").FirstOrDefault();

            // Only when the base list has no entry for this entity set is a new entry created and
            // appended.
            if (meta == null)
            {
                meta = new EdmEntityMetaData();
                // CheckExistence is set to false only on an entry created here. An entry that came
                // from the base keeps its own setting.
                meta.CheckExistence = false;
                // Ties the entry to the MEGA_EPC_DETALHE type from the imported EDM namespace,
                // which the property maps refer to by column name.
                meta.EdmEntityType = typeof(MEGA_EPC_DETALHE);
                // The name must equal the string searched for above. Otherwise a later call would
                // not find this entry.
                meta.QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE";
                ret.Add(meta);
            }

            // Each map pairs a property (Source) with a column (Target). Maps are added to
            // PropertiesMap, so entries already present stay in place. Epc is the only map with
            // IsKey true, matching its Key attribute.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Epc",
                Target = "EPC",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            // From here on, every map is non-key and non-foreign-key and uses the same entity set
            // and relation name as the key map.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Ean13",
                Target = "EAN13",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            // IdEpc maps to ID_EPC as an ordinary column, not as the key, even though it is
            // required.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdEpc",
                Target = "ID_EPC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            // The nullable Serial maps to SERIAL.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Serial",
                Target = "SERIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            // The nullable Inativo maps to INATIVO.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Inativo",
                Target = "INATIVO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            // Source names must match the property names exactly. A misspelled Source would leave
            // that property unmapped.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Produto",
                Target = "PRODUTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            // The nullable Tamanho maps to TAMANHO.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Tamanho",
                Target = "TAMANHO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            // Material maps to MATERIAL.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Material",
                Target = "MATERIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            // CodFilial maps to COD_FILIAL.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodFilial",
                Target = "COD_FILIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            // CorProduto maps to COR_PRODUTO.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CorProduto",
                Target = "COR_PRODUTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            // CorMaterial maps to COR_MATERIAL.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CorMaterial",
                Target = "COR_MATERIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            // UltimoTipoMov maps to ULTIMO_TIPO_MOV.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UltimoTipoMov",
                Target = "ULTIMO_TIPO_MOV",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            // This is the thirteenth and last map. FiltroRep and TabelaRep get none, so they are
            // not written to or read from columns through this mapping.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
                RelationPropertyName = "MEGA_EPC_DETALHE"
            });
            
            
            // Returns the same list instance the base produced, now including the MEGA_EPC_DETALHE
            // entry and its maps.
            return ret;

        }
        #endregion

        #endregion

        #region overrides

        /// <summary>
        /// Only forwards to the base, so change handling is whatever the base class provides. Any
        /// reaction specific to this entity would go here, around the base call.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        #endregion

        #region Searching

        /// <summary>
        /// Static search hook. It receives the query by ref and may replace the caller's query with
        /// a narrower one. The composition stays deferred, so nothing is executed here.
        /// </summary>
        public static void OnSearching(ref IQueryable<MegaEpcDetalhe> searchDefinition, bool noAssociations, List<EntitySearch> searchList) 
        {
            // The as cast gives null when the Context value is not an ExtendedPOS9508. The
            // non-load export path needs a non-null context, because context.LJ_ETL_REPOSITORIO is
            // read as the join's inner source while the query is built.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9508;
            // A null searchList is treated as empty. The first entry named "Exporting" is used,
            // and the result is null when there is none.
            var exporting = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // Defaults for searches that are not exports: carga stays false and qtdRegistros stays
            // 0, and with no Exporting entry the query is returned unchanged.
            bool carga = false;
            int qtdRegistros = 0;

            if (!exporting.IsNullOrEmpty())
            {
                // Both casts unbox. CARGA must hold a bool and PAGINACAO_TAKE an int. A value of
                // another type throws InvalidCastException, and a null one throws
                // NullReferenceException.
                carga = (bool)exporting.GetExpressionValue("CARGA");
                qtdRegistros = (int)exporting.GetExpressionValue("PAGINACAO_TAKE");
            }
            // Filtering happens only during an export that is not a load (carga false). A load, or
            // any search without an Exporting entry, keeps the full query.
            if (!exporting.IsNullOrEmpty() && !carga) 
            {
                // Reads the cutoff timestamp and the version. Repository rows created after the
                // cutoff, or belonging to another version, are ignored.
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)exporting.GetExpressionValue("VERSAO");

                // Takes repository rows for this table, groups them into distinct (FILTRO, TABELA)
                // pairs, keeps at most qtdRegistros pairs, and inner-joins them with entities on
                // (FiltroRep, TabelaRep). Example: rows with FILTRO "EPC=A", "EPC=A" and "EPC=B"
                // and a limit of 5 give two pairs, so only entities with FiltroRep "EPC=A" or
                // "EPC=B" remain, and the repeated A row does not repeat the entity. A
                // PAGINACAO_TAKE of 0 yields no pairs and an empty result.
                searchDefinition = (from entityA0 in searchDefinition
                                    join entityA1 in (from entityA0 in context.LJ_ETL_REPOSITORIO
                                                      where entityA0.TABELA == "MEGA_EPC_DETALHE" &&
                                                      entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                                      entityA0.VERSAO == versao
                                                      orderby entityA0.ID
                                                      select new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }
                                                            ).GroupBy(rg0 => new { FiltroRep = rg0.FiltroRep, TabelaRep = rg0.TabelaRep }
                                                            ).Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep}
                                                            ).Take(qtdRegistros)
                                    on new { FiltroRep = entityA0.FiltroRep, TabelaRep = entityA0.TabelaRep } equals new { FiltroRep = entityA1.FILTRO, TabelaRep = entityA1.TABELA }
                                    where entityA1.TABELA == entityA0.TabelaRep
                                    select entityA0);
            }
        }

        #endregion


        /// <summary>
        /// Has no body, so adding an entity runs no extra steps from this class.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Has no body, so deletion proceeds without checks or cleanup from this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #region Business Control
        /// <summary>
        /// Excluded from both XML and data-contract serialization, so it never crosses the wire.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null. Callers must handle this entity having no business control.
            get { return null; } 
        }
        #endregion
        #region States for Attributes

        /// <summary>
        /// Unlike the data properties, the StateRule properties skip ValidateProperty and the
        /// data-member changing/changed calls and raise only RaisePropertyChanged. Replacing a rule
        /// therefore never triggers data validation.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodFilialStateRule
        {
            get
            {
                return this._CodFilialStateRule;
            }
            set
            {
                // Assigning the rule already stored, or null over null, raises nothing. If
                // VisualStateRule does not overload !=, this is a reference comparison, so an
                // equal but distinct rule instance still counts as a change.
                if (this._CodFilialStateRule != value)
                {
                    this._CodFilialStateRule = value;
                    // The name passed must match the property exactly for listeners that bind by
                    // name.
                    this.RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CorMaterialStateRule
        {
            get
            {
                return this._CorMaterialStateRule;
            }
            set
            {
                // Notification is raised only after the field holds the new rule.
                if (this._CorMaterialStateRule != value)
                {
                    this._CorMaterialStateRule = value;
                    this.RaisePropertyChanged("CorMaterialStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return this._CorProdutoStateRule;
            }
            set
            {
                // Same guard as the other rule properties. Setting the same instance twice
                // notifies once.
                if (this._CorProdutoStateRule != value)
                {
                    this._CorProdutoStateRule = value;
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                // The rule for the date field follows the same pattern and does not touch
                // DataParaTransferencia itself.
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Ean13StateRule
        {
            get
            {
                return this._Ean13StateRule;
            }
            set
            {
                // Changing the display rule for Ean13 leaves the Ean13 value and its validation
                // untouched.
                if (this._Ean13StateRule != value)
                {
                    this._Ean13StateRule = value;
                    this.RaisePropertyChanged("Ean13StateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EpcStateRule
        {
            get
            {
                return this._EpcStateRule;
            }
            set
            {
                // The key field's display rule can change freely; Epc and its getter normalisation
                // are unaffected.
                if (this._EpcStateRule != value)
                {
                    this._EpcStateRule = value;
                    this.RaisePropertyChanged("EpcStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEpcStateRule
        {
            get
            {
                return this._IdEpcStateRule;
            }
            set
            {
                // IdEpc's display rule changes independently of the IdEpc value.
                if (this._IdEpcStateRule != value)
                {
                    this._IdEpcStateRule = value;
                    this.RaisePropertyChanged("IdEpcStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                // A null rule is a valid stored state; assigning null after a rule raises one
                // notification.
                if (this._InativoStateRule != value)
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MaterialStateRule
        {
            get
            {
                return this._MaterialStateRule;
            }
            set
            {
                // Assigning the same Material rule instance again raises nothing.
                if (this._MaterialStateRule != value)
                {
                    this._MaterialStateRule = value;
                    this.RaisePropertyChanged("MaterialStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return this._ProdutoStateRule;
            }
            set
            {
                // Raises only a plain property-changed notification, never the data-member
                // notifications.
                if (this._ProdutoStateRule != value)
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule SerialStateRule
        {
            get
            {
                return this._SerialStateRule;
            }
            set
            {
                // The rule is kept in memory only, because both serializers ignore the property.
                if (this._SerialStateRule != value)
                {
                    this._SerialStateRule = value;
                    this.RaisePropertyChanged("SerialStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TamanhoStateRule
        {
            get
            {
                return this._TamanhoStateRule;
            }
            set
            {
                // Listeners hear about a new Tamanho rule only through RaisePropertyChanged.
                if (this._TamanhoStateRule != value)
                {
                    this._TamanhoStateRule = value;
                    this.RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UltimoTipoMovStateRule
        {
            get
            {
                return this._UltimoTipoMovStateRule;
            }
            set
            {
                // The one-character code field's display rule follows the same compare-then-notify
                // order.
                if (this._UltimoTipoMovStateRule != value)
                {
                    this._UltimoTipoMovStateRule = value;
                    this.RaisePropertyChanged("UltimoTipoMovStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                // FiltroRep has a display rule even though its functional metadata marks the value
                // as not editable; the rule holds whatever is assigned.
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                // Last rule property. Like the others, it stores the value and then notifies, and
                // only when the instance changes.
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }


        #endregion
    }
}
