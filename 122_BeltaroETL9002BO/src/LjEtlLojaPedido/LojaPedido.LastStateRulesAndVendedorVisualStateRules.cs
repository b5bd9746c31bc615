using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data;


namespace Beltaro.ETL9002.BO.LjEtlLojaPedido {
    /// <summary>
    /// <para>[en-US]Entity created for read the LOJA_PEDIDO entries, to continue the migradion to new ETL.[/en-US]</para>
    /// <para>[pt-BR]Entidade criada para leitura dos lançamentos de vendas feitas em lojas, para dar continuidade na migração do novo ETL.[/pt-BR]</para>
    /// </summary>
    public partial class LojaPedido : Beltaro.Data.Entity {

        #region VisualStateRules

        /// <summary>
        /// <para>[en-US]Defines the editable state for the property TipoEcf .[/en-US]</para>
        /// <para>[pt-BR]Define o estado editável para a propriedade TipoEcf .[/pt-BR]</para>
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoEcfStateRule {
            get { return _TipoEcfStateRule; }
            set {
                // The equality check keeps a repeated assignment of the same rule from raising a
                // change event, so the screen is told only when the rule actually changes. The
                // same guard is used by every state-rule setter in this file.
                if(_TipoEcfStateRule != value) {
                    _TipoEcfStateRule = value;
                    // The string passed here must match the property name exactly. Bindings look
                    // the property up by that name, so a renamed property with a stale string
                    // would leave the screen showing the old rule.
                    RaisePropertyChanged("TipoEcfStateRule");
                }
            }
        }

        /// <summary>
        /// <para>[en-US]Defines the editable state for the property TipoEntrega .[/en-US]</para>
        /// <para>[pt-BR]Define o estado editável para a propriedade TipoEntrega .[/pt-BR]</para>
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoEntregaStateRule {
            get { return _TipoEntregaStateRule; }
            set {
                // The new value is stored before the event is raised, so a handler that reads
                // TipoEntregaStateRule during the notification already sees the new rule.
                if(_TipoEntregaStateRule != value) {
                    _TipoEntregaStateRule = value;
                    RaisePropertyChanged("TipoEntregaStateRule");
                }
            }
        }

        /// <summary>
        /// <para>[en-US]Defines the editable state for the property TipoPedido .[/en-US]</para>
        /// <para>[pt-BR]Define o estado editável para a propriedade TipoPedido .[/pt-BR]</para>
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoPedidoStateRule {
            get { return _TipoPedidoStateRule; }
            set {
                if(_TipoPedidoStateRule != value) {
                    _TipoPedidoStateRule = value;
                    RaisePropertyChanged("TipoPedidoStateRule");
                }
            }
        }

        /// <summary>
        /// <para>[en-US]Defines the editable state for the property TituloDav .[/en-US]</para>
        /// <para>[pt-BR]Define o estado editável para a propriedade TituloDav .[/pt-BR]</para>
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TituloDavStateRule {
            get { return _TituloDavStateRule; }
            set {
                if(_TituloDavStateRule != value) {
                    _TituloDavStateRule = value;
                    RaisePropertyChanged("TituloDavStateRule");
                }
            }
        }

        /// <summary>
        /// <para>[en-US]Defines the editable state for the property Transportadora .[/en-US]</para>
        /// <para>[pt-BR]Define o estado editável para a propriedade Transportadora .[/pt-BR]</para>
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TransportadoraStateRule {
            get { return _TransportadoraStateRule; }
            set {
                if(_TransportadoraStateRule != value) {
                    _TransportadoraStateRule = value;
                    RaisePropertyChanged("TransportadoraStateRule");
                }
            }
        }

        /// <summary>
        /// <para>[en-US]Defines the editable state for the property UidAtendimento .[/en-US]</para>
        /// <para>[pt-BR]Define o estado editável para a propriedade UidAtendimento .[/pt-BR]</para>
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UidAtendimentoStateRule {
            get { return _UidAtendimentoStateRule; }
            set {
                if(_UidAtendimentoStateRule != value) {
                    _UidAtendimentoStateRule = value;
                    RaisePropertyChanged("UidAtendimentoStateRule");
                }
            }
        }

