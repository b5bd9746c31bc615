#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects.SqlClient;
    using System.Data.SqlTypes;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// This class was generated from an Entity Framework template file.
    /// Do not make changes directly to this file - edit the template file instead.
    /// Because this class is regenerated from a template file, changes will be lost.
    /// </summary>
    public partial class ComprasProduto : global::Beltaro.Data.Entity
    {
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute(Name = @"EntregueMoedaPadrao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.ENTREGUE_MOEDA_PADRAO")]
        [DisplayAttribute(Name="Entregue Moeda Padrao", Description="", GroupName="", AutoGenerateField=true, Order=113)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.ENTREGUE_MOEDA_PADRAO]")]
        public Nullable<decimal> EntregueMoedaPadrao
        {
            // Returns the stored value as is, which is null until a value is assigned, because the
            // property is Nullable<decimal>.
            get
            {
                return this._EntregueMoedaPadrao;
            }
            set
            {
                // The lifted != treats two nulls as equal, so assigning null over null raises
                // nothing, while null to 0m counts as a change. Decimal equality compares numeric
                // value and ignores scale, so assigning 1.50m over a stored 1.5m is skipped and
                // the stored value keeps its scale of one digit.
                if ((this._EntregueMoedaPadrao != value))
                {
                    // Validation runs before any event or assignment. If ValidateProperty throws,
                    // the statements after it never run, so the field keeps its old value and
                    // neither event fires.
                    this.ValidateProperty("EntregueMoedaPadrao", value);
                    // Raised while the old value is still in the field, so a handler reading the
                    // property here sees the previous value.
                    this.RaiseDataMemberChanging("EntregueMoedaPadrao");
                    this._EntregueMoedaPadrao = value;
                    // Raised only after the assignment, so handlers read the new value.
                    this.RaiseDataMemberChanged("EntregueMoedaPadrao");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute(Name = @"Ipi", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.IPI")]
        [DisplayAttribute(Name="Ipi", Description="", GroupName="", AutoGenerateField=true, Order=114)]
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.IPI]")]
        public Nullable<decimal> Ipi
        {
            // Returns null when no value has been set; the attribute metadata names the N5 display
            // format, which shows five decimal places.
            get
            {
                return this._Ipi;
            }
            set
            {
                // Decimal comparison is by value, so 0.10000m over a stored 0.1m is no change, and
                // no validation or events happen.
                if ((this._Ipi != value))
                {
                    // The candidate value, null included, goes to validation before the field
                    // changes.
                    this.ValidateProperty("Ipi", value);
                    this.RaiseDataMemberChanging("Ipi");
                    this._Ipi = value;
                    this.RaiseDataMemberChanged("Ipi");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"LimiteEntrega")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.LIMITE_ENTREGA")]
        [DisplayAttribute(Name="Limite Entrega", Description="", GroupName="", AutoGenerateField=true, Order=115)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.LIMITE_ENTREGA]")]
        public global::System.DateTime LimiteEntrega
        {
            // DateTime is a value type, so an entity whose value was never set returns
            // default(DateTime), which is DateTime.MinValue, not null. DataMember IsRequired makes
            // DataContractSerializer reject a payload that lacks this member during
            // deserialization.
            get
            {
                return this._LimiteEntrega;
            }
            set
            {
                // DateTime inequality compares only ticks and ignores Kind. Assigning a Utc value
                // with the same ticks as a stored Local value is therefore skipped, and the stored
                // Kind stays Local.
                if (this._LimiteEntrega != value)
                {
                    // Validation sees the full DateTime, including its time-of-day part. The d
                    // format named in the metadata only affects display.
                    this.ValidateProperty("LimiteEntrega", value);
                    this.RaiseDataMemberChanging("LimiteEntrega");
                    this._LimiteEntrega = value;
                    // Raised once the new date is stored. The whole sequence only runs when the
                    // ticks differ.
                    this.RaiseDataMemberChanged("LimiteEntrega");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute(Name = @"MultiplicadorAlocacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.MULTIPLICADOR_ALOCACAO")]
        [DisplayAttribute(Name="Multiplicador Alocacao", Description="", GroupName="", AutoGenerateField=true, Order=116)]
        [FunctionalPoint(@"Precision[4:1];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N1];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.MULTIPLICADOR_ALOCACAO]")]
        public Nullable<decimal> MultiplicadorAlocacao
        {
            // Nullable<decimal>: returns null when unset, and otherwise the value exactly as
            // assigned.
            get
            {
                return this._MultiplicadorAlocacao;
            }
            set
            {
                // 2.0m and 2m are equal under decimal comparison, so assigning one over the other
                // is skipped and raises no events.
                if ((this._MultiplicadorAlocacao != value))
                {
                    // If validation throws here, RaiseDataMemberChanging has not yet run, so no
                    // listener sees a half-started change.
                    this.ValidateProperty("MultiplicadorAlocacao", value);
                    this.RaiseDataMemberChanging("MultiplicadorAlocacao");
                    this._MultiplicadorAlocacao = value;
                    this.RaiseDataMemberChanged("MultiplicadorAlocacao");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute(Name = @"ObsItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.OBS_ITEM")]
        [DisplayAttribute(Name="Obs Item", Description="", GroupName="", AutoGenerateField=true, Order=117)]
        [FunctionalPoint(@"Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.OBS_ITEM]")]
        [BeltaroStringLength(4000)]
        public string ObsItem
        {
            // The getter does not normalise, so it returns null when nothing has been assigned.
            // This differs from Pedido and Produto.
            get
            {
                return this._ObsItem;
            }
            set
            {
                // String inequality compares characters ordinally, so a different instance with
                // the same text is no change, while "a" against "A" is one.
                if (this._ObsItem != value)
                {
                    // The raw value goes to validation, and it may be null or as long as the
                    // caller supplies.
                    this.ValidateProperty("ObsItem", value);
                    this.RaiseDataMemberChanging("ObsItem");
                    this._ObsItem = value;
                    this.RaiseDataMemberChanged("ObsItem");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Packs")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.PACKS")]
        [DisplayAttribute(Name="Packs", Description="", GroupName="", AutoGenerateField=true, Order=118)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.PACKS]")]
        [BeltaroStringLength(24)]
        public string Packs
        {
            // Returns the stored string as is, null included. No empty-string substitution happens
            // here.
            get
            {
                return this._Packs;
            }
            set
            {
                // null and "" compare unequal, so replacing null with "" validates, raises both
                // events and stores "".
                if (this._Packs != value)
                {
                    // Validation runs before the changing event, so a rejected value leaves the
                    // field and its listeners untouched.
                    this.ValidateProperty("Packs", value);
                    this.RaiseDataMemberChanging("Packs");
                    this._Packs = value;
                    this.RaiseDataMemberChanged("Packs");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Pedido")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.PEDIDO")]
        [DisplayAttribute(Name="Pedido", Description="", GroupName="", AutoGenerateField=true, Order=119)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.PEDIDO]")]
        [Key()]
        [BeltaroStringLength(8)]
        public string Pedido
        {
            get
            {
                // Part of the key. When ObjectExtension.IsNullOrEmpty is true for the field, the
                // getter replaces it with String.Empty, so this property never returns null.
                if (ObjectExtension.IsNullOrEmpty(this._Pedido))
                {
                    // This write goes straight to the field and skips ValidateProperty and both
                    // events. A plain read can therefore change the stored value from null to ""
                    // without notifying anyone.
                    this._Pedido = String.Empty;
                }
                return this._Pedido;
            }
            set
            {
                // After a read has turned null into "", assigning "" compares equal and raises
                // nothing. Assigning null then counts as a change: it is validated, both events
                // fire and null is stored, and the next read turns it back into "".
                if (this._Pedido != value)
                {
                    // Validation receives the value exactly as passed, including null, because the
                    // empty-string substitution only happens in the getter.
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    // Stores the value without normalising it. Only reads replace null with
                    // String.Empty.
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Produto")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.PRODUTO")]
        [DisplayAttribute(Name="Produto", Description="", GroupName="", AutoGenerateField=true, Order=120)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.PRODUTO]")]
        [Key()]
        [BeltaroStringLength(12)]
        public string Produto
        {
            get
            {
                // Same rule as Pedido: because this is the other [Key] property, the getter hands
                // out String.Empty instead of null.
                if (ObjectExtension.IsNullOrEmpty(this._Produto))
                {
                    // A silent write: no ValidateProperty call and no changing or changed event
                    // accompany this substitution.
                    this._Produto = String.Empty;
                }
                return this._Produto;
            }
            set
            {
                // A stored "" from a previous read makes an assignment of "" a no-op. Any other
                // text, or null, runs the full validate-and-notify sequence.
                if (this._Produto != value)
                {
                    // The key value is validated before any listener is told a change is coming.
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute(Name = @"QtdeCancelada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_CANCELADA")]
        [DisplayAttribute(Name="Qtde Cancelada", Description="", GroupName="", AutoGenerateField=true, Order=121)]
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_CANCELADA]")]
        public Nullable<decimal> QtdeCancelada
        {
            // Returns null until set. The N3 format in the metadata shows three decimal places.
            get
            {
                return this._QtdeCancelada;
            }
            set
            {
                // Lifted comparison: 5.000m over 5m is no change, and 0m over null is a change.
                if ((this._QtdeCancelada != value))
                {
                    // Only this property's value is validated. Nothing here compares it with any
                    // other quantity.
                    this.ValidateProperty("QtdeCancelada", value);
                    this.RaiseDataMemberChanging("QtdeCancelada");
                    this._QtdeCancelada = value;
                    this.RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute(Name = @"QtdeCompraRateio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_COMPRA_RATEIO")]
        [DisplayAttribute(Name="Qtde Compra Rateio", Description="", GroupName="", AutoGenerateField=true, Order=122)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_COMPRA_RATEIO]")]
        public Nullable<int> QtdeCompraRateio
        {
            // Nullable<int>, unlike its decimal neighbours, so only whole numbers or null can be
            // stored.
            get
            {
                return this._QtdeCompraRateio;
            }
            set
            {
                // Lifted int comparison: null over null is skipped, and 0 over null triggers
                // validation and both events.
                if ((this._QtdeCompraRateio != value))
                {
                    // The boxed nullable int is passed to validation before the field changes.
                    this.ValidateProperty("QtdeCompraRateio", value);
                    this.RaiseDataMemberChanging("QtdeCompraRateio");
                    this._QtdeCompraRateio = value;
                    this.RaiseDataMemberChanged("QtdeCompraRateio");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute(Name = @"QtdeEntregar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_ENTREGAR")]
        [DisplayAttribute(Name="Qtde Entregar", Description="", GroupName="", AutoGenerateField=true, Order=123)]
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_ENTREGAR]")]
        public Nullable<decimal> QtdeEntregar
        {
            // Returns the stored quantity or null. The getter computes nothing from the other
            // quantity fields.
            get
            {
                return this._QtdeEntregar;
            }
            set
            {
                // Equal decimal values, whatever their scale, skip the whole sequence.
                if ((this._QtdeEntregar != value))
                {
                    this.ValidateProperty("QtdeEntregar", value);
                    // The changing event fires only after ValidateProperty has returned without
                    // throwing.
                    this.RaiseDataMemberChanging("QtdeEntregar");
                    this._QtdeEntregar = value;
                    this.RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute(Name = @"QtdeEntregue", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_ENTREGUE")]
        [DisplayAttribute(Name="Qtde Entregue", Description="", GroupName="", AutoGenerateField=true, Order=124)]
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_ENTREGUE]")]
        public Nullable<decimal> QtdeEntregue
        {
            // Plain read of the backing field, with null possible.
            get
            {
                return this._QtdeEntregue;
            }
            set
            {
                // Setting this quantity touches only its own field. No other quantity, such as
                // QtdeEntregar, is recalculated by this setter.
                if ((this._QtdeEntregue != value))
                {
                    // Validation comes first, so an exception leaves the stored quantity
                    // unchanged.
                    this.ValidateProperty("QtdeEntregue", value);
                    this.RaiseDataMemberChanging("QtdeEntregue");
                    this._QtdeEntregue = value;
                    this.RaiseDataMemberChanged("QtdeEntregue");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute(Name = @"QtdeLiquida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_LIQUIDA")]
        [DisplayAttribute(Name="Qtde Liquida", Description="", GroupName="", AutoGenerateField=true, Order=125)]
        [FunctionalPoint(@"Precision[11:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_LIQUIDA]")]
        public Nullable<decimal> QtdeLiquida
        {
            // Returns the stored value as is. Nothing derives it from the other quantities here.
            get
            {
                return this._QtdeLiquida;
            }
            set
            {
                // The lifted != decides whether any work happens: 3.5m over 3.50m is skipped, and
                // null over 3.5m is not.
                if ((this._QtdeLiquida != value))
                {
                    // Validation sees the candidate value, including null, before the changing
                    // event.
                    this.ValidateProperty("QtdeLiquida", value);
                    this.RaiseDataMemberChanging("QtdeLiquida");
                    this._QtdeLiquida = value;
                    this.RaiseDataMemberChanged("QtdeLiquida");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute(Name = @"QtdeOriginal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_ORIGINAL")]
        [DisplayAttribute(Name="Qtde Original", Description="", GroupName="", AutoGenerateField=true, Order=126)]
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_ORIGINAL]")]
        public Nullable<decimal> QtdeOriginal
        {
            // Returns null until a value is stored.
            get
            {
                return this._QtdeOriginal;
            }
            set
            {
                // Only a numeric difference, or a switch between null and a value, counts as a
                // change.
                if ((this._QtdeOriginal != value))
                {
                    // No other property is read or updated while this one changes.
                    this.ValidateProperty("QtdeOriginal", value);
                    this.RaiseDataMemberChanging("QtdeOriginal");
                    this._QtdeOriginal = value;
                    this.RaiseDataMemberChanged("QtdeOriginal");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Requisicao")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.REQUISICAO")]
        [DisplayAttribute(Name="Requisicao", Description="", GroupName="", AutoGenerateField=true, Order=127)]
        [FunctionalPoint(@"Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.REQUISICAO]")]
        [BeltaroStringLength(7)]
        public string Requisicao
        {
            // The getter does not normalise, so null comes back unchanged, unlike the key
            // properties.
            get
            {
                return this._Requisicao;
            }
            set
            {
                // Ordinal string comparison: the same text in a new instance raises nothing, and
                // null to "" is a change.
                if (this._Requisicao != value)
                {
                    // The raw string is validated before the changing event.
                    this.ValidateProperty("Requisicao", value);
                    this.RaiseDataMemberChanging("Requisicao");
                    this._Requisicao = value;
                    this.RaiseDataMemberChanged("Requisicao");
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute(Name = @"Timestamp", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.TIMESTAMP")]
        [DisplayAttribute(Name="Timestamp", Description="", GroupName="", AutoGenerateField=true, Order=128)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.TIMESTAMP]")]
        public Byte[] Timestamp
        {
            // Returns the stored array reference itself. A caller that edits its elements changes
            // the entity's value without any validation or events.
            get
            {
                return this._Timestamp;
            }
            set
            {
                // Byte arrays compare by reference here. A different array with identical bytes
                // counts as a change and raises both events, while the same array edited in place
                // and assigned back compares equal and raises nothing.
                if ((this._Timestamp != value))
                {
                    // The array reference is validated before listeners hear of the change.
                    this.ValidateProperty("Timestamp", value);
                    this.RaiseDataMemberChanging("Timestamp");
                    // Stores the caller's reference, not a copy, so later edits to that array show
                    // through this property.
                    this._Timestamp = value;
                    // Raised once the new reference is in the field, so handlers reading Timestamp
                    // get the new array.
                    this.RaiseDataMemberChanged("Timestamp");
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591
