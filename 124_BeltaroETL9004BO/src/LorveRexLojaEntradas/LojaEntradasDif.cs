/*
 * Holds one data row whose identity is the pair Filial and RomaneioProduto, both marked with
 * KeyAttribute, and exposes seventeen public properties that each wrap a private backing field.
 * Every setter runs the same sequence: compare with the stored value, call ValidateProperty, raise
 * RaiseDataMemberChanging, assign, then raise RaiseDataMemberChanged, all on the instance itself.
 * The attributes on each property feed DataContract and XmlSerializer serialization, display
 * metadata such as label and Order, and Beltaro publication and descriptor strings. Only the two
 * key getters change state on a read, replacing a value their IsNullOrEmpty check flags with
 * String.Empty.
 */
using System;
using Beltaro.Tools;
namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{    
    public partial class LojaEntradasDif : Beltaro.Data.Entity
    {
        /// <summary>
        /// DataMember IsRequired=true makes DataContractSerializer reject an incoming payload that
        /// lacks this member, and EmitDefaultValue=true means a false value is still written out.
        /// Display Order=13 places the checkbox among generated fields sorted by Order, after
        /// LxStatusEntrada at Order=0.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="EntradaSemProdutos", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Entrada Sem Produtos", Description="", Order=13, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.ENTRADA_SEM_PRODUTOS")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_SEM_PRODUTOS]")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool EntradaSemProdutos
        {
            // A fresh instance returns false, the bool default, until a setter call changes it.
            get
            {
                return this._EntradaSemProdutos;
            }
            set
            {
                // The equality guard turns a repeated assignment into a no-op: on a new instance,
                // setting false runs no validation and raises no events, while setting true runs
                // the full sequence.
                if ((this._EntradaSemProdutos != value))
                {
                    // Validation comes first, so if ValidateProperty throws, the field keeps its
                    // old value and neither change notification is raised.
                    this.ValidateProperty("EntradaSemProdutos", value);
                    // Changing is raised while the field still holds the old value, so a handler
                    // that reads the property here sees the previous state.
                    this.RaiseDataMemberChanging("EntradaSemProdutos");
                    this._EntradaSemProdutos = value;
                    // Changed is raised only after the assignment, so handlers read the new value;
                    // this order is the same in every setter of the class.
                    this.RaiseDataMemberChanged("EntradaSemProdutos");
                }
            }
        }
        /// <summary>
        /// Unlike the key and flag properties, the DataMember here has no IsRequired, so a payload
        /// may omit it. The N2 display format shows two decimals with culture group separators, so
        /// 1.5 appears as 1.50 and 1234 as 1,234.00 under an invariant-style culture.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fator Preco", Description="", Order=14, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FatorPreco", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.FATOR_PRECO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.FATOR_PRECO]")]
        public Nullable<decimal> FatorPreco
        {
            // Returns null when no factor has been set; callers doing arithmetic must handle the
            // null case themselves.
            get
            {
                return this._FatorPreco;
            }
            set
            {
                // The lifted != on Nullable<decimal> treats null and null as equal and null versus
                // 0 as different. Decimal equality also ignores scale, so replacing 1.5m with
                // 1.50m is a no-op that raises no events even though the stored scale would
                // differ.
                if ((this._FatorPreco != value))
                {
                    // The property name passed as a string must match the property exactly,
                    // because it is the only link between the validation call and this member.
                    this.ValidateProperty("FatorPreco", value);
                    this.RaiseDataMemberChanging("FatorPreco");
                    this._FatorPreco = value;
                    this.RaiseDataMemberChanged("FatorPreco");
                }
            }
        }
        /// <summary>
        /// KeyAttribute here and on RomaneioProduto makes the two values together the row identity.
        /// DataMember IsRequired=true and BeltaroRequiredAttribute both mark it as mandatory, and
        /// BeltaroStringLength(25) matches the Precision[25:0] in the descriptor string.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=15, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.FILIAL")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.FILIAL]")]
        public string Filial
        {
            get
            {
                // A backing value the IsNullOrEmpty check flags is overwritten with String.Empty
                // directly on the field, so this read bypasses ValidateProperty and raises no
                // change events even though it alters state.
                if (_Filial.IsNullOrEmpty()) _Filial = String.Empty;
                // Provided the check flags null, this getter never hands null to callers, which
                // keeps key comparisons and concatenations free of null handling.
                return _Filial;
            }
            set
            {
                // The string != is an ordinal value comparison. Because the getter may already
                // have turned null into an empty string, assigning an empty string is a no-op
                // after any read, but before any read the same assignment from null still runs
                // validation and both events.
                if ((this._Filial != value))
                {
                    // Validation sees the raw incoming value, including null; the getter
                    // normalization only happens later when the property is read.
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        /// <summary>
        /// Shares the 25-character limit of Filial but carries no KeyAttribute and no required
        /// markers, and its DataMember is optional.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial Origem", Description="", Order=16, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FilialOrigem", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.FILIAL_ORIGEM")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.FILIAL_ORIGEM]")]
        public string FilialOrigem
        {
            get
            {
                // Unlike Filial, this getter returns the stored value as is, so null comes back
                // unchanged.
                return this._FilialOrigem;
            }
            set
            {
                // Assigning null over null is a no-op, while null over an empty string counts as a
                // change and raises both events.
                if ((this._FilialOrigem != value))
                {
                    this.ValidateProperty("FilialOrigem", value);
                    this.RaiseDataMemberChanging("FilialOrigem");
                    this._FilialOrigem = value;
                    this.RaiseDataMemberChanged("FilialOrigem");
                }
            }
        }
        /// <summary>
        /// BeltaroStringLength(40) gives this property the longest declared text limit in the
        /// class, matching Precision[40:0] in the descriptor.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fornecedor", Description="", Order=17, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Fornecedor", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(40)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.FORNECEDOR")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.FORNECEDOR]")]
        public string Fornecedor
        {
            get
            {
                // Returns null until a value is assigned; there is no normalization here.
                return this._Fornecedor;
            }
            set
            {
                // The comparison is case-sensitive, so changing only the letter case of the text
                // counts as a change and runs validation and both notifications.
                if ((this._Fornecedor != value))
                {
                    this.ValidateProperty("Fornecedor", value);
                    this.RaiseDataMemberChanging("Fornecedor");
                    this._Fornecedor = value;
                    this.RaiseDataMemberChanged("Fornecedor");
                }
            }
        }
        /// <summary>
        /// Display Order=0 puts this field ahead of every other property here in order-sorted
        /// layouts. Its descriptor string, unlike the others, sets IsEditable[false] and
        /// ExcludedAsFilter[true] and uses a bare key value instead of a LOJA_ENTRADAS_DIF column
        /// name, while DataMember IsRequired=true still demands it in payloads.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Status Entrada", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxStatusEntrada", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="3")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[3]")]
        public Nullable<byte> LxStatusEntrada
        {
            get
            {
                // Nullable<byte> holds 0 through 255 or null; a missing status reads as null, not
                // 0.
                return this._LxStatusEntrada;
            }
            set
            {
                // Null and 0 compare as different here, so moving from an unset status to 0 raises
                // both events.
                if ((this._LxStatusEntrada != value))
                {
                    this.ValidateProperty("LxStatusEntrada", value);
                    this.RaiseDataMemberChanging("LxStatusEntrada");
                    this._LxStatusEntrada = value;
                    this.RaiseDataMemberChanged("LxStatusEntrada");
                }
            }
        }
        /// <summary>
        /// BeltaroStringLength(15) caps the number text at 15 characters, the same limit used by
        /// RomaneioNfSaida and RomaneioProduto.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Numero Nf Transferencia", Description="", Order=18, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NumeroNfTransferencia", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(15)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.NUMERO_NF_TRANSFERENCIA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.NUMERO_NF_TRANSFERENCIA]")]
        public string NumeroNfTransferencia
        {
            get
            {
                // Returns the stored text or null; numeric-looking content is kept as a string, so
                // leading zeros are preserved.
                return this._NumeroNfTransferencia;
            }
            set
            {
                if ((this._NumeroNfTransferencia != value))
                {
                    this.ValidateProperty("NumeroNfTransferencia", value);
                    this.RaiseDataMemberChanging("NumeroNfTransferencia");
                    this._NumeroNfTransferencia = value;
                    this.RaiseDataMemberChanged("NumeroNfTransferencia");
                }
            }
        }
        /// <summary>
        /// Descriptor Precision[0:0] with ObjectClass[EditBox] marks a free-text field, and there
        /// is no BeltaroStringLength attribute on it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Obs", Description="", Order=19, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Obs", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.OBS")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.OBS]")]
        public string Obs
        {
            get
            {
                // Returns null when no note has been entered.
                return this._Obs;
            }
            set
            {
                // A whole-text comparison runs on every assignment, so long notes are compared in
                // full before deciding whether to validate and notify.
                if ((this._Obs != value))
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }
        /// <summary>
        /// The value is a Nullable&lt;short&gt;, so it can hold -32768 through 32767 or null;
        /// descriptor Precision[6:0] is declared alongside it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Pedido Status Loja", Description="", Order=20, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PedidoStatusLoja", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.PEDIDO_STATUS_LOJA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.PEDIDO_STATUS_LOJA]")]
        public Nullable<short> PedidoStatusLoja
        {
            get
            {
                return this._PedidoStatusLoja;
            }
            set
            {
                // Lifted comparison: null to null skips everything, null to 0 runs validation and
                // both events.
                if ((this._PedidoStatusLoja != value))
                {
                    this.ValidateProperty("PedidoStatusLoja", value);
                    this.RaiseDataMemberChanging("PedidoStatusLoja");
                    this._PedidoStatusLoja = value;
                    this.RaiseDataMemberChanged("PedidoStatusLoja");
                }
            }
        }
        /// <summary>
        /// The N3 display format shows three decimals, so 12.5 appears as 12.500, matching the
        /// Precision[10:3] in the descriptor.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Nao Conferida", Description="", Order=22, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeNaoConferida", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.QTDE_NAO_CONFERIDA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.QTDE_NAO_CONFERIDA]")]
        public Nullable<decimal> QtdeNaoConferida
        {
            get
            {
                // Returns null when no count is stored; this class does not compute it from
                // QtdeTotal.
                return this._QtdeNaoConferida;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so 2.0m over 2.000m is a no-op and
                // raises no events.
                if ((this._QtdeNaoConferida != value))
                {
                    this.ValidateProperty("QtdeNaoConferida", value);
                    this.RaiseDataMemberChanging("QtdeNaoConferida");
                    this._QtdeNaoConferida = value;
                    this.RaiseDataMemberChanged("QtdeNaoConferida");
                }
            }
        }
        /// <summary>
        /// Uses the same N3 format and Precision[10:3] as QtdeNaoConferida, but each quantity has
        /// its own validation and notifications; setting one never touches the other.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Total", Description="", Order=23, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeTotal", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.QTDE_TOTAL")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.QTDE_TOTAL]")]
        public Nullable<decimal> QtdeTotal
        {
            get
            {
                return this._QtdeTotal;
            }
            set
            {
                // Null and 0 are distinct here, so clearing a total of 0 to null raises both
                // events.
                if ((this._QtdeTotal != value))
                {
                    this.ValidateProperty("QtdeTotal", value);
                    this.RaiseDataMemberChanging("QtdeTotal");
                    this._QtdeTotal = value;
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }
        /// <summary>
        /// BeltaroStringLength(25) caps the text at 25 characters, matching Precision[25:0].
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Responsavel", Description="", Order=24, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Responsavel", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.RESPONSAVEL")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.RESPONSAVEL]")]
        public string Responsavel
        {
            get
            {
                // Returns null until assigned; no normalization happens on read.
                return this._Responsavel;
            }
            set
            {
                if ((this._Responsavel != value))
                {
                    this.ValidateProperty("Responsavel", value);
                    this.RaiseDataMemberChanging("Responsavel");
                    this._Responsavel = value;
                    this.RaiseDataMemberChanged("Responsavel");
                }
            }
        }
        /// <summary>
        /// Limited to 15 characters like RomaneioProduto, but it is not a key and its DataMember is
        /// optional.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Romaneio Nf Saida", Description="", Order=25, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="RomaneioNfSaida", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(15)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.ROMANEIO_NF_SAIDA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ROMANEIO_NF_SAIDA]")]
        public string RomaneioNfSaida
        {
            get
            {
                // Returns the stored text or null unchanged.
                return this._RomaneioNfSaida;
            }
            set
            {
                if ((this._RomaneioNfSaida != value))
                {
                    this.ValidateProperty("RomaneioNfSaida", value);
                    this.RaiseDataMemberChanging("RomaneioNfSaida");
                    this._RomaneioNfSaida = value;
                    this.RaiseDataMemberChanged("RomaneioNfSaida");
                }
            }
        }
        /// <summary>
        /// The second half of the composite key with Filial; DataMember IsRequired=true and
        /// BeltaroRequiredAttribute both mark it mandatory, and BeltaroStringLength(15) matches
        /// Precision[15:0].
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Romaneio Produto", Description="", Order=26, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="RomaneioProduto", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(15)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO]")]
        public string RomaneioProduto
        {
            get
            {
                // Same read-time normalization as Filial: a value the IsNullOrEmpty check flags is
                // replaced on the field with String.Empty, without validation or change events.
                if (_RomaneioProduto.IsNullOrEmpty()) _RomaneioProduto = String.Empty;
                return _RomaneioProduto;
            }
            set
            {
                // After a read has stored an empty string, assigning an empty string does nothing,
                // while assigning null counts as a change, runs validation with null and raises
                // both events.
                if ((this._RomaneioProduto != value))
                {
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    this._RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }
        /// <summary>
        /// BeltaroStringLength(6) limits the series text to six characters, matching
        /// Precision[6:0].
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Serie Nf Entrada", Description="", Order=27, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SerieNfEntrada", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(6)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.SERIE_NF_ENTRADA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.SERIE_NF_ENTRADA]")]
        public string SerieNfEntrada
        {
            get
            {
                // Returns null when unset.
                return this._SerieNfEntrada;
            }
            set
            {
                if ((this._SerieNfEntrada != value))
                {
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }
        /// <summary>
        /// BeltaroStringLength(1) together with Precision[1:0] restricts the value to a single
        /// character or null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Status Transito", Description="", Order=28, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="StatusTransito", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(1)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.STATUS_TRANSITO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.STATUS_TRANSITO]")]
        public string StatusTransito
        {
            get
            {
                // Returns the stored one-character text or null; nothing here checks which
                // characters are allowed.
                return this._StatusTransito;
            }
            set
            {
                // An empty string and null compare as different, so switching between them runs
                // validation and both events.
                if ((this._StatusTransito != value))
                {
                    this.ValidateProperty("StatusTransito", value);
                    this.RaiseDataMemberChanging("StatusTransito");
                    this._StatusTransito = value;
                    this.RaiseDataMemberChanged("StatusTransito");
                }
            }
        }
        /// <summary>
        /// Display Order=30 is the highest here, so this field sorts last in generated layouts;
        /// BeltaroStringLength(2) restricts it to at most two characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo Entrada Saida", Description="", Order=30, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TipoEntradaSaida", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(2)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS_DIF.TIPO_ENTRADA_SAIDA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.TIPO_ENTRADA_SAIDA]")]
        public string TipoEntradaSaida
        {
            get
            {
                // Returns the stored text or null, with no normalization.
                return this._TipoEntradaSaida;
            }
            set
            {
                // Last setter in the class; it follows the same guard, validate, Changing, assign,
                // Changed order as every other property.
                if ((this._TipoEntradaSaida != value))
                {
                    this.ValidateProperty("TipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("TipoEntradaSaida");
                    this._TipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("TipoEntradaSaida");
                }
            }
        }
    }
}
