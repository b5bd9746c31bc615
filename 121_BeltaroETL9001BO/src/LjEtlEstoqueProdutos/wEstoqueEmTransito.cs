/*
 * Defines a data-contract entity for a read-only aggregation view over the LOJA_ENTRADAS_PRODUTO
 * model set. Each row is keyed by product, colour and branch and carries forty-eight nullable
 * integer columns, En1 to En48, plus one quantity column; each of these is tagged in its metadata
 * for Sum aggregation. Every data property setter follows the same order: return early when the
 * value is unchanged, call ValidateProperty, raise the changing notification, store the value,
 * then raise the changed notification. The three string keys and the Guid key fill themselves in
 * lazily when first read. CreateMetaDataMaps ties the key properties to model columns. A parallel
 * set of VisualStateRule properties, one per data property, is kept out of serialization and
 * raises plain property-change notifications.
 */
namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Xml.Serialization;

    #region Classes

    /// <summary>
    /// The class attributes mark the view as not updatable and name its primary key as COR_PRODUTO,
    /// LOJA_ENTRADAS.FILIAL and PRODUTO, the same three columns CreateMetaDataMaps registers as
    /// keys. The injected GetIdentity snippet text replaces null key fields with String.Empty,
    /// which matches the normalization the key getters below apply. The FunctionalPoint string
    /// flags the view as an aggregation view that loads details on demand and is queryable.
    /// DataContract with IsReference false serializes each instance by value instead of preserving
    /// shared references.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "wEstoqueEmTransito")]
    [BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "LOJA_ENTRADAS_PRODUTO.COR_PRODUTO,LOJA_ENTRADAS_PRODUTO.LOJA_ENTRADAS.FILIAL,LOJA_ENTRADAS_PRODUTO.PRODUTO", EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[wEstoqueEmTransito];IsOlap[false];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_ENTRADAS_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    public class wEstoqueEmTransito : Entity {
        
        #region Metodos Atributos e Propriedades
        
        /// <summary>
        /// Backing store for the colour key. It may hold null until the CorProduto getter first
        /// reads it and swaps in String.Empty.
        /// </summary>
        private string _CorProduto;
        
        /// <summary>
        /// The En backing fields are nullable, so an unset column stays null rather than 0. They
        /// are declared in name-sorted order (En1, En10, En11 and so on), the same order the
        /// Display Order values of their properties follow.
        /// </summary>
        private System.Nullable<int> _En1;
        
        private System.Nullable<int> _En10;
        
        private System.Nullable<int> _En11;
        
        private System.Nullable<int> _En12;
        
        private System.Nullable<int> _En13;
        
        private System.Nullable<int> _En14;
        
        private System.Nullable<int> _En15;
        
        private System.Nullable<int> _En16;
        
        private System.Nullable<int> _En17;
        
        private System.Nullable<int> _En18;
        
        private System.Nullable<int> _En19;
        
        private System.Nullable<int> _En2;
        
        private System.Nullable<int> _En20;
        
        private System.Nullable<int> _En21;
        
        private System.Nullable<int> _En22;
        
        private System.Nullable<int> _En23;
        
        private System.Nullable<int> _En24;
        
        private System.Nullable<int> _En25;
        
        private System.Nullable<int> _En26;
        
        private System.Nullable<int> _En27;
        
        private System.Nullable<int> _En28;
        
        private System.Nullable<int> _En29;
        
        private System.Nullable<int> _En3;
        
        private System.Nullable<int> _En30;
        
        private System.Nullable<int> _En31;
        
        private System.Nullable<int> _En32;
        
        private System.Nullable<int> _En33;
        
        private System.Nullable<int> _En34;
        
        private System.Nullable<int> _En35;
        
        private System.Nullable<int> _En36;
        
        private System.Nullable<int> _En37;
        
        private System.Nullable<int> _En38;
        
        private System.Nullable<int> _En39;
        
        private System.Nullable<int> _En4;
        
        private System.Nullable<int> _En40;
        
        private System.Nullable<int> _En41;
        
        private System.Nullable<int> _En42;
        
        private System.Nullable<int> _En43;
        
        private System.Nullable<int> _En44;
        
        private System.Nullable<int> _En45;
        
        private System.Nullable<int> _En46;
        
        private System.Nullable<int> _En47;
        
        private System.Nullable<int> _En48;
        
        private System.Nullable<int> _En5;
        
        private System.Nullable<int> _En6;
        
        private System.Nullable<int> _En7;
        
        private System.Nullable<int> _En8;
        
        private System.Nullable<int> _En9;
        
        /// <summary>
        /// Backing store for the branch key, which the Filial getter normalizes the same way as the
        /// colour key.
        /// </summary>
        private string _Filial;
        
        /// <summary>
        /// Backing store for the product key. It starts null and is turned into String.Empty by the
        /// first read.
        /// </summary>
        private string _Produto;
        
        /// <summary>
        /// Backs QtdeTransito, whose attributes bind it to the QTDE_ENTRADA column, not to a column
        /// named after the property.
        /// </summary>
        private System.Nullable<int> _QtdeTransito;
        
        /// <summary>
        /// Holds the entity's Guid key. The EntityUniqueKey getter fills it on first read, and
        /// OnAfterAdd overwrites it.
        /// </summary>
        private System.Guid _entityUniqueKey;

        /// <summary>
        /// Each VisualStateRule field pairs by name with one data property and is reached only
        /// through its StateRule property. Because those properties are excluded from
        /// serialization, the rules never leave the instance.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;

        private Beltaro.Tools.VisualStateRule _En1StateRule;

        private Beltaro.Tools.VisualStateRule _En10StateRule;

        private Beltaro.Tools.VisualStateRule _En11StateRule;

        private Beltaro.Tools.VisualStateRule _En12StateRule;

        private Beltaro.Tools.VisualStateRule _En13StateRule;

        private Beltaro.Tools.VisualStateRule _En14StateRule;

        private Beltaro.Tools.VisualStateRule _En15StateRule;

        private Beltaro.Tools.VisualStateRule _En16StateRule;

        private Beltaro.Tools.VisualStateRule _En17StateRule;

        private Beltaro.Tools.VisualStateRule _En18StateRule;

        private Beltaro.Tools.VisualStateRule _En19StateRule;

        private Beltaro.Tools.VisualStateRule _En2StateRule;

        private Beltaro.Tools.VisualStateRule _En20StateRule;

        private Beltaro.Tools.VisualStateRule _En21StateRule;

        private Beltaro.Tools.VisualStateRule _En22StateRule;

        private Beltaro.Tools.VisualStateRule _En23StateRule;

        private Beltaro.Tools.VisualStateRule _En24StateRule;

        private Beltaro.Tools.VisualStateRule _En25StateRule;

        private Beltaro.Tools.VisualStateRule _En26StateRule;

        private Beltaro.Tools.VisualStateRule _En27StateRule;

        private Beltaro.Tools.VisualStateRule _En28StateRule;

        private Beltaro.Tools.VisualStateRule _En29StateRule;

        private Beltaro.Tools.VisualStateRule _En3StateRule;

        private Beltaro.Tools.VisualStateRule _En30StateRule;

        private Beltaro.Tools.VisualStateRule _En31StateRule;

        private Beltaro.Tools.VisualStateRule _En32StateRule;

        private Beltaro.Tools.VisualStateRule _En33StateRule;

        private Beltaro.Tools.VisualStateRule _En34StateRule;

        private Beltaro.Tools.VisualStateRule _En35StateRule;

        private Beltaro.Tools.VisualStateRule _En36StateRule;

        private Beltaro.Tools.VisualStateRule _En37StateRule;

        private Beltaro.Tools.VisualStateRule _En38StateRule;

        private Beltaro.Tools.VisualStateRule _En39StateRule;

        private Beltaro.Tools.VisualStateRule _En4StateRule;

        private Beltaro.Tools.VisualStateRule _En40StateRule;

        private Beltaro.Tools.VisualStateRule _En41StateRule;

        private Beltaro.Tools.VisualStateRule _En42StateRule;

        private Beltaro.Tools.VisualStateRule _En43StateRule;

        private Beltaro.Tools.VisualStateRule _En44StateRule;

        private Beltaro.Tools.VisualStateRule _En45StateRule;

        private Beltaro.Tools.VisualStateRule _En46StateRule;

        private Beltaro.Tools.VisualStateRule _En47StateRule;

        private Beltaro.Tools.VisualStateRule _En48StateRule;

        private Beltaro.Tools.VisualStateRule _En5StateRule;

        private Beltaro.Tools.VisualStateRule _En6StateRule;

        private Beltaro.Tools.VisualStateRule _En7StateRule;

        private Beltaro.Tools.VisualStateRule _En8StateRule;

        private Beltaro.Tools.VisualStateRule _En9StateRule;

        private Beltaro.Tools.VisualStateRule _FilialStateRule;

        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;

        /// <summary>
        /// Last of the rule fields. Like the others it starts null and stays null until a caller
        /// assigns a rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _QtdeTransitoStateRule;
        
		#endregion
        
        /// <summary>
        /// The colour key is required, limited to 10 characters, and keyed and filtered on
        /// LOJA_ENTRADAS_PRODUTO.COR_PRODUTO with no null coalescing. It is shown first (Order 1).
        /// IsRequired on the DataMember means a data-contract payload that lacks it fails to
        /// deserialize.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.COR_PRODUTO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.COR_PRODUTO")]
        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cor Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string CorProduto {
            // Reading never returns null. The getter normalizes the backing field in place, which
            // also means a read can change the field without any notification.
            get {
                // Example: a new instance has _CorProduto null. The first read stores String.Empty
                // and returns it, and later reads return that same empty string.
                if (this._CorProduto.IsNullOrEmpty()) this._CorProduto = String.Empty;
                return this._CorProduto;
            }
            // The setter compares against the raw field, not the normalized getter value. If the
            // field is still null and an empty string is assigned, null != "" is true, so
            // validation and both notifications run. If the getter had already run, the same
            // assignment does nothing.
            set {
                // String inequality here compares by value, so assigning an equal but distinct
                // string instance does nothing.
                if ((this._CorProduto != value)) {
                    // Validation sees the new value before anything is raised or stored. If it
                    // throws, no notification has fired and the old value remains.
                    this.ValidateProperty("CorProduto", value);
                    // The changing notification fires while the field still holds the old value,
                    // so a listener that reads CorProduto at this point sees the previous colour.
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    // The changed notification fires only after the store, so a listener that
                    // reads the property gets the new value.
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        
        /// <summary>
        /// First of the En columns, bound to LOJA_ENTRADAS_PRODUTO.EN1 coalesced to 0 in its filter
        /// and model key, summed in aggregation and excluded as a filter. Display Order runs
        /// through the En columns in name-sorted order, not numeric order: En1 is 4, En10 is 5,
        /// En19 is 14, and En2 only comes at 15.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN1 ?? 0]")]
        [DisplayAttribute(Name="En1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN1 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En1", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En1 {
            // Unlike the string keys there is no normalization: a missing En1 value stays null
            // when read.
            get {
                return this._En1;
            }
            // Nullable comparison is lifted. Null against null counts as equal and skips the body,
            // while null against 0 counts as different. Example: with _En1 null, assigning 0
            // validates, raises both notifications and stores 0. Assigning 0 again then does
            // nothing.
            set {
                if ((this._En1 != value)) {
                    this.ValidateProperty("En1", value);
                    this.RaiseDataMemberChanging("En1");
                    this._En1 = value;
                    this.RaiseDataMemberChanged("En1");
                }
            }
        }
        
        /// <summary>
        /// Column EN10 at Display Order 5, placed right after En1 because the orders follow sorted
        /// names. The filter and model key read a null EN10 as 0.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN10 ?? 0]")]
        [DisplayAttribute(Name="En10", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN10 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En10", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En10 {
            get {
                return this._En10;
            }
            // Example: moving En10 from 7 to 9 passes the inequality check, so ValidateProperty
            // sees 9 before any notification fires.
            set {
                if ((this._En10 != value)) {
                    this.ValidateProperty("En10", value);
                    this.RaiseDataMemberChanging("En10");
                    this._En10 = value;
                    this.RaiseDataMemberChanged("En10");
                }
            }
        }
        
        /// <summary>
        /// Column EN11 at Order 6. Like every En field, its metadata gives 12-digit precision with
        /// no decimals, Sum aggregation and a NumericTextBox object class.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN11 ?? 0]")]
        [DisplayAttribute(Name="En11", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN11 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En11", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En11 {
            // Returns the stored value untouched, null included, so callers that need a number
            // must supply their own default.
            get {
                return this._En11;
            }
            set {
                if ((this._En11 != value)) {
                    this.ValidateProperty("En11", value);
                    this.RaiseDataMemberChanging("En11");
                    this._En11 = value;
                    this.RaiseDataMemberChanged("En11");
                }
            }
        }
        
        /// <summary>
        /// EN12 at Order 7. Its filter data key coalesces a null column to 0, while the property
        /// itself can still hold and return null.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN12 ?? 0]")]
        [DisplayAttribute(Name="En12", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN12 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En12", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En12 {
            get {
                return this._En12;
            }
            // Example: changing 5 to null counts as a change under lifted comparison, so null is
            // validated and stored with both notifications.
            set {
                if ((this._En12 != value)) {
                    this.ValidateProperty("En12", value);
                    this.RaiseDataMemberChanging("En12");
                    this._En12 = value;
                    this.RaiseDataMemberChanged("En12");
                }
            }
        }
        
        /// <summary>
        /// EN13 at Order 8. Its DataMember omits IsRequired, so unlike the three string keys a
        /// payload may leave it out; EmitDefaultValue still writes a null when serializing.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN13 ?? 0]")]
        [DisplayAttribute(Name="En13", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN13 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En13", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En13 {
            get {
                return this._En13;
            }
            set {
                if ((this._En13 != value)) {
                    this.ValidateProperty("En13", value);
                    this.RaiseDataMemberChanging("En13");
                    this._En13 = value;
                    this.RaiseDataMemberChanged("En13");
                }
            }
        }
        
        /// <summary>
        /// EN14 at Order 9. It is marked ExcludedAsFilter true like every En field, whereas the
        /// three key columns are marked false.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN14 ?? 0]")]
        [DisplayAttribute(Name="En14", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN14 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En14", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En14 {
            get {
                return this._En14;
            }
            // Example: assigning 14 when En14 already holds 14 stops at the comparison, so no
            // validation or notification happens.
            set {
                if ((this._En14 != value)) {
                    this.ValidateProperty("En14", value);
                    this.RaiseDataMemberChanging("En14");
                    this._En14 = value;
                    this.RaiseDataMemberChanged("En14");
                }
            }
        }
        
        /// <summary>
        /// EN15 at Order 10. Its OrderBySequence of -1 with Ascending orientation is the same as on
        /// the keys and the other numeric columns.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN15 ?? 0]")]
        [DisplayAttribute(Name="En15", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN15 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En15", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En15 {
            get {
                return this._En15;
            }
            // Example: 0 to 15 is a change. A listener on the changing notification reads 0, and
            // one on the changed notification reads 15.
            set {
                if ((this._En15 != value)) {
                    this.ValidateProperty("En15", value);
                    this.RaiseDataMemberChanging("En15");
                    this._En15 = value;
                    this.RaiseDataMemberChanged("En15");
                }
            }
        }
        
        /// <summary>
        /// EN16 at Order 11, inside the run of EN1x columns that fills Orders 5 to 14.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN16 ?? 0]")]
        [DisplayAttribute(Name="En16", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN16 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En16", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En16 {
            get {
                return this._En16;
            }
            // Example: from null to 3 the check reports a change. ValidateProperty,
            // RaiseDataMemberChanging, the store and RaiseDataMemberChanged then follow in that
            // order.
            set {
                if ((this._En16 != value)) {
                    this.ValidateProperty("En16", value);
                    this.RaiseDataMemberChanging("En16");
                    this._En16 = value;
                    this.RaiseDataMemberChanged("En16");
                }
            }
        }
        
        /// <summary>
        /// EN17 at Order 12. Its publication EdmKey repeats the filter expression
        /// LOJA_ENTRADAS_PRODUTO.EN17 ?? 0, so binding and filtering use the same coalesced form.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN17 ?? 0]")]
        [DisplayAttribute(Name="En17", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN17 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En17", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En17 {
            // A null here means no value was set or serialized for EN17. The coalescing to 0 lives
            // only in the metadata strings.
            get {
                return this._En17;
            }
            set {
                if ((this._En17 != value)) {
                    this.ValidateProperty("En17", value);
                    this.RaiseDataMemberChanging("En17");
                    this._En17 = value;
                    this.RaiseDataMemberChanged("En17");
                }
            }
        }
        
        /// <summary>
        /// EN18 at Order 13, second to last of the EN1x block.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN18 ?? 0]")]
        [DisplayAttribute(Name="En18", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN18 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En18", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En18 {
            get {
                return this._En18;
            }
            // Example: setting En18 to null while it is already null compares equal, so nothing
            // runs.
            set {
                if ((this._En18 != value)) {
                    this.ValidateProperty("En18", value);
                    this.RaiseDataMemberChanging("En18");
                    this._En18 = value;
                    this.RaiseDataMemberChanged("En18");
                }
            }
        }
        
        /// <summary>
        /// EN19 at Order 14 closes the EN1x block. The next order, 15, belongs to En2, not En20.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN19 ?? 0]")]
        [DisplayAttribute(Name="En19", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN19 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En19", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En19 {
            get {
                return this._En19;
            }
            // Example: 19 to 20 validates 20, notifies that the value is changing, stores it, then
            // notifies that it changed.
            set {
                if ((this._En19 != value)) {
                    this.ValidateProperty("En19", value);
                    this.RaiseDataMemberChanging("En19");
                    this._En19 = value;
                    this.RaiseDataMemberChanged("En19");
                }
            }
        }
        
        /// <summary>
        /// EN2 at Order 15. Numerically it is the second column, but sorted by name it follows
        /// En19, and En20 to En29 follow it at Orders 16 to 25.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN2 ?? 0]")]
        [DisplayAttribute(Name="En2", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN2 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En2", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En2 {
            get {
                return this._En2;
            }
            // Example: setting En2 from 0 to 0 is equal and skipped, even though 0 is also what
            // the filter key substitutes for a null column.
            set {
                if ((this._En2 != value)) {
                    this.ValidateProperty("En2", value);
                    this.RaiseDataMemberChanging("En2");
                    this._En2 = value;
                    this.RaiseDataMemberChanged("En2");
                }
            }
        }
        
        /// <summary>
        /// EN20 at Order 16, first of the EN2x block that fills Orders 16 to 25.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN20 ?? 0]")]
        [DisplayAttribute(Name="En20", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN20 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En20", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En20 {
            get {
                return this._En20;
            }
            // Example: null to 20 runs the full sequence. Setting it back to null later runs it
            // again, because each direction is a change.
            set {
                if ((this._En20 != value)) {
                    this.ValidateProperty("En20", value);
                    this.RaiseDataMemberChanging("En20");
                    this._En20 = value;
                    this.RaiseDataMemberChanged("En20");
                }
            }
        }
        
        /// <summary>
        /// EN21 at Order 17. The coalesced expression LOJA_ENTRADAS_PRODUTO.EN21 ?? 0 serves as
        /// both the filter key and the model key.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN21 ?? 0]")]
        [DisplayAttribute(Name="En21", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN21 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En21", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En21 {
            get {
                return this._En21;
            }
            // Example: from 4 to 6, validation runs with 6 first, and a listener on the changing
            // notification still reads 4.
            set {
                if ((this._En21 != value)) {
                    this.ValidateProperty("En21", value);
                    this.RaiseDataMemberChanging("En21");
                    this._En21 = value;
                    this.RaiseDataMemberChanged("En21");
                }
            }
        }
        
        /// <summary>
        /// EN22 at Order 18, with the same numeric metadata as the other En columns.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN22 ?? 0]")]
        [DisplayAttribute(Name="En22", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN22 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En22", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En22 {
            // Returns whatever was last stored through the setter or by deserialization, with no
            // lazy default.
            get {
                return this._En22;
            }
            set {
                if ((this._En22 != value)) {
                    this.ValidateProperty("En22", value);
                    this.RaiseDataMemberChanging("En22");
                    this._En22 = value;
                    this.RaiseDataMemberChanged("En22");
                }
            }
        }
        
        /// <summary>
        /// EN23 at Order 19. It is serialized both as an XML attribute and as a DataMember named
        /// En23.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN23 ?? 0]")]
        [DisplayAttribute(Name="En23", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN23 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En23", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En23 {
            get {
                return this._En23;
            }
            // Example: from 2 to null, a listener on the changed notification reads null from the
            // getter.
            set {
                if ((this._En23 != value)) {
                    this.ValidateProperty("En23", value);
                    this.RaiseDataMemberChanging("En23");
                    this._En23 = value;
                    this.RaiseDataMemberChanged("En23");
                }
            }
        }
        
        /// <summary>
        /// EN24 at Order 20, midway through the EN2x block.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN24 ?? 0]")]
        [DisplayAttribute(Name="En24", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN24 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En24", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En24 {
            get {
                return this._En24;
            }
            // Example: 24 to 25 is a change. Assigning 25 a second time compares equal and raises
            // nothing.
            set {
                if ((this._En24 != value)) {
                    this.ValidateProperty("En24", value);
                    this.RaiseDataMemberChanging("En24");
                    this._En24 = value;
                    this.RaiseDataMemberChanged("En24");
                }
            }
        }
        
        /// <summary>
        /// EN25 at Order 21. RoundtripOriginal is set on it, as on every data property here, so RIA
        /// Services sends its original value back along with changes.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN25 ?? 0]")]
        [DisplayAttribute(Name="En25", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN25 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En25", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En25 {
            get {
                return this._En25;
            }
            // Example: 8 to 1 is a change, while 1 to 1 is not.
            set {
                if ((this._En25 != value)) {
                    this.ValidateProperty("En25", value);
                    this.RaiseDataMemberChanging("En25");
                    this._En25 = value;
                    this.RaiseDataMemberChanged("En25");
                }
            }
        }
        
        /// <summary>
        /// EN26 at Order 22, with Sum aggregation and a NumericTextBox object class in its
        /// metadata.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN26 ?? 0]")]
        [DisplayAttribute(Name="En26", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN26 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En26", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En26 {
            get {
                return this._En26;
            }
            // Example: null to 0 is a change because lifted inequality treats null and any number
            // as different.
            set {
                if ((this._En26 != value)) {
                    this.ValidateProperty("En26", value);
                    this.RaiseDataMemberChanging("En26");
                    this._En26 = value;
                    this.RaiseDataMemberChanged("En26");
                }
            }
        }
        
        /// <summary>
        /// EN27 at Order 23, two places before the EN2x block ends at En29.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN27 ?? 0]")]
        [DisplayAttribute(Name="En27", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN27 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En27", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En27 {
            get {
                return this._En27;
            }
            // Example: 27 to null validates null before storing it. If validation throws, 27 stays
            // and no notification has fired.
            set {
                if ((this._En27 != value)) {
                    this.ValidateProperty("En27", value);
                    this.RaiseDataMemberChanging("En27");
                    this._En27 = value;
                    this.RaiseDataMemberChanged("En27");
                }
            }
        }
        
        /// <summary>
        /// EN28 at Order 24.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN28 ?? 0]")]
        [DisplayAttribute(Name="En28", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN28 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En28", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En28 {
            get {
                return this._En28;
            }
            // Example: 28 to 29 fires RaiseDataMemberChanging while the field still holds 28.
            set {
                if ((this._En28 != value)) {
                    this.ValidateProperty("En28", value);
                    this.RaiseDataMemberChanging("En28");
                    this._En28 = value;
                    this.RaiseDataMemberChanged("En28");
                }
            }
        }
        
        /// <summary>
        /// EN29 at Order 25 ends the EN2x block, and Order 26 goes to En3.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN29 ?? 0]")]
        [DisplayAttribute(Name="En29", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN29 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En29", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En29 {
            get {
                return this._En29;
            }
            set {
                if ((this._En29 != value)) {
                    this.ValidateProperty("En29", value);
                    this.RaiseDataMemberChanging("En29");
                    this._En29 = value;
                    this.RaiseDataMemberChanged("En29");
                }
            }
        }
        
        /// <summary>
        /// EN3 at Order 26, placed after En29 by name sorting, with En30 to En39 following it at
        /// Orders 27 to 36.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN3 ?? 0]")]
        [DisplayAttribute(Name="En3", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN3 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En3", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En3 {
            get {
                return this._En3;
            }
            // Example: 3 to 30 triggers ValidateProperty with 30 before anything is stored.
            set {
                if ((this._En3 != value)) {
                    this.ValidateProperty("En3", value);
                    this.RaiseDataMemberChanging("En3");
                    this._En3 = value;
                    this.RaiseDataMemberChanged("En3");
                }
            }
        }
        
        /// <summary>
        /// EN30 at Order 27, first of the EN3x block.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN30 ?? 0]")]
        [DisplayAttribute(Name="En30", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN30 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En30", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En30 {
            get {
                return this._En30;
            }
            // Example: 30 to 30 stops at the comparison; 30 to 31 runs the full sequence.
            set {
                if ((this._En30 != value)) {
                    this.ValidateProperty("En30", value);
                    this.RaiseDataMemberChanging("En30");
                    this._En30 = value;
                    this.RaiseDataMemberChanged("En30");
                }
            }
        }
        
        /// <summary>
        /// EN31 at Order 28. Like every En column, its DataMember name matches the property name.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN31 ?? 0]")]
        [DisplayAttribute(Name="En31", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN31 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En31", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En31 {
            // Null stays null here; only the metadata filter expression turns a null EN31 into 0.
            get {
                return this._En31;
            }
            set {
                if ((this._En31 != value)) {
                    this.ValidateProperty("En31", value);
                    this.RaiseDataMemberChanging("En31");
                    this._En31 = value;
                    this.RaiseDataMemberChanged("En31");
                }
            }
        }
        
        /// <summary>
        /// EN32 at Order 29.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN32 ?? 0]")]
        [DisplayAttribute(Name="En32", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN32 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En32", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En32 {
            get {
                return this._En32;
            }
            // Example: null to 32 validates and stores 32, and the changed notification follows
            // the store.
            set {
                if ((this._En32 != value)) {
                    this.ValidateProperty("En32", value);
                    this.RaiseDataMemberChanging("En32");
                    this._En32 = value;
                    this.RaiseDataMemberChanged("En32");
                }
            }
        }
        
        /// <summary>
        /// EN33 at Order 30, the midpoint of the EN3x block.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN33 ?? 0]")]
        [DisplayAttribute(Name="En33", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN33 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En33", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En33 {
            get {
                return this._En33;
            }
            set {
                if ((this._En33 != value)) {
                    this.ValidateProperty("En33", value);
                    this.RaiseDataMemberChanging("En33");
                    this._En33 = value;
                    this.RaiseDataMemberChanged("En33");
                }
            }
        }
        
        /// <summary>
        /// EN34 at Order 31, bound to LOJA_ENTRADAS_PRODUTO.EN34 ?? 0.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN34 ?? 0]")]
        [DisplayAttribute(Name="En34", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN34 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En34", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En34 {
            get {
                return this._En34;
            }
            // Example: 34 to null is a change. A later read returns null, not 0.
            set {
                if ((this._En34 != value)) {
                    this.ValidateProperty("En34", value);
                    this.RaiseDataMemberChanging("En34");
                    this._En34 = value;
                    this.RaiseDataMemberChanged("En34");
                }
            }
        }
        
        /// <summary>
        /// EN35 at Order 32.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN35 ?? 0]")]
        [DisplayAttribute(Name="En35", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN35 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En35", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En35 {
            get {
                return this._En35;
            }
            set {
                if ((this._En35 != value)) {
                    this.ValidateProperty("En35", value);
                    this.RaiseDataMemberChanging("En35");
                    this._En35 = value;
                    this.RaiseDataMemberChanged("En35");
                }
            }
        }
        
        /// <summary>
        /// EN36 at Order 33, with 12-digit integer precision in its metadata.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN36 ?? 0]")]
        [DisplayAttribute(Name="En36", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN36 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En36", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En36 {
            get {
                return this._En36;
            }
            // Example: 6 to 36 raises the changing notification after validation succeeds and
            // before the store.
            set {
                if ((this._En36 != value)) {
                    this.ValidateProperty("En36", value);
                    this.RaiseDataMemberChanging("En36");
                    this._En36 = value;
                    this.RaiseDataMemberChanged("En36");
                }
            }
        }
        
        /// <summary>
        /// EN37 at Order 34.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN37 ?? 0]")]
        [DisplayAttribute(Name="En37", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN37 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En37", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En37 {
            get {
                return this._En37;
            }
            set {
                if ((this._En37 != value)) {
                    this.ValidateProperty("En37", value);
                    this.RaiseDataMemberChanging("En37");
                    this._En37 = value;
                    this.RaiseDataMemberChanged("En37");
                }
            }
        }
        
        /// <summary>
        /// EN38 at Order 35, second to last of the EN3x block.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN38 ?? 0]")]
        [DisplayAttribute(Name="En38", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN38 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En38", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En38 {
            get {
                return this._En38;
            }
            // Example: null to null compares equal, so a repeated reset of En38 costs nothing.
            set {
                if ((this._En38 != value)) {
                    this.ValidateProperty("En38", value);
                    this.RaiseDataMemberChanging("En38");
                    this._En38 = value;
                    this.RaiseDataMemberChanged("En38");
                }
            }
        }
        
        /// <summary>
        /// EN39 at Order 36 closes the EN3x block, and Order 37 belongs to En4.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN39 ?? 0]")]
        [DisplayAttribute(Name="En39", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN39 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En39", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En39 {
            get {
                return this._En39;
            }
            set {
                if ((this._En39 != value)) {
                    this.ValidateProperty("En39", value);
                    this.RaiseDataMemberChanging("En39");
                    this._En39 = value;
                    this.RaiseDataMemberChanged("En39");
                }
            }
        }
        
        /// <summary>
        /// EN4 at Order 37, after En39 by name sorting. En40 to En48 follow it at Orders 38 to 46.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN4 ?? 0]")]
        [DisplayAttribute(Name="En4", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN4 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En4", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En4 {
            get {
                return this._En4;
            }
            // Example: 4 to 40 is a change and runs validation with 40.
            set {
                if ((this._En4 != value)) {
                    this.ValidateProperty("En4", value);
                    this.RaiseDataMemberChanging("En4");
                    this._En4 = value;
                    this.RaiseDataMemberChanged("En4");
                }
            }
        }
        
        /// <summary>
        /// EN40 at Order 38, first of the EN4x block, which has only nine members because the
        /// columns stop at En48.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN40 ?? 0]")]
        [DisplayAttribute(Name="En40", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN40 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En40", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En40 {
            get {
                return this._En40;
            }
            set {
                if ((this._En40 != value)) {
                    this.ValidateProperty("En40", value);
                    this.RaiseDataMemberChanging("En40");
                    this._En40 = value;
                    this.RaiseDataMemberChanged("En40");
                }
            }
        }
        
        /// <summary>
        /// EN41 at Order 39.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN41 ?? 0]")]
        [DisplayAttribute(Name="En41", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN41 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En41", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En41 {
            get {
                return this._En41;
            }
            // Example: 41 to 0 is a change, just as 0 to null would be.
            set {
                if ((this._En41 != value)) {
                    this.ValidateProperty("En41", value);
                    this.RaiseDataMemberChanging("En41");
                    this._En41 = value;
                    this.RaiseDataMemberChanged("En41");
                }
            }
        }
        
        /// <summary>
        /// EN42 at Order 40.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN42 ?? 0]")]
        [DisplayAttribute(Name="En42", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN42 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En42", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En42 {
            get {
                return this._En42;
            }
            set {
                if ((this._En42 != value)) {
                    this.ValidateProperty("En42", value);
                    this.RaiseDataMemberChanging("En42");
                    this._En42 = value;
                    this.RaiseDataMemberChanged("En42");
                }
            }
        }
        
        /// <summary>
        /// EN43 at Order 41, summed and excluded as a filter like the other En columns.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN43 ?? 0]")]
        [DisplayAttribute(Name="En43", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN43 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En43", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En43 {
            get {
                return this._En43;
            }
            // Example: null to 43 runs validation, the changing notification, the store and the
            // changed notification.
            set {
                if ((this._En43 != value)) {
                    this.ValidateProperty("En43", value);
                    this.RaiseDataMemberChanging("En43");
                    this._En43 = value;
                    this.RaiseDataMemberChanged("En43");
                }
            }
        }
        
        /// <summary>
        /// EN44 at Order 42.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN44 ?? 0]")]
        [DisplayAttribute(Name="En44", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN44 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En44", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En44 {
            get {
                return this._En44;
            }
            set {
                if ((this._En44 != value)) {
                    this.ValidateProperty("En44", value);
                    this.RaiseDataMemberChanging("En44");
                    this._En44 = value;
                    this.RaiseDataMemberChanged("En44");
                }
            }
        }
        
        /// <summary>
        /// EN45 at Order 43.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN45 ?? 0]")]
        [DisplayAttribute(Name="En45", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN45 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En45", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En45 {
            get {
                return this._En45;
            }
            // Example: assigning 45 twice raises notifications only on the first assignment.
            set {
                if ((this._En45 != value)) {
                    this.ValidateProperty("En45", value);
                    this.RaiseDataMemberChanging("En45");
                    this._En45 = value;
                    this.RaiseDataMemberChanged("En45");
                }
            }
        }
        
        /// <summary>
        /// EN46 at Order 44.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN46 ?? 0]")]
        [DisplayAttribute(Name="En46", Description="", Order=44, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN46 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En46", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En46 {
            get {
                return this._En46;
            }
            set {
                if ((this._En46 != value)) {
                    this.ValidateProperty("En46", value);
                    this.RaiseDataMemberChanging("En46");
                    this._En46 = value;
                    this.RaiseDataMemberChanged("En46");
                }
            }
        }
        
        /// <summary>
        /// EN47 at Order 45.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN47 ?? 0]")]
        [DisplayAttribute(Name="En47", Description="", Order=45, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN47 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En47", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En47 {
            get {
                return this._En47;
            }
            set {
                if ((this._En47 != value)) {
                    this.ValidateProperty("En47", value);
                    this.RaiseDataMemberChanging("En47");
                    this._En47 = value;
                    this.RaiseDataMemberChanged("En47");
                }
            }
        }
        
        /// <summary>
        /// EN48 at Order 46 is the highest-numbered En column. En5 follows it at Order 47 because
        /// of name sorting.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN48 ?? 0]")]
        [DisplayAttribute(Name="En48", Description="", Order=46, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN48 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En48", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En48 {
            get {
                return this._En48;
            }
            // Example: 48 to 47 counts as a change, so listeners see 48 on the changing
            // notification and 47 on the changed one.
            set {
                if ((this._En48 != value)) {
                    this.ValidateProperty("En48", value);
                    this.RaiseDataMemberChanging("En48");
                    this._En48 = value;
                    this.RaiseDataMemberChanged("En48");
                }
            }
        }
        
        /// <summary>
        /// EN5 at Order 47. From here on the single-digit columns En5 to En9 take Orders 47 to 51
        /// in sequence.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN5 ?? 0]")]
        [DisplayAttribute(Name="En5", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN5 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En5", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En5 {
            get {
                return this._En5;
            }
            // Example: null to 5 runs the whole setter sequence once.
            set {
                if ((this._En5 != value)) {
                    this.ValidateProperty("En5", value);
                    this.RaiseDataMemberChanging("En5");
                    this._En5 = value;
                    this.RaiseDataMemberChanged("En5");
                }
            }
        }
        
        /// <summary>
        /// EN6 at Order 48.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN6 ?? 0]")]
        [DisplayAttribute(Name="En6", Description="", Order=48, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN6 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En6", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En6 {
            get {
                return this._En6;
            }
            set {
                if ((this._En6 != value)) {
                    this.ValidateProperty("En6", value);
                    this.RaiseDataMemberChanging("En6");
                    this._En6 = value;
                    this.RaiseDataMemberChanged("En6");
                }
            }
        }
        
        /// <summary>
        /// EN7 at Order 49.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN7 ?? 0]")]
        [DisplayAttribute(Name="En7", Description="", Order=49, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN7 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En7", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En7 {
            get {
                return this._En7;
            }
            // Example: 7 to null is stored as null. Only the filter expression would read it as 0.
            set {
                if ((this._En7 != value)) {
                    this.ValidateProperty("En7", value);
                    this.RaiseDataMemberChanging("En7");
                    this._En7 = value;
                    this.RaiseDataMemberChanged("En7");
                }
            }
        }
        
        /// <summary>
        /// EN8 at Order 50.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN8 ?? 0]")]
        [DisplayAttribute(Name="En8", Description="", Order=50, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN8 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En8", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En8 {
            get {
                return this._En8;
            }
            set {
                if ((this._En8 != value)) {
                    this.ValidateProperty("En8", value);
                    this.RaiseDataMemberChanging("En8");
                    this._En8 = value;
                    this.RaiseDataMemberChanged("En8");
                }
            }
        }
        
        /// <summary>
        /// EN9 at Order 51, the last En column in display order.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN9 ?? 0]")]
        [DisplayAttribute(Name="En9", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.EN9 ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "En9", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> En9 {
            get {
                return this._En9;
            }
            // Example: 9 to 9 is skipped at the comparison, and 9 to 10 is validated and stored.
            set {
                if ((this._En9 != value)) {
                    this.ValidateProperty("En9", value);
                    this.RaiseDataMemberChanging("En9");
                    this._En9 = value;
                    this.RaiseDataMemberChanged("En9");
                }
            }
        }
        
        /// <summary>
        /// The branch key is required, up to 25 characters and shown as a LookUpTextBox. It comes
        /// from the related LOJA_ENTRADAS set (FILIAL) rather than from LOJA_ENTRADAS_PRODUTO
        /// itself, which is why CreateMetaDataMaps maps it as a foreign key.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LOJA_ENTRADAS.FILIAL]")]
        [DisplayAttribute(Name="Filial", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.LOJA_ENTRADAS.FILIAL")]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public string Filial {
            // Uses the same lazy normalization as CorProduto: a null field becomes String.Empty on
            // first read, without raising notifications.
            get {
                if (this._Filial.IsNullOrEmpty()) this._Filial = String.Empty;
                return this._Filial;
            }
            set {
                // Example: with the field already normalized to empty, assigning "01" validates,
                // notifies and stores it. Assigning null afterwards also counts as a change, and
                // the next read turns that null back into an empty string.
                if ((this._Filial != value)) {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// The product key is required, up to 12 characters and bound directly to
        /// LOJA_ENTRADAS_PRODUTO.PRODUTO. It is shown at Order 62, after all the En columns.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRODUTO]")]
        [DisplayAttribute(Name="Produto", Description="", Order=62, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.PRODUTO")]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public string Produto {
            // Reads never yield null. The first read of an unset product writes String.Empty into
            // the field.
            get {
                if (this._Produto.IsNullOrEmpty()) this._Produto = String.Empty;
                return this._Produto;
            }
            // The inequality test uses the raw field, so a setter call can see null where the
            // getter would have reported an empty string.
            set {
                if ((this._Produto != value)) {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// Named QtdeTransito in code and in its DataMember, but its display name and model key
        /// point to LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA coalesced to 0. It is shown last, at Order
        /// 63, and summed like the En columns.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA ?? 0]")]
        [DisplayAttribute(Name="Qtde Entrada", Description="", Order=63, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA ?? 0")]
        [RoundtripOriginalAttribute()]
        [DataMember(Name = "QtdeTransito", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public System.Nullable<int> QtdeTransito {
            // Returns null when no quantity was stored, as the En getters do.
            get {
                return this._QtdeTransito;
            }
            // Example: from 12 to null the lifted comparison reports a change, so null is
            // validated and stored with both notifications.
            set {
                if ((this._QtdeTransito != value)) {
                    this.ValidateProperty("QtdeTransito", value);
                    this.RaiseDataMemberChanging("QtdeTransito");
                    this._QtdeTransito = value;
                    this.RaiseDataMemberChanged("QtdeTransito");
                }
            }
        }
        
        /// <summary>
        /// Entity key for the Key attribute, separate from the three business keys in the class
        /// attribute. It has no model column mapping and is serialized as a DataMember and an XML
        /// attribute.
        /// </summary>
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        public System.Guid EntityUniqueKey {
            // The getter assigns a key lazily, so every instance reports a Guid once read, even if
            // nothing set one.
            get {
                // The generated Guid goes straight into the field, bypassing ValidateProperty and
                // the change notifications. Later reads of the same instance return that same
                // value.
                if (this._entityUniqueKey.IsNullOrEmpty()) this._entityUniqueKey = System.Guid.NewGuid();
                return this._entityUniqueKey;
            }
            // Assigning a different Guid, for example during deserialization, runs the same
            // validate, notify and store sequence as the data properties.
            set {
                if ((this._entityUniqueKey != value)) {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        /// <summary>
        /// Extends the base list of model metadata with the column mappings for this view's three
        /// key properties. Only Produto, CorProduto and Filial are mapped; the En columns and
        /// QtdeTransito get no entry here.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            // Starts from whatever the base class produced, so entries it already built are kept
            // and extended, not replaced.
            var returnList = base.CreateMetaDataMaps();
            // Looks up the entry for the POS9531.LOJA_ENTRADAS_PRODUTO set. If the base list holds
            // several, only the first receives the mappings below.
            var edmPropMap = returnList.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_ENTRADAS_PRODUTO").FirstOrDefault();
            if (edmPropMap == null) {
                // When none is found, a new entry is created for the LOJA_ENTRADAS_PRODUTO model
                // type with CheckExistence false and appended, so the three mappings always have a
                // target. Example: a base list of 2 entries without this set comes back with 3.
                edmPropMap = new EdmEntityMetaData { QualifiedEntitySetName = "POS9531.LOJA_ENTRADAS_PRODUTO", EdmEntityType = typeof(Beltaro.POS9531.EDM.LOJA_ENTRADAS_PRODUTO), CheckExistence = false };
                returnList.Add(edmPropMap);
            }
            // Product maps to PRODUTO as a key of LOJA_ENTRADAS_PRODUTO itself, not a foreign key,
            // so TargetKeyName stays empty.
            edmPropMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", QualifiedEntitySetName = "POS9531.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO", IsKey = true, IsFK = false, TargetKeyName = "" });
            // Colour maps the same way to COR_PRODUTO. Together with PRODUTO it forms the part of
            // the key held in LOJA_ENTRADAS_PRODUTO.
            edmPropMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", QualifiedEntitySetName = "POS9531.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO", IsKey = true, IsFK = false, TargetKeyName = "" });
            // Filial differs: its set is POS9531.LOJA_ENTRADAS, reached through the LOJA_ENTRADAS
            // relation, and it is flagged as both key and foreign key with FILIAL as the target
            // key. It is still added to the LOJA_ENTRADAS_PRODUTO entry found above.
            edmPropMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", QualifiedEntitySetName = "POS9531.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS", IsKey = true, IsFK = true, TargetKeyName = "FILIAL" });
            // Returns the same list the base call produced, now holding the added entry or
            // property maps.
            return returnList;
        }

        /// <summary>
        /// Gives a newly added entity a fresh Guid through the EntityUniqueKey setter, so, unlike
        /// the lazy getter path, validation and change notifications run. Any Guid generated
        /// earlier by a read is replaced.
        /// </summary>
        public void OnAfterAdd() {     this.EntityUniqueKey = Guid.NewGuid();  }

        public void OnBeforeDelete() {  }

        #region Implementa código gerado por Partial Classes do Entity Data Model
        
        #region Propriedades acrescentadas por Partial Classes do Entity Data Model
        
        /// <summary>
        /// Excluded from both serializers and returns null on every read, so code that reads it
        /// gets no business context from this entity.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl {
            	get {
				return null;
		}        
        }

        /// <summary>
        /// Display-rule companion of CorProduto. Every rule property is marked XmlIgnore and
        /// IgnoreDataMember, so a serialized copy carries none of them and a deserialized one
        /// starts with null rules.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule {
            get {
                return this._CorProdutoStateRule;
            }
            // Changing a rule skips ValidateProperty and the RaiseDataMemberChanging and
            // RaiseDataMemberChanged pair. Only RaisePropertyChanged fires, and only when the new
            // rule differs from the stored one under the type's != operator.
            set {
                if ((this._CorProdutoStateRule != value)) {
                    this._CorProdutoStateRule = value;
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule paired with En1. Assigning the rule it already holds raises nothing.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En1StateRule {
            get {
                return this._En1StateRule;
            }
            set {
                if ((this._En1StateRule != value)) {
                    this._En1StateRule = value;
                    this.RaisePropertyChanged("En1StateRule");
                }
            }
        }

        /// <summary>
        /// Rule paired with En10. A null assignment over a stored rule counts as a change and
        /// raises RaisePropertyChanged.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En10StateRule {
            get {
                return this._En10StateRule;
            }
            set {
                if ((this._En10StateRule != value)) {
                    this._En10StateRule = value;
                    this.RaisePropertyChanged("En10StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En11, stored without validation.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En11StateRule {
            get {
                return this._En11StateRule;
            }
            set {
                if ((this._En11StateRule != value)) {
                    this._En11StateRule = value;
                    this.RaisePropertyChanged("En11StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En12. Its notification name is En12StateRule, not En12, so listeners on the
        /// value do not hear rule changes.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En12StateRule {
            get {
                return this._En12StateRule;
            }
            set {
                if ((this._En12StateRule != value)) {
                    this._En12StateRule = value;
                    this.RaisePropertyChanged("En12StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En13, kept only in memory on this instance.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En13StateRule {
            get {
                return this._En13StateRule;
            }
            set {
                if ((this._En13StateRule != value)) {
                    this._En13StateRule = value;
                    this.RaisePropertyChanged("En13StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En14.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En14StateRule {
            get {
                return this._En14StateRule;
            }
            set {
                if ((this._En14StateRule != value)) {
                    this._En14StateRule = value;
                    this.RaisePropertyChanged("En14StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En15. The store happens before the notification, so listeners read the new
        /// rule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En15StateRule {
            get {
                return this._En15StateRule;
            }
            set {
                if ((this._En15StateRule != value)) {
                    this._En15StateRule = value;
                    this.RaisePropertyChanged("En15StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En16.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En16StateRule {
            get {
                return this._En16StateRule;
            }
            set {
                if ((this._En16StateRule != value)) {
                    this._En16StateRule = value;
                    this.RaisePropertyChanged("En16StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En17, absent from XML and data-contract output.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En17StateRule {
            get {
                return this._En17StateRule;
            }
            set {
                if ((this._En17StateRule != value)) {
                    this._En17StateRule = value;
                    this.RaisePropertyChanged("En17StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En18.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En18StateRule {
            get {
                return this._En18StateRule;
            }
            set {
                if ((this._En18StateRule != value)) {
                    this._En18StateRule = value;
                    this.RaisePropertyChanged("En18StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En19.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En19StateRule {
            get {
                return this._En19StateRule;
            }
            set {
                if ((this._En19StateRule != value)) {
                    this._En19StateRule = value;
                    this.RaisePropertyChanged("En19StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En2.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En2StateRule {
            get {
                return this._En2StateRule;
            }
            set {
                if ((this._En2StateRule != value)) {
                    this._En2StateRule = value;
                    this.RaisePropertyChanged("En2StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En20. It starts null, like every rule field.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En20StateRule {
            get {
                return this._En20StateRule;
            }
            set {
                if ((this._En20StateRule != value)) {
                    this._En20StateRule = value;
                    this.RaisePropertyChanged("En20StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En21.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En21StateRule {
            get {
                return this._En21StateRule;
            }
            set {
                if ((this._En21StateRule != value)) {
                    this._En21StateRule = value;
                    this.RaisePropertyChanged("En21StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En22.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En22StateRule {
            get {
                return this._En22StateRule;
            }
            set {
                if ((this._En22StateRule != value)) {
                    this._En22StateRule = value;
                    this.RaisePropertyChanged("En22StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En23.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En23StateRule {
            get {
                return this._En23StateRule;
            }
            set {
                if ((this._En23StateRule != value)) {
                    this._En23StateRule = value;
                    this.RaisePropertyChanged("En23StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En24.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En24StateRule {
            get {
                return this._En24StateRule;
            }
            set {
                if ((this._En24StateRule != value)) {
                    this._En24StateRule = value;
                    this.RaisePropertyChanged("En24StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En25.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En25StateRule {
            get {
                return this._En25StateRule;
            }
            set {
                if ((this._En25StateRule != value)) {
                    this._En25StateRule = value;
                    this.RaisePropertyChanged("En25StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En26.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En26StateRule {
            get {
                return this._En26StateRule;
            }
            set {
                if ((this._En26StateRule != value)) {
                    this._En26StateRule = value;
                    this.RaisePropertyChanged("En26StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En27.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En27StateRule {
            get {
                return this._En27StateRule;
            }
            set {
                if ((this._En27StateRule != value)) {
                    this._En27StateRule = value;
                    this.RaisePropertyChanged("En27StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En28.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En28StateRule {
            get {
                return this._En28StateRule;
            }
            set {
                if ((this._En28StateRule != value)) {
                    this._En28StateRule = value;
                    this.RaisePropertyChanged("En28StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En29.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En29StateRule {
            get {
                return this._En29StateRule;
            }
            set {
                if ((this._En29StateRule != value)) {
                    this._En29StateRule = value;
                    this.RaisePropertyChanged("En29StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En3.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En3StateRule {
            get {
                return this._En3StateRule;
            }
            set {
                if ((this._En3StateRule != value)) {
                    this._En3StateRule = value;
                    this.RaisePropertyChanged("En3StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En30.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En30StateRule {
            get {
                return this._En30StateRule;
            }
            set {
                if ((this._En30StateRule != value)) {
                    this._En30StateRule = value;
                    this.RaisePropertyChanged("En30StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En31.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En31StateRule {
            get {
                return this._En31StateRule;
            }
            set {
                if ((this._En31StateRule != value)) {
                    this._En31StateRule = value;
                    this.RaisePropertyChanged("En31StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En32.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En32StateRule {
            get {
                return this._En32StateRule;
            }
            set {
                if ((this._En32StateRule != value)) {
                    this._En32StateRule = value;
                    this.RaisePropertyChanged("En32StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En33.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En33StateRule {
            get {
                return this._En33StateRule;
            }
            set {
                if ((this._En33StateRule != value)) {
                    this._En33StateRule = value;
                    this.RaisePropertyChanged("En33StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En34.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En34StateRule {
            get {
                return this._En34StateRule;
            }
            set {
                if ((this._En34StateRule != value)) {
                    this._En34StateRule = value;
                    this.RaisePropertyChanged("En34StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En35.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En35StateRule {
            get {
                return this._En35StateRule;
            }
            set {
                if ((this._En35StateRule != value)) {
                    this._En35StateRule = value;
                    this.RaisePropertyChanged("En35StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En36.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En36StateRule {
            get {
                return this._En36StateRule;
            }
            set {
                if ((this._En36StateRule != value)) {
                    this._En36StateRule = value;
                    this.RaisePropertyChanged("En36StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En37.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En37StateRule {
            get {
                return this._En37StateRule;
            }
            set {
                if ((this._En37StateRule != value)) {
                    this._En37StateRule = value;
                    this.RaisePropertyChanged("En37StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En38.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En38StateRule {
            get {
                return this._En38StateRule;
            }
            set {
                if ((this._En38StateRule != value)) {
                    this._En38StateRule = value;
                    this.RaisePropertyChanged("En38StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En39.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En39StateRule {
            get {
                return this._En39StateRule;
            }
            set {
                if ((this._En39StateRule != value)) {
                    this._En39StateRule = value;
                    this.RaisePropertyChanged("En39StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En4.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En4StateRule {
            get {
                return this._En4StateRule;
            }
            set {
                if ((this._En4StateRule != value)) {
                    this._En4StateRule = value;
                    this.RaisePropertyChanged("En4StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En40.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En40StateRule {
            get {
                return this._En40StateRule;
            }
            set {
                if ((this._En40StateRule != value)) {
                    this._En40StateRule = value;
                    this.RaisePropertyChanged("En40StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En41.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En41StateRule {
            get {
                return this._En41StateRule;
            }
            set {
                if ((this._En41StateRule != value)) {
                    this._En41StateRule = value;
                    this.RaisePropertyChanged("En41StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En42.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En42StateRule {
            get {
                return this._En42StateRule;
            }
            set {
                if ((this._En42StateRule != value)) {
                    this._En42StateRule = value;
                    this.RaisePropertyChanged("En42StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En43.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En43StateRule {
            get {
                return this._En43StateRule;
            }
            set {
                if ((this._En43StateRule != value)) {
                    this._En43StateRule = value;
                    this.RaisePropertyChanged("En43StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En44.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En44StateRule {
            get {
                return this._En44StateRule;
            }
            set {
                if ((this._En44StateRule != value)) {
                    this._En44StateRule = value;
                    this.RaisePropertyChanged("En44StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En45.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En45StateRule {
            get {
                return this._En45StateRule;
            }
            set {
                if ((this._En45StateRule != value)) {
                    this._En45StateRule = value;
                    this.RaisePropertyChanged("En45StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En46.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En46StateRule {
            get {
                return this._En46StateRule;
            }
            set {
                if ((this._En46StateRule != value)) {
                    this._En46StateRule = value;
                    this.RaisePropertyChanged("En46StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En47.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En47StateRule {
            get {
                return this._En47StateRule;
            }
            set {
                if ((this._En47StateRule != value)) {
                    this._En47StateRule = value;
                    this.RaisePropertyChanged("En47StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En48, the last of the numbered En rules.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En48StateRule {
            get {
                return this._En48StateRule;
            }
            set {
                if ((this._En48StateRule != value)) {
                    this._En48StateRule = value;
                    this.RaisePropertyChanged("En48StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En5.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En5StateRule {
            get {
                return this._En5StateRule;
            }
            set {
                if ((this._En5StateRule != value)) {
                    this._En5StateRule = value;
                    this.RaisePropertyChanged("En5StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En6.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En6StateRule {
            get {
                return this._En6StateRule;
            }
            set {
                if ((this._En6StateRule != value)) {
                    this._En6StateRule = value;
                    this.RaisePropertyChanged("En6StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En7.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En7StateRule {
            get {
                return this._En7StateRule;
            }
            set {
                if ((this._En7StateRule != value)) {
                    this._En7StateRule = value;
                    this.RaisePropertyChanged("En7StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En8.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule En8StateRule {
            get {
                return this._En8StateRule;
            }
            set {
                if ((this._En8StateRule != value)) {
                    this._En8StateRule = value;
                    this.RaisePropertyChanged("En8StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En9.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En9StateRule {
            get {
                return this._En9StateRule;
            }
            set {
                if ((this._En9StateRule != value)) {
                    this._En9StateRule = value;
                    this.RaisePropertyChanged("En9StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the branch key. Like the value rules, it raises only RaisePropertyChanged and
        /// bypasses validation.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FilialStateRule {
            get {
                return this._FilialStateRule;
            }
            set {
                if ((this._FilialStateRule != value)) {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the product key. Reading it has no side effect, unlike reading Produto itself,
        /// which can normalize a null field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule {
            get {
                return this._ProdutoStateRule;
            }
            set {
                if ((this._ProdutoStateRule != value)) {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the quantity bound to QTDE_ENTRADA. The rule keeps the property's QtdeTransito
        /// name in its own name and in its notification.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule QtdeTransitoStateRule {
            get {
                return this._QtdeTransitoStateRule;
            }
            set {
                if ((this._QtdeTransitoStateRule != value)) {
                    this._QtdeTransitoStateRule = value;
                    this.RaisePropertyChanged("QtdeTransitoStateRule");
                }
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
