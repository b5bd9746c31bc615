/*
 * Holds one row keyed by eight fields: CodigoFilial, DataVenda, Item and Ticket, which also join
 * it to its parent LojaVendaTroca, and the four matching Origem fields, plus an optional
 * DataParaTransferencia date. Every data-property setter runs the same steps: return early on an
 * equal value, validate the incoming value, raise the changing notification, write the field, then
 * raise the changed notification. The string getters turn a null backing field into string.Empty
 * when it is read. CreateMetaDataMaps maps each property name to its column name, flagging the
 * eight key columns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
        /// <summary>
       /// Loja_Venda_Troca_Orig
       /// </summary>
        [DataContract(IsReference = false, Name = "LojaVendaTrocaOrigem")]
        [Serializable]
        [BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL,LOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL_ORIGEM,LOJA_VENDA_TROCA_ORIGEM.DATA_VENDA,LOJA_VENDA_TROCA_ORIGEM.DATA_VENDA_ORIGEM,LOJA_VENDA_TROCA_ORIGEM.ITEM,LOJA_VENDA_TROCA_ORIGEM.ITEM_ORIGEM,LOJA_VENDA_TROCA_ORIGEM.TICKET,LOJA_VENDA_TROCA_ORIGEM.TICKET_ORIGEM", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
        [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_TROCA_ORIGEM as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA && #Alias#.ITEM == #ParentAlias#.ITEM && #Alias#.TICKET == #ParentAlias#.TICKET];EdmEntityName[LOJA_VENDA_TROCA_ORIGEM];EdmParentEntityName[LOJA_VENDA_TROCA];IsIQueryable[true]")]
        [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;
            if (_item == null) _item =  String.Empty;
            if (_itemOrigem == null) _itemOrigem =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;
            if (_ticketOrigem == null) _ticketOrigem =  String.Empty;")]
        public class LojaVendaTrocaOrigem : Entity
        {
            #region Local fields 

            // Backing fields for the six string properties start as null. The getters replace null
            // with string.Empty on read, but the setters store whatever they receive, null
            // included, so a field can hold null again until the next read.
            private string _CodigoFilial;
            private string _CodigoFilialOrigem;
            // This is the only nullable data field and the only non-key column. Its property
            // carries no required attribute, so null is an ordinary state for it.
            private DateTime? _DataParaTransferencia;
            // The non-nullable dates start at default(DateTime), which is DateTime.MinValue.
            // Assigning MinValue to a new entity is therefore a no-op that skips validation and
            // notifications, because the setter sees no change.
            private DateTime _DataVenda;
            private DateTime _DataVendaOrigem;
            private string _Item;
            private string _ItemOrigem;
            private string _Ticket;
            private string _TicketOrigem;

            // Parent reference behind the LojaVendaTroca property. It is stored apart from the
            // four key fields the association joins on, so assigning it leaves CodigoFilial,
            // DataVenda, Item and Ticket unchanged.
            private LojaVendaTroca _LojaVendaTroca;

            // Each data property has one visual state rule. Their properties are marked XmlIgnore
            // and IgnoreDataMember, so the rules are not carried when the entity goes through
            // those serializers.
            private VisualStateRule _CodigoFilialStateRule;
            private VisualStateRule _CodigoFilialOrigemStateRule;
            private VisualStateRule _DataParaTransferenciaStateRule;
            private VisualStateRule _DataVendaStateRule;
            private VisualStateRule _DataVendaOrigemStateRule;
            private VisualStateRule _ItemStateRule;
            private VisualStateRule _ItemOrigemStateRule;
            private VisualStateRule _TicketStateRule;
            private VisualStateRule _TicketOrigemStateRule;
            #endregion Local fields 


            #region Properties 

            /// <summary>
            /// Gets or sets Codigo Filial
            /// </summary>
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL")]
            [DataMember(IsRequired = true, Name = "CodigoFilial")]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [BeltaroStringLength(6)]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL]")]
            public string CodigoFilial {
                // Reading normalizes the field: when IsNullOrEmpty reports true, the field is
                // overwritten with string.Empty, so a getter call can change stored state. For
                // example, on a new entity _CodigoFilial is null, and after one read it holds "".
                get {
                    if (_CodigoFilial.IsNullOrEmpty()){
                        _CodigoFilial = string.Empty;
                    }
                    return this._CodigoFilial;
                }
                set {
                    // This is plain string equality, so null and "" count as different. On a new
                    // entity that was never read, setting "" still validates and raises both
                    // notifications; after one read of the getter, the same assignment does
                    // nothing.
                    if ((_CodigoFilial != value)) {
                        // Validation runs before the changing notification and before the write.
                        // The BeltaroRequired and 6-character BeltaroStringLength rules are
                        // therefore checked against the incoming value, not the stored one.
                        this.ValidateProperty("CodigoFilial", value);
                        // Changing is raised before the write and Changed after it, so handlers of
                        // the first notification still see the old value through the property and
                        // handlers of the second see the new one.
                        this.RaiseDataMemberChanging("CodigoFilial");
                        this._CodigoFilial = value;
                        this.RaiseDataMemberChanged("CodigoFilial");
                    }
                }
            }

            /// <summary>
            /// Gets or sets Codigo Filial Origem
            /// </summary>
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL_ORIGEM")]
            [DataMember(IsRequired = true, Name = "CodigoFilialOrigem")]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Codigo Filial Origem", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [BeltaroStringLength(6)]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL_ORIGEM]")]
            public string CodigoFilialOrigem {
                // Uses the same null-to-empty normalization as CodigoFilial. This field is one of
                // the four origin key parts and has the same six-character limit.
                get {
                    if (_CodigoFilialOrigem.IsNullOrEmpty()){
                        _CodigoFilialOrigem = string.Empty;
                    }
                    return this._CodigoFilialOrigem;
                }
                set {
                    // An unchanged value returns early, so assigning the current value again
                    // raises no notifications and skips validation.
                    if ((_CodigoFilialOrigem != value)) {
                        this.ValidateProperty("CodigoFilialOrigem", value);
                        this.RaiseDataMemberChanging("CodigoFilialOrigem");
                        this._CodigoFilialOrigem = value;
                        this.RaiseDataMemberChanged("CodigoFilialOrigem");
                    }
                }
            }

            /// <summary>
            /// Gets or sets Data Para Transferencia
            /// </summary>
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_ORIGEM.DATA_PARA_TRANSFERENCIA")]
            [DataMember(Name = "DataParaTransferencia")]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
            [RoundtripOriginal()]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.DATA_PARA_TRANSFERENCIA]")]
            public DateTime? DataParaTransferencia {
                // There is no normalization here: the nullable date is returned exactly as stored,
                // including null.
                get {
                    return this._DataParaTransferencia;
                }
                set {
                    // This is a lifted comparison on DateTime?. Null against null is equal and
                    // skipped, while null against a date, or a date against null, is a change. Two
                    // dates compare by ticks, so 10:00 and 10:01 on the same day differ.
                    if ((_DataParaTransferencia != value)) {
                        this.ValidateProperty("DataParaTransferencia", value);
                        this.RaiseDataMemberChanging("DataParaTransferencia");
                        this._DataParaTransferencia = value;
                        this.RaiseDataMemberChanged("DataParaTransferencia");
                    }
                }
            }

            /// <summary>
            /// Gets or sets Data Venda
            /// </summary>
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_ORIGEM.DATA_VENDA")]
            [DataMember(IsRequired = true, Name = "DataVenda")]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Data Venda", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.DATA_VENDA]")]
            public DateTime DataVenda {
                // Returns the stored date. Before any assignment that value is DateTime.MinValue,
                // never null, because the field is not nullable.
                get {
                    return this._DataVenda;
                }
                set {
                    // DateTime equality compares ticks. The same calendar day with a different
                    // time of day counts as a change and goes through validation and both
                    // notifications.
                    if ((_DataVenda != value)) {
                        this.ValidateProperty("DataVenda", value);
                        this.RaiseDataMemberChanging("DataVenda");
                        this._DataVenda = value;
                        this.RaiseDataMemberChanged("DataVenda");
                    }
                }
            }

            /// <summary>
            /// Gets or sets Data Venda Origem
            /// </summary>
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_ORIGEM.DATA_VENDA_ORIGEM")]
            [DataMember(IsRequired = true, Name = "DataVendaOrigem")]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Data Venda Origem", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.DATA_VENDA_ORIGEM]")]
            public DateTime DataVendaOrigem {
                // Origin counterpart of DataVenda. It has the same MinValue default and is also a
                // required key part.
                get {
                    return this._DataVendaOrigem;
                }
                set {
                    // Follows the same order as DataVenda: compare, validate the incoming value,
                    // raise changing, write, raise changed.
                    if ((_DataVendaOrigem != value)) {
                        this.ValidateProperty("DataVendaOrigem", value);
                        this.RaiseDataMemberChanging("DataVendaOrigem");
                        this._DataVendaOrigem = value;
                        this.RaiseDataMemberChanged("DataVendaOrigem");
                    }
                }
            }

            /// <summary>
            /// Gets or sets Item
            /// </summary>
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_ORIGEM.ITEM")]
            [DataMember(IsRequired = true, Name = "Item")]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Item", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [BeltaroStringLength(4)]
            [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.ITEM]")]
            public string Item {
                // Uses the same null-to-empty normalization. Item is part of both the eight-field
                // primary key and the four-field join to LojaVendaTroca.
                get {
                    if (_Item.IsNullOrEmpty()){
                        _Item = string.Empty;
                    }
                    return this._Item;
                }
                set {
                    // Item is limited to 4 characters by BeltaroStringLength, and that limit is
                    // checked before the notifications.
                    if ((_Item != value)) {
                        this.ValidateProperty("Item", value);
                        this.RaiseDataMemberChanging("Item");
                        // The value is stored exactly as given. Nothing here trims or pads it to
                        // fit the four-character limit.
                        this._Item = value;
                        this.RaiseDataMemberChanged("Item");
                    }
                }
            }

            /// <summary>
            /// Gets or sets Item Origem
            /// </summary>
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_ORIGEM.ITEM_ORIGEM")]
            [DataMember(IsRequired = true, Name = "ItemOrigem")]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Item Origem", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [BeltaroStringLength(4)]
            [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.ITEM_ORIGEM]")]
            public string ItemOrigem {
                // Origin counterpart of Item, with the same four-character string-length limit.
                // The getter turns null into string.Empty the same way.
                get {
                    if (_ItemOrigem.IsNullOrEmpty()){
                        _ItemOrigem = string.Empty;
                    }
                    return this._ItemOrigem;
                }
                set {
                    // An equal value returns early. A null value set against a field holding "" is
                    // still a change: it is validated and stored as null, and the next read turns
                    // it back into "".
                    if ((_ItemOrigem != value)) {
                        this.ValidateProperty("ItemOrigem", value);
                        this.RaiseDataMemberChanging("ItemOrigem");
                        this._ItemOrigem = value;
                        this.RaiseDataMemberChanged("ItemOrigem");
                    }
                }
            }

            /// <summary>
            /// Gets or sets Ticket
            /// </summary>
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_ORIGEM.TICKET")]
            [DataMember(IsRequired = true, Name = "Ticket")]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Ticket", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [BeltaroStringLength(8)]
            [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.TICKET]")]
            public string Ticket {
                // Ticket and TicketOrigem are the widest key strings, limited to eight characters.
                // The getter normalizes null like the other string keys.
                get {
                    if (_Ticket.IsNullOrEmpty()){
                        _Ticket = string.Empty;
                    }
                    return this._Ticket;
                }
                set {
                    // Same guard and notification order as the other key setters. Ticket is the
                    // last of the four fields that join this row to LojaVendaTroca.
                    if ((_Ticket != value)) {
                        this.ValidateProperty("Ticket", value);
                        this.RaiseDataMemberChanging("Ticket");
                        this._Ticket = value;
                        this.RaiseDataMemberChanged("Ticket");
                    }
                }
            }

            /// <summary>
            /// Gets or sets Ticket Origem
            /// </summary>
            [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_ORIGEM.TICKET_ORIGEM")]
            [DataMember(IsRequired = true, Name = "TicketOrigem")]
            [XmlAttribute]
            [Editable(true)]
            [Display(Name = "Ticket Origem", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
            [BeltaroStringLength(8)]
            [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_ORIGEM.TICKET_ORIGEM]")]
            public string TicketOrigem {
                // Origin counterpart of Ticket, with the same eight-character limit and the same
                // null-to-empty read.
                get {
                    if (_TicketOrigem.IsNullOrEmpty()){
                        _TicketOrigem = string.Empty;
                    }
                    return this._TicketOrigem;
                }
                set {
                    // Equal values return early. Otherwise the incoming value is validated first,
                    // then the changing notification, the write and the changed notification
                    // follow.
                    if ((_TicketOrigem != value)) {
                        this.ValidateProperty("TicketOrigem", value);
                        this.RaiseDataMemberChanging("TicketOrigem");
                        this._TicketOrigem = value;
                        this.RaiseDataMemberChanged("TicketOrigem");
                    }
                }
            }
            

            /// <summary>
            /// Gets or sets LojaVendaTroca
            /// </summary>
            [Association("FK_LojaVendaTroca_LojaVendaTrocaOrigem", "CodigoFilial,DataVenda,Item,Ticket", "CodigoFilial,DataVenda,Item,Ticket", IsForeignKey = true)]
            [DataMember(Name = "LojaVendaTroca")]
            [Include()]
            [XmlAttribute]
            [Display(AutoGenerateField=false)]
            [XmlIgnore]
            [SoapIgnore()]
            public LojaVendaTroca LojaVendaTroca {
                // This is a plain field read. Nothing here loads the parent on demand, so the
                // value is null until something assigns it.
                get {
                    return this._LojaVendaTroca;
                }
                set {
                    // Compares with != on the reference and raises only the general
                    // property-changed event. Unlike the data properties, there is no
                    // ValidateProperty call and no data-member changing or changed notification.
                    if ((this._LojaVendaTroca != value)) {
                        this._LojaVendaTroca = value;
                        this.RaisePropertyChanged("LojaVendaTroca");
                    }
                }
            }

            #region ExtensionClass Maps
            // Extends the metadata list produced by the base class with this entity's column
            // mapping, then returns that same list.
            public override List<EdmEntityMetaData> CreateMetaDataMaps() { 
                var maps = base.CreateMetaDataMaps(); 
                // Looks up an existing entry by its qualified entity set name. FirstOrDefault
                // yields null when the base list has no such entry.
                var entityMap = maps.Where(e => 
                    e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_TROCA_ORIGEM").FirstOrDefault(); 
                if(entityMap == null) { 
                    // When no entry exists, a new one is built with CheckExistence set and the
                    // generated entity type. It is added to the list so the property maps below
                    // have a target.
                    entityMap = new EdmEntityMetaData 
                    { 
                        CheckExistence = true, 
                        EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_VENDA_TROCA_ORIGEM),  
                        QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_ORIGEM",   
                    }; 
                    maps.Add(entityMap); 
                } 
                // Each map pairs a property name (Source) with its column (Target). The eight
                // IsKey entries match the eight [Key] properties and the primary keys listed on
                // the class. They are not added in Display order.
                entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
                { 
                    Source = "Item", 
                    Target = "ITEM", 
                    TargetKeyName = "",  
                    IsKey = true, 
                    IsFK = false, 
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_ORIGEM", 
                    RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM", 
                }); 
                // Ticket key column. With Item, DataVenda and CodigoFilial it forms the part of
                // the key shared with the parent association.
                entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
                { 
                    Source = "Ticket", 
                    Target = "TICKET", 
                    TargetKeyName = "",  
                    IsKey = true, 
                    IsFK = false, 
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_ORIGEM", 
                    RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM", 
                }); 
                entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
                { 
                    Source = "DataVenda", 
                    Target = "DATA_VENDA", 
                    TargetKeyName = "",  
                    IsKey = true, 
                    IsFK = false, 
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_ORIGEM", 
                    RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM", 
                }); 
                // First of the four origin key columns. Their Source names match the Origem
                // properties exactly, and those names are strings that must stay in step with the
                // property names.
                entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
                { 
                    Source = "ItemOrigem", 
                    Target = "ITEM_ORIGEM", 
                    TargetKeyName = "",  
                    IsKey = true, 
                    IsFK = false, 
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_ORIGEM", 
                    RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM", 
                }); 
                entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
                { 
                    Source = "CodigoFilial", 
                    Target = "CODIGO_FILIAL", 
                    TargetKeyName = "",  
                    IsKey = true, 
                    IsFK = false, 
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_ORIGEM", 
                    RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM", 
                }); 
                entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
                { 
                    Source = "TicketOrigem", 
                    Target = "TICKET_ORIGEM", 
                    TargetKeyName = "",  
                    IsKey = true, 
                    IsFK = false, 
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_ORIGEM", 
                    RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM", 
                }); 
                // DataVendaOrigem maps to a date key column. Like DataVenda, it is sent as a
                // non-nullable value, so an unset field arrives as DateTime.MinValue.
                entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
                { 
                    Source = "DataVendaOrigem", 
                    Target = "DATA_VENDA_ORIGEM", 
                    TargetKeyName = "",  
                    IsKey = true, 
                    IsFK = false, 
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_ORIGEM", 
                    RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM", 
                }); 
                entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
                { 
                    Source = "CodigoFilialOrigem", 
                    Target = "CODIGO_FILIAL_ORIGEM", 
                    TargetKeyName = "",  
                    IsKey = true, 
                    IsFK = false, 
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_ORIGEM", 
                    RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM", 
                }); 
                // The only non-key entry. It does not set TargetKeyName, so that property keeps
                // its type's default instead of the "" used by the key entries.
                entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
                { 
                    Source = "DataParaTransferencia", 
                    Target = "DATA_PARA_TRANSFERENCIA", 
                    IsKey = false, 
                    IsFK = false, 
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_ORIGEM", 
                    RelationPropertyName = "LOJA_VENDA_TROCA_ORIGEM", 
                }); 
                // Each call appends nine property maps to the entry it found or created, without
                // checking for entries that are already there.
                return maps; 
            } 
            #endregion ExtensionClass Maps 

            /// <summary>
            /// Called when [after add].
            /// </summary>
            public void OnAfterAdd()
            {
                
            }

            /// <summary>
            /// Called when [before delete].
            /// </summary>
            public void OnBeforeDelete()
            {
                
            }

            #endregion Properties 


            #region BusinessContext 

            // No business-context control exists for this entity: the getter always returns null,
            // and the attributes keep it out of serialization, so callers must check for null.
            [IgnoreDataMember]
            [XmlIgnore]
            public IBusinessContextControl BusinessControl {
                get {
                    return null;
                }
            }

            #endregion BusinessContext 

            #region State Rule

              // State-rule properties carry display state only. Each setter stores the rule and
              // raises PropertyChanged when the reference differs, with no validation and no
              // data-member notifications.
              [XmlIgnore]
              [IgnoreDataMember]
              public VisualStateRule CodigoFilialStateRule
              { 
                 get { return this._CodigoFilialStateRule; }
                 set { 
                        if(this._CodigoFilialStateRule != value) { 
                            this._CodigoFilialStateRule = value;
                            RaisePropertyChanged("CodigoFilialStateRule");
                        }
                    }
              }
              // Rule for the CodigoFilialOrigem field. Like the other rules, it is not serialized
              // and starts as null.
              [XmlIgnore]
              [IgnoreDataMember]
              public VisualStateRule CodigoFilialOrigemStateRule
              { 
                 get { return this._CodigoFilialOrigemStateRule; }
                 set { 
                        if(this._CodigoFilialOrigemStateRule != value) { 
                            this._CodigoFilialOrigemStateRule = value;
                            RaisePropertyChanged("CodigoFilialOrigemStateRule");
                        }
                    }
              }
              // Rule for the nullable transfer date. Setting it does not touch the date value
              // itself.
              [XmlIgnore]
              [IgnoreDataMember]
              public VisualStateRule DataParaTransferenciaStateRule
              { 
                 get { return this._DataParaTransferenciaStateRule; }
                 set { 
                        if(this._DataParaTransferenciaStateRule != value) { 
                            this._DataParaTransferenciaStateRule = value;
                            RaisePropertyChanged("DataParaTransferenciaStateRule");
                        }
                    }
              }
              // Rule for the DataVenda key field. Assigning the same instance again raises
              // nothing.
              [XmlIgnore]
              [IgnoreDataMember]
              public VisualStateRule DataVendaStateRule
              { 
                 get { return this._DataVendaStateRule; }
                 set { 
                        if(this._DataVendaStateRule != value) { 
                            this._DataVendaStateRule = value;
                            RaisePropertyChanged("DataVendaStateRule");
                        }
                    }
              }
              // Rule for DataVendaOrigem. It follows the same store-and-notify pattern.
              [XmlIgnore]
              [IgnoreDataMember]
              public VisualStateRule DataVendaOrigemStateRule
              { 
                 get { return this._DataVendaOrigemStateRule; }
                 set { 
                        if(this._DataVendaOrigemStateRule != value) { 
                            this._DataVendaOrigemStateRule = value;
                            RaisePropertyChanged("DataVendaOrigemStateRule");
                        }
                    }
              }
              // Rule for the Item key field. It is independent of Item's four-character limit.
              [XmlIgnore]
              [IgnoreDataMember]
              public VisualStateRule ItemStateRule
              { 
                 get { return this._ItemStateRule; }
                 set { 
                        if(this._ItemStateRule != value) { 
                            this._ItemStateRule = value;
                            RaisePropertyChanged("ItemStateRule");
                        }
                    }
              }
              // Rule for ItemOrigem, following the same pattern as the other state rules.
              [XmlIgnore]
              [IgnoreDataMember]
              public VisualStateRule ItemOrigemStateRule
              { 
                 get { return this._ItemOrigemStateRule; }
                 set { 
                        if(this._ItemOrigemStateRule != value) { 
                            this._ItemOrigemStateRule = value;
                            RaisePropertyChanged("ItemOrigemStateRule");
                        }
                    }
              }
              // Rule for the Ticket key field. It is raised through PropertyChanged, not the
              // data-member notifications.
              [XmlIgnore]
              [IgnoreDataMember]
              public VisualStateRule TicketStateRule
              { 
                 get { return this._TicketStateRule; }
                 set { 
                        if(this._TicketStateRule != value) { 
                            this._TicketStateRule = value;
                            RaisePropertyChanged("TicketStateRule");
                        }
                    }
              }
              // Rule for TicketOrigem, the last of the nine state rules. There is one rule per
              // data property.
              [XmlIgnore]
              [IgnoreDataMember]
              public VisualStateRule TicketOrigemStateRule
              { 
                 get { return this._TicketOrigemStateRule; }
                 set { 
                        if(this._TicketOrigemStateRule != value) { 
                            this._TicketOrigemStateRule = value;
                            RaisePropertyChanged("TicketOrigemStateRule");
                        }
                    }
              }
            #endregion State Rule
        }
    }
