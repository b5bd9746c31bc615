/*
 * Defines a serializable entity for one line of an order: a barcode, quantity, unit price,
 * optional discount and seller code, identified by a five-part key of branch code, sale date,
 * order id, line id and ticket. Every data property setter follows the same sequence of equality
 * check, validation, changing notification, assignment and changed notification. CodigoFilial and
 * Ticket normalise a null backing field to an empty string when read. CreateMetaDataMaps pairs
 * each data property with its column in the POS9502 entity set, and OnAfterAdd gives a newly added
 * line a random non-negative line id. A navigation property points to the parent order through
 * four of the five key fields, and a set of per-field VisualStateRule properties carries display
 * state outside serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Runtime.Serialization;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System.Xml.Serialization;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    /// <summary>
    /// The class attributes declare the five key columns, mark the view as not updatable, and
    /// correlate child rows to a parent row on ID_PEDIDO, CODIGO_FILIAL, TICKET and DATA_VENDA; the
    /// line id ID_PEDIDO_ITEM is the only key column that the correlation does not use. The
    /// injected GetIdentity snippet replaces a null branch code or ticket with an empty string, the
    /// same substitution the two getters below make.
    /// </summary>
    [DataContract(IsReference = false, Name = "WEtlUnicoVitrinePedidoItem")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From W_ETL_UNICO_VITRINE_PEDIDO_ITEM as #Alias#  where #Alias#.ID_PEDIDO == #ParentAlias#.ID_PEDIDO && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA];EdmEntityName[W_ETL_UNICO_VITRINE_PEDIDO_ITEM];EdmParentEntityName[W_ETL_UNICO_VITRINE_PEDIDO];IsIQueryable[true]")]
    [BeltaroPublicationView(EdmName = "Beltaro.POS9502.EDM.POS9502", PrimaryKeys = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM.CODIGO_FILIAL,W_ETL_UNICO_VITRINE_PEDIDO_ITEM.DATA_VENDA,W_ETL_UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO,W_ETL_UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO_ITEM,W_ETL_UNICO_VITRINE_PEDIDO_ITEM.TICKET", IsUpdatable = false)]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    [Serializable]
    public class WEtlUnicoVitrinePedidoItem : Beltaro.Data.Entity
    {
        #region Propriedades Simples

        /// <summary>
        /// Barcode text, limited to 25 characters and not part of the key. Unlike CodigoFilial and
        /// Ticket, its getter returns the backing field as it is, so an item that was never
        /// assigned a barcode reads as null, not as an empty string.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"CodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Codigo Barra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO_ITEM.CODIGO_BARRA]")]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM.CODIGO_BARRA")]
		public string CodigoBarra
        {
		    get
		    {
		        return _CodigoBarra;
	    	}
	    	set
	    	{
                // String inequality compares contents, so assigning an equal string skips
                // validation and raises no events. When the value does differ, validation runs
                // first and the changing notification runs before the field is written, so a
                // handler that reads the property during that notification still sees the old
                // value.
                if (_CodigoBarra != value)
                {
                    ValidateProperty("CodigoBarra", value); 
                    this.RaiseDataMemberChanging("CodigoBarra");
                    _CodigoBarra = value;
		            this.RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }

        /// <summary>
        /// Branch code, limited to 6 characters. It is part of the primary key and also one of the
        /// four fields that tie this line to its parent order.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO_ITEM.CODIGO_FILIAL]")]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM.CODIGO_FILIAL")]
		public string CodigoFilial
        {
		    get
		    {
		        // Reading the property replaces a null field with an empty string. The getter
		        // writes the field directly, so this substitution raises no change notification
		        // and is not validated.
		        if (_CodigoFilial.IsNullOrEmpty())
		        {
		            _CodigoFilial = string.Empty;
		        }
    		    return _CodigoFilial;
	    	}
	    	set
	    	{
                // The comparison uses the raw field, not the getter. If the field is still null
                // and "" is assigned, null != "" is true, so validation and both notifications run
                // even though the property already read as empty.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value); 
                    this.RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
		            this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Sale date, part of the key and of the parent link. It is a non-nullable DateTime, so an
        /// item that was never assigned a date holds DateTime.MinValue, and that value takes part
        /// in key and parent matching.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"DataVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Data Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO_ITEM.DATA_VENDA]")]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM.DATA_VENDA")]
		public DateTime DataVenda
        {
		    get
		    {
		        return _DataVenda;
	    	}
	    	set
	    	{
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind therefore counts as no change: the old Kind is
                // kept and no event fires.
                if (_DataVenda != value)
                {
                    ValidateProperty("DataVenda", value); 
                    this.RaiseDataMemberChanging("DataVenda");
                    _DataVenda = value;
		            this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }

        /// <summary>
        /// Optional discount, declared with precision 9:2 and displayed with N2 formatting. Because
        /// the property is nullable, "no discount" (null) is a separate state from a zero discount.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"Desconto", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Desconto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO_ITEM.DESCONTO]")]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM.DESCONTO")]
		public Decimal? Desconto
        {
		    get
		    {
		        return _Desconto;
	    	}
	    	set
	    	{
                // Lifted inequality on decimal? treats two nulls as equal, so going from null to 0
                // counts as a change and raises events. Decimal equality ignores scale, so
                // replacing 1.0 with 1.00 counts as no change and the stored scale stays as it
                // was.
                if (_Desconto != value)
                {
                    ValidateProperty("Desconto", value); 
                    this.RaiseDataMemberChanging("Desconto");
                    _Desconto = value;
		            this.RaiseDataMemberChanged("Desconto");
                }
            }
        }

        /// <summary>
        /// Order id. It is part of this entity's key and one of the four values the parent
        /// association matches on, so changing it moves the line to another order's key space.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdPedido", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Id Pedido", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO]")]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO")]
		public int IdPedido
        {
		    get
		    {
		        return _IdPedido;
	    	}
	    	set
	    	{
                if (_IdPedido != value)
                {
                    ValidateProperty("IdPedido", value); 
                    this.RaiseDataMemberChanging("IdPedido");
                    _IdPedido = value;
		            this.RaiseDataMemberChanged("IdPedido");
                }
            }
        }

        /// <summary>
        /// Line id. The metadata flags it as automatically sequenced, but in this class its value
        /// comes from OnAfterAdd or from an explicit assignment. It is the only key part that does
        /// not take part in the parent link.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdPedidoItem", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Id Pedido Item", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO_ITEM]")]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO_ITEM")]
		public int IdPedidoItem
        {
		    get
		    {
		        return _IdPedidoItem;
	    	}
	    	set
	    	{
                if (_IdPedidoItem != value)
                {
                    ValidateProperty("IdPedidoItem", value); 
                    this.RaiseDataMemberChanging("IdPedidoItem");
                    _IdPedidoItem = value;
		            this.RaiseDataMemberChanged("IdPedidoItem");
                }
            }
        }

        /// <summary>
        /// Unit price, a non-nullable decimal with precision 9:2. Its default is 0, so an
        /// unassigned price cannot be told apart from a real zero price.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"PrecoUnitario", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO_ITEM.PRECO_UNITARIO]")]
        [XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Preco Unitario", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM.PRECO_UNITARIO")]
		public decimal PrecoUnitario
        {
		    get
		    {
		        return _PrecoUnitario;
	    	}
	    	set
	    	{
                if (_PrecoUnitario != value)
                {
                    ValidateProperty("PrecoUnitario", value); 
                    this.RaiseDataMemberChanging("PrecoUnitario");
                    _PrecoUnitario = value;
		            this.RaiseDataMemberChanged("PrecoUnitario");
                }
            }
        }

        /// <summary>
        /// Quantity, a plain int with no range check in the setter itself. Any limit would have to
        /// come from the validation that ValidateProperty applies.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"Qtde", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Qtde", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO_ITEM.QTDE]")]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM.QTDE")]
		public int Qtde
        {
		    get
		    {
		        return _Qtde;
	    	}
	    	set
	    	{
                if (_Qtde != value)
                {
                    ValidateProperty("Qtde", value); 
                    this.RaiseDataMemberChanging("Qtde");
                    _Qtde = value;
		            this.RaiseDataMemberChanged("Qtde");
                }
            }
        }

        /// <summary>
        /// Ticket code, limited to 8 characters, part of the key and of the parent link. The getter
        /// and setter behave like those of CodigoFilial, including the null-to-empty substitution
        /// on read.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"Ticket", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Ticket", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO_ITEM.TICKET]")]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM.TICKET")]
		public string Ticket
        {
		    get
		    {
		        // Reading the property stores an empty string in place of null without raising a
		        // notification, so Ticket never reads as null even when the field was never set.
		        if (_Ticket.IsNullOrEmpty())
		        {
		            _Ticket = string.Empty;
		        }
    		    return _Ticket;
	    	}
	    	set
	    	{
                // Because the comparison uses the raw field, assigning "" to a never-set ticket
                // still counts as a change. For example, null compared with "" is unequal, so
                // validation and both notifications run.
                if (_Ticket != value)
                {
                    ValidateProperty("Ticket", value); 
                    this.RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
		            this.RaiseDataMemberChanged("Ticket");
                }
            }
        }

        /// <summary>
        /// Seller code, limited to 4 characters and not part of the key. Its getter returns the raw
        /// field, so it can read as null.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"Vendedor", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
		[Display(Name = "Vendedor", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_UNICO_VITRINE_PEDIDO_ITEM.VENDEDOR]")]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM.VENDEDOR")]
		public string Vendedor
        {
		    get
		    {
		        return _Vendedor;
	    	}
	    	set
	    	{
                if (_Vendedor != value)
                {
                    ValidateProperty("Vendedor", value); 
                    this.RaiseDataMemberChanging("Vendedor");
                    _Vendedor = value;
		            this.RaiseDataMemberChanged("Vendedor");
                }
            }
        }

        #endregion

        #region Propriedades de Navegação

        /// <summary>
        /// Reference to the parent order. The association pairs IdPedido, CodigoFilial, Ticket and
        /// DataVenda on both sides, in the same order. The reference is left out of XML and SOAP
        /// serialization but included as an optional data contract member.
        /// </summary>
        [DataMember(IsRequired = false, Name = @"WEtlUnicoVitrinePedido", EmitDefaultValue = true)]
		[XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_WEtlUnicoVitrinePedido_WEtlUnicoVitrinePedidoItem", "IdPedido,CodigoFilial,Ticket,DataVenda", "IdPedido,CodigoFilial,Ticket,DataVenda", IsForeignKey = true)]
        [Include()]
		public WEtlUnicoVitrinePedido WEtlUnicoVitrinePedido
        {
		    get
		    {
		        return _WEtlUnicoVitrinePedido;
	    	}
	    	set
	    	{
                // Only a different object reference counts as a change, so assigning an equal but
                // distinct parent instance still raises the event. The setter skips validation,
                // raises a plain property-changed event instead of the changing/changed pair, and
                // does not copy the parent's key values into this item's four link fields; those
                // must be set separately.
                if (!object.ReferenceEquals(_WEtlUnicoVitrinePedido, value))
                {
                    _WEtlUnicoVitrinePedido = value;
                    RaisePropertyChanged("WEtlUnicoVitrinePedido");
				}
            }
        }

        #endregion

        #region Tratamento de Eventos

        /// <summary>
        /// Returns the base class's metadata list with an entry for this entity set, either reused
        /// or newly added, and that entry's property map extended. Each map pairs a property name
        /// (Source) with a column name (Target). Adding a data property to the class needs a
        /// matching line here, or that property has no column mapping in this list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var mapList = base.CreateMetaDataMaps();
            // Lookup is by the exact qualified entity set name. FirstOrDefault returns null when
            // no entry matches, which sends control into the creation branch below.
            var emdMetaData = mapList.Where(e => e.QualifiedEntitySetName == "POS9502.W_ETL_UNICO_VITRINE_PEDIDO_ITEM").FirstOrDefault();
            if (emdMetaData == null)
            {
                // A new entry points to the generated EDM type for the table and sets
                // CheckExistence to false. It is added to the list before any property maps, so
                // the maps below always go into the entry that the method returns.
                emdMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM),
                    QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO_ITEM"
                };
                mapList.Add(emdMetaData);
            }
            // Ten maps are added, one per data property, in an order unrelated to the declaration
            // order. Five carry IsKey = true (Ticket, IdPedido, DataVenda, CodigoFilial and
            // IdPedidoItem), matching the PrimaryKeys list on the class. All ten carry IsFK =
            // false, including the four columns used for the parent link.
            emdMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM" }); 
            emdMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM" }); 
            emdMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Desconto", Target = "DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM" }); 
            emdMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Vendedor", Target = "VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM" }); 
            emdMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdPedido", Target = "ID_PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM" }); 
            emdMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM" }); 
            emdMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoBarra", Target = "CODIGO_BARRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM" }); 
            emdMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM" });
            emdMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdPedidoItem", Target = "ID_PEDIDO_ITEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM" });
            emdMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoUnitario", Target = "PRECO_UNITARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.W_ETL_UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "W_ETL_UNICO_VITRINE_PEDIDO_ITEM" }); 
            return mapList;
        }

        /// <summary>
        /// Assigns the line id through the property setter, so validation and both change
        /// notifications run. The result lies in the range 0 to int.MaxValue, and 0 is possible.
        /// For example, if the four bytes read as -5, then -5 &amp; int.MaxValue gives 2147483643.
        /// </summary>
        public void OnAfterAdd()
        {
            // Takes the first four bytes of a new Guid as an Int32 and masks off the sign
            // bit, so the line id is random rather than sequential. Two lines can draw the
            // same value, so callers that add many items should expect a rare key clash on
            // ID_PEDIDO_ITEM.
            IdPedidoItem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// The method body is empty, so deleting an item runs no item-specific step from this
        /// class.
        /// </summary>
        public void OnBeforeDelete()
        {

        }

        #endregion        

        /// <summary>
        /// The getter always returns null, and the property is excluded from both XML and data
        /// contract serialization, so no business context travels with the entity.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #region 'Estado Visual de Controles'

        /// <summary>
        /// Display state for the barcode field. It is excluded from both serializations, and
        /// setting it raises only a plain property-changed event. It is not validated and not
        /// reported as a data member change.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule CodigoBarraStateRule
        {
            get
            {
                return _CodigoBarraStateRule;
            }
            set
            {
                if (_CodigoBarraStateRule != value)
                {
                    _CodigoBarraStateRule = value;
                    RaisePropertyChanged("CodigoBarraStateRule");
                }
            }
        }

        /// <summary>
        /// Display state for the branch code key field. It is kept apart from the key value itself
        /// and never sent with the entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Display state for the sale date field. Like every StateRule property here, its backing
        /// field starts as null.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DataVendaStateRule
        {
            get
            {
                return _DataVendaStateRule;
            }
            set
            {
                if (_DataVendaStateRule != value)
                {
                    _DataVendaStateRule = value;
                    RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }

        /// <summary>
        /// Display state for the optional discount field. It raises its change event only when the
        /// new rule is unequal to the stored one.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DescontoStateRule
        {
            get
            {
                return _DescontoStateRule;
            }
            set
            {
                if (_DescontoStateRule != value)
                {
                    _DescontoStateRule = value;
                    RaisePropertyChanged("DescontoStateRule");
                }
            }
        }

        /// <summary>
        /// Display state for the order id field. Changing it has no effect on the key value or the
        /// parent link.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdPedidoStateRule
        {
            get
            {
                return _IdPedidoStateRule;
            }
            set
            {
                if (_IdPedidoStateRule != value)
                {
                    _IdPedidoStateRule = value;
                    RaisePropertyChanged("IdPedidoStateRule");
                }
            }
        }

        /// <summary>
        /// Display state for the line id field. It is independent of the value that OnAfterAdd
        /// assigns.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule IdPedidoItemStateRule
        {
            get
            {
                return _IdPedidoItemStateRule;
            }
            set
            {
                if (_IdPedidoItemStateRule != value)
                {
                    _IdPedidoItemStateRule = value;
                    RaisePropertyChanged("IdPedidoItemStateRule");
                }
            }
        }

        /// <summary>
        /// Display state for the unit price field. It is not serialized, so any state set on one
        /// side is not carried with the entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule PrecoUnitarioStateRule
        {
            get
            {
                return _PrecoUnitarioStateRule;
            }
            set
            {
                if (_PrecoUnitarioStateRule != value)
                {
                    _PrecoUnitarioStateRule = value;
                    RaisePropertyChanged("PrecoUnitarioStateRule");
                }
            }
        }

        /// <summary>
        /// Display state for the quantity field. Like the others, the setter's equality check uses
        /// the != operator of VisualStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule QtdeStateRule
        {
            get
            {
                return _QtdeStateRule;
            }
            set
            {
                if (_QtdeStateRule != value)
                {
                    _QtdeStateRule = value;
                    RaisePropertyChanged("QtdeStateRule");
                }
            }
        }

        /// <summary>
        /// Display state for the ticket key field. It is separate from the null-to-empty handling
        /// of the ticket value.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule TicketStateRule
        {
            get
            {
                return _TicketStateRule;
            }
            set
            {
                if (_TicketStateRule != value)
                {
                    _TicketStateRule = value;
                    RaisePropertyChanged("TicketStateRule");
                }
            }
        }

        /// <summary>
        /// Display state for the seller code field, the last of the ten per-field state rules.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule VendedorStateRule
        {
            get
            {
                return _VendedorStateRule;
            }
            set
            {
                if (_VendedorStateRule != value)
                {
                    _VendedorStateRule = value;
                    RaisePropertyChanged("VendedorStateRule");
                }
            }
        }
        #endregion
        /// <summary>
        /// Backing field for the barcode. It stays null until assigned, and the getter returns that
        /// null.
        /// </summary>
        private string _CodigoBarra;
        /// <summary>
        /// Backing field for the branch code. It can hold null until the getter first replaces it
        /// with an empty string.
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        /// Backing field for the sale date. It defaults to DateTime.MinValue, which is a valid key
        /// value.
        /// </summary>
        private DateTime _DataVenda;
        /// <summary>
        /// Backing field for the discount. It defaults to null, meaning no discount, which is a
        /// separate state from zero.
        /// </summary>
        private Decimal? _Desconto;
        private int _IdPedido;
        /// <summary>
        /// Backing field for the line id. It is 0 until OnAfterAdd runs or a value is assigned.
        /// </summary>
        private int _IdPedidoItem;
        private decimal _PrecoUnitario;
        private int _Qtde;
        /// <summary>
        /// Backing field for the ticket. Like the branch code field, it can hold null until the
        /// getter is first read.
        /// </summary>
        private string _Ticket;
        private string _Vendedor;
        /// <summary>
        /// Holds the parent order reference. Nothing in this class keeps it consistent with the
        /// four link key fields.
        /// </summary>
        private WEtlUnicoVitrinePedido _WEtlUnicoVitrinePedido;
        /// <summary>
        /// Backing field for the barcode display state. It starts as null, as do the nine state
        /// fields that follow.
        /// </summary>
        private VisualStateRule _CodigoBarraStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataVendaStateRule;
        private VisualStateRule _DescontoStateRule;
        private VisualStateRule _IdPedidoStateRule;
        private VisualStateRule _IdPedidoItemStateRule;
        private VisualStateRule _PrecoUnitarioStateRule;
        private VisualStateRule _QtdeStateRule;
        private VisualStateRule _TicketStateRule;
        private VisualStateRule _VendedorStateRule;
    }
}