        /// <summary>
        /// <para>[en-US]Defines the editable state for the property ValorTotal .[/en-US]</para>
        /// <para>[pt-BR]Define o estado editável para a propriedade ValorTotal .[/pt-BR]</para>
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorTotalStateRule {
            get { return _ValorTotalStateRule; }
            set {
                if(_ValorTotalStateRule != value) {
                    _ValorTotalStateRule = value;
                    RaisePropertyChanged("ValorTotalStateRule");
                }
            }
        }

        /// <summary>
        /// <para>[en-US]Defines the editable state for the property VendedorFk .[/en-US]</para>
        /// <para>[pt-BR]Define o estado editável para a propriedade VendedorFk .[/pt-BR]</para>
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule VendedorFkStateRule {
            get { return _VendedorFkStateRule; }
            set {
                if(_VendedorFkStateRule != value) {
                    _VendedorFkStateRule = value;
                    RaisePropertyChanged("VendedorFkStateRule");
                }
            }
        }

        /// <summary>
        /// <para>[en-US]Defines the editable state for the property FiltroRep .[/en-US]</para>
        /// <para>[pt-BR]Define o estado editável para a propriedade FiltroRep .[/pt-BR]</para>
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FiltroRepStateRule {
            get { return _FiltroRepStateRule; }
            set {
                if(_FiltroRepStateRule != value) {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// <para>[en-US]Defines the editable state for the property TabelaRep .[/en-US]</para>
        /// <para>[pt-BR]Define o estado editável para a propriedade TabelaRep .[/pt-BR]</para>
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TabelaRepStateRule {
            get { return _TabelaRepStateRule; }
            set {
                if(_TabelaRepStateRule != value) {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        /// <summary>
        /// Holds one editable-state rule for each field of an order's seller lines. One instance,
        /// created lazily by LojaPedidoVendedorListStateRule, serves the whole list rather than
        /// each line. It raises its own PropertyChanged, separate from the order's, so the screen
        /// must subscribe to this object to follow its rules.
        /// </summary>
        public class LojaPedidoVendedorVisualStateRule : INotifyPropertyChanged {
            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
                // Raises the event only when at least one handler is attached, so a rule can
                // change before any screen has subscribed without failing.
                if(!PropertyChanged.IsNull()) {
                    PropertyChanged(this, e);
                }
            }
            /// <summary>
            /// Every setter below goes through this helper, so overriding OnPropertyChanged in a
            /// derived class is the single point to intercept all rule changes of this object.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName) {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// A rule named All is kept alongside the per-field rules. It is stored and announced
            /// like any other field here; nothing in this class makes it override or combine with
            /// the others.
            /// </summary>
            private VisualStateRule _All;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property All .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade All .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All {
                get { return _All; }
                set {
                    // As on the order itself, setting the same rule again raises nothing. A screen
                    // that needs a refresh without a change must be told some other way.
                    if(_All != value) {
                        _All = value;
                        // "All" is announced under its own name only; listeners of the individual
                        // field rules are not notified when it changes.
                        RaisePropertyChanged("All");
                    }
                }
            }

            private VisualStateRule _Ausente;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property Ausente .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade Ausente .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ausente {
                get { return _Ausente; }
                set {
                    if(_Ausente != value) {
                        _Ausente = value;
                        RaisePropertyChanged("Ausente");
                    }
                }
            }

            /// <summary>
            /// The rule is keyed by the field name of the seller line, not by the line, so every
            /// line in the list shares the same editable state for this field.
            /// </summary>
            private VisualStateRule _CodigoClienteFk;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property CodigoClienteFk .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade CodigoClienteFk .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoClienteFk {
                get { return _CodigoClienteFk; }
                set {
                    if(_CodigoClienteFk != value) {
                        _CodigoClienteFk = value;
                        RaisePropertyChanged("CodigoClienteFk");
                    }
                }
            }

            private VisualStateRule _CodigoFilialOrigem;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property CodigoFilialOrigem .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade CodigoFilialOrigem .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoFilialOrigem {
                get { return _CodigoFilialOrigem; }
                set {
                    if(_CodigoFilialOrigem != value) {
                        _CodigoFilialOrigem = value;
                        RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }

            private VisualStateRule _DataParaTransferencia;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property DataParaTransferencia .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade DataParaTransferencia .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataParaTransferencia {
                get { return _DataParaTransferencia; }
                set {
                    if(_DataParaTransferencia != value) {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            private VisualStateRule _IdVendedor;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property IdVendedor .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade IdVendedor .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdVendedor {
                get { return _IdVendedor; }
                set {
                    if(_IdVendedor != value) {
                        _IdVendedor = value;
                        RaisePropertyChanged("IdVendedor");
                    }
                }
            }

            private VisualStateRule _Pedido;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property Pedido .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade Pedido .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Pedido {
                get { return _Pedido; }
                set {
                    if(_Pedido != value) {
                        _Pedido = value;
                        RaisePropertyChanged("Pedido");
                    }
                }
            }

            private VisualStateRule _TipoVendedor;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property TipoVendedor .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade TipoVendedor .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule TipoVendedor {
                get { return _TipoVendedor; }
                set {
                    if(_TipoVendedor != value) {
                        _TipoVendedor = value;
                        RaisePropertyChanged("TipoVendedor");
                    }
                }
            }

            private VisualStateRule _Vendedor;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property Vendedor .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade Vendedor .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Vendedor {
                get { return _Vendedor; }
                set {
                    if(_Vendedor != value) {
                        _Vendedor = value;
                        RaisePropertyChanged("Vendedor");
                    }
                }
            }
                }
        /// <summary>
        /// <para>[en-US]Visual State Rule to the LojaPedidoVendedor.[/en-US]</para>
        /// <para>[pt-BR]Estado visual para ListLojaPedidoVendedor.[/pt-BR]</para>
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public LojaPedidoVendedorVisualStateRule LojaPedidoVendedorListStateRule {
                // Created on first read and then reused, so this getter never returns null.
                // Readers keep getting the same instance, and handlers attached to it stay valid
                // for the life of the order.
                get {
                // There is no setter; the only way to get an instance is this first-read creation,
                // so the rules cannot be replaced from outside, only changed field by field.
                if(_LojaPedidoVendedorListStateRule == null) {
                _LojaPedidoVendedorListStateRule = new LojaPedidoVendedorVisualStateRule();
                }
                return _LojaPedidoVendedorListStateRule;
            }
        }

        public partial class LojaPedidoProdutoVisualStateRule : INotifyPropertyChanged {
            /// <summary>
            /// Mirrors the seller-line rules for the product lines of the order, with one shared
            /// instance per order and its own PropertyChanged event. The class is partial, so more
            /// members can live in other files of this class.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
                if(!PropertyChanged.IsNull()) {
                    PropertyChanged(this, e);
                }
            }
            protected void RaisePropertyChanged(string propertyName) {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// As in the seller-line rules, All is an ordinary stored rule here and is not applied
            /// to the other fields by this code.
            /// </summary>
            private VisualStateRule _All;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property All .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade All .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All {
                get { return _All; }
                set {
                    if(_All != value) {
                        _All = value;
                        // The name string has to match the property; changing one without the
                        // other breaks the binding for that column.
                        RaisePropertyChanged("All");
                    }
                }
            }

            private VisualStateRule _Aliquota;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property Aliquota .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade Aliquota .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Aliquota {
                get { return _Aliquota; }
                set {
                    if(_Aliquota != value) {
                        _Aliquota = value;
                        RaisePropertyChanged("Aliquota");
                    }
                }
            }

            private VisualStateRule _Cancelado;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property Cancelado .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade Cancelado .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Cancelado {
                get { return _Cancelado; }
                set {
                    if(_Cancelado != value) {
                        _Cancelado = value;
                        RaisePropertyChanged("Cancelado");
                    }
                }
            }

            private VisualStateRule _CodigoBarra;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property CodigoBarra .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade CodigoBarra .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoBarra {
                get { return _CodigoBarra; }
                set {
                    if(_CodigoBarra != value) {
                        _CodigoBarra = value;
                        RaisePropertyChanged("CodigoBarra");
                    }
                }
            }

            private VisualStateRule _CodigoFilialOrigem;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property CodigoFilialOrigem .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade CodigoFilialOrigem .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoFilialOrigem {
                get { return _CodigoFilialOrigem; }
                set {
                    if(_CodigoFilialOrigem != value) {
                        _CodigoFilialOrigem = value;
                        RaisePropertyChanged("CodigoFilialOrigem");
                    }
                }
            }

            private VisualStateRule _Conferido;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property Conferido .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade Conferido .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Conferido {
                get { return _Conferido; }
                set {
                    if(_Conferido != value) {
                        _Conferido = value;
                        RaisePropertyChanged("Conferido");
                    }
                }
            }

            private VisualStateRule _CorProdutoFk;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property CorProdutoFk .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade CorProdutoFk .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CorProdutoFk {
                get { return _CorProdutoFk; }
                set {
                    if(_CorProdutoFk != value) {
                        _CorProdutoFk = value;
                        RaisePropertyChanged("CorProdutoFk");
                    }
                }
            }

            private VisualStateRule _DadosAdicionais;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property DadosAdicionais .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade DadosAdicionais .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DadosAdicionais {
                get { return _DadosAdicionais; }
                set {
                    if(_DadosAdicionais != value) {
                        _DadosAdicionais = value;
                        RaisePropertyChanged("DadosAdicionais");
                    }
                }
            }

            private VisualStateRule _DataEntrega;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property DataEntrega .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade DataEntrega .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataEntrega {
                get { return _DataEntrega; }
                set {
                    if(_DataEntrega != value) {
                        _DataEntrega = value;
                        RaisePropertyChanged("DataEntrega");
                    }
                }
            }

            private VisualStateRule _DataInclusao;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property DataInclusao .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade DataInclusao .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataInclusao {
                get { return _DataInclusao; }
                set {
                    if(_DataInclusao != value) {
                        _DataInclusao = value;
                        RaisePropertyChanged("DataInclusao");
                    }
                }
            }

            private VisualStateRule _DataParaTransferencia;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property DataParaTransferencia .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade DataParaTransferencia .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataParaTransferencia {
                get { return _DataParaTransferencia; }
                set {
                    if(_DataParaTransferencia != value) {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            private VisualStateRule _DecimaisPrecUnit;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property DecimaisPrecUnit .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade DecimaisPrecUnit .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DecimaisPrecUnit {
                get { return _DecimaisPrecUnit; }
                set {
                    if(_DecimaisPrecUnit != value) {
                        _DecimaisPrecUnit = value;
                        RaisePropertyChanged("DecimaisPrecUnit");
                    }
                }
            }

            private VisualStateRule _DecimaisQtde;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property DecimaisQtde .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade DecimaisQtde .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DecimaisQtde {
                get { return _DecimaisQtde; }
                set {
                    if(_DecimaisQtde != value) {
                        _DecimaisQtde = value;
                        RaisePropertyChanged("DecimaisQtde");
                    }
                }
            }

            private VisualStateRule _DescontoItem;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property DescontoItem .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade DescontoItem .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DescontoItem {
                get { return _DescontoItem; }
                set {
                    if(_DescontoItem != value) {
                        _DescontoItem = value;
                        RaisePropertyChanged("DescontoItem");
                    }
                }
            }

            private VisualStateRule _DescrProduto;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property DescrProduto .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade DescrProduto .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DescrProduto {
                get { return _DescrProduto; }
                set {
                    if(_DescrProduto != value) {
                        _DescrProduto = value;
                        RaisePropertyChanged("DescrProduto");
                    }
                }
            }

            private VisualStateRule _EmbrulhaPresente;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property EmbrulhaPresente .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade EmbrulhaPresente .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule EmbrulhaPresente {
                get { return _EmbrulhaPresente; }
                set {
                    if(_EmbrulhaPresente != value) {
                        _EmbrulhaPresente = value;
                        RaisePropertyChanged("EmbrulhaPresente");
                    }
                }
            }

            private VisualStateRule _IdVendedor;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property IdVendedor .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade IdVendedor .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdVendedor {
                get { return _IdVendedor; }
                set {
                    if(_IdVendedor != value) {
                        _IdVendedor = value;
                        RaisePropertyChanged("IdVendedor");
                    }
                }
            }

            private VisualStateRule _IndicaEntregaFutura;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property IndicaEntregaFutura .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade IndicaEntregaFutura .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IndicaEntregaFutura {
                get { return _IndicaEntregaFutura; }
                set {
                    if(_IndicaEntregaFutura != value) {
                        _IndicaEntregaFutura = value;
                        RaisePropertyChanged("IndicaEntregaFutura");
                    }
                }
            }

            private VisualStateRule _IndicaItemEcommerce;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property IndicaItemEcommerce .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade IndicaItemEcommerce .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IndicaItemEcommerce {
                get { return _IndicaItemEcommerce; }
                set {
                    if(_IndicaItemEcommerce != value) {
                        _IndicaItemEcommerce = value;
                        RaisePropertyChanged("IndicaItemEcommerce");
                    }
                }
            }

            /// <summary>
            /// A rule for the field named Item, kept by field name like the others, so it applies
            /// to that field on every product line, not to a single line.
            /// </summary>
            private VisualStateRule _Item;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property Item .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade Item .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Item {
                get { return _Item; }
                set {
                    if(_Item != value) {
                        _Item = value;
                        RaisePropertyChanged("Item");
                    }
                }
            }

            private VisualStateRule _LxHash;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property LxHash .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade LxHash .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule LxHash {
                get { return _LxHash; }
                set {
                    if(_LxHash != value) {
                        _LxHash = value;
                        RaisePropertyChanged("LxHash");
                    }
                }
            }

            private VisualStateRule _MotivoCancelamento;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property MotivoCancelamento .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade MotivoCancelamento .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule MotivoCancelamento {
                get { return _MotivoCancelamento; }
                set {
                    if(_MotivoCancelamento != value) {
                        _MotivoCancelamento = value;
                        RaisePropertyChanged("MotivoCancelamento");
                    }
                }
            }

            private VisualStateRule _OutrasDespesas;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property OutrasDespesas .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade OutrasDespesas .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule OutrasDespesas {
                get { return _OutrasDespesas; }
                set {
                    if(_OutrasDespesas != value) {
                        _OutrasDespesas = value;
                        RaisePropertyChanged("OutrasDespesas");
                    }
                }
            }

            private VisualStateRule _Pedido;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property Pedido .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade Pedido .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Pedido {
                get { return _Pedido; }
                set {
                    if(_Pedido != value) {
                        _Pedido = value;
                        RaisePropertyChanged("Pedido");
                    }
                }
            }

            private VisualStateRule _PrecoLiquido;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property PrecoLiquido .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade PrecoLiquido .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoLiquido {
                get { return _PrecoLiquido; }
                set {
                    if(_PrecoLiquido != value) {
                        _PrecoLiquido = value;
                        RaisePropertyChanged("PrecoLiquido");
                    }
                }
            }

            private VisualStateRule _ProdutoFk;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property ProdutoFk .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade ProdutoFk .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule ProdutoFk {
                get { return _ProdutoFk; }
                set {
                    if(_ProdutoFk != value) {
                        _ProdutoFk = value;
                        RaisePropertyChanged("ProdutoFk");
                    }
                }
            }

            private VisualStateRule _Qtde;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property Qtde .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade Qtde .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Qtde {
                get { return _Qtde; }
                set {
                    if(_Qtde != value) {
                        _Qtde = value;
                        RaisePropertyChanged("Qtde");
                    }
                }
            }

            private VisualStateRule _QtdeCancelada;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property QtdeCancelada .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade QtdeCancelada .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule QtdeCancelada {
                get { return _QtdeCancelada; }
                set {
                    if(_QtdeCancelada != value) {
                        _QtdeCancelada = value;
                        RaisePropertyChanged("QtdeCancelada");
                    }
                }
            }

            private VisualStateRule _QtdeConferida;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property QtdeConferida .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade QtdeConferida .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule QtdeConferida {
                get { return _QtdeConferida; }
                set {
                    if(_QtdeConferida != value) {
                        _QtdeConferida = value;
                        RaisePropertyChanged("QtdeConferida");
                    }
                }
            }

            private VisualStateRule _QtdeDevolvida;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property QtdeDevolvida .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade QtdeDevolvida .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule QtdeDevolvida {
                get { return _QtdeDevolvida; }
                set {
                    if(_QtdeDevolvida != value) {
                        _QtdeDevolvida = value;
                        RaisePropertyChanged("QtdeDevolvida");
                    }
                }
            }

            private VisualStateRule _QtdeEntregue;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property QtdeEntregue .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade QtdeEntregue .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule QtdeEntregue {
                get { return _QtdeEntregue; }
                set {
                    if(_QtdeEntregue != value) {
                        _QtdeEntregue = value;
                        RaisePropertyChanged("QtdeEntregue");
                    }
                }
            }

            private VisualStateRule _QtdePendenteDeRemessa;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property QtdePendenteDeRemessa .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade QtdePendenteDeRemessa .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule QtdePendenteDeRemessa {
                get { return _QtdePendenteDeRemessa; }
                set {
                    if(_QtdePendenteDeRemessa != value) {
                        _QtdePendenteDeRemessa = value;
                        RaisePropertyChanged("QtdePendenteDeRemessa");
                    }
                }
            }

            private VisualStateRule _QtdeTerceiro;
            /// <summary>
            /// <para>[en-US]Defines the editable state for the property QtdeTerceiro .[/en-US]</para>
            /// <para>[pt-BR]Define o estado editável para a propriedade QtdeTerceiro .[/pt-BR]</para>
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule QtdeTerceiro {
                get { return _QtdeTerceiro; }
                set {
                    if(_QtdeTerceiro != value) {
                        _QtdeTerceiro = value;
                        RaisePropertyChanged("QtdeTerceiro");
                    }
                }
            }

            private VisualStateRule _QtdeVenda;
            private VisualStateRule _SeqEntrega;
            private VisualStateRule _SituacaoTributaria;
            private VisualStateRule _Tamanho;
            private VisualStateRule _Unidade;
        }
        /// <summary>
        /// <para>[en-US]Visual State Rule to the LojaPedidoProduto.[/en-US]</para>
        /// <para>[pt-BR]Estado visual para ListLojaPedidoProduto.[/pt-BR]</para>
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public LojaPedidoProdutoVisualStateRule LojaPedidoProdutoListStateRule {
                // Lazily created on first read and never null afterwards. Since the same object is
                // returned every time, a screen can subscribe once and keep receiving changes for
                // the product-line rules.
                get {
                if(_LojaPedidoProdutoListStateRule == null) {
                _LojaPedidoProdutoListStateRule = new LojaPedidoProdutoVisualStateRule();
                }
                return _LojaPedidoProdutoListStateRule;
            }
        }

        /// <summary>
        /// <para>[en-US]Visual State Rule to the LojaPedidoVenda.[/en-US]</para>
        /// <para>[pt-BR]Estado visual para ListLojaPedidoVenda.[/pt-BR]</para>
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public LojaPedidoVendaVisualStateRule LojaPedidoVendaListStateRule {
                // Same lazy pattern for the sale lines: created when first read and then reused,
                // so the returned instance is stable for the order's lifetime.
                get {
                if(_LojaPedidoVendaListStateRule == null) {
                _LojaPedidoVendaListStateRule = new LojaPedidoVendaVisualStateRule();
                }
                return _LojaPedidoVendaListStateRule;
            }
        }

        /// <summary>
        /// <para>[en-US]Visual State Rule to the LojaPedidoPgto.[/en-US]</para>
        /// <para>[pt-BR]Estado visual para ListLojaPedidoPgto.[/pt-BR]</para>
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public LojaPedidoPgtoVisualStateRule LojaPedidoPgtoListStateRule {
                // Same lazy pattern for the payment lines; the first read creates the shared rule
                // set that later reads return.
                get {
                if(_LojaPedidoPgtoListStateRule == null) {
                _LojaPedidoPgtoListStateRule = new LojaPedidoPgtoVisualStateRule();
                }
                return _LojaPedidoPgtoListStateRule;
            }
        }

        /// <summary>
        /// <para>[en-US]Visual State Rule to the LojaPedidoDevolucao.[/en-US]</para>
        /// <para>[pt-BR]Estado visual para ListLojaPedidoDevolucao.[/pt-BR]</para>
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public LojaPedidoDevolucaoVisualStateRule LojaPedidoDevolucaoListStateRule {
                // Same lazy pattern for the return lines; one shared rule set per order, created
                // on first read.
                get {
                if(_LojaPedidoDevolucaoListStateRule == null) {
                _LojaPedidoDevolucaoListStateRule = new LojaPedidoDevolucaoVisualStateRule();
                }
                return _LojaPedidoDevolucaoListStateRule;
            }
        }

        /// <summary>
        /// <para>[en-US]Visual State Rule to the LojaPedidoEntrega.[/en-US]</para>
        /// <para>[pt-BR]Estado visual para ListLojaPedidoEntrega.[/pt-BR]</para>
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public LojaPedidoEntregaVisualStateRule LojaPedidoEntregaListStateRule {
                // Same lazy pattern for the delivery lines. Like the other list rules, it is
                // excluded from data-contract and XML serialization, so it exists only on the side
                // that created it and is rebuilt empty after the order is sent across.
                get {
                if(_LojaPedidoEntregaListStateRule == null) {
                _LojaPedidoEntregaListStateRule = new LojaPedidoEntregaVisualStateRule();
                }
                return _LojaPedidoEntregaListStateRule;
            }
        }

        #endregion
    }
}
