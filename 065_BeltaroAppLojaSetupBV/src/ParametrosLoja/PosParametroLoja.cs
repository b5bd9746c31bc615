/*
 * Holds one row of point-of-sale store settings as a partial Entity, mapping each property to a
 * POS_SETUP_LOJA column through the EdmKey and FilterDataKey strings on it. Every setter runs the
 * same sequence: return at once if the value is unchanged, call ValidateProperty with the incoming
 * value, raise RaiseDataMemberChanging, write the backing field, then raise
 * RaiseDataMemberChanged. Nothing is shared between properties apart from the Entity base these
 * calls go through, and no setter updates any other property. A related id and text pair, such as
 * IdGerenteLoja and GerenteLoja, therefore has to be set separately by the caller.
 */
using Beltaro.Tools;

#pragma warning disable 1591

#region

using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Data;

#endregion

namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    public partial class PosParametroLoja : Entity
    {
        /// <summary>
        /// The metadata string gives Precision[10:0], IsNull[true] and a TextBox control, and its
        /// FilterDataKey repeats the EdmKey on the next attribute. Renaming the column therefore
        /// means editing both strings, and BeltaroStringLength(10) beside them carries the same 10
        /// as the Precision entry.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_03];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_03")]
        [EditableAttribute(true)]
        [BeltaroStringLength(10)]
        [DataMember(EmitDefaultValue = true, Name = @"DescDefinicaoVariante03")]
        [DisplayAttribute(Name = @"Desc Definicao Variante 03", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public string DescDefinicaoVariante03
        {
            // The getter returns the backing field as stored, with no trimming or defaulting, so a
            // null that was set comes back as null.
            get => this._DescDefinicaoVariante03;
            set
            {
                // The negated inequality is plain string equality, which is ordinal and
                // case-sensitive. Changing "abc" to "ABC" counts as a change, and so does null to
                // "", but a new string instance with the same characters does not.
                if (!(this._DescDefinicaoVariante03 != value))
                    return;
                // Validation gets the incoming value before any event fires or the field is
                // written. If ValidateProperty throws, the stored value and every listener are
                // left exactly as they were.
                this.ValidateProperty(nameof(DescDefinicaoVariante03), value);
                // The changing notification fires while the field still holds the old value, so a
                // handler that reads DescDefinicaoVariante03 here still sees the previous text.
                this.RaiseDataMemberChanging(nameof(DescDefinicaoVariante03));
                this._DescDefinicaoVariante03 = value;
                // The changed notification is raised only after the assignment, so handlers
                // reading the property now get the new value.
                this.RaiseDataMemberChanged(nameof(DescDefinicaoVariante03));
            }
        }

        /// <summary>
        /// Same shape as variant 03: a 10-character limit in both BeltaroStringLength and
        /// Precision[10:0], a nullable column, and Display Order 0, so DataAnnotations ordering
        /// does not separate it from the other Order 0 fields.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_04];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_04")]
        [EditableAttribute(true)]
        [BeltaroStringLength(10)]
        [DataMember(EmitDefaultValue = true, Name = @"DescDefinicaoVariante04")]
        [DisplayAttribute(Name = @"Desc Definicao Variante 04", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public string DescDefinicaoVariante04
        {
            // The getter returns the field unchanged; there is no fallback when nothing has been
            // assigned.
            get => this._DescDefinicaoVariante04;
            set
            {
                // This early return keeps a repeated assignment silent. Setting "X" twice raises
                // one changing and changed pair, not two.
                if (!(this._DescDefinicaoVariante04 != value))
                    return;
                // A value rejected here never reaches the field, because assignment comes three
                // statements later.
                this.ValidateProperty(nameof(DescDefinicaoVariante04), value);
                this.RaiseDataMemberChanging(nameof(DescDefinicaoVariante04));
                // The write sits between the two notifications; moving it above
                // RaiseDataMemberChanging would let changing handlers see the new text instead of
                // the old.
                this._DescDefinicaoVariante04 = value;
                this.RaiseDataMemberChanged(nameof(DescDefinicaoVariante04));
            }
        }

        /// <summary>
        /// The third variant description again has length 10 and IsNull[true]; only the column key
        /// in the metadata and publication strings differs from the two above.
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_05];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_05")]
        [EditableAttribute(true)]
        [BeltaroStringLength(10)]
        [DataMember(EmitDefaultValue = true, Name = @"DescDefinicaoVariante05")]
        [DisplayAttribute(Name = @"Desc Definicao Variante 05", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public string DescDefinicaoVariante05
        {
            get => this._DescDefinicaoVariante05;
            set
            {
                // An ordinal, case-sensitive comparison, so a whitespace-only edit such as "A" to
                // "A " still raises notifications.
                if (!(this._DescDefinicaoVariante05 != value))
                    return;
                // The property name comes from nameof, so renaming the property keeps the
                // validation key, and both events, in step with it.
                this.ValidateProperty(nameof(DescDefinicaoVariante05), value);
                this.RaiseDataMemberChanging(nameof(DescDefinicaoVariante05));
                this._DescDefinicaoVariante05 = value;
                // Listeners learn of the change only through this call; the getter has no side
                // effect that could signal it.
                this.RaiseDataMemberChanged(nameof(DescDefinicaoVariante05));
            }
        }

        /// <summary>
        /// The discount is a nullable decimal shown in a NumericTextBox with DataFormatString N0,
        /// meaning group separators and no decimals. Under en-US formatting 1234.56 is displayed as
        /// "1,235" while the property still holds 1234.56, because the format affects display and
        /// not the stored value. Display Order 14 places it after Email, which has Order 13.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.DESCONTO_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.DESCONTO_OPERACAO_VENDA")]
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = @"DescontoOperacaoVenda")]
        [DisplayAttribute(Name = @"Desconto Operacao Venda", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public decimal? DescontoOperacaoVenda
        {
            // The getter returns null when no discount has been set; the setter does not turn null
            // into zero.
            get => this._DescontoOperacaoVenda;
            set
            {
                // Nullable ==: the values match only if both are null or both hold equal values,
                // so a change from 0 to null goes through.
                if (this._DescontoOperacaoVenda == value)
                    return;
                // The nullable value goes to validation as it is, so a null discount is validated
                // too rather than being skipped.
                this.ValidateProperty(nameof(DescontoOperacaoVenda), value);
                this.RaiseDataMemberChanging(nameof(DescontoOperacaoVenda));
                this._DescontoOperacaoVenda = value;
                // The changed notification follows the write, as in the string setters, so
                // handlers read the new discount.
                this.RaiseDataMemberChanged(nameof(DescontoOperacaoVenda));
            }
        }

        /// <summary>
        /// The sale operation description allows 60 characters in both the length attribute and
        /// Precision[60:0]. It does not follow changes to IdOperacaoVenda.
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.DESC_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.DESC_OPERACAO_VENDA")]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [DataMember(EmitDefaultValue = true, Name = @"DescOperacaoVenda")]
        [DisplayAttribute(Name = @"Desc Operacao Venda", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public string DescOperacaoVenda
        {
            get => this._DescOperacaoVenda;
            set
            {
                // Equality here is by content, so assigning an identical description built at run
                // time raises no events.
                if (!(this._DescOperacaoVenda != value))
                    return;
                this.ValidateProperty(nameof(DescOperacaoVenda), value);
                this.RaiseDataMemberChanging(nameof(DescOperacaoVenda));
                this._DescOperacaoVenda = value;
                // Only after this call does the entity report DescOperacaoVenda as changed.
                this.RaiseDataMemberChanged(nameof(DescOperacaoVenda));
            }
        }

        /// <summary>
        /// Email is the only field here with a LookUpTextBox control, yet its LookUpInfo is empty
        /// on both the metadata and publication attributes. It allows 100 characters and has
        /// Display Order 13.
        /// </summary>
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.EMAIL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.EMAIL")]
        [EditableAttribute(true)]
        [BeltaroStringLength(100)]
        [DataMember(EmitDefaultValue = true, Name = @"Email")]
        [DisplayAttribute(Name = @"Email", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public string Email
        {
            get => this._Email;
            set
            {
                // Comparison is case-sensitive, so changing only the letter case of an address is
                // treated as an edit and raises events.
                if (!(this._Email != value))
                    return;
                // Any format check on the address can only come from ValidateProperty, since the
                // setter itself inspects nothing.
                this.ValidateProperty(nameof(Email), value);
                this.RaiseDataMemberChanging(nameof(Email));
                this._Email = value;
                this.RaiseDataMemberChanged(nameof(Email));
            }
        }

        /// <summary>
        /// Filial is one of two members marked DataMember IsRequired = true, so
        /// DataContractSerializer rejects a payload without a Filial element on deserialization.
        /// The metadata also states IsNull[false], but the setter still passes null through to
        /// ValidateProperty and, if that returns, stores it.
        /// </summary>
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.FILIAL")]
        [EditableAttribute(true)]
        [BeltaroStringLength(25)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"Filial")]
        [DisplayAttribute(Name = @"Filial", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public string Filial
        {
            get => this._Filial;
            set
            {
                // A change from "01" to "1" counts as a change, because string equality does not
                // normalize content.
                if (!(this._Filial != value))
                    return;
                // Validation runs against the 25-character rule declared above only as far as
                // ValidateProperty applies it; the setter has no length check of its own.
                this.ValidateProperty(nameof(Filial), value);
                this.RaiseDataMemberChanging(nameof(Filial));
                this._Filial = value;
                // The changed notification for Filial fires after the new code is stored.
                this.RaiseDataMemberChanged(nameof(Filial));
            }
        }

        /// <summary>
        /// GerenteLoja is a 4-character text column and IdGerenteLoja is a separate nullable int;
        /// assigning one leaves the other unchanged.
        /// </summary>
        [FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.GERENTE_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.GERENTE_LOJA")]
        [EditableAttribute(true)]
        [BeltaroStringLength(4)]
        [DataMember(EmitDefaultValue = true, Name = @"GerenteLoja")]
        [DisplayAttribute(Name = @"Gerente Loja", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public string GerenteLoja
        {
            get => this._GerenteLoja;
            set
            {
                // Ordinal equality; null and "" are different values here.
                if (!(this._GerenteLoja != value))
                    return;
                // Validation precedes both events, keeping a rejected manager code out of the
                // field and away from listeners.
                this.ValidateProperty(nameof(GerenteLoja), value);
                this.RaiseDataMemberChanging(nameof(GerenteLoja));
                this._GerenteLoja = value;
                this.RaiseDataMemberChanged(nameof(GerenteLoja));
            }
        }

        /// <summary>
        /// The flag uses a CheckBox control but is typed bool?, giving three states: null for never
        /// set, false and true. The null state has to be handled wherever the value is read.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.HABILITA_VALE_CREDITO_RESHOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.HABILITA_VALE_CREDITO_RESHOP")]
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = @"HabilitaValeCreditoReshop")]
        [DisplayAttribute(Name = @"Habilita Vale Credito Reshop", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public bool? HabilitaValeCreditoReshop
        {
            get => this._HabilitaValeCreditoReshop;
            set
            {
                // For bool?, == tells null from false, so going from unset to an explicit false
                // counts as a change and raises notifications.
                if (this._HabilitaValeCreditoReshop == value)
                    return;
                // Validation receives the nullable flag as given, including null.
                this.ValidateProperty(nameof(HabilitaValeCreditoReshop), value);
                this.RaiseDataMemberChanging(nameof(HabilitaValeCreditoReshop));
                this._HabilitaValeCreditoReshop = value;
                // Raised after the write, so listeners see the new flag state.
                this.RaiseDataMemberChanged(nameof(HabilitaValeCreditoReshop));
            }
        }

        /// <summary>
        /// The branch id is a nullable int with IsNull[true]. Display Order 0 leaves it among the
        /// unordered fields.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.ID_FILIAL_PFJ")]
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = @"IdFilialPfj")]
        [DisplayAttribute(Name = @"Id Filial Pfj", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public int? IdFilialPfj
        {
            get => this._IdFilialPfj;
            set
            {
                // Same null-aware comparison as the discount setter: clearing an id of 0 to null
                // is reported.
                if (this._IdFilialPfj == value)
                    return;
                // A null id is passed on to validation rather than being replaced by zero.
                this.ValidateProperty(nameof(IdFilialPfj), value);
                this.RaiseDataMemberChanging(nameof(IdFilialPfj));
                this._IdFilialPfj = value;
                // The changed event follows the assignment, keeping the same changing-then-changed
                // order as every setter here.
                this.RaiseDataMemberChanged(nameof(IdFilialPfj));
            }
        }

        /// <summary>
        /// The manager id is kept separately from the GerenteLoja text; nothing keeps the two
        /// consistent.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.ID_GERENTE_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.ID_GERENTE_LOJA")]
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = @"IdGerenteLoja")]
        [DisplayAttribute(Name = @"Id Gerente Loja", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public int? IdGerenteLoja
        {
            get => this._IdGerenteLoja;
            set
            {
                // Lifted equality on int?: null equals only null. Setting 5 twice is silent, and 5
                // to null raises events.
                if (this._IdGerenteLoja == value)
                    return;
                this.ValidateProperty(nameof(IdGerenteLoja), value);
                this.RaiseDataMemberChanging(nameof(IdGerenteLoja));
                this._IdGerenteLoja = value;
                // Changed is raised only after the new id is stored.
                this.RaiseDataMemberChanged(nameof(IdGerenteLoja));
            }
        }

        /// <summary>
        /// IdLoja is the only non-nullable value type here and, with Filial, the only member marked
        /// IsRequired with IsNull[false]. It cannot hold null, so the absence of a store id can
        /// only show up as a number, 0 by default.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.ID_LOJA")]
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"IdLoja")]
        [DisplayAttribute(Name = @"Id Loja", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public int IdLoja
        {
            get => this._IdLoja;
            set
            {
                // Plain int comparison. While the field still holds the int default of 0,
                // assigning 0 returns here with no validation and no events.
                if (this._IdLoja == value)
                    return;
                // The explicit object cast boxes the int for ValidateProperty; the nullable
                // setters pass their value without any cast.
                this.ValidateProperty(nameof(IdLoja), (object) value);
                this.RaiseDataMemberChanging(nameof(IdLoja));
                this._IdLoja = value;
                // Changed fires after the store id is written, so handlers read the new id.
                this.RaiseDataMemberChanged(nameof(IdLoja));
            }
        }

        /// <summary>
        /// The sale operation id is stored separately from DescOperacaoVenda and
        /// DescontoOperacaoVenda; none of the three setters touches the others.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.ID_OPERACAO_VENDA")]
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = @"IdOperacaoVenda")]
        [DisplayAttribute(Name = @"Id Operacao Venda", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public int? IdOperacaoVenda
        {
            get => this._IdOperacaoVenda;
            set
            {
                // Unchanged ids, including null to null, return before validation, so repeated
                // assignments cost nothing and stay silent.
                if (this._IdOperacaoVenda == value)
                    return;
                this.ValidateProperty(nameof(IdOperacaoVenda), value);
                this.RaiseDataMemberChanging(nameof(IdOperacaoVenda));
                this._IdOperacaoVenda = value;
                // Raised after the write, like every other changed notification.
                this.RaiseDataMemberChanged(nameof(IdOperacaoVenda));
            }
        }

        /// <summary>
        /// The price table id is a nullable int in a NumericTextBox with no DataFormatString,
        /// unlike the discount's N0.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.ID_TAB_PRECO")]
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = @"IdTabPreco")]
        [DisplayAttribute(Name = @"Id Tab Preco", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public int? IdTabPreco
        {
            get => this._IdTabPreco;
            set
            {
                // A change from 0 to null is reported here, the same null-aware behaviour as the
                // other nullable ids.
                if (this._IdTabPreco == value)
                    return;
                this.ValidateProperty(nameof(IdTabPreco), value);
                this.RaiseDataMemberChanging(nameof(IdTabPreco));
                this._IdTabPreco = value;
                // Listeners get the changed event only after the new price table id is stored.
                this.RaiseDataMemberChanged(nameof(IdTabPreco));
            }
        }

        /// <summary>
        /// The terminal id is another optional int column, edited through a NumericTextBox, with
        /// Display Order 0.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.ID_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.ID_TERMINAL")]
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = @"IdTerminal")]
        [DisplayAttribute(Name = @"Id Terminal", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public int? IdTerminal
        {
            get => this._IdTerminal;
            set
            {
                // Equal ids return early, so rebinding the same terminal raises no changing or
                // changed pair.
                if (this._IdTerminal == value)
                    return;
                this.ValidateProperty(nameof(IdTerminal), value);
                this.RaiseDataMemberChanging(nameof(IdTerminal));
                this._IdTerminal = value;
                // Raised after assignment, matching the order used throughout.
                this.RaiseDataMemberChanged(nameof(IdTerminal));
            }
        }

        /// <summary>
        /// The default currency id has the highest Display Order here, 49, so where DataAnnotations
        /// ordering is applied it comes after the discount (14), Email (13) and the voucher flag
        /// (19).
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_ID_MOEDA_PADRAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "POS_SETUP_LOJA.MOB_ID_MOEDA_PADRAO")]
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = @"MobIdMoedaPadrao")]
        [DisplayAttribute(Name = @"Mob Id Moeda Padrao", Description = @"", Order = 49, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
        public int? MobIdMoedaPadrao
        {
            get => this._MobIdMoedaPadrao;
            set
            {
                // Null-aware comparison again: clearing the currency from a value to null counts
                // as a change.
                if (this._MobIdMoedaPadrao == value)
                    return;
                this.ValidateProperty(nameof(MobIdMoedaPadrao), value);
                this.RaiseDataMemberChanging(nameof(MobIdMoedaPadrao));
                this._MobIdMoedaPadrao = value;
                // The last step of the shared setter sequence: changed is raised once the new
                // currency id is in the field.
                this.RaiseDataMemberChanged(nameof(MobIdMoedaPadrao));
            }
        }
    }
}
