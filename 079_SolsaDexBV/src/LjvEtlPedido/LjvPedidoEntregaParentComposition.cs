/*
 * Holds one delivery row of an order as a bindable entity, together with a copy of columns from
 * its parent order, and describes to the Beltaro data layer how the delivery columns map to the
 * LJV_PEDIDO_ENTREGA set. Every property reads a private backing field. When a set changes the
 * value, it calls ValidateProperty, then RaiseDataMemberChanging, then stores the value, then
 * calls RaiseDataMemberChanged; all three calls come from Beltaro.Data.Entity. Attributes on each
 * property carry serializer settings, display metadata, and the Beltaro filter and publication
 * keys. CreateMetaDataMaps takes the base class's map list and adds or extends one map for the
 * delivery set, holding its own columns and the ID_PEDIDO link to the parent order.
 */
namespace SolsaDex.BV.LjvEtlPedido
{
    /// <summary>
    /// Class-level Beltaro metadata written as semicolon-separated Key[value] pairs. It names
    /// LJV_PEDIDO_ENTREGA as the entity and LJV_PEDIDO as its parent entity, and lists the relation
    /// to LJV_PEDIDO. The SubQueryInfo text holds #ParentAlias# and #Alias# placeholders, so it
    /// only reads as a complete query once they are replaced. When editing a value here, keep the
    /// Key[value] shape intact.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_ENTREGA_LISTA as #Alias#];EdmEntityName[LJV_PEDIDO_ENTREGA];EntityRelations[LJV_PEDIDO(LJV_PEDIDO)];EdmParentEntityName[LJV_PEDIDO];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvPedidoEntrega")]
    [System.Serializable()]
    public class LjvPedidoEntregaParentComposition : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// The fields from here down to _Volume hold the delivery row's own columns.
        /// CreateMetaDataMaps gives every one of them a property-map entry, with IdPedido as the
        /// link to the parent order. Reference and nullable fields start out null, so a newly built
        /// entity reads null for all of them until they are set. IdPedidoEntrega is the exception:
        /// its getter can rewrite its field when it is read.
        /// </summary>
        private string _CodPedidoExterno;
        
        /// <summary>
        /// Null here is distinct from 0. The setter's guard treats moving from null to 0, or from 0
        /// to null, as a change, and runs validation and both notifications for it.
        /// </summary>
        private System.Nullable<decimal> _DescontoFrete;
        
        /// <summary>
        /// Billing and delivery address ids are held separately as nullable ints. A row can carry
        /// one without the other, and neither setter checks the other.
        /// </summary>
        private System.Nullable<int> _IdEnderecoCobranca;
        
        private System.Nullable<int> _IdEnderecoEntrega;
        
        /// <summary>
        /// Like the other string fields in this group, this starts as null rather than empty. A
        /// caller comparing the getter's result to string.Empty sees false until a value is
        /// assigned.
        /// </summary>
        private string _IdFulfillment;
        
        private string _IdLocation;
        
        private string _IdPedido;
        
        /// <summary>
        /// Backing field of the entity key, and the only field in the class that a getter writes
        /// to. See the IdPedidoEntrega getter for when that happens.
        /// </summary>
        private string _IdPedidoEntrega;
        
        /// <summary>
        /// Nullable int with no default applied anywhere in this class, so a delivery built in code
        /// reads null here until something assigns it.
        /// </summary>
        private System.Nullable<int> _IdSeqEntrega;
        
        private System.Nullable<int> _LxTipoEntrega;
        
        /// <summary>
        /// The length is capped at 250 characters by BeltaroStringLength, which is checked through
        /// ValidateProperty.
        /// </summary>
        private string _MensagemCartao;
        
        private string _ObsEntrega;
        
        private string _OpcaoEntrega;
        
        private string _PeriodoEntrega;
        
        /// <summary>
        /// Weight-like decimal. The attributes declare three decimal places, while the field itself
        /// stores any decimal scale it is given.
        /// </summary>
        private System.Nullable<decimal> _Peso;
        
        private System.Nullable<decimal> _ValorFrete;
        
        private System.Nullable<decimal> _ValorSeguro;
        
        private System.Nullable<int> _Volume;
        
        /// <summary>
        /// From here to the last field, the fields carry order-level columns. Their properties
        /// publish EdmKeys under LJV_PEDIDO instead of LJV_PEDIDO_ENTREGA, and CreateMetaDataMaps
        /// adds no property-map entry for any of them.
        /// </summary>
        private string _ChannelId;
        
        private string _CnpjIntermediador;
        
        private string _CodLoja;
        
        private string _CpfCnpj;
        
        /// <summary>
        /// Non-nullable, so an unset instance holds DateTime.MinValue instead of null. Code that
        /// needs to tell "no order date" apart from a real one has only that sentinel to test
        /// against.
        /// </summary>
        private System.DateTime _DataPedido;
        
        private string _DocCliente;
        
        private System.Nullable<int> _IdCrmPfj;
        
