/*
 * Defines part of the LojaPedido entity with five scalar columns and six child collections. Each
 * scalar setter ignores a value equal to the stored one. Otherwise it validates, raises a changing
 * notification, stores the value and raises a changed notification. The attribute metadata maps
 * each property to a LOJA_PEDIDO column or computed expression for serialization, display and
 * filtering. The collection properties are linked to this order through the shared Pedido and
 * CodigoFilialOrigem keys. Their getters create an empty list on first read so readers never
 * receive null, and their setters raise only a property-changed notification.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using Beltaro.Tools;
    
    
    public partial class LojaPedido : global::Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Backing store for TabelaRep, read and written only through that property here. It stays
        /// null until the setter stores a value.
        /// </summary>
        private string _TabelaRep;
        /// <summary>
        /// Gets or sets the <c>UidAtendimento</c> value.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="UidAtendimento", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Uid Atendimento", Description="", Order=64, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.UID_ATENDIMENTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.UID_ATENDIMENTO")]
        public System.Nullable<System.Guid> UidAtendimento
        {
            // Returns the stored value as is, so null means no attendance identifier has been
            // assigned yet.
            get
            {
                return _UidAtendimento;
            }
            set
            {
                // Uses lifted Guid equality: two nulls compare equal, and null against a Guid
                // compares unequal. Assigning the current value, including null over null, skips
                // validation and both notifications.
                if (((_UidAtendimento == value) 
                            == false))
                {
                    // Validation runs before anything changes, so the field is written and
                    // listeners are notified only after ValidateProperty returns normally.
                    this.ValidateProperty("UidAtendimento", value);
                    // The changing and changed notifications bracket the assignment. Handlers of
                    // the first still see the old value, and handlers of the second see the new
                    // one.
                    this.RaiseDataMemberChanging("UidAtendimento");
                    this._UidAtendimento = value;
                    this.RaiseDataMemberChanged("UidAtendimento");
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>ValorTotal</c> value.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="ValorTotal", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Total", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.VALOR_TOTAL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.VALOR_TOTAL")]
        public System.Nullable<decimal> ValorTotal
        {
            get
            {
                return _ValorTotal;
            }
            set
            {
                // Nullable.Equals treats two nulls as equal and a null against a number as
                // unequal. Otherwise it compares decimals by numeric value, so 12.5 and 12.50
                // count as the same amount.
                if ((Nullable.Equals(_ValorTotal, value) == false))
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    // Because equal amounts are skipped, the stored scale is that of the last
                    // unequal assignment. If 12.50 is stored and 12.5 is assigned, 12.50 remains
                    // and no event is raised.
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>VendedorFk</c> value.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.VENDEDOR_FK]")]
        [XmlAttribute()]
        [DisplayAttribute(Name="Vendedor Fk", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [DataMember(Name="VendedorFk", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.VENDEDOR_FK")]
        [EditableAttribute(true)]
        public string VendedorFk
        {
            get
            {
                return _VendedorFk;
            }
            set
            {
                // String inequality compares content ordinally. Going from null to an empty
                // string, or from "a" to "A", counts as a change and runs the full
                // validate-and-notify sequence.
                if ((_VendedorFk != value))
                {
                    this.ValidateProperty("VendedorFk", value);
                    this.RaiseDataMemberChanging("VendedorFk");
                    this._VendedorFk = value;
                    this.RaiseDataMemberChanged("VendedorFk");
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>FiltroRep</c> value.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[\'CODIGO_FILIAL_ORIGEM=\' + LOJA_PEDIDO.CODIGO_FILIAL_ORIGEM + \'{#}PEDIDO=\' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_PEDIDO.PEDIDO)).Trim()]")]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"CODIGO_FILIAL_ORIGEM=\" + LOJA_PEDIDO.CODIGO_FILIAL_ORIGEM + \"{#}PEDIDO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_PEDIDO.PEDIDO)).Trim()")]
        public string FiltroRep
        {
            // The getter returns whatever was stored, and the setter does not build the value. The
            // metadata describes it as a key of the form
            // CODIGO_FILIAL_ORIGEM=<branch>{#}PEDIDO=<order>. For branch 01 and order 5 that gives
            // CODIGO_FILIAL_ORIGEM=01{#}PEDIDO=5, with Trim removing the padding StringConvert
            // adds.
            get
            {
                return _FiltroRep;
            }
            set
            {
                // The setter applies the same ordinal comparison as the other string columns and
                // accepts any text, so nothing here checks that the value follows the key format
                // above.
                if ((_FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>TabelaRep</c> value.
        /// </summary>
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[\'LOJA_PEDIDO\']")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_PEDIDO\"")]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string TabelaRep
        {
            // The metadata maps this property to the constant "LOJA_PEDIDO" rather than to a
            // column, and marks it required and excluded as a filter.
            get
            {
                return _TabelaRep;
            }
            set
            {
                // Any string is stored if it differs from the current one. The setter does not
                // compare against the constant named in the metadata.
                if ((_TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>LojaPedidoDevolucaoList</c> value.
        /// </summary>
        [CompositionAttribute()]
        [XmlAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute(Name="LojaPedidoDevolucaoList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_LojaPedido_LojaPedidoDevolucao", "Pedido,CodigoFilialOrigem", "Pedido,CodigoFilialOrigem", IsForeignKey=false)]
        [DisplayAttribute(AutoGenerateField=false)]
        [IncludeAttribute()]
        public IEnumerable<LojaPedidoDevolucao> LojaPedidoDevolucaoList
        {
            get
            {
                // Lazy creation means a fresh entity, or one whose list was set to null, still
                // yields an empty sequence here instead of null.
                if ((this._LojaPedidoDevolucaoList == null))
                {
                    // The list created here is stored without a notification, so listeners are not
                    // told about the first read.
                    this._LojaPedidoDevolucaoList = new List<LojaPedidoDevolucao>();
                }
                return this._LojaPedidoDevolucaoList;
            }
            set
            {
                // IEnumerable has no overloaded inequality, so this is a reference comparison.
                // Assigning the same list object again, even after its contents changed, raises
                // nothing.
                if ((this._LojaPedidoDevolucaoList != value))
                {
                    this._LojaPedidoDevolucaoList = value;
                    // Unlike the scalar setters, this path skips ValidateProperty and the
                    // data-member changing and changed notifications, and raises only a
                    // property-changed notification.
                    this.RaisePropertyChanged("LojaPedidoDevolucaoList");
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>LojaPedidoEntregaList</c> value.
        /// </summary>
        [CompositionAttribute()]
        [XmlAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute(Name="LojaPedidoEntregaList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_LojaPedido_LojaPedidoEntrega", "Pedido,CodigoFilialOrigem", "Pedido,CodigoFilialOrigem", IsForeignKey=false)]
        [DisplayAttribute(AutoGenerateField=false)]
        [IncludeAttribute()]
        public IEnumerable<LojaPedidoEntrega> LojaPedidoEntregaList
        {
            get
            {
                // Follows the same lazy pattern as the returns collection. Repeated reads return
                // the same list object until the setter replaces it.
                if ((this._LojaPedidoEntregaList == null))
                {
                    this._LojaPedidoEntregaList = new List<LojaPedidoEntrega>();
                }
                return this._LojaPedidoEntregaList;
            }
            set
            {
                // Adding to or removing from the list object already held does not go through this
                // setter, so in-place edits raise no notification.
                if ((this._LojaPedidoEntregaList != value))
                {
                    this._LojaPedidoEntregaList = value;
                    this.RaisePropertyChanged("LojaPedidoEntregaList");
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>LojaPedidoPgtoList</c> value.
        /// </summary>
        [CompositionAttribute()]
        [XmlAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute(Name="LojaPedidoPgtoList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_LojaPedido_LojaPedidoPgto", "Pedido,CodigoFilialOrigem", "Pedido,CodigoFilialOrigem", IsForeignKey=false)]
        [DisplayAttribute(AutoGenerateField=false)]
        [IncludeAttribute()]
        public IEnumerable<LojaPedidoPgto> LojaPedidoPgtoList
        {
            get
            {
                if ((this._LojaPedidoPgtoList == null))
                {
                    // Assigning null is accepted: the setter stores it and notifies. The next read
                    // then silently replaces it with a new empty list, so null never escapes.
                    this._LojaPedidoPgtoList = new List<LojaPedidoPgto>();
                }
                return this._LojaPedidoPgtoList;
            }
            set
            {
                // Only a different list instance counts as a change here. A new list with the same
                // items still triggers the notification.
                if ((this._LojaPedidoPgtoList != value))
                {
                    this._LojaPedidoPgtoList = value;
                    this.RaisePropertyChanged("LojaPedidoPgtoList");
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>LojaPedidoProdutoList</c> value.
        /// </summary>
        [CompositionAttribute()]
        [XmlAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute(Name="LojaPedidoProdutoList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_LojaPedido_LojaPedidoProduto", "Pedido,CodigoFilialOrigem", "Pedido,CodigoFilialOrigem", IsForeignKey=false)]
        [DisplayAttribute(AutoGenerateField=false)]
        [IncludeAttribute()]
        public IEnumerable<LojaPedidoProduto> LojaPedidoProdutoList
        {
            get
            {
                if ((this._LojaPedidoProdutoList == null))
                {
                    // The empty list is created on demand, so checking for children never needs a
                    // null test, only an emptiness test.
                    this._LojaPedidoProdutoList = new List<LojaPedidoProduto>();
                }
                return this._LojaPedidoProdutoList;
            }
            set
            {
                // The setter does not check that the supplied items carry this order's Pedido and
                // CodigoFilialOrigem values. That pairing rests only on the association metadata.
                if ((this._LojaPedidoProdutoList != value))
                {
                    this._LojaPedidoProdutoList = value;
                    this.RaisePropertyChanged("LojaPedidoProdutoList");
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>LojaPedidoVendaList</c> value.
        /// </summary>
        [CompositionAttribute()]
        [XmlAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute(Name="LojaPedidoVendaList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_LojaPedido_LojaPedidoVenda", "Pedido,CodigoFilialOrigem", "Pedido,CodigoFilialOrigem", IsForeignKey=false)]
        [DisplayAttribute(AutoGenerateField=false)]
        [IncludeAttribute()]
        public IEnumerable<LojaPedidoVenda> LojaPedidoVendaList
        {
            get
            {
                if ((this._LojaPedidoVendaList == null))
                {
                    // Each read before any assignment shares one lazily created list, so items
                    // added to it persist on this entity.
                    this._LojaPedidoVendaList = new List<LojaPedidoVenda>();
                }
                return this._LojaPedidoVendaList;
            }
            set
            {
                if ((this._LojaPedidoVendaList != value))
                {
                    // The new sequence is stored as given, without copying or validating its
                    // items, and then a single property-changed notification is raised.
                    this._LojaPedidoVendaList = value;
                    this.RaisePropertyChanged("LojaPedidoVendaList");
                }
            }
        }
        /// <summary>
        /// Gets or sets the <c>LojaPedidoVendedorList</c> value.
        /// </summary>
        [CompositionAttribute()]
        [XmlAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute(Name="LojaPedidoVendedorList", EmitDefaultValue=true)]
        [AssociationAttribute("FK_LojaPedido_LojaPedidoVendedor", "Pedido,CodigoFilialOrigem", "Pedido,CodigoFilialOrigem", IsForeignKey=false)]
        [DisplayAttribute(AutoGenerateField=false)]
        [IncludeAttribute()]
        public IEnumerable<LojaPedidoVendedor> LojaPedidoVendedorList
        {
            get
            {
                if ((this._LojaPedidoVendedorList == null))
                {
                    // The last of the six child collections follows the same rule: first read
                    // creates an empty list, and later reads return that same object.
                    this._LojaPedidoVendedorList = new List<LojaPedidoVendedor>();
                }
                return this._LojaPedidoVendedorList;
            }
            set
            {
                if ((this._LojaPedidoVendedorList != value))
                {
                    // Replacing the sellers collection notifies listeners only through
                    // RaisePropertyChanged, consistent with the other five collections in this
                    // class.
                    this._LojaPedidoVendedorList = value;
                    this.RaisePropertyChanged("LojaPedidoVendedorList");
                }
            }
        }
    }
}
