/*
 * Holds one row of LOJA_VENDA_TROCA_OMS as an entity with change notification: fourteen scalar
 * properties, a navigation to the parent LojaVendaTroca, one VisualStateRule slot per scalar
 * property, and an EDM mapping. Every scalar setter runs the same steps: skip when the value is
 * unchanged, call ValidateProperty, raise the changing event, store the value, raise the changed
 * event. The composite identity is CodigoFilial, DataVenda, Item and Ticket. These four appear as
 * [Key], in the view's PrimaryKeys, in the SubQueryInfo join to the parent and in the association.
 * CreateMetaDataMaps ties each property to its column in the POS9502 EDM type
 * LOJA_VENDA_TROCA_OMS.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    /// <summary>
    /// The injected GetIdentity text sets three string key fields to String.Empty when they are
    /// null, which is the same rule the CodigoFilial, Item and Ticket getters apply here.
    /// SubQueryInfo correlates a row with its LOJA_VENDA_TROCA parent on all four key columns,
    /// through the #Alias# and #ParentAlias# placeholders. The view is published with IsUpdatable =
    /// false, while each property carries its own Editable(true). Those are separate settings, so
    /// changing one does not change the other.
    /// </summary>
    [Serializable]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_item == null) _item =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys ="LOJA_VENDA_TROCA_OMS.CODIGO_FILIAL,LOJA_VENDA_TROCA_OMS.DATA_VENDA,LOJA_VENDA_TROCA_OMS.ITEM,LOJA_VENDA_TROCA_OMS.TICKET", EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "LojaVendaTrocaOms")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_TROCA_OMS as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA && #Alias#.ITEM == #ParentAlias#.ITEM && #Alias#.TICKET == #ParentAlias#.TICKET];EdmEntityName[LOJA_VENDA_TROCA_OMS];EdmParentEntityName[LOJA_VENDA_TROCA];IsIQueryable[true]")]
    public class LojaVendaTrocaOms : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the scalar properties. Only the property setters write them, with one
        /// exception: the three string key fields are also overwritten with string.Empty by their
        /// getters.
        /// </summary>
        private string _Channelid;
        /// <summary>
        /// Starts as null. It becomes string.Empty on the first read of CodigoFilial, without any
        /// change event.
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        /// A value type, so a row whose DataVenda was never assigned carries default(DateTime) as
        /// part of its key rather than null.
        /// </summary>
        private DateTime _DataVenda;
        private string _IdEntregaOrigem;
        private string _IdException;
        private string _IdPedidoOrigem;
        /// <summary>
        /// The nullable types line up with the columns marked IsNull[true] in FunctionalPoint:
        /// IndicaDevolucao and the four quantity fields.
        /// </summary>
        private bool? _IndicaDevolucao;
        private string _Item;
        private int? _QtdeAvaria;
        private int? _QtdeDevolvida;
        private int? _QtdeNaoDevolvida;
        private int? _QtdeRecusada;
        private string _Sku;
        private string _Ticket;
        /// <summary>
        /// Parent row reference. It is set only through the LojaVendaTroca property, which neither
        /// validates it nor raises data-member change events for it.
        /// </summary>
        private LojaVendaTroca _LojaVendaTroca;

        /// <summary>
        /// The string lengths declared by BeltaroStringLength match the Precision given in
        /// FunctionalPoint: 32 here, then 6, 20, 4, 25 and 8 on the other string properties. Change
        /// them together, or validation will stop agreeing with the column width.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.CHANNELID")]
        [Display(Name = "Channelid", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.CHANNELID]")]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "Channelid", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(32)]
        public string Channelid
        {
            // Returns the field as stored, so it reads null until a value is assigned; unlike the
            // key getters, there is no empty-string substitution.
            get { return _Channelid; }
            set
            {
                // For strings, != compares contents. Assigning an equal string from another
                // instance therefore skips validation and raises no events.
                if (_Channelid != value)
                {
                    // Runs before any event is raised or the field is written. If validation
                    // throws, the field and its listeners keep the old state.
                    ValidateProperty("Channelid", value);
                    // Changing is raised while _Channelid still holds the old value, and Changed
                    // is raised after the new value is stored. Keep the assignment between the two
                    // calls.
                    RaiseDataMemberChanging("Channelid");
                    _Channelid = value;
                    RaiseDataMemberChanged("Channelid");
                }
            }
        }

        /// <summary>
        /// First of the four key parts, six characters wide. Its value is part of the entity
        /// identity and of the association with LojaVendaTroca, so editing it on a loaded row
        /// changes which parent row the keys point to.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.CODIGO_FILIAL")]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.CODIGO_FILIAL]")]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string CodigoFilial
        {
            get
            {
                // When ObjectExtension.IsNullOrEmpty reports the field, the field itself is
                // replaced with string.Empty. A null key part therefore reads as an empty string
                // from then on. This write skips ValidateProperty and both change events, so no
                // listener is told.
                if (ObjectExtension.IsNullOrEmpty(_CodigoFilial))
                {
                    _CodigoFilial = string.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // After a read has stored string.Empty, assigning null counts as a change because
                // null != string.Empty. It is validated and notified, and the next get turns it
                // back into string.Empty.
                if (_CodigoFilial != value)
                {
                    // Validation gets the incoming value, which may be null even though the getter
                    // never returns null.
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Key part shown with DataFormatString[d], the short date pattern. Precision[10:0] gives
        /// the display width declared for it.
        /// </summary>
        [Display(Name = "Data Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.DATA_VENDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.DATA_VENDA")]
        public DateTime DataVenda
        {
            get { return _DataVenda; }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Reassigning the same instant
                // with a different Kind counts as no change, and the stored Kind stays as it was.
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
        /// Required and limited to 20 characters. Its getter returns the field as is, so unlike the
        /// key strings it reads null until set.
        /// </summary>
        [RoundtripOriginal]
        [Display(Name = "Id Entrega Origem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.ID_ENTREGA_ORIGEM")]
        [XmlAttribute]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "IdEntregaOrigem", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.ID_ENTREGA_ORIGEM]")]
        public string IdEntregaOrigem
        {
            get { return _IdEntregaOrigem; }
            set
            {
                // Same guard, validate and notify order as the other scalar setters; an equal
                // string leaves everything untouched.
                if (_IdEntregaOrigem != value)
                {
                    ValidateProperty("IdEntregaOrigem", value);
                    RaiseDataMemberChanging("IdEntregaOrigem");
                    _IdEntregaOrigem = value;
                    RaiseDataMemberChanged("IdEntregaOrigem");
                }
            }
        }

        /// <summary>
        /// IdException has no BeltaroRequired and its DataMember is not IsRequired. This agrees
        /// with IsNull[true] in FunctionalPoint: the column accepts null.
        /// </summary>
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.ID_EXCEPTION")]
        [DataMember(Name = "IdException", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Exception", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.ID_EXCEPTION]")]
        [RoundtripOriginal]
        public string IdException
        {
            get { return _IdException; }
            set
            {
                if (_IdException != value)
                {
                    ValidateProperty("IdException", value);
                    RaiseDataMemberChanging("IdException");
                    _IdException = value;
                    RaiseDataMemberChanged("IdException");
                }
            }
        }

        /// <summary>
        /// Required, 20 characters, same width as IdEntregaOrigem and IdException. It is not a key
        /// part, so editing it does not change the row identity.
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.ID_PEDIDO_ORIGEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.ID_PEDIDO_ORIGEM")]
        [XmlAttribute]
        [Display(Name = "Id Pedido Origem", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(20)]
        [DataMember(IsRequired = true, Name = "IdPedidoOrigem", EmitDefaultValue = true)]
        public string IdPedidoOrigem
        {
            // No empty-string substitution here: an unset value reads as null.
            get { return _IdPedidoOrigem; }
            set
            {
                if (_IdPedidoOrigem != value)
                {
                    ValidateProperty("IdPedidoOrigem", value);
                    RaiseDataMemberChanging("IdPedidoOrigem");
                    _IdPedidoOrigem = value;
                    RaiseDataMemberChanged("IdPedidoOrigem");
                }
            }
        }

        /// <summary>
        /// Three-state flag shown as a CheckBox. Null, true and false are distinct values, and the
        /// column allows null.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "IndicaDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.INDICA_DEVOLUCAO")]
        [Display(Name = "Indica Devolucao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.INDICA_DEVOLUCAO]")]
        public bool? IndicaDevolucao
        {
            get { return _IndicaDevolucao; }
            set
            {
                // The lifted != on bool? treats null and false as different. Clearing true to
                // null, or setting false over null, runs validation and raises both events.
                if (_IndicaDevolucao != value)
                {
                    ValidateProperty("IndicaDevolucao", value);
                    RaiseDataMemberChanging("IndicaDevolucao");
                    _IndicaDevolucao = value;
                    RaiseDataMemberChanged("IndicaDevolucao");
                }
            }
        }

        /// <summary>
        /// Third key part, four characters wide. Like CodigoFilial and Ticket, its getter never
        /// returns null.
        /// </summary>
        [Editable(true)]
        [BeltaroStringLength(4)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.ITEM")]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.ITEM]")]
        [Key]
        [Display(Name = "Item", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Item", EmitDefaultValue = true)]
        public string Item
        {
            get
            {
                // A null Item reads as string.Empty and the field is overwritten without
                // notification, the same rule as CodigoFilial.
                if (ObjectExtension.IsNullOrEmpty(_Item))
                {
                    _Item = string.Empty;
                }
                return _Item;
            }
            set
            {
                if (_Item != value)
                {
                    ValidateProperty("Item", value);
                    RaiseDataMemberChanging("Item");
                    _Item = value;
                    RaiseDataMemberChanged("Item");
                }
            }
        }

        /// <summary>
        /// Optional quantity entered in a NumericTextBox. Null means no value and is distinct from
        /// 0.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.QTDE_AVARIA")]
        [DataMember(Name = "QtdeAvaria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Avaria", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.QTDE_AVARIA]")]
        public int? QtdeAvaria
        {
            get { return _QtdeAvaria; }
            set
            {
                // Lifted != on int?: null against 0 is a change, so setting 0 over null validates
                // and raises events, while 0 over 0 does nothing.
                if (_QtdeAvaria != value)
                {
                    ValidateProperty("QtdeAvaria", value);
                    RaiseDataMemberChanging("QtdeAvaria");
                    _QtdeAvaria = value;
                    RaiseDataMemberChanged("QtdeAvaria");
                }
            }
        }

        /// <summary>
        /// Optional quantity with the same null-versus-zero handling as QtdeAvaria.
        /// </summary>
        [DataMember(Name = "QtdeDevolvida", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.QTDE_DEVOLVIDA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Devolvida", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.QTDE_DEVOLVIDA]")]
        public int? QtdeDevolvida
        {
            get { return _QtdeDevolvida; }
            set
            {
                if (_QtdeDevolvida != value)
                {
                    ValidateProperty("QtdeDevolvida", value);
                    RaiseDataMemberChanging("QtdeDevolvida");
                    _QtdeDevolvida = value;
                    RaiseDataMemberChanged("QtdeDevolvida");
                }
            }
        }

        /// <summary>
        /// Optional quantity with the same null-versus-zero handling as QtdeAvaria.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "QtdeNaoDevolvida", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.QTDE_NAO_DEVOLVIDA")]
        [Display(Name = "Qtde Nao Devolvida", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.QTDE_NAO_DEVOLVIDA]")]
        public int? QtdeNaoDevolvida
        {
            get { return _QtdeNaoDevolvida; }
            set
            {
                if (_QtdeNaoDevolvida != value)
                {
                    ValidateProperty("QtdeNaoDevolvida", value);
                    RaiseDataMemberChanging("QtdeNaoDevolvida");
                    _QtdeNaoDevolvida = value;
                    RaiseDataMemberChanged("QtdeNaoDevolvida");
                }
            }
        }

        /// <summary>
        /// Optional quantity; null is kept distinct from 0 by the lifted comparison in the setter.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.QTDE_RECUSADA")]
        [DataMember(Name = "QtdeRecusada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Recusada", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.QTDE_RECUSADA]")]
        public int? QtdeRecusada
        {
            get { return _QtdeRecusada; }
            set
            {
                if (_QtdeRecusada != value)
                {
                    ValidateProperty("QtdeRecusada", value);
                    RaiseDataMemberChanging("QtdeRecusada");
                    _QtdeRecusada = value;
                    RaiseDataMemberChanged("QtdeRecusada");
                }
            }
        }

        /// <summary>
        /// Required and limited to 25 characters, but not part of the key; two rows with the same
        /// keys cannot be told apart by Sku.
        /// </summary>
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.SKU")]
        [DataMember(IsRequired = true, Name = "Sku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sku", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.SKU]")]
        public string Sku
        {
            // Reads null until assigned, like the other non-key strings.
            get { return _Sku; }
            set
            {
                if (_Sku != value)
                {
                    ValidateProperty("Sku", value);
                    RaiseDataMemberChanging("Sku");
                    _Sku = value;
                    RaiseDataMemberChanged("Sku");
                }
            }
        }

        /// <summary>
        /// Last key part, eight characters wide. Together with CodigoFilial, DataVenda and Item it
        /// identifies the row and its parent.
        /// </summary>
        [Display(Name = "Ticket", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_TROCA_OMS.TICKET")]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA_OMS.TICKET]")]
        public string Ticket
        {
            get
            {
                // Same null-to-empty rule as the other string keys. The field is rewritten on read
                // without events, so the injected client-side GetIdentity text and this getter
                // agree on an empty ticket.
                if (ObjectExtension.IsNullOrEmpty(_Ticket))
                {
                    _Ticket = string.Empty;
                }
                return _Ticket;
            }
            set
            {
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
        /// Include asks the domain service to send the parent along with this entity. The
        /// association pairs this entity's CodigoFilial, DataVenda, Item and Ticket with the
        /// same-named properties on LojaVendaTroca, and IsForeignKey marks this side as the holder
        /// of those key values. XmlIgnore keeps it out of XmlSerializer output, while DataMember
        /// still exposes it to the data contract serializer.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [Include]
        [XmlIgnore, SoapIgnore]
        [Association("FK_LojaVendaTroca_LojaVendaTrocaOms", "CodigoFilial,DataVenda,Item,Ticket", "CodigoFilial,DataVenda,Item,Ticket", IsForeignKey = true)]
        [DataMember(Name = "LojaVendaTroca", EmitDefaultValue = true), XmlAttribute]
        public LojaVendaTroca LojaVendaTroca
        {
            // Returns whatever reference was last assigned. Nothing here loads the parent on
            // demand.
            get { return _LojaVendaTroca; }
            set
            {
                // Compared by reference. Assigning a different object that stands for the same
                // parent row still raises the event.
                if (!ReferenceEquals(_LojaVendaTroca, value))
                {
                    // Only the reference is stored. The four key properties are not copied from
                    // the parent, so keeping them in step is left to the caller.
                    _LojaVendaTroca = value;
                        
                    // Raised through RaisePropertyChanged, not the data-member pair, and without
                    // ValidateProperty; the StateRule properties below follow the same pattern.
                    RaisePropertyChanged("LojaVendaTroca");
                }
            }
        }

        /// <summary>
        /// Starts from the base maps, finds or creates the entry for POS9502.LOJA_VENDA_TROCA_OMS,
        /// appends one property map per scalar property (fourteen in all), and returns that same
        /// list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base result is extended in place, so anything the base already put in the list
            // is returned unchanged alongside this class's entries.
            var maps = base.CreateMetaDataMaps();
            
            // FirstOrDefault gives null when no base entry has this set name. If several matched,
            // only the first would receive the property maps.
            var map = maps
                .Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_TROCA_OMS")
                .FirstOrDefault();
            
            // Reached when the base supplied no entry for this set; a new one is built rather than
            // failing.
            if (map == null)
            {
                // The new entry names the EDM type LOJA_VENDA_TROCA_OMS, the qualified set name
                // used in every property map below, and CheckExistence = false.
                map = new EdmEntityMetaData
                {
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_VENDA_TROCA_OMS),    
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                    CheckExistence = false
                };
                    
                // The entry is added to the list before its property maps are attached, so the Add
                // calls below fill an object already held by maps.
                maps.Add(map);
            }
                
            // Source is the property name on this class and Target the column name. Entries are
            // appended without checking for an existing map with the same Source, and their order
            // does not follow the property order.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Sku",
                Target = "SKU",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            // Key entries (Item, Ticket, DataVenda, CodigoFilial) carry IsKey = true and an empty
            // TargetKeyName. They are the same four as the [Key] properties and the view's
            // PrimaryKeys, so a key change has to be made in all three places.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Item",
                Target = "ITEM",
                TargetKeyName = "", 
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            // Second key entry. IsFK stays false on every entry here; the parent link is declared
            // on the LojaVendaTroca property, not in this map.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Ticket",
                Target = "TICKET",
                TargetKeyName = "", 
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            // Non-key entries omit TargetKeyName and set IsKey = false; Channelid is required but
            // still not a key column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Channelid",
                Target = "CHANNELID",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            // DataVenda maps to DATA_VENDA as a key. The DateTime value, including
            // default(DateTime) when never set, goes into the key.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataVenda",
                Target = "DATA_VENDA",
                TargetKeyName = "", 
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            // Quantities map one-to-one onto their QTDE_ columns; nullable values allow those
            // columns to hold no value.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "QtdeAvaria",
                Target = "QTDE_AVARIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            // IdException maps to ID_EXCEPTION, the one string column declared IsNull[true].
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdException",
                Target = "ID_EXCEPTION",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            // CodigoFilial maps to CODIGO_FILIAL as a key; the getter's empty-string rule means
            // this source never yields null.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                TargetKeyName = "", 
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "QtdeRecusada",
                Target = "QTDE_RECUSADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "QtdeDevolvida",
                Target = "QTDE_DEVOLVIDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdPedidoOrigem",
                Target = "ID_PEDIDO_ORIGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            // IndicaDevolucao maps to INDICA_DEVOLUCAO, keeping its three states, null included.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IndicaDevolucao",
                Target = "INDICA_DEVOLUCAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdEntregaOrigem",
                Target = "ID_ENTREGA_ORIGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });
            // Last of the fourteen entries. Every scalar property now has exactly one map added by
            // this call.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "QtdeNaoDevolvida",
                Target = "QTDE_NAO_DEVOLVIDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA_OMS",
                RelationPropertyName = "LOJA_VENDA_TROCA_OMS"
            });

            // The caller receives the list instance returned by base.CreateMetaDataMaps, now
            // holding this set's entry with its property maps.
            return maps;
        }

        #region Business-related code

        #region Standard business-related methods

        /// <summary>
        /// Empty hook: nothing entity-specific happens after an add.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Empty hook: nothing entity-specific happens before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

        #region BusinessControl-related code
        
        /// <summary>
        /// One VisualStateRule slot per scalar property, fourteen in all. They start null and
        /// change only through the matching StateRule properties.
        /// </summary>
        private VisualStateRule _ChannelidStateRule;

        private VisualStateRule _CodigoFilialStateRule;

        private VisualStateRule _DataVendaStateRule;

        private VisualStateRule _IdEntregaOrigemStateRule;

        private VisualStateRule _IdExceptionStateRule;

        private VisualStateRule _IdPedidoOrigemStateRule;

        private VisualStateRule _IndicaDevolucaoStateRule;

        private VisualStateRule _ItemStateRule;

        private VisualStateRule _QtdeAvariaStateRule;

        private VisualStateRule _QtdeDevolvidaStateRule;

        private VisualStateRule _QtdeNaoDevolvidaStateRule;

        private VisualStateRule _QtdeRecusadaStateRule;

        private VisualStateRule _SkuStateRule;

        private VisualStateRule _TicketStateRule;

        /// <summary>
        /// Not serialized by either serializer.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always null, so any code that dereferences BusinessControl on this entity has to
                // handle null.
                return null;
            }
        }


        /// <summary>
        /// Excluded from the data contract and from XML. Setting it raises PropertyChanged under
        /// the property's own name, without ValidateProperty or data-member events.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ChannelidStateRule
        {
            get { return _ChannelidStateRule; }
            set
            {
                // Assigning the rule already held does nothing and raises no event.
                if (_ChannelidStateRule != value)
                {
                    _ChannelidStateRule = value;
                    RaisePropertyChanged("ChannelidStateRule");
                }
            }
        }


        /// <summary>
        /// Visual rule for the CodigoFilial key field; same store-and-notify setter as
        /// ChannelidStateRule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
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
        /// Visual rule for DataVenda; it is never sent with the entity, so each side sets its own.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataVendaStateRule
        {
            get { return _DataVendaStateRule; }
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
        /// Visual rule for IdEntregaOrigem; same setter pattern.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdEntregaOrigemStateRule
        {
            get { return _IdEntregaOrigemStateRule; }
            set
            {
                if (_IdEntregaOrigemStateRule != value)
                {
                    _IdEntregaOrigemStateRule = value;
                    RaisePropertyChanged("IdEntregaOrigemStateRule");
                }
            }
        }


        /// <summary>
        /// Visual rule for IdException; same setter pattern.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdExceptionStateRule
        {
            get { return _IdExceptionStateRule; }
            set
            {
                if (_IdExceptionStateRule != value)
                {
                    _IdExceptionStateRule = value;
                    RaisePropertyChanged("IdExceptionStateRule");
                }
            }
        }


        /// <summary>
        /// Visual rule for IdPedidoOrigem; same setter pattern.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdPedidoOrigemStateRule
        {
            get { return _IdPedidoOrigemStateRule; }
            set
            {
                if (_IdPedidoOrigemStateRule != value)
                {
                    _IdPedidoOrigemStateRule = value;
                    RaisePropertyChanged("IdPedidoOrigemStateRule");
                }
            }
        }


        /// <summary>
        /// Visual rule for IndicaDevolucao; same setter pattern.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IndicaDevolucaoStateRule
        {
            get { return _IndicaDevolucaoStateRule; }
            set
            {
                if (_IndicaDevolucaoStateRule != value)
                {
                    _IndicaDevolucaoStateRule = value;
                    RaisePropertyChanged("IndicaDevolucaoStateRule");
                }
            }
        }


        /// <summary>
        /// Visual rule for the Item key field; same setter pattern.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ItemStateRule
        {
            get { return _ItemStateRule; }
            set
            {
                if (_ItemStateRule != value)
                {
                    _ItemStateRule = value;
                    RaisePropertyChanged("ItemStateRule");
                }
            }
        }


        /// <summary>
        /// Visual rule for QtdeAvaria; same setter pattern.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule QtdeAvariaStateRule
        {
            get { return _QtdeAvariaStateRule; }
            set
            {
                if (_QtdeAvariaStateRule != value)
                {
                    _QtdeAvariaStateRule = value;
                    RaisePropertyChanged("QtdeAvariaStateRule");
                }
            }
        }


        /// <summary>
        /// Visual rule for QtdeDevolvida; same setter pattern.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule QtdeDevolvidaStateRule
        {
            get { return _QtdeDevolvidaStateRule; }
            set
            {
                if (_QtdeDevolvidaStateRule != value)
                {
                    _QtdeDevolvidaStateRule = value;
                    RaisePropertyChanged("QtdeDevolvidaStateRule");
                }
            }
        }


        /// <summary>
        /// Visual rule for QtdeNaoDevolvida; same setter pattern.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule QtdeNaoDevolvidaStateRule
        {
            get { return _QtdeNaoDevolvidaStateRule; }
            set
            {
                if (_QtdeNaoDevolvidaStateRule != value)
                {
                    _QtdeNaoDevolvidaStateRule = value;
                    RaisePropertyChanged("QtdeNaoDevolvidaStateRule");
                }
            }
        }


        /// <summary>
        /// Visual rule for QtdeRecusada; same setter pattern.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule QtdeRecusadaStateRule
        {
            get { return _QtdeRecusadaStateRule; }
            set
            {
                if (_QtdeRecusadaStateRule != value)
                {
                    _QtdeRecusadaStateRule = value;
                    RaisePropertyChanged("QtdeRecusadaStateRule");
                }
            }
        }


        /// <summary>
        /// Visual rule for Sku; same setter pattern.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule SkuStateRule
        {
            get { return _SkuStateRule; }
            set
            {
                if (_SkuStateRule != value)
                {
                    _SkuStateRule = value;
                    RaisePropertyChanged("SkuStateRule");
                }
            }
        }


        /// <summary>
        /// Visual rule for the Ticket key field, the last of the fourteen. Like the others, it
        /// raises only PropertyChanged and is not serialized.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TicketStateRule
        {
            get { return _TicketStateRule; }
            set
            {
                if (_TicketStateRule != value)
                {
                    _TicketStateRule = value;
                    RaisePropertyChanged("TicketStateRule");
                }
            }
        }

        #endregion

        #endregion
    }
}