        private System.Nullable<int> _IdFilialPfj;
        
        /// <summary>
        /// _IdGpecon and _IdLoja are plain ints that start at 0. Because the setter's guard
        /// compares against that 0, assigning 0 to a fresh instance is skipped entirely: no
        /// validation, no Changing or Changed.
        /// </summary>
        private int _IdGpecon;
        
        private int _IdLoja;
        
        private System.Nullable<short> _IdMotivoCancelamento;
        
        private System.Nullable<short> _IdMotivoDesconto;
        
        private System.Nullable<byte> _LxPedidoOrigem;
        
        /// <summary>
        /// Non-nullable bytes start at 0 and can hold only 0 to 255. A value outside that range
        /// cannot be stored in these fields.
        /// </summary>
        private byte _LxStatusPedido;
        
        private byte _LxTipoPedido;
        
        private string _NomeClienteVarejo;
        
        private string _NumeroPedido;
        
        /// <summary>
        /// Required quantity totals, stored as non-nullable decimals that start at 0m. Assigning 0m
        /// to a fresh instance is a no-op for the same reason as with the int fields.
        /// </summary>
        private decimal _QtdeEntregarTotal;
        
        private decimal _QtdeLiquidaTotal;
        
        private System.Nullable<decimal> _ValorDesconto;
        
        private System.Nullable<decimal> _ValorTotalBruto;
        
        private System.Nullable<decimal> _ValorTotalLiquido;
        
        /// <summary>
        /// The same attribute stack repeats on every property. DataMember names the serialized
        /// member, and EmitDefaultValue=true writes null and default values too. XmlAttribute makes
        /// XmlSerializer write the value as an XML attribute instead of an element. The Beltaro
        /// attributes carry the length cap, the UI control type, the filter key and the EdmKey,
        /// here LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodPedidoExterno", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Pedido Externo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO")]
        public string CodPedidoExterno
        {
            get
            {
                return this._CodPedidoExterno;
            }
            set
            {
                // The inequality guard turns assigning the current value into a no-op. For strings
                // the comparison is by content, so a different string object holding the same
                // characters as the stored one is also skipped and raises nothing.
                if ((this._CodPedidoExterno != value))
                {
                    // Validation runs first. If ValidateProperty throws, neither notification
                    // fires and the field keeps its old value. Moving this call below the
                    // assignment would let a rejected value be stored before the failure.
                    this.ValidateProperty("CodPedidoExterno", value);
                    // Changing is raised while the field still holds the old value, and Changed is
                    // raised after the store. Handlers of the first therefore read the previous
                    // value through the getter, and handlers of the second read the new one.
                    this.RaiseDataMemberChanging("CodPedidoExterno");
                    this._CodPedidoExterno = value;
                    this.RaiseDataMemberChanged("CodPedidoExterno");
                }
            }
        }
        
        /// <summary>
        /// The attributes declare two decimal places (Precision[14:2], format N2), but the setter
        /// does no rounding. Assigning 1.005 stores 1.005, and only a consumer that formats with N2
        /// shows it to two places.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescontoFrete", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desconto Frete", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.DESCONTO_FRETE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.DESCONTO_FRETE")]
        public System.Nullable<decimal> DescontoFrete
        {
            get
            {
                return this._DescontoFrete;
            }
            set
            {
                // Decimal inequality compares numeric value, not scale. Assigning 5.00 over a
                // stored 5.0 counts as equal and is skipped, so the field keeps 5.0. Null over 5.0
                // counts as unequal and goes through the full sequence.
                if ((this._DescontoFrete != value))
                {
                    this.ValidateProperty("DescontoFrete", value);
                    this.RaiseDataMemberChanging("DescontoFrete");
                    this._DescontoFrete = value;
                    this.RaiseDataMemberChanged("DescontoFrete");
                }
            }
        }
        
        /// <summary>
        /// The attributes declare Precision[12:0], but System.Nullable&lt;int&gt; holds at most
        /// 2,147,483,647, which is ten digits. That type limit, not the declared precision, is the
        /// real upper bound for values stored here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdEnderecoCobranca", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Endereco Cobranca", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_ENDERECO_COBRANCA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.ID_ENDERECO_COBRANCA")]
        public System.Nullable<int> IdEnderecoCobranca
        {
            get
            {
                return this._IdEnderecoCobranca;
            }
            set
            {
                if ((this._IdEnderecoCobranca != value))
                {
                    this.ValidateProperty("IdEnderecoCobranca", value);
                    this.RaiseDataMemberChanging("IdEnderecoCobranca");
                    this._IdEnderecoCobranca = value;
                    this.RaiseDataMemberChanged("IdEnderecoCobranca");
                }
            }
        }
        
