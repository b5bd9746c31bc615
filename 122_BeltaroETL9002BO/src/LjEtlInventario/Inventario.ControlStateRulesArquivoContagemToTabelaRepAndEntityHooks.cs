/*
 * Extends the Inventario entity with a check run during replication import, two empty lifecycle
 * hooks, and VisualStateRule properties that hold view state for each field and child list.
 * OnReplicationImporting finds the stored INVENTARIO row with the same inventory code and branch.
 * It marks the incoming entity invalid when that row's ESTOQUE_AJUSTADO is true. Each per-field
 * rule property stores its value and raises a change notification named after itself only when the
 * new value differs. Child-list rules are created on first read and kept, and the nested
 * Etl01InventarioProdutoVisualStateRule class uses the same notify-on-change pattern for each
 * column of the product list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    #region Entity 'Inventario'

    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Business.Tools;

    public partial class Inventario : Beltaro.Data.Entity
    {
        #region Visual state rules for 'List'
        
        /// <summary>
        /// Checks one incoming replicated Inventario against the POS9522 context and always returns
        /// the same entity it received, never a replacement. The only verdict is valResult. review
        /// is never given text; it is set to an empty string so that the out parameter is assigned
        /// on every path.
        /// </summary>
        public Beltaro.Data.Entity OnReplicationImporting(ExtendedPOS9522 context, Beltaro.Data.Entity entity, out bool valResult, out string review)
        {
            // Starts as accepted; only the adjusted-stock check below can change it to false.
            valResult = true;
            review = string.Empty;
            // Both keys are read by name through GetPropertyValue and cast to string, so a stored
            // value of another type fails the cast here, while a null value passes it.
            string codigoInventario = (string)entity.GetPropertyValue("CodigoInventario");
            string filial = (string)entity.GetPropertyValue("Filial");
            // Matches the stored row by inventory code and branch, ignoring trailing spaces and
            // letter case under the current culture, so 'INV01  ' and 'inv01' are treated as the
            // same code. Only the ESTOQUE_AJUSTADO column is projected, and FirstOrDefault yields
            // false when no row matches, so an inventory not yet present in the context is
            // accepted.
            var record = (from e in context.INVENTARIO
                          where e.CODIGO_INVENTARIO.TrimEnd().Equals(codigoInventario.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && 
                                e.FILIAL.TrimEnd().Equals(filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase)
                          select e.ESTOQUE_AJUSTADO
                   ).FirstOrDefault();

            // A true value means the matching stored inventory already has its stock adjusted. For
            // example, a stored row with ESTOQUE_AJUSTADO = true gives valResult = false, while a
            // row with false, or no row at all, leaves valResult true.
            if (record)
            {
                // The entity is still returned unchanged; rejection is signalled only through
                // valResult, and review stays empty.
                valResult = false;
                return entity;
            }

            // Reached when no row matches or the matching row's stock is not adjusted; valResult
            // keeps its initial true.
            return entity;

        }
        
        /// <summary>
        /// Empty hook: calling it after an add does no work, so any post-add behaviour for
        /// Inventario must be written into this body.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// Empty hook for the before-delete point; as written it neither changes the entity nor
        /// throws, so it never stops a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// IgnoreDataMember and XmlIgnore keep this and every state-rule property out of
        /// DataContract and XmlSerializer output, so these values live only on the in-memory object
        /// and are never sent with a serialized entity.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so any code that reads BusinessControl must handle a
                // missing control instead of calling into it.
                return null; 
            }
        }

        /// <summary>
        /// Rule for the ArquivoContagem field. The setter raises PropertyChanged with the literal
        /// name 'ArquivoContagemStateRule', so renaming the property without updating that string
        /// leaves bound views listening for a name that is never raised.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule ArquivoContagemStateRule
        {
            get
            {
                return this._ArquivoContagemStateRule;
            }
            set
            {
                // The != comparison suppresses the notification when the same rule is assigned
                // again, so reassigning an unchanged rule causes no view refresh.
                if (this._ArquivoContagemStateRule != value)
                {
                    this._ArquivoContagemStateRule = value;
                    // The field is stored before the base entity's RaisePropertyChanged is called,
                    // so any handler that reads the property back during the notification sees the
                    // new value.
                    this.RaisePropertyChanged("ArquivoContagemStateRule");
                }
            }
        }

        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule CodigoInventarioStateRule
        {
            get
            {
                return this._CodigoInventarioStateRule;
            }
            set
            {
                if (this._CodigoInventarioStateRule != value)
                {
                    this._CodigoInventarioStateRule = value;
                    // The raised name must match the property name exactly; each rule property in
                    // this class follows that rule with its own literal string.
                    this.RaisePropertyChanged("CodigoInventarioStateRule");
                }
            }
        }

        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule DataAjusteStateRule
        {
            get
            {
                return this._DataAjusteStateRule;
            }
            set
            {
                if (this._DataAjusteStateRule != value)
                {
                    this._DataAjusteStateRule = value;
                    this.RaisePropertyChanged("DataAjusteStateRule");
                }
            }
        }

        /// <summary>
        /// Inventario and the nested product-list rule object both expose a DataParaTransferencia
        /// rule, but they are separate fields on separate objects; setting one never sets the
        /// other.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule DescInventarioStateRule
        {
            get
            {
                return this._DescInventarioStateRule;
            }
            set
            {
                if (this._DescInventarioStateRule != value)
                {
                    this._DescInventarioStateRule = value;
                    this.RaisePropertyChanged("DescInventarioStateRule");
                }
            }
        }

        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule EmissaoStateRule
        {
            get
            {
                return this._EmissaoStateRule;
            }
            set
            {
                if (this._EmissaoStateRule != value)
                {
                    this._EmissaoStateRule = value;
                    this.RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }

        /// <summary>
        /// This view rule is independent of the ESTOQUE_AJUSTADO check in OnReplicationImporting;
        /// setting it has no effect on how an import is judged.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule EstoqueAjustadoStateRule
        {
            get
            {
                return this._EstoqueAjustadoStateRule;
            }
            set
            {
                if (this._EstoqueAjustadoStateRule != value)
                {
                    this._EstoqueAjustadoStateRule = value;
                    this.RaisePropertyChanged("EstoqueAjustadoStateRule");
                }
            }
        }

        /// <summary>
        /// Filial is also a lookup key in OnReplicationImporting, but this rule only carries view
        /// state and plays no part in that lookup.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if (this._FilialStateRule != value)
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if (this._ObsStateRule != value)
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule QtdeTotalStateRule
        {
            get
            {
                return this._QtdeTotalStateRule;
            }
            set
            {
                if (this._QtdeTotalStateRule != value)
                {
                    this._QtdeTotalStateRule = value;
                    this.RaisePropertyChanged("QtdeTotalStateRule");
                }
            }
        }

        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule ResponsavelStateRule
        {
            get
            {
                return this._ResponsavelStateRule;
            }
            set
            {
                if (this._ResponsavelStateRule != value)
                {
                    this._ResponsavelStateRule = value;
                    this.RaisePropertyChanged("ResponsavelStateRule");
                }
            }
        }

        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule ResponsavelAjusteStateRule
        {
            get
            {
                return this._ResponsavelAjusteStateRule;
            }
            set
            {
                if (this._ResponsavelAjusteStateRule != value)
                {
                    this._ResponsavelAjusteStateRule = value;
                    this.RaisePropertyChanged("ResponsavelAjusteStateRule");
                }
            }
        }

        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule TodosProdutosStateRule
        {
            get
            {
                return this._TodosProdutosStateRule;
            }
            set
            {
                if (this._TodosProdutosStateRule != value)
                {
                    this._TodosProdutosStateRule = value;
                    this.RaisePropertyChanged("TodosProdutosStateRule");
                }
            }
        }

        /// <summary>
        /// Uses the same store-then-notify setter as the other field rules; a change here raises
        /// 'ValidoEFinalizadoStateRule' and nothing else.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule ValidoEFinalizadoStateRule
        {
            get
            {
                return this._ValidoEFinalizadoStateRule;
            }
            set
            {
                if (this._ValidoEFinalizadoStateRule != value)
                {
                    this._ValidoEFinalizadoStateRule = value;
                    this.RaisePropertyChanged("ValidoEFinalizadoStateRule");
                }
            }
        }
        
        /// <summary>
        /// FiltroRepStateRule and TabelaRepStateRule are set independently; nothing in this class
        /// derives one from the other or keeps them in step.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        [IgnoreDataMember(), XmlIgnore()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Rule object for the Etl01InventarioProduto list. It has no setter, so the instance is
        /// never replaced, and changes to its column rules are reported by that nested object's own
        /// PropertyChanged, not by Inventario.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public Etl01InventarioProdutoVisualStateRule Etl01InventarioProdutoListStateRule
        {
            get
            {
                // Created on the first read and kept in the field, so every later read returns the
                // same instance and handlers attached to it stay attached.
                if (this._Etl01InventarioProdutoListStateRule == null)
                {
                    this._Etl01InventarioProdutoListStateRule = new Etl01InventarioProdutoVisualStateRule();
                }
                return this._Etl01InventarioProdutoListStateRule;
            }
        }
        
        /// <summary>
        /// Same create-on-first-read pattern for the Etl02InventarioSetor list; reading this
        /// property never returns null.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public Etl02InventarioSetorVisualStateRule Etl02InventarioSetorListStateRule
        {
            get
            {
                if (this._Etl02InventarioSetorListStateRule == null)
                {
                    this._Etl02InventarioSetorListStateRule = new Etl02InventarioSetorVisualStateRule();
                }
                return this._Etl02InventarioSetorListStateRule;
            }
        }
        
        /// <summary>
        /// Create-on-first-read rule object for the Etl03InventarioAjuste list; like the other list
        /// rules, it can be changed only through its own members.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public Etl03InventarioAjusteVisualStateRule Etl03InventarioAjusteListStateRule
        {
            get
            {
                if (this._Etl03InventarioAjusteListStateRule == null)
                {
                    this._Etl03InventarioAjusteListStateRule = new Etl03InventarioAjusteVisualStateRule();
                }
                return this._Etl03InventarioAjusteListStateRule;
            }
        }
        
        /// <summary>
        /// Create-on-first-read rule object for the Etl04InventarioSaldoEstoque list; the first
        /// read allocates it, and every later read reuses that instance.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        public Etl04InventarioSaldoEstoqueVisualStateRule Etl04InventarioSaldoEstoqueListStateRule
        {
            get
            {
                if (this._Etl04InventarioSaldoEstoqueListStateRule == null)
                {
                    this._Etl04InventarioSaldoEstoqueListStateRule = new Etl04InventarioSaldoEstoqueVisualStateRule();
                }
                return this._Etl04InventarioSaldoEstoqueListStateRule;
            }
        }

        #region Visual states for Etl01InventarioProdutoStateRule

        public partial class Etl01InventarioProdutoVisualStateRule : INotifyPropertyChanged
        {
            #region INotifyPropertyChanged

            /// <summary>
            /// Bindings to the product-list column rules subscribe here, because Inventario raises
            /// no notification when a rule inside this object changes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Virtual, so a subclass can intercept or extend notifications. It calls the attached
            /// handlers only when the IsNull check on the event field fails, passing this object as
            /// the sender.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Builds a new PropertyChangedEventArgs for each call. The name passed in must match
            /// the property exactly, or bindings will not pick up the change.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            #endregion

            /// <summary>
            /// Backing field for All. Nothing in this class links it to the per-column fields, so
            /// setting All leaves each column rule as it was.
            /// </summary>
            private VisualStateRule _All;
            
            private VisualStateRule _CodigoInventario;
            
            private VisualStateRule _CorProduto;
            
            private VisualStateRule _DataParaTransferencia;
            
            /// <summary>
            /// The En fields are declared in ordinal string order (En1, En10, En11 … En19, En2,
            /// En20 …), not numeric order, so look up a column rule by its name rather than by its
            /// position.
            /// </summary>
            private VisualStateRule _En1;
            
            private VisualStateRule _En10;
            
            private VisualStateRule _En11;
            
            private VisualStateRule _En12;
            
            private VisualStateRule _En13;
            
            private VisualStateRule _En14;
            
            private VisualStateRule _En15;
            
            private VisualStateRule _En16;
            
            private VisualStateRule _En17;
            
            private VisualStateRule _En18;
            
            private VisualStateRule _En19;
            
            private VisualStateRule _En2;
            
            private VisualStateRule _En20;
            
            private VisualStateRule _En21;
            
            private VisualStateRule _En22;
            
            private VisualStateRule _En23;
            
            private VisualStateRule _En24;
            
            private VisualStateRule _En25;
            
            private VisualStateRule _En26;
            
            private VisualStateRule _En27;
            
            private VisualStateRule _En28;
            
            private VisualStateRule _En29;
            
            private VisualStateRule _En3;
            
            private VisualStateRule _En30;
            
            private VisualStateRule _En31;
            
            private VisualStateRule _En32;
            
            private VisualStateRule _En33;
            
            private VisualStateRule _En34;
            
            private VisualStateRule _En35;
            
            private VisualStateRule _En36;
            
            private VisualStateRule _En37;
            
            private VisualStateRule _En38;
            
            private VisualStateRule _En39;
            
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
            
            private VisualStateRule _En5;
            
            private VisualStateRule _En6;
            
            private VisualStateRule _En7;
            
            private VisualStateRule _En8;
            
            private VisualStateRule _En9;
            
            /// <summary>
            /// _Filial, _Produto and _Qtde come after the En block in the same alphabetical order.
            /// Each field stays null until its property is first set.
            /// </summary>
            private VisualStateRule _Filial;
            
            private VisualStateRule _Produto;
            
            private VisualStateRule _Qtde;

            
            /// <summary>
            /// Same compare-then-notify setter as every column property: 'All' is raised only when
            /// the assigned rule differs from the stored one.
            /// </summary>
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// Column rule names in this class drop the StateRule suffix used on Inventario, so the
            /// raised name is the bare column name, for example 'CodigoInventario'.
            /// </summary>
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule CodigoInventario
            {
                get
                {
                    return this._CodigoInventario;
                }
                set
                {
                    if (this._CodigoInventario != value)
                    {
                        this._CodigoInventario = value;
                        this.RaisePropertyChanged("CodigoInventario");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the CorProduto column; it follows the same store-then-notify order, so
            /// handlers read the new rule.
            /// </summary>
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule CorProduto
            {
                get
                {
                    return this._CorProduto;
                }
                set
                {
                    if (this._CorProduto != value)
                    {
                        this._CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if (this._DataParaTransferencia != value)
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            
            /// <summary>
            /// First of the numbered column rules. Each En property raises its own name: setting
            /// En1 to a new rule raises 'En1' once, and assigning that same rule again raises
            /// nothing.
            /// </summary>
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En1
            {
                get
                {
                    return this._En1;
                }
                set
                {
                    if (this._En1 != value)
                    {
                        this._En1 = value;
                        this.RaisePropertyChanged("En1");
                    }
                }
            }

            /// <summary>
            /// En10 comes right after En1 because of the ordinal ordering; it behaves exactly like
            /// En1 apart from the name it raises.
            /// </summary>
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En10
            {
                get
                {
                    return this._En10;
                }
                set
                {
                    if (this._En10 != value)
                    {
                        this._En10 = value;
                        this.RaisePropertyChanged("En10");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En11
            {
                get
                {
                    return this._En11;
                }
                set
                {
                    if (this._En11 != value)
                    {
                        this._En11 = value;
                        this.RaisePropertyChanged("En11");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En12
            {
                get
                {
                    return this._En12;
                }
                set
                {
                    if (this._En12 != value)
                    {
                        this._En12 = value;
                        this.RaisePropertyChanged("En12");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En13
            {
                get
                {
                    return this._En13;
                }
                set
                {
                    if (this._En13 != value)
                    {
                        this._En13 = value;
                        this.RaisePropertyChanged("En13");
                    }
                }
            }

            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En14
            {
                get
                {
                    return this._En14;
                }
                set
                {
                    if (this._En14 != value)
                    {
                        this._En14 = value;
                        this.RaisePropertyChanged("En14");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En15
            {
                get
                {
                    return this._En15;
                }
                set
                {
                    if (this._En15 != value)
                    {
                        this._En15 = value;
                        this.RaisePropertyChanged("En15");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En16
            {
                get
                {
                    return this._En16;
                }
                set
                {
                    if (this._En16 != value)
                    {
                        this._En16 = value;
                        this.RaisePropertyChanged("En16");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En17
            {
                get
                {
                    return this._En17;
                }
                set
                {
                    if (this._En17 != value)
                    {
                        this._En17 = value;
                        this.RaisePropertyChanged("En17");
                    }
                }
            }

            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En18
            {
                get
                {
                    return this._En18;
                }
                set
                {
                    if (this._En18 != value)
                    {
                        this._En18 = value;
                        this.RaisePropertyChanged("En18");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En19
            {
                get
                {
                    return this._En19;
                }
                set
                {
                    if (this._En19 != value)
                    {
                        this._En19 = value;
                        this.RaisePropertyChanged("En19");
                    }
                }
            }
            
            /// <summary>
            /// En2 appears after En19 in the same ordinal sequence; its setter and notification
            /// work exactly like those of the other column rules.
            /// </summary>
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En2
            {
                get
                {
                    return this._En2;
                }
                set
                {
                    if (this._En2 != value)
                    {
                        this._En2 = value;
                        this.RaisePropertyChanged("En2");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En20
            {
                get
                {
                    return this._En20;
                }
                set
                {
                    if (this._En20 != value)
                    {
                        this._En20 = value;
                        this.RaisePropertyChanged("En20");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En21
            {
                get
                {
                    return this._En21;
                }
                set
                {
                    if (this._En21 != value)
                    {
                        this._En21 = value;
                        this.RaisePropertyChanged("En21");
                    }
                }
            }

            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En22
            {
                get
                {
                    return this._En22;
                }
                set
                {
                    if (this._En22 != value)
                    {
                        this._En22 = value;
                        this.RaisePropertyChanged("En22");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En23
            {
                get
                {
                    return this._En23;
                }
                set
                {
                    if (this._En23 != value)
                    {
                        this._En23 = value;
                        this.RaisePropertyChanged("En23");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En24
            {
                get
                {
                    return this._En24;
                }
                set
                {
                    if (this._En24 != value)
                    {
                        this._En24 = value;
                        this.RaisePropertyChanged("En24");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En25
            {
                get
                {
                    return this._En25;
                }
                set
                {
                    if (this._En25 != value)
                    {
                        this._En25 = value;
                        this.RaisePropertyChanged("En25");
                    }
                }
            }

            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En26
            {
                get
                {
                    return this._En26;
                }
                set
                {
                    if (this._En26 != value)
                    {
                        this._En26 = value;
                        this.RaisePropertyChanged("En26");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En27
            {
                get
                {
                    return this._En27;
                }
                set
                {
                    if (this._En27 != value)
                    {
                        this._En27 = value;
                        this.RaisePropertyChanged("En27");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En28
            {
                get
                {
                    return this._En28;
                }
                set
                {
                    if (this._En28 != value)
                    {
                        this._En28 = value;
                        this.RaisePropertyChanged("En28");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En29
            {
                get
                {
                    return this._En29;
                }
                set
                {
                    if (this._En29 != value)
                    {
                        this._En29 = value;
                        this.RaisePropertyChanged("En29");
                    }
                }
            }

            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En3
            {
                get
                {
                    return this._En3;
                }
                set
                {
                    if (this._En3 != value)
                    {
                        this._En3 = value;
                        this.RaisePropertyChanged("En3");
                    }
                }
            }
            
            /// <summary>
            /// En30 through En35 keep the pattern: each property's literal string must stay equal
            /// to its own name when the properties are edited.
            /// </summary>
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En30
            {
                get
                {
                    return this._En30;
                }
                set
                {
                    if (this._En30 != value)
                    {
                        this._En30 = value;
                        this.RaisePropertyChanged("En30");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En31
            {
                get
                {
                    return this._En31;
                }
                set
                {
                    if (this._En31 != value)
                    {
                        this._En31 = value;
                        this.RaisePropertyChanged("En31");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En32
            {
                get
                {
                    return this._En32;
                }
                set
                {
                    if (this._En32 != value)
                    {
                        this._En32 = value;
                        this.RaisePropertyChanged("En32");
                    }
                }
            }

            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En33
            {
                get
                {
                    return this._En33;
                }
                set
                {
                    if (this._En33 != value)
                    {
                        this._En33 = value;
                        this.RaisePropertyChanged("En33");
                    }
                }
            }
            
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En34
            {
                get
                {
                    return this._En34;
                }
                set
                {
                    if (this._En34 != value)
                    {
                        this._En34 = value;
                        this.RaisePropertyChanged("En34");
                    }
                }
            }
            
            /// <summary>
            /// Last property in the class; a column rule added after it needs its own backing
            /// field, a matching literal name, and the same != guard.
            /// </summary>
            [IgnoreDataMember(), XmlIgnore()]
            public VisualStateRule En35
            {
                get
                {
                    return this._En35;
                }
                set
                {
                    if (this._En35 != value)
                    {
                        this._En35 = value;
                        this.RaisePropertyChanged("En35");
                    }
                }
            }
        }
        
        #endregion

        #endregion

    }

    #endregion
}
