/*
 * Declares sixteen nullable integer properties of the partial entity class: Es25 through Es29,
 * Es3, and Es30 through Es39. Each is backed by a private field and carries serialization,
 * display, validation and mapping attributes. Every getter returns its field unchanged. Every
 * setter does nothing when the new value equals the stored one. Otherwise it validates the value,
 * raises a changing notification, stores it and raises a changed notification, passing the
 * property name as a string to each call. The EdmKey and FilterDataKey strings carry a "?? 0"
 * expression, but no getter here applies that default.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos {
	public partial class wEstoqueProdutosBase : Beltaro.Data.Entity {

		#region Public Properties

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es25", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es25")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES25 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES25 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es25 {
				// The getter returns the stored field with no defaulting, so a null stays null
				// here even though the mapping strings on this property end in "?? 0".
				get {
					return _Es25;
				}
				set {
					// This is the lifted comparison on Nullable<Int32>. Null to null and 7 to 7
					// count as equal, so nothing below runs. Null to 0 counts as a change and
					// proceeds.
					if (_Es25 != value) {
						// Validation sees the incoming value before the field is written or any
						// listener is told.
						ValidateProperty("Es25", value);
						// The changing notification is raised before the assignment, so its
						// listeners can still read the previous value through the getter.
						RaiseDataMemberChanging("Es25");
						_Es25 = value;
						// The changed notification follows the assignment, so a listener reading
						// Es25 at this point already gets the new value.
						RaiseDataMemberChanged("Es25");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es26", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es26")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES26 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES26 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es26 {
				// This reads the same field the setter writes. No conversion or caching sits
				// between them.
				get {
					return _Es26;
				}
				set {
					// Setting Es26 from 12 to null passes this test, because a null and a non-null
					// nullable are unequal. Validation then receives null itself, not 0.
					if (_Es26 != value) {
						// This literal must match the property name exactly. Renaming the property
						// without updating all three literals would send validation and both
						// notifications under the old name.
						ValidateProperty("Es26", value);
						RaiseDataMemberChanging("Es26");
						_Es26 = value;
						// This runs only after the field holds the new value, completing the
						// changing, store, changed sequence.
						RaiseDataMemberChanged("Es26");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es27", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es27")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES27 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES27 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es27 {
				// The getter has no side effects, so serializers and bindings can read Es27
				// repeatedly without raising notifications.
				get {
					return _Es27;
				}
				set {
					// Because unchanged assignments stop here, bulk loads that rewrite the same
					// value raise no changing or changed notifications for this property.
					if (_Es27 != value) {
						ValidateProperty("Es27", value);
						// Swapping this call with the assignment below would make changing
						// listeners observe the new value instead of the old one.
						RaiseDataMemberChanging("Es27");
						_Es27 = value;
						RaiseDataMemberChanged("Es27");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es28", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es28")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES28 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES28 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es28 {
				// Returns the raw nullable value. Callers needing a number must handle null
				// themselves.
				get {
					return _Es28;
				}
				set {
					// A changed handler that writes the same value back into Es28 stops at this
					// test, so it does not trigger another round of notifications.
					if (_Es28 != value) {
						// The value is validated under the name "Es28", the same name used by the
						// attributes above.
						ValidateProperty("Es28", value);
						RaiseDataMemberChanging("Es28");
						_Es28 = value;
						// Listeners here see a consistent state: the field already holds the value
						// that was just validated.
						RaiseDataMemberChanged("Es28");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es29", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es29")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES29 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES29 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es29 {
				// This returns exactly what the last successful setter stored, or whatever the
				// field held initially.
				get {
					return _Es29;
				}
				set {
					// Example: the field holds 40 and 41 is assigned. 40 != 41 is true, so
					// validation, the changing notification, the store and the changed
					// notification all run in that order.
					if (_Es29 != value) {
						ValidateProperty("Es29", value);
						RaiseDataMemberChanging("Es29");
						// The only write to this field in these accessors. It sits between the two
						// notifications.
						_Es29 = value;
						RaiseDataMemberChanged("Es29");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es3", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es3")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES3 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES3 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es3 {
				// Es3 sits between Es29 and Es30 because the properties here are ordered as text,
				// where "3" sorts after "29".
				get {
					return _Es3;
				}
				set {
					// Assigning null when the field is already null is treated as no change, so no
					// validation or notification occurs.
					if (_Es3 != value) {
						// Note the name is "Es3", not a two-digit name. Each literal in this
						// setter must use that same short form.
						ValidateProperty("Es3", value);
						RaiseDataMemberChanging("Es3");
						_Es3 = value;
						// This runs once per effective change, never for a repeated identical
						// value.
						RaiseDataMemberChanged("Es3");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es30", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es30")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES30 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES30 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es30 {
				// The getter returns the field directly. The "?? 0" in the attribute strings plays
				// no part in this read.
				get {
					return _Es30;
				}
				set {
					// Example: 0 to null is a change, because null != 0 is true. The setter
					// proceeds and stores null.
					if (_Es30 != value) {
						ValidateProperty("Es30", value);
						// This uses the same name string as the validation call above, so
						// listeners can identify which property is changing.
						RaiseDataMemberChanging("Es30");
						_Es30 = value;
						// The changed notification is raised only after the assignment.
						RaiseDataMemberChanged("Es30");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es31", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es31")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES31 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES31 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es31 {
				// This reads the field with no locking or transformation.
				get {
					return _Es31;
				}
				set {
					// A changed handler that sets Es31 back to 5 right after it became 5 stops
					// here, preventing a notification loop.
					if (_Es31 != value) {
						ValidateProperty("Es31", value);
						// Changing listeners run before the store, while Es31 still returns the
						// prior value.
						RaiseDataMemberChanging("Es31");
						_Es31 = value;
						// After this call, Es31 returns the newly stored value.
						RaiseDataMemberChanged("Es31");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es32", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es32")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES32 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES32 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es32 {
				// Es32 returns the nullable field as is. A caller comparing it with a number must
				// handle the null case.
				get {
					return _Es32;
				}
				set {
					// Only a real difference in value, including a switch between null and a
					// number, lets the setter continue.
					if (_Es32 != value) {
						// This validation runs before either notification, so listeners are not
						// told about the value before it has been checked.
						ValidateProperty("Es32", value);
						RaiseDataMemberChanging("Es32");
						_Es32 = value;
						// This is the last step of the setter and is reached only when the
						// equality test above failed.
						RaiseDataMemberChanged("Es32");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es33", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es33")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES33 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES33 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es33 {
				// This is a plain read of the backing field.
				get {
					return _Es33;
				}
				set {
					// Example: 100 to 100 is equal, so the setter returns at once. 100 to 101 runs
					// all four steps.
					if (_Es33 != value) {
						ValidateProperty("Es33", value);
						RaiseDataMemberChanging("Es33");
						// The store sits between the changing and changed calls, and that ordering
						// is what lets listeners distinguish the old value from the new one.
						_Es33 = value;
						RaiseDataMemberChanged("Es33");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es34", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es34")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES34 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES34 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es34 {
				// The getter returns the field without any side effect or default substitution.
				get {
					return _Es34;
				}
				set {
					// Because the comparison is lifted, null is treated as a distinct value here,
					// not as 0, so null to 0 still counts as a change.
					if (_Es34 != value) {
						// The property name passed to validation must stay in step with the
						// DataMember and Display names on this property.
						ValidateProperty("Es34", value);
						RaiseDataMemberChanging("Es34");
						_Es34 = value;
						// A changed notification is raised once for each assignment that actually
						// alters the field.
						RaiseDataMemberChanged("Es34");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es35", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es35")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES35 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES35 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es35 {
				// This returns the stored nullable integer unchanged.
				get {
					return _Es35;
				}
				set {
					// Repeated identical assignments are filtered here, so change tracking sees at
					// most one changing and changed pair per actual change.
					if (_Es35 != value) {
						ValidateProperty("Es35", value);
						// Listeners on the changing notification see Es35 still holding its old
						// value.
						RaiseDataMemberChanging("Es35");
						_Es35 = value;
						// Listeners on the changed notification see Es35 holding the new value.
						RaiseDataMemberChanged("Es35");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es36", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es36")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES36 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES36 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es36 {
				// A null field reads back as null, so code that needs a number must handle null
				// itself.
				get {
					return _Es36;
				}
				set {
					// Example: 3 to null passes, because 3 != null is true. Validation, the
					// changing notification, the store and the changed notification then all run.
					if (_Es36 != value) {
						ValidateProperty("Es36", value);
						// The changing notification follows validation, so it is raised only once
						// validation has been called for this value.
						RaiseDataMemberChanging("Es36");
						_Es36 = value;
						RaiseDataMemberChanged("Es36");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es37", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es37")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES37 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES37 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es37 {
				// This is a direct read of the field, matching the setter's write below.
				get {
					return _Es37;
				}
				set {
					// Example: the field is null and 37 is assigned. That is a change, so
					// validation receives 37 and both notifications follow.
					if (_Es37 != value) {
						ValidateProperty("Es37", value);
						RaiseDataMemberChanging("Es37");
						// The field is written only here, after the changing notification and
						// before the changed one.
						_Es37 = value;
						// This step completes the sequence. Reordering these calls would alter
						// what listeners observe at each stage.
						RaiseDataMemberChanged("Es37");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es38", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es38")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES38 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES38 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es38 {
				// Es38 returns the backing field unchanged, with no defaulting.
				get {
					return _Es38;
				}
				set {
					// An assignment of the value already stored, null included, exits here without
					// validation.
					if (_Es38 != value) {
						// Validation gets the raw incoming value, so a null is checked as null
						// rather than as 0.
						ValidateProperty("Es38", value);
						RaiseDataMemberChanging("Es38");
						_Es38 = value;
						// This is reached only after a successful store of a different value.
						RaiseDataMemberChanged("Es38");
					}
				}
			}

			/// <summary>
			/// Gets or Sets the value of wEstoqueProdutosBase
			/// </summary>
			[XmlAttribute()]
			[Display(Name = @"Es39", Description = @"", GroupName = "", Order = -1, ResourceType = null, AutoGenerateField = true)]
			[Editable(true)]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Es39")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ES39 ?? 0")]
			[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
			[FunctionalPoint(ConnectedField = "", CustomMediaTable = "", AggregationFunction = AggregationFunction.None, DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = true, FilterDataKey = "ESTOQUE_PRODUTOS.ES39 ?? 0", IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = AttributeClass.NumericTextBox, OrderBySequence = -1, OrderByOrientation = OrderByOrientation.Ascending, Precision = 12, Scale = 0)]
			[RoundtripOriginal()]
			public Nullable<Int32> Es39 {
				// This getter returns the field directly, like the others in this class section.
				get {
					return _Es39;
				}
				set {
					// Example: the field holds 9 and 9 is assigned. The test is false, so no
					// validation runs and no listener hears of the assignment.
					if (_Es39 != value) {
						// Es39 follows the same validate, then changing, then store, then changed
						// order as every other setter here.
						ValidateProperty("Es39", value);
						RaiseDataMemberChanging("Es39");
						_Es39 = value;
						// This is the final notification for Es39 and is raised after the field
						// already holds the new value.
						RaiseDataMemberChanged("Es39");
					}
				}
			}

		#endregion
	}

}