        /// <summary>
        /// Built the same way as IdEnderecoCobranca, with its own EdmKey and its own property-map
        /// entry. Copying one id into the other property goes through the full validate-and-notify
        /// sequence like any other assignment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdEnderecoEntrega", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Endereco Entrega", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_ENDERECO_ENTREGA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.ID_ENDERECO_ENTREGA")]
        public System.Nullable<int> IdEnderecoEntrega
        {
            get
            {
                return this._IdEnderecoEntrega;
            }
            set
            {
                if ((this._IdEnderecoEntrega != value))
                {
                    this.ValidateProperty("IdEnderecoEntrega", value);
                    this.RaiseDataMemberChanging("IdEnderecoEntrega");
                    this._IdEnderecoEntrega = value;
                    this.RaiseDataMemberChanged("IdEnderecoEntrega");
                }
            }
        }
        
        /// <summary>
        /// Capped at 20 characters, the same cap as CodPedidoExterno. It is a string even though
        /// its name reads like an id, so leading zeros or letters survive as written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdFulfillment", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Fulfillment", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_FULFILLMENT];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.ID_FULFILLMENT")]
        public string IdFulfillment
        {
            get
            {
                return this._IdFulfillment;
            }
            set
            {
                if ((this._IdFulfillment != value))
                {
                    this.ValidateProperty("IdFulfillment", value);
                    this.RaiseDataMemberChanging("IdFulfillment");
                    this._IdFulfillment = value;
                    this.RaiseDataMemberChanged("IdFulfillment");
                }
            }
        }
        
        /// <summary>
        /// The longest identifier-like string among the delivery columns, capped at 50. Its filter
        /// key and EdmKey both point at LJV_PEDIDO_ENTREGA.ID_LOCATION.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdLocation", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Location", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(50)]
        [Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_LOCATION];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.ID_LOCATION")]
        public string IdLocation
        {
            get
            {
                return this._IdLocation;
            }
            set
            {
                if ((this._IdLocation != value))
                {
                    this.ValidateProperty("IdLocation", value);
                    this.RaiseDataMemberChanging("IdLocation");
                    this._IdLocation = value;
                    this.RaiseDataMemberChanged("IdLocation");
                }
            }
        }
        
        /// <summary>
        /// IsRequired=true on the DataMember makes DataContractSerializer fail deserialization when
        /// this member is missing, and the FunctionalPoint marks it IsNull[false]. Its EdmKey goes
        /// through LJV_PEDIDO_ENTREGA.LJV_PEDIDO, and CreateMetaDataMaps maps it as the foreign key
        /// to the parent order set instead of as a delivery column.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPedido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Pedido", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_PEDIDO")]
        public string IdPedido
        {
            get
            {
                return this._IdPedido;
            }
            set
            {
                // Re-selecting the same order id is skipped by this guard. A lookup control that
                // writes back an unchanged value therefore causes no validation and no
                // notifications.
                if ((this._IdPedido != value))
                {
                    this.ValidateProperty("IdPedido", value);
                    this.RaiseDataMemberChanging("IdPedido");
                    this._IdPedido = value;
                    this.RaiseDataMemberChanged("IdPedido");
                }
            }
        }
        
        /// <summary>
        /// The only property with KeyAttribute, and the one mapped with IsKey true in
        /// CreateMetaDataMaps. Its FunctionalPoint is also the only one with
        /// IsAutomaticSequency[true]. Its Display Order 5 is shared with IdFulfillment and
        /// IdCrmPfj.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPedidoEntrega", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Pedido Entrega", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA")]
        public string IdPedidoEntrega
        {
            get
            {
                // Reading the key can write it. When the helper reports the field null or empty,
                // the getter stores string.Empty straight into the field, bypassing
                // ValidateProperty and both notifications, so no listener hears of this write. If
                // the helper counts null as empty, a fresh instance holds null until its first
                // read and holds string.Empty afterwards.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._IdPedidoEntrega))
                    this._IdPedidoEntrega = string.Empty;
                return this._IdPedidoEntrega;
            }
            set
            {
                // The guard compares against the raw field, not against the getter. Before any
                // read, setting string.Empty over a null field is a change and raises both events.
                // After a read has normalized the field, the same assignment is skipped.
                if ((this._IdPedidoEntrega != value))
                {
                    this.ValidateProperty("IdPedidoEntrega", value);
                    this.RaiseDataMemberChanging("IdPedidoEntrega");
                    this._IdPedidoEntrega = value;
                    this.RaiseDataMemberChanged("IdPedidoEntrega");
                }
            }
        }
        
        /// <summary>
        /// Nullable sequence-like int with no ordering or uniqueness check here. Two deliveries of
        /// the same order can carry the same value as far as this class is concerned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdSeqEntrega", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Seq Entrega", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_SEQ_ENTREGA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.ID_SEQ_ENTREGA")]
        public System.Nullable<int> IdSeqEntrega
        {
            get
            {
                return this._IdSeqEntrega;
            }
            set
            {
                if ((this._IdSeqEntrega != value))
                {
                    this.ValidateProperty("IdSeqEntrega", value);
                    this.RaiseDataMemberChanging("IdSeqEntrega");
                    this._IdSeqEntrega = value;
                    this.RaiseDataMemberChanged("IdSeqEntrega");
                }
            }
        }
        
