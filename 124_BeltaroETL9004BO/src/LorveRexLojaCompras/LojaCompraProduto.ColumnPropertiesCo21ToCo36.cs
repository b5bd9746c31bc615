/*
 * Declares seventeen nullable integer properties of the LojaCompraProduto entity: Co21 to Co29,
 * Co3, and Co30 to Co36. Each property is tagged with a key of the form LOJA_COMPRA_PRODUTO.COnn.
 * Every getter returns its backing field unchanged. Every setter follows the same sequence:
 * compare the old and new values, and only when they differ call ValidateProperty, raise
 * RaiseDataMemberChanging, store the value and raise RaiseDataMemberChanged. The attributes drive
 * data contract and XML serialization, generated UI fields and their order, and the Beltaro
 * metadata string. They differ between members only in the name, the COnn keys and a Display Order
 * that runs from 62 to 78.
 */
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
	public partial class LojaCompraProduto : Beltaro.Data.Entity
	{
        #region "Incluir Atributo"
        /// <summary>
        /// EmitDefaultValue=true makes the data contract serializer write Co21 even when it is
        /// null, so a receiver gets an explicit null rather than an absent member. Display Order 62
        /// is the lowest in this group; the orders climb by one per property down to Co36 at 78.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co21", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co21", GroupName="", ResourceType = null, Description="", Order = 62, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO21]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO21")]
        public System.Nullable<int> Co21
        {
            // Reads never enter the validation or notification path, so getting Co21 has no side
            // effects on the entity.
            get
            {
                // Returns the backing field as is, so a null here means the member holds no value,
                // which is distinct from 0; callers that need a number must choose how to treat
                // null themselves.
                return _Co21;
            }
            // The setter guards its whole pipeline with an equality test, so assigning the value
            // already held does nothing: no validation, no events and no write.
            set
            {
                // Snapshot of the stored value taken on entry, before any handler can run, so the
                // comparison uses the value as it stood when the setter was called.
                System.Nullable<int> local = _Co21;
                System.Nullable<int> sys = value;
                // Two nullables count as equal only when their HasValue flags match and their
                // GetValueOrDefault results match. Worked cases: null to 0 gives defaults 0 and 0
                // but flags false and true, so it is a change; 7 to 7 matches on both and is
                // skipped; null to null gives defaults 0 and 0 with both flags false and is
                // skipped. The HasValue check is what keeps null and 0 apart, because
                // GetValueOrDefault returns 0 for both.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    // Validation runs first. If ValidateProperty throws, control leaves the setter
                    // before the Changing event and before the assignment, so _Co21 keeps its old
                    // value and no notification goes out.
                    ValidateProperty("Co21", value);
                    // Raised while _Co21 still holds the old value, so a handler reading Co21 at
                    // this point sees the value that is about to be replaced.
                    RaiseDataMemberChanging("Co21");
                    // The write sits between the two notifications. Moving it above
                    // RaiseDataMemberChanging would let handlers of the changing notification see
                    // the new value already stored.
                    _Co21 = value;
                    // Raised only after the store, so handlers reading Co21 see the new value; if
                    // a handler throws here, the field has already been updated.
                    RaiseDataMemberChanged("Co21");
                }
            }
        }

        /// <summary>
        /// Same metadata as Co21 apart from Display Order 63 and the CO22 keys. The EdmKey in
        /// BeltaroPublicationField and the FilterDataKey inside the FunctionalPoint string carry
        /// the identical text LOJA_COMPRA_PRODUTO.CO22.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co22", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co22", GroupName="", ResourceType = null, Description="", Order = 63, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO22]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO22")]
        public System.Nullable<int> Co22
        {
            get
            {
                // Plain field read; no conversion, so null passes through to the caller unchanged.
                return _Co22;
            }
            set
            {
                System.Nullable<int> local = _Co22;
                System.Nullable<int> sys = value;
                // Example for Co22: assigning 0 when it holds null passes this test because
                // HasValue differs. Validation and both events run even though the numeric default
                // stays 0.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    ValidateProperty("Co22", value);
                    RaiseDataMemberChanging("Co22");
                    // Stored only after the Changing notification has completed without throwing.
                    _Co22 = value;
                    RaiseDataMemberChanged("Co22");
                }
            }
        }

        /// <summary>
        /// The FunctionalPoint argument is a single string of Key[value] pairs joined by
        /// semicolons. Across this group only its FilterDataKey suffix changes, here CO23, and its
        /// IsNull[true] agrees with the nullable type of the property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co23", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co23", GroupName="", ResourceType = null, Description="", Order = 64, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO23]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO23")]
        public System.Nullable<int> Co23
        {
            get
            {
                return _Co23;
            }
            set
            {
                System.Nullable<int> local = _Co23;
                System.Nullable<int> sys = value;
                // Clearing Co23 from 5 to null: defaults 5 and 0 differ, so the change goes
                // through and listeners are told that the value was removed.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    ValidateProperty("Co23", value);
                    RaiseDataMemberChanging("Co23");
                    // Assigning null here leaves the field without a value; later reads return
                    // null, not 0.
                    _Co23 = value;
                    RaiseDataMemberChanged("Co23");
                }
            }
        }

        /// <summary>
        /// Editable(true) together with AutoGenerateField = true lets DataAnnotations-driven UI
        /// generation produce an input for Co24, positioned by Display Order 65.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co24", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co24", GroupName="", ResourceType = null, Description="", Order = 65, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO24]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO24")]
        public System.Nullable<int> Co24
        {
            get
            {
                return _Co24;
            }
            set
            {
                System.Nullable<int> local = _Co24;
                System.Nullable<int> sys = value;
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    // ValidateProperty receives the proposed value, not the stored one, since
                    // _Co24 has not been assigned yet at this point.
                    ValidateProperty("Co24", value);
                    RaiseDataMemberChanging("Co24");
                    _Co24 = value;
                    // After this call the stored value and the value reported to listeners are the
                    // same.
                    RaiseDataMemberChanged("Co24");
                }
            }
        }

        /// <summary>
        /// RoundtripOriginal marks Co25 so that its original value is carried with the entity
        /// alongside the current one. Display Order 66.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co25", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co25", GroupName="", ResourceType = null, Description="", Order = 66, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO25]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO25")]
        public System.Nullable<int> Co25
        {
            get
            {
                return _Co25;
            }
            set
            {
                System.Nullable<int> local = _Co25;
                System.Nullable<int> sys = value;
                // A change from 12 to 13 passes on the differing default values alone. Two values
                // that both have HasValue true still need equal numbers to be skipped.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    ValidateProperty("Co25", value);
                    RaiseDataMemberChanging("Co25");
                    _Co25 = value;
                    // Fires once per effective change; assigning 13 twice in a row produces a
                    // single Changed notification for Co25.
                    RaiseDataMemberChanged("Co25");
                }
            }
        }

        /// <summary>
        /// XmlAttribute tells XmlSerializer to write Co26 as an attribute on the entity element
        /// instead of a child element. Display Order 67.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co26", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co26", GroupName="", ResourceType = null, Description="", Order = 67, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO26]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO26")]
        public System.Nullable<int> Co26
        {
            get
            {
                return _Co26;
            }
            set
            {
                System.Nullable<int> local = _Co26;
                System.Nullable<int> sys = value;
                // Mirrors the other setters: both the flag and the numeric value must match for
                // the assignment to be ignored.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    ValidateProperty("Co26", value);
                    RaiseDataMemberChanging("Co26");
                    // This is the single write to _Co26 in the setter, and it is reached only
                    // after validation and the Changing notification.
                    _Co26 = value;
                    RaiseDataMemberChanged("Co26");
                }
            }
        }

        /// <summary>
        /// Display Order 68 places Co27 directly after Co26 in generated layouts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co27", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co27", GroupName="", ResourceType = null, Description="", Order = 68, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO27]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO27")]
        public System.Nullable<int> Co27
        {
            get
            {
                return _Co27;
            }
            set
            {
                System.Nullable<int> local = _Co27;
                System.Nullable<int> sys = value;
                // Assigning null over a stored value, or a value over null, always differs in
                // HasValue and so always reaches validation.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    // The name string passed to ValidateProperty and to both notifications must
                    // match the property name; all three use "Co27" here.
                    ValidateProperty("Co27", value);
                    RaiseDataMemberChanging("Co27");
                    _Co27 = value;
                    RaiseDataMemberChanged("Co27");
                }
            }
        }

        /// <summary>
        /// Display Order 69, with keys LOJA_COMPRA_PRODUTO.CO28 in both the FunctionalPoint and
        /// publication attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co28", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co28", GroupName="", ResourceType = null, Description="", Order = 69, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO28]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO28")]
        public System.Nullable<int> Co28
        {
            get
            {
                return _Co28;
            }
            set
            {
                System.Nullable<int> local = _Co28;
                System.Nullable<int> sys = value;
                // Equality is checked against the snapshot in local, not by re-reading _Co28, so
                // one stable value is used throughout the comparison.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    ValidateProperty("Co28", value);
                    RaiseDataMemberChanging("Co28");
                    _Co28 = value;
                    // Listeners that react to Changed can read Co28 and get the value just
                    // assigned.
                    RaiseDataMemberChanged("Co28");
                }
            }
        }

        /// <summary>
        /// Display Order 70. The next member in this sequence is Co3 at 71, not Co30.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co29", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co29", GroupName="", ResourceType = null, Description="", Order = 70, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO29]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO29")]
        public System.Nullable<int> Co29
        {
            get
            {
                return _Co29;
            }
            set
            {
                System.Nullable<int> local = _Co29;
                System.Nullable<int> sys = value;
                // A repeated assignment of the current Co29 value stops here and raises nothing.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    ValidateProperty("Co29", value);
                    RaiseDataMemberChanging("Co29");
                    _Co29 = value;
                    RaiseDataMemberChanged("Co29");
                }
            }
        }

        /// <summary>
        /// Co3 sits between Co29 and Co30 with Display Order 71, so generated forms list it after
        /// Co29 and before Co30. This follows a text sort of the names rather than their numeric
        /// suffixes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co3", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co3", GroupName="", ResourceType = null, Description="", Order = 71, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO3]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO3")]
        public System.Nullable<int> Co3
        {
            get
            {
                // Same direct read as the other members; Co3 has no extra handling despite its
                // position in the ordering.
                return _Co3;
            }
            set
            {
                System.Nullable<int> local = _Co3;
                System.Nullable<int> sys = value;
                // Worked case for Co3: 0 to null gives defaults 0 and 0 but flags true and false,
                // so the clear is treated as a change.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    ValidateProperty("Co3", value);
                    RaiseDataMemberChanging("Co3");
                    _Co3 = value;
                    // The event name is "Co3", matching the property exactly, so listeners
                    // filtering by name must use that spelling.
                    RaiseDataMemberChanged("Co3");
                }
            }
        }

        /// <summary>
        /// Display Order 72 resumes the run after Co3; keys use the CO30 suffix.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co30", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co30", GroupName="", ResourceType = null, Description="", Order = 72, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO30]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO30")]
        public System.Nullable<int> Co30
        {
            get
            {
                return _Co30;
            }
            set
            {
                System.Nullable<int> local = _Co30;
                System.Nullable<int> sys = value;
                // Identical test to the other setters; no range check is made here, so any int
                // value, including negative numbers, reaches ValidateProperty.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    ValidateProperty("Co30", value);
                    RaiseDataMemberChanging("Co30");
                    // Reached only when the value differs and validation returned normally.
                    _Co30 = value;
                    RaiseDataMemberChanged("Co30");
                }
            }
        }

        /// <summary>
        /// Display Order 73 for Co31; the remaining attributes are the same as on its neighbours.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co31", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co31", GroupName="", ResourceType = null, Description="", Order = 73, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO31]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO31")]
        public System.Nullable<int> Co31
        {
            get
            {
                return _Co31;
            }
            set
            {
                System.Nullable<int> local = _Co31;
                System.Nullable<int> sys = value;
                // Setting Co31 to its current non-null value, say 40 over 40, is ignored and
                // leaves any listeners unnotified.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    ValidateProperty("Co31", value);
                    RaiseDataMemberChanging("Co31");
                    _Co31 = value;
                    // Changed follows the assignment, so the notification order seen by listeners
                    // is always Changing, then Changed, with the write in between.
                    RaiseDataMemberChanged("Co31");
                }
            }
        }

        /// <summary>
        /// Display Order 74 and keys ending in CO32.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co32", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co32", GroupName="", ResourceType = null, Description="", Order = 74, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO32]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO32")]
        public System.Nullable<int> Co32
        {
            get
            {
                return _Co32;
            }
            set
            {
                System.Nullable<int> local = _Co32;
                System.Nullable<int> sys = value;
                // Both parts of the condition are needed: comparing only defaults would treat null
                // and 0 as equal, and comparing only flags would treat 1 and 2 as equal.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    // Any rejection by ValidateProperty leaves Co32 and its listeners untouched,
                    // because nothing below this call runs if it throws.
                    ValidateProperty("Co32", value);
                    RaiseDataMemberChanging("Co32");
                    _Co32 = value;
                    RaiseDataMemberChanged("Co32");
                }
            }
        }

        /// <summary>
        /// Display Order 75 for Co33; the FilterDataKey and EdmKey values again match each other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co33", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co33", GroupName="", ResourceType = null, Description="", Order = 75, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO33]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO33")]
        public System.Nullable<int> Co33
        {
            get
            {
                return _Co33;
            }
            set
            {
                System.Nullable<int> local = _Co33;
                System.Nullable<int> sys = value;
                // From null to 9: defaults 0 and 9 and flags false and true both differ, so the
                // assignment proceeds.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    ValidateProperty("Co33", value);
                    RaiseDataMemberChanging("Co33");
                    // The new value is in place before the Changed notification below is raised.
                    _Co33 = value;
                    RaiseDataMemberChanged("Co33");
                }
            }
        }

        /// <summary>
        /// Display Order 76 and keys ending in CO34.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co34", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co34", GroupName="", ResourceType = null, Description="", Order = 76, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO34]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO34")]
        public System.Nullable<int> Co34
        {
            get
            {
                return _Co34;
            }
            set
            {
                System.Nullable<int> local = _Co34;
                System.Nullable<int> sys = value;
                // The same guard as the other setters, so Co34 follows the same null and 0 rules.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    ValidateProperty("Co34", value);
                    RaiseDataMemberChanging("Co34");
                    // The field changes only inside this branch; a skipped assignment leaves it
                    // exactly as it was.
                    _Co34 = value;
                    RaiseDataMemberChanged("Co34");
                }
            }
        }

        /// <summary>
        /// Display Order 77, the second to last in this group.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co35", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co35", GroupName="", ResourceType = null, Description="", Order = 77, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO35]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO35")]
        public System.Nullable<int> Co35
        {
            get
            {
                return _Co35;
            }
            set
            {
                System.Nullable<int> local = _Co35;
                System.Nullable<int> sys = value;
                // From 3 to 3, this test is false and the setter exits without calling
                // ValidateProperty.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    ValidateProperty("Co35", value);
                    RaiseDataMemberChanging("Co35");
                    _Co35 = value;
                    // Raised with the name "Co35" after the store, so handlers reading Co35 see
                    // the value just assigned.
                    RaiseDataMemberChanged("Co35");
                }
            }
        }

        /// <summary>
        /// Display Order 78 closes the run that Co21 starts at 62: seventeen consecutive values
        /// with no gaps.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Co36", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Display(Name="Co36", GroupName="", ResourceType = null, Description="", Order = 78, AutoGenerateField = true)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO36]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO36")]
        public System.Nullable<int> Co36
        {
            get
            {
                // Returns the stored value with no side effects, like every getter in this group.
                return _Co36;
            }
            set
            {
                System.Nullable<int> local = _Co36;
                System.Nullable<int> sys = value;
                // The last instance of the shared equality rule: same flag and same default means
                // no change for Co36.
                if (((local.GetValueOrDefault() == sys.GetValueOrDefault()) && (local.HasValue == sys.HasValue)) == false)
                {
                    // Validation precedes both notifications here as well, so a rejected value
                    // never produces a Changing event for Co36.
                    ValidateProperty("Co36", value);
                    RaiseDataMemberChanging("Co36");
                    _Co36 = value;
                    // Final step of the last setter: the Changed notification fires only for real
                    // changes, so listeners never receive a Co36 event for an assignment of the
                    // same value.
                    RaiseDataMemberChanged("Co36");
                }
            }
        }
        #endregion
	}
}
