/*
 * Holds one item row of the UNICO_VITRINE_PEDIDO_ITEM table as a serializable entity, linked to
 * its parent UnicoVitrinePedido through four shared key columns. Each data property guards its
 * setter with an equality check, then calls ValidateProperty, RaiseDataMemberChanging, the field
 * write and RaiseDataMemberChanged in that order. The navigation and visual-state properties raise
 * only RaisePropertyChanged. CreateMetaDataMaps maps property names to column names for the base
 * class's EDM metadata, and OnAfterAdd fills the IdPedidoItem key on the client when an item is
 * added. Together, the five properties marked Key identify a row.
 */
namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// PrimaryKeys lists the same five columns as the five Key properties and the five IsKey maps
    /// in CreateMetaDataMaps. The SubQueryInfo filter and the Association on UnicoVitrinePedido
    /// join on only four of them, leaving out ID_PEDIDO_ITEM, so that column is what separates
    /// items that share one parent's values. Changing a key column means editing these attribute
    /// strings, the Key properties and the maps together.
    /// </summary>
    [Serializable()]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "UNICO_VITRINE_PEDIDO_ITEM.CODIGO_FILIAL,UNICO_VITRINE_PEDIDO_ITEM.DATA_VENDA,UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO,UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO_ITEM,UNICO_VITRINE_PEDIDO_ITEM.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From UNICO_VITRINE_PEDIDO_ITEM as #Alias#  where #Alias#.ID_PEDIDO == #ParentAlias#.ID_PEDIDO && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA];EdmEntityName[UNICO_VITRINE_PEDIDO_ITEM];EdmParentEntityName[UNICO_VITRINE_PEDIDO];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "UnicoVitrinePedidoItem")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    public class UnicoVitrinePedidoItem : Beltaro.Data.Entity
    {
        #region Primitive Properties
        
        /// <summary>
        /// First of the four columns shared with the parent order; as a Key with RoundtripOriginal
        /// it is part of the row identity. Because the setter compares before doing anything,
        /// assigning the value already held skips validation and both notifications entirely.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Id Pedido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdPedido", IsRequired = true)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public global::System.Int32 IdPedido
        {
            get
            {
                return _IdPedido;
            }
            set
            {
                if (_IdPedido != value)
                {
                    // Validation runs while the field still holds the old value, so if it throws,
                    // _IdPedido keeps that value and neither notification is raised.
                    ValidateProperty("IdPedido", value);
                    // Changing is raised before the write and Changed after it, so listeners on
                    // the first still read the old value and listeners on the second read the new
                    // one.
                    RaiseDataMemberChanging("IdPedido");
                    _IdPedido = value;
                    RaiseDataMemberChanged("IdPedido");
                }
            }
        }
        /// <summary>
        /// Starts at 0, so a new item carries IdPedido 0 until it is set or loaded.
        /// </summary>
        private global::System.Int32 _IdPedido = default(global::System.Int32);
        
        /// <summary>
        /// Text key of at most 6 characters; Precision[6:0] and BeltaroStringLength(6) state the
        /// same width. Unlike IdPedido, its getter rewrites the backing field on read.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO_ITEM.CODIGO_FILIAL]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNICO_VITRINE_PEDIDO_ITEM.CODIGO_FILIAL")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodigoFilial", IsRequired = true)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(6)]
        public global::System.String CodigoFilial
        {
            get
            {
                // When the IsNullOrEmpty check flags the field, reading replaces it with
                // String.Empty directly, with no validation and no change events, so a read can
                // alter _CodigoFilial without any listener hearing of it.
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = String.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // String != compares contents rather than references, so assigning an equal string
                // built elsewhere is a no-op.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        /// <summary>
        /// Starts as null until the getter or the setter replaces it.
        /// </summary>
        private global::System.String _CodigoFilial = default(global::System.String);
        
        /// <summary>
        /// Date key shown with the short date format d. DateTime != compares only Ticks, so
        /// assigning the same instant with a different Kind (Local instead of Utc, say) counts as
        /// no change, and the old Kind is kept.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO_ITEM.DATA_VENDA]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNICO_VITRINE_PEDIDO_ITEM.DATA_VENDA")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Data Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataVenda", IsRequired = true)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public global::System.DateTime DataVenda
        {
            get
            {
                return _DataVenda;
            }
            set
            {
                if (_DataVenda != value)
                {
                    ValidateProperty("DataVenda", value);
                    RaiseDataMemberChanging("DataVenda");
                    _DataVenda = value;
                    RaiseDataMemberChanged("DataVenda");
                }
            }
        }
        /// <summary>
        /// Starts at DateTime.MinValue, which an item carries until DataVenda is set.
        /// </summary>
        private global::System.DateTime _DataVenda = default(global::System.DateTime);
        
        /// <summary>
        /// Text key of at most 8 characters, matching Precision[8:0], with the same read-time
        /// normalization as CodigoFilial.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO_ITEM.TICKET]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNICO_VITRINE_PEDIDO_ITEM.TICKET")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Ticket", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Ticket", IsRequired = true)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(8)]
        public global::System.String Ticket
        {
            get
            {
                // A flagged value becomes String.Empty on read, again without validation or
                // events.
                if (_Ticket.IsNullOrEmpty())
                {
                    _Ticket = String.Empty;
                }
                return _Ticket;
            }
            set
            {
                // Content comparison, so reassigning an equal ticket string raises nothing.
                if (_Ticket != value)
                {
                    ValidateProperty("Ticket", value);
                    RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                    RaiseDataMemberChanged("Ticket");
                }
            }
        }
        /// <summary>
        /// Starts as null until read or assigned.
        /// </summary>
        private global::System.String _Ticket = default(global::System.String);
        
        /// <summary>
        /// Required non-key text of up to 25 characters. Unlike the two key strings, its getter
        /// returns the field as it is, so a new item reads null here until it is assigned, even
        /// though BeltaroRequired is applied.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO_ITEM.CODIGO_BARRA]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNICO_VITRINE_PEDIDO_ITEM.CODIGO_BARRA")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Codigo Barra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodigoBarra", IsRequired = true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(25)]
        public global::System.String CodigoBarra
        {
            get
            {
                return _CodigoBarra;
            }
            set
            {
                if (_CodigoBarra != value)
                {
                    ValidateProperty("CodigoBarra", value);
                    RaiseDataMemberChanging("CodigoBarra");
                    _CodigoBarra = value;
                    RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }
        private global::System.String _CodigoBarra = default(global::System.String);
        
        /// <summary>
        /// Optional field: IsNull[true], IsRequired = false and no BeltaroRequired, with at most 4
        /// characters. Null is a valid stored value, and the getter leaves it as null.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO_ITEM.VENDEDOR]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNICO_VITRINE_PEDIDO_ITEM.VENDEDOR")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Vendedor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Vendedor", IsRequired = false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(4)]
        public global::System.String Vendedor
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
                    RaiseDataMemberChanging("Vendedor");
                    _Vendedor = value;
                    RaiseDataMemberChanged("Vendedor");
                }
            }
        }
        private global::System.String _Vendedor = default(global::System.String);
        
        /// <summary>
        /// Nullable decimal with Precision[9:2] and N2 display, so 12.5 shows as 12.50. The lifted
        /// != treats null and 0 as different, so clearing a 0 discount to null raises both events.
        /// Decimal equality ignores scale, so setting 1.00m over 1.0m counts as unchanged and keeps
        /// the old scale.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO_ITEM.DESCONTO]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNICO_VITRINE_PEDIDO_ITEM.DESCONTO")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Desconto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Desconto", IsRequired = false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public Nullable<global::System.Decimal> Desconto
        {
            get
            {
                return _Desconto;
            }
            set
            {
                if (_Desconto != value)
                {
                    ValidateProperty("Desconto", value);
                    RaiseDataMemberChanging("Desconto");
                    _Desconto = value;
                    RaiseDataMemberChanged("Desconto");
                }
            }
        }
        /// <summary>
        /// Starts as null, so an item holds no discount value until one is set.
        /// </summary>
        private Nullable<global::System.Decimal> _Desconto = default(Nullable<global::System.Decimal>);
        
        /// <summary>
        /// Required integer. Precision[12:0] allows more digits than the Int32 field can hold, and
        /// the field caps values at 2147483647.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO_ITEM.QTDE]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNICO_VITRINE_PEDIDO_ITEM.QTDE")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Qtde", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Qtde", IsRequired = true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public global::System.Int32 Qtde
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
                    RaiseDataMemberChanging("Qtde");
                    _Qtde = value;
                    RaiseDataMemberChanged("Qtde");
                }
            }
        }
        /// <summary>
        /// A new item has Qtde 0 until it is set.
        /// </summary>
        private global::System.Int32 _Qtde = default(global::System.Int32);
        
        /// <summary>
        /// Fifth key, the one not shared with the parent. IsAutomaticSequency[true] marks it as
        /// generated, and OnAfterAdd is where this class produces it. Its value separates this item
        /// from others with the same IdPedido, CodigoFilial, Ticket and DataVenda.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO_ITEM]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO_ITEM")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Id Pedido Item", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdPedidoItem", IsRequired = true)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public global::System.Int32 IdPedidoItem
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
                    RaiseDataMemberChanging("IdPedidoItem");
                    _IdPedidoItem = value;
                    RaiseDataMemberChanged("IdPedidoItem");
                }
            }
        }
        /// <summary>
        /// Stays 0 until OnAfterAdd, a load or a caller sets it.
        /// </summary>
        private global::System.Int32 _IdPedidoItem = default(global::System.Int32);
        
        /// <summary>
        /// Required decimal with Precision[9:2] and N2 display. Unlike Desconto it cannot be null
        /// and starts at 0m. The same scale rule applies: 5.0m over 5.00m is treated as no change.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNICO_VITRINE_PEDIDO_ITEM.PRECO_UNITARIO]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNICO_VITRINE_PEDIDO_ITEM.PRECO_UNITARIO")]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Preco Unitario", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "PrecoUnitario", IsRequired = true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public global::System.Decimal PrecoUnitario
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
                    RaiseDataMemberChanging("PrecoUnitario");
                    _PrecoUnitario = value;
                    RaiseDataMemberChanged("PrecoUnitario");
                }
            }
        }
        private global::System.Decimal _PrecoUnitario = default(global::System.Decimal);

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Links to the parent by matching IdPedido, CodigoFilial, Ticket and DataVenda, listed in
        /// the same order on both sides. Include tells the RIA domain service to send the
        /// associated parent along with the item. SoapIgnore and XmlIgnore keep it out of SOAP and
        /// XML output, while it stays an optional data contract member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.Association("FK_UnicoVitrinePedido_UnicoVitrinePedidoItem", "IdPedido,CodigoFilial,Ticket,DataVenda", "IdPedido,CodigoFilial,Ticket,DataVenda", IsForeignKey = true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "UnicoVitrinePedido", IsRequired = false)]
        public UnicoVitrinePedido UnicoVitrinePedido
        {
            get
            {
                return _UnicoVitrinePedido;
            }
            set
            {
                // Casting both sides to object forces a reference comparison. A different instance
                // with equal contents therefore still counts as a change, and any == overload on
                // UnicoVitrinePedido is bypassed.
                if ((object)_UnicoVitrinePedido != (object)value)
                {
                    // Only the reference is stored. The four join properties on this item are not
                    // copied from the parent here, so they have to be set separately to agree with
                    // it.
                    _UnicoVitrinePedido = value;
                    // No changing event or validation runs for this association.
                    RaisePropertyChanged("UnicoVitrinePedido");
                }
            }
        }
        private UnicoVitrinePedido _UnicoVitrinePedido;

        #endregion
  
        #region Extract Rule Attributes
        /// <summary>
        /// Extends the base class's metadata list with the mapping between this class's property
        /// names and the UNICO_VITRINE_PEDIDO_ITEM columns. The Source strings must equal the
        /// property names exactly, and the compiler will not catch a mismatch after a rename.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDatas = base.CreateMetaDataMaps();

            // Reuses an entry the base already built for this entity set, so the maps go into it
            // instead of into a second entry with the same name.
            var meta = metaDatas.Where(e => e.QualifiedEntitySetName == "POS9502.UNICO_VITRINE_PEDIDO_ITEM").FirstOrDefault();
            if (meta == null)
            {
                // An entry created here has CheckExistence set to false. Its EDM type and set name
                // have to agree with the EdmEntityName in the class attribute.
                meta = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9502.EDM.UNICO_VITRINE_PEDIDO_ITEM), QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO_ITEM"};
                metaDatas.Add(meta);
            }

            // Ten maps follow, one for each data property, in a different order from the property
            // declarations. Five carry IsKey = true with an empty TargetKeyName, matching the five
            // Key properties. All ten have IsFK = false, even the four columns that also join to
            // the parent.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Qtde", Target = "QTDE", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "UNICO_VITRINE_PEDIDO_ITEM"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey=true, IsFK=false, QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "UNICO_VITRINE_PEDIDO_ITEM"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Desconto", Target = "DESCONTO", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "UNICO_VITRINE_PEDIDO_ITEM"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Vendedor", Target = "VENDEDOR", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "UNICO_VITRINE_PEDIDO_ITEM"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "IdPedido", Target = "ID_PEDIDO", TargetKeyName = "", IsKey=true, IsFK=false, QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "UNICO_VITRINE_PEDIDO_ITEM"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey=true, IsFK=false, QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "UNICO_VITRINE_PEDIDO_ITEM"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "CodigoBarra", Target = "CODIGO_BARRA", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "UNICO_VITRINE_PEDIDO_ITEM"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey=true, IsFK=false, QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "UNICO_VITRINE_PEDIDO_ITEM"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "IdPedidoItem", Target = "ID_PEDIDO_ITEM", TargetKeyName = "", IsKey=true, IsFK=false, QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "UNICO_VITRINE_PEDIDO_ITEM"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "PrecoUnitario", Target = "PRECO_UNITARIO", IsKey=false, IsFK=false, QualifiedEntitySetName = "POS9502.UNICO_VITRINE_PEDIDO_ITEM", RelationPropertyName = "UNICO_VITRINE_PEDIDO_ITEM"});
            // Returns the list produced by base.CreateMetaDataMaps, which now holds this entity's
            // entry.
            return metaDatas;
        }
        #endregion

        #region ClientSide Extensions

        /// <summary>
        /// Masking with int.MaxValue clears the sign bit, so the key lies in 0 to 2147483647. For
        /// example, if the four bytes read as -5 (0xFFFFFFFB), the key becomes 0x7FFFFFFB, which is
        /// 2147483643. The assignment goes through the normal setter, so validation and both change
        /// events run unless the drawn value equals the current one.
        /// </summary>
        public void OnAfterAdd()
        {
            // Draws a key from 4 bytes of a new Guid, so no server round trip is needed before the
            // item exists. Distinct items can still collide, so callers must tolerate a
            // failed add.
            IdPedidoItem  = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }  
        
        /// <summary>
        /// Empty hook: deleting an item runs no item-specific step here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

    	/// <summary>
    	/// Always returns null and is excluded from both XML and data contract serialization, so
    	/// any code that reads it on this entity must handle null.
    	/// </summary>
    	[global::System.Runtime.Serialization.IgnoreDataMember()]
    	[global::System.Xml.Serialization.XmlIgnore()]
    	public Beltaro.Tools.IBusinessContextControl BusinessControl
    	{
    		get {return null;}
    	}

        #region Visual State Rules

        /// <summary>
        /// Each of the ten data properties has a VisualStateRule property like this one. They skip
        /// validation and the changing event, and raise only RaisePropertyChanged with the data
        /// property's name plus StateRule. They are excluded from XML and data contract
        /// serialization, so they are not sent with the entity.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoBarraStateRule
        {
            get
            {
                return _CodigoBarraStateRule;
            }
            set
            {
                // Uses VisualStateRule's != operator, so assigning the same rule again raises
                // nothing.
                if (_CodigoBarraStateRule != value)
                {
                    _CodigoBarraStateRule = value;
                    RaisePropertyChanged("CodigoBarraStateRule");
                }
            }
        }
        /// <summary>
        /// Starts as null until a rule is assigned.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoBarraStateRule;

        /// <summary>
        /// Same pattern for the CodigoFilial key field. The string passed to RaisePropertyChanged
        /// has to match the property name exactly, or listeners keyed by name will miss the change.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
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
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;

        /// <summary>
        /// Same pattern for the DataVenda key field.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataVendaStateRule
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
        private Beltaro.Tools.VisualStateRule _DataVendaStateRule;

        /// <summary>
        /// Same pattern for the nullable Desconto field.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescontoStateRule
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
        private Beltaro.Tools.VisualStateRule _DescontoStateRule;

        /// <summary>
        /// Same pattern for the IdPedido key field.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdPedidoStateRule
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
        private Beltaro.Tools.VisualStateRule _IdPedidoStateRule;

        /// <summary>
        /// Same pattern for IdPedidoItem, the key that OnAfterAdd fills.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdPedidoItemStateRule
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
        private Beltaro.Tools.VisualStateRule _IdPedidoItemStateRule;

        /// <summary>
        /// Same pattern for PrecoUnitario.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PrecoUnitarioStateRule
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
        private Beltaro.Tools.VisualStateRule _PrecoUnitarioStateRule;

        /// <summary>
        /// Same pattern for Qtde.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule QtdeStateRule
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
        private Beltaro.Tools.VisualStateRule _QtdeStateRule;

        /// <summary>
        /// Same pattern for the Ticket key field.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TicketStateRule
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
        private Beltaro.Tools.VisualStateRule _TicketStateRule;

        /// <summary>
        /// Same pattern for the optional Vendedor field, the last of the ten.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule VendedorStateRule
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
        private Beltaro.Tools.VisualStateRule _VendedorStateRule;

        #endregion

        /// <summary>
        /// Leaves every field at its initializer. A new item therefore has keys at 0, null backing
        /// strings, DateTime.MinValue and no parent until they are set. OnAfterAdd is a separate
        /// call and is not made here.
        /// </summary>
        public UnicoVitrinePedidoItem()
        {
        }
    }
}
