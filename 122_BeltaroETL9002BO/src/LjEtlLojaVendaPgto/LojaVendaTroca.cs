/*
 * Holds one LOJA_VENDA_TROCA row as a domain entity identified by four keys: CodigoFilial,
 * DataVenda, Item and Ticket. It links upward to a LojaVenda through three of those keys and
 * downward to LojaVendaTrocaOrigem and LojaVendaTrocaOms children through all four. FillDetails
 * loads both child lists from the domain service, and AdjustHierarchyForSaving rebuilds the same
 * parent-child links inside an incoming change set when children arrive without association data.
 * Before a row is stored, OnSavingChanges or OnReplicationImporting insert its barcode into
 * PRODUTOS_BARRA if it is not there yet. CreateMetaDataMaps ties each property to its column, and
 * per-field VisualStateRule slots are kept out of serialization.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [DataContract(IsReference = false, Name = "LojaVendaTroca")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_TROCA as #Alias#  where #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET];EdmEntityName[LOJA_VENDA_TROCA];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
    [BeltaroPublicationView(
         PrimaryKeys = "LOJA_VENDA_TROCA.CODIGO_FILIAL,LOJA_VENDA_TROCA.DATA_VENDA,LOJA_VENDA_TROCA.ITEM,LOJA_VENDA_TROCA.TICKET",
        IsUpdatable = false,
        EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode(@"GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_item == null) _item =  String.Empty;\r\n            if (_ticket == null) _ticket =  String.Empty;")]
    [Serializable()]
    public class LojaVendaTroca : Entity
    {
        #region Metadata

        /// <summary>
        /// Backing fields for the 21 scalar properties, each mapped to a LOJA_VENDA_TROCA column in
        /// CreateMetaDataMaps. Scalar setters write them only after ValidateProperty and the
        /// data-member changing event have run.
        /// </summary>
        private string _CodigoBarraFk;
        /// <summary>
        /// Key field. The CodigoFilial getter may rewrite it to string.Empty, so the field can
        /// differ from what was last assigned until the property is read.
        /// </summary>
        private string _CodigoFilial;
        private string _CorProdutoFk;
        private Nullable<decimal> _Custo;
        private Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// Key field of non-nullable DateTime. An entity whose DataVenda was never set holds
        /// DateTime.MinValue, and that value takes part in every key comparison below.
        /// </summary>
        private System.DateTime _DataVenda;
        private Nullable<decimal> _DescontoItem;
        private Nullable<decimal> _FatorDescontoVenda;
        private Nullable<short> _IdVendedor;
        private bool _IndicaEntregaFutura;
        private Nullable<decimal> _Ipi;
        /// <summary>
        /// Key field. The Item getter may rewrite it to string.Empty on read, like the other string
        /// keys.
        /// </summary>
        private string _Item;
        private bool _ItemExcluido;
        private bool _NaoMovimentaEstoque;
        private Nullable<bool> _OrigemOms;
        private Nullable<decimal> _PrecoLiquido;
        private string _ProdutoFk;
        private Nullable<int> _Qtde;
        private Nullable<int> _QtdeCancelada;
        private Nullable<short> _Tamanho;
        /// <summary>
        /// Key field. The Ticket getter may rewrite it to string.Empty on read, like CodigoFilial
        /// and Item.
        /// </summary>
        private string _Ticket;
        /// <summary>
        /// Parent sale reference. Unlike the child lists it is not created on demand, so it stays
        /// null until something assigns it, for example AdjustHierarchyForSaving on a child or the
        /// serializer.
        /// </summary>
        private LojaVenda _LojaVenda;
        /// <summary>
        /// Child collection backing field. The property getter replaces null with an empty List, so
        /// code reading LojaVendaTrocaOmsList never sees null.
        /// </summary>
        private IEnumerable<LojaVendaTrocaOms> _LojaVendaTrocaOmsList;
        /// <summary>
        /// Backing field for the LojaVendaTrocaOrigem children, created on demand by its getter in
        /// the same way as the Oms list.
        /// </summary>
        private IEnumerable<LojaVendaTrocaOrigem> _LojaVendaTrocaOrigemList;
        /// <summary>
        /// One VisualStateRule slot per scalar property, 21 in all. They start null, nothing in
        /// this class fills them, and their properties are excluded from data-contract and XML
        /// serialization.
        /// </summary>
        private VisualStateRule _CodigoBarraFkStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _CorProdutoFkStateRule;
        private VisualStateRule _CustoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataVendaStateRule;
        private VisualStateRule _DescontoItemStateRule;
        private VisualStateRule _FatorDescontoVendaStateRule;
        private VisualStateRule _IdVendedorStateRule;
        private VisualStateRule _IndicaEntregaFuturaStateRule;
        private VisualStateRule _IpiStateRule;
        private VisualStateRule _ItemStateRule;
        private VisualStateRule _ItemExcluidoStateRule;
        private VisualStateRule _NaoMovimentaEstoqueStateRule;
        private VisualStateRule _OrigemOmsStateRule;
        private VisualStateRule _PrecoLiquidoStateRule;
        private VisualStateRule _ProdutoFkStateRule;
        private VisualStateRule _QtdeStateRule;
        private VisualStateRule _QtdeCanceladaStateRule;
        private VisualStateRule _TamanhoStateRule;
        private VisualStateRule _TicketStateRule;
        /// <summary>
        /// Holder for the child-grid rule slots. It is created on first read by
        /// LojaVendaTrocaOrigemListStateRule and then reused for the rest of the entity's life.
        /// </summary>
        private LojaVendaTrocaOrigemVisualStateRule _LojaVendaTrocaOrigemListStateRule;
        /// <summary>
        /// Holder for the Oms child rule slots, created on first read by
        /// LojaVendaTrocaOmsListStateRule and reused afterwards.
        /// </summary>
        private LojaVendaTrocaOmsVisualStateRule _LojaVendaTrocaOmsListStateRule;

        /// <summary>
        /// Navigation to the parent sale. The association matches on DataVenda, CodigoFilial and
        /// Ticket, which are three of this row's four keys, so rows that differ only in Item share
        /// one parent. The setter runs no validation and raises plain PropertyChanged rather than
        /// the data-member changing and changed pair.
        /// </summary>
        [SoapIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_LojaVenda_LojaVendaTroca", "DataVenda,CodigoFilial,Ticket", "DataVenda,CodigoFilial,Ticket", IsForeignKey = true)]
        [DataMember()]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        public LojaVenda LojaVenda
        {
            get
            {
                return this._LojaVenda;
            }
  
            set
            {
                // Reference comparison: assigning the instance already held does nothing and
                // raises no event.
                if ((this._LojaVenda != value))
                {
                    this._LojaVenda = value;
                    this.RaisePropertyChanged("LojaVenda");
                }
            }
        }

        /// <summary>
        /// Children whose CodigoFilial, DataVenda, Item and Ticket all equal this row's. The
        /// composition attribute marks them as owned by this entity. FillDetails and
        /// AdjustHierarchyForSaving are the two places in this class that fill the list.
        /// </summary>
        [Include()]
        [XmlIgnore()]
        [XmlAttribute()]
        [Composition()]
        [SoapIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_LojaVendaTroca_LojaVendaTrocaOms", "CodigoFilial,DataVenda,Item,Ticket", "CodigoFilial,DataVenda,Item,Ticket", IsForeignKey = false)]
        [DataMember()]
        public IEnumerable<LojaVendaTrocaOms> LojaVendaTrocaOmsList
        {
            get
            {
                // Created on first read. Even after the setter stores null, the next read installs
                // a fresh empty List. AdjustHierarchyForSaving relies on this when it calls
                // Count() on the property.
                if ((this._LojaVendaTrocaOmsList == null))
                {
                    this._LojaVendaTrocaOmsList = new System.Collections.Generic.List<LojaVendaTrocaOms>();
                }
                return this._LojaVendaTrocaOmsList;
            }
            set
            {
                // Reference inequality decides whether an event fires. A new array from
                // FillDetails always differs, while passing back the same list object is ignored.
                if ((this._LojaVendaTrocaOmsList != value))
                {
                    this._LojaVendaTrocaOmsList = value;
                    this.RaisePropertyChanged("LojaVendaTrocaOmsList");
                }
            }
        }

        /// <summary>
        /// Second owned child collection, keyed by the same four fields as the Oms list and filled
        /// by the same two methods.
        /// </summary>
        [Composition()]
        [SoapIgnore()]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [Association("FK_LojaVendaTroca_LojaVendaTrocaOrigem", "CodigoFilial,DataVenda,Item,Ticket", "CodigoFilial,DataVenda,Item,Ticket", IsForeignKey = false)]
        [DataMember()]
        public IEnumerable<LojaVendaTrocaOrigem> LojaVendaTrocaOrigemList
        {
            get
            {
                // Same lazy creation as the Oms list. The getter never returns null, even right
                // after null was assigned.
                if ((this._LojaVendaTrocaOrigemList == null))
                {
                    this._LojaVendaTrocaOrigemList = new System.Collections.Generic.List<LojaVendaTrocaOrigem>();
                }
                return this._LojaVendaTrocaOrigemList;
            }
            set
            {
                // Only a different reference is stored and announced. Reassigning the current list
                // is a no-op.
                if ((this._LojaVendaTrocaOrigemList != value))
                {
                    this._LojaVendaTrocaOrigemList = value;
                    this.RaisePropertyChanged("LojaVendaTrocaOrigemList");
                }
            }
        }

        /// <summary>
        /// Groups VisualStateRule slots under the names below plus All, exposed through
        /// LojaVendaTrocaOrigemListStateRule. It carries its own PropertyChanged event, separate
        /// from the entity's, so listeners must subscribe to this holder to hear about changes to
        /// its slots.
        /// </summary>
        public class LojaVendaTrocaOrigemVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Slot named All, kept beside the per-name slots. Nothing in this class reads or
            /// combines it with the others.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _CodigoFilial;
            private VisualStateRule _CodigoFilialOrigem;
            private VisualStateRule _DataParaTransferencia;
            private VisualStateRule _DataVenda;
            private VisualStateRule _DataVendaOrigem;
            private VisualStateRule _Item;
            private VisualStateRule _ItemOrigem;
            private VisualStateRule _Ticket;
            private VisualStateRule _TicketOrigem;
            /// <summary>
            /// Raised by every setter of this holder with the property's name when its slot
            /// reference changes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Central raise point for the holder. Being virtual, a subclass may override it to see
            /// every notification before, or instead of, subscribers.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // With no subscribers the event field is null, so the call is skipped rather than
                // throwing.
                if ((PropertyChanged != null))
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps a name in PropertyChangedEventArgs. Each setter below passes a literal that
            /// matches its own property name, which is what bound listeners use to find the changed
            /// property.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Not serialized: both data-contract and XML serialization skip it, so a holder sent
            /// over the wire arrives with its slots unset.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // Reference comparison. Setting the same VisualStateRule instance twice raises
                    // one event at most.
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged(@"All");
                    }
                }
            }

            /// <summary>
            /// Slot for the child's CodigoFilial key field. Same change pattern as All.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CodigoFilial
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
                        this.RaisePropertyChanged(@"CodigoFilial");
                    }
                }
            }

            /// <summary>
            /// Slot for CodigoFilialOrigem. Like the other "Origem" slots it sits next to a
            /// key-named slot but is set and raised independently of it.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CodigoFilialOrigem
            {
                get
                {
                    return this._CodigoFilialOrigem;
                }
                set
                {
                    if ((this._CodigoFilialOrigem != value))
                    {
                        this._CodigoFilialOrigem = value;
                        this.RaisePropertyChanged(@"CodigoFilialOrigem");
                    }
                }
            }

            /// <summary>
            /// Slot for DataParaTransferencia. Follows the same compare, store and raise steps as
            /// the slots above.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if ((this._DataParaTransferencia != value))
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged(@"DataParaTransferencia");
                    }
                }
            }

            /// <summary>
            /// Slot for DataVenda on the child rows.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataVenda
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
                        this.RaisePropertyChanged(@"DataVenda");
                    }
                }
            }

            /// <summary>
            /// Slot for DataVendaOrigem. It is independent of the DataVenda slot and changing one
            /// never touches the other.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataVendaOrigem
            {
                get
                {
                    return this._DataVendaOrigem;
                }
                set
                {
                    if ((this._DataVendaOrigem != value))
                    {
                        this._DataVendaOrigem = value;
                        this.RaisePropertyChanged(@"DataVendaOrigem");
                    }
                }
            }

            /// <summary>
            /// Slot for Item on the child rows.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Item
            {
                get
                {
                    return this._Item;
                }
                set
                {
                    if ((this._Item != value))
                    {
                        this._Item = value;
                        this.RaisePropertyChanged(@"Item");
                    }
                }
            }

            /// <summary>
            /// Slot for ItemOrigem, separate from the Item slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ItemOrigem
            {
                get
                {
                    return this._ItemOrigem;
                }
                set
                {
                    if ((this._ItemOrigem != value))
                    {
                        this._ItemOrigem = value;
                        this.RaisePropertyChanged(@"ItemOrigem");
                    }
                }
            }

            /// <summary>
            /// Slot for Ticket on the child rows.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Ticket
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
                        this.RaisePropertyChanged(@"Ticket");
                    }
                }
            }

            /// <summary>
            /// Slot for TicketOrigem, the last of the holder's ten slots counting All.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule TicketOrigem
            {
                get
                {
                    return this._TicketOrigem;
                }
                set
                {
                    if ((this._TicketOrigem != value))
                    {
                        this._TicketOrigem = value;
                        this.RaisePropertyChanged(@"TicketOrigem");
                    }
                }
            }
        }
        /// <summary>
        /// Same arrangement as the Origem holder, but for the Oms children: fifteen slots counting
        /// All, each with reference-compare setters and its own PropertyChanged event, exposed
        /// through LojaVendaTrocaOmsListStateRule.
        /// </summary>
        public class LojaVendaTrocaOmsVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Slot named All. As in the Origem holder, nothing here links it to the per-name
            /// slots.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _Channelid;
            private VisualStateRule _CodigoFilial;
            private VisualStateRule _DataVenda;
            private VisualStateRule _IdEntregaOrigem;
            private VisualStateRule _IdException;
            private VisualStateRule _IdPedidoOrigem;
            private VisualStateRule _IndicaDevolucao;
            private VisualStateRule _Item;
            private VisualStateRule _QtdeAvaria;
            private VisualStateRule _QtdeDevolvida;
            private VisualStateRule _QtdeNaoDevolvida;
            private VisualStateRule _QtdeRecusada;
            private VisualStateRule _Sku;
            private VisualStateRule _Ticket;
            /// <summary>
            /// Independent of the entity's events and of the Origem holder's. Subscribers must
            /// attach to this instance.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Skips the call when nobody is listening. Overridable to intercept notifications.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if ((PropertyChanged != null))
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Each setter passes its own property name, so a listener can tell which slot changed.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Excluded from data-contract and XML serialization, like every slot in both holders.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule All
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
                        this.RaisePropertyChanged(@"All");
                    }
                }
            }

            /// <summary>
            /// Slot named Channelid, spelled as it stands. The name string raised in the setter
            /// must keep the same spelling or listeners matching on it will miss the event.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Channelid
            {
                get
                {
                    return this._Channelid;
                }
                set
                {
                    if ((this._Channelid != value))
                    {
                        this._Channelid = value;
                        this.RaisePropertyChanged(@"Channelid");
                    }
                }
            }

            /// <summary>
            /// Slot for CodigoFilial on the Oms children.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule CodigoFilial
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
                        this.RaisePropertyChanged(@"CodigoFilial");
                    }
                }
            }

            /// <summary>
            /// Slot for DataVenda on the Oms children.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataVenda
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
                        this.RaisePropertyChanged(@"DataVenda");
                    }
                }
            }

            /// <summary>
            /// Slot for IdEntregaOrigem.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IdEntregaOrigem
            {
                get
                {
                    return this._IdEntregaOrigem;
                }
                set
                {
                    if ((this._IdEntregaOrigem != value))
                    {
                        this._IdEntregaOrigem = value;
                        this.RaisePropertyChanged(@"IdEntregaOrigem");
                    }
                }
            }

            /// <summary>
            /// Slot for IdException.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdException
            {
                get
                {
                    return this._IdException;
                }
                set
                {
                    if ((this._IdException != value))
                    {
                        this._IdException = value;
                        this.RaisePropertyChanged(@"IdException");
                    }
                }
            }

            /// <summary>
            /// Slot for IdPedidoOrigem.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdPedidoOrigem
            {
                get
                {
                    return this._IdPedidoOrigem;
                }
                set
                {
                    if ((this._IdPedidoOrigem != value))
                    {
                        this._IdPedidoOrigem = value;
                        this.RaisePropertyChanged(@"IdPedidoOrigem");
                    }
                }
            }

            /// <summary>
            /// Slot for IndicaDevolucao.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IndicaDevolucao
            {
                get
                {
                    return this._IndicaDevolucao;
                }
                set
                {
                    if ((this._IndicaDevolucao != value))
                    {
                        this._IndicaDevolucao = value;
                        this.RaisePropertyChanged(@"IndicaDevolucao");
                    }
                }
            }

            /// <summary>
            /// Slot for Item on the Oms children.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Item
            {
                get
                {
                    return this._Item;
                }
                set
                {
                    if ((this._Item != value))
                    {
                        this._Item = value;
                        this.RaisePropertyChanged(@"Item");
                    }
                }
            }

            /// <summary>
            /// Slot for QtdeAvaria. It is one of four quantity slots here (avaria, devolvida, nao
            /// devolvida, recusada), and the setters never relate them to each other.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule QtdeAvaria
            {
                get
                {
                    return this._QtdeAvaria;
                }
                set
                {
                    if ((this._QtdeAvaria != value))
                    {
                        this._QtdeAvaria = value;
                        this.RaisePropertyChanged(@"QtdeAvaria");
                    }
                }
            }

            /// <summary>
            /// Slot for QtdeDevolvida.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule QtdeDevolvida
            {
                get
                {
                    return this._QtdeDevolvida;
                }
                set
                {
                    if ((this._QtdeDevolvida != value))
                    {
                        this._QtdeDevolvida = value;
                        this.RaisePropertyChanged(@"QtdeDevolvida");
                    }
                }
            }

            /// <summary>
            /// Slot for QtdeNaoDevolvida.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule QtdeNaoDevolvida
            {
                get
                {
                    return this._QtdeNaoDevolvida;
                }
                set
                {
                    if ((this._QtdeNaoDevolvida != value))
                    {
                        this._QtdeNaoDevolvida = value;
                        this.RaisePropertyChanged(@"QtdeNaoDevolvida");
                    }
                }
            }

            /// <summary>
            /// Slot for QtdeRecusada.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule QtdeRecusada
            {
                get
                {
                    return this._QtdeRecusada;
                }
                set
                {
                    if ((this._QtdeRecusada != value))
                    {
                        this._QtdeRecusada = value;
                        this.RaisePropertyChanged(@"QtdeRecusada");
                    }
                }
            }

            /// <summary>
            /// Slot for Sku.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Sku
            {
                get
                {
                    return this._Sku;
                }
                set
                {
                    if ((this._Sku != value))
                    {
                        this._Sku = value;
                        this.RaisePropertyChanged(@"Sku");
                    }
                }
            }

            /// <summary>
            /// Slot for Ticket on the Oms children, the last of this holder's slots.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Ticket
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
                        this.RaisePropertyChanged(@"Ticket");
                    }
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaVendaPgtoDomainService context, string serializedEntitySearch = null)
        {
            // Runs the child query with the caller's serialized search, then keeps only rows whose
            // four keys equal this row's keys as its getters return them. Set the keys first; an
            // unset DataVenda is DateTime.MinValue and matches almost nothing. ToArray fixes the
            // result as a snapshot, and the new array always raises PropertyChanged through the
            // setter.
            LojaVendaTrocaOrigemList = context.GetLojaVendaTrocaOrigemByEntitySearchNoAssociations(serializedEntitySearch).Where(r => this.CodigoFilial == r.CodigoFilial && this.DataVenda == r.DataVenda && this.Item == r.Item && this.Ticket == r.Ticket).ToArray();
            // Same load for the Oms children, independent of the Origem load above. When no
            // returned row matches, the list becomes an empty array rather than null.
            LojaVendaTrocaOmsList = context.GetLojaVendaTrocaOmsByEntitySearchNoAssociations(serializedEntitySearch).Where(r => this.CodigoFilial == r.CodigoFilial && this.DataVenda == r.DataVenda && this.Item == r.Item && this.Ticket == r.Ticket).ToArray();

        }
            
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Set to true when at least one of the two child lists gets wired below. It is
            // returned so the caller learns whether this method rewrote association data in the
            // change set.
            bool changed = false;

            List<ChangeSetEntry> itemsList;
            // Candidates are Origem entries with no parent reference, no Associations and no
            // OriginalAssociations, whose four keys equal this row's. Entries the client already
            // linked are left alone. DataVenda is compared with DateTime equality, so a
            // time-of-day difference means no match.
            itemsList = changeSet.ChangeSetEntries.Where(e => (e.Entity is LojaVendaTrocaOrigem) && (((LojaVendaTrocaOrigem)e.Entity).LojaVendaTroca == null) && (e.Associations == null) && (e.OriginalAssociations == null) && (((LojaVendaTrocaOrigem)e.Entity).CodigoFilial == this.CodigoFilial) && (((LojaVendaTrocaOrigem)e.Entity).DataVenda == this.DataVenda) && (((LojaVendaTrocaOrigem)e.Entity).Item == this.Item) && (((LojaVendaTrocaOrigem)e.Entity).Ticket == this.Ticket)).ToList();
            // Wiring happens only when there are candidates and the current list is still empty.
            // After one run the list is populated, so a second call skips this block, which also
            // keeps the Add below from meeting a key the parent entry already holds.
            if (itemsList.Count > 0 && this.LojaVendaTrocaOrigemList.Count() == 0)
            {
                // The list takes the candidate entities in change-set order. Assigning it through
                // the property raises PropertyChanged.
                this.LojaVendaTrocaOrigemList = itemsList.Select(e => (LojaVendaTrocaOrigem)e.Entity).ToList();
                // Collects the change-set positions of the wired children; they become the
                // parent's association array.
                List<int> innerIndexes = new System.Collections.Generic.List<int>();
                // Position of the parent entry. It must be part of the same change set; otherwise
                // IndexOf yields -1, and that is the index each child would then point to.
                int indexOfAssociatedEntity = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach(ChangeSetEntry innerEntity in itemsList)
                { 
                    // The child's own position, recorded so the parent entry can refer to it by
                    // index.
                    innerIndexes.Add(changeSet.ChangeSetEntries.IndexOf(innerEntity));
                    ((LojaVendaTrocaOrigem)innerEntity.Entity).LojaVendaTroca = this;
                    // The filter guaranteed Associations was null, so a fresh dictionary is
                    // created. It holds a single "LojaVendaTroca" link to the parent's index.
                    innerEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)innerEntity.Associations).Add("LojaVendaTroca", new int[] { indexOfAssociatedEntity });
                }
                // Even a single wired child makes the whole call report a change.
                changed = true;

                // The parent entry may already carry associations, possibly from the client. A
                // missing dictionary is created and an existing one is reused through the
                // Dictionary<string, int[]> cast.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>)entity.Associations).Add("LojaVendaTrocaOrigemList", innerIndexes.ToArray());

            }

            // Same matching rules, applied to LojaVendaTrocaOms entries. Example: entries 0 = this
            // row, 1 and 3 = matching Origem, 2 = matching Oms, 4 = Origem with another Item. Then
            // the Origem list is [1,3], each of those children maps "LojaVendaTroca" to [0], and
            // the parent gets "LojaVendaTrocaOrigemList" [1,3] and "LojaVendaTrocaOmsList" [2].
            // Entry 4 is ignored and the call returns true.
            List<ChangeSetEntry> itemsList1;
            itemsList1 = changeSet.ChangeSetEntries.Where(e => (e.Entity is LojaVendaTrocaOms) && (((LojaVendaTrocaOms)e.Entity).LojaVendaTroca == null) && (e.Associations == null) && (e.OriginalAssociations == null) && (((LojaVendaTrocaOms)e.Entity).CodigoFilial == this.CodigoFilial) && (((LojaVendaTrocaOms)e.Entity).DataVenda == this.DataVenda) && (((LojaVendaTrocaOms)e.Entity).Item == this.Item) && (((LojaVendaTrocaOms)e.Entity).Ticket == this.Ticket)).ToList();
            // Guarded by its own empty-list check, independent of whether the Origem block ran.
            if (itemsList1.Count > 0 && this.LojaVendaTrocaOmsList.Count() == 0)
            {
                // Replaces the empty Oms list with the matched entities, in the order they appear
                // in the change set.
                this.LojaVendaTrocaOmsList = itemsList1.Select(e => (LojaVendaTrocaOms)e.Entity).ToList();
                // A fresh index list, separate from the one used for the Origem children.
                List<int> innerIndexes = new System.Collections.Generic.List<int>();
                // Same parent position as above, recomputed here. It yields -1 if the entry is
                // absent from the set.
                int indexOfAssociatedEntity = changeSet.ChangeSetEntries.IndexOf(entity);
                // Each matched Oms entry is linked both ways: the child's LojaVendaTroca is set to
                // this row and the child entry points to the parent index.
                foreach(ChangeSetEntry innerEntity in itemsList1)
                { 
                    // Change-set position of this Oms child, added to the parent's array.
                    innerIndexes.Add(changeSet.ChangeSetEntries.IndexOf(innerEntity));
                    ((LojaVendaTrocaOms)innerEntity.Entity).LojaVendaTroca = this;
                    // A new single-key dictionary on the child; its Associations was null by the
                    // filter.
                    innerEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)innerEntity.Associations).Add("LojaVendaTroca", new int[] { indexOfAssociatedEntity });
                }
                // Reported to the caller even if the Origem block found nothing.
                changed = true;

                // If the Origem block already created the parent's dictionary, it is reused here.
                // Both lists then sit side by side under different keys.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>)entity.Associations).Add("LojaVendaTrocaOmsList", innerIndexes.ToArray());

            }
            // False means neither list was touched and the change set is unchanged by this call.
            return changed;
        }
            
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.ITEM]")]
        [DataMember(Name = "Item", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.ITEM")]
        [Display(Name = "Item", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroStringLength(4)]
        public string Item
        {
            // Key string. Read by FillDetails, AdjustHierarchyForSaving and CreateMetaDataMaps'
            // ITEM mapping.
            get
            {
                // Whenever the IsNullOrEmpty check holds for the field, the field itself is
                // overwritten with string.Empty before being returned, so reading has a side
                // effect. The InjectClientsideCode attribute on the class carries a matching
                // null-to-empty snippet for the client's GetIdentity.
                if (_Item.IsNullOrEmpty())
                {
                    _Item = string.Empty;
                }
                return this._Item;
            }
  
            set
            {
                // The comparison uses the raw field, not the normalized getter value. Example:
                // with the field null, assigning "" passes the check, so validation and change
                // events fire even though reads return "" before and after.
                if ((this._Item != value))
                {
                    // Runs before any event or assignment. If it throws, the field keeps its old
                    // value and no changing or changed event has been raised.
                    this.ValidateProperty("Item", value);
                    // Raised while the old value is still stored. The Changed event below fires
                    // only after the assignment, and the three steps must stay in this order.
                    this.RaiseDataMemberChanging("Item");
                    this._Item = value;
                    this.RaiseDataMemberChanged("Item");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.TICKET]")]
        [DataMember(Name = "Ticket", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.TICKET")]
        [Display(Name = "Ticket", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        public string Ticket
        {
            // Same normalization as Item: the IsNullOrEmpty check on the field decides whether it
            // is reset to string.Empty before returning.
            get
            {
                if (_Ticket.IsNullOrEmpty())
                {
                    _Ticket = string.Empty;
                }
                return this._Ticket;
            }
  
            set
            {
                // Compares the raw field, so a null field and an incoming "" count as different
                // and raise events.
                if ((this._Ticket != value))
                {
                    // Validation first. A throw here leaves Ticket untouched and no events raised.
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    this._Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.CODIGO_FILIAL]")]
        [DataMember(Name = "CodigoFilial", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.CODIGO_FILIAL")]
        [Display(Name = "Codigo Filial", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        public string CodigoFilial
        {
            // Third string key, normalized on read like Item and Ticket.
            get
            {
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = string.Empty;
                }
                return this._CodigoFilial;
            }
  
            set
            {
                // Raw comparison against the field, with the same null versus "" behaviour as the
                // other string keys.
                if ((this._CodigoFilial != value))
                {
                    // Validate, raise changing, assign, raise changed: the same four-step order
                    // every scalar setter in this class uses.
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.DATA_VENDA]")]
        [DataMember(Name = "DataVenda", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.DATA_VENDA")]
        [Display(Name = "Data Venda", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        public System.DateTime DataVenda
        {
            // Date key with no null handling. An unset value reads as DateTime.MinValue and is
            // compared as such in FillDetails and AdjustHierarchyForSaving.
            get
            {
                return this._DataVenda;
            }
  
            set
            {
                // DateTime inequality compares ticks, so two values on the same day but at
                // different times count as a change.
                if ((this._DataVenda != value))
                {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    this._DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.NAO_MOVIMENTA_ESTOQUE]")]
        [DataMember(Name = "NaoMovimentaEstoque", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.NAO_MOVIMENTA_ESTOQUE")]
        [Display(Name = "Nao Movimenta Estoque", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        public bool NaoMovimentaEstoque
        {
            // Non-nullable flag that defaults to false, so a new entity reports false until set.
            // The setter reacts only to a real flip.
            get
            {
                return this._NaoMovimentaEstoque;
            }
  
            set
            {
                if ((this._NaoMovimentaEstoque != value))
                {
                    // Validation runs before the changing event, the same as for nullable fields.
                    this.ValidateProperty("NaoMovimentaEstoque", value);
                    this.RaiseDataMemberChanging("NaoMovimentaEstoque");
                    this._NaoMovimentaEstoque = value;
                    this.RaiseDataMemberChanged("NaoMovimentaEstoque");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.ITEM_EXCLUIDO]")]
        [DataMember(Name = "ItemExcluido", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.ITEM_EXCLUIDO")]
        [Display(Name = "Item Excluido", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        public bool ItemExcluido
        {
            // Non-nullable flag, false until set. Only an actual change from false to true or back
            // raises events.
            get
            {
                return this._ItemExcluido;
            }
  
            set
            {
                if ((this._ItemExcluido != value))
                {
                    this.ValidateProperty("ItemExcluido", value);
                    this.RaiseDataMemberChanging("ItemExcluido");
                    this._ItemExcluido = value;
                    this.RaiseDataMemberChanged("ItemExcluido");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.INDICA_ENTREGA_FUTURA]")]
        [DataMember(Name = "IndicaEntregaFutura", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.INDICA_ENTREGA_FUTURA")]
        [Display(Name = "Indica Entrega Futura", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        public bool IndicaEntregaFutura
        {
            // Non-nullable flag, false until set, with the same four-step setter.
            get
            {
                return this._IndicaEntregaFutura;
            }
  
            set
            {
                if ((this._IndicaEntregaFutura != value))
                {
                    this.ValidateProperty("IndicaEntregaFutura", value);
                    this.RaiseDataMemberChanging("IndicaEntregaFutura");
                    this._IndicaEntregaFutura = value;
                    this.RaiseDataMemberChanged("IndicaEntregaFutura");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.IPI]")]
        [DataMember(Name = "Ipi", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.IPI")]
        [Display(Name = "Ipi", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public Nullable<decimal> Ipi
        {
            // Nullable decimal. Null is a distinct state and is kept as is; the getter does not
            // turn it into zero.
            get
            {
                return this._Ipi;
            }
  
            set
            {
                // Lifted inequality: null versus 0 counts as a change, but 1.5m versus 1.50m does
                // not, because decimal equality ignores scale. Reassigning 1.50m over a stored
                // 1.5m keeps 1.5m and raises nothing.
                if ((this._Ipi != value))
                {
                    this.ValidateProperty("Ipi", value);
                    this.RaiseDataMemberChanging("Ipi");
                    this._Ipi = value;
                    this.RaiseDataMemberChanged("Ipi");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.PRECO_LIQUIDO]")]
        [DataMember(Name = "PrecoLiquido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.PRECO_LIQUIDO")]
        [Display(Name = "Preco Liquido", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public Nullable<decimal> PrecoLiquido
        {
            // Nullable decimal, stored and compared the same way as Ipi.
            get
            {
                return this._PrecoLiquido;
            }
  
            set
            {
                if ((this._PrecoLiquido != value))
                {
                    this.ValidateProperty("PrecoLiquido", value);
                    this.RaiseDataMemberChanging("PrecoLiquido");
                    this._PrecoLiquido = value;
                    this.RaiseDataMemberChanged("PrecoLiquido");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.CODIGO_BARRA_FK]")]
        [DataMember(IsRequired = true, Name = "CodigoBarraFk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.CODIGO_BARRA_FK")]
        [Display(Name = "Codigo Barra Fk", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        public string CodigoBarraFk
        {
            // Unlike the string keys, this getter returns null unchanged. OnSavingChanges reads it
            // and skips the barcode step for both null and empty values.
            get
            {
                return this._CodigoBarraFk;
            }
  
            set
            {
                if ((this._CodigoBarraFk != value))
                {
                    // Validation sees the incoming value, which may be null even though the
                    // property carries a required attribute.
                    this.ValidateProperty("CodigoBarraFk", value);
                    this.RaiseDataMemberChanging("CodigoBarraFk");
                    this._CodigoBarraFk = value;
                    this.RaiseDataMemberChanged("CodigoBarraFk");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.FATOR_DESCONTO_VENDA]")]
        [DataMember(Name = "FatorDescontoVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.FATOR_DESCONTO_VENDA")]
        [Display(Name = "Fator Desconto Venda", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public Nullable<decimal> FatorDescontoVenda
        {
            // Nullable decimal with the same lifted comparison, so changes in scale alone never
            // raise events.
            get
            {
                return this._FatorDescontoVenda;
            }
  
            set
            {
                if ((this._FatorDescontoVenda != value))
                {
                    this.ValidateProperty("FatorDescontoVenda", value);
                    this.RaiseDataMemberChanging("FatorDescontoVenda");
                    this._FatorDescontoVenda = value;
                    this.RaiseDataMemberChanged("FatorDescontoVenda");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.ID_VENDEDOR]")]
        [DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.ID_VENDEDOR")]
        [Display(Name = "Id Vendedor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public Nullable<short> IdVendedor
        {
            // Nullable short. Assigning null over a stored number, or a number over null, counts
            // as a change.
            get
            {
                return this._IdVendedor;
            }
  
            set
            {
                if ((this._IdVendedor != value))
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.ORIGEM_OMS]")]
        [DataMember(Name = "OrigemOms", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.ORIGEM_OMS")]
        [Display(Name = "Origem Oms", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public Nullable<bool> OrigemOms
        {
            // Three-state flag: null, false and true are all distinct.
            get
            {
                return this._OrigemOms;
            }
  
            set
            {
                // Lifted bool comparison: null versus false differs and raises events, while false
                // versus false does not.
                if ((this._OrigemOms != value))
                {
                    this.ValidateProperty("OrigemOms", value);
                    this.RaiseDataMemberChanging("OrigemOms");
                    this._OrigemOms = value;
                    this.RaiseDataMemberChanged("OrigemOms");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.PRODUTO_FK]")]
        [DataMember(Name = "ProdutoFk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.PRODUTO_FK")]
        [Display(Name = "Produto Fk", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public string ProdutoFk
        {
            // Returned exactly as stored, null included. OnSavingChanges copies it into a new
            // PRODUTOS_BARRA row when the barcode is missing.
            get
            {
                return this._ProdutoFk;
            }
  
            set
            {
                if ((this._ProdutoFk != value))
                {
                    this.ValidateProperty("ProdutoFk", value);
                    this.RaiseDataMemberChanging("ProdutoFk");
                    this._ProdutoFk = value;
                    this.RaiseDataMemberChanged("ProdutoFk");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.QTDE]")]
        [DataMember(Name = "Qtde", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.QTDE")]
        [Display(Name = "Qtde", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public Nullable<int> Qtde
        {
            // Nullable int with no range checks in this setter. Any checks depend on what
            // ValidateProperty enforces.
            get
            {
                return this._Qtde;
            }
  
            set
            {
                if ((this._Qtde != value))
                {
                    this.ValidateProperty("Qtde", value);
                    this.RaiseDataMemberChanging("Qtde");
                    this._Qtde = value;
                    this.RaiseDataMemberChanged("Qtde");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.CUSTO]")]
        [DataMember(Name = "Custo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.CUSTO")]
        [Display(Name = "Custo", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public Nullable<decimal> Custo
        {
            // Nullable decimal, same pattern as the other amounts.
            get
            {
                return this._Custo;
            }
  
            set
            {
                if ((this._Custo != value))
                {
                    this.ValidateProperty("Custo", value);
                    this.RaiseDataMemberChanging("Custo");
                    this._Custo = value;
                    this.RaiseDataMemberChanged("Custo");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.COR_PRODUTO_FK]")]
        [DataMember(Name = "CorProdutoFk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.COR_PRODUTO_FK")]
        [Display(Name = "Cor Produto Fk", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public string CorProdutoFk
        {
            // Returned as stored. Copied to COR_PRODUTO_FK when OnSavingChanges inserts a barcode
            // row.
            get
            {
                return this._CorProdutoFk;
            }
  
            set
            {
                if ((this._CorProdutoFk != value))
                {
                    this.ValidateProperty("CorProdutoFk", value);
                    this.RaiseDataMemberChanging("CorProdutoFk");
                    this._CorProdutoFk = value;
                    this.RaiseDataMemberChanged("CorProdutoFk");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.DESCONTO_ITEM]")]
        [DataMember(Name = "DescontoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.DESCONTO_ITEM")]
        [Display(Name = "Desconto Item", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public Nullable<decimal> DescontoItem
        {
            // Nullable decimal, same pattern as Custo and PrecoLiquido.
            get
            {
                return this._DescontoItem;
            }
  
            set
            {
                if ((this._DescontoItem != value))
                {
                    this.ValidateProperty("DescontoItem", value);
                    this.RaiseDataMemberChanging("DescontoItem");
                    this._DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.DATA_PARA_TRANSFERENCIA")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            // Nullable date, unlike the DataVenda key. Null is a valid state, and a non-null value
            // differing only in time still raises a change.
            get
            {
                return this._DataParaTransferencia;
            }
  
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.QTDE_CANCELADA]")]
        [DataMember(Name = "QtdeCancelada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.QTDE_CANCELADA")]
        [Display(Name = "Qtde Cancelada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public Nullable<int> QtdeCancelada
        {
            // Nullable int. Neither this setter nor Qtde's compares the two values.
            get
            {
                return this._QtdeCancelada;
            }
  
            set
            {
                if ((this._QtdeCancelada != value))
                {
                    this.ValidateProperty("QtdeCancelada", value);
                    this.RaiseDataMemberChanging("QtdeCancelada");
                    this._QtdeCancelada = value;
                    this.RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_TROCA.TAMANHO]")]
        [DataMember(Name = "Tamanho", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "LOJA_VENDA_TROCA.TAMANHO")]
        [Display(Name = "Tamanho", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal()]
        public Nullable<short> Tamanho
        {
            // Nullable short. OnSavingChanges stores it in TAMANHO and its text in GRADE, so 38
            // gives "38" and null gives "".
            get
            {
                return this._Tamanho;
            }
  
            set
            {
                if ((this._Tamanho != value))
                {
                    this.ValidateProperty("Tamanho", value);
                    this.RaiseDataMemberChanging("Tamanho");
                    this._Tamanho = value;
                    this.RaiseDataMemberChanged("Tamanho");
                }
            }
        }

        /// <summary>
        /// UI rule slot for CodigoBarraFk. It starts null and is set only from outside.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoBarraFkStateRule
        {
            get
            {
                return this._CodigoBarraFkStateRule;
            }
            set
            {
                if ((this._CodigoBarraFkStateRule != value))
                {
                    this._CodigoBarraFkStateRule = value;
                    // Raises PropertyChanged instead of the data-member changing and changed pair,
                    // and runs no validation. This holds for all 21 rule slots below.
                    this.RaisePropertyChanged("CodigoBarraFkStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for the CodigoFilial key, with the same reference-compare setter.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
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

        /// <summary>
        /// Rule slot for CorProdutoFk.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorProdutoFkStateRule
        {
            get
            {
                return this._CorProdutoFkStateRule;
            }
            set
            {
                if ((this._CorProdutoFkStateRule != value))
                {
                    this._CorProdutoFkStateRule = value;
                    this.RaisePropertyChanged("CorProdutoFkStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for Custo.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CustoStateRule
        {
            get
            {
                return this._CustoStateRule;
            }
            set
            {
                if ((this._CustoStateRule != value))
                {
                    this._CustoStateRule = value;
                    this.RaisePropertyChanged("CustoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for DataParaTransferencia.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for the DataVenda key.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataVendaStateRule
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

        /// <summary>
        /// Rule slot for DescontoItem.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescontoItemStateRule
        {
            get
            {
                return this._DescontoItemStateRule;
            }
            set
            {
                if ((this._DescontoItemStateRule != value))
                {
                    this._DescontoItemStateRule = value;
                    this.RaisePropertyChanged("DescontoItemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for FatorDescontoVenda.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FatorDescontoVendaStateRule
        {
            get
            {
                return this._FatorDescontoVendaStateRule;
            }
            set
            {
                if ((this._FatorDescontoVendaStateRule != value))
                {
                    this._FatorDescontoVendaStateRule = value;
                    this.RaisePropertyChanged("FatorDescontoVendaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for IdVendedor.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdVendedorStateRule
        {
            get
            {
                return this._IdVendedorStateRule;
            }
            set
            {
                if ((this._IdVendedorStateRule != value))
                {
                    this._IdVendedorStateRule = value;
                    this.RaisePropertyChanged("IdVendedorStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for IndicaEntregaFutura.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IndicaEntregaFuturaStateRule
        {
            get
            {
                return this._IndicaEntregaFuturaStateRule;
            }
            set
            {
                if ((this._IndicaEntregaFuturaStateRule != value))
                {
                    this._IndicaEntregaFuturaStateRule = value;
                    this.RaisePropertyChanged("IndicaEntregaFuturaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for Ipi.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IpiStateRule
        {
            get
            {
                return this._IpiStateRule;
            }
            set
            {
                if ((this._IpiStateRule != value))
                {
                    this._IpiStateRule = value;
                    this.RaisePropertyChanged("IpiStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for the Item key.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ItemStateRule
        {
            get
            {
                return this._ItemStateRule;
            }
            set
            {
                if ((this._ItemStateRule != value))
                {
                    this._ItemStateRule = value;
                    this.RaisePropertyChanged("ItemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for ItemExcluido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ItemExcluidoStateRule
        {
            get
            {
                return this._ItemExcluidoStateRule;
            }
            set
            {
                if ((this._ItemExcluidoStateRule != value))
                {
                    this._ItemExcluidoStateRule = value;
                    this.RaisePropertyChanged("ItemExcluidoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for NaoMovimentaEstoque.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NaoMovimentaEstoqueStateRule
        {
            get
            {
                return this._NaoMovimentaEstoqueStateRule;
            }
            set
            {
                if ((this._NaoMovimentaEstoqueStateRule != value))
                {
                    this._NaoMovimentaEstoqueStateRule = value;
                    this.RaisePropertyChanged("NaoMovimentaEstoqueStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for OrigemOms.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule OrigemOmsStateRule
        {
            get
            {
                return this._OrigemOmsStateRule;
            }
            set
            {
                if ((this._OrigemOmsStateRule != value))
                {
                    this._OrigemOmsStateRule = value;
                    this.RaisePropertyChanged("OrigemOmsStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for PrecoLiquido.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrecoLiquidoStateRule
        {
            get
            {
                return this._PrecoLiquidoStateRule;
            }
            set
            {
                if ((this._PrecoLiquidoStateRule != value))
                {
                    this._PrecoLiquidoStateRule = value;
                    this.RaisePropertyChanged("PrecoLiquidoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for ProdutoFk.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ProdutoFkStateRule
        {
            get
            {
                return this._ProdutoFkStateRule;
            }
            set
            {
                if ((this._ProdutoFkStateRule != value))
                {
                    this._ProdutoFkStateRule = value;
                    this.RaisePropertyChanged("ProdutoFkStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for Qtde.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule QtdeStateRule
        {
            get
            {
                return this._QtdeStateRule;
            }
            set
            {
                if ((this._QtdeStateRule != value))
                {
                    this._QtdeStateRule = value;
                    this.RaisePropertyChanged("QtdeStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for QtdeCancelada.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule QtdeCanceladaStateRule
        {
            get
            {
                return this._QtdeCanceladaStateRule;
            }
            set
            {
                if ((this._QtdeCanceladaStateRule != value))
                {
                    this._QtdeCanceladaStateRule = value;
                    this.RaisePropertyChanged("QtdeCanceladaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for Tamanho.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TamanhoStateRule
        {
            get
            {
                return this._TamanhoStateRule;
            }
            set
            {
                if ((this._TamanhoStateRule != value))
                {
                    this._TamanhoStateRule = value;
                    this.RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for the Ticket key, the last of the 21 per-field slots.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TicketStateRule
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

        /// <summary>
        /// Get-only: callers cannot replace the holder, only change its slots. Created on first
        /// read and reused afterwards, so every binding sees the same instance.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public LojaVendaTrocaOrigemVisualStateRule LojaVendaTrocaOrigemListStateRule
        {
            get
            {
                // Creates the holder lazily on first access. All of its slots start null.
                if ((this._LojaVendaTrocaOrigemListStateRule == null))
                {
                    this._LojaVendaTrocaOrigemListStateRule = new LojaVendaTrocaOrigemVisualStateRule();
                }
                return this._LojaVendaTrocaOrigemListStateRule;
            }
        }

        /// <summary>
        /// Get-only counterpart for the Oms children, created and reused in the same way.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public LojaVendaTrocaOmsVisualStateRule LojaVendaTrocaOmsListStateRule
        {
            get
            {
                if ((this._LojaVendaTrocaOmsListStateRule == null))
                {
                    // The new holder's fifteen slots all start null.
                    this._LojaVendaTrocaOmsListStateRule = new LojaVendaTrocaOmsVisualStateRule();
                }
                return this._LojaVendaTrocaOmsListStateRule;
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list, so maps contributed there are kept and extended
            // rather than replaced.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();

            // Finds an existing metadata entry by qualified entity-set name. FirstOrDefault
            // returns null when there is none, which triggers the creation below.
            EdmEntityMetaData entityMetadata = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_TROCA").FirstOrDefault();
            if (entityMetadata == null)
            {
               // A new entry ties the EDM type to the same qualified name and sets CheckExistence
               // to true. It is added to the list so the returned list contains it.
               entityMetadata = new EdmEntityMetaData() {EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_VENDA_TROCA), QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , CheckExistence = true};
               metaDataMaps.Add(entityMetadata);
            }
            // Twenty-one maps follow, one per scalar property. Source is the property name and
            // Target the column. They are appended to whatever PropertiesMap already holds rather
            // than merged.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Ipi", Target = "IPI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            // Key map. The four maps with IsKey true are Item, Ticket, DataVenda and CodigoFilial,
            // the same four properties marked with the Key attribute. Each key map also sets an
            // empty TargetKeyName.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Item", Target = "ITEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Custo", Target = "CUSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "OrigemOms", Target = "ORIGEM_OMS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            // ProdutoFk is mapped with IsFK false like every map here, despite its suffix; none of
            // the 21 entries is marked as a foreign key.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "ProdutoFk", Target = "PRODUTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "IdVendedor", Target = "ID_VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "ItemExcluido", Target = "ITEM_EXCLUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "CorProdutoFk", Target = "COR_PRODUTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "QtdeCancelada", Target = "QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "CodigoBarraFk", Target = "CODIGO_BARRA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "FatorDescontoVenda", Target = "FATOR_DESCONTO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "IndicaEntregaFutura", Target = "INDICA_ENTREGA_FUTURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "NaoMovimentaEstoque", Target = "NAO_MOVIMENTA_ESTOQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_TROCA" , RelationPropertyName = "LOJA_VENDA_TROCA"});
            // Returns the base entries plus the LOJA_VENDA_TROCA entry and its property maps.
            return metaDataMaps;
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public void OnSavingChanges(LjEtlLojaVendaPgtoDomainService context, ChangeOperation changeOperation)
        {
            // A fresh EDM context, separate from the domain service passed in. Its SaveChanges
            // below is not tied by this method to the domain service's own save of this row.
            Beltaro.POS9502.EDM.ExtendedPOS9502 buffEDM = new Beltaro.POS9502.EDM.ExtendedPOS9502();

            // A null or empty barcode skips the whole step, and nothing is inserted.
            string codigoBarra = this.CodigoBarraFk;
            if (!codigoBarra.IsNullOrEmpty())
            {
                //Insere o código de barra se necessário
                string produtoFk = this.ProdutoFk;
                // Color and size are read here so the new barcode row mirrors this sale line.
                string corProduto = this.CorProdutoFk;
                short? Tamanho = this.Tamanho;
                // Text form of the size, used as the grade. Nullable ToString gives "" for null.
                string grade = Tamanho.ToString();

                // Looks for the barcode with a case-insensitive, current-culture comparison and
                // projects just the code. FirstOrDefault yields null when no row matches.
                var barras = buffEDM.PRODUTOS_BARRA.Where(e => e.CODIGO_BARRA.Equals(codigoBarra, StringComparison.CurrentCultureIgnoreCase)).Select(it => it.CODIGO_BARRA).FirstOrDefault();
                // No existing barcode, so one is built from this row's product, color, size and
                // grade.
                if (barras.IsNullOrEmpty())
                {
                    Beltaro.POS9502.EDM.PRODUTOS_BARRA buffEntity = new Beltaro.POS9502.EDM.PRODUTOS_BARRA();
                    buffEntity.CODIGO_BARRA = codigoBarra;
                    buffEntity.PRODUTO_FK = produtoFk;
                    buffEntity.COR_PRODUTO_FK = corProduto;
                    buffEntity.TAMANHO = Tamanho;
                    buffEntity.GRADE = grade;
                    // Only queued in the local context; nothing is written until SaveChanges runs.
                    buffEDM.AddToPRODUTOS_BARRA(buffEntity);
                    try
                    {
                        // Saves and accepts changes, then accepts again. After this the new row
                        // counts as unchanged in the local context.
                        buffEDM.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                        buffEDM.AcceptAllChanges();
                    }
                    catch (Exception e)
                    {
                        // Any failure while saving is rethrown as a DomainException whose
                        // Portuguese message names the trimmed product, barcode and color plus the
                        // full inner message. The lookup above sits outside the try, so its errors
                        // propagate unwrapped.
                        throw new DomainException(string.Format("Não foi possível inserir a venda pois o produto: {0} não contém o código de barra: {1} e cor: {2} cadastrados. Solicite o recadastramento e reprocesse este movimento! Erro original:{3}", produtoFk.Trim(), codigoBarra.Trim(), corProduto.Trim(), e.GetCompleteMessage()));
                    }

                }

            }
            
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public Entity OnReplicationImporting(Beltaro.POS9502.EDM.ExtendedPOS9502 context, Entity entity, out bool valResult, out string review)
        {
            // Both out values are set to success and empty at the start, and no later path changes
            // them. Failure is signalled only by the exception below.
            valResult = true;
            review = string.Empty;

            // Read by name through GetPropertyValue, so this works on any Entity that exposes
            // these property names. A non-string value fails the cast.
            string codigoBarra = (string)entity.GetPropertyValue("CodigoBarraFk");
            if (!codigoBarra.IsNullOrEmpty())
            {
                //Insere o código de barra se necessário
                string produtoFk = (string)entity.GetPropertyValue("ProdutoFk");
                // Color read by name, the same way as the product.
                string corProduto = (string)entity.GetPropertyValue("CorProdutoFk");
                // Cast to a nullable short. A boxed null gives a null Tamanho.
                Int16? Tamanho = (Int16?)entity.GetPropertyValue("Tamanho");
                // As in the save path, the grade is the text form of the size; a null Tamanho
                // gives an empty string.
                string grade = Tamanho.ToString();

                // Unlike the save path, both the lookup and the insert sit inside the try, so a
                // failure in either becomes the DomainException.
                try
                {
                    // Uses the caller's context and fetches the whole PRODUTOS_BARRA entity
                    // instead of only its code.
                    var barras = context.PRODUTOS_BARRA.Where(e => e.CODIGO_BARRA.Equals(codigoBarra, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

                    // Inserts only when the lookup result passes the IsNullOrEmpty check, meaning
                    // no matching barcode was found.
                    if (barras.IsNullOrEmpty())
                    {
                        Beltaro.POS9502.EDM.PRODUTOS_BARRA buffEntity = new Beltaro.POS9502.EDM.PRODUTOS_BARRA();
                        buffEntity.CODIGO_BARRA = codigoBarra;
                        buffEntity.PRODUTO_FK = produtoFk;
                        buffEntity.COR_PRODUTO_FK = corProduto;
                        buffEntity.TAMANHO = Tamanho;
                        buffEntity.GRADE = grade;
                        // Added to the caller's context, not to a private one.
                        context.AddToPRODUTOS_BARRA(buffEntity);
                        // SaveChanges on the shared context persists every pending change it
                        // tracks, not just this barcode row.
                        context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                        context.AcceptAllChanges();
                        // Clears the local reference. It has no effect on the saved data.
                        buffEntity = null;
                    }
                    // Clears the lookup result before leaving the try. The row itself is
                    // unaffected.
                    barras = null;
                }
                catch (Exception e)
                {
                    // Same message format as OnSavingChanges, wrapping whatever failed during the
                    // lookup or the insert.
                    throw new DomainException(string.Format("Não foi possível inserir a venda pois o produto: {0} não contém o código de barra: {1} e cor: {2} cadastrados. Solicite o recadastramento e reprocesse este movimento! Erro original:{3}", produtoFk.Trim(), codigoBarra.Trim(), corProduto.Trim(), e.GetCompleteMessage()));
                }
            }
            // Returns the incoming entity object unchanged. The only side effect is the possible
            // barcode insert.
            return entity;
        }
            
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public void OnAfterAdd()
        {
        }
            
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region IBusinessEntityControl members

        /// <summary>
        /// Carries no business-context controller. Excluded from both data-contract and XML
        /// serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so callers that read this property get null and must handle
                // it.
                return null; 
            }
        }

        #endregion
    }
}
