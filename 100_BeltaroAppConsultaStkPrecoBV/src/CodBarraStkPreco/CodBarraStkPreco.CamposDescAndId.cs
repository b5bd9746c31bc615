/*
 * Defines the data-bound properties of the CodBarraStkPreco entity. They hold item and variant
 * description texts, a table-price discount, a branch code, and integer identifiers for an
 * article, its five variant values and a kit item. Attributes on each property set its data
 * contract name, display label and order, and record length, precision and nullability in a
 * FunctionalPoint string. For most properties these attributes also tie it to a POS_PRECO_ESTOQUE
 * column. Every getter returns its backing field unchanged. Every setter runs the same guarded
 * sequence: return if the value is equal, call ValidateProperty, raise the changing notification,
 * store, then raise the changed notification.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco {
    /// <summary>
    /// This is the Business View 'CodBarraStkPreco'.
    /// </summary>
    public partial class CodBarraStkPreco : Beltaro.Data.Entity {

        #region Public properties
        /// <summary>
        /// The description of the 'DescArtigoVarianteValor05' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescArtigoVarianteValor05", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Artigo Variante Valor 05", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05")]
        public string DescArtigoVarianteValor05 {
            // The getter returns the backing field as stored, with no validation, trimming or
            // default substitution, so callers must handle null for this optional text, which its
            // metadata marks IsNull[true].
            get {
                return _DescArtigoVarianteValor05;
            }
            set {
                // The equality guard makes assigning the current value a no-op: nothing is
                // validated and no event fires. String inequality in C# compares contents
                // ordinally, so writing "AZUL" over "AZUL" returns at once, while writing "" over
                // null, or "azul" over "AZUL", is a real change and runs the full sequence.
                if (_DescArtigoVarianteValor05 != value) {
                    // Validation sees the incoming value before any event or write. If it throws,
                    // execution leaves the setter here, the field keeps its old value and neither
                    // notification is raised.
                    ValidateProperty("DescArtigoVarianteValor05", value);
                    // Raised while the field still holds the old value, so a handler reading the
                    // property at this point gets the value being replaced.
                    RaiseDataMemberChanging("DescArtigoVarianteValor05");
                    _DescArtigoVarianteValor05 = value;
                    // Raised only after the write, so handlers reading the property now get the
                    // new value; placing it above the assignment would hand them the stale one.
                    RaiseDataMemberChanged("DescArtigoVarianteValor05");
                }
            }
        }
        /// <summary>
        /// The description of the 'DescontoTabPreco' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescontoTabPreco", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desconto Tab Preco", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO")]
        public decimal? DescontoTabPreco {
            // Returns the nullable decimal as stored. Null means no discount value is held, which
            // callers must keep apart from an explicit zero. This is the only member here with a
            // display order other than 0 (Order=18) and a numeric format (N3) in its metadata.
            get {
                return _DescontoTabPreco;
            }
            set {
                // Lifted decimal inequality decides whether anything happens, and null against 0m
                // counts as a change. Decimal equality ignores scale, so with 5.0m stored,
                // assigning 5.00m compares equal and the setter returns early. The field then
                // keeps 5.0m with one decimal place rather than two.
                if (_DescontoTabPreco != value) {
                    ValidateProperty("DescontoTabPreco", value);
                    RaiseDataMemberChanging("DescontoTabPreco");
                    // The write happens only after validation and the changing notification have
                    // both completed without throwing.
                    _DescontoTabPreco = value;
                    RaiseDataMemberChanged("DescontoTabPreco");
                }
            }
        }
        /// <summary>
        /// The description of the 'DescSku' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescSku", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Sku", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_SKU")]
        public string DescSku {
            // Plain read of the stored SKU description. Its attributes declare a length of 120,
            // twice the 60 used by the variant descriptions.
            get {
                return _DescSku;
            }
            set {
                // The setter does not trim or cut the text before ValidateProperty receives it, so
                // a 130-character value reaches validation exactly as assigned.
                if (_DescSku != value) {
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    // The property name passed here and in the two calls above is a string
                    // literal. Renaming the property without editing all three leaves validation
                    // and notifications reporting the old name.
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }
        /// <summary>
        /// The description of the 'DescVarianteResumido01' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescVarianteResumido01", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Variante Resumido 01", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01")]
        public string DescVarianteResumido01 {
            // Reads the first abbreviated variant description. Like the other four members of this
            // series, it is optional text declared with length 60.
            get {
                return _DescVarianteResumido01;
            }
            set {
                // The five DescVarianteResumido setters share this body and differ only in their
                // name literal and backing field, so any change to the sequence has to be repeated
                // in each of them.
                if (_DescVarianteResumido01 != value) {
                    ValidateProperty("DescVarianteResumido01", value);
                    RaiseDataMemberChanging("DescVarianteResumido01");
                    _DescVarianteResumido01 = value;
                    // Fires once per effective assignment, so two successive assignments of
                    // different values raise two changing/changed pairs.
                    RaiseDataMemberChanged("DescVarianteResumido01");
                }
            }
        }
        /// <summary>
        /// The description of the 'DescVarianteResumido02' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescVarianteResumido02", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tamanho", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02")]
        public string DescVarianteResumido02 {
            // This member carries the display label "Tamanho" instead of a label derived from its
            // name. It is marked required for data contract serialization (IsRequired=true) and
            // IsNull[false] in its metadata. The getter still returns whatever is stored, null
            // included.
            get {
                return _DescVarianteResumido02;
            }
            set {
                // Being marked required does not change the setter: a null assignment over a
                // non-null value passes the guard and goes to ValidateProperty like any other
                // change.
                if (_DescVarianteResumido02 != value) {
                    ValidateProperty("DescVarianteResumido02", value);
                    RaiseDataMemberChanging("DescVarianteResumido02");
                    _DescVarianteResumido02 = value;
                    // As elsewhere, the completed-change notification follows the write, so
                    // listeners never see it before the field holds the new text.
                    RaiseDataMemberChanged("DescVarianteResumido02");
                }
            }
        }
        /// <summary>
        /// The description of the 'DescVarianteResumido03' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescVarianteResumido03", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Variante Resumido 03", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03")]
        public string DescVarianteResumido03 {
            // Returns the third abbreviated variant description unchanged.
            get {
                return _DescVarianteResumido03;
            }
            set {
                // Equal strings, including null over null, skip validation and notification
                // entirely.
                if (_DescVarianteResumido03 != value) {
                    ValidateProperty("DescVarianteResumido03", value);
                    RaiseDataMemberChanging("DescVarianteResumido03");
                    _DescVarianteResumido03 = value;
                    RaiseDataMemberChanged("DescVarianteResumido03");
                }
            }
        }
        /// <summary>
        /// The description of the 'DescVarianteResumido04' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescVarianteResumido04", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Variante Resumido 04", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04")]
        public string DescVarianteResumido04 {
            // Returns the fourth abbreviated variant description unchanged; optional, length 60.
            get {
                return _DescVarianteResumido04;
            }
            set {
                // An assignment that differs only by trailing spaces, such as "P " over "P", is
                // unequal under ordinal comparison and runs the full sequence.
                if (_DescVarianteResumido04 != value) {
                    ValidateProperty("DescVarianteResumido04", value);
                    RaiseDataMemberChanging("DescVarianteResumido04");
                    _DescVarianteResumido04 = value;
                    RaiseDataMemberChanged("DescVarianteResumido04");
                }
            }
        }
        /// <summary>
        /// The description of the 'DescVarianteResumido05' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescVarianteResumido05", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Variante Resumido 05", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05")]
        public string DescVarianteResumido05 {
            // Returns the fifth abbreviated variant description unchanged; optional, length 60.
            get {
                return _DescVarianteResumido05;
            }
            set {
                // Same guard as its four siblings; only a value that differs from the stored one
                // reaches validation.
                if (_DescVarianteResumido05 != value) {
                    ValidateProperty("DescVarianteResumido05", value);
                    RaiseDataMemberChanging("DescVarianteResumido05");
                    _DescVarianteResumido05 = value;
                    RaiseDataMemberChanged("DescVarianteResumido05");
                }
            }
        }
        /// <summary>
        /// The description of the 'Filial' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Filial", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.FILIAL")]
        public string Filial {
            // The branch code is required in the data contract and declared with length 25, the
            // shortest text length here. The getter applies none of that and returns the field as
            // is.
            get {
                return _Filial;
            }
            set {
                // A value differing only in case or surrounding spaces, such as "01 " against
                // "01", is unequal under ordinal string comparison. It therefore triggers
                // validation and both notifications.
                if (_Filial != value) {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    // Listeners are told of the new branch code only once it is stored.
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
        /// <summary>
        /// The description of the 'IdArtigo' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdArtigo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Artigo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO")]
        public int IdArtigo {
            // This is a non-nullable int, so the getter never yields null. A field that was never
            // assigned or initialised reads as 0.
            get {
                return _IdArtigo;
            }
            set {
                // Plain integer comparison means assigning 0 when 0 is stored does nothing, so a
                // repeated assignment cannot be used to force validation or a notification.
                if (_IdArtigo != value) {
                    ValidateProperty("IdArtigo", value);
                    RaiseDataMemberChanging("IdArtigo");
                    _IdArtigo = value;
                    // Reached only when the identifier actually changed, for example from 0 to
                    // 1520.
                    RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        /// <summary>
        /// The description of the 'IdArtigoVarianteValor01' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdArtigoVarianteValor01", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Artigo Variante Valor 01", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01")]
        public int? IdArtigoVarianteValor01 {
            // Nullable int, so null and 0 are distinct states, and the getter returns null when no
            // identifier is held.
            get {
                return _IdArtigoVarianteValor01;
            }
            set {
                // Lifted int? inequality treats null against null as equal and null against 0 as
                // different. Clearing a stored 7 to null raises both notifications, while clearing
                // a value that is already null raises none.
                if (_IdArtigoVarianteValor01 != value) {
                    ValidateProperty("IdArtigoVarianteValor01", value);
                    RaiseDataMemberChanging("IdArtigoVarianteValor01");
                    _IdArtigoVarianteValor01 = value;
                    RaiseDataMemberChanged("IdArtigoVarianteValor01");
                }
            }
        }
        /// <summary>
        /// The description of the 'IdArtigoVarianteValor02' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdArtigoVarianteValor02", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Artigo Variante Valor 02", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02")]
        public int? IdArtigoVarianteValor02 {
            // Returns the second variant-value identifier, possibly null. EmitDefaultValue=true on
            // its data member means data contract serialization writes the member even when it
            // holds null.
            get {
                return _IdArtigoVarianteValor02;
            }
            set {
                // Same lifted comparison as the first identifier: changing 3 to 4, or 3 to null,
                // runs the sequence, while 4 over 4 does not.
                if (_IdArtigoVarianteValor02 != value) {
                    ValidateProperty("IdArtigoVarianteValor02", value);
                    RaiseDataMemberChanging("IdArtigoVarianteValor02");
                    _IdArtigoVarianteValor02 = value;
                    RaiseDataMemberChanged("IdArtigoVarianteValor02");
                }
            }
        }
        /// <summary>
        /// The description of the 'IdArtigoVarianteValor03' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdArtigoVarianteValor03", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Artigo Variante Valor 03", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03")]
        public int? IdArtigoVarianteValor03 {
            // Returns the third variant-value identifier, null when none is held.
            get {
                return _IdArtigoVarianteValor03;
            }
            set {
                // Validation below receives the boxed nullable value, so it can see null here,
                // unlike the non-nullable IdArtigo setter.
                if (_IdArtigoVarianteValor03 != value) {
                    ValidateProperty("IdArtigoVarianteValor03", value);
                    RaiseDataMemberChanging("IdArtigoVarianteValor03");
                    _IdArtigoVarianteValor03 = value;
                    RaiseDataMemberChanged("IdArtigoVarianteValor03");
                }
            }
        }
        /// <summary>
        /// The description of the 'IdArtigoVarianteValor04' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdArtigoVarianteValor04", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Artigo Variante Valor 04", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04")]
        public int? IdArtigoVarianteValor04 {
            // Returns the fourth variant-value identifier, null when none is held.
            get {
                return _IdArtigoVarianteValor04;
            }
            set {
                // The five IdArtigoVarianteValor setters are identical apart from the name literal
                // and field, so edits to one must be mirrored in the others.
                if (_IdArtigoVarianteValor04 != value) {
                    ValidateProperty("IdArtigoVarianteValor04", value);
                    RaiseDataMemberChanging("IdArtigoVarianteValor04");
                    _IdArtigoVarianteValor04 = value;
                    RaiseDataMemberChanged("IdArtigoVarianteValor04");
                }
            }
        }
        /// <summary>
        /// The description of the 'IdArtigoVarianteValor05' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdArtigoVarianteValor05", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Artigo Variante Valor 05", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05")]
        public int? IdArtigoVarianteValor05 {
            // Returns the fifth variant-value identifier, null when none is held.
            get {
                return _IdArtigoVarianteValor05;
            }
            set {
                // Only an effective change continues to validation; equal values, null included,
                // leave the entity untouched.
                if (_IdArtigoVarianteValor05 != value) {
                    ValidateProperty("IdArtigoVarianteValor05", value);
                    RaiseDataMemberChanging("IdArtigoVarianteValor05");
                    _IdArtigoVarianteValor05 = value;
                    // Last notification for the variant identifiers, raised after the field holds
                    // the new value.
                    RaiseDataMemberChanged("IdArtigoVarianteValor05");
                }
            }
        }
        /// <summary>
        /// The description of the 'IdItemKit' member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdItemKit", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "1")]
        public int IdItemKit {
            // Unlike the other members, this one's EdmKey and FilterDataKey hold the literal 1
            // instead of a POS_PRECO_ESTOQUE column. Its metadata also sets ExcludedAsFilter[true]
            // and IsEditable[false], and its display name is empty. The getter still returns the
            // stored int.
            get {
                return _IdItemKit;
            }
            set {
                // Despite that metadata, the setter keeps the same guarded sequence as the other
                // properties. Code that assigns a different value still validates it and raises
                // both notifications.
                if (_IdItemKit != value) {
                    ValidateProperty("IdItemKit", value);
                    RaiseDataMemberChanging("IdItemKit");
                    _IdItemKit = value;
                    // Raised only after the write, keeping the same before-and-after order used by
                    // every other property.
                    RaiseDataMemberChanged("IdItemKit");
                }
            }
        }
        #endregion Public properties

    }
}
