/*
 * Defines part of the LojaVenda entity as a set of column properties. Each property maps, through
 * its EdmKey and FilterDataKey, to one LOJA_VENDA column, and carries metadata for data
 * annotations, serialization, display and the FunctionalPoint settings. All seventeen setters
 * follow the same sequence: compare with the backing field, validate, raise the changing notice,
 * store, then raise the changed notice. Change tracking therefore depends on the base Entity
 * members ValidateProperty, RaiseDataMemberChanging and RaiseDataMemberChanged. Ticket is the only
 * key and the only getter that rewrites its field.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    
    public partial class LojaVenda : Entity
    {
        
        #region Primitive Properties
        

        /// <summary>
        /// Nullable text column. BeltaroStringLength(15) matches the first number in
        /// Precision[15:0], so when the column width changes, both values must change together.
        /// IsNull[true] and the absence of BeltaroRequired let a null value through.
        /// </summary>
        [Editable(true)]
        [BeltaroStringLength(15)]
        [Display(Name="Nsu Resgate Fidelidade", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="NsuResgateFidelidade", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.NSU_RESGATE_FIDELIDADE]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.NSU_RESGATE_FIDELIDADE")]
            public string NsuResgateFidelidade
        {
            get
            {
                // Returns the backing field unchanged, so a value that was never set comes back as
                // null. Only Ticket converts null to empty.
                return this._NsuResgateFidelidade;
            }
            set
            {
                // String != compares ordinally and is case-sensitive. Changing "123" to "123" is a
                // no-op that skips validation and both notices. Changing "abc" to "ABC" runs the
                // whole sequence, and so does changing null to "".
                if (this._NsuResgateFidelidade != value)
                {
                    // Validation runs before anything is raised or stored. If ValidateProperty
                    // throws for a value, the field keeps its old content and listeners hear
                    // nothing.
                    this.ValidateProperty("NsuResgateFidelidade", value);
                    // The changing notice fires while the field still holds the old value. Moving
                    // the assignment above this line would hide the previous value from listeners.
                    this.RaiseDataMemberChanging("NsuResgateFidelidade");
                    this._NsuResgateFidelidade = value;
                    // The changed notice fires only after the store, so handlers reading
                    // OperacaoVenda-style getters see the new value.
                    this.RaiseDataMemberChanged("NsuResgateFidelidade");
                }
            }
        }
        

        /// <summary>
        /// DataMember Name repeats the property name. Renaming the C# property without editing this
        /// attribute keeps the old serialized member name, which keeps existing payloads
        /// compatible.
        /// </summary>
        [Editable(true)]
        [BeltaroStringLength(3)]
        [Display(Name="Operacao Venda", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="OperacaoVenda", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.OPERACAO_VENDA]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.OPERACAO_VENDA")]
            public string OperacaoVenda
        {
            get
            {
                return this._OperacaoVenda;
            }
            set
            {
                // Equal strings short-circuit here, so reassigning the same code never raises
                // changing or changed notices.
                if (this._OperacaoVenda != value)
                {
                    // Validation receives the proposed value before it is stored. The
                    // three-character limit from BeltaroStringLength(3) is among the attributes on
                    // this property.
                    this.ValidateProperty("OperacaoVenda", value);
                    this.RaiseDataMemberChanging("OperacaoVenda");
                    this._OperacaoVenda = value;
                    this.RaiseDataMemberChanged("OperacaoVenda");
                }
            }
        }
        

        /// <summary>
        /// The one-character limit means "M" fits and "MA" exceeds BeltaroStringLength(1) when
        /// validation checks that attribute.
        /// </summary>
        [Editable(true)]
        [BeltaroStringLength(1)]
        [Display(Name="Periodo", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="Periodo", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.PERIODO]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.PERIODO")]
            public string Periodo
        {
            get
            {
                return this._Periodo;
            }
            set
            {
                // Same guard as the other text setters: null to null or "M" to "M" does nothing,
                // and anything else runs validation and both notices.
                if (this._Periodo != value)
                {
                    this.ValidateProperty("Periodo", value);
                    this.RaiseDataMemberChanging("Periodo");
                    this._Periodo = value;
                    this.RaiseDataMemberChanged("Periodo");
                }
            }
        }
        

        /// <summary>
        /// Two-character nullable text column with the display Order value 22.
        /// EmitDefaultValue=true makes serializers write the member even when it is null.
        /// </summary>
        [Editable(true)]
        [BeltaroStringLength(2)]
        [Display(Name="Periodo Fechamento", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="PeriodoFechamento", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.PERIODO_FECHAMENTO]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.PERIODO_FECHAMENTO")]
            public string PeriodoFechamento
        {
            get
            {
                return this._PeriodoFechamento;
            }
            set
            {
                // Ordinal comparison again, so " 1" and "1" count as different values and trigger
                // the full setter sequence.
                if (this._PeriodoFechamento != value)
                {
                    this.ValidateProperty("PeriodoFechamento", value);
                    this.RaiseDataMemberChanging("PeriodoFechamento");
                    this._PeriodoFechamento = value;
                    this.RaiseDataMemberChanged("PeriodoFechamento");
                }
            }
        }
        

        /// <summary>
        /// Nullable Int16 column. Numeric properties carry no BeltaroStringLength, and their
        /// FunctionalPoint names NumericTextBox as the object class. The CLR type bounds stored
        /// values to -32768 through 32767.
        /// </summary>
        [Editable(true)]
        [Display(Name="Qtde Item", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="QtdeItem", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.QTDE_ITEM]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.QTDE_ITEM")]
            public Nullable<System.Int16> QtdeItem
        {
            get
            {
                return this._QtdeItem;
            }
            set
            {
                // The lifted != on Nullable<short> treats null as equal only to null. Clearing 0
                // to null therefore runs the full sequence, while null to null does not.
                if (this._QtdeItem != value)
                {
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    this._QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }
        

        /// <summary>
        /// Nullable decimal whose FunctionalPoint carries DataFormatString[N2]. N2 is the .NET
        /// numeric format with two decimals and group separators, so 1234.5 renders as "1,234.50"
        /// under an en-US culture.
        /// </summary>
        [Editable(true)]
        [Display(Name="Qtde Ixrano Acumulados", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="QtdeIxranoAcumulados", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[7:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.QTDE_IXRANO_ACUMULADOS]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.QTDE_IXRANO_ACUMULADOS")]
            public Nullable<System.Decimal> QtdeIxranoAcumulados
        {
            get
            {
                return this._QtdeIxranoAcumulados;
            }
            set
            {
                // Decimal equality ignores scale, so 3.5m and 3.50m are equal. Assigning 3.50 over
                // a stored 3.5 raises nothing and leaves the field at 3.5 with its original scale.
                if (this._QtdeIxranoAcumulados != value)
                {
                    this.ValidateProperty("QtdeIxranoAcumulados", value);
                    this.RaiseDataMemberChanging("QtdeIxranoAcumulados");
                    this._QtdeIxranoAcumulados = value;
                    this.RaiseDataMemberChanged("QtdeIxranoAcumulados");
                }
            }
        }
        

        /// <summary>
        /// Same shape as QtdeIxranoAcumulados, Precision[7:2] with N2 format, but a separate
        /// backing field and column key, so setting one never touches the other.
        /// </summary>
        [Editable(true)]
        [Display(Name="Qtde Ixrano Resgatados", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="QtdeIxranoResgatados", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[7:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.QTDE_IXRANO_RESGATADOS]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.QTDE_IXRANO_RESGATADOS")]
            public Nullable<System.Decimal> QtdeIxranoResgatados
        {
            get
            {
                return this._QtdeIxranoResgatados;
            }
            set
            {
                // Nullable decimal comparison: null versus 0m is unequal and triggers validation
                // and notices, and 0m versus 0.00m is equal and does not.
                if (this._QtdeIxranoResgatados != value)
                {
                    this.ValidateProperty("QtdeIxranoResgatados", value);
                    this.RaiseDataMemberChanging("QtdeIxranoResgatados");
                    this._QtdeIxranoResgatados = value;
                    this.RaiseDataMemberChanged("QtdeIxranoResgatados");
                }
            }
        }
        

        /// <summary>
        /// Nullable int column with Precision[12:0]. The CLR type still limits stored values to the
        /// Int32 range, about ±2.1 billion.
        /// </summary>
        [Editable(true)]
        [Display(Name="Qtde Total", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="QtdeTotal", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.QTDE_TOTAL]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.QTDE_TOTAL")]
            public Nullable<int> QtdeTotal
        {
            get
            {
                return this._QtdeTotal;
            }
            set
            {
                // Lifted comparison on int?: changing 5 to 5 is skipped, while changing 5 to null
                // or null to 5 runs validation and raises both notices.
                if (this._QtdeTotal != value)
                {
                    this.ValidateProperty("QtdeTotal", value);
                    this.RaiseDataMemberChanging("QtdeTotal");
                    this._QtdeTotal = value;
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }
        

        /// <summary>
        /// Another nullable int column, with display Order 27, following the same setter contract
        /// as QtdeTotal.
        /// </summary>
        [Editable(true)]
        [Display(Name="Qtde Troca Total", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="QtdeTrocaTotal", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.QTDE_TROCA_TOTAL]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.QTDE_TROCA_TOTAL")]
            public Nullable<int> QtdeTrocaTotal
        {
            get
            {
                return this._QtdeTrocaTotal;
            }
            set
            {
                // Identical guard-validate-notify-store-notify sequence. Keep this order if logic
                // is added, so that listeners still see old and new values correctly.
                if (this._QtdeTrocaTotal != value)
                {
                    this.ValidateProperty("QtdeTrocaTotal", value);
                    this.RaiseDataMemberChanging("QtdeTrocaTotal");
                    this._QtdeTrocaTotal = value;
                    this.RaiseDataMemberChanged("QtdeTrocaTotal");
                }
            }
        }
        

        /// <summary>
        /// Two-character nullable text column. Like the other optional text members, it has no
        /// BeltaroRequired attribute and its FunctionalPoint has IsNull[false] absent
        /// (IsNull[true]).
        /// </summary>
        [Editable(true)]
        [BeltaroStringLength(2)]
        [Display(Name="Sugestao Cod Forma Pgto", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="SugestaoCodFormaPgto", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.SUGESTAO_COD_FORMA_PGTO]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.SUGESTAO_COD_FORMA_PGTO")]
            public string SugestaoCodFormaPgto
        {
            get
            {
                return this._SugestaoCodFormaPgto;
            }
            set
            {
                // Text comparison is exact, so "01" and "1" differ and replacing one with the
                // other raises the notices.
                if (this._SugestaoCodFormaPgto != value)
                {
                    this.ValidateProperty("SugestaoCodFormaPgto", value);
                    this.RaiseDataMemberChanging("SugestaoCodFormaPgto");
                    this._SugestaoCodFormaPgto = value;
                    this.RaiseDataMemberChanged("SugestaoCodFormaPgto");
                }
            }
        }
        

        /// <summary>
        /// Required three-character column. BeltaroRequired feeds the annotation-based validation,
        /// DataMember IsRequired=true makes DataContractSerializer reject a payload that omits the
        /// member, and FunctionalPoint records IsNull[false].
        /// </summary>
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(3)]
        [Display(Name="Terminal", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="Terminal", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.TERMINAL]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.TERMINAL")]
            public string Terminal
        {
            get
            {
                // Despite the required attributes, this getter does no normalization, so an unset
                // Terminal is returned as null. That differs from Ticket.
                return this._Terminal;
            }
            set
            {
                if (this._Terminal != value)
                {
                    // For this required member, validation is where an empty or missing value
                    // would be reported. It runs before the field or any notice changes.
                    this.ValidateProperty("Terminal", value);
                    this.RaiseDataMemberChanging("Terminal");
                    this._Terminal = value;
                    this.RaiseDataMemberChanged("Terminal");
                }
            }
        }
        

        /// <summary>
        /// Optional three-character terminal column with display Order 30, independent of the
        /// required Terminal property.
        /// </summary>
        [Editable(true)]
        [BeltaroStringLength(3)]
        [Display(Name="Terminal Pgto", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="TerminalPgto", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.TERMINAL_PGTO]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.TERMINAL_PGTO")]
            public string TerminalPgto
        {
            get
            {
                return this._TerminalPgto;
            }
            set
            {
                // Same exact-string guard as Terminal. Equal values leave validation and change
                // tracking untouched.
                if (this._TerminalPgto != value)
                {
                    this.ValidateProperty("TerminalPgto", value);
                    this.RaiseDataMemberChanging("TerminalPgto");
                    this._TerminalPgto = value;
                    this.RaiseDataMemberChanged("TerminalPgto");
                }
            }
        }
        

        /// <summary>
        /// Optional three-character column with display Order 31.
        /// </summary>
        [Editable(true)]
        [BeltaroStringLength(3)]
        [Display(Name="Terminal Venda Suspensa", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="TerminalVendaSuspensa", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.TERMINAL_VENDA_SUSPENSA]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.TERMINAL_VENDA_SUSPENSA")]
            public string TerminalVendaSuspensa
        {
            get
            {
                return this._TerminalVendaSuspensa;
            }
            set
            {
                // Standard setter: the guard, then validation, the changing notice, the store and
                // the changed notice, in that order.
                if (this._TerminalVendaSuspensa != value)
                {
                    this.ValidateProperty("TerminalVendaSuspensa", value);
                    this.RaiseDataMemberChanging("TerminalVendaSuspensa");
                    this._TerminalVendaSuspensa = value;
                    this.RaiseDataMemberChanged("TerminalVendaSuspensa");
                }
            }
        }
        

        /// <summary>
        /// Has its own backing field, DataMember name and LOJA_VENDA column key, so writes here and
        /// writes to TerminalVendaSuspensa never affect each other.
        /// </summary>
        [Editable(true)]
        [BeltaroStringLength(3)]
        [Display(Name="Terminal Vernda Suspensa", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="TerminalVerndaSuspensa", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.TERMINAL_VERNDA_SUSPENSA]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.TERMINAL_VERNDA_SUSPENSA")]
            public string TerminalVerndaSuspensa
        {
            get
            {
                return this._TerminalVerndaSuspensa;
            }
            set
            {
                // Same guarded sequence as the neighbouring text setters.
                if (this._TerminalVerndaSuspensa != value)
                {
                    this.ValidateProperty("TerminalVerndaSuspensa", value);
                    this.RaiseDataMemberChanging("TerminalVerndaSuspensa");
                    this._TerminalVerndaSuspensa = value;
                    this.RaiseDataMemberChanged("TerminalVerndaSuspensa");
                }
            }
        }
        

        /// <summary>
        /// Ticket is the entity key because of the [Key] attribute, and it is required at both the
        /// validation and serialization levels. It is limited to eight characters, and its
        /// FunctionalPoint is the only one in this part with IsAutomaticSequency[true].
        /// </summary>
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(8)]
        [Display(Name="Ticket", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="Ticket", EmitDefaultValue=true)]
        [Key()]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.TICKET]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.TICKET")]
            public string Ticket
        {
            get
            {
                // Reading the property overwrites the backing field with string.Empty whenever
                // IsNullOrEmpty holds for it. This write bypasses ValidateProperty and raises no
                // notices, so a getter call alone changes the stored field silently.
                if (this._Ticket.IsNullOrEmpty())
                    this._Ticket = string.Empty;
                // After the normalization above, the returned key is string.Empty rather than null
                // for an unset ticket.
                return this._Ticket;
            }
            set
            {
                // This compares against the raw field. If a read has already turned null into "",
                // then assigning null gives "" != null, the full sequence runs, the field becomes
                // null, and the next read converts it back to "".
                if (this._Ticket != value)
                {
                    // Validation sees the caller's value, which can be null, before the getter's
                    // empty-string conversion applies.
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    this._Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }
        

        /// <summary>
        /// Required non-nullable bool shown through a CheckBox object class. An unset value is
        /// false, and because EmitDefaultValue=true, false is still serialized.
        /// </summary>
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Display(Name="Ticket Impresso", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="TicketImpresso", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.TICKET_IMPRESSO]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.TICKET_IMPRESSO")]
            public bool TicketImpresso
        {
            get
            {
                return this._TicketImpresso;
            }
            set
            {
                // Only a real flip between true and false passes this guard. Writing false over
                // false raises nothing.
                if (this._TicketImpresso != value)
                {
                    this.ValidateProperty("TicketImpresso", value);
                    this.RaiseDataMemberChanging("TicketImpresso");
                    this._TicketImpresso = value;
                    this.RaiseDataMemberChanged("TicketImpresso");
                }
            }
        }
        

        /// <summary>
        /// Nullable int column with display Order 36 and Precision[12:0], handled like QtdeTotal
        /// and QtdeTrocaTotal.
        /// </summary>
        [Editable(true)]
        [Display(Name="Total Qtde Cancelada", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="TotalQtdeCancelada", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.TOTAL_QTDE_CANCELADA]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA.TOTAL_QTDE_CANCELADA")]
            public Nullable<int> TotalQtdeCancelada
        {
            get
            {
                return this._TotalQtdeCancelada;
            }
            set
            {
                // Lifted int? comparison: clearing a count to null or setting one from null both
                // count as changes and go through validation and both notices.
                if (this._TotalQtdeCancelada != value)
                {
                    this.ValidateProperty("TotalQtdeCancelada", value);
                    this.RaiseDataMemberChanging("TotalQtdeCancelada");
                    this._TotalQtdeCancelada = value;
                    this.RaiseDataMemberChanged("TotalQtdeCancelada");
                }
            }
        }

        #endregion
    }
}
