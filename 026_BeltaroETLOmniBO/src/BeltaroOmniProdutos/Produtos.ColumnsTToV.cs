/*
 * Holds one slice of the Produtos entity: product columns from TaxasImpostosAplicar through
 * VersaoFicha, two marker strings (FiltroRep and TabelaRep), and two child collections joined on
 * PrefixoErpOrigem and Produto. Each scalar setter follows the same sequence: compare the incoming
 * value with the stored field, and only on a real change call ValidateProperty, then
 * RaiseDataMemberChanging, then write the field, then RaiseDataMemberChanged, all inherited from
 * Beltaro.Data.Entity. The attributes carry the metadata read elsewhere: display name and order,
 * length limits, required flags, data-contract names and the EdmKey column path. The two
 * collection properties skip validation and raise RaisePropertyChanged instead.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;


    public partial class Produtos : Beltaro.Data.Entity
    {

        #region Primitive Properties

        /// <summary>
        /// Optional decimal: IsNull[true] and no BeltaroRequired, so null is a valid stored state.
        /// DataFormatString[N5] is the standard .NET numeric format with five decimals, so 0.12
        /// displays as 0.12000, with separators that depend on the current culture.
        /// </summary>
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelated"+
            "Attribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Num"+
            "ericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TAXAS_IMPOSTOS_APLICAR]")]
        [Display(Description="", Name="Taxas Impostos Aplicar", Order=119, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMemberAttribute(Name="TaxasImpostosAplicar", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.TAXAS_IMPOSTOS_APLICAR")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public global::System.Nullable<Decimal> TaxasImpostosAplicar
        {
            get
            {
                // Returns the stored value as is, which may be null for a new or unloaded row.
                return this._TaxasImpostosAplicar;
            }
            set
            {
                // Both sides are copied into locals so that the comparison below reads each value
                // once.
                global::System.Nullable<Decimal> oldValue = this._TaxasImpostosAplicar;
                global::System.Nullable<Decimal> newValue = value;

                // GetValueOrDefault alone treats null and 0 as equal, so the HasValue test is
                // needed. Old null and new 0 give 0 == 0 but false != true, so the change goes
                // through. Old 1.50 and new 1.5 compare equal as decimals despite the different
                // scale, so nothing is raised.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    // Validation sees the incoming value before anything is written. If
                    // ValidateProperty throws, the field keeps its old value and neither
                    // notification fires.
                    this.ValidateProperty("TaxasImpostosAplicar", value);
                    // Raised while the field still holds the old value, so a Changing handler
                    // reading the getter sees the previous number.
                    this.RaiseDataMemberChanging("TaxasImpostosAplicar");
                    // The only write to the backing field in this setter. It sits between the two
                    // notifications so that a Changed handler sees the new value.
                    this._TaxasImpostosAplicar = value;
                    // Raised only after the assignment. Moving it above the write would let
                    // handlers read the stale value.
                    this.RaiseDataMemberChanged("TaxasImpostosAplicar");
                }
            }
        }

        /// <summary>
        /// Nullable and capped at five characters by BeltaroStringLength, so an empty or null code
        /// is accepted here while a longer one fails validation.
        /// </summary>
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelated"+
            "Attribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextB"+
            "ox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TIPO_ITEM_SPED]")]
        [Display(Description="", Name="Tipo Item Sped", Order=121, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
        [DataMemberAttribute(Name="TipoItemSped", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.TIPO_ITEM_SPED")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public string TipoItemSped
        {
            // Returns the stored code, which may be null because the column is declared nullable.
            get
            {
                return this._TipoItemSped;
            }
            set
            {
                // String != compares the text, not the reference, so assigning an equal string
                // held in a new instance raises nothing. Null and the empty string count as
                // different, so switching between them does run validation and both notifications.
                if ((this._TipoItemSped != value))
                {
                    // Runs with the incoming value, so a code longer than five characters is
                    // checked before it reaches the field.
                    this.ValidateProperty("TipoItemSped", value);
                    this.RaiseDataMemberChanging("TipoItemSped");
                    this._TipoItemSped = value;
                    this.RaiseDataMemberChanged("TipoItemSped");
                }
            }
        }

        /// <summary>
        /// Required product type of up to 25 characters. DataMemberAttribute IsRequired=true also
        /// makes DataContractSerializer reject a payload that lacks TipoProduto when deserializing.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelat"+
            "edAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Te"+
            "xtBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TIPO_PRODUTO]")]
        [Display(Description="", Name="Tipo Produto", Order=122, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(25)]
        [DataMemberAttribute(IsRequired=true, Name="TipoProduto", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.TIPO_PRODUTO")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public string TipoProduto
        {
            get
            {
                // Returns the stored text, which can still be null on an entity that was never
                // filled, since required is enforced by validation and not here.
                return this._TipoProduto;
            }
            set
            {
                // Same value comparison as the other string setters: identical text is a no-op,
                // and null versus empty is a change.
                if ((this._TipoProduto != value))
                {
                    // The property name is passed as a literal here and in the three calls below.
                    // Renaming the property means changing all four strings together.
                    this.ValidateProperty("TipoProduto", value);
                    this.RaiseDataMemberChanging("TipoProduto");
                    this._TipoProduto = value;
                    this.RaiseDataMemberChanged("TipoProduto");
                }
            }
        }

        /// <summary>
        /// Optional integer shown through a NumericTextBox. It has no BeltaroRequired and no length
        /// limit, so null and any Int32 value reach ValidateProperty unchanged.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRela"+
            "tedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass["+
            "NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TIPO_STATUS_PRODUTO]")]
        [Display(Description="", Name="Tipo Status Produto", Order=123, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMemberAttribute(Name="TipoStatusProduto", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.TIPO_STATUS_PRODUTO")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public global::System.Nullable<Int32> TipoStatusProduto
        {
            get
            {
                // Returns the stored nullable, so callers must handle the missing case themselves.
                return this._TipoStatusProduto;
            }
            set
            {
                // The old and new values are captured once so that the test below compares
                // consistent snapshots.
                global::System.Nullable<Int32> oldValue = this._TipoStatusProduto;
                global::System.Nullable<Int32> newValue = value;

                // Old 5 and new null give 5 != 0, so a change is raised. Old null and new null
                // pass both tests as equal and nothing happens. Old null and new 0 differ only on
                // HasValue, and that is enough to raise.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    // Validation precedes the notifications, following the same order as the other
                    // setters in this class.
                    this.ValidateProperty("TipoStatusProduto", value);
                    this.RaiseDataMemberChanging("TipoStatusProduto");
                    this._TipoStatusProduto = value;
                    this.RaiseDataMemberChanged("TipoStatusProduto");
                }
            }
        }

        /// <summary>
        /// Required code capped at three characters by BeltaroStringLength(3). IsRequired=true on
        /// the data member makes the serialized contract demand it as well.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelat"+
            "edAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Te"+
            "xtBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TRIBUT_ICMS]")]
        [Display(Description="", Name="Tribut Icms", Order=124, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(3)]
        [DataMemberAttribute(IsRequired=true, Name="TributIcms", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.TRIBUT_ICMS")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public string TributIcms
        {
            get
            {
                return this._TributIcms;
            }
            set
            {
                // Text comparison only, so reassigning the same three-character code does not
                // revalidate or notify.
                if ((this._TributIcms != value))
                {
                    // Validation runs before RaiseDataMemberChanging, so a four-character value is
                    // checked against the limit before any change is announced.
                    this.ValidateProperty("TributIcms", value);
                    this.RaiseDataMemberChanging("TributIcms");
                    this._TributIcms = value;
                    this.RaiseDataMemberChanged("TributIcms");
                }
            }
        }

        /// <summary>
        /// Same constraints as TributIcms: required, at most three characters, and a required
        /// member of the data contract.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelat"+
            "edAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Te"+
            "xtBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TRIBUT_ORIGEM]")]
        [Display(Description="", Name="Tribut Origem", Order=125, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(3)]
        [DataMemberAttribute(IsRequired=true, Name="TributOrigem", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.TRIBUT_ORIGEM")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public string TributOrigem
        {
            get
            {
                return this._TributOrigem;
            }
            set
            {
                // A change is detected only when the text differs, and null versus empty also
                // counts as a change.
                if ((this._TributOrigem != value))
                {
                    // Validates before the Changing and Changed pair, as in every scalar setter
                    // here.
                    this.ValidateProperty("TributOrigem", value);
                    this.RaiseDataMemberChanging("TributOrigem");
                    this._TributOrigem = value;
                    this.RaiseDataMemberChanged("TributOrigem");
                }
            }
        }

        /// <summary>
        /// Required unit of measure of at most five characters; an empty or null value fails the
        /// BeltaroRequired check.
        /// </summary>
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelat"+
            "edAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Te"+
            "xtBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.UNIDADE]")]
        [Display(Description="", Name="Unidade", Order=126, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(5)]
        [DataMemberAttribute(IsRequired=true, Name="Unidade", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.UNIDADE")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public string Unidade
        {
            get
            {
                // Returns the stored unit. Validation is what rejects empty values, so the field
                // itself can still be null before the first assignment.
                return this._Unidade;
            }
            set
            {
                // Value comparison: setting the same unit text again skips validation and
                // notifications entirely.
                if ((this._Unidade != value))
                {
                    // Receives the new unit, so both the five-character limit and the required
                    // check apply before the field is written.
                    this.ValidateProperty("Unidade", value);
                    this.RaiseDataMemberChanging("Unidade");
                    this._Unidade = value;
                    this.RaiseDataMemberChanged("Unidade");
                }
            }
        }

        /// <summary>
        /// Non-nullable bool shown as a CheckBox. Because a bool always has a value, false is a
        /// real stored answer and not a missing one.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelat"+
            "edAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Ch"+
            "eckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.VARIA_CUSTO_COR]")]
        [Display(Description="", Name="Varia Custo Cor", Order=127, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMemberAttribute(IsRequired=true, Name="VariaCustoCor", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.VARIA_CUSTO_COR")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public bool VariaCustoCor
        {
            get
            {
                return this._VariaCustoCor;
            }
            set
            {
                // Plain bool inequality: only a true/false flip raises anything, and assigning the
                // current value is a no-op.
                if ((this._VariaCustoCor != value))
                {
                    // The flag is validated before the change is announced, in the same order as
                    // the other setters.
                    this.ValidateProperty("VariaCustoCor", value);
                    this.RaiseDataMemberChanging("VariaCustoCor");
                    this._VariaCustoCor = value;
                    this.RaiseDataMemberChanged("VariaCustoCor");
                }
            }
        }

        /// <summary>
        /// Same shape as VariaCustoCor: a required, non-nullable checkbox flag whose default is
        /// false.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelat"+
            "edAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Ch"+
            "eckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.VARIA_CUSTO_TAM]")]
        [Display(Description="", Name="Varia Custo Tam", Order=128, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMemberAttribute(IsRequired=true, Name="VariaCustoTam", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.VARIA_CUSTO_TAM")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public bool VariaCustoTam
        {
            get
            {
                return this._VariaCustoTam;
            }
            set
            {
                // Only a flip between true and false gets past this test.
                if ((this._VariaCustoTam != value))
                {
                    this.ValidateProperty("VariaCustoTam", value);
                    this.RaiseDataMemberChanging("VariaCustoTam");
                    this._VariaCustoTam = value;
                    this.RaiseDataMemberChanged("VariaCustoTam");
                }
            }
        }

        /// <summary>
        /// Required checkbox flag with the same setter sequence. Setting it to its current value
        /// raises nothing.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelat"+
            "edAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Ch"+
            "eckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.VARIA_PRECO_COR]")]
        [Display(Description="", Name="Varia Preco Cor", Order=129, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMemberAttribute(IsRequired=true, Name="VariaPrecoCor", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.VARIA_PRECO_COR")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public bool VariaPrecoCor
        {
            get
            {
                return this._VariaPrecoCor;
            }
            set
            {
                // Bool comparison, so repeated assignments of the same value skip validation.
                if ((this._VariaPrecoCor != value))
                {
                    this.ValidateProperty("VariaPrecoCor", value);
                    this.RaiseDataMemberChanging("VariaPrecoCor");
                    this._VariaPrecoCor = value;
                    this.RaiseDataMemberChanged("VariaPrecoCor");
                }
            }
        }

        /// <summary>
        /// Last of the four checkbox flags, with the same required and contract settings as the
        /// other three.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelat"+
            "edAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Ch"+
            "eckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.VARIA_PRECO_TAM]")]
        [Display(Description="", Name="Varia Preco Tam", Order=130, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMemberAttribute(IsRequired=true, Name="VariaPrecoTam", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.VARIA_PRECO_TAM")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public bool VariaPrecoTam
        {
            get
            {
                return this._VariaPrecoTam;
            }
            set
            {
                // A change is raised only when the new flag differs from the stored one.
                if ((this._VariaPrecoTam != value))
                {
                    this.ValidateProperty("VariaPrecoTam", value);
                    this.RaiseDataMemberChanging("VariaPrecoTam");
                    this._VariaPrecoTam = value;
                    this.RaiseDataMemberChanged("VariaPrecoTam");
                }
            }
        }

        /// <summary>
        /// Optional text of at most five characters. There is no BeltaroRequired, so null and empty
        /// are both acceptable stored values.
        /// </summary>
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelate"+
            "dAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Tex"+
            "tBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.VERSAO_FICHA]")]
        [Display(Description="", Name="Versao Ficha", Order=131, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
        [DataMemberAttribute(Name="VersaoFicha", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.VERSAO_FICHA")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public string VersaoFicha
        {
            get
            {
                return this._VersaoFicha;
            }
            set
            {
                // Null versus empty counts as a change here, so clearing a null value to an empty
                // string still notifies.
                if ((this._VersaoFicha != value))
                {
                    this.ValidateProperty("VersaoFicha", value);
                    this.RaiseDataMemberChanging("VersaoFicha");
                    this._VersaoFicha = value;
                    this.RaiseDataMemberChanged("VersaoFicha");
                }
            }
        }

        /// <summary>
        /// The EdmKey is an expression rather than a column: it concatenates the literal PRODUTO=
        /// with PRODUTOS.PRODUTO. Read literally, a Produto of 123 gives PRODUTO=123. The display
        /// name is empty, the order is 0, and ExcludedAsFilter[true] keeps it out of the filter
        /// list.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelate"+
            "dAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Tex"+
            "tBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTO=' + PRODUTOS.PRODUTO]")]
        [Display(Description="", Name="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"PRODUTO=\" + PRODUTOS.PRODUTO")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                // Same text comparison as the column properties, so assigning an identical filter
                // string does nothing.
                if ((this._FiltroRep != value))
                {
                    // Validated like any other required member before the notifications fire.
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// The EdmKey is the quoted constant PRODUTOS, not a column path. As with FiltroRep, the
        /// display name is empty and ExcludedAsFilter is true.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelat"+
            "edAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Tex"+
            "tBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS']")]
        [Display(Description="", Name="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"PRODUTOS\"")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                // A change is raised only when the table text differs from the stored one.
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #endregion

        #region Association Properties

        /// <summary>
        /// One-to-many child list whose ProdutoCores rows match this product on both
        /// PrefixoErpOrigem and Produto, in that key order on each side. Composition marks the
        /// children as part of the parent entity in RIA Services, and Include sends them along when
        /// the parent is serialized. XmlIgnore and SoapIgnore keep the list out of the XML and SOAP
        /// output.
        /// </summary>
        [Composition()]
        [Association("FK_Produtos_ProdutoCores", "PrefixoErpOrigem,Produto", "PrefixoErpOrigem,Produto", IsForeignKey=false)]
        [DataMemberAttribute(Name="ProdutoCoresList", EmitDefaultValue=true)]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [XmlAttribute()]
        [Include()]
        [XmlIgnore()]
        public IEnumerable<ProdutoCores> ProdutoCoresList
        {
            get
            {
                // Lazy creation means readers never get null. Even after the setter stores null,
                // the next read replaces it with a fresh empty list.
                if ((this._ProdutoCoresList == null))
                {
                    this._ProdutoCoresList = new List<ProdutoCores>();
                }
                // Returns the live collection, so additions made by callers go into this entity's
                // own list instance.
                return this._ProdutoCoresList;
            }
            set
            {
                // Reference comparison. Assigning the same list instance raises nothing, and items
                // added to the list in place never pass through this setter.
                if ((this._ProdutoCoresList != value))
                {
                    this._ProdutoCoresList = value;
                    // Uses RaisePropertyChanged instead of the RaiseDataMemberChanging and
                    // RaiseDataMemberChanged pair, and there is no ValidateProperty call, so
                    // replacing the collection is not validated.
                    this.RaisePropertyChanged("ProdutoCoresList");
                }
            }
        }

        /// <summary>
        /// Child list of ProdutosBarra rows joined on the same two-column key as ProdutoCoresList,
        /// with the same composition, include and serializer-exclusion attributes.
        /// </summary>
        [Composition()]
        [Association("FK_Produtos_ProdutosBarra", "PrefixoErpOrigem,Produto", "PrefixoErpOrigem,Produto", IsForeignKey=false)]
        [DataMemberAttribute(Name="ProdutosBarraList", EmitDefaultValue=true)]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [XmlAttribute()]
        [Include()]
        [XmlIgnore()]
        public IEnumerable<ProdutosBarra> ProdutosBarraList
        {
            get
            {
                // Same lazy creation as the other collection: a null field becomes an empty List
                // on first read.
                if ((this._ProdutosBarraList == null))
                {
                    this._ProdutosBarraList = new List<ProdutosBarra>();
                }
                return this._ProdutosBarraList;
            }
            set
            {
                // Reference inequality only. Swapping in a different list instance with identical
                // contents still notifies.
                if ((this._ProdutosBarraList != value))
                {
                    this._ProdutosBarraList = value;
                    // Only a change notification is raised here. Neither validation nor the
                    // data-member change pair runs when the collection is replaced.
                    this.RaisePropertyChanged("ProdutosBarraList");
                }
            }
        }

        #endregion
    }
}
