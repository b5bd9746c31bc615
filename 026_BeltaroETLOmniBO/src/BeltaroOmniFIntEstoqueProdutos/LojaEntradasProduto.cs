/*
 * Represents one row of the LOJA_ENTRADAS_PRODUTO stage table as a bindable entity, with one
 * private field and one public property per column. Each property's attributes give its column,
 * length limit, display label and order, and whether it is part of the key. Each data setter works
 * the same way: it ignores an equal value, runs ValidateProperty on the new value, then raises the
 * data-member changing and changed notifications around the write. CreateMetaDataMaps adds to the
 * base class's metadata list one property-to-column map per data property, with the five key
 * columns flagged. A matching set of VisualStateRule properties, excluded from both serializers,
 * raises only a plain property-changed notification when set.
 */
#pragma warning disable 1591

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
	using System;
	using System.Linq;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Omni.Stage.ERP.EDM;
	using Beltaro.Data;
	using Beltaro.Tools;

    /// <summary>
    /// The PrimaryKeys list on the view attribute names five columns in alphabetical order:
    /// COR_PRODUTO, FILIAL, ID_BELTARO, PRODUTO and ROMANEIO_PRODUTO. They match the five
    /// properties below that carry [Key] and the five maps flagged IsKey in CreateMetaDataMaps, so
    /// adding or dropping a key means changing all three places. The injected GetIdentity text
    /// replaces null with an empty string for four string identity fields; the integer key is not
    /// in that list.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(
        PrimaryKeys = "LOJA_ENTRADAS_PRODUTO.COR_PRODUTO,LOJA_ENTRADAS_PRODUTO.FILIAL,LOJA_ENTRADAS_PRODUTO.ID_BELTARO,LOJA_ENTRADAS_PRODUTO.PRODUTO,LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO"
        ,IsUpdatable=false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [DataContract(IsReference=false, Name="LojaEntradasProduto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaEntradasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_ENTRADAS_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity",@"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    public class LojaEntradasProduto : Entity
    {
        /// <summary>
        /// Backing field for COR_PRODUTO, the first of the five key columns, limited to 10
        /// characters by BeltaroStringLength. It stays null until it is assigned or until the
        /// getter below replaces an empty reading.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// Key, BeltaroRequired and the IsRequired flag on DataMember together make this column a
        /// mandatory part of the composite identity. RoundtripOriginal is the RIA Services
        /// attribute that asks for the property's original value to travel back with the changed
        /// entity.
        /// </summary>
        [Editable(true)]
        [DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.COR_PRODUTO")]
        [XmlAttribute()]
        [Display(Name="Cor Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.COR_PRODUTO]")]
        public string CorProduto
        {
            // Reading this key has a side effect. Whenever the IsNullOrEmpty extension returns
            // true, the getter writes String.Empty into the field before it returns, so a key that
            // was never set reads back as an empty string rather than as null.
            get
            {
                // Worked case: a new entity holds null here. The first read stores "" and returns
                // it, and assigning "" after that raises no events because "" != "" is false.
                // Assigning "" before any read does raise both events, because null and "" compare
                // as different.
                if (this._CorProduto.IsNullOrEmpty())
                {
                    this._CorProduto = String.Empty;
                }
                return this._CorProduto;
            }
            set
            {
                // The string != operator compares contents, not references. Assigning an equal
                // string that was built elsewhere is a no-op: there is no validation and no
                // notification.
                if ((this._CorProduto != value))
                {
                    // Validation sees the incoming value while the field still holds the old one,
                    // so the check runs before any state changes.
                    this.ValidateProperty("CorProduto", value);
                    // Changing is raised before the write and Changed after it, so listeners on
                    // the first still see the old value and listeners on the second see the new
                    // one. These literals are not tied to the property name by the compiler, so a
                    // rename must update all three strings here and the Source in
                    // CreateMetaDataMaps.
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Optional 10-character column COR_SORTIDA_TROCADA. Unlike the key strings, its getter
        /// hands back the field untouched, so an unset value reads as null.
        /// </summary>
        private string _CorSortidaTrocada;
        /// <summary>
        /// This column has no Key or BeltaroRequired attribute, and its DataMember omits
        /// IsRequired, so the data contract accepts an instance where it is absent.
        /// </summary>
        [DataMember(Name="CorSortidaTrocada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cor Sortida Trocada", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.COR_SORTIDA_TROCADA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.COR_SORTIDA_TROCADA]")]
        public string CorSortidaTrocada
        {
            get
            {
                // No substitution happens here: null stays null and "" stays "", and the two are
                // distinct values to the setter below.
                return this._CorSortidaTrocada;
            }
            set
            {
                // Setting null over null, or "X" over "X", is skipped. Setting "" over null passes
                // the check and raises both notifications, because the two strings differ.
                if ((this._CorSortidaTrocada != value))
                {
                    this.ValidateProperty("CorSortidaTrocada", value);
                    this.RaiseDataMemberChanging("CorSortidaTrocada");
                    this._CorSortidaTrocada = value;
                    this.RaiseDataMemberChanged("CorSortidaTrocada");
                }
            }
        }

        /// <summary>
        /// Nullable date for DATA_PARA_TRANSFERENCIA. Its metadata declares the "d" data format
        /// string and a DateTimeTextBox control, and null is allowed (IsNull[true]).
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;
        [Editable(true)]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                // Returns the stored DateTime? unchanged. A value that was never assigned comes
                // back as null, not as DateTime.MinValue.
                return this._DataParaTransferencia;
            }
            set
            {
                // The lifted DateTime comparison looks only at the tick count and ignores
                // DateTimeKind. Assigning the same ticks with a different Kind therefore counts as
                // no change, and the Kind already stored is kept.
                if ((this._DataParaTransferencia != value))
                {
                    // Null is passed to validation as-is when the date is being cleared, so a
                    // clear goes through the same check as a new date.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// First of 48 nullable integer columns, EN1 to EN48, all built alike. Each is optional,
        /// declares Precision 12:0 with a NumericTextBox control, and maps one-to-one to the column
        /// of the same name in upper case.
        /// </summary>
        private System.Nullable<int> _En1;
        /// <summary>
        /// Display Order 4 puts En1 right after DataParaTransferencia (3). En10 follows with 5
        /// because the numbered properties are ordered as strings, not as numbers.
        /// </summary>
        [Editable(true)]
        [DataMember(Name="En1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN1")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN1]")]
        public System.Nullable<int> En1
        {
            get
            {
                // A new entity returns null here, not 0. The two are different values for the
                // setter and the mapping.
                return this._En1;
            }
            set
            {
                // The lifted != on int? treats null and 0 as different. Setting 0 on an unset
                // field therefore raises both events, while setting 5 over 5 skips them.
                if ((this._En1 != value))
                {
                    // The value passed to validation can be null, since the column is nullable and
                    // nothing above filters null out.
                    this.ValidateProperty("En1", value);
                    this.RaiseDataMemberChanging("En1");
                    this._En1 = value;
                    this.RaiseDataMemberChanged("En1");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN10. Its Display Order is 5, so in a list sorted by Order it sits
        /// between En1 (4) and En11 (6), not after En9.
        /// </summary>
        private System.Nullable<int> _En10;
        [Editable(true)]
        [DataMember(Name="En10", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En10", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN10")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN10]")]
        public System.Nullable<int> En10
        {
            get
            {
                // A plain read of the field, with no default or substitution, unlike the key
                // strings.
                return this._En10;
            }
            set
            {
                // Any int from -2,147,483,648 to 2,147,483,647, or null, can be assigned. Only a
                // value different from the current one reaches validation.
                if ((this._En10 != value))
                {
                    this.ValidateProperty("En10", value);
                    this.RaiseDataMemberChanging("En10");
                    this._En10 = value;
                    // The Changed notification is raised after the write, so a handler that reads
                    // En10 sees the new value.
                    this.RaiseDataMemberChanged("En10");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN11, Display Order 6. In CreateMetaDataMaps its map is the eleventh
        /// added, because that method lists the columns in numeric order.
        /// </summary>
        private System.Nullable<int> _En11;
        [Editable(true)]
        [DataMember(Name="En11", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En11", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN11")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN11]")]
        public System.Nullable<int> En11
        {
            get
            {
                return this._En11;
            }
            set
            {
                // An equal value, including null over null, returns without calling
                // ValidateProperty, so repeated bindings of the same number cost nothing.
                if ((this._En11 != value))
                {
                    // Validation runs before the Changing notification. If validation stops the
                    // assignment, no notification has been raised yet.
                    this.ValidateProperty("En11", value);
                    this.RaiseDataMemberChanging("En11");
                    this._En11 = value;
                    this.RaiseDataMemberChanged("En11");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN12, Display Order 7. It has no BeltaroRequired attribute, so an
        /// entity can be saved with this left null as far as these attributes go.
        /// </summary>
        private System.Nullable<int> _En12;
        [Editable(true)]
        [DataMember(Name="En12", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En12", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN12")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN12]")]
        public System.Nullable<int> En12
        {
            get
            {
                return this._En12;
            }
            set
            {
                // If the field holds 12 and 12 is assigned again, the condition is false and the
                // property stays quiet. Assigning 13 runs the full validate, notify and write
                // sequence.
                if ((this._En12 != value))
                {
                    this.ValidateProperty("En12", value);
                    this.RaiseDataMemberChanging("En12");
                    this._En12 = value;
                    // The name literal here must stay equal to "En12". The column map keys on the
                    // same string as its Source.
                    this.RaiseDataMemberChanged("En12");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN13, Display Order 8, mapped to column EN13 with IsKey false.
        /// </summary>
        private System.Nullable<int> _En13;
        [Editable(true)]
        [DataMember(Name="En13", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En13", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN13")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN13]")]
        public System.Nullable<int> En13
        {
            get
            {
                return this._En13;
            }
            set
            {
                // Clearing the value works like any other change: setting null over 7 passes the
                // lifted != check and raises both notifications.
                if ((this._En13 != value))
                {
                    this.ValidateProperty("En13", value);
                    this.RaiseDataMemberChanging("En13");
                    this._En13 = value;
                    // The sequence ends with Changed, matching the Changing raised two steps
                    // earlier for the same name.
                    this.RaiseDataMemberChanged("En13");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN14, Display Order 9. Its metadata declares an ascending sort
        /// orientation with OrderBySequence -1, like every other column of this class.
        /// </summary>
        private System.Nullable<int> _En14;
        [Editable(true)]
        [DataMember(Name="En14", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En14", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN14")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN14]")]
        public System.Nullable<int> En14
        {
            get
            {
                return this._En14;
            }
            set
            {
                // Negative numbers pass this equality guard like any other value. Whether they are
                // acceptable is left to ValidateProperty.
                if ((this._En14 != value))
                {
                    // The property name passed to ValidateProperty is the literal "En14", which
                    // selects the validation rules attached to this property.
                    this.ValidateProperty("En14", value);
                    this.RaiseDataMemberChanging("En14");
                    this._En14 = value;
                    this.RaiseDataMemberChanged("En14");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN15, Display Order 10, which is also its position when the numbered
        /// columns are sorted as strings (En1, En10 ... En15).
        /// </summary>
        private System.Nullable<int> _En15;
        [Editable(true)]
        [DataMember(Name="En15", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En15", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN15")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN15]")]
        public System.Nullable<int> En15
        {
            get
            {
                return this._En15;
            }
            set
            {
                // The comparison is done on the nullable values directly, so 0 and null are kept
                // distinct. A handler that treats null as zero still gets notified when 0 replaces
                // null.
                if ((this._En15 != value))
                {
                    this.ValidateProperty("En15", value);
                    this.RaiseDataMemberChanging("En15");
                    this._En15 = value;
                    // Raised only after the field holds the new value.
                    this.RaiseDataMemberChanged("En15");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN16, Display Order 11. Its FilterDataKey names the same column, so
        /// filtering and mapping refer to one identifier.
        /// </summary>
        private System.Nullable<int> _En16;
        [Editable(true)]
        [DataMember(Name="En16", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En16", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN16")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN16]")]
        public System.Nullable<int> En16
        {
            get
            {
                return this._En16;
            }
            set
            {
                // Setting the value it already holds is a silent no-op, which keeps repeated
                // two-way binding from re-raising change notifications.
                if ((this._En16 != value))
                {
                    this.ValidateProperty("En16", value);
                    this.RaiseDataMemberChanging("En16");
                    this._En16 = value;
                    // A handler for this notification can read En16 and get the value just
                    // written.
                    this.RaiseDataMemberChanged("En16");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN17, Display Order 12, with the same attribute set as the other
        /// numbered columns apart from its name, order and column key.
        /// </summary>
        private System.Nullable<int> _En17;
        [Editable(true)]
        [DataMember(Name="En17", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En17", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN17")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN17]")]
        public System.Nullable<int> En17
        {
            get
            {
                return this._En17;
            }
            set
            {
                // Only a real change gets past this check. An assignment of 17 over 17 leaves
                // validation and notifications untouched.
                if ((this._En17 != value))
                {
                    // Validation receives the boxed int? value, which may be null.
                    this.ValidateProperty("En17", value);
                    this.RaiseDataMemberChanging("En17");
                    this._En17 = value;
                    this.RaiseDataMemberChanged("En17");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN18, Display Order 13. Its map entry in CreateMetaDataMaps targets
        /// EN18 and has IsFK false.
        /// </summary>
        private System.Nullable<int> _En18;
        [Editable(true)]
        [DataMember(Name="En18", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En18", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN18")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN18]")]
        public System.Nullable<int> En18
        {
            get
            {
                return this._En18;
            }
            set
            {
                // The lifted != gives true whenever exactly one side is null, so both setting and
                // clearing EN18 count as changes.
                if ((this._En18 != value))
                {
                    this.ValidateProperty("En18", value);
                    this.RaiseDataMemberChanging("En18");
                    this._En18 = value;
                    // Paired with the Changing call above, which used the same name literal.
                    this.RaiseDataMemberChanged("En18");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN19, Display Order 14, the last of the En1x group before En2 takes
        /// Order 15.
        /// </summary>
        private System.Nullable<int> _En19;
        [Editable(true)]
        [DataMember(Name="En19", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En19", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN19")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN19]")]
        public System.Nullable<int> En19
        {
            get
            {
                return this._En19;
            }
            set
            {
                // Guard against unchanged values: the body runs only when the stored int? and the
                // new one differ in value or in nullness.
                if ((this._En19 != value))
                {
                    this.ValidateProperty("En19", value);
                    this.RaiseDataMemberChanging("En19");
                    this._En19 = value;
                    // Raised last, after validation and the write.
                    this.RaiseDataMemberChanged("En19");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN2. Its Display Order is 15, not 2, because the numbered columns
        /// follow the string order En1, En10 ... En19, En2, En20.
        /// </summary>
        private System.Nullable<int> _En2;
        [Editable(true)]
        [DataMember(Name="En2", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En2", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN2")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN2]")]
        public System.Nullable<int> En2
        {
            get
            {
                return this._En2;
            }
            set
            {
                // Same value-based guard as the other numbered columns: 2 over 2 is skipped, and 2
                // over null proceeds.
                if ((this._En2 != value))
                {
                    // Validation happens before the old value is replaced, so a rule that compares
                    // old and new could still read the old one from the field.
                    this.ValidateProperty("En2", value);
                    this.RaiseDataMemberChanging("En2");
                    this._En2 = value;
                    this.RaiseDataMemberChanged("En2");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN20, Display Order 16. It starts at null in a new entity.
        /// </summary>
        private System.Nullable<int> _En20;
        [Editable(true)]
        [DataMember(Name="En20", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En20", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN20")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN20]")]
        public System.Nullable<int> En20
        {
            get
            {
                return this._En20;
            }
            set
            {
                // If both sides are null the lifted != returns false, so assigning null to a
                // column that was never set raises nothing.
                if ((this._En20 != value))
                {
                    this.ValidateProperty("En20", value);
                    this.RaiseDataMemberChanging("En20");
                    this._En20 = value;
                    // The notification name matches the public property name exactly, which
                    // binding relies on to find the member.
                    this.RaiseDataMemberChanged("En20");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN21, Display Order 17, mapped in CreateMetaDataMaps as the
        /// twenty-first numbered column.
        /// </summary>
        private System.Nullable<int> _En21;
        [Editable(true)]
        [DataMember(Name="En21", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En21", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN21")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN21]")]
        public System.Nullable<int> En21
        {
            get
            {
                return this._En21;
            }
            set
            {
                // An int? assignment here cannot overflow. Any value outside the int range is
                // rejected by the caller's conversion before this setter runs.
                if ((this._En21 != value))
                {
                    this.ValidateProperty("En21", value);
                    this.RaiseDataMemberChanging("En21");
                    this._En21 = value;
                    // Emitted only when the guard let the assignment through.
                    this.RaiseDataMemberChanged("En21");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN22, Display Order 18. Like the other numbered columns, its DataMember
        /// sets EmitDefaultValue true, so null is still written out when serialized.
        /// </summary>
        private System.Nullable<int> _En22;
        [Editable(true)]
        [DataMember(Name="En22", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En22", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN22")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN22]")]
        public System.Nullable<int> En22
        {
            get
            {
                return this._En22;
            }
            set
            {
                // Skips identical values, so the same integer assigned twice in a row produces one
                // set of notifications, not two.
                if ((this._En22 != value))
                {
                    // The validation step is shared with every other data property and is keyed
                    // only by the name string.
                    this.ValidateProperty("En22", value);
                    this.RaiseDataMemberChanging("En22");
                    this._En22 = value;
                    this.RaiseDataMemberChanged("En22");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN23, Display Order 19. XmlAttribute makes it serialize as an XML
        /// attribute rather than an element.
        /// </summary>
        private System.Nullable<int> _En23;
        [Editable(true)]
        [DataMember(Name="En23", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En23", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN23")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN23]")]
        public System.Nullable<int> En23
        {
            get
            {
                return this._En23;
            }
            set
            {
                // Equality here is numeric: 23 over 23 is skipped, and 23 over 24 goes through.
                if ((this._En23 != value))
                {
                    this.ValidateProperty("En23", value);
                    this.RaiseDataMemberChanging("En23");
                    this._En23 = value;
                    // Raised after the backing field has been updated.
                    this.RaiseDataMemberChanged("En23");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN24, Display Order 20, editable and optional like the rest of the
        /// numbered set.
        /// </summary>
        private System.Nullable<int> _En24;
        [Editable(true)]
        [DataMember(Name="En24", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En24", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN24")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN24]")]
        public System.Nullable<int> En24
        {
            get
            {
                return this._En24;
            }
            set
            {
                // Going from a number to null and back again raises two full rounds of
                // notifications, one per transition.
                if ((this._En24 != value))
                {
                    this.ValidateProperty("En24", value);
                    this.RaiseDataMemberChanging("En24");
                    this._En24 = value;
                    // The last step of the setter, so any validation failure earlier leaves no
                    // Changed notification behind.
                    this.RaiseDataMemberChanged("En24");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN25, Display Order 21. It has no state-changing logic beyond the
        /// common setter.
        /// </summary>
        private System.Nullable<int> _En25;
        [Editable(true)]
        [DataMember(Name="En25", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En25", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN25")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN25]")]
        public System.Nullable<int> En25
        {
            get
            {
                return this._En25;
            }
            set
            {
                // When the guard fails the setter returns with nothing done, not even validation.
                if ((this._En25 != value))
                {
                    // Receives the property name "En25" and the candidate value, in that order.
                    this.ValidateProperty("En25", value);
                    this.RaiseDataMemberChanging("En25");
                    this._En25 = value;
                    this.RaiseDataMemberChanged("En25");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN26, Display Order 22. Its map entry is added in numeric position 26
        /// of the first block in CreateMetaDataMaps.
        /// </summary>
        private System.Nullable<int> _En26;
        [Editable(true)]
        [DataMember(Name="En26", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En26", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN26")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN26]")]
        public System.Nullable<int> En26
        {
            get
            {
                return this._En26;
            }
            set
            {
                // A value equal to the stored one, null included, short-circuits here.
                if ((this._En26 != value))
                {
                    this.ValidateProperty("En26", value);
                    this.RaiseDataMemberChanging("En26");
                    this._En26 = value;
                    // Notification after the write, matching Changing before it.
                    this.RaiseDataMemberChanged("En26");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN27, Display Order 23, XML attribute serialization, nullable in the
        /// metadata (IsNull[true]).
        /// </summary>
        private System.Nullable<int> _En27;
        [Editable(true)]
        [DataMember(Name="En27", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En27", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN27")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN27]")]
        public System.Nullable<int> En27
        {
            get
            {
                return this._En27;
            }
            set
            {
                // Only a differing value reaches ValidateProperty, so validation counts do not
                // match assignment counts when equal values are assigned.
                if ((this._En27 != value))
                {
                    this.ValidateProperty("En27", value);
                    this.RaiseDataMemberChanging("En27");
                    this._En27 = value;
                    // Raised once per accepted change.
                    this.RaiseDataMemberChanged("En27");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN28, Display Order 24. Its column map uses Source "En28" and Target
        /// "EN28".
        /// </summary>
        private System.Nullable<int> _En28;
        [Editable(true)]
        [DataMember(Name="En28", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En28", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN28")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN28]")]
        public System.Nullable<int> En28
        {
            get
            {
                return this._En28;
            }
            set
            {
                // The lifted comparison avoids any boxing or null checks by the caller: passing
                // null is handled by int? semantics.
                if ((this._En28 != value))
                {
                    this.ValidateProperty("En28", value);
                    this.RaiseDataMemberChanging("En28");
                    this._En28 = value;
                    // Must follow the assignment so listeners observe the stored value.
                    this.RaiseDataMemberChanged("En28");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN29, Display Order 25. The next Order, 26, goes to En3, because "En3"
        /// sorts after "En29" as a string.
        /// </summary>
        private System.Nullable<int> _En29;
        [Editable(true)]
        [DataMember(Name="En29", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En29", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN29")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN29]")]
        public System.Nullable<int> En29
        {
            get
            {
                return this._En29;
            }
            set
            {
                // The value 29 over a stored 29 changes nothing. The value 0 over null does change
                // the field.
                if ((this._En29 != value))
                {
                    this.ValidateProperty("En29", value);
                    this.RaiseDataMemberChanging("En29");
                    this._En29 = value;
                    // Completes the change sequence started by RaiseDataMemberChanging("En29").
                    this.RaiseDataMemberChanged("En29");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN3. Display Order 26 puts it between En29 (25) and En30 (27), while
        /// its map in CreateMetaDataMaps is the third added.
        /// </summary>
        private System.Nullable<int> _En3;
        [Editable(true)]
        [DataMember(Name="En3", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En3", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN3")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN3]")]
        public System.Nullable<int> En3
        {
            get
            {
                return this._En3;
            }
            set
            {
                // Common guard: an unchanged int? means no validation and no notifications.
                if ((this._En3 != value))
                {
                    // The validate step comes first in the body, so the field is still the old
                    // value if validation looks at the entity.
                    this.ValidateProperty("En3", value);
                    this.RaiseDataMemberChanging("En3");
                    this._En3 = value;
                    this.RaiseDataMemberChanged("En3");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN30, Display Order 27, optional, Precision 12:0 in its metadata.
        /// </summary>
        private System.Nullable<int> _En30;
        [Editable(true)]
        [DataMember(Name="En30", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En30", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN30")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN30]")]
        public System.Nullable<int> En30
        {
            get
            {
                return this._En30;
            }
            set
            {
                // Null against null is equal under the lifted operator, so clearing an already
                // empty column is silent.
                if ((this._En30 != value))
                {
                    this.ValidateProperty("En30", value);
                    this.RaiseDataMemberChanging("En30");
                    this._En30 = value;
                    // Raised after the new value is stored.
                    this.RaiseDataMemberChanged("En30");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN31, Display Order 28. Nothing else in this class reads or writes it
        /// apart from its own accessors, the column map and its state rule.
        /// </summary>
        private System.Nullable<int> _En31;
        [Editable(true)]
        [DataMember(Name="En31", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En31", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN31")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN31]")]
        public System.Nullable<int> En31
        {
            get
            {
                return this._En31;
            }
            set
            {
                // Unchanged values return immediately. Changed ones go through validation and both
                // notifications.
                if ((this._En31 != value))
                {
                    this.ValidateProperty("En31", value);
                    this.RaiseDataMemberChanging("En31");
                    this._En31 = value;
                    // Closing notification for the En31 change sequence.
                    this.RaiseDataMemberChanged("En31");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN32, Display Order 29, the thirty-second entry of the numbered block
        /// in CreateMetaDataMaps.
        /// </summary>
        private System.Nullable<int> _En32;
        [Editable(true)]
        [DataMember(Name="En32", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En32", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN32")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN32]")]
        public System.Nullable<int> En32
        {
            get
            {
                return this._En32;
            }
            set
            {
                // A stored 0 and an incoming null differ, so switching between them counts as a
                // change in either direction.
                if ((this._En32 != value))
                {
                    // Validation is called with the property's literal name and the proposed
                    // value.
                    this.ValidateProperty("En32", value);
                    this.RaiseDataMemberChanging("En32");
                    this._En32 = value;
                    this.RaiseDataMemberChanged("En32");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN33, Display Order 30. Like all numbered columns, it is excluded from
        /// the key and from the PrimaryKeys list.
        /// </summary>
        private System.Nullable<int> _En33;
        [Editable(true)]
        [DataMember(Name="En33", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En33", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN33")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN33]")]
        public System.Nullable<int> En33
        {
            get
            {
                return this._En33;
            }
            set
            {
                // The same integer assigned again is skipped without side effects.
                if ((this._En33 != value))
                {
                    this.ValidateProperty("En33", value);
                    this.RaiseDataMemberChanging("En33");
                    this._En33 = value;
                    // Paired with the Changing call two lines above.
                    this.RaiseDataMemberChanged("En33");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN34, Display Order 31, mapped with IsKey false and IsFK false.
        /// </summary>
        private System.Nullable<int> _En34;
        [Editable(true)]
        [DataMember(Name="En34", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En34", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN34")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN34]")]
        public System.Nullable<int> En34
        {
            get
            {
                return this._En34;
            }
            set
            {
                // Value-based int? comparison, so only real differences proceed.
                if ((this._En34 != value))
                {
                    this.ValidateProperty("En34", value);
                    this.RaiseDataMemberChanging("En34");
                    this._En34 = value;
                    // The listener sees the updated En34 when this fires.
                    this.RaiseDataMemberChanged("En34");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN35, Display Order 32. Serialization writes it as an XML attribute
        /// named En35.
        /// </summary>
        private System.Nullable<int> _En35;
        [Editable(true)]
        [DataMember(Name="En35", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En35", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN35")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN35]")]
        public System.Nullable<int> En35
        {
            get
            {
                return this._En35;
            }
            set
            {
                // A null field and a null assignment compare equal, so no events are raised.
                if ((this._En35 != value))
                {
                    // Validation precedes both the Changing notification and the write.
                    this.ValidateProperty("En35", value);
                    this.RaiseDataMemberChanging("En35");
                    this._En35 = value;
                    this.RaiseDataMemberChanged("En35");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN36, Display Order 33. It has no Key attribute, so it plays no part in
        /// identity.
        /// </summary>
        private System.Nullable<int> _En36;
        [Editable(true)]
        [DataMember(Name="En36", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En36", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN36")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN36]")]
        public System.Nullable<int> En36
        {
            get
            {
                return this._En36;
            }
            set
            {
                // Any differing value, including a move from null to a number, passes this check.
                if ((this._En36 != value))
                {
                    this.ValidateProperty("En36", value);
                    this.RaiseDataMemberChanging("En36");
                    this._En36 = value;
                    // Emitted only after the field has been updated.
                    this.RaiseDataMemberChanged("En36");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN37, Display Order 34, added as the thirty-seventh numbered map.
        /// </summary>
        private System.Nullable<int> _En37;
        [Editable(true)]
        [DataMember(Name="En37", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En37", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN37")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN37]")]
        public System.Nullable<int> En37
        {
            get
            {
                return this._En37;
            }
            set
            {
                // Equal values stop here, so binding loops that write back the same number stay
                // quiet.
                if ((this._En37 != value))
                {
                    this.ValidateProperty("En37", value);
                    this.RaiseDataMemberChanging("En37");
                    this._En37 = value;
                    // Last call in the change sequence for En37.
                    this.RaiseDataMemberChanged("En37");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN38, Display Order 35, optional and editable.
        /// </summary>
        private System.Nullable<int> _En38;
        [Editable(true)]
        [DataMember(Name="En38", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En38", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN38")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN38]")]
        public System.Nullable<int> En38
        {
            get
            {
                return this._En38;
            }
            set
            {
                // The body runs only when the stored and incoming int? differ in value or in
                // presence.
                if ((this._En38 != value))
                {
                    this.ValidateProperty("En38", value);
                    this.RaiseDataMemberChanging("En38");
                    this._En38 = value;
                    // Raised after the assignment, so readers get the new number.
                    this.RaiseDataMemberChanged("En38");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN39, Display Order 36. En4 follows it with 37, again because of string
        /// ordering.
        /// </summary>
        private System.Nullable<int> _En39;
        [Editable(true)]
        [DataMember(Name="En39", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En39", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN39")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN39]")]
        public System.Nullable<int> En39
        {
            get
            {
                return this._En39;
            }
            set
            {
                // Identical values are ignored. Differing ones are validated and announced.
                if ((this._En39 != value))
                {
                    // Validation is keyed by "En39". A mismatch between this literal and the
                    // property name would validate against the wrong entry.
                    this.ValidateProperty("En39", value);
                    this.RaiseDataMemberChanging("En39");
                    this._En39 = value;
                    this.RaiseDataMemberChanged("En39");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN4. Display Order 37 puts it after En39 (36) and before En40 (38),
        /// while CreateMetaDataMaps adds it fourth.
        /// </summary>
        private System.Nullable<int> _En4;
        [Editable(true)]
        [DataMember(Name="En4", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En4", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN4")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN4]")]
        public System.Nullable<int> En4
        {
            get
            {
                return this._En4;
            }
            set
            {
                // The guard treats the nullable int by value, so two separately produced 4s are
                // equal.
                if ((this._En4 != value))
                {
                    this.ValidateProperty("En4", value);
                    this.RaiseDataMemberChanging("En4");
                    this._En4 = value;
                    // Notification after the write completes.
                    this.RaiseDataMemberChanged("En4");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN40, Display Order 38, with the standard numbered-column attribute
        /// set.
        /// </summary>
        private System.Nullable<int> _En40;
        [Editable(true)]
        [DataMember(Name="En40", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En40", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN40")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN40]")]
        public System.Nullable<int> En40
        {
            get
            {
                return this._En40;
            }
            set
            {
                // Assigning the same value is a no-op. Assigning null over a number is a change.
                if ((this._En40 != value))
                {
                    this.ValidateProperty("En40", value);
                    this.RaiseDataMemberChanging("En40");
                    this._En40 = value;
                    // The final step, raised after validation passed and the field was set.
                    this.RaiseDataMemberChanged("En40");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN41, Display Order 39, the forty-first numbered map in
        /// CreateMetaDataMaps.
        /// </summary>
        private System.Nullable<int> _En41;
        [Editable(true)]
        [DataMember(Name="En41", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En41", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN41")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN41]")]
        public System.Nullable<int> En41
        {
            get
            {
                return this._En41;
            }
            set
            {
                // Only changed values reach the validate, notify and write sequence.
                if ((this._En41 != value))
                {
                    // Validation sees the new value, which may be null.
                    this.ValidateProperty("En41", value);
                    this.RaiseDataMemberChanging("En41");
                    this._En41 = value;
                    this.RaiseDataMemberChanged("En41");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN42, Display Order 40. It is mapped to EN42 with no key or foreign-key
        /// flag.
        /// </summary>
        private System.Nullable<int> _En42;
        [Editable(true)]
        [DataMember(Name="En42", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En42", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN42")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN42]")]
        public System.Nullable<int> En42
        {
            get
            {
                return this._En42;
            }
            set
            {
                // Equal int? values, null included, skip the body entirely.
                if ((this._En42 != value))
                {
                    this.ValidateProperty("En42", value);
                    this.RaiseDataMemberChanging("En42");
                    this._En42 = value;
                    // Raised after En42 holds the new value.
                    this.RaiseDataMemberChanged("En42");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN43, Display Order 41, optional and serialized as an XML attribute.
        /// </summary>
        private System.Nullable<int> _En43;
        [Editable(true)]
        [DataMember(Name="En43", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En43", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN43")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN43]")]
        public System.Nullable<int> En43
        {
            get
            {
                return this._En43;
            }
            set
            {
                // A differing value, in either direction between null and a number, proceeds past
                // this check.
                if ((this._En43 != value))
                {
                    this.ValidateProperty("En43", value);
                    this.RaiseDataMemberChanging("En43");
                    this._En43 = value;
                    // Closes the change sequence for En43.
                    this.RaiseDataMemberChanged("En43");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN44, Display Order 42. It shares its state-rule pattern with the other
        /// columns through En44StateRule.
        /// </summary>
        private System.Nullable<int> _En44;
        [Editable(true)]
        [DataMember(Name="En44", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En44", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN44")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN44]")]
        public System.Nullable<int> En44
        {
            get
            {
                return this._En44;
            }
            set
            {
                // Unchanged values skip validation and notifications.
                if ((this._En44 != value))
                {
                    // Called before the Changing notification, so no listener is told about a
                    // value that has not been validated.
                    this.ValidateProperty("En44", value);
                    this.RaiseDataMemberChanging("En44");
                    this._En44 = value;
                    this.RaiseDataMemberChanged("En44");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN45, Display Order 43, added forty-fifth among the numbered maps.
        /// </summary>
        private System.Nullable<int> _En45;
        [Editable(true)]
        [DataMember(Name="En45", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En45", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN45")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN45]")]
        public System.Nullable<int> En45
        {
            get
            {
                return this._En45;
            }
            set
            {
                // Value comparison on int?, so only a real difference enters the body.
                if ((this._En45 != value))
                {
                    this.ValidateProperty("En45", value);
                    this.RaiseDataMemberChanging("En45");
                    this._En45 = value;
                    // Raised after the write.
                    this.RaiseDataMemberChanged("En45");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN46, Display Order 44, with Precision 12:0 declared in its metadata.
        /// </summary>
        private System.Nullable<int> _En46;
        [Editable(true)]
        [DataMember(Name="En46", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En46", Description="", Order=44, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN46")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN46]")]
        public System.Nullable<int> En46
        {
            get
            {
                return this._En46;
            }
            set
            {
                // The same value assigned twice raises notifications only the first time.
                if ((this._En46 != value))
                {
                    this.ValidateProperty("En46", value);
                    this.RaiseDataMemberChanging("En46");
                    this._En46 = value;
                    // Listeners see En46 already updated.
                    this.RaiseDataMemberChanged("En46");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN47, Display Order 45, optional and editable.
        /// </summary>
        private System.Nullable<int> _En47;
        [Editable(true)]
        [DataMember(Name="En47", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En47", Description="", Order=45, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN47")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN47]")]
        public System.Nullable<int> En47
        {
            get
            {
                return this._En47;
            }
            set
            {
                // Null over null and 47 over 47 are both skipped. Anything else proceeds.
                if ((this._En47 != value))
                {
                    // The validation name literal matches the property name "En47".
                    this.ValidateProperty("En47", value);
                    this.RaiseDataMemberChanging("En47");
                    this._En47 = value;
                    this.RaiseDataMemberChanged("En47");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN48, the last numbered column. Display Order 46 puts it after En47 and
        /// before En5 (47).
        /// </summary>
        private System.Nullable<int> _En48;
        [Editable(true)]
        [DataMember(Name="En48", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En48", Description="", Order=46, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN48")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN48]")]
        public System.Nullable<int> En48
        {
            get
            {
                return this._En48;
            }
            set
            {
                // Unchanged values stop here, so only real edits of En48 are validated and
                // announced.
                if ((this._En48 != value))
                {
                    this.ValidateProperty("En48", value);
                    this.RaiseDataMemberChanging("En48");
                    this._En48 = value;
                    // Its map is the last of the numbered block in CreateMetaDataMaps, right
                    // before Valor.
                    this.RaiseDataMemberChanged("En48");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN5. Display Order 47 puts it after all the two-digit names, En40 to
        /// En48, because of string ordering.
        /// </summary>
        private System.Nullable<int> _En5;
        [Editable(true)]
        [DataMember(Name="En5", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En5", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN5")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN5]")]
        public System.Nullable<int> En5
        {
            get
            {
                return this._En5;
            }
            set
            {
                // The int? comparison is by value, so re-assigning 5 over 5 does nothing.
                if ((this._En5 != value))
                {
                    this.ValidateProperty("En5", value);
                    this.RaiseDataMemberChanging("En5");
                    this._En5 = value;
                    // Raised after the write, matching the Changing notification above.
                    this.RaiseDataMemberChanged("En5");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN6, Display Order 48. In CreateMetaDataMaps it is the sixth map added.
        /// </summary>
        private System.Nullable<int> _En6;
        [Editable(true)]
        [DataMember(Name="En6", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En6", Description="", Order=48, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN6")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN6]")]
        public System.Nullable<int> En6
        {
            get
            {
                return this._En6;
            }
            set
            {
                // A change from null to a number, or back, passes this check and runs the full
                // sequence.
                if ((this._En6 != value))
                {
                    this.ValidateProperty("En6", value);
                    this.RaiseDataMemberChanging("En6");
                    this._En6 = value;
                    // Completes the notification pair for En6.
                    this.RaiseDataMemberChanged("En6");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN7, Display Order 49, optional, with Precision 12:0 in its metadata.
        /// </summary>
        private System.Nullable<int> _En7;
        [Editable(true)]
        [DataMember(Name="En7", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En7", Description="", Order=49, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN7")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN7]")]
        public System.Nullable<int> En7
        {
            get
            {
                return this._En7;
            }
            set
            {
                // Equal values are ignored without calling validation.
                if ((this._En7 != value))
                {
                    // Validation receives "En7" and the proposed value.
                    this.ValidateProperty("En7", value);
                    this.RaiseDataMemberChanging("En7");
                    this._En7 = value;
                    this.RaiseDataMemberChanged("En7");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN8, Display Order 50, mapped to EN8 in CreateMetaDataMaps.
        /// </summary>
        private System.Nullable<int> _En8;
        [Editable(true)]
        [DataMember(Name="En8", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En8", Description="", Order=50, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN8")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN8]")]
        public System.Nullable<int> En8
        {
            get
            {
                return this._En8;
            }
            set
            {
                // Skips the body when the stored and incoming values are the same number or both
                // null.
                if ((this._En8 != value))
                {
                    this.ValidateProperty("En8", value);
                    this.RaiseDataMemberChanging("En8");
                    this._En8 = value;
                    // Raised after the write.
                    this.RaiseDataMemberChanged("En8");
                }
            }
        }

        /// <summary>
        /// Nullable int for EN9. Its Display Order of 51 is the highest of the numbered columns,
        /// although its map is only the ninth added.
        /// </summary>
        private System.Nullable<int> _En9;
        [Editable(true)]
        [DataMember(Name="En9", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="En9", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN9")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN9]")]
        public System.Nullable<int> En9
        {
            get
            {
                return this._En9;
            }
            set
            {
                // Value-based guard, as for the other numbered columns.
                if ((this._En9 != value))
                {
                    this.ValidateProperty("En9", value);
                    this.RaiseDataMemberChanging("En9");
                    this._En9 = value;
                    // Final notification for En9 changes.
                    this.RaiseDataMemberChanged("En9");
                }
            }
        }

        /// <summary>
        /// Nullable date for ENTREGA_PEDIDO, Display Order 52. Its metadata declares the "d" format
        /// string and a DateTimeTextBox control, like DataParaTransferencia.
        /// </summary>
        private System.Nullable<DateTime> _EntregaPedido;
        [Editable(true)]
        [DataMember(Name="EntregaPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Entrega Pedido", Description="", Order=52, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO]")]
        public System.Nullable<DateTime> EntregaPedido
        {
            get
            {
                // Returns null if no delivery date has been set.
                return this._EntregaPedido;
            }
            set
            {
                // DateTime equality compares ticks only. Two dates with equal ticks but different
                // Kind values count as equal, and the stored one is kept.
                if ((this._EntregaPedido != value))
                {
                    this.ValidateProperty("EntregaPedido", value);
                    this.RaiseDataMemberChanging("EntregaPedido");
                    this._EntregaPedido = value;
                    this.RaiseDataMemberChanged("EntregaPedido");
                }
            }
        }

        /// <summary>
        /// Backing field for the FILIAL key column, up to 25 characters. It has the same
        /// null-to-empty getter behaviour as the other string keys.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// Key, BeltaroRequired and DataMember IsRequired mark FILIAL as a mandatory part of the
        /// five-column identity.
        /// </summary>
        [Editable(true)]
        [DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Filial", Description="", Order=53, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.FILIAL")]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.FILIAL]")]
        public string Filial
        {
            get
            {
                // When IsNullOrEmpty returns true, the field is replaced by String.Empty and stays
                // that way, so later reads return "" rather than null.
                if (this._Filial.IsNullOrEmpty())
                {
                    this._Filial = String.Empty;
                }
                return this._Filial;
            }
            set
            {
                // Ordinal string comparison: "Loja" and "loja" are different values and both
                // trigger a change.
                if ((this._Filial != value))
                {
                    // Validation runs against the new key value while the old one is still stored.
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// Non-nullable int backing the ID_BELTARO key. It holds 0 until something assigns it.
        /// </summary>
        private int _PrefixoErpOrigem;
        /// <summary>
        /// The display label and EdmKey follow the column name, while the property name differs. It
        /// shares Display Order 54 with ItemImpressao.
        /// </summary>
        [DataMember(IsRequired=true, Name="PrefixoErpOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Beltaro", Description="", Order=54, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.ID_BELTARO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ID_BELTARO]")]
        public int PrefixoErpOrigem
        {
            get
            {
                // Returns 0 for a new entity that has not been assigned a key, since int has no
                // null state.
                return this._PrefixoErpOrigem;
            }
            set
            {
                // Plain int comparison. Setting 0 on a new entity is skipped because the field
                // already holds 0, so no validation or notification happens for that assignment.
                if ((this._PrefixoErpOrigem != value))
                {
                    // Validation receives the int boxed as an object. BeltaroRequired is the only
                    // presence rule declared on it.
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        /// <summary>
        /// Optional 4-character column ITEM_IMPRESSAO. The getter returns the field as is, so an
        /// unset value reads as null.
        /// </summary>
        private string _ItemImpressao;
        [Editable(true)]
        [DataMember(Name="ItemImpressao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Item Impressao", Description="", Order=54, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(4)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.ITEM_IMPRESSAO")]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ITEM_IMPRESSAO]")]
        public string ItemImpressao
        {
            get
            {
                // No null-to-empty substitution here, unlike the key strings.
                return this._ItemImpressao;
            }
            set
            {
                // Changing from null to "" counts as a change and raises both notifications.
                if ((this._ItemImpressao != value))
                {
                    this.ValidateProperty("ItemImpressao", value);
                    this.RaiseDataMemberChanging("ItemImpressao");
                    this._ItemImpressao = value;
                    this.RaiseDataMemberChanged("ItemImpressao");
                }
            }
        }

        /// <summary>
        /// Nullable short for LJ_ITEM_PEDIDO. It holds -32,768 to 32,767 or null, while its
        /// metadata declares Precision 6:0.
        /// </summary>
        private System.Nullable<short> _LjItemPedido;
        [Editable(true)]
        [DataMember(Name="LjItemPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Lj Item Pedido", Description="", Order=55, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.LJ_ITEM_PEDIDO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LJ_ITEM_PEDIDO]")]
        public System.Nullable<short> LjItemPedido
        {
            get
            {
                // Returns null for an unset value.
                return this._LjItemPedido;
            }
            set
            {
                // Lifted short comparison: 3 over 3 is skipped, and 3 over null proceeds.
                if ((this._LjItemPedido != value))
                {
                    this.ValidateProperty("LjItemPedido", value);
                    this.RaiseDataMemberChanging("LjItemPedido");
                    this._LjItemPedido = value;
                    this.RaiseDataMemberChanged("LjItemPedido");
                }
            }
        }

        /// <summary>
        /// Optional 8-character column LJ_PEDIDO_COMPRA, returned without substitution.
        /// </summary>
        private string _LjPedidoCompra;
        [Editable(true)]
        [DataMember(Name="LjPedidoCompra", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Lj Pedido Compra", Description="", Order=56, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.LJ_PEDIDO_COMPRA")]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LJ_PEDIDO_COMPRA]")]
        public string LjPedidoCompra
        {
            get
            {
                return this._LjPedidoCompra;
            }
            set
            {
                // String content comparison, so an identical order code assigned again changes
                // nothing.
                if ((this._LjPedidoCompra != value))
                {
                    // Validation runs here, where the BeltaroStringLength(8) limit on the property
                    // can apply.
                    this.ValidateProperty("LjPedidoCompra", value);
                    this.RaiseDataMemberChanging("LjPedidoCompra");
                    this._LjPedidoCompra = value;
                    this.RaiseDataMemberChanged("LjPedidoCompra");
                }
            }
        }

        /// <summary>
        /// Optional 8-character column PEDIDO, mapped right after FILIAL in CreateMetaDataMaps.
        /// </summary>
        private string _Pedido;
        [Editable(true)]
        [DataMember(Name="Pedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Pedido", Description="", Order=57, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.PEDIDO")]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PEDIDO]")]
        public string Pedido
        {
            get
            {
                return this._Pedido;
            }
            set
            {
                // Equal strings are skipped. Null and "" are treated as different.
                if ((this._Pedido != value))
                {
                    // Validation of the new value, which may be up to 8 characters under the
                    // declared length.
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }

        /// <summary>
        /// Optional 8-character column PEDIDO_COMPRA, with the same attributes as Pedido apart from
        /// name and order.
        /// </summary>
        private string _PedidoCompra;
        [Editable(true)]
        [DataMember(Name="PedidoCompra", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Pedido Compra", Description="", Order=58, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA")]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA]")]
        public string PedidoCompra
        {
            get
            {
                return this._PedidoCompra;
            }
            set
            {
                // Only a different string gets past this check.
                if ((this._PedidoCompra != value))
                {
                    // Validation runs before the field changes.
                    this.ValidateProperty("PedidoCompra", value);
                    this.RaiseDataMemberChanging("PedidoCompra");
                    this._PedidoCompra = value;
                    this.RaiseDataMemberChanged("PedidoCompra");
                }
            }
        }

        /// <summary>
        /// Nullable decimal for PRECO1. Its metadata declares Precision 14:2 and the N2 format
        /// string, the same as the other price columns and Valor.
        /// </summary>
        private System.Nullable<decimal> _Preco1;
        [Editable(true)]
        [DataMember(Name="Preco1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Preco1", Description="", Order=59, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.PRECO1")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO1]")]
        public System.Nullable<decimal> Preco1
        {
            get
            {
                // Returns the stored decimal? unchanged, with whatever scale it was assigned.
                return this._Preco1;
            }
            set
            {
                // Decimal equality ignores scale: with 1.5m stored, assigning 1.50m is treated as
                // equal, so nothing is raised and the stored scale stays at one decimal place.
                if ((this._Preco1 != value))
                {
                    // Validation sees the decimal with its original scale, before anything is
                    // written.
                    this.ValidateProperty("Preco1", value);
                    this.RaiseDataMemberChanging("Preco1");
                    this._Preco1 = value;
                    this.RaiseDataMemberChanged("Preco1");
                }
            }
        }

        /// <summary>
        /// Nullable decimal for PRECO2, Precision 14:2 in the metadata, Display Order 60.
        /// </summary>
        private System.Nullable<decimal> _Preco2;
        [Editable(true)]
        [DataMember(Name="Preco2", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Preco2", Description="", Order=60, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.PRECO2")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO2]")]
        public System.Nullable<decimal> Preco2
        {
            get
            {
                return this._Preco2;
            }
            set
            {
                // The same scale-insensitive comparison applies: 10m and 10.00m compare as equal
                // here.
                if ((this._Preco2 != value))
                {
                    // A null price is passed to validation unchanged when the value is cleared.
                    this.ValidateProperty("Preco2", value);
                    this.RaiseDataMemberChanging("Preco2");
                    this._Preco2 = value;
                    this.RaiseDataMemberChanged("Preco2");
                }
            }
        }

        /// <summary>
        /// Nullable decimal for PRECO3, Display Order 61, optional.
        /// </summary>
        private System.Nullable<decimal> _Preco3;
        [Editable(true)]
        [DataMember(Name="Preco3", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Preco3", Description="", Order=61, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.PRECO3")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO3]")]
        public System.Nullable<decimal> Preco3
        {
            get
            {
                return this._Preco3;
            }
            set
            {
                // Null over null is skipped. 0m over null is a change.
                if ((this._Preco3 != value))
                {
                    // Validation before the Changing notification, as for the other price columns.
                    this.ValidateProperty("Preco3", value);
                    this.RaiseDataMemberChanging("Preco3");
                    this._Preco3 = value;
                    this.RaiseDataMemberChanged("Preco3");
                }
            }
        }

        /// <summary>
        /// Nullable decimal for PRECO4, Display Order 62, the last of the four price columns.
        /// </summary>
        private System.Nullable<decimal> _Preco4;
        [Editable(true)]
        [DataMember(Name="Preco4", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Preco4", Description="", Order=62, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.PRECO4")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO4]")]
        public System.Nullable<decimal> Preco4
        {
            get
            {
                return this._Preco4;
            }
            set
            {
                // Value comparison on decimal?, so numerically equal amounts are not re-announced.
                if ((this._Preco4 != value))
                {
                    this.ValidateProperty("Preco4", value);
                    this.RaiseDataMemberChanging("Preco4");
                    this._Preco4 = value;
                    // Raised after the new price is stored.
                    this.RaiseDataMemberChanged("Preco4");
                }
            }
        }

        /// <summary>
        /// Backing field for the PRODUTO key column, limited to 12 characters.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// A key column: it is required and round-tripped, and it appears in the PrimaryKeys list
        /// on the class.
        /// </summary>
        [Editable(true)]
        [DataMember(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Produto", Description="", Order=63, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(12)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.PRODUTO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRODUTO]")]
        public string Produto
        {
            get
            {
                // When IsNullOrEmpty returns true, the getter writes String.Empty back into the
                // field, so a missing product code reads back as "".
                if (this._Produto.IsNullOrEmpty())
                {
                    this._Produto = String.Empty;
                }
                return this._Produto;
            }
            set
            {
                // Ordinal comparison of the product code. Case differences count as changes.
                if ((this._Produto != value))
                {
                    // Validation sees the candidate key before it replaces the current one.
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Nullable int for QTDE_ENTRADA. Its metadata declares Precision 12:0 and a NumericTextBox
        /// control, like the numbered columns.
        /// </summary>
        private System.Nullable<int> _QtdeEntrada;
        [Editable(true)]
        [DataMember(Name="QtdeEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Qtde Entrada", Description="", Order=64, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA]")]
        public System.Nullable<int> QtdeEntrada
        {
            get
            {
                // Returns null when no quantity is set.
                return this._QtdeEntrada;
            }
            set
            {
                // Null and 0 are different under the lifted operator, so setting 0 on an unset
                // quantity raises both notifications.
                if ((this._QtdeEntrada != value))
                {
                    this.ValidateProperty("QtdeEntrada", value);
                    this.RaiseDataMemberChanging("QtdeEntrada");
                    this._QtdeEntrada = value;
                    this.RaiseDataMemberChanged("QtdeEntrada");
                }
            }
        }

        /// <summary>
        /// Backing field for the ROMANEIO_PRODUTO key column, up to 15 characters.
        /// </summary>
        private string _RomaneioProduto;
        /// <summary>
        /// Mandatory and round-tripped like the other key columns. It is the last entry in the
        /// PrimaryKeys list.
        /// </summary>
        [DataMember(IsRequired=true, Name="RomaneioProduto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Romaneio Produto", Description="", Order=65, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(15)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO")]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO]")]
        public string RomaneioProduto
        {
            get
            {
                // When IsNullOrEmpty returns true, the getter stores and returns String.Empty, as
                // for the other string keys.
                if (this._RomaneioProduto.IsNullOrEmpty())
                {
                    this._RomaneioProduto = String.Empty;
                }
                return this._RomaneioProduto;
            }
            set
            {
                // Ordinal string comparison. An equal code assigned again raises nothing.
                if ((this._RomaneioProduto != value))
                {
                    // Validation precedes the write and both notifications.
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    this._RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        /// <summary>
        /// Byte array for the TIMESTAMP column. Its metadata declares Precision 3:0 and a TextBox
        /// control.
        /// </summary>
        private byte[] _Timestamp;
        [DataMember(Name="Timestamp", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Timestamp", Description="", Order=66, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.TIMESTAMP")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.TIMESTAMP]")]
        public byte[] Timestamp
        {
            get
            {
                // Returns the stored array itself. A caller that edits its elements changes the
                // entity's bytes without going through the setter, so no validation or
                // notification runs.
                return this._Timestamp;
            }
            set
            {
                // Arrays compare by reference here. A new array with identical bytes counts as a
                // change, while the same array instance modified in place does not.
                if ((this._Timestamp != value))
                {
                    // Validation receives the array reference, which may be null.
                    this.ValidateProperty("Timestamp", value);
                    this.RaiseDataMemberChanging("Timestamp");
                    this._Timestamp = value;
                    this.RaiseDataMemberChanged("Timestamp");
                }
            }
        }

        /// <summary>
        /// Nullable decimal for VALOR, with Precision 14:2 and the N2 format string in its
        /// metadata, like the price columns.
        /// </summary>
        private System.Nullable<decimal> _Valor;
        [DataMember(Name="Valor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor", Description="", Order=67, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.VALOR")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.VALOR]")]
        public System.Nullable<decimal> Valor
        {
            get
            {
                // Returns the stored amount or null.
                return this._Valor;
            }
            set
            {
                // Scale is ignored by decimal equality: with 2.0m stored, assigning 2.00m is
                // skipped and the stored value keeps its original scale.
                if ((this._Valor != value))
                {
                    // Validation sees the incoming amount before the field is replaced.
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    this._Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }

        /// <summary>
        /// Extends the base metadata with the column mapping for this entity. It reuses the entry
        /// for the LOJA_ENTRADAS_PRODUTO set if the base list already has one, or creates it
        /// otherwise, then adds the property maps.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base call supplies the list this method adds to and returns.
            var entityMetadata = base.CreateMetaDataMaps();
            // Where with FirstOrDefault returns the first entry whose set name equals this exact,
            // case-sensitive string, or null if there is none.
            var entry = entityMetadata.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO").FirstOrDefault();	
            // Null means the base list holds no entry for this set, so one is created here.
            if (entry == null)
            {
                // The new entry uses the same qualified set name as the search, points
                // EdmEntityType at the EDM class for the table, and sets CheckExistence to false.
                entry = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_ENTRADAS_PRODUTO), QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO" };
                // Adding it to the base list makes it part of the returned metadata.
                entityMetadata.Add(entry);
            }
            // Maps are added without checking for ones already present. Each call adds a full set
            // of 68: the numbered columns EN1 to EN48 in numeric order, then the remaining 20
            // properties.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // Source is the property name and Target the column. For the numbered columns the only
            // difference is case: En2 maps to EN2.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // The numbered maps follow numeric order, unlike Display Order: En9 is the ninth map
            // but has Display Order 51.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // En10 is the tenth map here, while its Display Order is 5 because the attributes
            // follow string order.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // Same pattern for each of EN11 through EN48: IsKey false, IsFK false, and
            // RelationPropertyName equal to the table name.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // En29 is mapped here, right before En30, while in Display Order it sits before En3.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // Last of the numbered maps. After this, the remaining columns follow in a fixed but
            // non-alphabetical order.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // Valor comes right after the numbered block. Addition order here is independent of
            // Display Order, where Valor is 67.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // First of five maps with IsKey true, each with an empty TargetKeyName: Filial,
            // PrefixoErpOrigem, Produto, CorProduto and RomaneioProduto. They match the [Key]
            // properties one for one.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // Pedido maps to PEDIDO as an ordinary column.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Pedido", Target = "PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // The four price columns are added together, PRECO1 through PRECO4, all with IsKey
            // false.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // The property name and the column name differ here: PrefixoErpOrigem maps to
            // ID_BELTARO. The key list on the class refers to the column name.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // Produto is the third key map added, after Filial and PrefixoErpOrigem.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // The byte array property maps to TIMESTAMP as an ordinary column, not a key.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Timestamp", Target = "TIMESTAMP", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // CorProduto is the fourth key map, marked IsKey true with an empty TargetKeyName.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // QtdeEntrada maps to QTDE_ENTRADA. From here the property and column names differ by
            // underscores as well as case.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeEntrada", Target = "QTDE_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PedidoCompra", Target = "PEDIDO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaPedido", Target = "ENTREGA_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemImpressao", Target = "ITEM_IMPRESSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // LjItemPedido maps to LJ_ITEM_PEDIDO, the nullable short column.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LjItemPedido", Target = "LJ_ITEM_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LjPedidoCompra", Target = "LJ_PEDIDO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // RomaneioProduto is the fifth and last key map added.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorSortidaTrocada", Target = "COR_SORTIDA_TROCADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // DataParaTransferencia is the last of the 68 maps, so every data property declared
            // above now has exactly one entry.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
            // Returns the base list, now holding the entry for this table with its maps.
            return entityMetadata;
        }

        /// <summary>
        /// OnAfterAdd
        /// </summary>
        public void OnAfterAdd()
        {
            // The new key is the first four bytes of a fresh Guid read as an Int32, then made
            // non-negative, so it falls in 0..int.MaxValue. The value is random and nothing here
            // checks it against existing rows.
            this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// OnBeforeDelete
        /// </summary>
        public void OnBeforeDelete() { }

		#region BusinessControl

        /// <summary>
        /// Its getter returns null in every case. IgnoreDataMember and XmlIgnore keep it out of
        /// data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl { get { return null; } }

		#endregion BusinessControl
        #region UiConfiguration

        /// <summary>
        /// First of 68 VisualStateRule properties, one per data property and named after it with a
        /// "StateRule" suffix. Both serializers skip them and they have no column map, so they
        /// exist only on the live object.
        /// </summary>
        private VisualStateRule _CorProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorProdutoStateRule
        {
            // Returns whatever rule was last assigned, or null.
            get { return _CorProdutoStateRule; }
            set
            {
                // Uses != on VisualStateRule, which compares references unless that type defines
                // its own operator. Assigning the same instance again does nothing.
                if (_CorProdutoStateRule != value)
                {
                    // Unlike the data setters, there is no ValidateProperty call and no
                    // data-member changing or changed notification.
                    _CorProdutoStateRule = value;
                    // Only the plain property-changed notification is raised, with this property's
                    // own name.
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for CorSortidaTrocada. It is set and announced independently of the value it
        /// relates to.
        /// </summary>
        private VisualStateRule _CorSortidaTrocadaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorSortidaTrocadaStateRule
        {
            get { return _CorSortidaTrocadaStateRule; }
            set
            {
                // Skips the assignment when the same rule instance is set again.
                if (_CorSortidaTrocadaStateRule != value)
                {
                    _CorSortidaTrocadaStateRule = value;
                    RaisePropertyChanged("CorSortidaTrocadaStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for DataParaTransferencia, excluded from serialization like every other rule
        /// property.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                // Only a different rule reference triggers the notification.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En1. Each numbered column has its own rule property in this region.
        /// </summary>
        private VisualStateRule _En1StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En1StateRule
        {
            get { return _En1StateRule; }
            set
            {
                // A repeated assignment of the same rule object raises nothing.
                if (_En1StateRule != value)
                {
                    _En1StateRule = value;
                    RaisePropertyChanged("En1StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En10, declared in the same string order as the data properties.
        /// </summary>
        private VisualStateRule _En10StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En10StateRule
        {
            get { return _En10StateRule; }
            set
            {
                // Null over null is equal, so clearing an unset rule is silent.
                if (_En10StateRule != value)
                {
                    _En10StateRule = value;
                    RaisePropertyChanged("En10StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En11, with no validation step.
        /// </summary>
        private VisualStateRule _En11StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En11StateRule
        {
            get { return _En11StateRule; }
            set
            {
                // The notification is raised only after a reference change.
                if (_En11StateRule != value)
                {
                    _En11StateRule = value;
                    RaisePropertyChanged("En11StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En12, stored as a plain reference field.
        /// </summary>
        private VisualStateRule _En12StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En12StateRule
        {
            get { return _En12StateRule; }
            set
            {
                // The same guard-then-notify pattern as the other rule setters.
                if (_En12StateRule != value)
                {
                    _En12StateRule = value;
                    RaisePropertyChanged("En12StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En13. It takes no part in CreateMetaDataMaps.
        /// </summary>
        private VisualStateRule _En13StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En13StateRule
        {
            get { return _En13StateRule; }
            set
            {
                // Unchanged references are ignored.
                if (_En13StateRule != value)
                {
                    _En13StateRule = value;
                    RaisePropertyChanged("En13StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En14, announced through RaisePropertyChanged only.
        /// </summary>
        private VisualStateRule _En14StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En14StateRule
        {
            get { return _En14StateRule; }
            set
            {
                // Skips identical rule instances.
                if (_En14StateRule != value)
                {
                    _En14StateRule = value;
                    RaisePropertyChanged("En14StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En15.
        /// </summary>
        private VisualStateRule _En15StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En15StateRule
        {
            get { return _En15StateRule; }
            set
            {
                // A different instance, even one with the same settings, counts as a change unless
                // VisualStateRule overloads !=.
                if (_En15StateRule != value)
                {
                    _En15StateRule = value;
                    RaisePropertyChanged("En15StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En16, kept out of both serializers.
        /// </summary>
        private VisualStateRule _En16StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En16StateRule
        {
            get { return _En16StateRule; }
            set
            {
                // Only a changed reference reaches the notification.
                if (_En16StateRule != value)
                {
                    _En16StateRule = value;
                    RaisePropertyChanged("En16StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En17.
        /// </summary>
        private VisualStateRule _En17StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En17StateRule
        {
            get { return _En17StateRule; }
            set
            {
                // Assigning null over a set rule is a change and is announced.
                if (_En17StateRule != value)
                {
                    _En17StateRule = value;
                    RaisePropertyChanged("En17StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En18.
        /// </summary>
        private VisualStateRule _En18StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En18StateRule
        {
            get { return _En18StateRule; }
            set
            {
                // Same reference check as the other rule setters.
                if (_En18StateRule != value)
                {
                    _En18StateRule = value;
                    RaisePropertyChanged("En18StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En19.
        /// </summary>
        private VisualStateRule _En19StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En19StateRule
        {
            get { return _En19StateRule; }
            set
            {
                // Ignores re-assignment of the current rule.
                if (_En19StateRule != value)
                {
                    _En19StateRule = value;
                    RaisePropertyChanged("En19StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En2, placed after En19 to follow the string order of the data properties.
        /// </summary>
        private VisualStateRule _En2StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En2StateRule
        {
            get { return _En2StateRule; }
            set
            {
                // Raises the notification only when the rule reference differs.
                if (_En2StateRule != value)
                {
                    _En2StateRule = value;
                    RaisePropertyChanged("En2StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En20.
        /// </summary>
        private VisualStateRule _En20StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En20StateRule
        {
            get { return _En20StateRule; }
            set
            {
                // No validation is involved when the rule changes.
                if (_En20StateRule != value)
                {
                    _En20StateRule = value;
                    RaisePropertyChanged("En20StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En21.
        /// </summary>
        private VisualStateRule _En21StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En21StateRule
        {
            get { return _En21StateRule; }
            set
            {
                // Skips unchanged rules.
                if (_En21StateRule != value)
                {
                    _En21StateRule = value;
                    RaisePropertyChanged("En21StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En22.
        /// </summary>
        private VisualStateRule _En22StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En22StateRule
        {
            get { return _En22StateRule; }
            set
            {
                // Reference comparison guard.
                if (_En22StateRule != value)
                {
                    _En22StateRule = value;
                    RaisePropertyChanged("En22StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En23.
        /// </summary>
        private VisualStateRule _En23StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En23StateRule
        {
            get { return _En23StateRule; }
            set
            {
                // Only a new rule instance triggers the notification.
                if (_En23StateRule != value)
                {
                    _En23StateRule = value;
                    RaisePropertyChanged("En23StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En24.
        /// </summary>
        private VisualStateRule _En24StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En24StateRule
        {
            get { return _En24StateRule; }
            set
            {
                // A repeated assignment is silent.
                if (_En24StateRule != value)
                {
                    _En24StateRule = value;
                    RaisePropertyChanged("En24StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En25.
        /// </summary>
        private VisualStateRule _En25StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En25StateRule
        {
            get { return _En25StateRule; }
            set
            {
                // Null to instance, or instance to null, counts as a change.
                if (_En25StateRule != value)
                {
                    _En25StateRule = value;
                    RaisePropertyChanged("En25StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En26.
        /// </summary>
        private VisualStateRule _En26StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En26StateRule
        {
            get { return _En26StateRule; }
            set
            {
                // Same guard as the others in this region.
                if (_En26StateRule != value)
                {
                    _En26StateRule = value;
                    RaisePropertyChanged("En26StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En27.
        /// </summary>
        private VisualStateRule _En27StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En27StateRule
        {
            get { return _En27StateRule; }
            set
            {
                // Unchanged references skip the notification.
                if (_En27StateRule != value)
                {
                    _En27StateRule = value;
                    RaisePropertyChanged("En27StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En28.
        /// </summary>
        private VisualStateRule _En28StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En28StateRule
        {
            get { return _En28StateRule; }
            set
            {
                // The notification name is the rule's own property name, not the data property's.
                if (_En28StateRule != value)
                {
                    _En28StateRule = value;
                    RaisePropertyChanged("En28StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En29.
        /// </summary>
        private VisualStateRule _En29StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En29StateRule
        {
            get { return _En29StateRule; }
            set
            {
                // Skips the same instance.
                if (_En29StateRule != value)
                {
                    _En29StateRule = value;
                    RaisePropertyChanged("En29StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En3, following En29 in string order.
        /// </summary>
        private VisualStateRule _En3StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En3StateRule
        {
            get { return _En3StateRule; }
            set
            {
                // Reference guard before the assignment.
                if (_En3StateRule != value)
                {
                    _En3StateRule = value;
                    RaisePropertyChanged("En3StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En30.
        /// </summary>
        private VisualStateRule _En30StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En30StateRule
        {
            get { return _En30StateRule; }
            set
            {
                // Only a changed rule is announced.
                if (_En30StateRule != value)
                {
                    _En30StateRule = value;
                    RaisePropertyChanged("En30StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En31.
        /// </summary>
        private VisualStateRule _En31StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En31StateRule
        {
            get { return _En31StateRule; }
            set
            {
                // Silent when the same rule is set again.
                if (_En31StateRule != value)
                {
                    _En31StateRule = value;
                    RaisePropertyChanged("En31StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En32.
        /// </summary>
        private VisualStateRule _En32StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En32StateRule
        {
            get { return _En32StateRule; }
            set
            {
                // No data-member notifications are raised here.
                if (_En32StateRule != value)
                {
                    _En32StateRule = value;
                    RaisePropertyChanged("En32StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En33.
        /// </summary>
        private VisualStateRule _En33StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En33StateRule
        {
            get { return _En33StateRule; }
            set
            {
                // Skips unchanged references.
                if (_En33StateRule != value)
                {
                    _En33StateRule = value;
                    RaisePropertyChanged("En33StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En34.
        /// </summary>
        private VisualStateRule _En34StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En34StateRule
        {
            get { return _En34StateRule; }
            set
            {
                // Same guard-then-notify sequence.
                if (_En34StateRule != value)
                {
                    _En34StateRule = value;
                    RaisePropertyChanged("En34StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En35.
        /// </summary>
        private VisualStateRule _En35StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En35StateRule
        {
            get { return _En35StateRule; }
            set
            {
                // A new reference triggers the notification.
                if (_En35StateRule != value)
                {
                    _En35StateRule = value;
                    RaisePropertyChanged("En35StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En36.
        /// </summary>
        private VisualStateRule _En36StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En36StateRule
        {
            get { return _En36StateRule; }
            set
            {
                // Re-assigning the current rule does nothing.
                if (_En36StateRule != value)
                {
                    _En36StateRule = value;
                    RaisePropertyChanged("En36StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En37.
        /// </summary>
        private VisualStateRule _En37StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En37StateRule
        {
            get { return _En37StateRule; }
            set
            {
                // Reference comparison guard.
                if (_En37StateRule != value)
                {
                    _En37StateRule = value;
                    RaisePropertyChanged("En37StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En38.
        /// </summary>
        private VisualStateRule _En38StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En38StateRule
        {
            get { return _En38StateRule; }
            set
            {
                // Only changed rules raise the notification.
                if (_En38StateRule != value)
                {
                    _En38StateRule = value;
                    RaisePropertyChanged("En38StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En39.
        /// </summary>
        private VisualStateRule _En39StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En39StateRule
        {
            get { return _En39StateRule; }
            set
            {
                // Skips identical instances.
                if (_En39StateRule != value)
                {
                    _En39StateRule = value;
                    RaisePropertyChanged("En39StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En4, after En39 in string order.
        /// </summary>
        private VisualStateRule _En4StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En4StateRule
        {
            get { return _En4StateRule; }
            set
            {
                // Guarded assignment as elsewhere in the region.
                if (_En4StateRule != value)
                {
                    _En4StateRule = value;
                    RaisePropertyChanged("En4StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En40.
        /// </summary>
        private VisualStateRule _En40StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En40StateRule
        {
            get { return _En40StateRule; }
            set
            {
                // Silent on an unchanged reference.
                if (_En40StateRule != value)
                {
                    _En40StateRule = value;
                    RaisePropertyChanged("En40StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En41.
        /// </summary>
        private VisualStateRule _En41StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En41StateRule
        {
            get { return _En41StateRule; }
            set
            {
                // A different rule object triggers the notification.
                if (_En41StateRule != value)
                {
                    _En41StateRule = value;
                    RaisePropertyChanged("En41StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En42.
        /// </summary>
        private VisualStateRule _En42StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En42StateRule
        {
            get { return _En42StateRule; }
            set
            {
                // No validation step for rule properties.
                if (_En42StateRule != value)
                {
                    _En42StateRule = value;
                    RaisePropertyChanged("En42StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En43.
        /// </summary>
        private VisualStateRule _En43StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En43StateRule
        {
            get { return _En43StateRule; }
            set
            {
                // Same reference guard.
                if (_En43StateRule != value)
                {
                    _En43StateRule = value;
                    RaisePropertyChanged("En43StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En44.
        /// </summary>
        private VisualStateRule _En44StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En44StateRule
        {
            get { return _En44StateRule; }
            set
            {
                // Unchanged rules are skipped.
                if (_En44StateRule != value)
                {
                    _En44StateRule = value;
                    RaisePropertyChanged("En44StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En45.
        /// </summary>
        private VisualStateRule _En45StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En45StateRule
        {
            get { return _En45StateRule; }
            set
            {
                // Notification only on change.
                if (_En45StateRule != value)
                {
                    _En45StateRule = value;
                    RaisePropertyChanged("En45StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En46.
        /// </summary>
        private VisualStateRule _En46StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En46StateRule
        {
            get { return _En46StateRule; }
            set
            {
                // Reference comparison before the assignment.
                if (_En46StateRule != value)
                {
                    _En46StateRule = value;
                    RaisePropertyChanged("En46StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En47.
        /// </summary>
        private VisualStateRule _En47StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En47StateRule
        {
            get { return _En47StateRule; }
            set
            {
                // Skips re-assignment of the current rule.
                if (_En47StateRule != value)
                {
                    _En47StateRule = value;
                    RaisePropertyChanged("En47StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En48, the last numbered rule.
        /// </summary>
        private VisualStateRule _En48StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En48StateRule
        {
            get { return _En48StateRule; }
            set
            {
                // Same guard as the other rule setters.
                if (_En48StateRule != value)
                {
                    _En48StateRule = value;
                    RaisePropertyChanged("En48StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En5, following the two-digit numbered rules in string order.
        /// </summary>
        private VisualStateRule _En5StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En5StateRule
        {
            get { return _En5StateRule; }
            set
            {
                // Silent when unchanged.
                if (_En5StateRule != value)
                {
                    _En5StateRule = value;
                    RaisePropertyChanged("En5StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En6.
        /// </summary>
        private VisualStateRule _En6StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En6StateRule
        {
            get { return _En6StateRule; }
            set
            {
                // Only a reference change proceeds.
                if (_En6StateRule != value)
                {
                    _En6StateRule = value;
                    RaisePropertyChanged("En6StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En7.
        /// </summary>
        private VisualStateRule _En7StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En7StateRule
        {
            get { return _En7StateRule; }
            set
            {
                // Skips the same instance.
                if (_En7StateRule != value)
                {
                    _En7StateRule = value;
                    RaisePropertyChanged("En7StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En8.
        /// </summary>
        private VisualStateRule _En8StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En8StateRule
        {
            get { return _En8StateRule; }
            set
            {
                // Guarded like the others.
                if (_En8StateRule != value)
                {
                    _En8StateRule = value;
                    RaisePropertyChanged("En8StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for En9, the last of the numbered rules in declaration order.
        /// </summary>
        private VisualStateRule _En9StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule En9StateRule
        {
            get { return _En9StateRule; }
            set
            {
                // Re-assignment of the current rule raises nothing.
                if (_En9StateRule != value)
                {
                    _En9StateRule = value;
                    RaisePropertyChanged("En9StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for EntregaPedido.
        /// </summary>
        private VisualStateRule _EntregaPedidoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EntregaPedidoStateRule
        {
            get { return _EntregaPedidoStateRule; }
            set
            {
                // Only a changed rule reference is stored and announced.
                if (_EntregaPedidoStateRule != value)
                {
                    _EntregaPedidoStateRule = value;
                    RaisePropertyChanged("EntregaPedidoStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for the Filial key column. Setting it has no effect on identity or
        /// validation.
        /// </summary>
        private VisualStateRule _FilialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                // Reference guard before the assignment.
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for PrefixoErpOrigem, named after the property rather than the ID_BELTARO
        /// column.
        /// </summary>
        private VisualStateRule _PrefixoErpOrigemStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get { return _PrefixoErpOrigemStateRule; }
            set
            {
                // Skips unchanged rules.
                if (_PrefixoErpOrigemStateRule != value)
                {
                    _PrefixoErpOrigemStateRule = value;
                    RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for ItemImpressao.
        /// </summary>
        private VisualStateRule _ItemImpressaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ItemImpressaoStateRule
        {
            get { return _ItemImpressaoStateRule; }
            set
            {
                // Notification only when the rule changes.
                if (_ItemImpressaoStateRule != value)
                {
                    _ItemImpressaoStateRule = value;
                    RaisePropertyChanged("ItemImpressaoStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for LjItemPedido.
        /// </summary>
        private VisualStateRule _LjItemPedidoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LjItemPedidoStateRule
        {
            get { return _LjItemPedidoStateRule; }
            set
            {
                // Same guard as elsewhere.
                if (_LjItemPedidoStateRule != value)
                {
                    _LjItemPedidoStateRule = value;
                    RaisePropertyChanged("LjItemPedidoStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for LjPedidoCompra.
        /// </summary>
        private VisualStateRule _LjPedidoCompraStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LjPedidoCompraStateRule
        {
            get { return _LjPedidoCompraStateRule; }
            set
            {
                // Silent on an unchanged reference.
                if (_LjPedidoCompraStateRule != value)
                {
                    _LjPedidoCompraStateRule = value;
                    RaisePropertyChanged("LjPedidoCompraStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for Pedido.
        /// </summary>
        private VisualStateRule _PedidoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PedidoStateRule
        {
            get { return _PedidoStateRule; }
            set
            {
                // Only a different rule proceeds.
                if (_PedidoStateRule != value)
                {
                    _PedidoStateRule = value;
                    RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for PedidoCompra.
        /// </summary>
        private VisualStateRule _PedidoCompraStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PedidoCompraStateRule
        {
            get { return _PedidoCompraStateRule; }
            set
            {
                // Reference comparison guard.
                if (_PedidoCompraStateRule != value)
                {
                    _PedidoCompraStateRule = value;
                    RaisePropertyChanged("PedidoCompraStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for Preco1, the first of four price rules.
        /// </summary>
        private VisualStateRule _Preco1StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Preco1StateRule
        {
            get { return _Preco1StateRule; }
            set
            {
                // Skips the same instance.
                if (_Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for Preco2.
        /// </summary>
        private VisualStateRule _Preco2StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Preco2StateRule
        {
            get { return _Preco2StateRule; }
            set
            {
                // Notification only on change.
                if (_Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for Preco3.
        /// </summary>
        private VisualStateRule _Preco3StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Preco3StateRule
        {
            get { return _Preco3StateRule; }
            set
            {
                // Guarded like the others.
                if (_Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for Preco4.
        /// </summary>
        private VisualStateRule _Preco4StateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Preco4StateRule
        {
            get { return _Preco4StateRule; }
            set
            {
                // Unchanged rules raise nothing.
                if (_Preco4StateRule != value)
                {
                    _Preco4StateRule = value;
                    RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        /// <summary>
        /// State rule for the Produto key column.
        /// </summary>
        private VisualStateRule _ProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProdutoStateRule
        {
            get { return _ProdutoStateRule; }
            set
            {
                // Reference guard before storing.
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for QtdeEntrada.
        /// </summary>
        private VisualStateRule _QtdeEntradaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeEntradaStateRule
        {
            get { return _QtdeEntradaStateRule; }
            set
            {
                // Only a changed rule triggers RaisePropertyChanged.
                if (_QtdeEntradaStateRule != value)
                {
                    _QtdeEntradaStateRule = value;
                    RaisePropertyChanged("QtdeEntradaStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for the RomaneioProduto key column.
        /// </summary>
        private VisualStateRule _RomaneioProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RomaneioProdutoStateRule
        {
            get { return _RomaneioProdutoStateRule; }
            set
            {
                // Skips unchanged references.
                if (_RomaneioProdutoStateRule != value)
                {
                    _RomaneioProdutoStateRule = value;
                    RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// State rule for Timestamp.
        /// </summary>
        private VisualStateRule _TimestampStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TimestampStateRule
        {
            get { return _TimestampStateRule; }
            set
            {
                // Same guard-then-notify sequence.
                if (_TimestampStateRule != value)
                {
                    _TimestampStateRule = value;
                    RaisePropertyChanged("TimestampStateRule");
                }
            }
        }
        /// <summary>
        /// Last state rule, for Valor, which completes the set of 68, one per data property.
        /// </summary>
        private VisualStateRule _ValorStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorStateRule
        {
            get { return _ValorStateRule; }
            set
            {
                // A repeated assignment of the same rule is silent.
                if (_ValorStateRule != value)
                {
                    _ValorStateRule = value;
                    // Raised under the rule's own name after the field has been updated.
                    RaisePropertyChanged("ValorStateRule");
                }
            }
        }

        #endregion UiConfiguration
    }
}

#pragma warning restore 1591
