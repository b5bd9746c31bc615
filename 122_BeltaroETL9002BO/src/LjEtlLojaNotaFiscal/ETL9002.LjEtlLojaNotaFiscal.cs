/*
 * Holds per-field VisualStateRule values that describe how fields of a store invoice item and of a
 * referenced invoice item should appear, each exposed as a property that raises PropertyChanged
 * when it changes. Every setter follows the same path: compare the incoming rule with the stored
 * one, store it only if it differs, then raise a notification carrying the property's name. The
 * [XmlIgnore, IgnoreDataMember] attributes keep these rules out of XML and data-contract
 * serialization, so they travel with the object in memory only. The referenced-item class carries
 * its own notification chain, from setter to RaisePropertyChanged to the virtual OnPropertyChanged
 * to the event's handlers.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    /// <summary>
    /// Classe que representa as propriedades e regras de LojaNotaFiscal.
    /// </summary>
    public partial class LojaNotaFiscal : Entity
    {
        
        public partial class LojaNotaFiscalItemVisualStateRule : INotifyPropertyChanged
        {
            #region Propriedades
            /// <summary>
            /// Propriedade Rule de SubItemTamanho
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule SubItemTamanho {
                // Returns whatever rule was last stored through the setter; the getter has no
                // fallback or default logic of its own.
                get { return this._SubItemTamanho; }
                set {
                    // The guard uses VisualStateRule's != operator, so assigning a rule equal to
                    // the stored one stores nothing and raises no event, and listeners are not
                    // woken for a set that changes nothing.
                    if (this._SubItemTamanho != value) {
                        this._SubItemTamanho = value;
                        // The literal name must match the property name exactly, because listeners
                        // identify the changed property by this string, so renaming the property
                        // without updating the literal leaves subscribers unaware of the change.
                        this.RaisePropertyChanged("SubItemTamanho");
                    }
                }
            }
            /// <summary>
            /// Propriedade Rule de TributIcms
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule TributIcms {
                get { return this._TributIcms; }
                set {
                    if (this._TributIcms != value) {
                        // The field is written before notification is raised, so a handler that
                        // reads TributIcms while handling the event already sees the new rule.
                        this._TributIcms = value;
                        this.RaisePropertyChanged("TributIcms");
                    }
                }
            }
            /// <summary>
            /// Propriedade Rule de TributOrigem
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule TributOrigem {
                get { return this._TributOrigem; }
                set {
                    if (this._TributOrigem != value) {
                        // TributOrigem uses the same compare, store, notify order, and the string
                        // passed here is what a subscriber sees in the event's PropertyName.
                        this._TributOrigem = value;
                        this.RaisePropertyChanged("TributOrigem");
                    }
                }
            }
            /// <summary>
            /// Propriedade Rule de Unidade
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule Unidade {
                get { return this._Unidade; }
                set {
                    if (this._Unidade != value) {
                        this._Unidade = value;
                        this.RaisePropertyChanged("Unidade");
                    }
                }
            }
            /// <summary>
            /// Propriedade Rule de ValorDescontos
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule ValorDescontos {
                get { return this._ValorDescontos; }
                set {
                    if (this._ValorDescontos != value) {
                        // ValorDescontos is independent of ValorEncargos below; changing one
                        // raises an event naming only that property.
                        this._ValorDescontos = value;
                        this.RaisePropertyChanged("ValorDescontos");
                    }
                }
            }
            /// <summary>
            /// Propriedade Rule de ValorEncargos
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule ValorEncargos {
                get { return this._ValorEncargos; }
                set {
                    if (this._ValorEncargos != value) {
                        this._ValorEncargos = value;
                        this.RaisePropertyChanged("ValorEncargos");
                    }
                }
            }
            /// <summary>
            /// Propriedade Rule de ValorItem
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule ValorItem {
                get { return this._ValorItem; }
                set {
                    if (this._ValorItem != value) {
                        this._ValorItem = value;
                        this.RaisePropertyChanged("ValorItem");
                    }
                }
            }
            /// <summary>
            /// Propriedade Rule de ValorRateioFrete
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule ValorRateioFrete {
                get { return this._ValorRateioFrete; }
                set {
                    if (this._ValorRateioFrete != value) {
                        this._ValorRateioFrete = value;
                        // ValorRateioFrete and ValorRateioSeguro are separate rules, so each
                        // notifies under its own name even when both are set one after the other.
                        this.RaisePropertyChanged("ValorRateioFrete");
                    }
                }
            }
            /// <summary>
            /// Propriedade Rule de ValorRateioSeguro
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule ValorRateioSeguro {
                get { return this._ValorRateioSeguro; }
                set {
                    if (this._ValorRateioSeguro != value) {
                        this._ValorRateioSeguro = value;
                        this.RaisePropertyChanged("ValorRateioSeguro");
                    }
                }
            }
            #endregion Propriedades
        } // End of nested class LojaNotaFiscalItemVisualStateRule
    
    

        /// <summary>
        /// Classe VisualStateRule de LojaNotaFiscalReferenciadaItem
        /// </summary>
        public class LojaNotaFiscalReferenciadaItemVisualStateRule : INotifyPropertyChanged
        {
            #region Propriedades
            /// <summary>
            /// All is stored and notified like any other rule here; this class does not apply it to
            /// the per-field rules below, so setting All leaves ChaveacessoRef and the others
            /// unchanged.
            /// </summary>
            private VisualStateRule _All;
            /// <summary>
            /// Propriedade Rule de All
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule All {
                get { return this._All; }
                set {
                    // As in the item class, an equal value short-circuits the setter, so a
                    // repeated assignment of the same All rule raises nothing.
                    if (this._All != value) {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            private VisualStateRule _ChaveacessoRef;
            /// <summary>
            /// Propriedade Rule de ChaveacessoRef
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule ChaveacessoRef {
                get { return this._ChaveacessoRef; }
                set {
                    // ChaveacessoRef and ChaveNfeRef are two distinct properties with distinct
                    // event names, so a listener must watch each one to react to both.
                    if (this._ChaveacessoRef != value) {
                        this._ChaveacessoRef = value;
                        this.RaisePropertyChanged("ChaveacessoRef");
                    }
                }
            }
            private VisualStateRule _ChaveNfeRef;
            /// <summary>
            /// Propriedade Rule de ChaveNfeRef
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule ChaveNfeRef {
                get { return this._ChaveNfeRef; }
                set {
                    if (this._ChaveNfeRef != value) {
                        this._ChaveNfeRef = value;
                        this.RaisePropertyChanged("ChaveNfeRef");
                    }
                }
            }
            /// <summary>
            /// CodigoFilial, like each field below, backs exactly one public property and is
            /// written only through that property's setter.
            /// </summary>
            private VisualStateRule _CodigoFilial;
            /// <summary>
            /// Propriedade Rule de CodigoFilial
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule CodigoFilial {
                get { return this._CodigoFilial; }
                set {
                    if (this._CodigoFilial != value) {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            private VisualStateRule _ItemImpressao;
            /// <summary>
            /// Propriedade Rule de ItemImpressao
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule ItemImpressao {
                get { return this._ItemImpressao; }
                set {
                    if (this._ItemImpressao != value) {
                        this._ItemImpressao = value;
                        this.RaisePropertyChanged("ItemImpressao");
                    }
                }
            }
            /// <summary>
            /// NfNumero and SerieNf are notified separately, so a change to the number alone
            /// reports only "NfNumero".
            /// </summary>
            private VisualStateRule _NfNumero;
            /// <summary>
            /// Propriedade Rule de NfNumero
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule NfNumero {
                get { return this._NfNumero; }
                set {
                    if (this._NfNumero != value) {
                        this._NfNumero = value;
                        this.RaisePropertyChanged("NfNumero");
                    }
                }
            }
            private VisualStateRule _SerieNf;
            /// <summary>
            /// Propriedade Rule de SerieNf
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule SerieNf {
                get { return this._SerieNf; }
                set {
                    if (this._SerieNf != value) {
                        this._SerieNf = value;
                        this.RaisePropertyChanged("SerieNf");
                    }
                }
            }
            /// <summary>
            /// This SubItemTamanho belongs to the referenced-item rules and is separate from the
            /// property of the same name on the item rule class; setting one does not touch the
            /// other.
            /// </summary>
            private VisualStateRule _SubItemTamanho;
            /// <summary>
            /// Propriedade Rule de SubItemTamanho
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule SubItemTamanho {
                get { return this._SubItemTamanho; }
                set {
                    if (this._SubItemTamanho != value) {
                        this._SubItemTamanho = value;
                        this.RaisePropertyChanged("SubItemTamanho");
                    }
                }
            }
            private VisualStateRule _TipoOrigem;
            /// <summary>
            /// Propriedade Rule de TipoOrigem
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule TipoOrigem {
                get { return this._TipoOrigem; }
                set {
                    // Assignment then notification, as in every setter, so handlers observe the
                    // updated TipoOrigem.
                    if (this._TipoOrigem != value) {
                        this._TipoOrigem = value;
                        this.RaisePropertyChanged("TipoOrigem");
                    }
                }
            }
            #endregion Propriedades
            #region INotifyPropertyChanged Members
            /// <summary>
            /// Raised synchronously from inside each setter, on the thread that made the
            /// assignment, once per actual change.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Virtual so a derived class can intercept or extend notification; it passes this
            /// instance as the sender and forwards the event arguments unchanged.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Handlers are invoked only when IsNull returns false for the event's delegate.
                if (!this.PropertyChanged.IsNull())
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Each setter comes through here, so every change reaches the virtual
            /// OnPropertyChanged and any override of it; a new PropertyChangedEventArgs is created
            /// on each call with the name passed in.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            } 
            #endregion
        } // End of nested class LojaNotaFiscalReferenciadaItemVisualStateRule
    }
}