        /// <summary>
        /// Nullable int code column with no range check in this class; any int, negative ones
        /// included, reaches ValidateProperty. Its Display Order 9 is shared with ObsEntrega,
        /// IdGpecon and IdMotivoDesconto.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxTipoEntrega", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Entrega", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.LX_TIPO_ENTREGA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.LX_TIPO_ENTREGA")]
        public System.Nullable<int> LxTipoEntrega
        {
            get
            {
                return this._LxTipoEntrega;
            }
            set
            {
                if ((this._LxTipoEntrega != value))
                {
                    this.ValidateProperty("LxTipoEntrega", value);
                    this.RaiseDataMemberChanging("LxTipoEntrega");
                    this._LxTipoEntrega = value;
                    this.RaiseDataMemberChanged("LxTipoEntrega");
                }
            }
        }
        
        /// <summary>
        /// Display Order 6 is also used by IdLocation and IdFilialPfj, so Order alone does not
        /// decide where this field appears among them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="MensagemCartao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mensagem Cartao", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.MENSAGEM_CARTAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.MENSAGEM_CARTAO")]
        public string MensagemCartao
        {
            get
            {
                return this._MensagemCartao;
            }
            set
            {
                if ((this._MensagemCartao != value))
                {
                    this.ValidateProperty("MensagemCartao", value);
                    this.RaiseDataMemberChanging("MensagemCartao");
                    this._MensagemCartao = value;
                    this.RaiseDataMemberChanged("MensagemCartao");
                }
            }
        }
        
        /// <summary>
        /// Same 250-character cap and TextBox control as MensagemCartao, with separate storage and
        /// mapping. Text set on one never shows up in the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ObsEntrega", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Obs Entrega", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.OBS_ENTREGA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.OBS_ENTREGA")]
        public string ObsEntrega
        {
            get
            {
                return this._ObsEntrega;
            }
            set
            {
                if ((this._ObsEntrega != value))
                {
                    this.ValidateProperty("ObsEntrega", value);
                    this.RaiseDataMemberChanging("ObsEntrega");
                    this._ObsEntrega = value;
                    this.RaiseDataMemberChanged("ObsEntrega");
                }
            }
        }
        
        /// <summary>
        /// The largest string column here, capped at 4000 characters, and the only one whose
        /// control is an EditBox. Its Display Order 12 matches ValorFrete's.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="OpcaoEntrega", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Opcao Entrega", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(4000)]
        [Beltaro.Tools.FunctionalPoint("Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.OPCAO_ENTREGA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.OPCAO_ENTREGA")]
        public string OpcaoEntrega
        {
            get
            {
                return this._OpcaoEntrega;
            }
            set
            {
                if ((this._OpcaoEntrega != value))
                {
                    this.ValidateProperty("OpcaoEntrega", value);
                    this.RaiseDataMemberChanging("OpcaoEntrega");
                    this._OpcaoEntrega = value;
                    this.RaiseDataMemberChanged("OpcaoEntrega");
                }
            }
        }
        
        /// <summary>
        /// One of only three required strings here, with IdPedido and IdPedidoEntrega
        /// (IsRequired=true, IsNull[false]). The setter itself has no null check, so a null
        /// assignment still reaches ValidateProperty like any other value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="PeriodoEntrega", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Periodo Entrega", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.PERIODO_ENTREGA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.PERIODO_ENTREGA")]
        public string PeriodoEntrega
        {
            get
            {
                return this._PeriodoEntrega;
            }
            set
            {
                if ((this._PeriodoEntrega != value))
                {
                    this.ValidateProperty("PeriodoEntrega", value);
                    this.RaiseDataMemberChanging("PeriodoEntrega");
                    this._PeriodoEntrega = value;
                    this.RaiseDataMemberChanged("PeriodoEntrega");
                }
            }
        }
        
        /// <summary>
        /// Declared Precision[14:3] with format N3. As with the money columns, the setter stores
        /// the exact decimal given: 2.5 stays 2.5 in the field and appears with three decimals only
        /// where N3 formatting is applied.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Peso", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Peso", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.PESO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.PESO")]
        public System.Nullable<decimal> Peso
        {
            get
            {
                return this._Peso;
            }
            set
            {
                if ((this._Peso != value))
                {
                    this.ValidateProperty("Peso", value);
                    this.RaiseDataMemberChanging("Peso");
                    this._Peso = value;
                    this.RaiseDataMemberChanged("Peso");
                }
            }
        }
        
