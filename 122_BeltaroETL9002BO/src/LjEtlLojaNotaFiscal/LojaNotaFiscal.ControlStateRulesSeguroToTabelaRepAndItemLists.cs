/*
 * Holds replaceable visual state rules for a store invoice entity and for its item rows, and
 * notifies listeners whenever one of those rules is replaced. The nested item-rule class
 * implements INotifyPropertyChanged itself: every setter compares, stores, then calls
 * RaisePropertyChanged, which funnels through the overridable OnPropertyChanged. The invoice-level
 * rule setters follow the same compare, store and notify order, but notify through
 * LojaNotaFiscal's own RaisePropertyChanged, so their listeners attach to the entity rather than
 * to the nested holder. Every rule property is excluded from XmlSerializer and
 * DataContractSerializer, so serialized copies carry none of them. Item-list rule holders are
 * created on first read and then kept for the entity's lifetime.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #region [ EntitySet ]
    public partial class LojaNotaFiscal : Beltaro.Data.Entity
    {
        #region [ Class LojaNotaFiscalItemVisualStateRule ]
        public partial class LojaNotaFiscalItemVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            #region [ Properties ]
            /// <summary>
            /// Backing fields for the item-level properties below. Each starts null, so its getter
            /// returns null until a caller assigns a rule. All is just one more independent slot
            /// here: nothing in this class links it to the per-column rules, so setting All neither
            /// changes nor notifies any other property.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            private Beltaro.Tools.VisualStateRule _Cclasstrib;
            private Beltaro.Tools.VisualStateRule _ClassifFiscal;
            private Beltaro.Tools.VisualStateRule _CodigoFilial;
            private Beltaro.Tools.VisualStateRule _CodigoFiscalOperacao;
            private Beltaro.Tools.VisualStateRule _CodigoItem;
            private Beltaro.Tools.VisualStateRule _ContaContabil;
            private Beltaro.Tools.VisualStateRule _CstIbsCbs;
            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            private Beltaro.Tools.VisualStateRule _DescontoItem;
            private Beltaro.Tools.VisualStateRule _DescricaoItem;
            private Beltaro.Tools.VisualStateRule _IdCestNcm;
            private Beltaro.Tools.VisualStateRule _IdExcecaoImposto;
            private Beltaro.Tools.VisualStateRule _IndicadorCfop;
            private Beltaro.Tools.VisualStateRule _ItemImpressao;
            private Beltaro.Tools.VisualStateRule _ItemNfe;
            private Beltaro.Tools.VisualStateRule _NaoSomaValor;
            private Beltaro.Tools.VisualStateRule _NfNumero;
            private Beltaro.Tools.VisualStateRule _ObsItem;
            private Beltaro.Tools.VisualStateRule _OrigemItem;
            private Beltaro.Tools.VisualStateRule _Peso;
            private Beltaro.Tools.VisualStateRule _PorcentagemItemRateio;
            private Beltaro.Tools.VisualStateRule _PrecoUnitario;
            private Beltaro.Tools.VisualStateRule _QtdeItem;
            private Beltaro.Tools.VisualStateRule _Referencia;
            private Beltaro.Tools.VisualStateRule _ReferenciaItem;
            private Beltaro.Tools.VisualStateRule _ReferenciaPedido;
            private Beltaro.Tools.VisualStateRule _SerieNf;
            private Beltaro.Tools.VisualStateRule _SubItemTamanho;
            private Beltaro.Tools.VisualStateRule _TributIcms;
            private Beltaro.Tools.VisualStateRule _TributOrigem;
            private Beltaro.Tools.VisualStateRule _Unidade;
            private Beltaro.Tools.VisualStateRule _ValorDescontos;
            private Beltaro.Tools.VisualStateRule _ValorEncargos;
            private Beltaro.Tools.VisualStateRule _ValorItem;
            private Beltaro.Tools.VisualStateRule _ValorRateioFrete;
            private Beltaro.Tools.VisualStateRule _ValorRateioSeguro;
            #endregion
                    
            #region [ Event ] 
            /// <summary>
            /// Raised by the setters below after the field has changed, carrying that property's
            /// name. Handlers receive this rule holder as sender, not the invoice entity that owns
            /// it.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            #endregion
                    
            #region [ Methods ]
            /// <summary>
            /// Every notification from this holder passes through here. A derived class can
            /// override it to add work; an override that never calls this base method stops all
            /// handlers from running. The handler list is invoked only when IsNull() reports false
            /// for it.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
                    PropertyChanged(this, e);
            }
                                
            /// <summary>
            /// Builds a fresh PropertyChangedEventArgs on each call. Bindings usually match on this
            /// string, so it must equal the property name exactly, including case, or the matching
            /// view will not refresh.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #endregion 
                
            #region [ Accessors ]
            /// <summary>
            /// XmlIgnore and IgnoreDataMember keep this rule out of both XmlSerializer and
            /// DataContractSerializer output and input. A deserialized holder therefore has null in
            /// every slot until rules are assigned again.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule All
            {
                // Returns the stored rule unchanged. Unlike the item-list holders further down,
                // nothing is created on read, so callers must be ready for null.
                get
                {
                    return _All;
                }
                set
                {
                    // The guard ensures only a real replacement notifies. Example: with _All null,
                    // assigning rule r passes the check, stores r and raises "All"; assigning the
                    // same r again fails the check, so no event fires. The comparison uses
                    // VisualStateRule's != operator, so whatever equality that type defines
                    // decides whether listeners hear about the assignment.
                    if (_All != value)
                    {
                        _All = value;
                        // The notification comes after the store, so a handler that reads All back
                        // sees the new rule, not the old one.
                        RaisePropertyChanged("All");
                    }
                }
            }
            /// <summary>
            /// Each property from here on repeats the same get, compare, store and notify pattern
            /// for one item column. Only the field and the name string differ, and the two must be
            /// kept in step when a property is added or renamed.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Cclasstrib
            {
                get
                {
                    return _Cclasstrib;
                }
                set
                {
                    // Assigning null over a stored rule counts as a change and raises the event.
                    // Assigning null while the field is already null does not.
                    if (_Cclasstrib != value)
                    {
                        _Cclasstrib = value;
                        // Handlers run synchronously inside this setter. If one throws, the field
                        // already holds the new value, and the exception reaches whoever assigned
                        // Cclasstrib.
                        RaisePropertyChanged("Cclasstrib");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule ClassifFiscal
            {
                get
                {
                    return _ClassifFiscal;
                }
                set
                {
                    if (_ClassifFiscal != value)
                    {
                        _ClassifFiscal = value;
                        // This literal is the only link between the setter and its listeners. A
                        // typo would still raise an event, but no binding watching ClassifFiscal
                        // would react to it.
                        RaisePropertyChanged("ClassifFiscal");
                    }
                }
            }
            /// <summary>
            /// One VisualStateRule instance can be assigned to several of these properties. Each
            /// slot stores its own reference and notifies under its own name; later changes made
            /// inside that shared instance reach every slot holding it, without any event from this
            /// class.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule CodigoFilial
            {
                get
                {
                    return _CodigoFilial;
                }
                set
                {
                    if (_CodigoFilial != value)
                    {
                        _CodigoFilial = value;
                        RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule CodigoFiscalOperacao
            {
                get
                {
                    return _CodigoFiscalOperacao;
                }
                set
                {
                    // A handler that assigns CodigoFiscalOperacao the same value it was just
                    // notified about is stopped by this check, so the notification does not loop.
                    // Assigning a different value raises a nested event before the outer setter
                    // returns.
                    if (_CodigoFiscalOperacao != value)
                    {
                        _CodigoFiscalOperacao = value;
                        RaisePropertyChanged("CodigoFiscalOperacao");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule CodigoItem
            {
                get
                {
                    return _CodigoItem;
                }
                set
                {
                    // No validation happens on assignment; any rule is accepted, including one
                    // another property already holds.
                    if (_CodigoItem != value)
                    {
                        _CodigoItem = value;
                        RaisePropertyChanged("CodigoItem");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule ContaContabil
            {
                get
                {
                    return _ContaContabil;
                }
                set
                {
                    if (_ContaContabil != value)
                    {
                        _ContaContabil = value;
                        RaisePropertyChanged("ContaContabil");
                    }
                }
            }
            /// <summary>
            /// The order in which these properties are set does not matter to this class, because
            /// each setter touches only its own field and raises only its own name.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule CstIbsCbs
            {
                get
                {
                    return _CstIbsCbs;
                }
                set
                {
                    if (_CstIbsCbs != value)
                    {
                        _CstIbsCbs = value;
                        RaisePropertyChanged("CstIbsCbs");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule DescontoItem
            {
                get
                {
                    return _DescontoItem;
                }
                set
                {
                    if (_DescontoItem != value)
                    {
                        _DescontoItem = value;
                        RaisePropertyChanged("DescontoItem");
                    }
                }
            }
            /// <summary>
            /// The setters in this class always pass a concrete, non-empty property name. A
            /// listener can therefore filter on PropertyName without handling the "all properties
            /// changed" convention.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule DescricaoItem
            {
                get
                {
                    return _DescricaoItem;
                }
                set
                {
                    if (_DescricaoItem != value)
                    {
                        _DescricaoItem = value;
                        RaisePropertyChanged("DescricaoItem");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdCestNcm
            {
                get
                {
                    return _IdCestNcm;
                }
                set
                {
                    if (_IdCestNcm != value)
                    {
                        _IdCestNcm = value;
                        RaisePropertyChanged("IdCestNcm");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdExcecaoImposto
            {
                get
                {
                    return _IdExcecaoImposto;
                }
                // Holding a rule here has no effect on any item data. This class only stores rules
                // and reports their replacement; applying them is left to whoever reads the
                // properties.
                set
                {
                    if (_IdExcecaoImposto != value)
                    {
                        _IdExcecaoImposto = value;
                        RaisePropertyChanged("IdExcecaoImposto");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IndicadorCfop
            {
                get
                {
                    return _IndicadorCfop;
                }
                set
                {
                    if (_IndicadorCfop != value)
                    {
                        _IndicadorCfop = value;
                        RaisePropertyChanged("IndicadorCfop");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule ItemImpressao
            {
                get
                {
                    return _ItemImpressao;
                }
                set
                {
                    if (_ItemImpressao != value)
                    {
                        _ItemImpressao = value;
                        RaisePropertyChanged("ItemImpressao");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule ItemNfe
            {
                get
                {
                    return _ItemNfe;
                }
                set
                {
                    // Notification is per property, so a view that needs several item rules must
                    // react to each name it cares about or refresh on every event.
                    if (_ItemNfe != value)
                    {
                        _ItemNfe = value;
                        RaisePropertyChanged("ItemNfe");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule NaoSomaValor
            {
                get
                {
                    return _NaoSomaValor;
                }
                set
                {
                    if (_NaoSomaValor != value)
                    {
                        _NaoSomaValor = value;
                        RaisePropertyChanged("NaoSomaValor");
                    }
                }
            }
            /// <summary>
            /// This holder is reached through LojaNotaFiscalItemListStateRule, so a view bound to
            /// NfNumero attaches to that shared item holder, not to the invoice entity.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule NfNumero
            {
                get
                {
                    return _NfNumero;
                }
                set
                {
                    if (_NfNumero != value)
                    {
                        _NfNumero = value;
                        RaisePropertyChanged("NfNumero");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule ObsItem
            {
                get
                {
                    return _ObsItem;
                }
                set
                {
                    if (_ObsItem != value)
                    {
                        _ObsItem = value;
                        RaisePropertyChanged("ObsItem");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule OrigemItem
            {
                get
                {
                    return _OrigemItem;
                }
                set
                {
                    if (_OrigemItem != value)
                    {
                        _OrigemItem = value;
                        RaisePropertyChanged("OrigemItem");
                    }
                }
            }
            /// <summary>
            /// Example: replacing the rule in Peso and then in PrecoUnitario raises two separate
            /// events, "Peso" then "PrecoUnitario", in assignment order.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Peso
            {
                get
                {
                    return _Peso;
                }
                set
                {
                    if (_Peso != value)
                    {
                        _Peso = value;
                        RaisePropertyChanged("Peso");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule PorcentagemItemRateio
            {
                get
                {
                    return _PorcentagemItemRateio;
                }
                set
                {
                    if (_PorcentagemItemRateio != value)
                    {
                        _PorcentagemItemRateio = value;
                        RaisePropertyChanged("PorcentagemItemRateio");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule PrecoUnitario
            {
                get
                {
                    return _PrecoUnitario;
                }
                set
                {
                    if (_PrecoUnitario != value)
                    {
                        _PrecoUnitario = value;
                        RaisePropertyChanged("PrecoUnitario");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule QtdeItem
            {
                get
                {
                    return _QtdeItem;
                }
                set
                {
                    if (_QtdeItem != value)
                    {
                        _QtdeItem = value;
                        RaisePropertyChanged("QtdeItem");
                    }
                }
            }
            /// <summary>
            /// Referencia, ReferenciaItem and ReferenciaPedido are separate slots with separate
            /// notifications; setting one leaves the other two untouched.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Referencia
            {
                get
                {
                    return _Referencia;
                }
                set
                {
                    if (_Referencia != value)
                    {
                        _Referencia = value;
                        RaisePropertyChanged("Referencia");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule ReferenciaItem
            {
                get
                {
                    return _ReferenciaItem;
                }
                set
                {
                    if (_ReferenciaItem != value)
                    {
                        _ReferenciaItem = value;
                        RaisePropertyChanged("ReferenciaItem");
                    }
                }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule ReferenciaPedido
            {
                get
                {
                    return _ReferenciaPedido;
                }
                set
                {
                    if (_ReferenciaPedido != value)
                    {
                        _ReferenciaPedido = value;
                        RaisePropertyChanged("ReferenciaPedido");
                    }
                }
            }
            /// <summary>
            /// This item-level SerieNf rule is distinct from the invoice-level SerieNfStateRule
            /// below. They live on different objects, notify different listeners, and assigning one
            /// never changes the other.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule SerieNf
            {
                get
                {
                    return _SerieNf;
                }
                set
                {
                    if (_SerieNf != value)
                    {
                        _SerieNf = value;
                        RaisePropertyChanged("SerieNf");
                    }
                }
            }
            #endregion
        }
        #endregion
        #region [ VisualStateRule ]
        /// <summary>
        /// Invoice-level rules start here and belong to the entity itself. They use the same
        /// compare, store and notify pattern as the nested holder, but their events are raised
        /// through LojaNotaFiscal's RaisePropertyChanged, so listeners must subscribe to the
        /// entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule SeguroStateRule
        {
            get
            {
                return _SeguroStateRule;
            }
            set
            {
                // As with the item rules, re-assigning the rule already stored raises nothing,
                // which keeps repeated configuration passes quiet.
                if (_SeguroStateRule != value)
                {
                    _SeguroStateRule = value;
                    // Listeners on the entity must match the full name, including the StateRule
                    // suffix.
                    RaisePropertyChanged("SeguroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Getters at this level return the stored field directly. Nothing is created on demand, so
        /// a rule never assigned reads as null.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule SequencialUnicoStateRule
        {
            get
            {
                return _SequencialUnicoStateRule;
            }
            set
            {
                if (_SequencialUnicoStateRule != value)
                {
                    _SequencialUnicoStateRule = value;
                    RaisePropertyChanged("SequencialUnicoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Governs the invoice as a whole. Per-item series rules are set through
        /// LojaNotaFiscalItemListStateRule.SerieNf instead.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule SerieNfStateRule
        {
            get
            {
                return _SerieNfStateRule;
            }
            set
            {
                if (_SerieNfStateRule != value)
                {
                    _SerieNfStateRule = value;
                    RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }
        
        /// <summary>
        /// Invoice-level rule. Rules for individual referenced items are reached through
        /// LojaNotaFiscalReferenciadaItemListStateRule, which is created on demand further down.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule SerieNfReferenciadaStateRule
        {
            get
            {
                return _SerieNfReferenciadaStateRule;
            }
            set
            {
                if (_SerieNfReferenciadaStateRule != value)
                {
                    _SerieNfReferenciadaStateRule = value;
                    RaisePropertyChanged("SerieNfReferenciadaStateRule");
                }
            }
        }
        
        /// <summary>
        /// The attribute order, IgnoreDataMember before XmlIgnore, has no effect; both exclusions
        /// apply just as on the nested properties.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule StatusNfeStateRule
        {
            get
            {
                return _StatusNfeStateRule;
            }
            set
            {
                if (_StatusNfeStateRule != value)
                {
                    _StatusNfeStateRule = value;
                    RaisePropertyChanged("StatusNfeStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TipoEmissaoNfeStateRule
        {
            get
            {
                return _TipoEmissaoNfeStateRule;
            }
            set
            {
                if (_TipoEmissaoNfeStateRule != value)
                {
                    _TipoEmissaoNfeStateRule = value;
                    RaisePropertyChanged("TipoEmissaoNfeStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TipoOrigemStateRule
        {
            get
            {
                return _TipoOrigemStateRule;
            }
            set
            {
                if (_TipoOrigemStateRule != value)
                {
                    _TipoOrigemStateRule = value;
                    RaisePropertyChanged("TipoOrigemStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TipoVolumeStateRule
        {
            get
            {
                return _TipoVolumeStateRule;
            }
            set
            {
                if (_TipoVolumeStateRule != value)
                {
                    _TipoVolumeStateRule = value;
                    RaisePropertyChanged("TipoVolumeStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TpEnteGovernoStateRule
        {
            get
            {
                return _TpEnteGovernoStateRule;
            }
            set
            {
                if (_TpEnteGovernoStateRule != value)
                {
                    _TpEnteGovernoStateRule = value;
                    RaisePropertyChanged("TpEnteGovernoStateRule");
                }
            }
        }
        
        /// <summary>
        /// TpNfCreditoStateRule and TpNfDebitoStateRule are independent slots. Setting one does not
        /// clear or notify the other.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TpNfCreditoStateRule
        {
            get
            {
                return _TpNfCreditoStateRule;
            }
            set
            {
                if (_TpNfCreditoStateRule != value)
                {
                    _TpNfCreditoStateRule = value;
                    RaisePropertyChanged("TpNfCreditoStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TpNfDebitoStateRule
        {
            get
            {
                return _TpNfDebitoStateRule;
            }
            set
            {
                if (_TpNfDebitoStateRule != value)
                {
                    _TpNfDebitoStateRule = value;
                    RaisePropertyChanged("TpNfDebitoStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TpOperGovernoStateRule
        {
            get
            {
                return _TpOperGovernoStateRule;
            }
            set
            {
                if (_TpOperGovernoStateRule != value)
                {
                    _TpOperGovernoStateRule = value;
                    RaisePropertyChanged("TpOperGovernoStateRule");
                }
            }
        }
        
        /// <summary>
        /// The Transp rules form a group by name only. Each is stored and notified on its own, so
        /// hiding or locking the whole carrier block means assigning every one of them.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TranspCgcStateRule
        {
            get
            {
                return _TranspCgcStateRule;
            }
            set
            {
                if (_TranspCgcStateRule != value)
                {
                    _TranspCgcStateRule = value;
                    RaisePropertyChanged("TranspCgcStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TranspCidadeStateRule
        {
            get
            {
                return _TranspCidadeStateRule;
            }
            set
            {
                if (_TranspCidadeStateRule != value)
                {
                    _TranspCidadeStateRule = value;
                    RaisePropertyChanged("TranspCidadeStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TranspEnderecoStateRule
        {
            get
            {
                return _TranspEnderecoStateRule;
            }
            set
            {
                if (_TranspEnderecoStateRule != value)
                {
                    _TranspEnderecoStateRule = value;
                    RaisePropertyChanged("TranspEnderecoStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TranspInscricaoStateRule
        {
            get
            {
                return _TranspInscricaoStateRule;
            }
            set
            {
                if (_TranspInscricaoStateRule != value)
                {
                    _TranspInscricaoStateRule = value;
                    RaisePropertyChanged("TranspInscricaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// TransportadoraStateRule stands beside the Transp rules rather than over them. Setting it
        /// has no effect on TranspCgcStateRule or any sibling.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TransportadoraStateRule
        {
            get
            {
                return _TransportadoraStateRule;
            }
            set
            {
                if (_TransportadoraStateRule != value)
                {
                    _TransportadoraStateRule = value;
                    RaisePropertyChanged("TransportadoraStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TranspPfPjStateRule
        {
            get
            {
                return _TranspPfPjStateRule;
            }
            set
            {
                if (_TranspPfPjStateRule != value)
                {
                    _TranspPfPjStateRule = value;
                    RaisePropertyChanged("TranspPfPjStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TranspRazaoSocialStateRule
        {
            get
            {
                return _TranspRazaoSocialStateRule;
            }
            set
            {
                if (_TranspRazaoSocialStateRule != value)
                {
                    _TranspRazaoSocialStateRule = value;
                    RaisePropertyChanged("TranspRazaoSocialStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TranspUfStateRule
        {
            get
            {
                return _TranspUfStateRule;
            }
            set
            {
                if (_TranspUfStateRule != value)
                {
                    _TranspUfStateRule = value;
                    RaisePropertyChanged("TranspUfStateRule");
                }
            }
        }
        
        /// <summary>
        /// The three Utc rules below are separate slots. A view showing several dates has to set
        /// each rule it wants to change.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule UtcDataAutorizacaoNfeStateRule
        {
            get
            {
                return _UtcDataAutorizacaoNfeStateRule;
            }
            set
            {
                if (_UtcDataAutorizacaoNfeStateRule != value)
                {
                    _UtcDataAutorizacaoNfeStateRule = value;
                    RaisePropertyChanged("UtcDataAutorizacaoNfeStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule UtcDataSaidaStateRule
        {
            get
            {
                return _UtcDataSaidaStateRule;
            }
            set
            {
                if (_UtcDataSaidaStateRule != value)
                {
                    _UtcDataSaidaStateRule = value;
                    RaisePropertyChanged("UtcDataSaidaStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule UtcEmissaoStateRule
        {
            get
            {
                return _UtcEmissaoStateRule;
            }
            set
            {
                if (_UtcEmissaoStateRule != value)
                {
                    _UtcEmissaoStateRule = value;
                    RaisePropertyChanged("UtcEmissaoStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule ValorAproxImpostosStateRule
        {
            get
            {
                return _ValorAproxImpostosStateRule;
            }
            set
            {
                if (_ValorAproxImpostosStateRule != value)
                {
                    _ValorAproxImpostosStateRule = value;
                    RaisePropertyChanged("ValorAproxImpostosStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule ValorCanceladoStateRule
        {
            get
            {
                return _ValorCanceladoStateRule;
            }
            set
            {
                if (_ValorCanceladoStateRule != value)
                {
                    _ValorCanceladoStateRule = value;
                    RaisePropertyChanged("ValorCanceladoStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule ValorImpostoAgregarStateRule
        {
            get
            {
                return _ValorImpostoAgregarStateRule;
            }
            set
            {
                if (_ValorImpostoAgregarStateRule != value)
                {
                    _ValorImpostoAgregarStateRule = value;
                    RaisePropertyChanged("ValorImpostoAgregarStateRule");
                }
            }
        }
        
        /// <summary>
        /// ValorTotalStateRule and ValorTotalItensStateRule are distinct properties with distinct
        /// notification names; replacing one leaves the other's listeners silent.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule ValorTotalStateRule
        {
            get
            {
                return _ValorTotalStateRule;
            }
            set
            {
                if (_ValorTotalStateRule != value)
                {
                    _ValorTotalStateRule = value;
                    RaisePropertyChanged("ValorTotalStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule ValorTotalItensStateRule
        {
            get
            {
                return _ValorTotalItensStateRule;
            }
            set
            {
                if (_ValorTotalItensStateRule != value)
                {
                    _ValorTotalItensStateRule = value;
                    RaisePropertyChanged("ValorTotalItensStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule VolumesStateRule
        {
            get
            {
                return _VolumesStateRule;
            }
            set
            {
                if (_VolumesStateRule != value)
                {
                    _VolumesStateRule = value;
                    RaisePropertyChanged("VolumesStateRule");
                }
            }
        }
        
        /// <summary>
        /// FiltroRepStateRule and TabelaRepStateRule follow the same pattern; exclusion from both
        /// serializers means neither rule survives a save and reload.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Creates one LojaNotaFiscalItemVisualStateRule on first read and returns that same
        /// instance afterwards. There is no setter, so callers configure item rules by setting
        /// properties on the returned holder. Handlers attached to it stay valid because it is
        /// never replaced, and no PropertyChanged is raised for this property itself.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public LojaNotaFiscalItemVisualStateRule LojaNotaFiscalItemListStateRule
        {
            get
            {
                // Creation depends only on this null check. Merely reading the property allocates
                // the holder, even when no item rule is ever assigned.
                if (this._LojaNotaFiscalItemListStateRule == null)
                {
                    // Created with its parameterless constructor, so every item slot starts null.
                    _LojaNotaFiscalItemListStateRule = new LojaNotaFiscalItemVisualStateRule();
                }
                return _LojaNotaFiscalItemListStateRule;
            }
        }
        /// <summary>
        /// Same lazy pattern as the item holder above: first read creates the holder, later reads
        /// return it, and without a setter the reference stays fixed for the entity's lifetime.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public LojaNotaFiscalReferenciadaItemVisualStateRule LojaNotaFiscalReferenciadaItemListStateRule
        {
            get
            {
                if (this._LojaNotaFiscalReferenciadaItemListStateRule == null)
                {
                    _LojaNotaFiscalReferenciadaItemListStateRule = new LojaNotaFiscalReferenciadaItemVisualStateRule();
                }
                return _LojaNotaFiscalReferenciadaItemListStateRule;
            }
        }
        /// <summary>
        /// Sets nothing. All rule fields keep their default null, and both item-list holders are
        /// built only when their properties are first read.
        /// </summary>
        public LojaNotaFiscal()
        {
        }

        /// <summary>
        /// Recognises a search by its entity name alone; no other member of the search is
        /// inspected.
        /// </summary>
        private static bool IsExportingSearch(Beltaro.Tools.EntitySearch e)
        {
            // String == is an ordinal, case-sensitive comparison. "Exporting" returns true, while
            // "exporting" or "Exporting " (trailing space) returns false; a null EntityName also
            // returns false, but a null e throws NullReferenceException.
            return e.EntityName == "Exporting";
        }
    }
    #endregion
}
