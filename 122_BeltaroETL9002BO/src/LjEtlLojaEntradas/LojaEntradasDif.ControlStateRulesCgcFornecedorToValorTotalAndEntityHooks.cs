/*
 * Extends the LojaEntradasDif entity with visual state rules, one per field, and two empty
 * lifecycle hooks. Each rule property keeps a Beltaro.Tools.VisualStateRule in a backing field. It
 * raises a change notification named after the property only when the assigned value differs by
 * the != comparison, so views bound to it can refresh. A nested
 * LojaEntradasProdutoDifVisualStateRule object, created on first read, holds a further set of
 * rules and has its own INotifyPropertyChanged plumbing, so its events come from that object
 * rather than from the entity. Every rule property carries XmlIgnore and IgnoreDataMember, and a
 * few static selectors project LojaEntradasProdutoDif rows to key pairs and PARAMETROS rows to
 * trimmed strings.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    public partial class LojaEntradasDif : Entity
    {

        /// <summary>
        /// Post-add hook with an empty body: any call returns at once and changes no state.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        /// <summary>
        /// Pre-delete hook, also empty: it neither blocks nor prepares a delete and leaves every
        /// field as it was.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        /// <summary>
        /// XmlIgnore and IgnoreDataMember keep XmlSerializer and DataContractSerializer from
        /// reading or writing this member; the same pair sits on every rule property below.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // The getter always returns null, so callers have to treat the business control as
                // absent for this entity and check before dereferencing it.
                return null;
            }
        }
        /// <summary>
        /// Rule for CgcFornecedor. Because it is excluded from serialization, deserialization does
        /// not restore it, and it has to be assigned again on the new instance.
        /// </summary>
        [XmlIgnore(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CgcFornecedorStateRule
        {
            get
            {
                return this._CgcFornecedorStateRule;
            }
            set
            {
                // The != guard makes assignment idempotent: storing the rule that is already held
                // raises no PropertyChanged, which avoids needless view refreshes when a whole set
                // of rules is applied again.
                if ((this._CgcFornecedorStateRule != value))
                {
                    this._CgcFornecedorStateRule = value;
                    // The notification is raised after the field is updated, so a handler that
                    // reads CgcFornecedorStateRule sees the new rule. The literal has to equal the
                    // property name exactly, or handlers that filter by name never react.
                    this.RaisePropertyChanged("CgcFornecedorStateRule");
                }
            }
        }

        /// <summary>
        /// Same store-then-notify pattern; this setter calls RaisePropertyChanged without the this
        /// qualifier, which resolves to the same method as the qualified calls.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ChaveNfeStateRule
        {
            get
            {
                return this._ChaveNfeStateRule;
            }
            set
            {
                if (this._ChaveNfeStateRule != value)
                {
                    this._ChaveNfeStateRule = value;
                    RaisePropertyChanged("ChaveNfeStateRule");
                }
            }
        }

        /// <summary>
        /// Worked trace: assigning rule A, then A again, then B raises two notifications named
        /// "CodigoClienteStateRule", one for A and one for B; the guard absorbs the repeated A.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return this._CodigoClienteStateRule;
            }
            set
            {
                if ((this._CodigoClienteStateRule != value))
                {
                    this._CodigoClienteStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }

        /// <summary>
        /// Null is accepted like any other value: if the field held a rule, it is cleared and a
        /// notification is raised, so bound views observe the cleared state.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                return this._CodigoTabPrecoStateRule;
            }
            set
            {
                if ((this._CodigoTabPrecoStateRule != value))
                {
                    this._CodigoTabPrecoStateRule = value;
                    this.RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule properties are independent: changing this one leaves every other rule, and the
        /// nested list rule object, untouched.
        /// </summary>
        [XmlIgnore(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataEntradaConferidaStateRule
        {
            get
            {
                return this._DataEntradaConferidaStateRule;
            }
            set
            {
                if ((this._DataEntradaConferidaStateRule != value))
                {
                    this._DataEntradaConferidaStateRule = value;
                    this.RaisePropertyChanged("DataEntradaConferidaStateRule");
                }
            }
        }

        /// <summary>
        /// This is a different member from the DataParaTransferencia rule inside
        /// LojaEntradasProdutoDifVisualStateRule. The two have separate fields and raise their
        /// events on different objects.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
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
        /// Unlike LojaEntradasProdutoDifListStateRule, this getter creates nothing on demand; it
        /// returns whatever was last assigned, or the field's default if nothing was.
        /// </summary>
        [XmlIgnore(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataSaidaStateRule
        {
            get
            {
                return this._DataSaidaStateRule;
            }
            set
            {
                if ((this._DataSaidaStateRule != value))
                {
                    this._DataSaidaStateRule = value;
                    this.RaisePropertyChanged("DataSaidaStateRule");
                }
            }
        }

        /// <summary>
        /// The setter does not touch TipoEntradaSaidaStateRule, so keeping the two rules consistent
        /// is left to whoever assigns them.
        /// </summary>
        [XmlIgnore(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DescTipoEntradaSaidaStateRule
        {
            get
            {
                return this._DescTipoEntradaSaidaStateRule;
            }
            set
            {
                if ((this._DescTipoEntradaSaidaStateRule != value))
                {
                    this._DescTipoEntradaSaidaStateRule = value;
                    this.RaisePropertyChanged("DescTipoEntradaSaidaStateRule");
                }
            }
        }

        [XmlIgnore(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EmissaoStateRule
        {
            get
            {
                return this._EmissaoStateRule;
            }
            set
            {
                if ((this._EmissaoStateRule != value))
                {
                    this._EmissaoStateRule = value;
                    this.RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }

        /// <summary>
        /// Notification names are plain strings, so renaming this property means renaming the
        /// literal too; otherwise handlers that filter on the new name never fire.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntradaCanceladaStateRule
        {
            get
            {
                return this._EntradaCanceladaStateRule;
            }
            set
            {
                if ((this._EntradaCanceladaStateRule != value))
                {
                    this._EntradaCanceladaStateRule = value;
                    this.RaisePropertyChanged("EntradaCanceladaStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntradaConferidaStateRule
        {
            get
            {
                return this._EntradaConferidaStateRule;
            }
            set
            {
                if ((this._EntradaConferidaStateRule != value))
                {
                    this._EntradaConferidaStateRule = value;
                    this.RaisePropertyChanged("EntradaConferidaStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntradaPorStateRule
        {
            get
            {
                return this._EntradaPorStateRule;
            }
            set
            {
                if ((this._EntradaPorStateRule != value))
                {
                    this._EntradaPorStateRule = value;
                    this.RaisePropertyChanged("EntradaPorStateRule");
                }
            }
        }

        /// <summary>
        /// As with the rest, the setter writes the field before raising the event; reversing the
        /// two steps would let a handler read the previous rule.
        /// </summary>
        [XmlIgnore(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntradaSemProdutosStateRule
        {
            get
            {
                return this._EntradaSemProdutosStateRule;
            }
            set
            {
                if ((this._EntradaSemProdutosStateRule != value))
                {
                    this._EntradaSemProdutosStateRule = value;
                    this.RaisePropertyChanged("EntradaSemProdutosStateRule");
                }
            }
        }

        /// <summary>
        /// The fully qualified System.Runtime.Serialization.IgnoreDataMember() is the same
        /// attribute as the short IgnoreDataMember used elsewhere; neither the namespace prefix nor
        /// the parentheses change its effect.
        /// </summary>
        [XmlIgnore(), System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FatorPrecoStateRule
        {
            get
            {
                return this._FatorPrecoStateRule;
            }
            set
            {
                if ((this._FatorPrecoStateRule != value))
                {
                    this._FatorPrecoStateRule = value;
                    this.RaisePropertyChanged("FatorPrecoStateRule");
                }
            }
        }

        /// <summary>
        /// Separate from FilialOrigemStateRule below and from the Filial rule in the nested object;
        /// each has its own backing field and notification name.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if ((this._FilialStateRule != value))
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        [XmlIgnore(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FilialOrigemStateRule
        {
            get
            {
                return this._FilialOrigemStateRule;
            }
            set
            {
                if ((this._FilialOrigemStateRule != value))
                {
                    this._FilialOrigemStateRule = value;
                    this.RaisePropertyChanged("FilialOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Independent of CgcFornecedorStateRule: setting either one never raises the other's
        /// notification.
        /// </summary>
        [XmlIgnore(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FornecedorStateRule
        {
            get
            {
                return this._FornecedorStateRule;
            }
            set
            {
                if ((this._FornecedorStateRule != value))
                {
                    this._FornecedorStateRule = value;
                    this.RaisePropertyChanged("FornecedorStateRule");
                }
            }
        }

        /// <summary>
        /// The notification name carries the full "LxStatusEntradaStateRule" text, StateRule suffix
        /// included, as with every entity-level rule here.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LxStatusEntradaStateRule
        {
            get
            {
                return this._LxStatusEntradaStateRule;
            }
            set
            {
                if ((this._LxStatusEntradaStateRule != value))
                {
                    this._LxStatusEntradaStateRule = value;
                    this.RaisePropertyChanged("LxStatusEntradaStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NumeroNfTransferenciaStateRule
        {
            get
            {
                return this._NumeroNfTransferenciaStateRule;
            }
            set
            {
                if ((this._NumeroNfTransferenciaStateRule != value))
                {
                    this._NumeroNfTransferenciaStateRule = value;
                    this.RaisePropertyChanged("NumeroNfTransferenciaStateRule");
                }
            }
        }

        [XmlIgnore(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if ((this._ObsStateRule != value))
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule PedidoStatusLojaStateRule
        {
            get
            {
                return this._PedidoStatusLojaStateRule;
            }
            set
            {
                if ((this._PedidoStatusLojaStateRule != value))
                {
                    this._PedidoStatusLojaStateRule = value;
                    this.RaisePropertyChanged("PedidoStatusLojaStateRule");
                }
            }
        }

        /// <summary>
        /// Kept apart from QtdeTotalStateRule, so a view showing both quantities receives one
        /// notification for each rule that actually changes.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule QtdeNaoConferidaStateRule
        {
            get
            {
                return this._QtdeNaoConferidaStateRule;
            }
            set
            {
                if ((this._QtdeNaoConferidaStateRule != value))
                {
                    this._QtdeNaoConferidaStateRule = value;
                    this.RaisePropertyChanged("QtdeNaoConferidaStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule QtdeTotalStateRule
        {
            get
            {
                return this._QtdeTotalStateRule;
            }
            set
            {
                if ((this._QtdeTotalStateRule != value))
                {
                    this._QtdeTotalStateRule = value;
                    this.RaisePropertyChanged("QtdeTotalStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ResponsavelStateRule
        {
            get
            {
                return this._ResponsavelStateRule;
            }
            set
            {
                if ((this._ResponsavelStateRule != value))
                {
                    this._ResponsavelStateRule = value;
                    this.RaisePropertyChanged("ResponsavelStateRule");
                }
            }
        }

        [XmlIgnore(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RomaneioNfSaidaStateRule
        {
            get
            {
                return this._RomaneioNfSaidaStateRule;
            }
            set
            {
                if ((this._RomaneioNfSaidaStateRule != value))
                {
                    this._RomaneioNfSaidaStateRule = value;
                    this.RaisePropertyChanged("RomaneioNfSaidaStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule
        {
            get
            {
                return this._RomaneioProdutoStateRule;
            }
            set
            {
                if ((this._RomaneioProdutoStateRule != value))
                {
                    this._RomaneioProdutoStateRule = value;
                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule SerieNfEntradaStateRule
        {
            get
            {
                return this._SerieNfEntradaStateRule;
            }
            set
            {
                if ((this._SerieNfEntradaStateRule != value))
                {
                    this._SerieNfEntradaStateRule = value;
                    this.RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }

        /// <summary>
        /// Assigning a rule here affects nothing but this field and its event; no other rule is
        /// derived from it.
        /// </summary>
        [XmlIgnore(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule StatusTransitoStateRule
        {
            get
            {
                return this._StatusTransitoStateRule;
            }
            set
            {
                if ((this._StatusTransitoStateRule != value))
                {
                    this._StatusTransitoStateRule = value;
                    this.RaisePropertyChanged("StatusTransitoStateRule");
                }
            }
        }
        /// <summary>
        /// The counterpart of DescTipoEntradaSaidaStateRule above; both follow the same pattern,
        /// but neither updates the other.
        /// </summary>
        [XmlIgnore(), IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TipoEntradaSaidaStateRule
        {
            get
            {
                return this._TipoEntradaSaidaStateRule;
            }
            set
            {
                if ((this._TipoEntradaSaidaStateRule != value))
                {
                    this._TipoEntradaSaidaStateRule = value;
                    this.RaisePropertyChanged("TipoEntradaSaidaStateRule");
                }
            }
        }

        /// <summary>
        /// Separate from ValorTotalStateRule just below, so the two values can carry different
        /// rules and notify on their own.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ValorNaoConferidoStateRule
        {
            get
            {
                return this._ValorNaoConferidoStateRule;
            }
            set
            {
                if ((this._ValorNaoConferidoStateRule != value))
                {
                    this._ValorNaoConferidoStateRule = value;
                    this.RaisePropertyChanged("ValorNaoConferidoStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ValorTotalStateRule
        {
            get
            {
                return this._ValorTotalStateRule;
            }
            set
            {
                if ((this._ValorTotalStateRule != value))
                {
                    this._ValorTotalStateRule = value;
                    this.RaisePropertyChanged("ValorTotalStateRule");
                }
            }
        }

        /// <summary>
        /// Read-only: callers cannot replace the nested rule object, only change the rules inside
        /// it, so this property itself never raises PropertyChanged.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public LojaEntradasDif.LojaEntradasProdutoDifVisualStateRule LojaEntradasProdutoDifListStateRule
        {
            get
            {
                // On the first read the nested object is allocated, and every later read returns
                // that same instance. Handlers attached to its PropertyChanged event therefore
                // stay attached for as long as this entity holds it.
                if ((this._LojaEntradasProdutoDifListStateRule == null))
                {
                    this._LojaEntradasProdutoDifListStateRule = new LojaEntradasDif.LojaEntradasProdutoDifVisualStateRule();
                }
                return this._LojaEntradasProdutoDifListStateRule;
            }
        }

        /// <summary>
        /// Projects a LojaEntradasProdutoDif row to a key pair with Filial first and PedidoCompra
        /// second; for example, Filial "01" and PedidoCompra "P9" yield the pair ("01", "P9").
        /// </summary>
        private static KeyPair<string, string> SelectFilialPedidoCompra(LojaEntradasProdutoDif it) { return new KeyPair<string, string>(it.Filial, it.PedidoCompra); }
        /// <summary>
        /// Reads VALOR_ATUAL from a PARAMETROS row and trims white space at both ends, so "  15 "
        /// becomes "15". A null VALOR_ATUAL makes Trim throw NullReferenceException.
        /// </summary>
        private static string SelectValorAtual(Beltaro.POS9531.EDM.PARAMETROS it) { return it.VALOR_ATUAL.Trim(); }
        /// <summary>
        /// SelectValorAtual2, 3 and 4 have the same body as SelectValorAtual, so for a given row
        /// all four return the same trimmed string and share the same null behavior.
        /// </summary>
        private static string SelectValorAtual2(Beltaro.POS9531.EDM.PARAMETROS it) { return it.VALOR_ATUAL.Trim(); }
        private static string SelectValorAtual3(Beltaro.POS9531.EDM.PARAMETROS it) { return it.VALOR_ATUAL.Trim(); }
        private static string SelectValorAtual4(Beltaro.POS9531.EDM.PARAMETROS it) { return it.VALOR_ATUAL.Trim(); }
        /// <summary>
        /// Same projection as SelectFilialPedidoCompra: the pair holds the row's Filial and
        /// PedidoCompra, in that order.
        /// </summary>
        private static KeyPair<string, string> SelectFilialPedidoCompra2(LojaEntradasProdutoDif it) { return new KeyPair<string, string>(it.Filial, it.PedidoCompra); }
        public partial class LojaEntradasProdutoDifVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// The nested object holds its own rules and its own event. This virtual method is the
            /// one point that every one of its notifications passes through, so a subclass can
            /// override it to observe or filter all of them.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Handlers are invoked only after the ObjectExtension.IsNull check on the event
                // says it is set, so raising with no subscribers returns without calling any
                // delegate.
                if ((!ObjectExtension.IsNull(this.PropertyChanged)))
                {
                    // The sender passed is this nested rule object, not the owning
                    // LojaEntradasDif, so code that wants these changes has to subscribe here.
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in a new PropertyChangedEventArgs and forwards it to
            /// OnPropertyChanged in the same call; for example, RaisePropertyChanged("En1") gives
            /// every handler e.PropertyName equal to "En1" before the setter returns.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #region INotifyPropertyChanged
            /// <summary>
            /// The INotifyPropertyChanged event of the nested object, separate from the entity's
            /// own notifications.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            #endregion
            /// <summary>
            /// Backing field for All, written by the All setter so that each change is paired with
            /// a notification.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;

            private Beltaro.Tools.VisualStateRule _CorProduto;

            private Beltaro.Tools.VisualStateRule _CorSortidaTrocada;

            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;

            /// <summary>
            /// _En1 to _En48 are listed in string order (En1, En10, En11 up to En19, then En2, En20
            /// and so on), not in numeric order. The properties below follow the same order, so
            /// find an En member by its exact name rather than by position.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _En1;

            private Beltaro.Tools.VisualStateRule _En10;

            private Beltaro.Tools.VisualStateRule _En11;

            private Beltaro.Tools.VisualStateRule _En12;

            private Beltaro.Tools.VisualStateRule _En13;

            private Beltaro.Tools.VisualStateRule _En14;

            private Beltaro.Tools.VisualStateRule _En15;

            private Beltaro.Tools.VisualStateRule _En16;

            private Beltaro.Tools.VisualStateRule _En17;

            private Beltaro.Tools.VisualStateRule _En18;

            private Beltaro.Tools.VisualStateRule _En19;

            private Beltaro.Tools.VisualStateRule _En2;

            private Beltaro.Tools.VisualStateRule _En20;

            private Beltaro.Tools.VisualStateRule _En21;

            private Beltaro.Tools.VisualStateRule _En22;

            private Beltaro.Tools.VisualStateRule _En23;

            private Beltaro.Tools.VisualStateRule _En24;

            private Beltaro.Tools.VisualStateRule _En25;

            private Beltaro.Tools.VisualStateRule _En26;

            private Beltaro.Tools.VisualStateRule _En27;

            private Beltaro.Tools.VisualStateRule _En28;

            private Beltaro.Tools.VisualStateRule _En29;

            private Beltaro.Tools.VisualStateRule _En3;

            private Beltaro.Tools.VisualStateRule _En30;

            private Beltaro.Tools.VisualStateRule _En31;

            private Beltaro.Tools.VisualStateRule _En32;

            private Beltaro.Tools.VisualStateRule _En33;

            private Beltaro.Tools.VisualStateRule _En34;

            private Beltaro.Tools.VisualStateRule _En35;

            private Beltaro.Tools.VisualStateRule _En36;

            private Beltaro.Tools.VisualStateRule _En37;

            private Beltaro.Tools.VisualStateRule _En38;

            private Beltaro.Tools.VisualStateRule _En39;

            private Beltaro.Tools.VisualStateRule _En4;

            private Beltaro.Tools.VisualStateRule _En40;

            private Beltaro.Tools.VisualStateRule _En41;

            private Beltaro.Tools.VisualStateRule _En42;

            private Beltaro.Tools.VisualStateRule _En43;

            private Beltaro.Tools.VisualStateRule _En44;

            private Beltaro.Tools.VisualStateRule _En45;

            private Beltaro.Tools.VisualStateRule _En46;

            private Beltaro.Tools.VisualStateRule _En47;

            private Beltaro.Tools.VisualStateRule _En48;

            private Beltaro.Tools.VisualStateRule _En5;

            private Beltaro.Tools.VisualStateRule _En6;

            private Beltaro.Tools.VisualStateRule _En7;

            private Beltaro.Tools.VisualStateRule _En8;

            private Beltaro.Tools.VisualStateRule _En9;

            /// <summary>
            /// From _EntregaPedido on, the fields return to plain alphabetical order after the En
            /// series.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _EntregaPedido;

            private Beltaro.Tools.VisualStateRule _Filial;

            private Beltaro.Tools.VisualStateRule _LjItemPedido;

            private Beltaro.Tools.VisualStateRule _Pedido;

            private Beltaro.Tools.VisualStateRule _PedidoCompra;

            private Beltaro.Tools.VisualStateRule _Preco1;

            private Beltaro.Tools.VisualStateRule _Preco2;

            private Beltaro.Tools.VisualStateRule _Preco3;

            private Beltaro.Tools.VisualStateRule _Preco4;

            private Beltaro.Tools.VisualStateRule _Produto;

            private Beltaro.Tools.VisualStateRule _QtdeEntrada;

            private Beltaro.Tools.VisualStateRule _RomaneioProduto;

            private Beltaro.Tools.VisualStateRule _Valor;
            /// <summary>
            /// Its setter works like the others: assigning All does not change or announce any
            /// other rule in this object.
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // Assignments of the value already held are filtered out here, so applying an
                    // unchanged rule again raises nothing.
                    if ((this._All != value))
                    {
                        this._All = value;
                        // The unqualified call binds to the nested class's own
                        // RaisePropertyChanged, so the event reaches subscribers of this object,
                        // not of the entity.
                        RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// The notification name is the bare "CorProduto", without the StateRule suffix that
            /// the entity-level rules use.
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule CorProduto
            {
                get
                {
                    return this._CorProduto;
                }
                set
                {
                    if ((this._CorProduto != value))
                    {
                        this._CorProduto = value;
                        RaisePropertyChanged("CorProduto");
                    }
                }
            }

            /// <summary>
            /// Independent of CorProduto; a handler for one name never sees changes to the other.
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule CorSortidaTrocada
            {
                get
                {
                    return this._CorSortidaTrocada;
                }
                set
                {
                    if ((this._CorSortidaTrocada != value))
                    {
                        this._CorSortidaTrocada = value;
                        RaisePropertyChanged("CorSortidaTrocada");
                    }
                }
            }

            /// <summary>
            /// Shares its name, minus the suffix, with the entity's DataParaTransferenciaStateRule,
            /// but it is stored here and announced on this object's event as
            /// "DataParaTransferencia".
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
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
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            /// <summary>
            /// The first of the En properties; as with the others in this class, the event name
            /// equals the property name, "En1".
            /// </summary>
            [XmlIgnore(), IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En1
            {
                get
                {
                    return this._En1;
                }
                set
                {
                    if ((this._En1 != value))
                    {
                        this._En1 = value;
                        // This setter qualifies the call with this., while many siblings do not;
                        // both forms call the same nested-class method.
                        this.RaisePropertyChanged("En1");
                    }
                }
            }

            /// <summary>
            /// Comes right after En1 because of the string ordering; its behavior is identical.
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En10
            {
                get
                {
                    return this._En10;
                }
                set
                {
                    if ((this._En10 != value))
                    {
                        this._En10 = value;
                        RaisePropertyChanged("En10");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En11
            {
                get
                {
                    return this._En11;
                }
                set
                {
                    if ((this._En11 != value))
                    {
                        this._En11 = value;
                        RaisePropertyChanged("En11");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En12
            {
                get
                {
                    return this._En12;
                }
                set
                {
                    if ((this._En12 != value))
                    {
                        this._En12 = value;
                        RaisePropertyChanged("En12");
                    }
                }
            }

            /// <summary>
            /// Trace for En13: setting rule R when the field is empty stores R and raises "En13"
            /// once; setting R again raises nothing.
            /// </summary>
            [XmlIgnore(), IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En13
            {
                get
                {
                    return this._En13;
                }
                set
                {
                    if ((this._En13 != value))
                    {
                        this._En13 = value;
                        RaisePropertyChanged("En13");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En14
            {
                get
                {
                    return this._En14;
                }
                set
                {
                    if ((this._En14 != value))
                    {
                        this._En14 = value;
                        RaisePropertyChanged("En14");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En15
            {
                get
                {
                    return this._En15;
                }
                set
                {
                    if ((this._En15 != value))
                    {
                        this._En15 = value;
                        RaisePropertyChanged("En15");
                    }
                }
            }

            /// <summary>
            /// A handler filtering on e.PropertyName equal to "En16" sees exactly one event for
            /// each assignment that changes the value.
            /// </summary>
            [XmlIgnore(), IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En16
            {
                get
                {
                    return this._En16;
                }
                set
                {
                    if ((this._En16 != value))
                    {
                        this._En16 = value;
                        this.RaisePropertyChanged("En16");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En17
            {
                get
                {
                    return this._En17;
                }
                set
                {
                    if ((this._En17 != value))
                    {
                        this._En17 = value;
                        this.RaisePropertyChanged("En17");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En18
            {
                get
                {
                    return this._En18;
                }
                set
                {
                    if ((this._En18 != value))
                    {
                        this._En18 = value;
                        RaisePropertyChanged("En18");
                    }
                }
            }

            [XmlIgnore(), IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En19
            {
                get
                {
                    return this._En19;
                }
                set
                {
                    if ((this._En19 != value))
                    {
                        this._En19 = value;
                        this.RaisePropertyChanged("En19");
                    }
                }
            }

            /// <summary>
            /// En2 appears after En19, in line with the string ordering of the fields.
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En2
            {
                get
                {
                    return this._En2;
                }
                set
                {
                    if ((this._En2 != value))
                    {
                        this._En2 = value;
                        RaisePropertyChanged("En2");
                    }
                }
            }

            [XmlIgnore(), IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En20
            {
                get
                {
                    return this._En20;
                }
                set
                {
                    if ((this._En20 != value))
                    {
                        this._En20 = value;
                        RaisePropertyChanged("En20");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En21
            {
                get
                {
                    return this._En21;
                }
                set
                {
                    if ((this._En21 != value))
                    {
                        this._En21 = value;
                        this.RaisePropertyChanged("En21");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En22
            {
                get
                {
                    return this._En22;
                }
                set
                {
                    if ((this._En22 != value))
                    {
                        this._En22 = value;
                        RaisePropertyChanged("En22");
                    }
                }
            }

            /// <summary>
            /// Every En setter in this class follows the same compare, store, notify sequence, so
            /// En23 behaves exactly like En1.
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En23
            {
                get
                {
                    return this._En23;
                }
                set
                {
                    if ((this._En23 != value))
                    {
                        this._En23 = value;
                        RaisePropertyChanged("En23");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En24
            {
                get
                {
                    return this._En24;
                }
                set
                {
                    if ((this._En24 != value))
                    {
                        this._En24 = value;
                        RaisePropertyChanged("En24");
                    }
                }
            }

            [XmlIgnore(), IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En25
            {
                get
                {
                    return this._En25;
                }
                set
                {
                    if ((this._En25 != value))
                    {
                        this._En25 = value;
                        this.RaisePropertyChanged("En25");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En26
            {
                get
                {
                    return this._En26;
                }
                set
                {
                    if ((this._En26 != value))
                    {
                        this._En26 = value;
                        RaisePropertyChanged("En26");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En27
            {
                get
                {
                    return this._En27;
                }
                set
                {
                    if ((this._En27 != value))
                    {
                        this._En27 = value;
                        RaisePropertyChanged("En27");
                    }
                }
            }

            [XmlIgnore(), IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En28
            {
                get
                {
                    return this._En28;
                }
                set
                {
                    if ((this._En28 != value))
                    {
                        this._En28 = value;
                        this.RaisePropertyChanged("En28");
                    }
                }
            }

            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En29
            {
                get
                {
                    return this._En29;
                }
                set
                {
                    if ((this._En29 != value))
                    {
                        this._En29 = value;
                        this.RaisePropertyChanged("En29");
                    }
                }
            }

            /// <summary>
            /// En3 follows En29 in string order and is the last property in the class.
            /// </summary>
            [XmlIgnore(), IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule En3
            {
                get
                {
                    return this._En3;
                }
                set
                {
                    if ((this._En3 != value))
                    {
                        // The field is updated before the notification, so handlers that read En3
                        // in response see the new rule.
                        this._En3 = value;
                        this.RaisePropertyChanged("En3");
                    }
                }
            }
        }
    }
}
