/*
 * Models one INVENTARIO_AJUSTE row as a serializable domain entity. It has four required string
 * key parts, a decimal A1, int? members A2 through A48, a decimal QtdeAjuste, and a reference to
 * the parent Inventario joined on CodigoInventario and Filial. Every scalar setter runs the same
 * sequence: an equality check, ValidateProperty, RaiseDataMemberChanging, the assignment, then
 * RaiseDataMemberChanged, so nothing happens unless the stored value differs. The string key
 * getters turn a null field into String.Empty on read, which matches the GetIdentity code injected
 * through the class attributes. CreateMetaDataMaps extends the base class's mapping list with one
 * POS9508.INVENTARIO_AJUSTE entry holding a property map per scalar member, with the four key
 * parts flagged. A separate VisualStateRule property exists for each of the 53 scalar members;
 * these are kept out of serialization and raise only RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From INVENTARIO_AJUSTE as #Alias#  where #Alias#.CODIGO_INVENTARIO == #ParentAlias#.CODIGO_INVENTARIO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[INVENTARIO_AJUSTE];EdmParentEntityName[INVENTARIO];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name = "InventarioAjuste")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoInventario == null) _codigoInventario =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = "INVENTARIO_AJUSTE.CODIGO_INVENTARIO,INVENTARIO_AJUSTE.COR_PRODUTO,INVENTARIO_AJUSTE.FILIAL,INVENTARIO_AJUSTE.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    public partial class InventarioAjuste : Entity
    {
        #region DataMembers

        #region A1

        /// <summary>
        /// A1 is the only numbered member typed decimal?; A2 through A48 are all int?. It starts as
        /// null, which the IsNull[true] flag in the metadata below permits.
        /// </summary>
        private decimal? _A1 = default(decimal?);
        /// <summary>
        /// The metadata pairs Precision[10:3] with DataFormatString[N3], so a NumericTextBox bound
        /// here shows three decimals. Display Order 1 puts A1 first among the 53 data members.
        /// </summary>
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A1]")]
        [XmlAttribute()]
        [DataMember(Name = "A1", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A1", Description = "", Order = 1, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A1")]
        public decimal? A1
        {
            // Returns the raw field without normalizing it, so readers get null until something
            // assigns or deserializes a value.
            get { return _A1; }
            // Nothing in this setter rounds to the three places named in the metadata, so 1.23456m
            // assigned here is kept as written by this code.
            set
            {
                // Nullable.Equals compares decimals by numeric value. With 2.5m stored, assigning
                // 2.50m counts as equal and is skipped entirely: there is no validation, no event,
                // and the field keeps its one-digit scale.
                if (!Nullable.Equals(_A1, value))
                {
                    // Validation runs before any notification or assignment, so if it throws, _A1
                    // keeps its previous value and neither change call is made.
                    ValidateProperty("A1", value);
                    // The changing call is made while _A1 still holds the old value, so anything
                    // it triggers can still read the before-state.
                    RaiseDataMemberChanging("A1");
                    _A1 = value;
                    // The changed call comes after the assignment. Swapping the two lines would
                    // let changed-listeners read the stale value.
                    RaiseDataMemberChanged("A1");
                }
            }
        }

        #endregion A1

        #region A10

        /// <summary>
        /// A10 opens the run of int? members. Display Order values follow text sorting of the
        /// names, so A10 gets Order 2 while A2 gets Order 12.
        /// </summary>
        private int? _A10 = default(int?);
        /// <summary>
        /// Precision[12:0] with an empty DataFormatString means no display format is supplied,
        /// unlike the N3 format on A1 and QtdeAjuste.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A10]")]
        [XmlAttribute()]
        [DataMember(Name = "A10", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A10", Description = "", Order = 2, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A10")]
        public int? A10
        {
            // Null here means no value was set or received; it is not the same state as 0.
            get { return _A10; }
            set
            {
                // Null and 0 are different to Nullable.Equals. With the field null, assigning 0
                // passes this check and raises both change calls; assigning 0 again afterwards
                // does nothing.
                if (!Nullable.Equals(_A10, value))
                {
                    ValidateProperty("A10", value);
                    RaiseDataMemberChanging("A10");
                    // Only this line writes _A10. Both change calls bracket it by name, so any new
                    // side effect of a change belongs between them or after the changed call.
                    _A10 = value;
                    RaiseDataMemberChanged("A10");
                }
            }
        }

        #endregion A10

        #region A11

        /// <summary>
        /// DataMember IsRequired=false means a payload without A11 deserializes with the field left
        /// at its null default.
        /// </summary>
        private int? _A11 = default(int?);
        /// <summary>
        /// FilterDataKey INVENTARIO_AJUSTE.A11 names the same column as the EdmKey below and the
        /// A11 map built in CreateMetaDataMaps. All three must stay in step if the column is
        /// renamed.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A11]")]
        [XmlAttribute()]
        [DataMember(Name = "A11", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A11", Description = "", Order = 3, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A11")]
        public int? A11
        {
            get { return _A11; }
            set
            {
                // If a changed-listener assigns A11 back to the value just stored, this check
                // stops the nested call at once, so such handlers do not recurse.
                if (!Nullable.Equals(_A11, value))
                {
                    // The string passed is the literal property name. Renaming the property
                    // without updating "A11" in all three calls leaves validation and
                    // notifications under the old name.
                    ValidateProperty("A11", value);
                    RaiseDataMemberChanging("A11");
                    _A11 = value;
                    RaiseDataMemberChanged("A11");
                }
            }
        }

        #endregion A11

        #region A12

        /// <summary>
        /// Starts null and stays null until assigned. Display Order 4 comes from A12 sorting fourth
        /// in text order after A1, A10 and A11.
        /// </summary>
        private int? _A12 = default(int?);
        /// <summary>
        /// IsEditable[true] here and Editable(true) below both mark A12 as writable. Neither flag
        /// is checked inside the setter itself.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A12]")]
        [XmlAttribute()]
        [DataMember(Name = "A12", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A12", Description = "", Order = 4, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A12")]
        public int? A12
        {
            get { return _A12; }
            set
            {
                // Example trace: stored 7, assigning 7 is skipped; assigning 8 validates,
                // announces the change, stores 8 and announces it again.
                if (!Nullable.Equals(_A12, value))
                {
                    // A value rejected by throwing never reaches the field, so a caller catching
                    // the exception sees the earlier value still in place.
                    ValidateProperty("A12", value);
                    RaiseDataMemberChanging("A12");
                    _A12 = value;
                    RaiseDataMemberChanged("A12");
                }
            }
        }

        #endregion A12

        #region A13

        /// <summary>
        /// Same nullable int shape as the other numbered members. EmitDefaultValue=true means a
        /// null A13 is still written out when serialized.
        /// </summary>
        private int? _A13 = default(int?);
        /// <summary>
        /// OrderBySequence[-1] together with OrderByOrientation[Ascending] is the same across all
        /// 48 numbered members in this class.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A13]")]
        [XmlAttribute()]
        [DataMember(Name = "A13", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A13", Description = "", Order = 5, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A13")]
        public int? A13
        {
            // The getter has no side effects, unlike the string key getters further down, which
            // write String.Empty into their fields.
            get { return _A13; }
            set
            {
                // Clearing the member works through the same path: assigning null when 12 is
                // stored differs, so validation and both change calls run.
                if (!Nullable.Equals(_A13, value))
                {
                    ValidateProperty("A13", value);
                    RaiseDataMemberChanging("A13");
                    // After this line the field may hold null. Callers doing arithmetic must check
                    // HasValue or use GetValueOrDefault, which yields 0.
                    _A13 = value;
                    RaiseDataMemberChanged("A13");
                }
            }
        }

        #endregion A13

        #region A14

        /// <summary>
        /// RoundtripOriginal below means the value as first loaded is sent back alongside the
        /// current one when the entity is submitted for update.
        /// </summary>
        private int? _A14 = default(int?);
        /// <summary>
        /// AggregationFunction[None] and ExcludedAsFilter[false] leave A14 filterable but not
        /// summarized, like every numbered member.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A14]")]
        [XmlAttribute()]
        [DataMember(Name = "A14", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A14", Description = "", Order = 6, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A14")]
        public int? A14
        {
            get { return _A14; }
            set
            {
                // The comparison uses the stored field, not the getter, which is harmless here
                // because the getter adds nothing.
                if (!Nullable.Equals(_A14, value))
                {
                    // Only the validation call can veto the assignment; the equality check merely
                    // filters out no-op writes.
                    ValidateProperty("A14", value);
                    RaiseDataMemberChanging("A14");
                    _A14 = value;
                    RaiseDataMemberChanged("A14");
                }
            }
        }

        #endregion A14

        #region A15

        /// <summary>
        /// A15 sits at Display Order 7, seven places into the text-sorted sequence A1, A10 … A15.
        /// </summary>
        private int? _A15 = default(int?);
        /// <summary>
        /// The precision string mirrors the other int? members; changing it here does not affect
        /// the CLR type, which stays int?.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A15]")]
        [XmlAttribute()]
        [DataMember(Name = "A15", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A15", Description = "", Order = 7, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A15")]
        public int? A15
        {
            get { return _A15; }
            set
            {
                // With 0 stored, assigning null is a change; with null stored, assigning null is
                // not. Nullable.Equals treats two nulls as equal.
                if (!Nullable.Equals(_A15, value))
                {
                    ValidateProperty("A15", value);
                    RaiseDataMemberChanging("A15");
                    // The write happens after RaiseDataMemberChanging returns, so a handler that
                    // throws there also prevents the assignment.
                    _A15 = value;
                    RaiseDataMemberChanged("A15");
                }
            }
        }

        #endregion A15

        #region A16

        /// <summary>
        /// A16 is serialized under the data-member name "A16", the same text as its property name
        /// and Display name.
        /// </summary>
        private int? _A16 = default(int?);
        /// <summary>
        /// The NumericTextBox object class is shared by all 48 numbered members and QtdeAjuste. The
        /// key members use TextBox.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A16]")]
        [XmlAttribute()]
        [DataMember(Name = "A16", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A16", Description = "", Order = 8, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A16")]
        public int? A16
        {
            get { return _A16; }
            set
            {
                // The setter accepts any int, negatives included. Assigning -5 goes through the
                // same validate-then-notify path as any positive value.
                if (!Nullable.Equals(_A16, value))
                {
                    ValidateProperty("A16", value);
                    RaiseDataMemberChanging("A16");
                    // Paired with RaiseDataMemberChanging above. The two are called together or
                    // not at all within this setter, except when validation or the changing call
                    // throws.
                    _A16 = value;
                    RaiseDataMemberChanged("A16");
                }
            }
        }

        #endregion A16

        #region A17

        /// <summary>
        /// Display Order 9. Inserting a new member would mean renumbering these values by hand,
        /// since they are literal constants.
        /// </summary>
        private int? _A17 = default(int?);
        /// <summary>
        /// FilterDataKey and the EdmKey attribute both point at INVENTARIO_AJUSTE.A17, the column
        /// the A17 map in CreateMetaDataMaps targets.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A17]")]
        [XmlAttribute()]
        [DataMember(Name = "A17", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A17", Description = "", Order = 9, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A17")]
        public int? A17
        {
            get { return _A17; }
            set
            {
                // Equal repeated writes, for example binding code pushing 3 twice, cost only this
                // comparison.
                if (!Nullable.Equals(_A17, value))
                {
                    // Validation receives the candidate, not the stored value, so rules can
                    // compare the two by reading the property while still inside this call.
                    ValidateProperty("A17", value);
                    RaiseDataMemberChanging("A17");
                    _A17 = value;
                    RaiseDataMemberChanged("A17");
                }
            }
        }

        #endregion A17

        #region A18

        /// <summary>
        /// GroupName is empty in the Display attribute, so generated layouts place A18 with no
        /// group heading.
        /// </summary>
        private int? _A18 = default(int?);
        /// <summary>
        /// The metadata marks A18 editable and nullable. There is no DefaultValue, so a new entity
        /// starts with null rather than a configured number.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A18]")]
        [XmlAttribute()]
        [DataMember(Name = "A18", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A18", Description = "", Order = 10, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A18")]
        public int? A18
        {
            get { return _A18; }
            set
            {
                // A null-to-null write is skipped here, so resetting an already empty member
                // raises nothing.
                if (!Nullable.Equals(_A18, value))
                {
                    ValidateProperty("A18", value);
                    RaiseDataMemberChanging("A18");
                    // The assignment stores exactly the value given. There is no clamping to the
                    // twelve digits named in the metadata.
                    _A18 = value;
                    RaiseDataMemberChanged("A18");
                }
            }
        }

        #endregion A18

        #region A19

        /// <summary>
        /// A19 is the last of the A1x group and carries Display Order 11, just before A2 at 12.
        /// </summary>
        private int? _A19 = default(int?);
        /// <summary>
        /// As with its neighbours, the FunctionalPoint text is a single semicolon-separated string.
        /// Each bracketed value must stay intact for whatever parses it.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A19]")]
        [XmlAttribute()]
        [DataMember(Name = "A19", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A19", Description = "", Order = 11, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A19")]
        public int? A19
        {
            get { return _A19; }
            set
            {
                // Returning early when values match also keeps RoundtripOriginal comparisons
                // meaningful, since an unchanged member raises no change call at all.
                if (!Nullable.Equals(_A19, value))
                {
                    ValidateProperty("A19", value);
                    RaiseDataMemberChanging("A19");
                    // Only this line changes _A19. Writing the field directly elsewhere would skip
                    // validation and both notifications.
                    _A19 = value;
                    RaiseDataMemberChanged("A19");
                }
            }
        }

        #endregion A19

        #region A2

        /// <summary>
        /// A2 has Display Order 12 because the numbered members are ordered as text: A1, A10–A19,
        /// then A2.
        /// </summary>
        private int? _A2 = default(int?);
        /// <summary>
        /// The A2 map in CreateMetaDataMaps is second in the list, following numeric order, so the
        /// display sequence and the map sequence differ.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A2]")]
        [XmlAttribute()]
        [DataMember(Name = "A2", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A2", Description = "", Order = 12, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A2")]
        public int? A2
        {
            get { return _A2; }
            set
            {
                // Example: stored null, assigning 4 is a change; stored 4, assigning 4 is not;
                // stored 4, assigning null is a change.
                if (!Nullable.Equals(_A2, value))
                {
                    ValidateProperty("A2", value);
                    RaiseDataMemberChanging("A2");
                    // Between the two change calls the entity briefly holds the new value while
                    // listeners of the changing call have already run.
                    _A2 = value;
                    RaiseDataMemberChanged("A2");
                }
            }
        }

        #endregion A2

        #region A20

        /// <summary>
        /// A20 starts at null and is part of the data contract, unlike A20StateRule, which never
        /// serializes.
        /// </summary>
        private int? _A20 = default(int?);
        /// <summary>
        /// This metadata and the Display attribute below must agree on editability; both say
        /// editable here.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A20]")]
        [XmlAttribute()]
        [DataMember(Name = "A20", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A20", Description = "", Order = 13, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A20")]
        public int? A20
        {
            get { return _A20; }
            set
            {
                // Writes that do not change the value leave no trace at all: no validation and no
                // events.
                if (!Nullable.Equals(_A20, value))
                {
                    ValidateProperty("A20", value);
                    RaiseDataMemberChanging("A20");
                    // Assignment follows the changing call so its listeners can still compare old
                    // and new.
                    _A20 = value;
                    RaiseDataMemberChanged("A20");
                }
            }
        }

        #endregion A20

        #region A21

        /// <summary>
        /// Display Order 14 for A21, derived from its place in the text-sorted name list.
        /// </summary>
        private int? _A21 = default(int?);
        /// <summary>
        /// IsAutomaticSequency[false], as on every numbered member; among this entity's members
        /// only CorProduto and Produto set it to true.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A21]")]
        [XmlAttribute()]
        [DataMember(Name = "A21", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A21", Description = "", Order = 14, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A21")]
        public int? A21
        {
            get { return _A21; }
            set
            {
                // If ValidateProperty changed other members, those writes would go through their
                // own setters; this setter only guards _A21.
                if (!Nullable.Equals(_A21, value))
                {
                    ValidateProperty("A21", value);
                    RaiseDataMemberChanging("A21");
                    // A null assigned here is stored as null; there is no substitution of 0 as the
                    // string keys do with String.Empty.
                    _A21 = value;
                    RaiseDataMemberChanged("A21");
                }
            }
        }

        #endregion A21

        #region A22

        /// <summary>
        /// A22 serializes as an optional member. Omitting it from an incoming payload leaves null
        /// rather than failing.
        /// </summary>
        private int? _A22 = default(int?);
        /// <summary>
        /// The column key INVENTARIO_AJUSTE.A22 appears three times across this property's
        /// attributes and once more in the maps; a rename touches all four.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A22]")]
        [XmlAttribute()]
        [DataMember(Name = "A22", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A22", Description = "", Order = 15, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A22")]
        public int? A22
        {
            get { return _A22; }
            set
            {
                // Setting 0 after null counts as a change, so a UI that writes 0 for a blank box
                // will mark A22 changed.
                if (!Nullable.Equals(_A22, value))
                {
                    ValidateProperty("A22", value);
                    RaiseDataMemberChanging("A22");
                    // The new value is visible to the changed call that follows, and to any later
                    // reads.
                    _A22 = value;
                    RaiseDataMemberChanged("A22");
                }
            }
        }

        #endregion A22

        #region A23

        /// <summary>
        /// Display Order 16; the Order values are consecutive through A48 at 43.
        /// </summary>
        private int? _A23 = default(int?);
        /// <summary>
        /// No Mask or MaskType is set, so input here is constrained only by the NumericTextBox and
        /// the int? type.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A23]")]
        [XmlAttribute()]
        [DataMember(Name = "A23", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A23", Description = "", Order = 16, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A23")]
        public int? A23
        {
            get { return _A23; }
            set
            {
                // The equality test is the only guard against redundant notifications for A23.
                if (!Nullable.Equals(_A23, value))
                {
                    ValidateProperty("A23", value);
                    RaiseDataMemberChanging("A23");
                    // The field is overwritten only after both the check and validation have
                    // passed.
                    _A23 = value;
                    RaiseDataMemberChanged("A23");
                }
            }
        }

        #endregion A23

        #region A24

        /// <summary>
        /// A24 has no validation attributes of its own, unlike the key members with BeltaroRequired
        /// and BeltaroStringLength.
        /// </summary>
        private int? _A24 = default(int?);
        /// <summary>
        /// ConnectedField is empty, so the metadata links A24 to no other member.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A24]")]
        [XmlAttribute()]
        [DataMember(Name = "A24", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A24", Description = "", Order = 17, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A24")]
        public int? A24
        {
            get { return _A24; }
            set
            {
                // Nullable.Equals compares by value: int? 24 and a separately boxed 24 are equal,
                // so no change is reported.
                if (!Nullable.Equals(_A24, value))
                {
                    ValidateProperty("A24", value);
                    RaiseDataMemberChanging("A24");
                    // Null is accepted and stored as-is because the metadata declares the column
                    // nullable.
                    _A24 = value;
                    RaiseDataMemberChanged("A24");
                }
            }
        }

        #endregion A24

        #region A25

        /// <summary>
        /// Display Order 18; its StateRule counterpart A25StateRule carries no ordering at all.
        /// </summary>
        private int? _A25 = default(int?);
        /// <summary>
        /// KpiName and KpiRelatedAttribute are empty for A25, as for all members here.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A25]")]
        [XmlAttribute()]
        [DataMember(Name = "A25", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A25", Description = "", Order = 18, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A25")]
        public int? A25
        {
            get { return _A25; }
            set
            {
                // Writing the value the member already has does not call ValidateProperty, so
                // validation cannot be forced by reassigning.
                if (!Nullable.Equals(_A25, value))
                {
                    ValidateProperty("A25", value);
                    RaiseDataMemberChanging("A25");
                    // The write sits between the two notifications, which is the invariant every
                    // scalar setter in this class keeps.
                    _A25 = value;
                    RaiseDataMemberChanged("A25");
                }
            }
        }

        #endregion A25

        #region A26

        /// <summary>
        /// A26 is one of 47 int? numbered members; only A1 differs in type.
        /// </summary>
        private int? _A26 = default(int?);
        /// <summary>
        /// The metadata allows null and offers no DefaultValue, so null is the initial state.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A26]")]
        [XmlAttribute()]
        [DataMember(Name = "A26", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A26", Description = "", Order = 19, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A26")]
        public int? A26
        {
            get { return _A26; }
            set
            {
                // A reassignment of 26 over 26 is filtered here before any listener hears of it.
                if (!Nullable.Equals(_A26, value))
                {
                    ValidateProperty("A26", value);
                    RaiseDataMemberChanging("A26");
                    // After this point RaiseDataMemberChanged reports A26 by its literal name.
                    _A26 = value;
                    RaiseDataMemberChanged("A26");
                }
            }
        }

        #endregion A26

        #region A27

        /// <summary>
        /// Display Order 20 is used by generated UI to place A27 after A26 and before A28.
        /// </summary>
        private int? _A27 = default(int?);
        /// <summary>
        /// The EdmKey and FilterDataKey for A27 name the same column. Keep them identical when
        /// regenerating metadata.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A27]")]
        [XmlAttribute()]
        [DataMember(Name = "A27", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A27", Description = "", Order = 20, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A27")]
        public int? A27
        {
            get { return _A27; }
            set
            {
                // Assigning int.MaxValue or int.MinValue passes this check like any other change;
                // no range check happens in the setter.
                if (!Nullable.Equals(_A27, value))
                {
                    ValidateProperty("A27", value);
                    RaiseDataMemberChanging("A27");
                    // The stored value is what the getter returns verbatim.
                    _A27 = value;
                    RaiseDataMemberChanged("A27");
                }
            }
        }

        #endregion A27

        #region A28

        /// <summary>
        /// A28 uses the default null, and a new entity keeps it until something assigns a value.
        /// </summary>
        private int? _A28 = default(int?);
        /// <summary>
        /// DataFormatString is empty, so number formatting falls to the control's defaults.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A28]")]
        [XmlAttribute()]
        [DataMember(Name = "A28", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A28", Description = "", Order = 21, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A28")]
        public int? A28
        {
            get { return _A28; }
            set
            {
                // Because both null and non-null cases go through Nullable.Equals, the check never
                // throws on a null field.
                if (!Nullable.Equals(_A28, value))
                {
                    ValidateProperty("A28", value);
                    RaiseDataMemberChanging("A28");
                    // No conversion happens here; the int? is stored exactly.
                    _A28 = value;
                    RaiseDataMemberChanged("A28");
                }
            }
        }

        #endregion A28

        #region A29

        /// <summary>
        /// Display Order 22, the last of the A2x group before A3 at 23.
        /// </summary>
        private int? _A29 = default(int?);
        /// <summary>
        /// Nullable and editable per metadata, consistent with the int? type and the Editable(true)
        /// attribute.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A29]")]
        [XmlAttribute()]
        [DataMember(Name = "A29", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A29", Description = "", Order = 22, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A29")]
        public int? A29
        {
            get { return _A29; }
            set
            {
                // A write from 29 to null is a change and goes through validation like any other
                // value.
                if (!Nullable.Equals(_A29, value))
                {
                    ValidateProperty("A29", value);
                    RaiseDataMemberChanging("A29");
                    // The field is written only after validation succeeds.
                    _A29 = value;
                    RaiseDataMemberChanged("A29");
                }
            }
        }

        #endregion A29

        #region A3

        /// <summary>
        /// A3 has Display Order 23, sorting after A29 because ordering follows text, not numbers.
        /// </summary>
        private int? _A3 = default(int?);
        /// <summary>
        /// The A3 map is the third entry in CreateMetaDataMaps, while the Display Order here is 23;
        /// the two sequences are independent.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A3]")]
        [XmlAttribute()]
        [DataMember(Name = "A3", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A3", Description = "", Order = 23, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A3")]
        public int? A3
        {
            get { return _A3; }
            set
            {
                // Reassigning the current value does nothing; a different value, or null against a
                // value, proceeds.
                if (!Nullable.Equals(_A3, value))
                {
                    ValidateProperty("A3", value);
                    RaiseDataMemberChanging("A3");
                    // Listeners of the changing call ran against the old A3; listeners of the
                    // changed call run against this new one.
                    _A3 = value;
                    RaiseDataMemberChanged("A3");
                }
            }
        }

        #endregion A3

        #region A30

        /// <summary>
        /// Starts null; Display Order 24.
        /// </summary>
        private int? _A30 = default(int?);
        /// <summary>
        /// FilterDataKey INVENTARIO_AJUSTE.A30 marks A30 as usable in filters built from this
        /// metadata.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A30]")]
        [XmlAttribute()]
        [DataMember(Name = "A30", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A30", Description = "", Order = 24, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A30")]
        public int? A30
        {
            get { return _A30; }
            set
            {
                // A same-value write returns at once; only real changes reach validation.
                if (!Nullable.Equals(_A30, value))
                {
                    ValidateProperty("A30", value);
                    RaiseDataMemberChanging("A30");
                    // Assignment is the single mutation in the setter.
                    _A30 = value;
                    RaiseDataMemberChanged("A30");
                }
            }
        }

        #endregion A30

        #region A31

        /// <summary>
        /// A31 serializes under the name "A31" with IsRequired=false.
        /// </summary>
        private int? _A31 = default(int?);
        /// <summary>
        /// Metadata matches its neighbours apart from the column key.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A31]")]
        [XmlAttribute()]
        [DataMember(Name = "A31", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A31", Description = "", Order = 25, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A31")]
        public int? A31
        {
            get { return _A31; }
            set
            {
                // The null-versus-0 rule applies here as for every int? member: they are different
                // values.
                if (!Nullable.Equals(_A31, value))
                {
                    ValidateProperty("A31", value);
                    RaiseDataMemberChanging("A31");
                    // The stored value may be null after this line.
                    _A31 = value;
                    RaiseDataMemberChanged("A31");
                }
            }
        }

        #endregion A31

        #region A32

        /// <summary>
        /// Display Order 26.
        /// </summary>
        private int? _A32 = default(int?);
        /// <summary>
        /// As elsewhere, IsEditable[true] in the metadata and Editable(true) on the property agree.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A32]")]
        [XmlAttribute()]
        [DataMember(Name = "A32", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A32", Description = "", Order = 26, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A32")]
        public int? A32
        {
            get { return _A32; }
            set
            {
                // Writes of 32 over 32 are filtered out here.
                if (!Nullable.Equals(_A32, value))
                {
                    ValidateProperty("A32", value);
                    RaiseDataMemberChanging("A32");
                    // The write is bracketed by the changing and changed calls named "A32".
                    _A32 = value;
                    RaiseDataMemberChanged("A32");
                }
            }
        }

        #endregion A32

        #region A33

        /// <summary>
        /// Starts null and is optional in the data contract.
        /// </summary>
        private int? _A33 = default(int?);
        /// <summary>
        /// The A33 column key appears here, in the EdmKey, and in the A33 map.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A33]")]
        [XmlAttribute()]
        [DataMember(Name = "A33", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A33", Description = "", Order = 27, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A33")]
        public int? A33
        {
            get { return _A33; }
            set
            {
                // Nullable.Equals handles the null cases, so no explicit null check is needed.
                if (!Nullable.Equals(_A33, value))
                {
                    ValidateProperty("A33", value);
                    RaiseDataMemberChanging("A33");
                    // Stores the validated value.
                    _A33 = value;
                    RaiseDataMemberChanged("A33");
                }
            }
        }

        #endregion A33

        #region A34

        /// <summary>
        /// Display Order 28.
        /// </summary>
        private int? _A34 = default(int?);
        /// <summary>
        /// No mask, no domain, no default: only the int? type limits input.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A34]")]
        [XmlAttribute()]
        [DataMember(Name = "A34", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A34", Description = "", Order = 28, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A34")]
        public int? A34
        {
            get { return _A34; }
            set
            {
                // A handler that writes A34 back to the same value stops here without recursion.
                if (!Nullable.Equals(_A34, value))
                {
                    ValidateProperty("A34", value);
                    RaiseDataMemberChanging("A34");
                    // After this, A34 reads back the new value.
                    _A34 = value;
                    RaiseDataMemberChanged("A34");
                }
            }
        }

        #endregion A34

        #region A35

        /// <summary>
        /// Display Order 29.
        /// </summary>
        private int? _A35 = default(int?);
        /// <summary>
        /// Precision[12:0] here, like the other int? members.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A35]")]
        [XmlAttribute()]
        [DataMember(Name = "A35", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A35", Description = "", Order = 29, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A35")]
        public int? A35
        {
            get { return _A35; }
            set
            {
                // Null against a value counts as a change.
                if (!Nullable.Equals(_A35, value))
                {
                    ValidateProperty("A35", value);
                    RaiseDataMemberChanging("A35");
                    // Stored without conversion.
                    _A35 = value;
                    RaiseDataMemberChanged("A35");
                }
            }
        }

        #endregion A35

        #region A36

        /// <summary>
        /// Starts null; Display Order 30.
        /// </summary>
        private int? _A36 = default(int?);
        /// <summary>
        /// The key INVENTARIO_AJUSTE.A36 must match the A36 map target for this member to line up
        /// with its column.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A36]")]
        [XmlAttribute()]
        [DataMember(Name = "A36", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A36", Description = "", Order = 30, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A36")]
        public int? A36
        {
            get { return _A36; }
            set
            {
                // Equal values are skipped before validation.
                if (!Nullable.Equals(_A36, value))
                {
                    ValidateProperty("A36", value);
                    RaiseDataMemberChanging("A36");
                    // Written only after validation passes.
                    _A36 = value;
                    RaiseDataMemberChanged("A36");
                }
            }
        }

        #endregion A36

        #region A37

        /// <summary>
        /// Display Order 31.
        /// </summary>
        private int? _A37 = default(int?);
        /// <summary>
        /// Same metadata shape as the other numbered int? members.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A37]")]
        [XmlAttribute()]
        [DataMember(Name = "A37", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A37", Description = "", Order = 31, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A37")]
        public int? A37
        {
            get { return _A37; }
            set
            {
                // A write of 0 over null is a change.
                if (!Nullable.Equals(_A37, value))
                {
                    ValidateProperty("A37", value);
                    RaiseDataMemberChanging("A37");
                    // The field may become null here.
                    _A37 = value;
                    RaiseDataMemberChanged("A37");
                }
            }
        }

        #endregion A37

        #region A38

        /// <summary>
        /// Display Order 32.
        /// </summary>
        private int? _A38 = default(int?);
        /// <summary>
        /// Editable and nullable per metadata.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A38]")]
        [XmlAttribute()]
        [DataMember(Name = "A38", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A38", Description = "", Order = 32, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A38")]
        public int? A38
        {
            get { return _A38; }
            set
            {
                // A same-value write is ignored.
                if (!Nullable.Equals(_A38, value))
                {
                    ValidateProperty("A38", value);
                    RaiseDataMemberChanging("A38");
                    // Bracketed by the A38 change calls.
                    _A38 = value;
                    RaiseDataMemberChanged("A38");
                }
            }
        }

        #endregion A38

        #region A39

        /// <summary>
        /// Display Order 33, the last of the A3x group before A4.
        /// </summary>
        private int? _A39 = default(int?);
        /// <summary>
        /// Column key INVENTARIO_AJUSTE.A39.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A39]")]
        [XmlAttribute()]
        [DataMember(Name = "A39", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A39", Description = "", Order = 33, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A39")]
        public int? A39
        {
            get { return _A39; }
            set
            {
                // A null-to-null write is skipped.
                if (!Nullable.Equals(_A39, value))
                {
                    ValidateProperty("A39", value);
                    RaiseDataMemberChanging("A39");
                    // Stores the value after validation.
                    _A39 = value;
                    RaiseDataMemberChanged("A39");
                }
            }
        }

        #endregion A39

        #region A4

        /// <summary>
        /// A4 has Display Order 34, placed after A39 by text ordering.
        /// </summary>
        private int? _A4 = default(int?);
        /// <summary>
        /// The A4 map is fourth in CreateMetaDataMaps; the Display Order is 34.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A4]")]
        [XmlAttribute()]
        [DataMember(Name = "A4", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A4", Description = "", Order = 34, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A4")]
        public int? A4
        {
            get { return _A4; }
            set
            {
                // Reassigning the same number raises nothing.
                if (!Nullable.Equals(_A4, value))
                {
                    ValidateProperty("A4", value);
                    RaiseDataMemberChanging("A4");
                    // The changing listeners saw the old A4; the changed listeners see this value.
                    _A4 = value;
                    RaiseDataMemberChanged("A4");
                }
            }
        }

        #endregion A4

        #region A40

        /// <summary>
        /// Display Order 35.
        /// </summary>
        private int? _A40 = default(int?);
        /// <summary>
        /// Same metadata shape as its neighbours.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A40]")]
        [XmlAttribute()]
        [DataMember(Name = "A40", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A40", Description = "", Order = 35, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A40")]
        public int? A40
        {
            get { return _A40; }
            set
            {
                // Null and 0 are treated as different values.
                if (!Nullable.Equals(_A40, value))
                {
                    ValidateProperty("A40", value);
                    RaiseDataMemberChanging("A40");
                    // Stored as given.
                    _A40 = value;
                    RaiseDataMemberChanged("A40");
                }
            }
        }

        #endregion A40

        #region A41

        /// <summary>
        /// Display Order 36.
        /// </summary>
        private int? _A41 = default(int?);
        /// <summary>
        /// Column key INVENTARIO_AJUSTE.A41.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A41]")]
        [XmlAttribute()]
        [DataMember(Name = "A41", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A41", Description = "", Order = 36, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A41")]
        public int? A41
        {
            get { return _A41; }
            set
            {
                // Equal writes return early.
                if (!Nullable.Equals(_A41, value))
                {
                    ValidateProperty("A41", value);
                    RaiseDataMemberChanging("A41");
                    // Assigned between the notifications.
                    _A41 = value;
                    RaiseDataMemberChanged("A41");
                }
            }
        }

        #endregion A41

        #region A42

        /// <summary>
        /// Display Order 37.
        /// </summary>
        private int? _A42 = default(int?);
        /// <summary>
        /// Editable and nullable per metadata.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A42]")]
        [XmlAttribute()]
        [DataMember(Name = "A42", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A42", Description = "", Order = 37, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A42")]
        public int? A42
        {
            get { return _A42; }
            set
            {
                // A null assignment over a value is a change.
                if (!Nullable.Equals(_A42, value))
                {
                    ValidateProperty("A42", value);
                    RaiseDataMemberChanging("A42");
                    // The field can hold null after this.
                    _A42 = value;
                    RaiseDataMemberChanged("A42");
                }
            }
        }

        #endregion A42

        #region A43

        /// <summary>
        /// Display Order 38.
        /// </summary>
        private int? _A43 = default(int?);
        /// <summary>
        /// Same metadata as the other int? members.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A43]")]
        [XmlAttribute()]
        [DataMember(Name = "A43", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A43", Description = "", Order = 38, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A43")]
        public int? A43
        {
            get { return _A43; }
            set
            {
                // A same-value write is filtered out.
                if (!Nullable.Equals(_A43, value))
                {
                    ValidateProperty("A43", value);
                    RaiseDataMemberChanging("A43");
                    // Written only after validation.
                    _A43 = value;
                    RaiseDataMemberChanged("A43");
                }
            }
        }

        #endregion A43

        #region A44

        /// <summary>
        /// Display Order 39.
        /// </summary>
        private int? _A44 = default(int?);
        /// <summary>
        /// Column key INVENTARIO_AJUSTE.A44.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A44]")]
        [XmlAttribute()]
        [DataMember(Name = "A44", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A44", Description = "", Order = 39, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A44")]
        public int? A44
        {
            get { return _A44; }
            set
            {
                // Reassigning 44 over 44 does nothing.
                if (!Nullable.Equals(_A44, value))
                {
                    ValidateProperty("A44", value);
                    RaiseDataMemberChanging("A44");
                    // Stored without conversion.
                    _A44 = value;
                    RaiseDataMemberChanged("A44");
                }
            }
        }

        #endregion A44

        #region A45

        /// <summary>
        /// Display Order 40.
        /// </summary>
        private int? _A45 = default(int?);
        /// <summary>
        /// Editable, nullable, no default.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A45]")]
        [XmlAttribute()]
        [DataMember(Name = "A45", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A45", Description = "", Order = 40, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A45")]
        public int? A45
        {
            get { return _A45; }
            set
            {
                // Null-to-null is skipped.
                if (!Nullable.Equals(_A45, value))
                {
                    ValidateProperty("A45", value);
                    RaiseDataMemberChanging("A45");
                    // Bracketed by the A45 change calls.
                    _A45 = value;
                    RaiseDataMemberChanged("A45");
                }
            }
        }

        #endregion A45

        #region A46

        /// <summary>
        /// Display Order 41.
        /// </summary>
        private int? _A46 = default(int?);
        /// <summary>
        /// Same metadata shape.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A46]")]
        [XmlAttribute()]
        [DataMember(Name = "A46", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A46", Description = "", Order = 41, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A46")]
        public int? A46
        {
            get { return _A46; }
            set
            {
                // Value versus null is a change.
                if (!Nullable.Equals(_A46, value))
                {
                    ValidateProperty("A46", value);
                    RaiseDataMemberChanging("A46");
                    // Stored after validation.
                    _A46 = value;
                    RaiseDataMemberChanged("A46");
                }
            }
        }

        #endregion A46

        #region A47

        /// <summary>
        /// Display Order 42.
        /// </summary>
        private int? _A47 = default(int?);
        /// <summary>
        /// Column key INVENTARIO_AJUSTE.A47.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A47]")]
        [XmlAttribute()]
        [DataMember(Name = "A47", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A47", Description = "", Order = 42, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A47")]
        public int? A47
        {
            get { return _A47; }
            set
            {
                // Equal writes return early.
                if (!Nullable.Equals(_A47, value))
                {
                    ValidateProperty("A47", value);
                    RaiseDataMemberChanging("A47");
                    // Field updated between the notifications.
                    _A47 = value;
                    RaiseDataMemberChanged("A47");
                }
            }
        }

        #endregion A47

        #region A48

        /// <summary>
        /// A48 is the highest-numbered member; Display Order 43 precedes A5 at 44.
        /// </summary>
        private int? _A48 = default(int?);
        /// <summary>
        /// The A48 map is the last numbered map in CreateMetaDataMaps, right before the key maps.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A48]")]
        [XmlAttribute()]
        [DataMember(Name = "A48", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A48", Description = "", Order = 43, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A48")]
        public int? A48
        {
            get { return _A48; }
            set
            {
                // Same-value writes are ignored.
                if (!Nullable.Equals(_A48, value))
                {
                    ValidateProperty("A48", value);
                    RaiseDataMemberChanging("A48");
                    // Stores the value after validation.
                    _A48 = value;
                    RaiseDataMemberChanged("A48");
                }
            }
        }

        #endregion A48

        #region A5

        /// <summary>
        /// A5 has Display Order 44, placed after all the A4x members by text ordering.
        /// </summary>
        private int? _A5 = default(int?);
        /// <summary>
        /// Metadata identical in shape to the other int? members.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A5]")]
        [XmlAttribute()]
        [DataMember(Name = "A5", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A5", Description = "", Order = 44, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A5")]
        public int? A5
        {
            get { return _A5; }
            set
            {
                // Null against 0 is a change.
                if (!Nullable.Equals(_A5, value))
                {
                    ValidateProperty("A5", value);
                    RaiseDataMemberChanging("A5");
                    // Assigned between the A5 change calls.
                    _A5 = value;
                    RaiseDataMemberChanged("A5");
                }
            }
        }

        #endregion A5

        #region A6

        /// <summary>
        /// Display Order 45.
        /// </summary>
        private int? _A6 = default(int?);
        /// <summary>
        /// Column key INVENTARIO_AJUSTE.A6.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A6]")]
        [XmlAttribute()]
        [DataMember(Name = "A6", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A6", Description = "", Order = 45, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A6")]
        public int? A6
        {
            get { return _A6; }
            set
            {
                // Same-value writes return early.
                if (!Nullable.Equals(_A6, value))
                {
                    ValidateProperty("A6", value);
                    RaiseDataMemberChanging("A6");
                    // Stored after validation.
                    _A6 = value;
                    RaiseDataMemberChanged("A6");
                }
            }
        }

        #endregion A6

        #region A7

        /// <summary>
        /// Display Order 46.
        /// </summary>
        private int? _A7 = default(int?);
        /// <summary>
        /// Editable and nullable.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A7]")]
        [XmlAttribute()]
        [DataMember(Name = "A7", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A7", Description = "", Order = 46, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A7")]
        public int? A7
        {
            get { return _A7; }
            set
            {
                // A null-to-null write is skipped.
                if (!Nullable.Equals(_A7, value))
                {
                    ValidateProperty("A7", value);
                    RaiseDataMemberChanging("A7");
                    // Written between the notifications.
                    _A7 = value;
                    RaiseDataMemberChanged("A7");
                }
            }
        }

        #endregion A7

        #region A8

        /// <summary>
        /// Display Order 47.
        /// </summary>
        private int? _A8 = default(int?);
        /// <summary>
        /// Same metadata shape.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A8]")]
        [XmlAttribute()]
        [DataMember(Name = "A8", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A8", Description = "", Order = 47, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A8")]
        public int? A8
        {
            get { return _A8; }
            set
            {
                // A value over null is a change.
                if (!Nullable.Equals(_A8, value))
                {
                    ValidateProperty("A8", value);
                    RaiseDataMemberChanging("A8");
                    // Stored as given.
                    _A8 = value;
                    RaiseDataMemberChanged("A8");
                }
            }
        }

        #endregion A8

        #region A9

        /// <summary>
        /// A9 is the last numbered member in text order, with Display Order 48, so the key members
        /// start at 49.
        /// </summary>
        private int? _A9 = default(int?);
        /// <summary>
        /// Column key INVENTARIO_AJUSTE.A9; its map is ninth in CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.A9]")]
        [XmlAttribute()]
        [DataMember(Name = "A9", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "A9", Description = "", Order = 48, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.A9")]
        public int? A9
        {
            get { return _A9; }
            set
            {
                // Same-value writes are skipped.
                if (!Nullable.Equals(_A9, value))
                {
                    ValidateProperty("A9", value);
                    RaiseDataMemberChanging("A9");
                    // The last numbered member's write, bracketed like the rest.
                    _A9 = value;
                    RaiseDataMemberChanged("A9");
                }
            }
        }

        #endregion A9

        #region CodigoInventario

        /// <summary>
        /// Key part up to 8 characters, required; IsNull[false] in the metadata matches
        /// BeltaroRequired.
        /// </summary>
        private string _CodigoInventario = default(string);
        /// <summary>
        /// Precision[8:0] agrees with BeltaroStringLength(8). Key with DataMember IsRequired=true
        /// means a data-contract payload lacking CodigoInventario fails deserialization instead of
        /// defaulting.
        /// </summary>
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.CODIGO_INVENTARIO]")]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(8)]
        [Key()]
        [XmlAttribute()]
        [DataMember(Name = "CodigoInventario", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "Codigo Inventario", Description = "", Order = 49, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.CODIGO_INVENTARIO")]
        public string CodigoInventario
        {
            // Unlike the numbered members, this getter writes to its field. It has no change call,
            // so reading a new entity's key changes state silently.
            get
            {
                // Example: a freshly built entity has a null field; the first read stores
                // String.Empty and returns it, and later reads return that stored value.
                if (_CodigoInventario.IsNullOrEmpty())
                    _CodigoInventario = String.Empty;
                // Never returns null, which keeps key comparisons on a new entity from meeting a
                // null key part.
                return _CodigoInventario;
            }
            // The setter performs no normalization, so null can be stored here even though the
            // getter will never return it.
            set
            {
                // String.Equals compares ordinally and with case, so "ab" to "AB" is a change. It
                // compares the raw field: before any read, assigning "" over null counts as a
                // change, but after a read, when the field holds String.Empty, the same assignment
                // is skipped.
                if (!String.Equals(_CodigoInventario, value))
                {
                    // The rules declared on this property are BeltaroRequired and
                    // BeltaroStringLength(8); validation sees the candidate value, which may be
                    // null or empty.
                    ValidateProperty("CodigoInventario", value);
                    // Because CodigoInventario is a key part and half of the Inventario join, a
                    // changing call here marks a change to the row's identity.
                    RaiseDataMemberChanging("CodigoInventario");
                    // A null stored here is turned into String.Empty only on the next read.
                    _CodigoInventario = value;
                    // Changing this value does not touch the Inventario reference, which may now
                    // point to a parent with a different code.
                    RaiseDataMemberChanged("CodigoInventario");
                }
            }
        }

        #endregion CodigoInventario

        #region CorProduto

        /// <summary>
        /// Key part that starts null; the getter below turns null into String.Empty on first read.
        /// </summary>
        private string _CorProduto = default(string);
        /// <summary>
        /// CorProduto and Produto are the only members whose metadata says
        /// IsAutomaticSequency[true]. Precision[10:0] matches BeltaroStringLength(10).
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.COR_PRODUTO]")]
        [Key()]
        [XmlAttribute()]
        [DataMember(Name = "CorProduto", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(10)]
        [Display(Name = "Cor Produto", Description = "", Order = 50, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.COR_PRODUTO")]
        public string CorProduto
        {
            // Like the other string keys, this getter mutates the field on read without raising
            // anything.
            get
            {
                // A null or empty field becomes String.Empty, so callers always get a non-null
                // string.
                if (_CorProduto.IsNullOrEmpty())
                    _CorProduto = String.Empty;
                // Returns the normalized field.
                return _CorProduto;
            }
            // Accepts any string, including null or one longer than ten characters; only
            // validation can reject it.
            set
            {
                // Ordinal comparison: values differing only in case count as different, and null
                // versus "" counts as different.
                if (!String.Equals(_CorProduto, value))
                {
                    // Validated against the property name "CorProduto", the same text used by both
                    // change calls.
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    // Stored as given, without trimming or padding to the declared length.
                    _CorProduto = value;
                    // CorProduto is not part of the Inventario join, so changing it leaves the
                    // parent association's key pair intact.
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        #endregion CorProduto

        #region Filial

        /// <summary>
        /// Key part and one side of the Inventario association; starts null and reads as
        /// String.Empty.
        /// </summary>
        private string _Filial = default(string);
        /// <summary>
        /// Precision[25:0] matches BeltaroStringLength(25), the widest of the four key parts.
        /// Display Order 52 follows CorProduto at 50.
        /// </summary>
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.FILIAL]")]
        [Key()]
        [XmlAttribute()]
        [DataMember(Name = "Filial", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [Display(Name = "Filial", Description = "", Order = 52, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.FILIAL")]
        public string Filial
        {
            // Reading Filial on a new entity stores String.Empty into _Filial without
            // notification.
            get
            {
                // This normalization also covers a null written through the setter, which is
                // turned into String.Empty at the next read.
                if (_Filial.IsNullOrEmpty())
                    _Filial = String.Empty;
                // Always non-null.
                return _Filial;
            }
            // A value of up to 25 characters fits the declared length; longer values pass through
            // here unless validation rejects them.
            set
            {
                // Case-sensitive ordinal check against the raw field.
                if (!String.Equals(_Filial, value))
                {
                    // Uses the BeltaroRequired and BeltaroStringLength(25) rules declared on the
                    // property.
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    // Together with CodigoInventario, this value decides which Inventario row
                    // matches, per the Association attribute.
                    _Filial = value;
                    // After this call, any Inventario reference held may no longer match the new
                    // Filial.
                    RaiseDataMemberChanged("Filial");
                }
            }
        }

        #endregion Filial

        #region Produto

        /// <summary>
        /// Last of the four key parts in Display Order; starts null.
        /// </summary>
        private string _Produto = default(string);
        /// <summary>
        /// Precision[12:0] agrees with BeltaroStringLength(12). As on CorProduto,
        /// IsAutomaticSequency is true.
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.PRODUTO]")]
        [Key()]
        [XmlAttribute()]
        [DataMember(Name = "Produto", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(12)]
        [Display(Name = "Produto", Description = "", Order = 53, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.PRODUTO")]
        public string Produto
        {
            // The getter writes String.Empty into a null field and returns it.
            get
            {
                // Normalization means a null Produto never leaves this getter.
                if (_Produto.IsNullOrEmpty())
                    _Produto = String.Empty;
                // Returns the normalized field.
                return _Produto;
            }
            // No trimming; "P1 " and "P1" are different stored values.
            set
            {
                // Ordinal, case-sensitive, and against the raw field, so null to "" is a change
                // before any read.
                if (!String.Equals(_Produto, value))
                {
                    // Validated under "Produto" using the required and length-12 rules declared
                    // above.
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    // Stored as given.
                    _Produto = value;
                    // The changed call reports a change to a key part of the row.
                    RaiseDataMemberChanged("Produto");
                }
            }
        }

        #endregion Produto

        #region QtdeAjuste

        /// <summary>
        /// Decimal like A1 and nullable; the quantity member outside the numbered set.
        /// </summary>
        private decimal? _QtdeAjuste = default(decimal?);
        /// <summary>
        /// Same Precision[10:3] and N3 format as A1. Its map in CreateMetaDataMaps targets
        /// QTDE_AJUSTE, the only non-key member whose column name differs from its property name.
        /// </summary>
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_AJUSTE.QTDE_AJUSTE]")]
        [XmlAttribute()]
        [DataMember(Name = "QtdeAjuste", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Display(Name = "Qtde Ajuste", Description = "", Order = 54, AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_AJUSTE.QTDE_AJUSTE")]
        public decimal? QtdeAjuste
        {
            // Returns the raw value; null until set.
            get { return _QtdeAjuste; }
            // No rounding to three decimals happens in this setter.
            set
            {
                // Decimal equality is numeric. With 1.5m stored, assigning 1.500m is skipped and
                // the stored scale is unchanged.
                if (!Nullable.Equals(_QtdeAjuste, value))
                {
                    // A throw from validation leaves the previous quantity in place and raises no
                    // change call.
                    ValidateProperty("QtdeAjuste", value);
                    RaiseDataMemberChanging("QtdeAjuste");
                    // The exact decimal given, including its scale, is stored when the value
                    // differs.
                    _QtdeAjuste = value;
                    // Listeners see the new quantity only after it has been stored.
                    RaiseDataMemberChanged("QtdeAjuste");
                }
            }
        }

        #endregion QtdeAjuste

        #region Inventario

        /// <summary>
        /// Holds the parent object in memory only. The relation is defined by CodigoInventario and
        /// Filial, and assigning this reference does not copy those values into this entity.
        /// </summary>
        private Inventario _Inventario;
        /// <summary>
        /// The Association names CodigoInventario,Filial on both sides with IsForeignKey, the same
        /// pair the class-level SubQueryInfo joins on. Include lets the related Inventario travel
        /// with query results that request it.
        /// </summary>
        [Association("FK_Inventario_InventarioAjuste", "CodigoInventario,Filial", "CodigoInventario,Filial", IsForeignKey = true)]
        [XmlIgnore()]
        [SoapIgnore()]
        [XmlAttribute()]
        [DataMember(Name = "Inventario", IsRequired = false, EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include()]
        public Inventario Inventario
        {
            // May be null when the parent was not loaded or not included.
            get { return _Inventario; }
            set
            {
                // Reference identity: a different Inventario object with equal keys still counts
                // as a change.
                if (!object.ReferenceEquals(_Inventario, value))
                {
                    // Stores the reference without checking that its keys match this row's
                    // CodigoInventario and Filial.
                    _Inventario = value;
                    // The setter also skips validation and the data-member changing/changed events
                    // used by the scalar members.
                    RaisePropertyChanged("Inventario");
                }
            }
        }

        #endregion Inventario

        #endregion DataMembers

        #region CombinedMap
        /// <summary>
        /// Returns the base mapping list extended with this entity's property maps. The maps are
        /// added to the POS9508.INVENTARIO_AJUSTE entry, which is created first if the base list
        /// lacks one.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is changed in place and returned, so the base's own entries are kept
            // and come first.
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();

            // Matching uses string ==, which is ordinal and case-sensitive. If several entries
            // share the name, FirstOrDefault takes the first, and only that one receives the maps.
            var inventarioajuste = result.Where(e => e.QualifiedEntitySetName == "POS9508.INVENTARIO_AJUSTE").FirstOrDefault();
            // Null means no existing entry for this entity set was found.
            if( inventarioajuste == null)
            {
                // The new entry points EdmEntityType at the INVENTARIO_AJUSTE EDM type and sets
                // CheckExistence to false.
                inventarioajuste = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9508.EDM.INVENTARIO_AJUSTE),
                    QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE"
                 };
                // Added to the list before the property maps are filled, so every map below lands
                // in an entry that is already part of the result.
                result.Add(inventarioajuste);
            }

            // Each map pairs a property here (Source) with a column of the EDM type (Target). For
            // A1 through A48 the names are identical, IsKey and IsFK are false, and no
            // TargetKeyName is set.
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A1",
                Target = "A1",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // The numbered maps run in numeric order A1, A2, A3…, not the text order used for
            // Display Order.
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A2",
                Target = "A2",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A3",
                Target = "A3",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A4",
                Target = "A4",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A5",
                Target = "A5",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A6",
                Target = "A6",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A7",
                Target = "A7",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A8",
                Target = "A8",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A9",
                Target = "A9",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // A10 follows A9 here, whereas in Display Order A10 comes right after A1.
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A10",
                Target = "A10",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A11",
                Target = "A11",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A12",
                Target = "A12",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A13",
                Target = "A13",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A14",
                Target = "A14",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A15",
                Target = "A15",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A16",
                Target = "A16",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A17",
                Target = "A17",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A18",
                Target = "A18",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A19",
                Target = "A19",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // Every map repeats QualifiedEntitySetName and RelationPropertyName; both must match
            // the entry found or created above.
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A20",
                Target = "A20",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A21",
                Target = "A21",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A22",
                Target = "A22",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A23",
                Target = "A23",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A24",
                Target = "A24",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A25",
                Target = "A25",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A26",
                Target = "A26",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A27",
                Target = "A27",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A28",
                Target = "A28",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A29",
                Target = "A29",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // A30's Target is "A30", the same text as its property and column key.
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A30",
                Target = "A30",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A31",
                Target = "A31",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A32",
                Target = "A32",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A33",
                Target = "A33",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A34",
                Target = "A34",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A35",
                Target = "A35",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A36",
                Target = "A36",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A37",
                Target = "A37",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A38",
                Target = "A38",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A39",
                Target = "A39",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // Adding a new numbered member means adding a map here too. Without one, the member
            // has no column pairing in this list.
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A40",
                Target = "A40",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A41",
                Target = "A41",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A42",
                Target = "A42",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A43",
                Target = "A43",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A44",
                Target = "A44",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A45",
                Target = "A45",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A46",
                Target = "A46",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A47",
                Target = "A47",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // The last of 48 numbered maps.
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "A48",
                Target = "A48",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // First key map: IsKey is true and TargetKeyName is empty. The key maps are added as
            // Filial, Produto, CorProduto, then CodigoInventario after QtdeAjuste. That order
            // differs from the PrimaryKeys order in the class attribute, so code reading key maps
            // by position sees this sequence.
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Filial",
                Target = "FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // Maps Produto to PRODUTO. Only the key maps and QtdeAjuste translate the property
            // name into an upper-case column name.
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Produto",
                Target = "PRODUTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // The Pascal-case property CorProduto maps to the underscore column COR_PRODUTO.
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CorProduto",
                Target = "COR_PRODUTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // Not a key, so IsKey is false and, like the numbered maps, it sets no TargetKeyName.
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "QtdeAjuste",
                Target = "QTDE_AJUSTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // Last map added. All four key parts named in PrimaryKeys are now marked IsKey, and
            // none of the 53 maps sets IsFK, not even the two columns the Inventario association
            // uses.
            inventarioajuste.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoInventario",
                Target = "CODIGO_INVENTARIO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.INVENTARIO_AJUSTE",
                RelationPropertyName = "INVENTARIO_AJUSTE"
            });
            // Returns the list from the base call, now holding this entity's entry with 53 more
            // property maps.
            return result;
        }
        #endregion CombinedMap

        #region model callbacks

        /// <summary>
        /// Empty body: calling it changes no state.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Also empty, so nothing runs before a delete through this method.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

		#endregion model callbacks 

		/// <summary>
		/// Excluded from both XML and data-contract serialization.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			// There is no backing field; each read creates nothing and stores nothing.
			get
			{
				// Every read yields null, so callers must handle a null context.
				return null;
			}
		}

		/// <summary>
		/// Visual rule for A1, kept apart from the data members. It starts at the type's default,
		/// is never validated, and raises only RaisePropertyChanged.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A1StateRule = default(Beltaro.Tools.VisualStateRule);
		/// <summary>
		/// XmlIgnore and IgnoreDataMember keep it out of XML and data-contract payloads, so a rule
		/// set on one side is never carried to the other by serialization.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A1StateRule
		{
			// Returns whatever was last assigned, or the default if nothing was.
			get
			{
				return _A1StateRule;
			}
			set
			{
				// Uses VisualStateRule's != operator; assigning the same rule again raises
				// nothing.
				if (_A1StateRule != value)
				{
					// There is no changing call and no validation, unlike the data-member setters.
					_A1StateRule = value;
					// The literal name must match the property. Renaming the property without
					// changing this string points the notification at the old name.
					RaisePropertyChanged("A1StateRule");
				}
			}
		}

		/// <summary>
		/// Pairs with A10 by name only. Setting A10 never touches this rule, and setting this rule
		/// never touches A10.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A10StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A10StateRule
		{
			get
			{
				return _A10StateRule;
			}
			set
			{
				// Same guard as A1StateRule: only a different rule causes a notification.
				if (_A10StateRule != value)
				{
					_A10StateRule = value;
					RaisePropertyChanged("A10StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A11; not serialized, so it must be set again after an entity is received.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A11StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A11StateRule
		{
			get
			{
				return _A11StateRule;
			}
			set
			{
				if (_A11StateRule != value)
				{
					_A11StateRule = value;
					RaisePropertyChanged("A11StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A12; starts at the type's default.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A12StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A12StateRule
		{
			get
			{
				return _A12StateRule;
			}
			set
			{
				if (_A12StateRule != value)
				{
					_A12StateRule = value;
					RaisePropertyChanged("A12StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A13; its changes go through RaisePropertyChanged, not the data-member change
		/// calls.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A13StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A13StateRule
		{
			get
			{
				return _A13StateRule;
			}
			set
			{
				if (_A13StateRule != value)
				{
					_A13StateRule = value;
					RaisePropertyChanged("A13StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A14; never validated.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A14StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A14StateRule
		{
			get
			{
				return _A14StateRule;
			}
			set
			{
				if (_A14StateRule != value)
				{
					_A14StateRule = value;
					RaisePropertyChanged("A14StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A15, independent of A15's value.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A15StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A15StateRule
		{
			get
			{
				return _A15StateRule;
			}
			set
			{
				if (_A15StateRule != value)
				{
					_A15StateRule = value;
					RaisePropertyChanged("A15StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A16; excluded from both serializers.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A16StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A16StateRule
		{
			get
			{
				return _A16StateRule;
			}
			set
			{
				if (_A16StateRule != value)
				{
					_A16StateRule = value;
					RaisePropertyChanged("A16StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A17; reassigning the same rule is a no-op.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A17StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A17StateRule
		{
			get
			{
				return _A17StateRule;
			}
			set
			{
				if (_A17StateRule != value)
				{
					_A17StateRule = value;
					RaisePropertyChanged("A17StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A18; its notification name is "A18StateRule".
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A18StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A18StateRule
		{
			get
			{
				return _A18StateRule;
			}
			set
			{
				if (_A18StateRule != value)
				{
					_A18StateRule = value;
					RaisePropertyChanged("A18StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A19; starts at the default.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A19StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A19StateRule
		{
			get
			{
				return _A19StateRule;
			}
			set
			{
				if (_A19StateRule != value)
				{
					_A19StateRule = value;
					RaisePropertyChanged("A19StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A2; note it sits after A19StateRule, following the same text order as Display
		/// Order.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A2StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A2StateRule
		{
			get
			{
				return _A2StateRule;
			}
			set
			{
				if (_A2StateRule != value)
				{
					_A2StateRule = value;
					RaisePropertyChanged("A2StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A20; not part of the data contract.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A20StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A20StateRule
		{
			get
			{
				return _A20StateRule;
			}
			set
			{
				if (_A20StateRule != value)
				{
					_A20StateRule = value;
					RaisePropertyChanged("A20StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A21; raises only RaisePropertyChanged.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A21StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A21StateRule
		{
			get
			{
				return _A21StateRule;
			}
			set
			{
				if (_A21StateRule != value)
				{
					_A21StateRule = value;
					RaisePropertyChanged("A21StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A22; independent of A22's value.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A22StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A22StateRule
		{
			get
			{
				return _A22StateRule;
			}
			set
			{
				if (_A22StateRule != value)
				{
					_A22StateRule = value;
					RaisePropertyChanged("A22StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A23; never validated.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A23StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A23StateRule
		{
			get
			{
				return _A23StateRule;
			}
			set
			{
				if (_A23StateRule != value)
				{
					_A23StateRule = value;
					RaisePropertyChanged("A23StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A24; excluded from serialization.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A24StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A24StateRule
		{
			get
			{
				return _A24StateRule;
			}
			set
			{
				if (_A24StateRule != value)
				{
					_A24StateRule = value;
					RaisePropertyChanged("A24StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A25; same-rule writes are ignored.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A25StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A25StateRule
		{
			get
			{
				return _A25StateRule;
			}
			set
			{
				if (_A25StateRule != value)
				{
					_A25StateRule = value;
					RaisePropertyChanged("A25StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A26; starts at the default.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A26StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A26StateRule
		{
			get
			{
				return _A26StateRule;
			}
			set
			{
				if (_A26StateRule != value)
				{
					_A26StateRule = value;
					RaisePropertyChanged("A26StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A27; not carried across serialization.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A27StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A27StateRule
		{
			get
			{
				return _A27StateRule;
			}
			set
			{
				if (_A27StateRule != value)
				{
					_A27StateRule = value;
					RaisePropertyChanged("A27StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A28; notification name "A28StateRule".
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A28StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A28StateRule
		{
			get
			{
				return _A28StateRule;
			}
			set
			{
				if (_A28StateRule != value)
				{
					_A28StateRule = value;
					RaisePropertyChanged("A28StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A29; independent of A29.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A29StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A29StateRule
		{
			get
			{
				return _A29StateRule;
			}
			set
			{
				if (_A29StateRule != value)
				{
					_A29StateRule = value;
					RaisePropertyChanged("A29StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A3; placed after A29StateRule by text order.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A3StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A3StateRule
		{
			get
			{
				return _A3StateRule;
			}
			set
			{
				if (_A3StateRule != value)
				{
					_A3StateRule = value;
					RaisePropertyChanged("A3StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A30; never validated.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A30StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A30StateRule
		{
			get
			{
				return _A30StateRule;
			}
			set
			{
				if (_A30StateRule != value)
				{
					_A30StateRule = value;
					RaisePropertyChanged("A30StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A31; excluded from both serializers.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A31StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A31StateRule
		{
			get
			{
				return _A31StateRule;
			}
			set
			{
				if (_A31StateRule != value)
				{
					_A31StateRule = value;
					RaisePropertyChanged("A31StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A32; same-rule writes are ignored.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A32StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A32StateRule
		{
			get
			{
				return _A32StateRule;
			}
			set
			{
				if (_A32StateRule != value)
				{
					_A32StateRule = value;
					RaisePropertyChanged("A32StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A33; starts at the default.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A33StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A33StateRule
		{
			get
			{
				return _A33StateRule;
			}
			set
			{
				if (_A33StateRule != value)
				{
					_A33StateRule = value;
					RaisePropertyChanged("A33StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A34; raises only RaisePropertyChanged.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A34StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A34StateRule
		{
			get
			{
				return _A34StateRule;
			}
			set
			{
				if (_A34StateRule != value)
				{
					_A34StateRule = value;
					RaisePropertyChanged("A34StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A35; not part of the data contract.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A35StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A35StateRule
		{
			get
			{
				return _A35StateRule;
			}
			set
			{
				if (_A35StateRule != value)
				{
					_A35StateRule = value;
					RaisePropertyChanged("A35StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A36; independent of A36's value.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A36StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A36StateRule
		{
			get
			{
				return _A36StateRule;
			}
			set
			{
				if (_A36StateRule != value)
				{
					_A36StateRule = value;
					RaisePropertyChanged("A36StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A37; notification name "A37StateRule".
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A37StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A37StateRule
		{
			get
			{
				return _A37StateRule;
			}
			set
			{
				if (_A37StateRule != value)
				{
					_A37StateRule = value;
					RaisePropertyChanged("A37StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A38; never validated.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A38StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A38StateRule
		{
			get
			{
				return _A38StateRule;
			}
			set
			{
				if (_A38StateRule != value)
				{
					_A38StateRule = value;
					RaisePropertyChanged("A38StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A39; excluded from serialization.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A39StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A39StateRule
		{
			get
			{
				return _A39StateRule;
			}
			set
			{
				if (_A39StateRule != value)
				{
					_A39StateRule = value;
					RaisePropertyChanged("A39StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A4; placed after A39StateRule by text order.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A4StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A4StateRule
		{
			get
			{
				return _A4StateRule;
			}
			set
			{
				if (_A4StateRule != value)
				{
					_A4StateRule = value;
					RaisePropertyChanged("A4StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A40; starts at the default.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A40StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A40StateRule
		{
			get
			{
				return _A40StateRule;
			}
			set
			{
				if (_A40StateRule != value)
				{
					_A40StateRule = value;
					RaisePropertyChanged("A40StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A41; same-rule writes are ignored.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A41StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A41StateRule
		{
			get
			{
				return _A41StateRule;
			}
			set
			{
				if (_A41StateRule != value)
				{
					_A41StateRule = value;
					RaisePropertyChanged("A41StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A42; not carried across serialization.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A42StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A42StateRule
		{
			get
			{
				return _A42StateRule;
			}
			set
			{
				if (_A42StateRule != value)
				{
					_A42StateRule = value;
					RaisePropertyChanged("A42StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A43; independent of A43.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A43StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A43StateRule
		{
			get
			{
				return _A43StateRule;
			}
			set
			{
				if (_A43StateRule != value)
				{
					_A43StateRule = value;
					RaisePropertyChanged("A43StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A44; raises only RaisePropertyChanged.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A44StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A44StateRule
		{
			get
			{
				return _A44StateRule;
			}
			set
			{
				if (_A44StateRule != value)
				{
					_A44StateRule = value;
					RaisePropertyChanged("A44StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A45; never validated.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A45StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A45StateRule
		{
			get
			{
				return _A45StateRule;
			}
			set
			{
				if (_A45StateRule != value)
				{
					_A45StateRule = value;
					RaisePropertyChanged("A45StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A46; excluded from both serializers.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A46StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A46StateRule
		{
			get
			{
				return _A46StateRule;
			}
			set
			{
				if (_A46StateRule != value)
				{
					_A46StateRule = value;
					RaisePropertyChanged("A46StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A47; notification name "A47StateRule".
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A47StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A47StateRule
		{
			get
			{
				return _A47StateRule;
			}
			set
			{
				if (_A47StateRule != value)
				{
					_A47StateRule = value;
					RaisePropertyChanged("A47StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A48, the highest-numbered member.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A48StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A48StateRule
		{
			get
			{
				return _A48StateRule;
			}
			set
			{
				if (_A48StateRule != value)
				{
					_A48StateRule = value;
					RaisePropertyChanged("A48StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A5; placed after A48StateRule by text order.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A5StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A5StateRule
		{
			get
			{
				return _A5StateRule;
			}
			set
			{
				if (_A5StateRule != value)
				{
					_A5StateRule = value;
					RaisePropertyChanged("A5StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A6; starts at the default.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A6StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A6StateRule
		{
			get
			{
				return _A6StateRule;
			}
			set
			{
				if (_A6StateRule != value)
				{
					_A6StateRule = value;
					RaisePropertyChanged("A6StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A7; same-rule writes are ignored.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A7StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A7StateRule
		{
			get
			{
				return _A7StateRule;
			}
			set
			{
				if (_A7StateRule != value)
				{
					_A7StateRule = value;
					RaisePropertyChanged("A7StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A8; not part of the data contract.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A8StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A8StateRule
		{
			get
			{
				return _A8StateRule;
			}
			set
			{
				if (_A8StateRule != value)
				{
					_A8StateRule = value;
					RaisePropertyChanged("A8StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for A9, the last numbered rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _A9StateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule A9StateRule
		{
			get
			{
				return _A9StateRule;
			}
			set
			{
				if (_A9StateRule != value)
				{
					_A9StateRule = value;
					RaisePropertyChanged("A9StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the CodigoInventario key part. Unlike the key's getter, it does no
		/// normalization and can stay at its default indefinitely.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodigoInventarioStateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodigoInventarioStateRule
		{
			get
			{
				return _CodigoInventarioStateRule;
			}
			set
			{
				if (_CodigoInventarioStateRule != value)
				{
					_CodigoInventarioStateRule = value;
					RaisePropertyChanged("CodigoInventarioStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for CorProduto; independent of the key's value and validation.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CorProdutoStateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CorProdutoStateRule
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

		/// <summary>
		/// Rule for Filial; changing it does not affect the Inventario association.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _FilialStateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule FilialStateRule
		{
			get
			{
				return _FilialStateRule;
			}
			set
			{
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for Produto; not serialized.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _ProdutoStateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ProdutoStateRule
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

		/// <summary>
		/// Rule for QtdeAjuste, the last of the 53 rules, one for each scalar data member.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _QtdeAjusteStateRule = default(Beltaro.Tools.VisualStateRule);
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule QtdeAjusteStateRule
		{
			get
			{
				return _QtdeAjusteStateRule;
			}
			set
			{
				if (_QtdeAjusteStateRule != value)
				{
					_QtdeAjusteStateRule = value;
					// The final notification in the class. Like the others, it carries the
					// property's literal name.
					RaisePropertyChanged("QtdeAjusteStateRule");
				}
			}
		}
    } 
    /// <summary>
    /// Classe de controle para ajuste de inventario
    /// </summary>
    public partial class InventarioAjuste
    {
        #region Construtor
        /// <summary>
        /// Inicializa a classe 
        /// </summary>
        public InventarioAjuste()
            : base()
        {
        }

        #endregion
    }
}
