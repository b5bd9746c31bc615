/*
 * Declares seventeen nullable integer columns of the wEstoqueProdutos entity: Es28 through Es42,
 * plus Es3 and Es4. Each one's attributes map it to a matching ESTOQUE_PRODUTOS key. Their Display
 * Order values run 30 to 46 in the text order of the names, so Es3 follows Es29 and Es4 follows
 * Es39. Every getter returns its backing field, and every setter follows one fixed sequence:
 * compare, validate, changing hook, changing notification, store, changed notification, changed
 * hook. Assigning a value equal to the current one, null to null included, does nothing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
	/// <summary>
	/// wEstoqueProdutos entity class.<br />
	/// </summary>
    public partial class wEstoqueProdutos : Beltaro.Data.Entity
    {

		#region Primitive Properties
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es28 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es28", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES28]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES28")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es28", EmitDefaultValue=true)]
		public System.Nullable<int> Es28
        {
			// Returns the backing field directly, so reading Es28 never validates, notifies or
			// calls a hook.
			get
			{
				return _Es28;
			}
			set
			{
				// Lifted int? inequality: null versus 5 or 5 versus 7 counts as a change and
				// proceeds, while 5 versus 5 or null versus null is equal, so the whole block is
				// skipped and no notification is raised.
				if (_Es28 != value)
				{
                    // Validation runs before anything else; if it throws, the hooks, notifications
                    // and assignment below are never reached and _Es28 keeps its old value.
                    ValidateProperty("Es28", value);
					// The changing hook gets the incoming value while _Es28 still holds the old
					// one, so an implementation can compare the two.
					OnEs28Changing(value);
					// Raised before the store, so anything reacting to it sees the field still in
					// its prior state.
					RaiseDataMemberChanging("Es28");
					// The only write to _Es28 in this setter, reached only after validation passed
					// and the changing notification went out.
					_Es28 = value;
					// Raised only after the store, so handlers that read Es28 get the new value.
					RaiseDataMemberChanged("Es28");
					// Runs last, after both notifications, with the field already updated.
					OnEs28Changed();
				}
			}
		}

        /// <summary>
        /// A partial method with no implementing declaration is removed together with its call
        /// sites, argument evaluation included, so this hook costs nothing unless a body is
        /// supplied.
        /// </summary>
        partial void OnEs28Changing(System.Nullable<int> value);
        /// <summary>
        /// Same rule as the changing hook: this call disappears unless an implementation is
        /// declared.
        /// </summary>
        partial void OnEs28Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es29 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es29", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES29]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES29")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es29", EmitDefaultValue=true)]
		public System.Nullable<int> Es29
        {
			// Plain read of _Es29; null is a valid result because the column is nullable.
			get
			{
				return _Es29;
			}
			set
			{
				// Equality short-circuit: assigning the value already stored produces no
				// validation, no hooks and no notifications.
				if (_Es29 != value)
				{
					// Called with the raw incoming value, which may be null, before the field
					// changes; an exception here leaves _Es29 untouched.
					ValidateProperty("Es29", value);
					OnEs29Changing(value);
					RaiseDataMemberChanging("Es29");
					// Assignment sits between the two notifications; moving it above the changing
					// notification would let listeners see the new value too early.
					_Es29 = value;
					RaiseDataMemberChanged("Es29");
					OnEs29Changed();
				}
			}
		}

        /// <summary>
        /// Optional per-column hooks; they only do anything when given a body in the partial class.
        /// </summary>
        partial void OnEs29Changing(System.Nullable<int> value);
        partial void OnEs29Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es3 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es3", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES3")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es3", EmitDefaultValue=true)]
		public System.Nullable<int> Es3
        {
			// Es3 has Display Order 32, between Es29 and Es30, because the columns are ordered by
			// name as text rather than by number.
			get
			{
				return _Es3;
			}
			set
			{
				// Null and 0 are distinct here: setting 0 while _Es3 is null is a change and runs
				// the full sequence.
				if (_Es3 != value)
				{
					// The property name string must match the property exactly, since it is the
					// only thing telling the validator which column is being set.
					ValidateProperty("Es3", value);
					OnEs3Changing(value);
					RaiseDataMemberChanging("Es3");
					// Stored only once the earlier steps have completed without throwing.
					_Es3 = value;
					RaiseDataMemberChanged("Es3");
					// The changed hook fires only for real changes, never for a repeated identical
					// assignment.
					OnEs3Changed();
				}
			}
		}

        partial void OnEs3Changing(System.Nullable<int> value);
        partial void OnEs3Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es30 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es30", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES30]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES30")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es30", EmitDefaultValue=true)]
		public System.Nullable<int> Es30
        {
			// Direct field read with no caching or conversion.
			get
			{
				return _Es30;
			}
			set
			{
				// The guard also keeps repeated identical writes from raising notification pairs.
				if (_Es30 != value)
				{
					ValidateProperty("Es30", value);
					// Any rejection logic placed in the changing hook runs after ValidateProperty,
					// so it sees only values that passed validation.
					OnEs30Changing(value);
					RaiseDataMemberChanging("Es30");
					_Es30 = value;
					// The name passed to both notifications must match the name used in
					// ValidateProperty and the property itself, or listeners keyed on the name
					// will miss the update.
					RaiseDataMemberChanged("Es30");
					OnEs30Changed();
				}
			}
		}

        partial void OnEs30Changing(System.Nullable<int> value);
        partial void OnEs30Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es31 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es31", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES31]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES31")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es31", EmitDefaultValue=true)]
		public System.Nullable<int> Es31
        {
			// Getter for Es31, Display Order 34.
			get
			{
				return _Es31;
			}
			set
			{
				// Skips the setter body when the nullable values compare equal, including both
				// null.
				if (_Es31 != value)
				{
					// Validation is per property and gets only this column's name and value, so
					// rules spanning several columns are not visible at this point.
					ValidateProperty("Es31", value);
					OnEs31Changing(value);
					RaiseDataMemberChanging("Es31");
					_Es31 = value;
					RaiseDataMemberChanged("Es31");
					// The post-change hook has no parameter; it reads the new value from the
					// property or field.
					OnEs31Changed();
				}
			}
		}

        partial void OnEs31Changing(System.Nullable<int> value);
        partial void OnEs31Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es32 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es32", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES32]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES32")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es32", EmitDefaultValue=true)]
		public System.Nullable<int> Es32
        {
			// Returns _Es32 unchanged.
			get
			{
				return _Es32;
			}
			set
			{
				if (_Es32 != value)
				{
					// A failure here aborts the assignment before any event, so observers never
					// see a half-completed change.
					ValidateProperty("Es32", value);
					OnEs32Changing(value);
					RaiseDataMemberChanging("Es32");
					// Assignment is the middle step of the seven-step setter shared by every
					// column in this file.
					_Es32 = value;
					RaiseDataMemberChanged("Es32");
					OnEs32Changed();
				}
			}
		}

        /// <summary>
        /// The changing hook takes the proposed value as int?, matching the property type, so null
        /// is a possible argument.
        /// </summary>
        partial void OnEs32Changing(System.Nullable<int> value);
        partial void OnEs32Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es33 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es33", Description = "", Order = 36, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES33]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES33")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es33", EmitDefaultValue=true)]
		public System.Nullable<int> Es33
        {
			// Getter for Es33, Display Order 36.
			get
			{
				return _Es33;
			}
			set
			{
				// Example: current 12, new 12 means nothing happens; current 12, new null means
				// full sequence with a null value.
				if (_Es33 != value)
				{
					ValidateProperty("Es33", value);
					// Runs before the changing notification, so logic here executes ahead of any
					// listeners.
					OnEs33Changing(value);
					RaiseDataMemberChanging("Es33");
					_Es33 = value;
					// Listeners are notified only after _Es33 is already the new value.
					RaiseDataMemberChanged("Es33");
					OnEs33Changed();
				}
			}
		}

        partial void OnEs33Changing(System.Nullable<int> value);
        partial void OnEs33Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es34 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es34", Description = "", Order = 37, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES34]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES34")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es34", EmitDefaultValue=true)]
		public System.Nullable<int> Es34
        {
			// Reads _Es34 with no side effects.
			get
			{
				return _Es34;
			}
			set
			{
				// Comparison uses the nullable equality operator, which treats two nulls as equal.
				if (_Es34 != value)
				{
					ValidateProperty("Es34", value);
					OnEs34Changing(value);
					RaiseDataMemberChanging("Es34");
					// The field is written only here in the setter.
					_Es34 = value;
					RaiseDataMemberChanged("Es34");
					// Final step; an exception thrown here comes after the value and both
					// notifications are already in place.
					OnEs34Changed();
				}
			}
		}

        partial void OnEs34Changing(System.Nullable<int> value);
        partial void OnEs34Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es35 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es35", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES35]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES35")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es35", EmitDefaultValue=true)]
		public System.Nullable<int> Es35
        {
			// Getter for Es35, Display Order 38.
			get
			{
				return _Es35;
			}
			set
			{
				// Equal values skip validation, so re-assigning a value that would now fail
				// validation still raises no error.
				if (_Es35 != value)
				{
					ValidateProperty("Es35", value);
					// Changing hook sees both states: the argument is the new value and _Es35 is
					// still the old one.
					OnEs35Changing(value);
					RaiseDataMemberChanging("Es35");
					_Es35 = value;
					// Changed notification follows the store directly, with nothing in between.
					RaiseDataMemberChanged("Es35");
					OnEs35Changed();
				}
			}
		}

        partial void OnEs35Changing(System.Nullable<int> value);
        partial void OnEs35Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es36 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es36", Description = "", Order = 39, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES36]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES36")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es36", EmitDefaultValue=true)]
		public System.Nullable<int> Es36
        {
			// Returns the stored nullable value for Es36.
			get
			{
				return _Es36;
			}
			set
			{
				if (_Es36 != value)
				{
					// Any rule violation surfaces here, before the changing notification, so no
					// listener is told of a change that never happens.
					ValidateProperty("Es36", value);
					OnEs36Changing(value);
					RaiseDataMemberChanging("Es36");
					// Assignment order matters: after the changing notification, before the
					// changed notification.
					_Es36 = value;
					RaiseDataMemberChanged("Es36");
					OnEs36Changed();
				}
			}
		}

        /// <summary>
        /// Both hooks are declared in pairs for every column, so any column can get custom logic
        /// without editing its setter.
        /// </summary>
        partial void OnEs36Changing(System.Nullable<int> value);
        partial void OnEs36Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es37 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es37", Description = "", Order = 40, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES37]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES37")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es37", EmitDefaultValue=true)]
		public System.Nullable<int> Es37
        {
			// Getter for Es37, Display Order 40.
			get
			{
				return _Es37;
			}
			set
			{
				// Inequality of int? also covers the transition from a value to null.
				if (_Es37 != value)
				{
					ValidateProperty("Es37", value);
					// Hook call is dropped entirely if no body is declared for it.
					OnEs37Changing(value);
					RaiseDataMemberChanging("Es37");
					_Es37 = value;
					RaiseDataMemberChanged("Es37");
					// Runs only after the notification pair is complete.
					OnEs37Changed();
				}
			}
		}

        partial void OnEs37Changing(System.Nullable<int> value);
        partial void OnEs37Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es38 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es38", Description = "", Order = 41, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES38]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES38")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es38", EmitDefaultValue=true)]
		public System.Nullable<int> Es38
        {
			// Direct read of _Es38.
			get
			{
				return _Es38;
			}
			set
			{
				// No-op on identical assignment, so bulk loads that re-set unchanged values stay
				// quiet.
				if (_Es38 != value)
				{
					ValidateProperty("Es38", value);
					// Proposed value reaches this hook after validation has accepted it.
					OnEs38Changing(value);
					RaiseDataMemberChanging("Es38");
					_Es38 = value;
					// Notification follows the assignment so dependents read the current value.
					RaiseDataMemberChanged("Es38");
					OnEs38Changed();
				}
			}
		}

        partial void OnEs38Changing(System.Nullable<int> value);
        partial void OnEs38Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es39 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es39", Description = "", Order = 42, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES39]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES39")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es39", EmitDefaultValue=true)]
		public System.Nullable<int> Es39
        {
			// Getter for Es39, Display Order 42; Es4 follows it because of text ordering.
			get
			{
				return _Es39;
			}
			set
			{
				// Equality check runs before everything else, so cost is only one comparison when
				// nothing changes.
				if (_Es39 != value)
				{
					ValidateProperty("Es39", value);
					OnEs39Changing(value);
					// Notification carries only the property name, not the old or new value.
					RaiseDataMemberChanging("Es39");
					_Es39 = value;
					RaiseDataMemberChanged("Es39");
					// Changed hook is the last step and sees the stored new value.
					OnEs39Changed();
				}
			}
		}

        partial void OnEs39Changing(System.Nullable<int> value);
        partial void OnEs39Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es4 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es4", Description = "", Order = 43, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES4")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es4", EmitDefaultValue=true)]
		public System.Nullable<int> Es4
        {
			// Es4 has Display Order 43, placed after Es39 and before Es40 by text ordering of the
			// names.
			get
			{
				return _Es4;
			}
			set
			{
				// Null and 0 are treated as different values, so clearing a 0 to null is a change.
				if (_Es4 != value)
				{
					// Same validation entry point as every other column in this file, keyed by the
					// literal name.
					ValidateProperty("Es4", value);
					OnEs4Changing(value);
					RaiseDataMemberChanging("Es4");
					// Stored only after the changing notification has gone out.
					_Es4 = value;
					RaiseDataMemberChanged("Es4");
					OnEs4Changed();
				}
			}
		}

        partial void OnEs4Changing(System.Nullable<int> value);
        partial void OnEs4Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es40 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es40", Description = "", Order = 44, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES40]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES40")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es40", EmitDefaultValue=true)]
		public System.Nullable<int> Es40
        {
			// Returns _Es40 with no transformation.
			get
			{
				return _Es40;
			}
			set
			{
				// Redundant writes are filtered out here, before validation.
				if (_Es40 != value)
				{
					ValidateProperty("Es40", value);
					// Hook runs between validation and the changing notification.
					OnEs40Changing(value);
					RaiseDataMemberChanging("Es40");
					_Es40 = value;
					// After this call, listeners treat Es40 as holding the new value.
					RaiseDataMemberChanged("Es40");
					OnEs40Changed();
				}
			}
		}

        partial void OnEs40Changing(System.Nullable<int> value);
        partial void OnEs40Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es41 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es41", Description = "", Order = 45, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES41]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES41")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es41", EmitDefaultValue=true)]
		public System.Nullable<int> Es41
        {
			// Getter for Es41, Display Order 45.
			get
			{
				return _Es41;
			}
			set
			{
				// Comparison is on the nullable values themselves, so 0 and null differ.
				if (_Es41 != value)
				{
					ValidateProperty("Es41", value);
					// A body for this partial hook receives the candidate value before it is
					// stored.
					OnEs41Changing(value);
					RaiseDataMemberChanging("Es41");
					_Es41 = value;
					// The name string must match the property for listeners keyed by name.
					RaiseDataMemberChanged("Es41");
					OnEs41Changed();
				}
			}
		}

        partial void OnEs41Changing(System.Nullable<int> value);
        partial void OnEs41Changed();
		/// <summary>
		/// There are no comments for wEstoqueProdutos.Es42 in the schema.<br />
		/// Precision: 12, Scale: 0, IsNullable: True
		/// </summary>
		[Editable(true)]
        [Display(Name = "Es42", Description = "", Order = 46, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES42]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES42")]
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Es42", EmitDefaultValue=true)]
		public System.Nullable<int> Es42
        {
			// Getter for Es42, the last column here, Display Order 46.
			get
			{
				return _Es42;
			}
			set
			{
				// Skips the rest when the new value equals _Es42, both-null case included.
				if (_Es42 != value)
				{
					// A throw here leaves _Es42 and all listeners untouched.
					ValidateProperty("Es42", value);
					OnEs42Changing(value);
					RaiseDataMemberChanging("Es42");
					// Single write point for _Es42.
					_Es42 = value;
					RaiseDataMemberChanged("Es42");
					// Final hook, called only after a real change is stored and announced.
					OnEs42Changed();
				}
			}
		}

        /// <summary>
        /// Last hook pair; like all others here, it has no effect unless given an implementation.
        /// </summary>
        partial void OnEs42Changing(System.Nullable<int> value);
        partial void OnEs42Changed();

        #endregion
    }
}