        /// <summary>
        /// Freight value, declared with two decimal places. It is stored separately from
        /// DescontoFrete; nothing in this class derives one from the other or keeps them
        /// consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorFrete", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Frete", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.VALOR_FRETE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.VALOR_FRETE")]
        public System.Nullable<decimal> ValorFrete
        {
            get
            {
                return this._ValorFrete;
            }
            set
            {
                if ((this._ValorFrete != value))
                {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
        
        /// <summary>
        /// Nullable money column shaped like ValorFrete. Null and 0 remain distinct states, and
        /// switching between them raises both notifications.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorSeguro", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Seguro", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.VALOR_SEGURO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.VALOR_SEGURO")]
        public System.Nullable<decimal> ValorSeguro
        {
            get
            {
                return this._ValorSeguro;
            }
            set
            {
                if ((this._ValorSeguro != value))
                {
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    this._ValorSeguro = value;
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with Display Order 17, a value NumeroPedido also uses. Like every nullable
        /// int here, it accepts negatives as far as this setter is concerned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Volume", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Volume", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.VOLUME];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.VOLUME")]
        public System.Nullable<int> Volume
        {
            get
            {
                return this._Volume;
            }
            set
            {
                if ((this._Volume != value))
                {
                    this.ValidateProperty("Volume", value);
                    this.RaiseDataMemberChanging("Volume");
                    this._Volume = value;
                    this.RaiseDataMemberChanged("Volume");
                }
            }
        }
        
        /// <summary>
        /// First of the order-level properties. Its filter key goes through
        /// LJV_PEDIDO_ENTREGA.LJV_PEDIDO.CHANNEL_ID, while its publication EdmKey is
        /// LJV_PEDIDO.CHANNEL_ID. It is also marked ExcludedAsFilter[true], as every order-level
        /// property is and no delivery-level one is.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ChannelId", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Channel Id", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.CHANNEL_ID];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.CHANNEL_ID")]
        public string ChannelId
        {
            get
            {
                return this._ChannelId;
            }
            set
            {
                if ((this._ChannelId != value))
                {
                    this.ValidateProperty("ChannelId", value);
                    this.RaiseDataMemberChanging("ChannelId");
                    this._ChannelId = value;
                    this.RaiseDataMemberChanged("ChannelId");
                }
            }
        }
        
        /// <summary>
        /// Capped at 20 characters and stored as a string, so any punctuation or leading zeros in
        /// the value are kept exactly as assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CnpjIntermediador", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cnpj Intermediador", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.CNPJ_INTERMEDIADOR")]
        public string CnpjIntermediador
        {
            get
            {
                return this._CnpjIntermediador;
            }
            set
            {
                if ((this._CnpjIntermediador != value))
                {
                    this.ValidateProperty("CnpjIntermediador", value);
                    this.RaiseDataMemberChanging("CnpjIntermediador");
                    this._CnpjIntermediador = value;
                    this.RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }
        
        /// <summary>
        /// Order-level string capped at 20 characters, distinct from the int IdLoja further down.
        /// The two are independent fields, and setting one never updates the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Loja", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.COD_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.COD_LOJA")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                if ((this._CodLoja != value))
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        
        /// <summary>
        /// Capped at 19 characters, the same cap as DocCliente. This class does not copy or compare
        /// between the two.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CpfCnpj", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cpf Cnpj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(19)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.CPF_CNPJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.CPF_CNPJ")]
        public string CpfCnpj
        {
            get
            {
                return this._CpfCnpj;
            }
            set
            {
                if ((this._CpfCnpj != value))
                {
                    this.ValidateProperty("CpfCnpj", value);
                    this.RaiseDataMemberChanging("CpfCnpj");
                    this._CpfCnpj = value;
                    this.RaiseDataMemberChanged("CpfCnpj");
                }
            }
        }
        
        /// <summary>
        /// Required, non-nullable DateTime with format d and a DateTimeTextBox control. Because it
        /// cannot be null, a missing order date shows up as DateTime.MinValue, not as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataPedido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Pedido", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.DATA_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.DATA_PEDIDO")]
        public System.DateTime DataPedido
        {
            get
            {
                return this._DataPedido;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. Assigning the same
                // ticks with a different Kind is skipped, so the stored Kind stays as it was.
                if ((this._DataPedido != value))
                {
                    this.ValidateProperty("DataPedido", value);
                    this.RaiseDataMemberChanging("DataPedido");
                    this._DataPedido = value;
                    this.RaiseDataMemberChanged("DataPedido");
                }
            }
        }
        
        /// <summary>
        /// Same 19-character cap as CpfCnpj. Its filter key goes through the parent path
        /// LJV_PEDIDO_ENTREGA.LJV_PEDIDO.DOC_CLIENTE.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DocCliente", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Doc Cliente", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(19)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.DOC_CLIENTE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.DOC_CLIENTE")]
        public string DocCliente
        {
            get
            {
                return this._DocCliente;
            }
            set
            {
                if ((this._DocCliente != value))
                {
                    this.ValidateProperty("DocCliente", value);
                    this.RaiseDataMemberChanging("DocCliente");
                    this._DocCliente = value;
                    this.RaiseDataMemberChanged("DocCliente");
                }
            }
        }
        
        /// <summary>
        /// Nullable int copied from the order row. Like IdFilialPfj it declares Precision[12:0], so
        /// the int type's ten-digit range is the actual limit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdCrmPfj", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Crm Pfj", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_CRM_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_CRM_PFJ")]
        public System.Nullable<int> IdCrmPfj
        {
            get
            {
                return this._IdCrmPfj;
            }
            set
            {
                if ((this._IdCrmPfj != value))
                {
                    this.ValidateProperty("IdCrmPfj", value);
                    this.RaiseDataMemberChanging("IdCrmPfj");
                    this._IdCrmPfj = value;
                    this.RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }
        
        /// <summary>
        /// Independent of IdCrmPfj in this class. Setting one leaves the other untouched and raises
        /// notifications only for itself.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdFilialPfj", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_FILIAL_PFJ")]
        public System.Nullable<int> IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        
        /// <summary>
        /// Required non-nullable int. On a fresh instance it reads 0, and assigning 0 does nothing,
        /// so validation for that value only runs once some other value has been stored first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gpecon", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_GPECON];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_GPECON")]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // The guard makes a repeated assignment of the same id free of side effects. Only
                // a real change reaches ValidateProperty and the two notifications.
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// Required int with Display Order 7, read from the parent order. It starts at 0 like
        /// IdGpecon, with the same no-op behavior when 0 is assigned before any other value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_LOJA")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        /// <summary>
        /// System.Nullable&lt;short&gt; with Precision[6:0]. The short type bounds it to -32,768
        /// through 32,767, so the type, not the declared precision, limits what can be stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdMotivoCancelamento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Motivo Cancelamento", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_MOTIVO_CANCELAMENTO")]
        public System.Nullable<short> IdMotivoCancelamento
        {
            get
            {
                return this._IdMotivoCancelamento;
            }
            set
            {
                if ((this._IdMotivoCancelamento != value))
                {
                    this.ValidateProperty("IdMotivoCancelamento", value);
                    this.RaiseDataMemberChanging("IdMotivoCancelamento");
                    this._IdMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamento");
                }
            }
        }
        
        /// <summary>
        /// Shares type, precision and control with IdMotivoCancelamento. The two are separate order
        /// columns with separate fields and keys.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdMotivoDesconto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Motivo Desconto", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_MOTIVO_DESCONTO")]
        public System.Nullable<short> IdMotivoDesconto
        {
            get
            {
                return this._IdMotivoDesconto;
            }
            set
            {
                if ((this._IdMotivoDesconto != value))
                {
                    this.ValidateProperty("IdMotivoDesconto", value);
                    this.RaiseDataMemberChanging("IdMotivoDesconto");
                    this._IdMotivoDesconto = value;
                    this.RaiseDataMemberChanged("IdMotivoDesconto");
                }
            }
        }
        
        /// <summary>
        /// Nullable byte with Precision[3:0]. The byte type already limits it to 0 through 255, so
        /// no three-digit value above 255 can be held.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxPedidoOrigem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Pedido Origem", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.LX_PEDIDO_ORIGEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_PEDIDO_ORIGEM")]
        public System.Nullable<byte> LxPedidoOrigem
        {
            get
            {
                return this._LxPedidoOrigem;
            }
            set
            {
                if ((this._LxPedidoOrigem != value))
                {
                    this.ValidateProperty("LxPedidoOrigem", value);
                    this.RaiseDataMemberChanging("LxPedidoOrigem");
                    this._LxPedidoOrigem = value;
                    this.RaiseDataMemberChanged("LxPedidoOrigem");
                }
            }
        }
        
        /// <summary>
        /// Required non-nullable byte that starts at 0. Assigning 0 to a fresh instance is skipped,
        /// and a status of 0 cannot be told apart from an unset one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxStatusPedido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Status Pedido", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.LX_STATUS_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_STATUS_PEDIDO")]
        public byte LxStatusPedido
        {
            get
            {
                return this._LxStatusPedido;
            }
            set
            {
                if ((this._LxStatusPedido != value))
                {
                    this.ValidateProperty("LxStatusPedido", value);
                    this.RaiseDataMemberChanging("LxStatusPedido");
                    this._LxStatusPedido = value;
                    this.RaiseDataMemberChanged("LxStatusPedido");
                }
            }
        }
        
        /// <summary>
        /// Built the same way as LxStatusPedido: required, non-nullable byte,
        /// ExcludedAsFilter[true], mapped only through its LJV_PEDIDO EdmKey.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTipoPedido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Pedido", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.LX_TIPO_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_TIPO_PEDIDO")]
        public byte LxTipoPedido
        {
            get
            {
                return this._LxTipoPedido;
            }
            set
            {
                if ((this._LxTipoPedido != value))
                {
                    this.ValidateProperty("LxTipoPedido", value);
                    this.RaiseDataMemberChanging("LxTipoPedido");
                    this._LxTipoPedido = value;
                    this.RaiseDataMemberChanged("LxTipoPedido");
                }
            }
        }
        
        /// <summary>
        /// Order-level name capped at 100 characters, the longest cap among the order-level
        /// strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="NomeClienteVarejo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Cliente Varejo", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.NOME_CLIENTE_VAREJO")]
        public string NomeClienteVarejo
        {
            get
            {
                return this._NomeClienteVarejo;
            }
            set
            {
                if ((this._NomeClienteVarejo != value))
                {
                    this.ValidateProperty("NomeClienteVarejo", value);
                    this.RaiseDataMemberChanging("NomeClienteVarejo");
                    this._NomeClienteVarejo = value;
                    this.RaiseDataMemberChanged("NomeClienteVarejo");
                }
            }
        }
        
        /// <summary>
        /// String capped at 20 characters. Its Display Order 17 is shared with Volume.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroPedido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Numero Pedido", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.NUMERO_PEDIDO")]
        public string NumeroPedido
        {
            get
            {
                return this._NumeroPedido;
            }
            set
            {
                if ((this._NumeroPedido != value))
                {
                    this.ValidateProperty("NumeroPedido", value);
                    this.RaiseDataMemberChanging("NumeroPedido");
                    this._NumeroPedido = value;
                    this.RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }
        
        /// <summary>
        /// Required quantity declared Precision[10:3] with format N3. Negative values are not
        /// rejected by this setter; only ValidateProperty sees them before the store.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="QtdeEntregarTotal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Entregar Total", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.QTDE_ENTREGAR_TOTAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.QTDE_ENTREGAR_TOTAL")]
        public decimal QtdeEntregarTotal
        {
            get
            {
                return this._QtdeEntregarTotal;
            }
            set
            {
                if ((this._QtdeEntregarTotal != value))
                {
                    this.ValidateProperty("QtdeEntregarTotal", value);
                    this.RaiseDataMemberChanging("QtdeEntregarTotal");
                    this._QtdeEntregarTotal = value;
                    this.RaiseDataMemberChanged("QtdeEntregarTotal");
                }
            }
        }
        
        /// <summary>
        /// Same shape as QtdeEntregarTotal. Nothing in this class keeps the two totals consistent
        /// with each other or with the delivery rows.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="QtdeLiquidaTotal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Liquida Total", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.QTDE_LIQUIDA_TOTAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.QTDE_LIQUIDA_TOTAL")]
        public decimal QtdeLiquidaTotal
        {
            get
            {
                return this._QtdeLiquidaTotal;
            }
            set
            {
                if ((this._QtdeLiquidaTotal != value))
                {
                    this.ValidateProperty("QtdeLiquidaTotal", value);
                    this.RaiseDataMemberChanging("QtdeLiquidaTotal");
                    this._QtdeLiquidaTotal = value;
                    this.RaiseDataMemberChanged("QtdeLiquidaTotal");
                }
            }
        }
        
        /// <summary>
        /// Nullable money column declared with two decimal places. It is stored independently of
        /// ValorTotalBruto and ValorTotalLiquido, with no arithmetic linking them here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorDesconto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Desconto", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.VALOR_DESCONTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_DESCONTO")]
        public System.Nullable<decimal> ValorDesconto
        {
            get
            {
                return this._ValorDesconto;
            }
            set
            {
                if ((this._ValorDesconto != value))
                {
                    this.ValidateProperty("ValorDesconto", value);
                    this.RaiseDataMemberChanging("ValorDesconto");
                    this._ValorDesconto = value;
                    this.RaiseDataMemberChanged("ValorDesconto");
                }
            }
        }
        
        /// <summary>
        /// Gross total copied from the order. This class neither computes it nor checks it against
        /// the discount or the net total.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorTotalBruto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total Bruto", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.VALOR_TOTAL_BRUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_TOTAL_BRUTO")]
        public System.Nullable<decimal> ValorTotalBruto
        {
            get
            {
                return this._ValorTotalBruto;
            }
            set
            {
                if ((this._ValorTotalBruto != value))
                {
                    this.ValidateProperty("ValorTotalBruto", value);
                    this.RaiseDataMemberChanging("ValorTotalBruto");
                    this._ValorTotalBruto = value;
                    this.RaiseDataMemberChanged("ValorTotalBruto");
                }
            }
        }
        
        /// <summary>
        /// Last of the order-level properties. Like the others from ChannelId on, it has no entry
        /// in the property map built by CreateMetaDataMaps below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorTotalLiquido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total Liquido", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.VALOR_TOTAL_LIQUIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_TOTAL_LIQUIDO")]
        public System.Nullable<decimal> ValorTotalLiquido
        {
            get
            {
                return this._ValorTotalLiquido;
            }
            set
            {
                if ((this._ValorTotalLiquido != value))
                {
                    this.ValidateProperty("ValorTotalLiquido", value);
                    this.RaiseDataMemberChanging("ValorTotalLiquido");
                    this._ValorTotalLiquido = value;
                    this.RaiseDataMemberChanged("ValorTotalLiquido");
                }
            }
        }
        
        /// <summary>
        /// Builds the column mapping for the delivery set on top of whatever the base class
        /// returns. It returns that same list with one delivery map found or created, and appends
        /// 18 property entries to that map: 17 columns of SolsaDex.LJV_PEDIDO_ENTREGA and the
        /// ID_PEDIDO link to SolsaDex.LJV_PEDIDO.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // Only the first map whose QualifiedEntitySetName equals "SolsaDex.LJV_PEDIDO_ENTREGA"
            // is picked. The string == comparison is exact and case-sensitive. If the base list
            // held two maps with that name, only the first would receive the entries below.
            Beltaro.Data.EdmEntityMetaData map = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(maps, e => (e.QualifiedEntitySetName == "SolsaDex.LJV_PEDIDO_ENTREGA")));
            // No map for the delivery set came from the base, so one is built here. The code below
            // runs the same way whether the map was found or built.
            if ((map == null))
            {
                map = new Beltaro.Data.EdmEntityMetaData();
                // The map joins the list before its fields are filled in. The list holds a
                // reference, so the assignments that follow still show in the returned list.
                maps.Add(map);
                // Set only on a map created here. A map that the base already supplied keeps
                // whatever CheckExistence value it had.
                map.CheckExistence = false;
                // The map points at the model type SolsaDex.BM.LJV_PEDIDO_ENTREGA, not at this
                // class. This class only acts as the Source side of the property entries.
                map.EdmEntityType = typeof(SolsaDex.BM.LJV_PEDIDO_ENTREGA);
                map.QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA";
            }
            // Each entry pairs a property of this class (Source) with a column of the delivery set
            // (Target) and repeats that property's EdmKey. Entries are appended, so any entries a
            // found map already held stay ahead of these. The Source values are plain strings that
            // renaming a property does not update.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.PESO",
                Source = "Peso",
                Target = "PESO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.VOLUME",
                Source = "Volume",
                Target = "VOLUME",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            // The entries follow neither declaration order nor Display order. Nothing in this
            // method depends on their sequence.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.ID_LOCATION",
                Source = "IdLocation",
                Target = "ID_LOCATION",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.OBS_ENTREGA",
                Source = "ObsEntrega",
                Target = "OBS_ENTREGA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.VALOR_FRETE",
                Source = "ValorFrete",
                Target = "VALOR_FRETE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.VALOR_SEGURO",
                Source = "ValorSeguro",
                Target = "VALOR_SEGURO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.OPCAO_ENTREGA",
                Source = "OpcaoEntrega",
                Target = "OPCAO_ENTREGA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            // Column names follow the EdmKey suffix exactly, as in every entry here: EdmKey
            // LJV_PEDIDO_ENTREGA.DESCONTO_FRETE maps to Target DESCONTO_FRETE.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.DESCONTO_FRETE",
                Source = "DescontoFrete",
                Target = "DESCONTO_FRETE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.ID_FULFILLMENT",
                Source = "IdFulfillment",
                Target = "ID_FULFILLMENT",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.ID_SEQ_ENTREGA",
                Source = "IdSeqEntrega",
                Target = "ID_SEQ_ENTREGA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.LX_TIPO_ENTREGA",
                Source = "LxTipoEntrega",
                Target = "LX_TIPO_ENTREGA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.MENSAGEM_CARTAO",
                Source = "MensagemCartao",
                Target = "MENSAGEM_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            // PeriodoEntrega is required on the property, but its entry here looks like the
            // optional columns: IsKey false, IsFK false, NoUpdatable false.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.PERIODO_ENTREGA",
                Source = "PeriodoEntrega",
                Target = "PERIODO_ENTREGA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            // The key entry, and the only one with IsKey true. It also sets TargetKeyName, which
            // among these entries only it and the ID_PEDIDO entry below do.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA",
                Source = "IdPedidoEntrega",
                Target = "ID_PEDIDO_ENTREGA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            // Every entry, key included, has NoUpdatable false, so this method marks no column of
            // the delivery set as read-only.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO",
                Source = "CodPedidoExterno",
                Target = "COD_PEDIDO_EXTERNO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.ID_ENDERECO_ENTREGA",
                Source = "IdEnderecoEntrega",
                Target = "ID_ENDERECO_ENTREGA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.ID_ENDERECO_COBRANCA",
                Source = "IdEnderecoCobranca",
                Target = "ID_ENDERECO_COBRANCA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA",
                RelationPropertyName = "LJV_PEDIDO_ENTREGA"});
            // This is the only entry aimed at the parent set (SolsaDex.LJV_PEDIDO) and marked
            // IsFK. It ties the delivery to its order through ID_PEDIDO. Its RelationPropertyName
            // names the parent relation, unlike every other entry here.
            map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                EdmKey = "LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_PEDIDO",
                Source = "IdPedido",
                Target = "ID_PEDIDO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO",
                RelationPropertyName = "LJV_PEDIDO"});
            // Returns the base list with the delivery map added or extended. None of the
            // order-level properties, ChannelId through ValorTotalLiquido, received an entry in
            // it.
            return maps;
        }
    }
}
