/*
 * Holds one row of the MEGA_EPC_DETALHE table, keyed by Epc, with one change-tracked property per
 * column plus two representation properties used when exporting. Every data setter follows the
 * same steps: it skips an unchanged value, validates, raises changing, assigns and then raises
 * changed, so each real edit gives the Entity base one changing/changed pair. CreateMetaDataMaps
 * tells the mapping layer which entity set and column each property belongs to. OnSearching
 * narrows a search query during an export that is not a load, keeping only rows whose
 * representation keys appear in the ETL repository table. The VisualStateRule properties hold one
 * rule per field and report changes through plain property-changed notifications, not data-member
 * events.
 */
namespace Beltaro.ETL9004.BO.LjMsgRFIDR
{ 
    using System; 
    using System.Collections.Generic; 
    using System.ComponentModel; 
    using System.ComponentModel.DataAnnotations; 
    using System.Linq; 
    using System.Runtime.Serialization; 
    using System.ServiceModel.DomainServices.Server; 
    using System.Xml.Serialization; 
    using Beltaro.Data;
    using Beltaro.Tools; 
     
    /// <summary>
    /// The class attributes publish the entity as a view keyed on MEGA_EPC_DETALHE.EPC with
    /// IsUpdatable false. They also declare a by-value data contract (IsReference = false), so an
    /// instance reached twice in one object graph is written twice, not as a shared reference.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "MEGA_EPC_DETALHE.EPC", EdmName = "Beltaro.POS9508.EDM.POS9508", IsUpdatable = false)]
    [DataContract(IsReference = false, Name = "MegaEpcDetalhe")]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_epc == null) _epc =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjMsgRFIDRDomainService:LxStatusRegistro];CompositionHierarchy[MegaEpcDetalhe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[MEGA_EPC_DETALHE];EdmParentEntityName[];IsIQueryable[true]")]
    public class MegaEpcDetalhe : Entity
    {

        /// <summary>
        /// Backing fields for the published columns. Within this class only their setters write
        /// them, except _Epc, which the Epc getter also writes.
        /// </summary>
        private string _CodFilial;
        private string _CorMaterial;
        private string _CorProduto;
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private string _Ean13;
        private string _Epc;
        private long _IdEpc;
        private System.Nullable<bool> _Inativo;
        private string _Material;
        private string _Produto;
        private System.Nullable<long> _Serial;
        private System.Nullable<int> _Tamanho;
        private string _UltimoTipoMov;
        /// <summary>
        /// Backing fields for the two representation values. They have no column map, and
        /// OnSearching joins on their property values.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// One VisualStateRule per published property, including the representation pair. The
        /// fields carry no DataMember, and their properties are marked XmlIgnore and
        /// IgnoreDataMember, so none of them travels with data-contract or XML serialization.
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


        /// <summary>
        /// Maps to COD_FILIAL and is written both as an XML attribute and as a data member that is
        /// emitted even when null. Its string-length bound of 6 matches Precision[6:0], and
        /// IsNull[true] allows the column to be empty.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.COD_FILIAL")]
        [DataMember(Name = "CodFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Cod Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)] 
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.COD_FILIAL]")]
        public string CodFilial
        {
            get
            {
                return _CodFilial;
            }
            set
            { 
                // String != compares by value, ordinally, so assigning an equal string does
                // nothing, even if it is a different instance: no validation runs and no event
                // fires. Going from null to an empty string does count as a change.
                if (_CodFilial != value)
                { 
                    // Validation runs before anything is raised or stored. If it throws, the field
                    // keeps its old value and neither notification has fired.
                    ValidateProperty("CodFilial", value); 
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after it holds the new one. Every data setter in this class keeps that
                    // order, so a listener reading the property sees the old value on the first
                    // event and the new value on the second.
                    RaiseDataMemberChanging("CodFilial");
                    _CodFilial = value; 
                    RaiseDataMemberChanged("CodFilial"); 
                }
            }
        }


        /// <summary>
        /// COR_MATERIAL column with a bound of 10, matching Precision[10:0]. Its setter follows the
        /// same skip, validate, changing, assign, changed sequence as CodFilial.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.COR_MATERIAL")]
        [DataMember(Name = "CorMaterial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Cor Material", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)] 
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.COR_MATERIAL]")]
        public string CorMaterial
        {
            get
            {
                return _CorMaterial;
            }
            set
            { 
                if (_CorMaterial != value)
                { 
                    ValidateProperty("CorMaterial", value); 
                    RaiseDataMemberChanging("CorMaterial");
                    _CorMaterial = value; 
                    RaiseDataMemberChanged("CorMaterial"); 
                }
            }
        }


        /// <summary>
        /// COR_PRODUTO column, bound 10 like CorMaterial. The two are separate columns, and neither
        /// setter touches the other field.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.COR_PRODUTO")]
        [DataMember(Name = "CorProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Cor Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)] 
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.COR_PRODUTO]")]
        public string CorProduto
        {
            get
            {
                return _CorProduto;
            }
            set
            { 
                if (_CorProduto != value)
                { 
                    ValidateProperty("CorProduto", value); 
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value; 
                    RaiseDataMemberChanged("CorProduto"); 
                }
            }
        }


        /// <summary>
        /// Date column with no string-length bound. The functional settings give it display format
        /// d and a date text box, and IsNull[true] allows a row with no date.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.DATA_PARA_TRANSFERENCIA")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            { 
                // Lifted != on DateTime?: null equals null, and null differs from any date. Two
                // dates compare by ticks only, so reassigning the same instant with a different
                // DateTimeKind raises nothing.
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
        /// EAN13 column with a bound of 20. It is nullable and not part of the key.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.EAN13")]
        [DataMember(Name = "Ean13", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Ean13", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)] 
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.EAN13]")]
        public string Ean13
        {
            get
            {
                return _Ean13;
            }
            set
            { 
                if (_Ean13 != value)
                { 
                    ValidateProperty("Ean13", value); 
                    RaiseDataMemberChanging("Ean13");
                    _Ean13 = value; 
                    RaiseDataMemberChanged("Ean13"); 
                }
            }
        }



        /// <summary>
        /// Key property: both [Key] and the view's PrimaryKeys name EPC. DataMember IsRequired
        /// makes data-contract deserialization throw when the member is absent. The required
        /// attribute and IsNull[false] make it mandatory, and the length bound is 24.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.EPC")]
        [DataMember(IsRequired = true, Name = "Epc", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Epc", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(24)] 
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.EPC]")]
        public string Epc
        {
            get
            {
                // Unlike the other getters, this one writes its field: when the check holds, it
                // stores String.Empty straight into _Epc. That write bypasses ValidateProperty and
                // both change events, so reading Epc can change the field with no notification.
                if (_Epc.IsNullOrEmpty())
                {
                	_Epc = String.Empty;
                }
                return _Epc;
            }
            set
            { 
                // The setter compares with the raw field, not the getter. Before any read, setting
                // null does nothing; once a read has stored String.Empty, setting null counts as a
                // change and setting String.Empty does not.
                if (_Epc != value)
                { 
                    ValidateProperty("Epc", value); 
                    RaiseDataMemberChanging("Epc");
                    _Epc = value; 
                    RaiseDataMemberChanged("Epc"); 
                }
            }
        }



        /// <summary>
        /// Required long column ID_EPC, separate from the string key Epc. Being non-nullable it
        /// starts at 0, and a payload without IdEpc fails data-contract deserialization.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.ID_EPC")]
        [DataMember(IsRequired = true, Name = "IdEpc", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Epc", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.ID_EPC]")]
        public long IdEpc
        {
            get
            {
                return _IdEpc;
            }
            set
            { 
                // Plain long comparison: assigning 0 to a new instance raises nothing, because the
                // field already holds 0.
                if (_IdEpc != value)
                { 
                    ValidateProperty("IdEpc", value); 
                    RaiseDataMemberChanging("IdEpc");
                    _IdEpc = value; 
                    RaiseDataMemberChanged("IdEpc"); 
                }
            }
        }


        /// <summary>
        /// Nullable flag shown as a check box. Null, false and true are three distinct stored
        /// states, and IsNull[true] keeps null valid.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.INATIVO")]
        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Inativo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.INATIVO]")]
        public System.Nullable<bool> Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            { 
                // Worked case: null to false is a change and raises both events; false to false is
                // not a change; false to null is a change again.
                if (_Inativo != value)
                { 
                    ValidateProperty("Inativo", value); 
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value; 
                    RaiseDataMemberChanged("Inativo"); 
                }
            }
        }



        /// <summary>
        /// MATERIAL column with a bound of 11, matching Precision[11:0].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.MATERIAL")]
        [DataMember(Name = "Material", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Material", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(11)] 
        [FunctionalPoint("Precision[11:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.MATERIAL]")]
        public string Material
        {
            get
            {
                return _Material;
            }
            set
            { 
                if (_Material != value)
                { 
                    ValidateProperty("Material", value); 
                    RaiseDataMemberChanging("Material");
                    _Material = value; 
                    RaiseDataMemberChanged("Material"); 
                }
            }
        }



        /// <summary>
        /// PRODUTO column with a bound of 12, matching Precision[12:0].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.PRODUTO")]
        [DataMember(Name = "Produto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Produto", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(12)] 
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.PRODUTO]")]
        public string Produto
        {
            get
            {
                return _Produto;
            }
            set
            { 
                if (_Produto != value)
                { 
                    ValidateProperty("Produto", value); 
                    RaiseDataMemberChanging("Produto");
                    _Produto = value; 
                    RaiseDataMemberChanged("Produto"); 
                }
            }
        }



        /// <summary>
        /// Nullable long SERIAL column with no length bound. It is separate from IdEpc, although
        /// both are shown as numeric boxes.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.SERIAL")]
        [DataMember(Name = "Serial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Serial", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.SERIAL]")]
        public System.Nullable<long> Serial
        {
            get
            {
                return _Serial;
            }
            set
            { 
                // Lifted comparison: 0 and null are different values, so clearing a serial of 0 to
                // null counts as a change and raises both events.
                if (_Serial != value)
                { 
                    ValidateProperty("Serial", value); 
                    RaiseDataMemberChanging("Serial");
                    _Serial = value; 
                    RaiseDataMemberChanged("Serial"); 
                }
            }
        }

        /// <summary>
        /// Nullable int TAMANHO. Unlike Serial it is an int, so it cannot hold a value above
        /// int.MaxValue.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.TAMANHO")]
        [DataMember(Name = "Tamanho", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Tamanho", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.TAMANHO]")]
        public System.Nullable<int> Tamanho
        {
            get
            {
                return _Tamanho;
            }
            set
            { 
                if (_Tamanho != value)
                { 
                    ValidateProperty("Tamanho", value); 
                    RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value; 
                    RaiseDataMemberChanged("Tamanho"); 
                }
            }
        }


        /// <summary>
        /// ULTIMO_TIPO_MOV column, limited to one character by both the string-length bound and
        /// Precision[1:0].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_DETALHE.ULTIMO_TIPO_MOV")]
        [DataMember(Name = "UltimoTipoMov", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Ultimo Tipo Mov", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(1)] 
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_DETALHE.ULTIMO_TIPO_MOV]")]
        public string UltimoTipoMov
        {
            get
            {
                return _UltimoTipoMov;
            }
            set
            { 
                if (_UltimoTipoMov != value)
                { 
                    ValidateProperty("UltimoTipoMov", value); 
                    RaiseDataMemberChanging("UltimoTipoMov");
                    _UltimoTipoMov = value; 
                    RaiseDataMemberChanged("UltimoTipoMov"); 
                }
            }
        }
        //Campos de representação
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""EPC="" + MEGA_EPC_DETALHE.EPC")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['EPC=' + MEGA_EPC_DETALHE.EPC]")]
        public string FiltroRep
        {
            // FiltroRep has no column of its own. Its publication key is the expression "EPC=" +
            // MEGA_EPC_DETALHE.EPC, so per that attribute each row's value is built from its Epc,
            // and it forms one half of the composite key OnSearching joins on.
            get { return _FiltroRep; }
            set
            {
                // Uses the same validate, changing, assign, changed sequence as the column
                // setters, so representation values are change-tracked like data.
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
        /// Required data member whose publication key is the constant "MEGA_EPC_DETALHE", so every
        /// row carries the same table name. Together with FiltroRep it forms the key pair
        /// OnSearching matches against repository rows, and like FiltroRep it is excluded as a
        /// filter.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""MEGA_EPC_DETALHE""")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['MEGA_EPC_DETALHE']")]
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
        /// Adds this entity's set and its thirteen column maps to the base mapping list. The result
        /// tells the mapping layer which EDM property each entity property reads and writes.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {

            // Starts from the base result, so entries contributed elsewhere are kept; this method
            // only adds to the list.
            var metadataList = base.CreateMetaDataMaps();

            // Looks up the entry by qualified set name. FirstOrDefault yields null when the base
            // list has no entry for this set.
            var metadata = metadataList.Where(e => e.QualifiedEntitySetName == "POS9508.MEGA_EPC_DETALHE").FirstOrDefault();

            if (metadata == null)
            {
                // When no entry exists yet, one is created for the generated EDM type with
                // CheckExistence false. It is added to the list before its maps are filled, so the
                // same object is both returned and populated.
                metadata = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.POS9508.EDM.MEGA_EPC_DETALHE),
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE"
                };
                metadataList.Add(metadata);
            }

            // Epc
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "Epc",
                    Target = "EPC",
                    TargetKeyName = "",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // Ean13
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "Ean13",
                    Target = "EAN13",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // IdEpc
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "IdEpc",
                    Target = "ID_EPC",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // Serial
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "Serial",
                    Target = "SERIAL",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // Inativo
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "Inativo",
                    Target = "INATIVO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // Produto
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "Produto",
                    Target = "PRODUTO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // Tamanho
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "Tamanho",
                    Target = "TAMANHO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // Material
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "Material",
                    Target = "MATERIAL",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // CodFilial
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "CodFilial",
                    Target = "COD_FILIAL",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // CorProduto
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "CorProduto",
                    Target = "COR_PRODUTO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // CorMaterial
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "CorMaterial",
                    Target = "COR_MATERIAL",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // UltimoTipoMov
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "UltimoTipoMov",
                    Target = "ULTIMO_TIPO_MOV",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // DataParaTransferencia
            metadata.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    Source = "DataParaTransferencia",
                    Target = "DATA_PARA_TRANSFERENCIA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_DETALHE",
					RelationPropertyName = "MEGA_EPC_DETALHE"
                }
            );

            // Only the thirteen column properties are mapped. FiltroRep and TabelaRep are left
            // out, since their publication keys are expressions, not columns. Epc is the only map
            // with IsKey true, matching [Key] on the property.
            return metadataList;
        }


        /// <summary>
        /// Only forwards to the base, so property-change notification behaves exactly as it does in
        /// Entity.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Receives the search query by reference and may replace it. When the search list holds an
        /// "Exporting" entry whose CARGA is false, the query is narrowed to entities listed in the
        /// ETL repository; otherwise it stays as passed in.
        /// </summary>
        public static void OnSearching(ref IQueryable<MegaEpcDetalhe> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {

            // The context is read from the query's Context property and cast with as, giving null
            // if it is another type. Only the repository join below uses it.
            var ctx = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9508.EDM.ExtendedPOS9508;


                // A null searchList is treated as an empty list. FirstOrDefault gives null when no
                // entry is named "Exporting".
                EntitySearch exportacao = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // Defaults for when there is no Exporting entry. The join below runs only after
            // takeExport has been overwritten from the entry.
            var exportando = false;
            var takeExport = 0;

            if (!exportacao.IsNullOrEmpty())
            {
                // These casts unbox, so CARGA must hold a boxed bool and PAGINACAO_TAKE a boxed
                // int. A long or a string there throws InvalidCastException, and a null CARGA
                // throws NullReferenceException.
                exportando = (bool)exportacao.GetExpressionValue("CARGA", 1);
                takeExport = (int)exportacao.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // The filter applies only to an export that is not a load. With CARGA true the query
            // comes back unchanged, just as when there is no Exporting entry.
            if (!exportacao.IsNullOrEmpty() && !exportando)
            {
                // Both join key selectors below build anonymous types with the same property
                // names, types and order (FiltroRep, TabelaRep), which lets the compiler treat
                // them as one key type. Renaming or reordering either side stops the join from
                // compiling.
                var dtHrLeituraRepositorio = (DateTime)exportacao.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // DATA_HORA_CRIACAO is an inclusive upper bound on repository creation time, and
                // VERSAO must match exactly. Both casts throw if the values have other types.
                var versao = (String)exportacao.GetExpressionValue("VERSAO", 1);

                // The key set comes from LJ_ETL_REPOSITORIO rows for this table that were created
                // at or before the timestamp and carry the given version. These are ordered by ID,
                // grouped by (FILTRO, TABELA) so each pair appears once, and capped at takeExport
                // pairs. An entity survives only if its (FiltroRep, TabelaRep) equals one of those
                // pairs; the trailing Select returns the original entities. Example: with
                // takeExport = 500 and 1,200 distinct pairs, at most 500 pairs can match, and
                // PAGINACAO_TAKE = 0 matches nothing.
                searchDefinition = searchDefinition.Join(

                    ctx.LJ_ETL_REPOSITORIO
                    .Where(entityA0 => entityA0.TABELA == "MEGA_EPC_DETALHE" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
                    .OrderBy(entityA0 => entityA0.ID)
                    .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                    .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                    .Take(takeExport),

                    entity0 => new { FiltroRep = entity0.FiltroRep , TabelaRep = entity0.TabelaRep },

                    entity1 => new { FiltroRep = entity1.FILTRO , TabelaRep = entity1.TABELA },

                    (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 }
                )

                    .Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep)
                    .Select(joined => joined.entity0);
            }
        }

        /// <summary>
        /// On after add entity.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// On before delete entity.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Gets the Business contexto related with entity.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        /// <summary>
        /// Saves the VisualStateRule related with mandatory behavior.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodFilialStateRule
        {
            get
            {
                return _CodFilialStateRule;
            }
            set
            {
                // Unlike the data setters, there is no validation and no changing/changed pair
                // here; only a property-changed notification fires, under the StateRule-suffixed
                // name.
                if (_CodFilialStateRule != value)
                {
                    _CodFilialStateRule = value;
                    // The field is assigned before the notification, so a handler reading
                    // CodFilialStateRule already sees the new rule.
                    RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for CorMaterial. The property is excluded from XML and data-contract
        /// serialization, so its rule exists only on the instance where it was set.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CorMaterialStateRule
        {
            get
            {
                return _CorMaterialStateRule;
            }
            set
            {
                if (_CorMaterialStateRule != value)
                {
                    _CorMaterialStateRule = value;
                    RaisePropertyChanged("CorMaterialStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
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

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Ean13StateRule
        {
            get
            {
                return _Ean13StateRule;
            }
            set
            {
                if (_Ean13StateRule != value)
                {
                    _Ean13StateRule = value;
                    RaisePropertyChanged("Ean13StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the key property Epc. Setting it never touches _Epc or its data-member change
        /// tracking.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EpcStateRule
        {
            get
            {
                return _EpcStateRule;
            }
            set
            {
                if (_EpcStateRule != value)
                {
                    _EpcStateRule = value;
                    RaisePropertyChanged("EpcStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IdEpc. It is kept apart from EpcStateRule, even though both names refer to Epc.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEpcStateRule
        {
            get
            {
                return _IdEpcStateRule;
            }
            set
            {
                if (_IdEpcStateRule != value)
                {
                    _IdEpcStateRule = value;
                    RaisePropertyChanged("IdEpcStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return _InativoStateRule;
            }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MaterialStateRule
        {
            get
            {
                return _MaterialStateRule;
            }
            set
            {
                if (_MaterialStateRule != value)
                {
                    _MaterialStateRule = value;
                    RaisePropertyChanged("MaterialStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule SerialStateRule
        {
            get
            {
                return _SerialStateRule;
            }
            set
            {
                if (_SerialStateRule != value)
                {
                    _SerialStateRule = value;
                    RaisePropertyChanged("SerialStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TamanhoStateRule
        {
            get
            {
                return _TamanhoStateRule;
            }
            set
            {
                if (_TamanhoStateRule != value)
                {
                    _TamanhoStateRule = value;
                    RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UltimoTipoMovStateRule
        {
            get
            {
                return _UltimoTipoMovStateRule;
            }
            set
            {
                if (_UltimoTipoMovStateRule != value)
                {
                    _UltimoTipoMovStateRule = value;
                    RaisePropertyChanged("UltimoTipoMovStateRule");
                }
            }
        }

        /// <summary>
        /// Rules for the representation pair follow the same notify-only pattern as the column
        /// rules, although FiltroRep and TabelaRep themselves have no column map.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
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

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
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
                    // The name passed must equal the property name exactly, as in every
                    // notification in this class; a mismatch would notify a property that does not
                    // exist.
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
    }
} // namespace 
