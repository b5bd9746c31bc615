/*
 * Adds to the ComprasProduto entity a run of nullable integer columns, Co2 and Co20 through Co34,
 * each mapped to the COMPRAS_PRODUTO column with the same name in upper case. Every property has
 * the same shape. The getter hands back its backing field. The setter runs only when the new value
 * differs: it validates the value, raises a changing notification, stores it and raises a changed
 * notification, using members inherited from Beltaro.Data.Entity. None of these columns is in the
 * class's PrimaryKeys list, so setting them leaves the entity's identity untouched.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras {
	#region Metadados

	[global::Beltaro.Tools.FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ComprasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COMPRAS_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
	public partial class ComprasProduto {
	}

	#endregion
}

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras {
	#region Entidades

	/// <summary>
	/// Dados de Compras por Produtos
	/// </summary>
	[global::Beltaro.Tools.BeltaroPublicationView(EdmName = "Beltaro.POS9508.EDM.POS9508", IsUpdatable = false, PrimaryKeys = "COMPRAS_PRODUTO.COR_PRODUTO,COMPRAS_PRODUTO.ENTREGA,COMPRAS_PRODUTO.PEDIDO,COMPRAS_PRODUTO.PRODUTO")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="ComprasProduto")]
	[Serializable()]
	[global::Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_pedido == null) _pedido =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
	public partial class ComprasProduto : global::Beltaro.Data.Entity {

		#region Propriedades

		/// <summary>
		/// Co2 takes display Order 61, and the orders rise by one per property in declaration
		/// order. That order is text order of the names, so Co20 gets 62 and Co3 only gets 72,
		/// after Co29 at 71. EmitDefaultValue=true makes the data contract write the member even
		/// when it is null. The explicit DataMember name keeps the wire key Co2.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co2")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co2" , Description="" , AutoGenerateField=true, GroupName="", Order=61 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO2]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO2", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co2 {
			get {
				// Returns the stored value as is, null included; no default is substituted for an
				// empty column.
				return _Co2; 
			}
			set {
				// The comparison uses lifted nullable operators. Null against null counts as
				// equal, so assigning null to a null field does nothing. Null against 0 counts as
				// different, so moving from null to 0 runs the full update. Setting 5 over an
				// existing 5 raises nothing.
				if (_Co2 != value) {
					// Validation runs before anything is touched, so if it throws, the field keeps
					// its old value and neither notification is raised. The literal must match the
					// property name, as the two notification calls below also do.
					ValidateProperty("Co2", value);
					// Called while _Co2 still holds the old value, so anything
					// RaiseDataMemberChanging runs can still read what is about to be replaced.
					RaiseDataMemberChanging("Co2");
					// The only write to _Co2 in this file, so every change passes the equality
					// check and validation first.
					_Co2 = value;
					// Called after the store, so code reacting here already reads the new value
					// through Co2.
					RaiseDataMemberChanged("Co2");
				}
			}
		}

		/// <summary>
		/// Order 62 puts Co20 right after Co2, following text order rather than numeric order. It
		/// is nullable like every column here, matching IsNull[true], and RoundtripOriginal has its
		/// original value sent back along with changes.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co20")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co20" , Description="" , AutoGenerateField=true, GroupName="", Order=62 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO20]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO20", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co20 {
			get {
				return _Co20; 
			}
			set {
				// Same lifted comparison as in Co2: only a real change in number, or a switch
				// between null and a number, gets past this check.
				if (_Co20 != value) {
					ValidateProperty("Co20", value);
					RaiseDataMemberChanging("Co20");
					// Bracketed by the two notifications; reordering these three lines would let
					// one of them observe the wrong value.
					_Co20 = value;
					RaiseDataMemberChanged("Co20");
				}
			}
		}

		/// <summary>
		/// Maps to COMPRAS_PRODUTO.CO21 through both EdmKey and FilterDataKey. When copying this
		/// block for another column, change these keys, the DataMember and Display names, the Order
		/// and the setter's three name strings together.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co21")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co21" , Description="" , AutoGenerateField=true, GroupName="", Order=63 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO21]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO21", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co21 {
			get {
				return _Co21; 
			}
			set {
				if (_Co21 != value) {
					// ValidateProperty receives the incoming value, not the stored one, so it
					// judges what is about to be written.
					ValidateProperty("Co21", value);
					RaiseDataMemberChanging("Co21");
					_Co21 = value;
					RaiseDataMemberChanged("Co21");
				}
			}
		}

		/// <summary>
		/// Co22 is absent from the class's PrimaryKeys, which name only COR_PRODUTO, ENTREGA,
		/// PEDIDO and PRODUTO, so editing it changes data without changing which record the entity
		/// stands for.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co22")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co22" , Description="" , AutoGenerateField=true, GroupName="", Order=64 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO22]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO22", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co22 {
			get {
				// Reads the backing field directly; no computed value is involved.
				return _Co22; 
			}
			set {
				if (_Co22 != value) {
					ValidateProperty("Co22", value);
					RaiseDataMemberChanging("Co22");
					_Co22 = value;
					RaiseDataMemberChanged("Co22");
				}
			}
		}

		/// <summary>
		/// Display Order 65, with an empty GroupName and Description; AutoGenerateField=true lets
		/// generated forms and grids include the column without extra setup.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co23")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co23" , Description="" , AutoGenerateField=true, GroupName="", Order=65 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO23]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO23", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co23 {
			get {
				return _Co23; 
			}
			set {
				// Repeated assignments of the same number stop here, so they skip validation and
				// raise no notifications.
				if (_Co23 != value) {
					ValidateProperty("Co23", value);
					RaiseDataMemberChanging("Co23");
					_Co23 = value;
					RaiseDataMemberChanged("Co23");
				}
			}
		}

		/// <summary>
		/// Editable(true) marks Co24 as changeable at the property level, and Order 66 keeps it
		/// between Co23 and Co25 wherever displays sort by that value.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co24")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co24" , Description="" , AutoGenerateField=true, GroupName="", Order=66 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO24]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO24", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co24 {
			get {
				return _Co24; 
			}
			set {
				if (_Co24 != value) {
					ValidateProperty("Co24", value);
					// Announced before the write: at this point Co24 still returns the previous
					// value.
					RaiseDataMemberChanging("Co24");
					_Co24 = value;
					RaiseDataMemberChanged("Co24");
				}
			}
		}

		/// <summary>
		/// Co25 is the name used on the wire. Because it is set explicitly, renaming the C#
		/// property alone would not change it, so both must be renamed for the wire name to follow.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co25")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co25" , Description="" , AutoGenerateField=true, GroupName="", Order=67 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO25]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO25", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co25 {
			get {
				return _Co25; 
			}
			set {
				// A change from 7 to null passes this check, so ValidateProperty can receive null
				// as the new value for this column.
				if (_Co25 != value) {
					ValidateProperty("Co25", value);
					RaiseDataMemberChanging("Co25");
					_Co25 = value;
					RaiseDataMemberChanged("Co25");
				}
			}
		}

		/// <summary>
		/// Order 68. The FunctionalPoint string gives every column here the same NumericTextBox
		/// object class and 12:0 precision; only FilterDataKey differs between them.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co26")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co26" , Description="" , AutoGenerateField=true, GroupName="", Order=68 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO26]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO26", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co26 {
			get {
				return _Co26; 
			}
			set {
				if (_Co26 != value) {
					ValidateProperty("Co26", value);
					RaiseDataMemberChanging("Co26");
					_Co26 = value;
					// Stored before Changed is raised; swapping these two lines would let that
					// call read the stale value.
					RaiseDataMemberChanged("Co26");
				}
			}
		}

		/// <summary>
		/// Order 69. Apart from the name strings and Order, Co27's attributes match every other
		/// property in this file, so what holds for one column holds for all.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co27")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co27" , Description="" , AutoGenerateField=true, GroupName="", Order=69 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO27]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO27", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co27 {
			get {
				// Returns null when the column holds no value.
				return _Co27; 
			}
			set {
				if (_Co27 != value) {
					ValidateProperty("Co27", value);
					RaiseDataMemberChanging("Co27");
					_Co27 = value;
					RaiseDataMemberChanged("Co27");
				}
			}
		}

		/// <summary>
		/// Order 70. The EdmKey COMPRAS_PRODUTO.CO28 is the upper-case form of the property name, a
		/// pattern every property in this file follows.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co28")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co28" , Description="" , AutoGenerateField=true, GroupName="", Order=70 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO28]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO28", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co28 {
			get {
				return _Co28; 
			}
			set {
				// When old and new values are equal, the setter returns with no side effects, so
				// assigning Co28 its own value changes nothing.
				if (_Co28 != value) {
					ValidateProperty("Co28", value);
					RaiseDataMemberChanging("Co28");
					_Co28 = value;
					RaiseDataMemberChanged("Co28");
				}
			}
		}

		/// <summary>
		/// Order 71 ends the Co2x run. The next Order, 72, goes to Co3, because as text Co3 sorts
		/// after Co29.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co29")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co29" , Description="" , AutoGenerateField=true, GroupName="", Order=71 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO29]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO29", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co29 {
			get {
				return _Co29; 
			}
			set {
				if (_Co29 != value) {
					// Passes the literal Co29, the same name both notifications below use; all
					// three strings have to stay in step with the property name.
					ValidateProperty("Co29", value);
					RaiseDataMemberChanging("Co29");
					_Co29 = value;
					RaiseDataMemberChanged("Co29");
				}
			}
		}

		/// <summary>
		/// With Order 72, Co3 sits between Co29 at 71 and Co30 at 73. A UI sorted by Order
		/// therefore shows Co2, Co20 to Co29, then Co3 and Co30 onward.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co3")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co3" , Description="" , AutoGenerateField=true, GroupName="", Order=72 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO3]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO3", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co3 {
			get {
				return _Co3; 
			}
			set {
				if (_Co3 != value) {
					ValidateProperty("Co3", value);
					RaiseDataMemberChanging("Co3");
					_Co3 = value;
					// Raised only after the store, so a handler that reads Co3 again gets the
					// value just assigned.
					RaiseDataMemberChanged("Co3");
				}
			}
		}

		/// <summary>
		/// Order 73. Maps to COMPRAS_PRODUTO.CO30, and like its neighbours carries
		/// ExcludedAsFilter[false] in its metadata.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co30")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co30" , Description="" , AutoGenerateField=true, GroupName="", Order=73 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO30]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO30", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co30 {
			get {
				return _Co30; 
			}
			set {
				// Null to 30, 30 to 31 and 31 to null each pass; only an equal pair, both null or
				// the same number, stops here.
				if (_Co30 != value) {
					ValidateProperty("Co30", value);
					RaiseDataMemberChanging("Co30");
					_Co30 = value;
					RaiseDataMemberChanged("Co30");
				}
			}
		}

		/// <summary>
		/// Order 74. RoundtripOriginal and Editable(true) apply to Co31 exactly as to the other
		/// columns, so its original value travels with updates like theirs.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co31")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co31" , Description="" , AutoGenerateField=true, GroupName="", Order=74 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO31]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO31", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co31 {
			get {
				return _Co31; 
			}
			set {
				if (_Co31 != value) {
					ValidateProperty("Co31", value);
					RaiseDataMemberChanging("Co31");
					// The field changes only on this line, between the two notifications.
					_Co31 = value;
					RaiseDataMemberChanged("Co31");
				}
			}
		}

		/// <summary>
		/// Order 75. Co32 shares the empty Description and GroupName of every column here, so
		/// generated layouts show it ungrouped and without description text.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co32")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co32" , Description="" , AutoGenerateField=true, GroupName="", Order=75 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO32]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO32", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co32 {
			get {
				return _Co32; 
			}
			set {
				if (_Co32 != value) {
					ValidateProperty("Co32", value);
					// If this call throws, the store below does not run and Co32 keeps its old
					// value.
					RaiseDataMemberChanging("Co32");
					_Co32 = value;
					RaiseDataMemberChanged("Co32");
				}
			}
		}

		/// <summary>
		/// Order 76. The DataMember name, Display name, EdmKey and FilterDataKey all agree on Co33
		/// or CO33; a mismatch would split the wire name from the mapped column.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co33")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co33" , Description="" , AutoGenerateField=true, GroupName="", Order=76 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO33]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO33", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co33 {
			get {
				return _Co33; 
			}
			set {
				if (_Co33 != value) {
					ValidateProperty("Co33", value);
					RaiseDataMemberChanging("Co33");
					// Written without conversion: the Int32? value, null included, goes straight
					// into the backing field.
					_Co33 = value;
					RaiseDataMemberChanged("Co33");
				}
			}
		}

		/// <summary>
		/// Co34 closes the run with Order 77, giving 17 properties with the contiguous orders 61 to
		/// 77. Any column added here needs an Order that does not collide with these.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co34")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co34" , Description="" , AutoGenerateField=true, GroupName="", Order=77 )]
		[global::Beltaro.Tools.FunctionalPointAttribute("CustomMediaTable[];IsNull[true];Mask[];MaskType[];Precision[12:0];DataFormatString[];DefaultValue[];IsEditable[true];KpiName[];ObjectClass[NumericTextBox];ConnectedField[];IsAutomaticSequency[false];DomainName[];KpiRelatedAttribute[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO34]")]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO34", IsSuggestion=false, LookUpInfo="")]
		public Int32? Co34 {
			get {
				return _Co34; 
			}
			set {
				if (_Co34 != value) {
					// As in every setter here, nothing is validated or raised unless the value
					// actually differs.
					ValidateProperty("Co34", value);
					RaiseDataMemberChanging("Co34");
					_Co34 = value;
					// Last step: once the setter returns, Co34 reads the new value and each
					// notification has been raised once.
					RaiseDataMemberChanged("Co34");
				}
			}
		}

		#endregion
	}

	#endregion
}
