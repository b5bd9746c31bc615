/*
 * Exposes seventeen nullable integer columns of the COMPRAS_PRODUTO entity as properties of the
 * partial ComprasProduto class. Every getter returns its backing field unchanged. Every setter
 * follows the same sequence: it returns early if the value is unchanged, then calls
 * ValidateProperty, raises RaiseDataMemberChanging, stores the value and raises
 * RaiseDataMemberChanged, all inherited from Beltaro.Data.Entity. The attributes on each property
 * carry its display order, data contract name and metadata keys. The class-level attribute holds a
 * GetIdentity snippet that turns null _corProduto, _pedido and _produto into empty strings.
 */
#region Auto Generated Code
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Runtime.Serialization;
    using System.Transactions;
    using Beltaro.POS9508.EDM;
    
    
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_pedido == null) _pedido =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ComprasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COMPRAS_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class ComprasProduto : Beltaro.Data.Entity
    {
		#region Members
		#endregion
		#region Properties
		
		/// <summary>
		/// The Display Order values run from 78 to 94 and follow the string order of the names, not
		/// their numeric order. So Co4 gets 83, between Co39 at 82 and Co40 at 84, and Co5 and Co6
		/// come last at 93 and 94. In the FunctionalPoint text, Precision[12:0] and IsNull[true]
		/// match the Nullable&lt;int&gt; type: no decimal places, and null allowed.
		/// EmitDefaultValue=true makes the data contract serializer write Co35 even when it is
		/// null.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co35", Order=78, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO35]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO35", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co35")]
		public Nullable<int> Co35
		{
			// Nothing is computed or defaulted on read, so null here means the column holds no
			// value.
			get
			{
				return _Co35;
			}
			set
			{
				// This is a lifted comparison on Nullable<int>. Null against null counts as equal,
				// and null against 0 counts as different. So assigning null over null, or 7 over
				// 7, skips validation and both notifications, while replacing null with 0 runs the
				// full sequence.
				if ((_Co35 != value))
				{
					// Validation gets the incoming value before anything is stored. If it throws,
					// _Co35 keeps its old value and neither change notification is raised.
					ValidateProperty("Co35", value);
					// This is raised while _Co35 still holds the previous value, so a handler
					// reading Co35 at this point gets the old value.
					RaiseDataMemberChanging("Co35");
					// This is the only write to _Co35 in the code shown. Assigning the field
					// directly anywhere else would skip validation and both notifications.
					_Co35 = value;
					// This is raised after the store, so handlers now read the new value. The same
					// string literal feeds all three calls, and the compiler does not check it, so
					// renaming the property means editing each string by hand.
					RaiseDataMemberChanged("Co35");
				}
			}
		}
		
		/// <summary>
		/// Co36 repeats the metadata of Co35 except for its names, its key strings and Order 79. A
		/// column added to this part would need its own Order value and its own FilterDataKey and
		/// EdmKey strings.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co36", Order=79, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO36]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO36", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co36")]
		public Nullable<int> Co36
		{
			get
			{
				return _Co36;
			}
			set
			{
				// Example: with _Co36 at 5, assigning 5 returns here at once. Assigning 6
				// validates 6, raises the changing notification while 5 is still stored, stores 6,
				// and then raises the changed notification.
				if ((_Co36 != value))
				{
					ValidateProperty("Co36", value);
					RaiseDataMemberChanging("Co36");
					_Co36 = value;
					RaiseDataMemberChanged("Co36");
				}
			}
		}
		
		/// <summary>
		/// The FilterDataKey in the FunctionalPoint text and the EdmKey both name
		/// COMPRAS_PRODUTO.CO37. That is the upper-case column name under the EdmEntityName
		/// COMPRAS_PRODUTO given on the class.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co37", Order=80, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO37]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO37", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co37")]
		public Nullable<int> Co37
		{
			get
			{
				return _Co37;
			}
			set
			{
				if ((_Co37 != value))
				{
					// The setter itself sets no range, so any int value or null that differs from
					// the stored one reaches this call. Only ValidateProperty can reject it.
					ValidateProperty("Co37", value);
					RaiseDataMemberChanging("Co37");
					_Co37 = value;
					RaiseDataMemberChanged("Co37");
				}
			}
		}
		
		/// <summary>
		/// Co38 is editable, per EditableAttribute(true) and IsEditable[true], and is marked
		/// IsAutomaticSequency[false], so its value comes only through this setter or the
		/// serializers.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co38", Order=81, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO38]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO38", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co38")]
		public Nullable<int> Co38
		{
			get
			{
				return _Co38;
			}
			set
			{
				// Clearing a stored number is a real change here. Going from 12 to null validates
				// null, fires both notifications and leaves the field empty.
				if ((_Co38 != value))
				{
					ValidateProperty("Co38", value);
					RaiseDataMemberChanging("Co38");
					_Co38 = value;
					RaiseDataMemberChanged("Co38");
				}
			}
		}
		
		/// <summary>
		/// Co39 has Order 82, the last of the two-digit names starting with 3 before Co4 breaks in.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co39", Order=82, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO39]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO39", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co39")]
		public Nullable<int> Co39
		{
			get
			{
				return _Co39;
			}
			set
			{
				if ((_Co39 != value))
				{
					ValidateProperty("Co39", value);
					// Both notifications and the validation are skipped as a group when the value
					// is unchanged, so handlers never see a changing notification without a
					// matching changed one unless validation throws first.
					RaiseDataMemberChanging("Co39");
					_Co39 = value;
					RaiseDataMemberChanged("Co39");
				}
			}
		}
		
		/// <summary>
		/// Co4 sits between Co39 and Co40 because the members are ordered by name as text. Its
		/// Order of 83 keeps the same position wherever the display order is used.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co4", Order=83, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO4]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO4", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co4")]
		public Nullable<int> Co4
		{
			get
			{
				return _Co4;
			}
			set
			{
				if ((_Co4 != value))
				{
					// The literal passed here is "Co4", matching the DisplayAttribute Name and the
					// DataMember Name on this property. A copied block must have all of these
					// updated together.
					ValidateProperty("Co4", value);
					RaiseDataMemberChanging("Co4");
					_Co4 = value;
					RaiseDataMemberChanged("Co4");
				}
			}
		}
		
		/// <summary>
		/// Co40 starts the run of names from Co40 to Co48, with Orders 84 to 92, one step per
		/// property.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co40", Order=84, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO40]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO40", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co40")]
		public Nullable<int> Co40
		{
			get
			{
				return _Co40;
			}
			set
			{
				// Lifted inequality again: with _Co40 null, assigning null changes nothing, but
				// assigning any number, including 0, enters this block.
				if ((_Co40 != value))
				{
					ValidateProperty("Co40", value);
					RaiseDataMemberChanging("Co40");
					_Co40 = value;
					RaiseDataMemberChanged("Co40");
				}
			}
		}
		
		/// <summary>
		/// Co41 uses the same NumericTextBox object class and Ascending order orientation as its
		/// neighbours. OrderBySequence[-1] is the same value given to every column in this part.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co41", Order=85, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO41]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO41", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co41")]
		public Nullable<int> Co41
		{
			get
			{
				return _Co41;
			}
			set
			{
				if ((_Co41 != value))
				{
					// ValidateProperty is called before RaiseDataMemberChanging. Swapping those
					// two would announce a change that validation may then refuse.
					ValidateProperty("Co41", value);
					RaiseDataMemberChanging("Co41");
					_Co41 = value;
					RaiseDataMemberChanged("Co41");
				}
			}
		}
		
		/// <summary>
		/// Co42 has Order 86. Its serialized name "Co42" equals the property name, so the data
		/// contract name follows the C# name exactly.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co42", Order=86, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO42]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO42", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co42")]
		public Nullable<int> Co42
		{
			get
			{
				return _Co42;
			}
			set
			{
				if ((_Co42 != value))
				{
					ValidateProperty("Co42", value);
					RaiseDataMemberChanging("Co42");
					// The assignment sits between the two notifications. Moving it above
					// RaiseDataMemberChanging would give those handlers the new value instead of
					// the old one.
					_Co42 = value;
					RaiseDataMemberChanged("Co42");
				}
			}
		}
		
		/// <summary>
		/// Co43 has Order 87. Its keys use CO43 in upper case while the property and the DataMember
		/// use Co43.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co43", Order=87, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO43]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO43", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co43")]
		public Nullable<int> Co43
		{
			get
			{
				return _Co43;
			}
			set
			{
				// Example: from null, setting 0 passes this test because null and 0 differ, so 0
				// is validated and stored.
				if ((_Co43 != value))
				{
					ValidateProperty("Co43", value);
					RaiseDataMemberChanging("Co43");
					_Co43 = value;
					RaiseDataMemberChanged("Co43");
				}
			}
		}
		
		/// <summary>
		/// Co44 has Order 88. Its DataMember Name "Co44" is the name used for it by the data
		/// contract serializer.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co44", Order=88, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO44]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO44", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co44")]
		public Nullable<int> Co44
		{
			get
			{
				return _Co44;
			}
			set
			{
				if ((_Co44 != value))
				{
					ValidateProperty("Co44", value);
					// Handlers of the changing notification read Co44 and still see the old value,
					// because the store on the next line has not run yet.
					RaiseDataMemberChanging("Co44");
					_Co44 = value;
					RaiseDataMemberChanged("Co44");
				}
			}
		}
		
		/// <summary>
		/// Co45 has Order 89 and the same Precision[12:0] as the rest, meaning whole numbers only,
		/// which Nullable&lt;int&gt; enforces by type.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co45", Order=89, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO45]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO45", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co45")]
		public Nullable<int> Co45
		{
			get
			{
				return _Co45;
			}
			set
			{
				if ((_Co45 != value))
				{
					// If this throws for an out-of-rule value, for example a negative number, if
					// the rule forbids one, the caller gets the exception and _Co45 stays as it
					// was.
					ValidateProperty("Co45", value);
					RaiseDataMemberChanging("Co45");
					_Co45 = value;
					RaiseDataMemberChanged("Co45");
				}
			}
		}
		
		/// <summary>
		/// Co46 has Order 90. Its FilterDataKey and EdmKey carry the same COMPRAS_PRODUTO.CO46
		/// string.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co46", Order=90, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO46]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO46", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co46")]
		public Nullable<int> Co46
		{
			get
			{
				return _Co46;
			}
			set
			{
				// Repeating the value already stored is a no-op, so reassigning unchanged values
				// in a loop raises no notifications.
				if ((_Co46 != value))
				{
					ValidateProperty("Co46", value);
					RaiseDataMemberChanging("Co46");
					_Co46 = value;
					RaiseDataMemberChanged("Co46");
				}
			}
		}
		
		/// <summary>
		/// Co47 has Order 91. ExcludedAsFilter[false] appears in its FunctionalPoint text, as on
		/// every column here.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co47", Order=91, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO47]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO47", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co47")]
		public Nullable<int> Co47
		{
			get
			{
				return _Co47;
			}
			set
			{
				if ((_Co47 != value))
				{
					ValidateProperty("Co47", value);
					RaiseDataMemberChanging("Co47");
					_Co47 = value;
					// After this call, Co47 returns the value just stored until the next differing
					// assignment.
					RaiseDataMemberChanged("Co47");
				}
			}
		}
		
		/// <summary>
		/// Co48 has Order 92 and closes the Co40 to Co48 run before Co5 and Co6.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co48", Order=92, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO48]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO48", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co48")]
		public Nullable<int> Co48
		{
			get
			{
				return _Co48;
			}
			set
			{
				// A null-to-null assignment skips this block, so loading an empty column value
				// over an empty field raises nothing.
				if ((_Co48 != value))
				{
					ValidateProperty("Co48", value);
					RaiseDataMemberChanging("Co48");
					_Co48 = value;
					RaiseDataMemberChanged("Co48");
				}
			}
		}
		
		/// <summary>
		/// Co5 comes after Co48, at Order 93, because "Co5" sorts after every name beginning "Co4"
		/// when compared as text.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co5", Order=93, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO5]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO5", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co5")]
		public Nullable<int> Co5
		{
			get
			{
				return _Co5;
			}
			set
			{
				if ((_Co5 != value))
				{
					ValidateProperty("Co5", value);
					// The field still holds the old Co5 value when this notification fires.
					RaiseDataMemberChanging("Co5");
					_Co5 = value;
					RaiseDataMemberChanged("Co5");
				}
			}
		}
		
		/// <summary>
		/// Co6 is the last property here, with Order 94. A column placed after it by name, such as
		/// one named Co7, would take the next Order value to keep the same sequence.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName="", Name="Co6", Order=94, Description="", ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO6]")]
		[BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CO6", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[DataMember(EmitDefaultValue=true, Name="Co6")]
		public Nullable<int> Co6
		{
			get
			{
				return _Co6;
			}
			set
			{
				// Example: with _Co6 at 3, assigning null enters this block because null differs
				// from 3, and it ends with _Co6 empty.
				if ((_Co6 != value))
				{
					ValidateProperty("Co6", value);
					RaiseDataMemberChanging("Co6");
					_Co6 = value;
					// This is the final step of the sequence shared by all seventeen setters in
					// this part: validate, announce the change, store, then confirm it.
					RaiseDataMemberChanged("Co6");
				}
			}
		}
		#endregion
    }
}
#endregion
