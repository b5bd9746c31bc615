/*
 * Represents one LOJA_VENDA_TROCA_ORIGEM record as a serializable entity. Its identity is an
 * eight-column composite key, and it also holds a nullable date column and a navigation reference
 * to its LojaVendaTroca parent. Every mapped property follows one pattern: the setter ignores an
 * unchanged value; otherwise it validates the new value, raises a changing notification, stores it
 * and raises a changed notification. The string getters also replace a null-or-empty field with
 * string.Empty. CreateMetaDataMaps adds this entity's property-to-column links to the metadata
 * list the base class builds. Nine VisualStateRule properties hold per-field state objects that
 * neither data-contract nor XML serialization writes out.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto {
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    // The eight columns in PrimaryKeys match the eight properties marked KeyAttribute and the
    // eight IsKey maps in CreateMetaDataMaps, so a key change must touch all three places. The
    // GetIdentity fragment sets only the six string key fields to String.Empty when null; the two
    // DateTime keys are value types and cannot be null. SubQueryInfo ties a row to its
    // LOJA_VENDA_TROCA parent on TICKET, CODIGO_FILIAL, ITEM and DATA_VENDA. These are the same
    // four columns the LojaVendaTroca association uses; the four *_ORIGEM key columns take no part
    // in that link.
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL,LOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL_ORIGEM,LOJA_VENDA_TROCA" +
        "_ORIGEM.DATA_VENDA,LOJA_VENDA_TROCA_ORIGEM.DATA_VENDA_ORIGEM,LOJA_VENDA_TROCA_ORIGEM.I" +
        "TEM,LOJA_VENDA_TROCA_ORIGEM.ITEM_ORIGEM,LOJA_VENDA_TROCA_ORIGEM.TICKET,LOJA_VENDA_TROC" +
        "A_ORIGEM.TICKET_ORIGEM", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LojaVendaTrocaOrigem")]
    [Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;
            if (_item == null) _item =  String.Empty;
            if (_itemOrigem == null) _itemOrigem =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;
            if (_ticketOrigem == null) _ticketOrigem =  String.Empty;")]
    [Beltaro.Tools.FunctionalPointAttribute(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_TROCA_ORIGEM as #Alias#  where #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.CODIGO_FILIAL == #Paren" +
        "tAlias#.CODIGO_FILIAL && #Alias#.ITEM == #ParentAlias#.ITEM && #Alias#.DATA_VENDA == " +
        "#ParentAlias#.DATA_VENDA];EdmEntityName[LOJA_VENDA_TROCA_ORIGEM];EdmParentEntityName" +
        "[LOJA_VENDA_TROCA];IsIQueryable[true]")]
    [System.SerializableAttribute()]
    public class LojaVendaTrocaOrigem : Beltaro.Data.Entity {
        
        // Backing fields for the nine mapped columns. The string fields can hold null until their
        // getter first runs, because only the getter rewrites them. Each setter compares against
        // these raw fields, not against the getter's result.
        private string _CodigoFilial;
        
        private string _CodigoFilialOrigem;
        
        // Null means no transfer date is set. Unlike the string fields, the getter hands this back
        // exactly as stored.
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        
        // DateTime is a value type, so an entity that never had DataVenda assigned holds
        // default(DateTime), 0001-01-01 00:00, rather than null. That default still counts as part
        // of the key.
        private System.DateTime _DataVenda;
        
        // Same value-type default as DataVenda. This date belongs to this row's own key only, not
        // to the parent link.
        private System.DateTime _DataVendaOrigem;
        
        private string _Item;
        
        private string _ItemOrigem;
        
        private string _Ticket;
        
        private string _TicketOrigem;
        
        // Parent row reference. It is stored independently of the Ticket, CodigoFilial, Item and
        // DataVenda values it corresponds to.
        private LojaVendaTroca _LojaVendaTroca;
        
        // One VisualStateRule per mapped property, held in memory only. None of them is serialized
        // or appears in the metadata maps.
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        
        private Beltaro.Tools.VisualStateRule _CodigoFilialOrigemStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataVendaStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataVendaOrigemStateRule;
        
        private Beltaro.Tools.VisualStateRule _ItemStateRule;
        
        private Beltaro.Tools.VisualStateRule _ItemOrigemStateRule;
        
        private Beltaro.Tools.VisualStateRule _TicketStateRule;
        
        private Beltaro.Tools.VisualStateRule _TicketOrigemStateRule;
        
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoFilial")]
        [Beltaro.Tools.BeltaroStringLength(6)]
        [Beltaro.Tools.FunctionalPointAttribute(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL")]
        public string CodigoFilial {
            // Reading has a side effect: whenever IsNullOrEmpty returns true, the backing field is
            // overwritten with string.Empty and that is returned, so this getter never yields
            // null. The write skips ValidateProperty and raises no change notification.
            get {
                if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._CodigoFilial) == true)) {
                    this._CodigoFilial = string.Empty;
                }
                return this._CodigoFilial;
            }
            set {
                // The test uses the raw field, not the getter. If the field still holds null,
                // assigning string.Empty counts as a change: validation runs and both events fire,
                // even though the getter reports string.Empty before and after. Assigning the
                // value already stored does nothing at all.
                if ((this._CodigoFilial != value)) {
                    // Validation runs first. If ValidateProperty throws, neither event fires and
                    // the old value stays in place.
                    this.ValidateProperty("CodigoFilial", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the store. Handlers on each side therefore see the before and
                    // after values; swapping these steps would break that.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        // Same six-character key shape as CodigoFilial, but its FunctionalPoint string sets
        // IsAutomaticSequency to true. The other three *Origem key properties do the same, while
        // the four non-Origem keys carry false.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Filial Origem", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoFilialOrigem")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(6)]
        [Beltaro.Tools.FunctionalPointAttribute(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL_ORIGEM]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL_ORIGEM")]
        public string CodigoFilialOrigem {
            // Same read-time rewrite as CodigoFilial: a null-or-empty field becomes string.Empty,
            // with no notification.
            get {
                if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._CodigoFilialOrigem) == true)) {
                    this._CodigoFilialOrigem = string.Empty;
                }
                return this._CodigoFilialOrigem;
            }
            set {
                // Unchanged values are ignored. Otherwise the order is validate, raise changing,
                // store, raise changed.
                if ((this._CodigoFilialOrigem != value)) {
                    this.ValidateProperty("CodigoFilialOrigem", value);
                    this.RaiseDataMemberChanging("CodigoFilialOrigem");
                    this._CodigoFilialOrigem = value;
                    this.RaiseDataMemberChanged("CodigoFilialOrigem");
                }
            }
        }
        
        // The only mapped property that is neither a key nor required. DataMember has no
        // IsRequired, there is no KeyAttribute or required attribute, and FunctionalPoint marks
        // IsNull[true].
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.DATA_PARA_TRANSFERENCIA]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_ORIGEM.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<System.DateTime> DataParaTransferencia {
            // No rewriting here: null is a valid state and is returned unchanged.
            get {
                return this._DataParaTransferencia;
            }
            set {
                // The lifted != on Nullable<DateTime> treats null to null as no change. Null to a
                // date, or a date to null, counts as a change, and two equal dates are skipped.
                if ((this._DataParaTransferencia != value)) {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        // Required key with the date-only display format d. It is one of the four columns shared
        // with the LojaVendaTroca parent.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataVenda")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Venda", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.DATA_VENDA]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_ORIGEM.DATA_VENDA")]
        public System.DateTime DataVenda {
            // DateTime cannot be null, so no rewrite is needed; an unassigned value reads as
            // DateTime.MinValue.
            get {
                return this._DataVenda;
            }
            set {
                // DateTime != compares ticks and ignores Kind. Two values that differ only in Kind
                // count as equal, so the new one is not stored and no event fires.
                if ((this._DataVenda != value)) {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    this._DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }
        
        // Key date on the *Origem side, outside the parent association; IsAutomaticSequency is
        // true here as well.
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Venda Origem", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataVendaOrigem")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.DATA_VENDA_ORIGEM]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_ORIGEM.DATA_VENDA_ORIGEM")]
        public System.DateTime DataVendaOrigem {
            get {
                return this._DataVendaOrigem;
            }
            set {
                // Same change test as DataVenda: equal ticks mean no validation and no events.
                if ((this._DataVendaOrigem != value)) {
                    this.ValidateProperty("DataVendaOrigem", value);
                    this.RaiseDataMemberChanging("DataVendaOrigem");
                    this._DataVendaOrigem = value;
                    this.RaiseDataMemberChanged("DataVendaOrigem");
                }
            }
        }
        
        // Required four-character key, another of the four columns matched against the parent
        // LojaVendaTroca.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Item")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Item", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(4)]
        [Beltaro.Tools.FunctionalPointAttribute(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.ITEM]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_ORIGEM.ITEM")]
        public string Item {
            // A null-or-empty field is written back as string.Empty on read, so a new entity
            // reports Item as string.Empty rather than null.
            get {
                if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._Item) == true)) {
                    this._Item = string.Empty;
                }
                return this._Item;
            }
            set {
                // A null field and a string.Empty value compare unequal here, so that assignment
                // still validates and notifies.
                if ((this._Item != value)) {
                    this.ValidateProperty("Item", value);
                    this.RaiseDataMemberChanging("Item");
                    this._Item = value;
                    this.RaiseDataMemberChanged("Item");
                }
            }
        }
        
        // Four characters like Item, but part of this row's own key only, not of the parent link.
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Item Origem", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ItemOrigem")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(4)]
        [Beltaro.Tools.FunctionalPointAttribute(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.ITEM_ORIGEM]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_ORIGEM.ITEM_ORIGEM")]
        public string ItemOrigem {
            // Same read-time rewrite to string.Empty as the other string keys.
            get {
                if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._ItemOrigem) == true)) {
                    this._ItemOrigem = string.Empty;
                }
                return this._ItemOrigem;
            }
            set {
                // Skips unchanged values; otherwise validate, notify, store and notify, as in the
                // other setters.
                if ((this._ItemOrigem != value)) {
                    this.ValidateProperty("ItemOrigem", value);
                    this.RaiseDataMemberChanging("ItemOrigem");
                    this._ItemOrigem = value;
                    this.RaiseDataMemberChanged("ItemOrigem");
                }
            }
        }
        
        // Eight-character key. It is the first of the four columns listed both in the
        // LojaVendaTroca association and in the SubQueryInfo correlation.
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ticket", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Ticket")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(8)]
        [Beltaro.Tools.FunctionalPointAttribute(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.TICKET]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_ORIGEM.TICKET")]
        public string Ticket {
            // Same read-time rewrite to string.Empty, so the key pieces the association compares
            // never come back as null.
            get {
                if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._Ticket) == true)) {
                    this._Ticket = string.Empty;
                }
                return this._Ticket;
            }
            set {
                // Same ordered change sequence as the other key setters.
                if ((this._Ticket != value)) {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    this._Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }
        
        // Eight-character key on the *Origem side, with IsAutomaticSequency set to true like the
        // other three *Origem keys.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TicketOrigem")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ticket Origem", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(8)]
        [Beltaro.Tools.FunctionalPointAttribute(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.TICKET_ORIGEM]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_TROCA_ORIGEM.TICKET_ORIGEM")]
        public string TicketOrigem {
            // Same read-time rewrite to string.Empty as the other string keys.
            get {
                if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TicketOrigem) == true)) {
                    this._TicketOrigem = string.Empty;
                }
                return this._TicketOrigem;
            }
            set {
                // Same ordered change sequence: validate, changing, store, changed.
                if ((this._TicketOrigem != value)) {
                    this.ValidateProperty("TicketOrigem", value);
                    this.RaiseDataMemberChanging("TicketOrigem");
                    this._TicketOrigem = value;
                    this.RaiseDataMemberChanged("TicketOrigem");
                }
            }
        }
        
        // IncludeAttribute and DataMember let the parent travel with this entity under
        // data-contract serialization, while XmlIgnore and SoapIgnore keep it out of XML and SOAP
        // serialization. The association pairs Ticket, CodigoFilial, Item and DataVenda on both
        // sides, and IsForeignKey=true marks this class as the side holding the foreign key.
        // AutoGenerateField=false keeps it out of generated field lists.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LojaVendaTroca", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaVendaTroca_LojaVendaTrocaOrigem", "Ticket,CodigoFilial,Item,DataVenda", "Ticket,CodigoFilial,Item,DataVenda", IsForeignKey=true)]
        public LojaVendaTroca LojaVendaTroca {
            get {
                return this._LojaVendaTroca;
            }
            set {
                // Assigning a parent only stores the reference and raises RaisePropertyChanged. It
                // does not call ValidateProperty, raises none of the data-member events, and does
                // not copy the parent's four key values into this row, so those must be set
                // through their own properties.
                if ((this._LojaVendaTroca != value)) {
                    this._LojaVendaTroca = value;
                    this.RaisePropertyChanged("LojaVendaTroca");
                }
            }
        }
        
        // Extends the base metadata list with this entity's column mapping. It reuses the base
        // entry whose QualifiedEntitySetName names this entity set, or creates one, then appends
        // one property map per mapped property.
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            Beltaro.Data.EdmEntityMetaData metaDataMap;
            // The base result is taken first so that any entries it already holds for other entity
            // sets are returned as well.
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> ret = base.CreateMetaDataMaps();
            // Where plus FirstOrDefault yields the first matching entry or null. If the base lists
            // this set more than once, only the first entry receives the maps below.
            metaDataMap = ret.Where<Beltaro.Data.EdmEntityMetaData>(delegate(Beltaro.Data.EdmEntityMetaData e) {
                return (e.QualifiedEntitySetName == "POS9508.LOJA_VENDA_TROCA_ORIGEM");
            }).FirstOrDefault<Beltaro.Data.EdmEntityMetaData>();
            // With no existing entry, a new one is built with CheckExistence false and this
            // entity's EDM type, and added to the list before its maps are filled. The maps below
            // then go into whichever object was found or created.
            if ((metaDataMap == null)) {
                metaDataMap = new Beltaro.Data.EdmEntityMetaData();
                metaDataMap.CheckExistence = false;
                metaDataMap.EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_VENDA_TROCA_ORIGEM);
                metaDataMap.QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_ORIGEM";
                ret.Add(metaDataMap);
            }
            // Eight maps with IsKey true follow, one per KeyAttribute property, in an order
            // different from the declarations. Source must equal a property name and Target the
            // column name, so renaming a property without updating its Source string breaks that
            // link. None is marked IsFK, not even the four columns shared with the parent. Maps
            // are appended without looking at what PropertiesMap already holds.
            metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        Source = "Item",
                        Target = "ITEM",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_ORIGEM",
                        RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM"});
            // Ticket to TICKET; one of the four columns the parent association also uses.
            metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        Source = "Ticket",
                        Target = "TICKET",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_ORIGEM",
                        RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM"});
            // DataVenda to DATA_VENDA; the only DateTime among the four parent-link columns.
            metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        Source = "DataVenda",
                        Target = "DATA_VENDA",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_ORIGEM",
                        RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM"});
            // ItemOrigem to ITEM_ORIGEM, a key column outside the parent link.
            metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        Source = "ItemOrigem",
                        Target = "ITEM_ORIGEM",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_ORIGEM",
                        RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM"});
            // CodigoFilial to CODIGO_FILIAL, the last of the four parent-link columns to be
            // mapped.
            metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        Source = "CodigoFilial",
                        Target = "CODIGO_FILIAL",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_ORIGEM",
                        RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM"});
            // TicketOrigem to TICKET_ORIGEM, key only.
            metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        Source = "TicketOrigem",
                        Target = "TICKET_ORIGEM",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_ORIGEM",
                        RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM"});
            // DataVendaOrigem to DATA_VENDA_ORIGEM, key only.
            metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        Source = "DataVendaOrigem",
                        Target = "DATA_VENDA_ORIGEM",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_ORIGEM",
                        RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM"});
            // CodigoFilialOrigem to CODIGO_FILIAL_ORIGEM, completing the eight key maps.
            metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        Source = "CodigoFilialOrigem",
                        Target = "CODIGO_FILIAL_ORIGEM",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_ORIGEM",
                        RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM"});
            // The ninth and only non-key map. Unlike the eight key maps above, it leaves
            // TargetKeyName unset.
            metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        Source = "DataParaTransferencia",
                        Target = "DATA_PARA_TRANSFERENCIA",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "POS9508.LOJA_VENDA_TROCA_ORIGEM",
                        RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM"});
            // The returned list holds the base entries plus at most the one entry added above.
            return ret;
        }
        
        public void OnAfterAdd() {
        }
        
        public void OnBeforeDelete() {
        }
        
        // Always returns null and is excluded from both serializers, so any caller reading it must
        // handle the null.
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }
        
        // Per-field visual state holder. Its setter raises only RaisePropertyChanged, never the
        // data-member events, so replacing a rule skips ValidateProperty.
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule {
            get {
                return this._CodigoFilialStateRule;
            }
            set {
                // Setting a rule that compares equal under != raises nothing; only a value that
                // compares unequal is stored and announced.
                if ((this._CodigoFilialStateRule != value)) {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
        // Same pattern as CodigoFilialStateRule, for CodigoFilialOrigem.
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoFilialOrigemStateRule {
            get {
                return this._CodigoFilialOrigemStateRule;
            }
            set {
                if ((this._CodigoFilialOrigemStateRule != value)) {
                    this._CodigoFilialOrigemStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialOrigemStateRule");
                }
            }
        }
        
        // State rule for the nullable DataParaTransferencia; it uses the same
        // notify-only-on-change setter.
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
            get {
                return this._DataParaTransferenciaStateRule;
            }
            set {
                if ((this._DataParaTransferenciaStateRule != value)) {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        // State rule for DataVenda; also left out of serialization.
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataVendaStateRule {
            get {
                return this._DataVendaStateRule;
            }
            set {
                if ((this._DataVendaStateRule != value)) {
                    this._DataVendaStateRule = value;
                    this.RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }
        
        // State rule for DataVendaOrigem, same pattern.
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataVendaOrigemStateRule {
            get {
                return this._DataVendaOrigemStateRule;
            }
            set {
                if ((this._DataVendaOrigemStateRule != value)) {
                    this._DataVendaOrigemStateRule = value;
                    this.RaisePropertyChanged("DataVendaOrigemStateRule");
                }
            }
        }
        
        // State rule for Item; changing it does not affect Item's value or validation.
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ItemStateRule {
            get {
                return this._ItemStateRule;
            }
            set {
                if ((this._ItemStateRule != value)) {
                    this._ItemStateRule = value;
                    this.RaisePropertyChanged("ItemStateRule");
                }
            }
        }
        
        // State rule for ItemOrigem, same pattern.
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ItemOrigemStateRule {
            get {
                return this._ItemOrigemStateRule;
            }
            set {
                if ((this._ItemOrigemStateRule != value)) {
                    this._ItemOrigemStateRule = value;
                    this.RaisePropertyChanged("ItemOrigemStateRule");
                }
            }
        }
        
        // State rule for Ticket, same pattern.
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TicketStateRule {
            get {
                return this._TicketStateRule;
            }
            set {
                if ((this._TicketStateRule != value)) {
                    this._TicketStateRule = value;
                    this.RaisePropertyChanged("TicketStateRule");
                }
            }
        }
        
        // State rule for TicketOrigem, the last of the nine; like the others it is in-memory only.
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TicketOrigemStateRule {
            get {
                return this._TicketOrigemStateRule;
            }
            set {
                if ((this._TicketOrigemStateRule != value)) {
                    this._TicketOrigemStateRule = value;
                    this.RaisePropertyChanged("TicketOrigemStateRule");
                }
            }
        }
    }
}
