/*
 * Declares one part of a partial entity class that exposes the nullable integer properties Es4,
 * Es40 to Es48, Es5 to Es9 and Estoque, each with attributes for serialization, display, editing
 * and publication. Every setter follows the same sequence. It compares the incoming value with the
 * backing field, and only on a real change does it call the base Entity's ValidateProperty, raise
 * the changing notification, store the value and raise the changed notification. Getters return
 * the backing field directly. All properties except Estoque carry an ESTOQUE_PRODUTOS expression
 * ending in ?? 0 as their filter and publication key.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.ETL9001.BO
{
    namespace LjEtlEstoqueProdutos
    {
        public partial class wEstoqueProdutosBase : Entity
        {
            /// <summary>
            /// The FunctionalPoint text is one string of semicolon-separated Key[value] pairs.
            /// FilterDataKey here and EdmKey on the next attribute repeat the same
            /// ESTOQUE_PRODUTOS.ES4 ?? 0 text, so a column rename must edit both strings by hand.
            /// DataMember with IsRequired=true makes the data-contract deserializer reject a
            /// payload that lacks Es4. EmitDefaultValue=true keeps Es4 in the output even when it
            /// is null.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES4 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES4 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es4", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es4", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es4
            {
                get
                {
                    // The getter runs no validation and raises no notification. It hands back
                    // whatever the setter last stored, including null.
                    return this._Es4;
                }
                set
                {
                    // Nullable.Equals treats two nulls as equal and compares the integers when
                    // both have values. With _Es4 at 7, assigning 7 does nothing at all. Assigning
                    // 8, or null, runs the full sequence below.
                    if (!Nullable.Equals(this._Es4, value))
                    {
                        // Validation comes before any notification and before the write. If
                        // ValidateProperty rejects the value by throwing, the field keeps its old
                        // value and no listener hears of the attempt.
                        this.ValidateProperty("Es4", value);
                        // The changing notification fires while _Es4 still holds the old value.
                        // Handlers that need the previous state can read it here.
                        this.RaiseDataMemberChanging("Es4");
                        // The write sits between the two notifications. Moving it above the
                        // changing call would let handlers see the new value too early.
                        this._Es4 = value;
                        // The changed notification fires after the write, so handlers read the new
                        // value. The literal "Es4" is not checked against the property name at
                        // compile time, so a rename must update every literal in this setter.
                        this.RaiseDataMemberChanged("Es4");
                    }
                }
            }
            /// <summary>
            /// Es40 repeats the Es4 attribute set, changing only the column in FilterDataKey and
            /// EdmKey and the Name in DataMember and Display. Display Order -1 matches its
            /// OrderBySequence[-1] entry.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES40 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES40 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es40", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es40", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es40
            {
                get
                {
                    return this._Es40;
                }
                set
                {
                    // As for Es4, an assignment equal to the stored value, including null over
                    // null, returns without validating or notifying.
                    if (!Nullable.Equals(this._Es40, value))
                    {
                        // Validation sees the proposed value before _Es40 changes. A failure here
                        // leaves the object exactly as it was.
                        this.ValidateProperty("Es40", value);
                        this.RaiseDataMemberChanging("Es40");
                        this._Es40 = value;
                        // Raised only after _Es40 holds the new value, which closes the
                        // changing/changed pair opened above.
                        this.RaiseDataMemberChanged("Es40");
                    }
                }
            }
            /// <summary>
            /// Same pattern for Es41. Because DataMember IsRequired is true, any serialized form of
            /// this entity must include Es41, even when its value is null.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES41 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES41 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es41", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es41", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es41
            {
                get
                {
                    return this._Es41;
                }
                set
                {
                    // The equality guard keeps repeated assignments of the same number from
                    // producing duplicate change notifications.
                    if (!Nullable.Equals(this._Es41, value))
                    {
                        // Runs the base Entity's validation for "Es41" against the incoming value,
                        // not the stored one.
                        this.ValidateProperty("Es41", value);
                        this.RaiseDataMemberChanging("Es41");
                        this._Es41 = value;
                        this.RaiseDataMemberChanged("Es41");
                    }
                }
            }
            /// <summary>
            /// Es42 follows the same template. The XmlAttribute marker asks XmlSerializer to write
            /// this member as an attribute named after the property.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES42 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES42 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es42", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es42", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es42
            {
                get
                {
                    return this._Es42;
                }
                set
                {
                    // A change from null to 0 counts as a real change here, because
                    // Nullable.Equals does not treat null and 0 as equal. The ?? 0 in the key
                    // string has no effect on this comparison.
                    if (!Nullable.Equals(this._Es42, value))
                    {
                        this.ValidateProperty("Es42", value);
                        // The changing notification goes out before the field changes, so
                        // observers can act on the value being replaced.
                        this.RaiseDataMemberChanging("Es42");
                        this._Es42 = value;
                        this.RaiseDataMemberChanged("Es42");
                    }
                }
            }
            /// <summary>
            /// Es43 uses the same template. Editable(true) and the Display entry with
            /// AutoGenerateField=true let generated forms show and edit this field under the label
            /// "Es43".
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES43 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES43 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es43", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es43", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es43
            {
                get
                {
                    return this._Es43;
                }
                set
                {
                    // Setting Es43 to the value it already holds skips everything below, including
                    // validation.
                    if (!Nullable.Equals(this._Es43, value))
                    {
                        this.ValidateProperty("Es43", value);
                        this.RaiseDataMemberChanging("Es43");
                        // The new value is written only after validation and the changing
                        // notification have both run.
                        this._Es43 = value;
                        this.RaiseDataMemberChanged("Es43");
                    }
                }
            }
            /// <summary>
            /// Es44 follows the template. RoundtripOriginal marks the member so that its original
            /// value travels with the entity alongside the current one.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES44 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES44 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es44", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es44", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es44
            {
                get
                {
                    return this._Es44;
                }
                set
                {
                    // With _Es44 null, assigning null returns at once. Assigning 0 proceeds,
                    // because a value is never equal to null under Nullable.Equals.
                    if (!Nullable.Equals(this._Es44, value))
                    {
                        this.ValidateProperty("Es44", value);
                        this.RaiseDataMemberChanging("Es44");
                        this._Es44 = value;
                        // Announces the completed change to Es44 using the same property-name
                        // literal as the other calls in this setter.
                        this.RaiseDataMemberChanged("Es44");
                    }
                }
            }
            /// <summary>
            /// Es45 mirrors Es4, with BeltaroRequired set to ForceAlways=false and the
            /// "RequiredMessage" error message key.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES45 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES45 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es45", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es45", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es45
            {
                get
                {
                    return this._Es45;
                }
                set
                {
                    // The guard compares against the backing field, not a cached copy, so the most
                    // recent assignment is always what gets checked.
                    if (!Nullable.Equals(this._Es45, value))
                    {
                        // If this validation rejects by throwing, neither notification fires and
                        // _Es45 keeps its previous value.
                        this.ValidateProperty("Es45", value);
                        this.RaiseDataMemberChanging("Es45");
                        this._Es45 = value;
                        this.RaiseDataMemberChanged("Es45");
                    }
                }
            }
            /// <summary>
            /// Es46 uses the standard template. ExcludedAsFilter[true] appears alongside a
            /// non-empty FilterDataKey, as in the other Es properties.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES46 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES46 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es46", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es46", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es46
            {
                get
                {
                    return this._Es46;
                }
                set
                {
                    // Identical values short-circuit here, exactly as in the other setters in this
                    // class.
                    if (!Nullable.Equals(this._Es46, value))
                    {
                        this.ValidateProperty("Es46", value);
                        this.RaiseDataMemberChanging("Es46");
                        // The field is assigned between the paired notifications. That order is
                        // shared by every setter here and should be kept when editing any one of
                        // them.
                        this._Es46 = value;
                        this.RaiseDataMemberChanged("Es46");
                    }
                }
            }
            /// <summary>
            /// Es47 copies the template. Its DataMember and Display names both read "Es47", which
            /// keeps the serialized name and the shown label the same.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES47 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES47 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es47", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es47", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es47
            {
                get
                {
                    return this._Es47;
                }
                set
                {
                    // For example, with _Es47 at 12, assigning 13 runs validation, the changing
                    // notification, the write and then the changed notification, in that order.
                    if (!Nullable.Equals(this._Es47, value))
                    {
                        this.ValidateProperty("Es47", value);
                        this.RaiseDataMemberChanging("Es47");
                        this._Es47 = value;
                        // Listeners registered for changes to Es47 see 13 at this point in that
                        // example.
                        this.RaiseDataMemberChanged("Es47");
                    }
                }
            }
            /// <summary>
            /// Es48 is the last of the Es40 to Es48 run and uses the same attribute set, with the
            /// ESTOQUE_PRODUTOS.ES48 ?? 0 key.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES48 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES48 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es48", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es48", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es48
            {
                get
                {
                    return this._Es48;
                }
                set
                {
                    // Nullable.Equals compares without unboxing risk, so a null on either side
                    // needs no special case.
                    if (!Nullable.Equals(this._Es48, value))
                    {
                        this.ValidateProperty("Es48", value);
                        this.RaiseDataMemberChanging("Es48");
                        // The value is stored only after ValidateProperty returns normally.
                        this._Es48 = value;
                        this.RaiseDataMemberChanged("Es48");
                    }
                }
            }
            /// <summary>
            /// Es5 uses the same template, keyed to ESTOQUE_PRODUTOS.ES5 ?? 0. Members are ordered
            /// by name as text here, which is why Es5 follows Es48.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES5 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES5 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es5", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es5", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es5
            {
                get
                {
                    return this._Es5;
                }
                set
                {
                    // Assigning the stored value again is silent, so callers can reassign freely
                    // without flooding change handlers.
                    if (!Nullable.Equals(this._Es5, value))
                    {
                        this.ValidateProperty("Es5", value);
                        this.RaiseDataMemberChanging("Es5");
                        this._Es5 = value;
                        // The changed notification carries the literal "Es5". This literal must
                        // match the DataMember and Display names if the property is renamed.
                        this.RaiseDataMemberChanged("Es5");
                    }
                }
            }
            /// <summary>
            /// Es6 uses the same template. IsNull[false] appears in its descriptor while the CLR
            /// type stays nullable, so null can still be held in memory.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES6 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES6 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es6", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es6", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es6
            {
                get
                {
                    return this._Es6;
                }
                set
                {
                    // A null assignment over a stored value passes the guard and goes on to
                    // ValidateProperty with a null argument.
                    if (!Nullable.Equals(this._Es6, value))
                    {
                        // Validation runs with the property name "Es6" and the proposed value
                        // before any state changes.
                        this.ValidateProperty("Es6", value);
                        this.RaiseDataMemberChanging("Es6");
                        this._Es6 = value;
                        this.RaiseDataMemberChanged("Es6");
                    }
                }
            }
            /// <summary>
            /// Es7 uses the same template, with ObjectClass[NumericTextBox] in its descriptor like
            /// every other property in this class.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES7 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES7 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es7", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es7", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es7
            {
                get
                {
                    return this._Es7;
                }
                set
                {
                    // The equality check makes the setter idempotent: assigning the same number
                    // twice raises notifications only on the first assignment.
                    if (!Nullable.Equals(this._Es7, value))
                    {
                        this.ValidateProperty("Es7", value);
                        this.RaiseDataMemberChanging("Es7");
                        this._Es7 = value;
                        // Raised last, so a handler that reads Es7 here gets the value just
                        // stored.
                        this.RaiseDataMemberChanged("Es7");
                    }
                }
            }
            /// <summary>
            /// Es8 follows the template, keyed to ESTOQUE_PRODUTOS.ES8 ?? 0 in both metadata
            /// strings.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES8 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES8 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es8", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es8", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es8
            {
                get
                {
                    return this._Es8;
                }
                set
                {
                    // As in the other setters, null compared with null, or equal integers, ends
                    // the call here.
                    if (!Nullable.Equals(this._Es8, value))
                    {
                        this.ValidateProperty("Es8", value);
                        // The changing notification comes before the write, so observers still see
                        // the old Es8.
                        this.RaiseDataMemberChanging("Es8");
                        this._Es8 = value;
                        this.RaiseDataMemberChanged("Es8");
                    }
                }
            }
            /// <summary>
            /// Es9 is the last Es property and uses the same attribute set and setter pattern.
            /// </summary>
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES9 ?? 0]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "ESTOQUE_PRODUTOS.ES9 ?? 0")]
            [DataMember(IsRequired = true, Name = "Es9", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Es9", Description="", Order= -1, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Es9
            {
                get
                {
                    return this._Es9;
                }
                set
                {
                    // Only a different value, counting null as distinct from any number, continues
                    // past this check.
                    if (!Nullable.Equals(this._Es9, value))
                    {
                        this.ValidateProperty("Es9", value);
                        this.RaiseDataMemberChanging("Es9");
                        // The write happens after validation and the changing notification, in the
                        // same order as every other setter here.
                        this._Es9 = value;
                        this.RaiseDataMemberChanged("Es9");
                    }
                }
            }
            /// <summary>
            /// Estoque differs from the Es properties. Its FilterDataKey and EdmKey are empty, its
            /// descriptor has Precision[0] and IsEditable[false], and its Display entry uses the
            /// label "Estoque disponível" with Order 0, so no ESTOQUE_PRODUTOS expression is
            /// attached to it in this metadata.
            /// </summary>
            [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
            [BeltaroPublicationField(IsSuggestion= false , LookUpInfo= "" , EdmKey= "")]
            [DataMember(IsRequired = true, Name = "Estoque", EmitDefaultValue = true)]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name="Estoque disponível", Description="", Order= 0, AutoGenerateField= true , GroupName= "" , ResourceType = null)]
            [RoundtripOriginal]
            [BeltaroRequired(ForceAlways= false, ErrorMessage= "RequiredMessage")]
            public System.Nullable<int> Estoque
            {
                get
                {
                    // Returns the stored Estoque value as is. No computation happens in this
                    // getter.
                    return this._Estoque;
                }
                set
                {
                    // The same change guard applies. Assigning the current Estoque, or null over
                    // null, does nothing.
                    if (!Nullable.Equals(this._Estoque, value))
                    {
                        // Validation for "Estoque" runs before notification and storage, so a
                        // rejected value leaves the previous value in place.
                        this.ValidateProperty("Estoque", value);
                        this.RaiseDataMemberChanging("Estoque");
                        this._Estoque = value;
                        // Closes the notification pair after _Estoque holds the new value.
                        // Handlers reading Estoque here get that value.
                        this.RaiseDataMemberChanged("Estoque");
                    }
                }
            }
        }
    }
}
