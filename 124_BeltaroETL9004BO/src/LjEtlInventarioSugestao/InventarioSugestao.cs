/*
 * Holds the visual state rules for the InventarioSugestao entity. There is one VisualStateRule
 * property per header data field, plus a nested holder with a rule per named column of the detail
 * list and an All slot. Each rule property keeps its value in a private field and announces
 * replacement through PropertyChanged. Header rules use the entity's RaisePropertyChanged; the
 * nested holder uses its own event. No member here is serialized by the data contract or XML
 * serializers, so rules exist only on the instance that set them.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlInventarioSugestao
{
    public partial class InventarioSugestao
    {
        #region State rule partial class

		#region InventarioSugestaoProdutoVisualStateRule Members

        /// <summary>
        /// Rule holder for the detail list, separate from the entity so it raises its own
        /// PropertyChanged. CodFilial, Produto, Seq and the other names are the keys it exposes,
        /// with All beside them.
        /// </summary>
        public class InventarioSugestaoProdutoVisualStateRule : INotifyPropertyChanged
        {
            #region INotifyPropertyChanged Members
            
            /// <summary>
            /// Raised with the name of the rule property whose value was replaced.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Virtual so a subclass can intercept notifications; with no subscribers the event is
            /// not invoked.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
				{
                    PropertyChanged(this, e);
				}
            }
            
            /// <summary>
            /// Every setter in this holder funnels through here, passing its own property name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            #endregion
            
            #region All
            
            /// <summary>
            /// Null until assigned; nothing in this holder creates rules on demand.
            /// </summary>
            private VisualStateRule _All;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    // Assigning the rule already held is silent; only a different rule triggers
                    // the notification.
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            #endregion
            #region CodFilial
            
            private VisualStateRule _CodFilial;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodFilial
            {
                get
                {
                    return _CodFilial;
                }
                set
                {
                    if (_CodFilial != value)
                    {
                        _CodFilial = value;
                        this.RaisePropertyChanged("CodFilial");
                    }
                }
            }
            
            #endregion
            #region CorProduto
            
            private VisualStateRule _CorProduto;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CorProduto
            {
                get
                {
                    return _CorProduto;
                }
                set
                {
                    if (_CorProduto != value)
                    {
                        _CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }
            
            #endregion
            #region DataParaTransferencia
            
            /// <summary>
            /// Shares its name with a header property, but this is the detail-list rule; the
            /// header's own rule is DataParaTransferenciaStateRule.
            /// </summary>
            private VisualStateRule _DataParaTransferencia;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataParaTransferencia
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
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            
            #endregion
            #region InventarioSugestao1
            
            /// <summary>
            /// Detail-list rule for the key column; the header's key rule is
            /// InventarioSugestao1StateRule.
            /// </summary>
            private VisualStateRule _InventarioSugestao1;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule InventarioSugestao1
            {
                get
                {
                    return _InventarioSugestao1;
                }
                set
                {
                    if (_InventarioSugestao1 != value)
                    {
                        _InventarioSugestao1 = value;
                        this.RaisePropertyChanged("InventarioSugestao1");
                    }
                }
            }
            
            #endregion
            #region Motivo
            
            private VisualStateRule _Motivo;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Motivo
            {
                get
                {
                    return _Motivo;
                }
                set
                {
                    if (_Motivo != value)
                    {
                        _Motivo = value;
                        this.RaisePropertyChanged("Motivo");
                    }
                }
            }
            
            #endregion
            #region Ordem
            
            private VisualStateRule _Ordem;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ordem
            {
                get
                {
                    return _Ordem;
                }
                set
                {
                    if (_Ordem != value)
                    {
                        _Ordem = value;
                        this.RaisePropertyChanged("Ordem");
                    }
                }
            }
            
            #endregion
            #region Produto
            
            private VisualStateRule _Produto;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Produto
            {
                get
                {
                    return _Produto;
                }
                set
                {
                    if (_Produto != value)
                    {
                        _Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }
            
            #endregion
            #region Seq
            
            private VisualStateRule _Seq;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Seq
            {
                get
                {
                    return _Seq;
                }
                set
                {
                    if (_Seq != value)
                    {
                        _Seq = value;
                        this.RaisePropertyChanged("Seq");
                    }
                }
            }
            
            #endregion
            #region Timestamp
            
            private VisualStateRule _Timestamp;
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Timestamp
            {
                get
                {
                    return _Timestamp;
                }
                set
                {
                    if (_Timestamp != value)
                    {
                        _Timestamp = value;
                        this.RaisePropertyChanged("Timestamp");
                    }
                }
            }
            
            #endregion
        }
        
        /// <summary>
        /// Created on first read and never replaced, because there is no setter. Bindings made to
        /// it therefore stay valid for the life of the entity, and it never returns null.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public InventarioSugestaoProdutoVisualStateRule InventarioSugestaoProdutoListStateRule
        {
            get
            {
			
                if (_InventarioSugestaoProdutoListStateRule == null)
                {
           			_InventarioSugestaoProdutoListStateRule = new InventarioSugestaoProdutoVisualStateRule();
				}
			    
                return _InventarioSugestaoProdutoListStateRule;
            }
        }
        
        /// <summary>
        /// Filled lazily by the getter above and otherwise untouched.
        /// </summary>
        private InventarioSugestaoProdutoVisualStateRule _InventarioSugestaoProdutoListStateRule ;
		#endregion
		#region property state rule

        #region DataLimiteEfetivacaoStateRule

        /// <summary>
        /// Header rules are null until set and are never created on demand. Each one notifies
        /// through the entity's RaisePropertyChanged under a name ending in StateRule, on the same
        /// PropertyChanged the data members use.
        /// </summary>
        private VisualStateRule _DataLimiteEfetivacaoStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataLimiteEfetivacaoStateRule
        {
            get
            {
                return _DataLimiteEfetivacaoStateRule;
            }
            set
            {
                // Assigning the rule already held raises nothing.
                if( _DataLimiteEfetivacaoStateRule != value)
                {
                    _DataLimiteEfetivacaoStateRule = value;
                    RaisePropertyChanged("DataLimiteEfetivacaoStateRule");
                }
            }
        }

        #endregion
        #region DataParaTransferenciaStateRule

        private VisualStateRule _DataParaTransferenciaStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if( _DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        #endregion
        #region DescSugestaoStateRule

        /// <summary>
        /// Rule for the required 40-character description field.
        /// </summary>
        private VisualStateRule _DescSugestaoStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescSugestaoStateRule
        {
            get
            {
                return _DescSugestaoStateRule;
            }
            set
            {
                if( _DescSugestaoStateRule != value)
                {
                    _DescSugestaoStateRule = value;
                    RaisePropertyChanged("DescSugestaoStateRule");
                }
            }
        }

        #endregion
        #region EmissaoStateRule

        private VisualStateRule _EmissaoStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EmissaoStateRule
        {
            get
            {
                return _EmissaoStateRule;
            }
            set
            {
                if( _EmissaoStateRule != value)
                {
                    _EmissaoStateRule = value;
                    RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }

        #endregion
        #region EnviaLojaStateRule

        private VisualStateRule _EnviaLojaStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EnviaLojaStateRule
        {
            get
            {
                return _EnviaLojaStateRule;
            }
            set
            {
                if( _EnviaLojaStateRule != value)
                {
                    _EnviaLojaStateRule = value;
                    RaisePropertyChanged("EnviaLojaStateRule");
                }
            }
        }

        #endregion
        #region InventarioSugestao1StateRule

        /// <summary>
        /// Rule for the key field that OnAfterAdd fills for new instances.
        /// </summary>
        private VisualStateRule _InventarioSugestao1StateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule InventarioSugestao1StateRule
        {
            get
            {
                return _InventarioSugestao1StateRule;
            }
            set
            {
                if( _InventarioSugestao1StateRule != value)
                {
                    _InventarioSugestao1StateRule = value;
                    RaisePropertyChanged("InventarioSugestao1StateRule");
                }
            }
        }

        #endregion
        #region ObsStateRule

        private VisualStateRule _ObsStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return _ObsStateRule;
            }
            set
            {
                if( _ObsStateRule != value)
                {
                    _ObsStateRule = value;
                    RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        #endregion
        #region ResponsavelStateRule

        private VisualStateRule _ResponsavelStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ResponsavelStateRule
        {
            get
            {
                return _ResponsavelStateRule;
            }
            set
            {
                if( _ResponsavelStateRule != value)
                {
                    _ResponsavelStateRule = value;
                    RaisePropertyChanged("ResponsavelStateRule");
                }
            }
        }

        #endregion
        #region FiltroRepStateRule

        /// <summary>
        /// FiltroRep and TabelaRep also get rules; they are the repository pair OnSearching joins
        /// on.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if( _FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        #endregion
        #region TabelaRepStateRule

        /// <summary>
        /// With this one, every data property has a rule except TemporaryInventarioSugestao1.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if( _TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        #endregion
		#endregion
        #endregion
    }
}
