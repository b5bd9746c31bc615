/*
 * Defines the UnicoVitrinePedido entity for the entity set POS9502.UNICO_VITRINE_PEDIDO. It is
 * keyed by CodigoFilial, DataVenda, IdPedido and Ticket, and it owns a collection of
 * UnicoVitrinePedidoItem children matched on those same four values. Each scalar setter skips
 * equal values; otherwise it runs ValidateProperty, RaiseDataMemberChanging, the assignment and
 * RaiseDataMemberChanged, in that order. On load, FillDetails fetches candidate items through the
 * domain service and keeps those whose key matches; on save, AdjustHierarchyForSaving links
 * unlinked child entries of a change set to this parent. CreateMetaDataMaps ties each scalar
 * property to its EDM name, and VisualStateRule properties carry per-field state that
 * serialization leaves out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using EDMX=Beltaro.POS9502.EDM;

// Dependency on Beltaro.Data assembly
// Dependency on Beltaro.Tools assembly

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido {
    
    /// <summary>
    /// The four columns in PrimaryKeys are the same four properties marked KeyAttribute below, and
    /// the same four that the item association, FillDetails and AdjustHierarchyForSaving compare
    /// on. Changing one of these lists without the others leaves parent and child keys out of step.
    /// The injected GetIdentity snippet turns a null _codigoFilial or _ticket into String.Empty, in
    /// line with what the server-side CodigoFilial and Ticket getters do with their own fields.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnicoVitrinePedido", IsReference=false)]
    [BeltaroPublicationViewAttribute(PrimaryKeys="UNICO_VITRINE_PEDIDO.CODIGO_FILIAL,UNICO_VITRINE_PEDIDO.DATA_VENDA,UNICO_VITRINE_PEDIDO.ID_PEDIDO,UNICO_VITRINE_PEDIDO.TICKET", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[UnicoVitrinePedido,UnicoVitrinePedido.UnicoVitrinePedidoItem];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[UNICO_VITRINE_PEDIDO];EdmParentEntityName[];IsIQueryable[true]")]
    public class UnicoVitrinePedido : Beltaro.Data.Entity {
        
        /// <summary>
        /// Backing field for Cancelado; in this class it is read and written only inside that
        /// property.
        /// </summary>
        private bool _Cancelado;
        
        /// <summary>
        /// Holds null until a value is assigned, and the CodigoCliente getter returns it as it is,
        /// null included.
        /// </summary>
        private string _CodigoCliente;
        
        /// <summary>
        /// Can hold null before any assignment. The first read of CodigoFilial replaces a value
        /// that IsNullOrEmpty flags with string.Empty, so reading the property can change this
        /// field.
        /// </summary>
        private string _CodigoFilial;
        
        private bool _Confirmado;
        
        /// <summary>
        /// A DateTime is a value type, so until set this holds DateTime.MinValue, and that default
        /// takes part in key matching like any other date.
        /// </summary>
        private System.DateTime _DataVenda;
        
        private decimal _DescontoLoja;
        
        /// <summary>
        /// Nullable, so holding no value and holding zero are distinct states; the Frete setter
        /// tells them apart.
        /// </summary>
        private Nullable<decimal> _Frete;
        
        /// <summary>
        /// Starts at 0 and gets a random non-negative number when OnAfterAdd runs.
        /// </summary>
        private int _IdPedido;
        
        private string _Nsu;
        
        private string _Pedido;
        
        /// <summary>
        /// Same lifecycle as _CodigoFilial: possibly null until the Ticket getter normalizes it in
        /// place.
        /// </summary>
        private string _Ticket;
        
        private decimal _ValorOriginalPedido;
        
        /// <summary>
        /// Stays null until the getter first runs or a value is assigned; the getter then
        /// substitutes an empty List.
        /// </summary>
        private IEnumerable<UnicoVitrinePedidoItem> _UnicoVitrinePedidoItemList;
        
        /// <summary>
        /// Always returns null. XmlIgnore and IgnoreDataMember keep it out of XML and data-contract
        /// serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// Required bool mapped to CANCELADO. IsRequired=true on DataMember makes
        /// DataContractSerializer reject serialized input that lacks this member, while the default
        /// false is still an ordinary value.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="UNICO_VITRINE_PEDIDO.CANCELADO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO.CANCELADO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Cancelado", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cancelado", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public bool Cancelado {
            get {
                return this._Cancelado;
            }
            set {
                // Assigning the current value does nothing: no validation and no events. Otherwise
                // ValidateProperty runs before the field moves, so if it throws, the field keeps
                // its old value and no change events go out.
                if ((this._Cancelado != value)) {
                    this.ValidateProperty("Cancelado", value);
                    this.RaiseDataMemberChanging("Cancelado");
                    this._Cancelado = value;
                    this.RaiseDataMemberChanged("Cancelado");
                }
            }
        }
        
        /// <summary>
        /// Optional text: it has no BeltaroRequired, DataMember has no IsRequired, and
        /// FunctionalPoint lists IsNull[true]. BeltaroStringLength declares 14. Unlike CodigoFilial
        /// and Ticket, its getter hands back null as stored.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="UNICO_VITRINE_PEDIDO.CODIGO_CLIENTE")]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO.CODIGO_CLIENTE]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoCliente", EmitDefaultValue=true)]
        [BeltaroStringLength(14)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Codigo Cliente", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public string CodigoCliente {
            get {
                return this._CodigoCliente;
            }
            set {
                // Strings compare by value with !=, so an equal string from another instance
                // raises nothing, while null and an empty string count as different values.
                if ((this._CodigoCliente != value)) {
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }
        
        /// <summary>
        /// One of the four key parts. It carries KeyAttribute, appears in PrimaryKeys on the class
        /// and has IsKey in CreateMetaDataMaps. It is required, with a declared length of 6.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="UNICO_VITRINE_PEDIDO.CODIGO_FILIAL")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO.CODIGO_FILIAL]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(6)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Codigo Filial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public string CodigoFilial {
            get {
                // The getter writes the field directly, so this normalization skips
                // ValidateProperty and raises no change event. FillDetails and
                // AdjustHierarchyForSaving read this getter, so a parent whose field is null
                // matches children whose CodigoFilial equals string.Empty.
                if (this._CodigoFilial.IsNullOrEmpty()) {
                    this._CodigoFilial = string.Empty;
                }
                return this._CodigoFilial;
            }
            set {
                // The comparison reads the raw field, not the getter. Setting null while the field
                // is still null is a no-op, but setting null after a read has turned the field
                // into string.Empty counts as a change and raises events.
                if ((this._CodigoFilial != value)) {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        /// <summary>
        /// Required bool mapped to CONFIRMADO, with the same change-detection pattern as Cancelado.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="UNICO_VITRINE_PEDIDO.CONFIRMADO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO.CONFIRMADO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Confirmado", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Confirmado", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public bool Confirmado {
            // Returns the stored bool, which is false until assigned.
            get {
                return this._Confirmado;
            }
            set {
                if ((this._Confirmado != value)) {
                    this.ValidateProperty("Confirmado", value);
                    this.RaiseDataMemberChanging("Confirmado");
                    this._Confirmado = value;
                    this.RaiseDataMemberChanged("Confirmado");
                }
            }
        }
        
        /// <summary>
        /// Key part holding a date. FunctionalPoint lists DataFormatString[d], but the stored
        /// DateTime keeps its time of day. The setter and all key matches in this class use
        /// DateTime equality, which compares ticks and ignores Kind. So 10:00 Utc equals 10:00
        /// Local, while 10:00 and 10:01 on the same day differ.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="UNICO_VITRINE_PEDIDO.DATA_VENDA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO.DATA_VENDA]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataVenda", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data Venda", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public System.DateTime DataVenda {
            get {
                return this._DataVenda;
            }
            set {
                // A value with equal ticks but another Kind counts as unchanged, so such an
                // assignment keeps the old value and its Kind.
                if ((this._DataVenda != value)) {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    this._DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }
        
        /// <summary>
        /// Required decimal; FunctionalPoint lists Precision[9:2]. The setter applies no rounding,
        /// so 1.005 is stored as given.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="UNICO_VITRINE_PEDIDO.DESCONTO_LOJA")]
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO.DESCONTO_LOJA]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescontoLoja", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desconto Loja", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public decimal DescontoLoja {
            get {
                return this._DescontoLoja;
            }
            set {
                // Decimal equality ignores scale, so assigning 1.00 over 1.0 raises nothing and
                // the field keeps 1.0.
                if ((this._DescontoLoja != value)) {
                    this.ValidateProperty("DescontoLoja", value);
                    this.RaiseDataMemberChanging("DescontoLoja");
                    this._DescontoLoja = value;
                    this.RaiseDataMemberChanged("DescontoLoja");
                }
            }
        }
        
        /// <summary>
        /// Optional decimal mapped to FRETE. It has no required attributes, and null is a valid
        /// stored value distinct from zero.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="UNICO_VITRINE_PEDIDO.FRETE")]
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO.FRETE]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Frete", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Frete", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> Frete {
            get {
                return this._Frete;
            }
            set {
                // A change is either a different underlying value or a different HasValue. From
                // null to 0, both sides give 0 from GetValueOrDefault, but HasValue goes from
                // false to true, so it counts. 0 to 0 and null to null do not count, and 5.00 to 5
                // does not either, since decimal equality ignores scale.
                if ((this._Frete.GetValueOrDefault() != value.GetValueOrDefault() || (this._Frete.HasValue != value.HasValue))) {
                    this.ValidateProperty("Frete", value);
                    this.RaiseDataMemberChanging("Frete");
                    this._Frete = value;
                    this.RaiseDataMemberChanged("Frete");
                }
            }
        }
        
        /// <summary>
        /// Key part. OnAfterAdd gives it a random non-negative value, and the item association,
        /// FillDetails and AdjustHierarchyForSaving all match children on it.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="UNICO_VITRINE_PEDIDO.ID_PEDIDO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO.ID_PEDIDO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPedido", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Pedido", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int IdPedido {
            get {
                return this._IdPedido;
            }
            set {
                // An int compares exactly, so any new number, including one drawn by OnAfterAdd,
                // raises the full validation and event sequence.
                if ((this._IdPedido != value)) {
                    this.ValidateProperty("IdPedido", value);
                    this.RaiseDataMemberChanging("IdPedido");
                    this._IdPedido = value;
                    this.RaiseDataMemberChanged("IdPedido");
                }
            }
        }
        
        /// <summary>
        /// Optional text mapped to NSU with a declared length of 16; the getter returns null as
        /// stored.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="UNICO_VITRINE_PEDIDO.NSU")]
        [FunctionalPoint("Precision[16:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO.NSU]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Nsu", EmitDefaultValue=true)]
        [BeltaroStringLength(16)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Nsu", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public string Nsu {
            get {
                return this._Nsu;
            }
            set {
                if ((this._Nsu != value)) {
                    this.ValidateProperty("Nsu", value);
                    this.RaiseDataMemberChanging("Nsu");
                    this._Nsu = value;
                    this.RaiseDataMemberChanged("Nsu");
                }
            }
        }
        
        /// <summary>
        /// Required text mapped to PEDIDO with a declared length of 50. It is not part of the key,
        /// so children are never matched on it.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="UNICO_VITRINE_PEDIDO.PEDIDO")]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO.PEDIDO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Pedido", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(50)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Pedido", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public string Pedido {
            // Unlike the key strings, this getter does no normalization, so an unassigned value
            // reads as null.
            get {
                return this._Pedido;
            }
            set {
                if ((this._Pedido != value)) {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }
        
        /// <summary>
        /// Key part with a declared length of 8. Like CodigoFilial, its getter normalizes the field
        /// in place.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="UNICO_VITRINE_PEDIDO.TICKET")]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO.TICKET]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Ticket", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(8)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ticket", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public string Ticket {
            get {
                // A field that IsNullOrEmpty flags becomes string.Empty here, written directly,
                // with no validation or events.
                if (this._Ticket.IsNullOrEmpty()) {
                    this._Ticket = string.Empty;
                }
                return this._Ticket;
            }
            set {
                // As with CodigoFilial, setting null is a change only if a read has already turned
                // the field into string.Empty.
                if ((this._Ticket != value)) {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    this._Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }
        
        /// <summary>
        /// Required decimal mapped to VALOR_ORIGINAL_PEDIDO; FunctionalPoint lists Precision[9:2].
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="UNICO_VITRINE_PEDIDO.VALOR_ORIGINAL_PEDIDO")]
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO.VALOR_ORIGINAL_PEDIDO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorOriginalPedido", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Original Pedido", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public decimal ValorOriginalPedido {
            get {
                return this._ValorOriginalPedido;
            }
            set {
                // Scale-insensitive decimal equality applies here too: 10.0 over 10.00 raises no
                // events.
                if ((this._ValorOriginalPedido != value)) {
                    this.ValidateProperty("ValorOriginalPedido", value);
                    this.RaiseDataMemberChanging("ValorOriginalPedido");
                    this._ValorOriginalPedido = value;
                    this.RaiseDataMemberChanged("ValorOriginalPedido");
                }
            }
        }
        
        /// <summary>
        /// Child collection of the composition FK_UnicoVitrinePedido_UnicoVitrinePedidoItem; both
        /// key lists pair IdPedido, CodigoFilial, Ticket and DataVenda by position. XmlIgnore and
        /// SoapIgnore keep it out of XML, while DataMember and IncludeAttribute mark it for
        /// inclusion with the parent in the data contract.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="UnicoVitrinePedidoItemList", EmitDefaultValue=true)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [AssociationAttribute("FK_UnicoVitrinePedido_UnicoVitrinePedidoItem", "IdPedido,CodigoFilial,Ticket,DataVenda", "IdPedido,CodigoFilial,Ticket,DataVenda", IsForeignKey=false)]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public IEnumerable<UnicoVitrinePedidoItem> UnicoVitrinePedidoItemList {
            get {
                // Because of this lazy creation, callers never get null, even after null was
                // assigned. AdjustHierarchyForSaving relies on this when it calls Count().
                if ((this._UnicoVitrinePedidoItemList == null)) {
                    this._UnicoVitrinePedidoItemList = new List<UnicoVitrinePedidoItem>();
                }
                return this._UnicoVitrinePedidoItemList;
            }
            set {
                // The operands are IEnumerable, an interface, so != here compares references. This
                // setter runs no validation and raises only RaisePropertyChanged, not the
                // data-member changing and changed pair.
                if ((this._UnicoVitrinePedidoItemList != value)) {
                    this._UnicoVitrinePedidoItemList = value;
                    this.RaisePropertyChanged("UnicoVitrinePedidoItemList");
                }
            }
        }
        
        /// <summary>
        /// Replaces the child list with a new array. It asks the domain service for items by
        /// serializedEntitySearch, null by default. After AsEnumerable it filters in memory on all
        /// four key parts, so every returned item is materialized before non-matching ones are
        /// dropped. Example: if the call returns items with IdPedido 7 and 8, a parent with
        /// IdPedido 7 and equal other keys keeps only the 7 rows. Any previously held list is
        /// discarded.
        /// </summary>
        public virtual void FillDetails(LjEtlUnicoVitrinePedidoDomainService context, string serializedEntitySearch = null) {
            this.UnicoVitrinePedidoItemList = context.GetUnicoVitrinePedidoItemByEntitySearchNoAssociations(serializedEntitySearch).AsEnumerable().Where((r => ((((r.IdPedido == this.IdPedido) 
                            && (r.CodigoFilial == this.CodigoFilial)) 
                            && (r.Ticket == this.Ticket)) 
                            && (r.DataVenda == this.DataVenda)))).ToArray();
        }
        
        /// <summary>
        /// Links a parent entry in a change set to its child item entries when those children
        /// arrived with no association data. It returns true only when it changed something; on
        /// false, the change set and this entity are untouched.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
            bool hierarchyHadAdjustments = false;
            // Admits entries that hold a UnicoVitrinePedidoItem with a null parent reference, that
            // have neither Associations nor OriginalAssociations, and that match this parent on
            // all four key parts. After a run, linked children carry Associations, so a second
            // call finds none and returns false.
            var child = changeSet.ChangeSetEntries.Where((e => (((((e.Entity is UnicoVitrinePedidoItem) 
                            && (((UnicoVitrinePedidoItem)e.Entity).UnicoVitrinePedido == null)) 
                            && (e.Associations == null)) 
                            && (e.OriginalAssociations == null)) 
                            && (((((((UnicoVitrinePedidoItem)e.Entity).IdPedido == this.IdPedido) 
                            && (((UnicoVitrinePedidoItem)e.Entity).CodigoFilial == this.CodigoFilial)) 
                            && (((UnicoVitrinePedidoItem)e.Entity).Ticket == this.Ticket)) 
                            && (((UnicoVitrinePedidoItem)e.Entity).DataVenda == this.DataVenda)))))).ToList();
            // Runs only when such children exist and the parent's list is empty. If the parent
            // already holds items, unlinked children are not merged in.
            if (((child.Count > 0) 
                        && (this.UnicoVitrinePedidoItemList.Count() == 0))) {
                // The list becomes exactly the matched entities, in change-set order.
                this.UnicoVitrinePedidoItemList = child.Select((e => ((UnicoVitrinePedidoItem)e.Entity))).ToList();
                List<int> associatedChanges = new List<int>();
                // Positions come from IndexOf in ChangeSetEntries, which returns -1 for an entry
                // that is not there. The parent's position goes into every child, and each child's
                // position goes into the parent.
                int parentChangeSetEntry = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry childEntity in child) {
                    associatedChanges.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((UnicoVitrinePedidoItem)childEntity.Entity).UnicoVitrinePedido = this;
                    // A new dictionary replaces nothing, because the filter admitted only entries
                    // whose Associations was null.
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("UnicoVitrinePedido", new int[] {
                                parentChangeSetEntry});
                }
                hierarchyHadAdjustments = true;
                // The parent may already hold links under other names, so an existing dictionary
                // is reused, not replaced.
                if ((entity.Associations == null)) {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Example: children at positions 3 and 5 with the parent at 2 give the parent [3,
                // 5] here and each child [2]. Add throws ArgumentException if the parent entry
                // already has this key.
                entity.Associations.Add("UnicoVitrinePedidoItemList", associatedChanges.ToArray());
            }
            return hierarchyHadAdjustments;
        }
        
        /// <summary>
        /// Assigns through the IdPedido property, so the drawn number goes through ValidateProperty
        /// and raises the data-member events unless it equals the current value.
        /// </summary>
        public void OnAfterAdd() {
            // IdPedido gets a random value from the first four bytes of a new Guid, so a new order
            // has a key before it is saved. Masking off the sign bit makes it non-negative, for
            // example -1234 becomes 2147482414. Two orders can still draw the same number, so
            // uniqueness rests on the full key of store, ticket, sale date and IdPedido, not on
            // this value alone.
            this.IdPedido = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        /// <summary>
        /// Empty body, so a delete triggers no extra step from this class.
        /// </summary>
        public void OnBeforeDelete() {
        }
        
        /// <summary>
        /// Create list of IEdmEntityMetaData with metadata of current type and all related types
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            // Builds on the list from the base class, so any maps the base creates come back in
            // the result as well.
            List<Beltaro.Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // Finds the map by QualifiedEntitySetName; if several share the name, FirstOrDefault
            // takes the first.
            EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "POS9502.UNICO_VITRINE_PEDIDO").FirstOrDefault();
            // A new map is made only when none exists. It gets CheckExistence false and
            // EDMX.UNICO_VITRINE_PEDIDO as its EDM type, then it is appended to maps.
            if(map == null) {
                map = new Beltaro.Data.EdmEntityMetaData
                        {
                            CheckExistence = false, 
                            EdmEntityType = typeof(EDMX.UNICO_VITRINE_PEDIDO), 
                            QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO"
                        };
                maps.Add(map);
            }
            // Each of the twelve scalar properties gets one entry, from property name in Source to
            // EDM name in Target. The child list and the VisualStateRule properties get none.
            // Entries are appended to PropertiesMap as it already stands.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
                                       {
                                           Source = "Nsu",
                                           Target = "NSU",
                                           IsKey = false,
                                           IsFK = false,
                                           QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO",
                                           RelationPropertyName = "UNICO_VITRINE_PEDIDO"
                                       });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
                                       {
                                           Source = "Frete",
                                           Target = "FRETE",
                                           IsKey = false,
                                           IsFK = false,
                                           QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO",
                                           RelationPropertyName = "UNICO_VITRINE_PEDIDO"
                                       });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
                                       {
                                           Source = "Pedido",
                                           Target = "PEDIDO",
                                           IsKey = false,
                                           IsFK = false,
                                           QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO",
                                           RelationPropertyName = "UNICO_VITRINE_PEDIDO"
                                       });
            // Ticket is one of four entries with IsKey true; the others are IdPedido, DataVenda
            // and CodigoFilial. Only these four set TargetKeyName.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
                                       {
                                           Source = "Ticket",
                                           Target = "TICKET",
                                           TargetKeyName = "",
                                           IsKey = true,
                                           IsFK = false,
                                           QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO",
                                           RelationPropertyName = "UNICO_VITRINE_PEDIDO"
                                       });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
                                       {
                                           Source = "Cancelado",
                                           Target = "CANCELADO",
                                           IsKey = false,
                                           IsFK = false,
                                           QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO",
                                           RelationPropertyName = "UNICO_VITRINE_PEDIDO"
                                       });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
                                       {
                                           Source = "IdPedido",
                                           Target = "ID_PEDIDO",
                                           TargetKeyName = "",
                                           IsKey = true,
                                           IsFK = false,
                                           QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO",
                                           RelationPropertyName = "UNICO_VITRINE_PEDIDO"
                                       });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
                                       {
                                           Source = "Confirmado",
                                           Target = "CONFIRMADO",
                                           IsKey = false,
                                           IsFK = false,
                                           QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO",
                                           RelationPropertyName = "UNICO_VITRINE_PEDIDO"
                                       });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
                                       {
                                           Source = "DataVenda",
                                           Target = "DATA_VENDA",
                                           TargetKeyName = "",
                                           IsKey = true,
                                           IsFK = false,
                                           QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO",
                                           RelationPropertyName = "UNICO_VITRINE_PEDIDO"
                                       });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
                                       {
                                           Source = "CodigoFilial",
                                           Target = "CODIGO_FILIAL",
                                           TargetKeyName = "",
                                           IsKey = true,
                                           IsFK = false,
                                           QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO",
                                           RelationPropertyName = "UNICO_VITRINE_PEDIDO"
                                       });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
                                       {
                                           Source = "DescontoLoja",
                                           Target = "DESCONTO_LOJA",
                                           IsKey = false,
                                           IsFK = false,
                                           QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO",
                                           RelationPropertyName = "UNICO_VITRINE_PEDIDO"
                                       });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
                                       {
                                           Source = "CodigoCliente",
                                           Target = "CODIGO_CLIENTE",
                                           IsKey = false,
                                           IsFK = false,
                                           QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO",
                                           RelationPropertyName = "UNICO_VITRINE_PEDIDO"
                                       });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
                                       {
                                           Source = "ValorOriginalPedido",
                                           Target = "VALOR_ORIGINAL_PEDIDO",
                                           IsKey = false,
                                           IsFK = false,
                                           QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO",
                                           RelationPropertyName = "UNICO_VITRINE_PEDIDO"
                                       });
            // Returns the same list the base call produced, now holding this entity's map with its
            // property entries.
            return maps;
        }

        /// <summary>
        /// Backing field for CodigoFilialStateRule; it starts null and only that property's setter
        /// assigns it.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;

        /// <summary>
        /// Per-field VisualStateRule slot for CodigoFilial. IgnoreDataMember and XmlIgnore keep it
        /// out of both serializers. Its setter runs no validation and raises RaisePropertyChanged
        /// only when != reports a difference.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
        	get
        	{
        		return this._CodigoFilialStateRule;
        	}
        	set
        	{
        		if ((this._CodigoFilialStateRule != value))
        		{
        			this._CodigoFilialStateRule = value;
        			this.RaisePropertyChanged("CodigoFilialStateRule");
        		}
        	}
        }

        private Beltaro.Tools.VisualStateRule _ConfirmadoStateRule;

        /// <summary>
        /// Same pattern as CodigoFilialStateRule, for Confirmado; it stays null until set.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ConfirmadoStateRule
        {
        	get
        	{
        		return this._ConfirmadoStateRule;
        	}
        	set
        	{
        		if ((this._ConfirmadoStateRule != value))
        		{
        			this._ConfirmadoStateRule = value;
        			this.RaisePropertyChanged("ConfirmadoStateRule");
        		}
        	}
        }

        private Beltaro.Tools.VisualStateRule _DataVendaStateRule;

        /// <summary>
        /// Same pattern, for the DataVenda key part; it is not serialized, so a value set here does
        /// not travel with the entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataVendaStateRule
        {
        	get
        	{
        		return this._DataVendaStateRule;
        	}
        	set
        	{
        		if ((this._DataVendaStateRule != value))
        		{
        			this._DataVendaStateRule = value;
        			this.RaisePropertyChanged("DataVendaStateRule");
        		}
        	}
        }

        private Beltaro.Tools.VisualStateRule _DescontoLojaStateRule;

        /// <summary>
        /// Same pattern, for DescontoLoja.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DescontoLojaStateRule
        {
        	get
        	{
        		return this._DescontoLojaStateRule;
        	}
        	set
        	{
        		if ((this._DescontoLojaStateRule != value))
        		{
        			this._DescontoLojaStateRule = value;
        			this.RaisePropertyChanged("DescontoLojaStateRule");
        		}
        	}
        }

        private Beltaro.Tools.VisualStateRule _FreteStateRule;

        /// <summary>
        /// Same pattern, for Frete.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FreteStateRule
        {
        	get
        	{
        		return this._FreteStateRule;
        	}
        	set
        	{
        		if ((this._FreteStateRule != value))
        		{
        			this._FreteStateRule = value;
        			this.RaisePropertyChanged("FreteStateRule");
        		}
        	}
        }

        private Beltaro.Tools.VisualStateRule _IdPedidoStateRule;

        /// <summary>
        /// Same pattern, for the IdPedido key part.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdPedidoStateRule
        {
        	get
        	{
        		return this._IdPedidoStateRule;
        	}
        	set
        	{
        		if ((this._IdPedidoStateRule != value))
        		{
        			this._IdPedidoStateRule = value;
        			this.RaisePropertyChanged("IdPedidoStateRule");
        		}
        	}
        }

        private Beltaro.Tools.VisualStateRule _NsuStateRule;

        /// <summary>
        /// Same pattern, for Nsu.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NsuStateRule
        {
        	get
        	{
        		return this._NsuStateRule;
        	}
        	set
        	{
        		if ((this._NsuStateRule != value))
        		{
        			this._NsuStateRule = value;
        			this.RaisePropertyChanged("NsuStateRule");
        		}
        	}
        }

        private Beltaro.Tools.VisualStateRule _PedidoStateRule;

        /// <summary>
        /// Same pattern, for Pedido.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PedidoStateRule
        {
        	get
        	{
        		return this._PedidoStateRule;
        	}
        	set
        	{
        		if ((this._PedidoStateRule != value))
        		{
        			this._PedidoStateRule = value;
        			this.RaisePropertyChanged("PedidoStateRule");
        		}
        	}
        }

        /// <summary>
        /// Holds VisualStateRule slots for item fields: ten named ones plus one called All. It is
        /// not an Entity and implements INotifyPropertyChanged by itself, so its notifications
        /// travel through its own PropertyChanged event, not through the parent's.
        /// </summary>
        public class UnicoVitrinePedidoItemVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {

            private Beltaro.Tools.VisualStateRule _All;

            private Beltaro.Tools.VisualStateRule _CodigoBarra;

            private Beltaro.Tools.VisualStateRule _CodigoFilial;

            private Beltaro.Tools.VisualStateRule _DataVenda;

            private Beltaro.Tools.VisualStateRule _Desconto;

            private Beltaro.Tools.VisualStateRule _IdPedido;

            private Beltaro.Tools.VisualStateRule _IdPedidoItem;

            private Beltaro.Tools.VisualStateRule _PrecoUnitario;

            private Beltaro.Tools.VisualStateRule _Qtde;

            private Beltaro.Tools.VisualStateRule _Ticket;

            private Beltaro.Tools.VisualStateRule _Vendedor;

            /// <summary>
            /// Occurs when the value of a property in your code changes
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the PropertyChanged event to invoke the registered handlers for notification of PropertyChanged events that occur on any properties defined by this class
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // With no handler attached, raising is skipped and the call returns without
                // effect.
                if ((PropertyChanged != null))
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Raises the PropertyChanged event to invoke the registered handlers for notification of PropertyChanged events that occur on the passed in property name
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Every setter in this class goes through here, so an override of
                // OnPropertyChanged in a subclass sees each change.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Eleven slots share this setter pattern: store and notify only when != reports a
            /// difference, with null accepted and stored.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Same pattern, for the CodigoBarra slot.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CodigoBarra
            {
                get
                {
                    return this._CodigoBarra;
                }
                set
                {
                    if ((this._CodigoBarra != value))
                    {
                        this._CodigoBarra = value;
                        this.RaisePropertyChanged("CodigoBarra");
                    }
                }
            }

            /// <summary>
            /// Same pattern, for the CodigoFilial slot, distinct from the parent's own
            /// CodigoFilialStateRule.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CodigoFilial
            {
                get
                {
                    return this._CodigoFilial;
                }
                set
                {
                    if ((this._CodigoFilial != value))
                    {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            /// <summary>
            /// Same pattern, for the DataVenda slot, distinct from the parent's DataVendaStateRule.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule DataVenda
            {
                get
                {
                    return this._DataVenda;
                }
                set
                {
                    if ((this._DataVenda != value))
                    {
                        this._DataVenda = value;
                        this.RaisePropertyChanged("DataVenda");
                    }
                }
            }

            /// <summary>
            /// Same pattern, for the Desconto slot.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Desconto
            {
                get
                {
                    return this._Desconto;
                }
                set
                {
                    if ((this._Desconto != value))
                    {
                        this._Desconto = value;
                        this.RaisePropertyChanged("Desconto");
                    }
                }
            }

            /// <summary>
            /// Same pattern, for the IdPedido slot, distinct from the parent's IdPedidoStateRule.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule IdPedido
            {
                get
                {
                    return this._IdPedido;
                }
                set
                {
                    if ((this._IdPedido != value))
                    {
                        this._IdPedido = value;
                        this.RaisePropertyChanged("IdPedido");
                    }
                }
            }

            /// <summary>
            /// Same pattern, for the IdPedidoItem slot.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule IdPedidoItem
            {
                get
                {
                    return this._IdPedidoItem;
                }
                set
                {
                    if ((this._IdPedidoItem != value))
                    {
                        this._IdPedidoItem = value;
                        this.RaisePropertyChanged("IdPedidoItem");
                    }
                }
            }

            /// <summary>
            /// Same pattern, for the PrecoUnitario slot.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule PrecoUnitario
            {
                get
                {
                    return this._PrecoUnitario;
                }
                set
                {
                    if ((this._PrecoUnitario != value))
                    {
                        this._PrecoUnitario = value;
                        this.RaisePropertyChanged("PrecoUnitario");
                    }
                }
            }

            /// <summary>
            /// Same pattern, for the Qtde slot.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Qtde
            {
                get
                {
                    return this._Qtde;
                }
                set
                {
                    if ((this._Qtde != value))
                    {
                        this._Qtde = value;
                        this.RaisePropertyChanged("Qtde");
                    }
                }
            }

            /// <summary>
            /// Same pattern, for the Ticket slot, distinct from the parent's TicketStateRule.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Ticket
            {
                get
                {
                    return this._Ticket;
                }
                set
                {
                    if ((this._Ticket != value))
                    {
                        this._Ticket = value;
                        this.RaisePropertyChanged("Ticket");
                    }
                }
            }

            /// <summary>
            /// Same pattern, for the Vendedor slot, the last of the eleven.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Vendedor
            {
                get
                {
                    return this._Vendedor;
                }
                set
                {
                    if ((this._Vendedor != value))
                    {
                        this._Vendedor = value;
                        this.RaisePropertyChanged("Vendedor");
                    }
                }
            }
        }
        
        /// <summary>
        /// Created on the first read of UnicoVitrinePedidoItemListStateRule and reused after that.
        /// </summary>
        private UnicoVitrinePedidoItemVisualStateRule _UnicoVitrinePedidoItemListStateRule;

        /// <summary>
        /// Get-only: callers change the slots of the returned object, which keeps the same identity
        /// for the life of this entity. Changes inside it raise that object's PropertyChanged, not
        /// a change on this property.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public UnicoVitrinePedidoItemVisualStateRule UnicoVitrinePedidoItemListStateRule
        {
            get
            {
                if ((this._UnicoVitrinePedidoItemListStateRule == null))
                {
                    this._UnicoVitrinePedidoItemListStateRule = new UnicoVitrinePedidoItemVisualStateRule();
                }
                return this._UnicoVitrinePedidoItemListStateRule;
            }
        }
        
        /// <summary>
        /// Backing field for CanceladoStateRule; it starts null.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CanceladoStateRule;

        /// <summary>
        /// Same VisualStateRule pattern as the other parent-level slots, for Cancelado; it is not
        /// serialized.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CanceladoStateRule
        {
        	get
        	{
        		return this._CanceladoStateRule;
        	}
        	set
        	{
        		if ((this._CanceladoStateRule != value))
        		{
        			this._CanceladoStateRule = value;
        			this.RaisePropertyChanged("CanceladoStateRule");
        		}
        	}
        }
        
        private Beltaro.Tools.VisualStateRule _CodigoClienteStateRule;

        /// <summary>
        /// Same pattern, for CodigoCliente.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoClienteStateRule
        {
        	get
        	{
        		return this._CodigoClienteStateRule;
        	}
        	set
        	{
        		if ((this._CodigoClienteStateRule != value))
        		{
        			this._CodigoClienteStateRule = value;
        			this.RaisePropertyChanged("CodigoClienteStateRule");
        		}
        	}
        }

        private Beltaro.Tools.VisualStateRule _TicketStateRule;

        /// <summary>
        /// Same pattern, for the Ticket key part.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TicketStateRule
        {
        	get
        	{
        		return this._TicketStateRule;
        	}
        	set
        	{
        		if ((this._TicketStateRule != value))
        		{
        			this._TicketStateRule = value;
        			this.RaisePropertyChanged("TicketStateRule");
        		}
        	}
        }

        private Beltaro.Tools.VisualStateRule _ValorOriginalPedidoStateRule;

        /// <summary>
        /// Same pattern, for ValorOriginalPedido, the last of the twelve parent-level slots.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ValorOriginalPedidoStateRule
        {
        	get
        	{
        		return this._ValorOriginalPedidoStateRule;
        	}
        	set
        	{
        		if ((this._ValorOriginalPedidoStateRule != value))
        		{
        			this._ValorOriginalPedidoStateRule = value;
        			this.RaisePropertyChanged("ValorOriginalPedidoStateRule");
        		}
        	}
        }

        /// <summary>
        /// Static and empty, so searchDefinition, noAssociations and searchList pass through
        /// without effect. Because searchDefinition is passed by ref, a body here could hand the
        /// caller a different query.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<UnicoVitrinePedido> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
        }
    }
}
