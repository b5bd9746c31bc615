/*
 * Provides replication and lifecycle hooks for the Inventario entity, plus visual state rules that
 * views can observe. OnReplicationImporting looks up the incoming record's CodigoInventario and
 * Filial in the INVENTARIO set of the given context. When that stored row already has
 * ESTOQUE_AJUSTADO set, it rejects the import by clearing valResult. Each of the sixteen settable
 * StateRule properties stores a VisualStateRule and raises a change notification only when the
 * assigned value differs. The four list rules are created on first read and never replaced. The
 * nested InventarioProdutoVisualStateRule class has its own INotifyPropertyChanged plumbing and
 * its own set of rule slots.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq; 
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using System.Linq.Expressions;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    public partial class Inventario : Entity
    {

        /// <summary>
        /// Executa algumas verificações de replicação .
        /// </summary>
        public Entity OnReplicationImporting(ExtendedPOS9508 context, Entity entity, out bool valResult, out string review)
        {
            // Holds the adjusted-stock flag of the matching stored inventory. Only the query below
            // assigns it, and it is read once to decide whether the import is accepted.
            bool estoqueAjustado;

            // The method starts by assuming the import is accepted. Only the adjusted-stock branch
            // changes valResult, so every other outcome reports a valid import. Nothing in this
            // method writes review again, so callers always get an empty string back.
            valResult = true;
            review = string.Empty;

            // Both keys are read by property name from the incoming entity and cast to string. The
            // entity must therefore expose CodigoInventario and Filial with string values.
            // Together they select the stored inventory row to check.
            var codigoInventario = (string)entity.GetPropertyValue("CodigoInventario");
            var filial = (string)entity.GetPropertyValue("Filial");

            // Matches on CODIGO_INVENTARIO and FILIAL after trimming trailing whitespace on both
            // sides, comparing case-insensitively with the current culture. For example, a stored
            // code "INV01   " matches an incoming "inv01". Leading spaces are not trimmed, so "
            // INV01" would not match "INV01". Only ESTOQUE_AJUSTADO of the first match is taken.
            // When no row matches, FirstOrDefault yields false for bool, so an inventory not yet
            // in the context passes.
            estoqueAjustado = (from e in context.INVENTARIO
                               where (e.CODIGO_INVENTARIO.TrimEnd().Equals(codigoInventario.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) &&
                                      e.FILIAL.TrimEnd().Equals(filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase))
                               select e.ESTOQUE_AJUSTADO).FirstOrDefault();

            // When the stored row already has adjusted stock, the import is marked invalid through
            // valResult. The entity comes back exactly as received, so rejection is signalled only
            // by the out flag, never by a null or altered entity.
            if(estoqueAjustado)
            {
                valResult = false;
                return entity;
            }

 
            // On the accepted path the same entity instance is returned, also untouched. This
            // method only validates the incoming data and never transforms it.
            return entity;

        }

        /// <summary>
        /// The body is empty, so adding an Inventario triggers no extra work from this class.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Also empty: no check runs here before a delete proceeds.
        /// </summary>
        public void OnBeforeDelete()
        {

        }

        /// <summary>
        /// The two attributes exclude this property from both XML and data-contract serialization,
        /// so it never travels with a serialized Inventario.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so any caller reading BusinessControl must handle null
                // instead of dereferencing the result.
                return null;
            }
        }

        /// <summary>
        /// Like every settable StateRule property below, this one is excluded from XML and
        /// data-contract serialization. Rule assignments are therefore held only in memory on the
        /// side that made them.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ArquivoContagemStateRule
        {
            get
            {
                return _ArquivoContagemStateRule;
            }
            set
            {
                // Assigning a value that != reports as equal, such as the instance already stored,
                // leaves the field alone and raises nothing. This avoids redundant refreshes in
                // bound views.
                if ((_ArquivoContagemStateRule != value))
                {
                    _ArquivoContagemStateRule = value;
                    // The notification is raised after the field is updated, so a handler reading
                    // ArquivoContagemStateRule sees the new rule. The string must match the
                    // property name exactly, or bindings listening for that name will not refresh.
                    this.RaisePropertyChanged("ArquivoContagemStateRule");
                }
            }
        }

        /// <summary>
        /// Clearing a rule by assigning null also raises the notification, as long as != reports
        /// the old rule and null as different.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule CodigoInventarioStateRule
        {
            get
            {
                return _CodigoInventarioStateRule;
            }
            set
            {
                if ((_CodigoInventarioStateRule != value))
                {
                    _CodigoInventarioStateRule = value;
                    // The notification is raised inside the if, so the number of events equals the
                    // number of real changes. Setting rule A, then A again, then B yields two
                    // CodigoInventarioStateRule notifications.
                    this.RaisePropertyChanged("CodigoInventarioStateRule");
                }
            }
        }

        /// <summary>
        /// The getter returns whatever the field currently holds and supplies no default of its
        /// own, unlike the list rules further down, which create their object on first read.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DataAjusteStateRule
        {
            get
            {
                return _DataAjusteStateRule;
            }
            set
            {
                if ((_DataAjusteStateRule != value))
                {
                    _DataAjusteStateRule = value;
                    // The property name is passed as a literal. Renaming DataAjusteStateRule
                    // without updating this string would leave subscribers listening for a name
                    // that is never raised.
                    this.RaisePropertyChanged("DataAjusteStateRule");
                }
            }
        }

        /// <summary>
        /// The rule slots are independent of one another. Changing DataParaTransferenciaStateRule
        /// leaves every other rule, and its notification, untouched.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // The field is written before RaisePropertyChanged so that the getter and the
                // event agree. Swapping the two lines would let handlers read the previous rule.
                if ((_DataParaTransferenciaStateRule != value))
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DescInventarioStateRule
        {
            get
            {
                return _DescInventarioStateRule;
            }
            set
            {
                if ((_DescInventarioStateRule != value))
                {
                    _DescInventarioStateRule = value;
                    this.RaisePropertyChanged("DescInventarioStateRule");
                }
            }
        }

        /// <summary>
        /// Holds a VisualStateRule only. It neither reads nor changes any data value of the entity,
        /// so assigning a rule alters presentation state alone.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule EmissaoStateRule
        {
            get
            {
                return _EmissaoStateRule;
            }
            set
            {
                if ((_EmissaoStateRule != value))
                {
                    _EmissaoStateRule = value;
                    this.RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }

        /// <summary>
        /// Setting this rule has no bearing on OnReplicationImporting, which reads ESTOQUE_AJUSTADO
        /// from the context rather than from any rule.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule EstoqueAjustadoStateRule
        {
            get
            {
                return _EstoqueAjustadoStateRule;
            }
            set
            {
                if ((_EstoqueAjustadoStateRule != value))
                {
                    _EstoqueAjustadoStateRule = value;
                    this.RaisePropertyChanged("EstoqueAjustadoStateRule");
                }
            }
        }

        /// <summary>
        /// A notification carries only the property name, not the old or new rule. A handler that
        /// needs the previous FilialStateRule must have kept it itself.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if ((_FilialStateRule != value))
                {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return _ObsStateRule;
            }
            set
            {
                if ((_ObsStateRule != value))
                {
                    _ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        /// <summary>
        /// The setter accepts any value, including null. No check ties the rule to the type of data
        /// it accompanies.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule QtdeTotalStateRule
        {
            get
            {
                return _QtdeTotalStateRule;
            }
            set
            {
                if ((_QtdeTotalStateRule != value))
                {
                    _QtdeTotalStateRule = value;
                    this.RaisePropertyChanged("QtdeTotalStateRule");
                }
            }
        }

        /// <summary>
        /// ResponsavelStateRule and ResponsavelAjusteStateRule raise different names. A handler
        /// that tests names with StartsWith("Responsavel") would react to both, so compare the full
        /// string to tell them apart.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ResponsavelStateRule
        {
            get
            {
                return _ResponsavelStateRule;
            }
            set
            {
                if ((_ResponsavelStateRule != value))
                {
                    _ResponsavelStateRule = value;
                    this.RaisePropertyChanged("ResponsavelStateRule");
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ResponsavelAjusteStateRule
        {
            get
            {
                return _ResponsavelAjusteStateRule;
            }
            set
            {
                if ((_ResponsavelAjusteStateRule != value))
                {
                    _ResponsavelAjusteStateRule = value;
                    this.RaisePropertyChanged("ResponsavelAjusteStateRule");
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule TodosProdutosStateRule
        {
            get
            {
                return _TodosProdutosStateRule;
            }
            set
            {
                if ((_TodosProdutosStateRule != value))
                {
                    _TodosProdutosStateRule = value;
                    this.RaisePropertyChanged("TodosProdutosStateRule");
                }
            }
        }

        /// <summary>
        /// Both the getter and the setter are public, so any code holding the entity can replace
        /// ValidoEFinalizadoStateRule. Each replacement reaches every listener of the entity's
        /// change notifications.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ValidoEFinalizadoStateRule
        {
            get
            {
                return _ValidoEFinalizadoStateRule;
            }
            set
            {
                if ((_ValidoEFinalizadoStateRule != value))
                {
                    _ValidoEFinalizadoStateRule = value;
                    this.RaisePropertyChanged("ValidoEFinalizadoStateRule");
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if ((_FiltroRepStateRule != value))
                {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// TabelaRepStateRule is the last settable rule. The members after it are read-only list
        /// rules with a different lifecycle.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if ((_TabelaRepStateRule != value))
                {
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Created on first read and then cached, so every later read returns the same
        /// InventarioProdutoVisualStateRule, and bindings to its members keep pointing at one
        /// object. There is no setter, so the instance cannot be swapped, and the property itself
        /// never needs a change notification.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public InventarioProdutoVisualStateRule InventarioProdutoListStateRule
        {
            get
            {
                // The null test makes creation happen once: the first read builds the object, and
                // later reads skip this branch.
                if (_InventarioProdutoListStateRule == null)
                {
                    _InventarioProdutoListStateRule = new InventarioProdutoVisualStateRule();
                }
                return _InventarioProdutoListStateRule;
            }
        }

        /// <summary>
        /// The same on-demand pattern is used for InventarioSetorVisualStateRule. Even a read made
        /// only to inspect the value creates the object the first time.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public InventarioSetorVisualStateRule InventarioSetorListStateRule
        {
            get
            {
                if (_InventarioSetorListStateRule == null)
                {
                    _InventarioSetorListStateRule = new InventarioSetorVisualStateRule();
                }
                return _InventarioSetorListStateRule;
            }
        }

        /// <summary>
        /// Created on demand for InventarioAjusteVisualStateRule. With no setter, outside code
        /// cannot reset it to null, and the object stays with the entity once built.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public InventarioAjusteVisualStateRule InventarioAjusteListStateRule
        {
            get
            {
                if (_InventarioAjusteListStateRule == null)
                {
                    _InventarioAjusteListStateRule = new InventarioAjusteVisualStateRule();
                }
                return _InventarioAjusteListStateRule;
            }
        }

        /// <summary>
        /// The last of the four list rules. Like the others, it raises no notification, because its
        /// reference only moves from null to an instance once, on first read.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public InventarioSaldoEstoqueVisualStateRule InventarioSaldoEstoqueListStateRule
        {
            get
            {
                if (_InventarioSaldoEstoqueListStateRule == null)
                {
                    _InventarioSaldoEstoqueListStateRule = new InventarioSaldoEstoqueVisualStateRule();
                }
                return _InventarioSaldoEstoqueListStateRule;
            }
        }

        public partial class InventarioProdutoVisualStateRule : INotifyPropertyChanged
        {

            /// <summary>
            /// Handlers attach here to hear about changes to any rule slot in this class.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Virtual, so a derived rule class can intercept or extend every notification. The
            /// IsNull() guard on the handler decides whether any subscriber is invoked.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Builds the event args from the property name. Every setter in this class routes
            /// through here, so overriding OnPropertyChanged affects all of them.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Backing field for All. Each rule property in this class pairs a private field with a
            /// getter and a compare-then-notify setter.
            /// </summary>
            private VisualStateRule _All;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // "All" is raised only on a real change, so a view watching All is not
                    // refreshed when the same rule is assigned again.
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// This field sits directly above its property's attributes rather than after a blank
            /// line. The placement has no effect on behaviour.
            /// </summary>
            private VisualStateRule _CodigoInventario;
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule CodigoInventario
            {
                get
                {
                    return this._CodigoInventario;
                }
                set
                {
                    if ((this._CodigoInventario != value))
                    {
                        this._CodigoInventario = value;
                        this.RaisePropertyChanged("CodigoInventario");
                    }
                }
            }

            /// <summary>
            /// Setting CorProduto never touches or notifies any other slot, so a view must react to
            /// each name separately.
            /// </summary>
            private VisualStateRule _CorProduto;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule CorProduto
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
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }

            private VisualStateRule _DataParaTransferencia;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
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
                        // Notification names in this nested class are the bare member names,
                        // without the StateRule suffix used on Inventario. Listeners on the outer
                        // entity and on this object must therefore filter by different strings.
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            /// <summary>
            /// First of the En slots. Every En property from here through En36 repeats the All
            /// pattern, with its own field and its own notification name.
            /// </summary>
            private VisualStateRule _En1;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En1
            {
                get
                {
                    return this._En1;
                }
                set
                {
                    // For En1, a first assignment of rule R over null raises "En1" once. A second
                    // assignment of R raises nothing.
                    if ((this._En1 != value))
                    {
                        this._En1 = value;
                        this.RaisePropertyChanged("En1");
                    }
                }
            }

            private VisualStateRule _En10;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En10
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
                        this.RaisePropertyChanged("En10");
                    }
                }
            }

            private VisualStateRule _En11;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En11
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
                        this.RaisePropertyChanged("En11");
                    }
                }
            }

            private VisualStateRule _En12;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En12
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
                        this.RaisePropertyChanged("En12");
                    }
                }
            }

            private VisualStateRule _En13;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En13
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
                        this.RaisePropertyChanged("En13");
                    }
                }
            }

            private VisualStateRule _En14;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En14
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
                        this.RaisePropertyChanged("En14");
                    }
                }
            }

            private VisualStateRule _En15;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En15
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
                        this.RaisePropertyChanged("En15");
                    }
                }
            }

            private VisualStateRule _En16;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En16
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

            private VisualStateRule _En17;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En17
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

            private VisualStateRule _En18;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En18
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
                        this.RaisePropertyChanged("En18");
                    }
                }
            }

            private VisualStateRule _En19;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En19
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
            /// En2 comes after En19 because the members follow the ordinal string sort of their
            /// names, not their numeric order.
            /// </summary>
            private VisualStateRule _En2;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En2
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
                        this.RaisePropertyChanged("En2");
                    }
                }
            }

            private VisualStateRule _En20;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En20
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
                        this.RaisePropertyChanged("En20");
                    }
                }
            }

            private VisualStateRule _En21;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En21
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

            private VisualStateRule _En22;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En22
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
                        this.RaisePropertyChanged("En22");
                    }
                }
            }

            private VisualStateRule _En23;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En23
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
                        this.RaisePropertyChanged("En23");
                    }
                }
            }

            private VisualStateRule _En24;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En24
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
                        this.RaisePropertyChanged("En24");
                    }
                }
            }

            private VisualStateRule _En25;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En25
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

            private VisualStateRule _En26;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En26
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
                        this.RaisePropertyChanged("En26");
                    }
                }
            }

            private VisualStateRule _En27;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En27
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
                        this.RaisePropertyChanged("En27");
                    }
                }
            }

            private VisualStateRule _En28;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En28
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

            private VisualStateRule _En29;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En29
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
            /// Likewise, En3 sits after En29. A new En member belongs at the position its name
            /// takes in that sort.
            /// </summary>
            private VisualStateRule _En3;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En3
            {
                get
                {
                    return this._En3;
                }
                set
                {
                    if ((this._En3 != value))
                    {
                        this._En3 = value;
                        this.RaisePropertyChanged("En3");
                    }
                }
            }

            private VisualStateRule _En30;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En30
            {
                get
                {
                    return this._En30;
                }
                set
                {
                    if ((this._En30 != value))
                    {
                        this._En30 = value;
                        this.RaisePropertyChanged("En30");
                    }
                }
            }
            /// <summary>
            /// From En31 to En36 the pattern is identical. A wrong notification string, such as
            /// raising "En3" inside En31's setter, would notify the wrong member without any error,
            /// so copied setters need their literals checked.
            /// </summary>
            private VisualStateRule _En31;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En31
            {
                get
                {
                    return this._En31;
                }
                set
                {
                    if ((this._En31 != value))
                    {
                        this._En31 = value;
                        this.RaisePropertyChanged("En31");
                    }
                }
            }

            private VisualStateRule _En32;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En32
            {
                get
                {
                    return this._En32;
                }
                set
                {
                    if ((this._En32 != value))
                    {
                        this._En32 = value;
                        this.RaisePropertyChanged("En32");
                    }
                }
            }

            private VisualStateRule _En33;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En33
            {
                get
                {
                    return this._En33;
                }
                set
                {
                    if ((this._En33 != value))
                    {
                        this._En33 = value;
                        this.RaisePropertyChanged("En33");
                    }
                }
            }

            private VisualStateRule _En34;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En34
            {
                get
                {
                    return this._En34;
                }
                set
                {
                    if ((this._En34 != value))
                    {
                        this._En34 = value;
                        this.RaisePropertyChanged("En34");
                    }
                }
            }

            private VisualStateRule _En35;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En35
            {
                get
                {
                    return this._En35;
                }
                set
                {
                    if ((this._En35 != value))
                    {
                        this._En35 = value;
                        this.RaisePropertyChanged("En35");
                    }
                }
            }

            private VisualStateRule _En36;

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule En36
            {
                get
                {
                    return this._En36;
                }
                set
                {
                    if ((this._En36 != value))
                    {
                        this._En36 = value;
                        this.RaisePropertyChanged("En36");
                    }
                }
            }

            /// <summary>
            /// Fields _En37 to _En48 keep the ordinal ordering: _En4 follows _En39, and _En40
            /// follows _En4, because "4" sorts before "40".
            /// </summary>
            private VisualStateRule _En37;

            private VisualStateRule _En38;

            private VisualStateRule _En39;

            /// <summary>
            /// Sorted between _En39 and _En40 by the same string ordering. Numeric neighbours such
            /// as _En3 and _En5 are elsewhere in the list.
            /// </summary>
            private VisualStateRule _En4;

            private VisualStateRule _En40;

            private VisualStateRule _En41;

            private VisualStateRule _En42;

            private VisualStateRule _En43;

            private VisualStateRule _En44;

            private VisualStateRule _En45;

            private VisualStateRule _En46;

            private VisualStateRule _En47;

            private VisualStateRule _En48;

            /// <summary>
            /// _En5 through _En9 close the En fields. Each single-digit name sorts after every
            /// two-digit name that starts with a smaller digit.
            /// </summary>
            private VisualStateRule _En5;

            private VisualStateRule _En6;

            private VisualStateRule _En7;

            private VisualStateRule _En8;

            private VisualStateRule _En9;

            /// <summary>
            /// _Filial, _Produto and _Qtde are VisualStateRule fields with no initializer here,
            /// declared after all the En fields in alphabetical order.
            /// </summary>
            private VisualStateRule _Filial;

            private VisualStateRule _Produto;

            private VisualStateRule _Qtde;
        }
    }
}
