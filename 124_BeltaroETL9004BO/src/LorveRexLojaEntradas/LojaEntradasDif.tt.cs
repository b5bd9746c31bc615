/*
 * Holds one VisualStateRule per field of an entity and reports each real change to listeners by
 * property name. Each outer ...StateRule property, except the product-list one, is a backing field
 * behind a setter that compares, assigns, then calls RaisePropertyChanged with its own name. Rules
 * for the product lines live in a nested class that implements INotifyPropertyChanged itself. That
 * nested object is created on first read and raises its own event, separate from the entity's.
 * Every rule property is marked IgnoreDataMember and XmlIgnore, so neither the data-contract
 * serializer nor XmlSerializer writes these values with the entity.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
  #region Entidade simples 

	/// <summary>
  /// Entidade para entradas diferenciadas
  /// </summary>
  public partial class LojaEntradasDif : Entity
  {
  /// <summary>
  /// The body is empty, so calling it has no effect and nothing in this class reacts to the entity
  /// being added.
  /// </summary>
  public void OnAfterAdd()
  {
  }

  /// <summary>
  /// The body is empty, so calling it before a delete neither blocks nor alters the delete from
  /// here.
  /// </summary>
  public void OnBeforeDelete()
  {
  }

	#region State Rules
		#region BusinessControl
		/// <summary>
		/// The getter always returns null, so any code that reads BusinessControl must handle a
		/// null result instead of expecting a context object. Both attributes keep it out of
		/// data-contract and XML output.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
        return null;
			}
		}
		#endregion

    #region CgcFornecedorStateRule

    /// <summary>
    /// The setter assigns and notifies only when the new value differs from the current one under
    /// VisualStateRule's inequality operator. For example, assigning rule A twice raises one
    /// notification, and assigning null while the field is already null raises none.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule CgcFornecedorStateRule
    {
      get { return _CgcFornecedorStateRule; }
      set
      {
        if (_CgcFornecedorStateRule != value)
        {
          _CgcFornecedorStateRule = value;
          // This literal must match the property name exactly, because bindings match change
          // events by name. Renaming the property without updating the string silently stops
          // refreshes for it.
          RaisePropertyChanged("CgcFornecedorStateRule");
        }
      }
    }
    #endregion

    #region ChavenfeStateRule

    /// <summary>
    /// The assignment runs before RaisePropertyChanged is called, so anything that call triggers
    /// reads the new value through the getter.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule ChavenfeStateRule
    {
      // The getter returns the field as is, with no lazy creation. It yields null until a setter
      // has assigned a rule, unlike LojaEntradasProdutoDifListStateRule below.
      get { return _ChavenfeStateRule; }
      set
      {
        if (_ChavenfeStateRule != value)
        {
          _ChavenfeStateRule = value;
          RaisePropertyChanged("ChavenfeStateRule");
        }
      }
    }
    #endregion

    #region CodigoTabPrecoStateRule

    /// <summary>
    /// Null is accepted as a value. Assigning null over an existing rule counts as a change, clears
    /// it and raises one notification.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule CodigoTabPrecoStateRule
    {
      get { return _CodigoTabPrecoStateRule; }
      set
      {
        if (_CodigoTabPrecoStateRule != value)
        {
          _CodigoTabPrecoStateRule = value;
          RaisePropertyChanged("CodigoTabPrecoStateRule");
        }
      }
    }
    #endregion

    #region DataEntradaConferidaStateRule

    /// <summary>
    /// No validation runs on the value. Whatever rule object is passed is stored and announced
    /// unchanged.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule DataEntradaConferidaStateRule
    {
      get { return _DataEntradaConferidaStateRule; }
      set
      {
        if (_DataEntradaConferidaStateRule != value)
        {
          _DataEntradaConferidaStateRule = value;
          RaisePropertyChanged("DataEntradaConferidaStateRule");
        }
      }
    }
    #endregion

    #region DataParaTransferenciaStateRule

    /// <summary>
    /// This outer rule and the nested class's DataParaTransferencia are separate fields. Setting
    /// one does not touch the other, and each raises its notification on a different object.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule DataParaTransferenciaStateRule
    {
      get { return _DataParaTransferenciaStateRule; }
      set
      {
        if (_DataParaTransferenciaStateRule != value)
        {
          _DataParaTransferenciaStateRule = value;
          RaisePropertyChanged("DataParaTransferenciaStateRule");
        }
      }
    }
    #endregion

    #region DataSaidaStateRule

    /// <summary>
    /// Each distinct change raises its own event. Updating five different rules in a row produces
    /// five notifications, one per property name, in the order of assignment.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule DataSaidaStateRule
    {
      get { return _DataSaidaStateRule; }
      set
      {
        if (_DataSaidaStateRule != value)
        {
          _DataSaidaStateRule = value;
          RaisePropertyChanged("DataSaidaStateRule");
        }
      }
    }
    #endregion

    #region DescTipoEntradaSaidaStateRule

    /// <summary>
    /// The same guarded setter applies: the compare skips redundant events, and the literal name
    /// ties the event to this property.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule DescTipoEntradaSaidaStateRule
    {
      get { return _DescTipoEntradaSaidaStateRule; }
      set
      {
        if (_DescTipoEntradaSaidaStateRule != value)
        {
          _DescTipoEntradaSaidaStateRule = value;
          RaisePropertyChanged("DescTipoEntradaSaidaStateRule");
        }
      }
    }
    #endregion

    #region EmissaoStateRule

    /// <summary>
    /// Because of IgnoreDataMember and XmlIgnore, a rule set here is not written out when the
    /// entity is serialized. A copy rebuilt from that output has this field only in whatever state
    /// the deserializer leaves it.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule EmissaoStateRule
    {
      get { return _EmissaoStateRule; }
      set
      {
        if (_EmissaoStateRule != value)
        {
          _EmissaoStateRule = value;
          RaisePropertyChanged("EmissaoStateRule");
        }
      }
    }
    #endregion

    #region EntradaCanceladaStateRule

    /// <summary>
    /// The rule for EntradaCancelada. Setting it to the instance it already holds is a no-op with
    /// no event.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule EntradaCanceladaStateRule
    {
      get { return _EntradaCanceladaStateRule; }
      set
      {
        if (_EntradaCanceladaStateRule != value)
        {
          _EntradaCanceladaStateRule = value;
          RaisePropertyChanged("EntradaCanceladaStateRule");
        }
      }
    }
    #endregion

    #region EntradaConferidaStateRule

    /// <summary>
    /// The rule for EntradaConferida. It is independent of DataEntradaConferidaStateRule, so each
    /// must be set on its own.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule EntradaConferidaStateRule
    {
      get { return _EntradaConferidaStateRule; }
      set
      {
        if (_EntradaConferidaStateRule != value)
        {
          _EntradaConferidaStateRule = value;
          RaisePropertyChanged("EntradaConferidaStateRule");
        }
      }
    }
    #endregion

    #region EntradaPorStateRule

    /// <summary>
    /// The rule for EntradaPor. The comparison runs before the assignment, so the stored value only
    /// changes when a notification follows it.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule EntradaPorStateRule
    {
      get { return _EntradaPorStateRule; }
      set
      {
        if (_EntradaPorStateRule != value)
        {
          _EntradaPorStateRule = value;
          RaisePropertyChanged("EntradaPorStateRule");
        }
      }
    }
    #endregion

    #region EntradaSemProdutosStateRule

    /// <summary>
    /// The rule for EntradaSemProdutos. It is separate from the per-product rules in the nested
    /// class.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule EntradaSemProdutosStateRule
    {
      get { return _EntradaSemProdutosStateRule; }
      set
      {
        if (_EntradaSemProdutosStateRule != value)
        {
          _EntradaSemProdutosStateRule = value;
          RaisePropertyChanged("EntradaSemProdutosStateRule");
        }
      }
    }
    #endregion

    #region FatorPrecoStateRule

    /// <summary>
    /// The rule for FatorPreco, using the compare-assign-notify order shared by the other outer
    /// rules.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule FatorPrecoStateRule
    {
      get { return _FatorPrecoStateRule; }
      set
      {
        if (_FatorPrecoStateRule != value)
        {
          _FatorPrecoStateRule = value;
          RaisePropertyChanged("FatorPrecoStateRule");
        }
      }
    }
    #endregion

    #region FilialStateRule

    /// <summary>
    /// FilialStateRule and FilialOrigemStateRule are distinct fields. Changing one raises an event
    /// naming only that one.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule FilialStateRule
    {
      get { return _FilialStateRule; }
      set
      {
        if (_FilialStateRule != value)
        {
          _FilialStateRule = value;
          RaisePropertyChanged("FilialStateRule");
        }
      }
    }
    #endregion

    #region FilialOrigemStateRule

    /// <summary>
    /// The rule for FilialOrigem. Null is stored if passed, and it raises an event when it replaces
    /// a non-null rule.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule FilialOrigemStateRule
    {
      get { return _FilialOrigemStateRule; }
      set
      {
        if (_FilialOrigemStateRule != value)
        {
          _FilialOrigemStateRule = value;
          RaisePropertyChanged("FilialOrigemStateRule");
        }
      }
    }
    #endregion

    #region FornecedorStateRule

    /// <summary>
    /// The rule for Fornecedor. It is unrelated to CgcFornecedorStateRule, whose setter neither
    /// reads nor writes this field.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule FornecedorStateRule
    {
      get { return _FornecedorStateRule; }
      set
      {
        if (_FornecedorStateRule != value)
        {
          _FornecedorStateRule = value;
          RaisePropertyChanged("FornecedorStateRule");
        }
      }
    }
    #endregion

    #region LxStatusEntradaStateRule

    /// <summary>
    /// The rule for LxStatusEntrada. Identical values short-circuit before RaisePropertyChanged is
    /// reached.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule LxStatusEntradaStateRule
    {
      get { return _LxStatusEntradaStateRule; }
      set
      {
        if (_LxStatusEntradaStateRule != value)
        {
          _LxStatusEntradaStateRule = value;
          RaisePropertyChanged("LxStatusEntradaStateRule");
        }
      }
    }
    #endregion

    #region NumeroNfTransferenciaStateRule

    /// <summary>
    /// The rule for NumeroNfTransferencia. It is excluded from serialization like every other rule
    /// here.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule NumeroNfTransferenciaStateRule
    {
      get { return _NumeroNfTransferenciaStateRule; }
      set
      {
        if (_NumeroNfTransferenciaStateRule != value)
        {
          _NumeroNfTransferenciaStateRule = value;
          RaisePropertyChanged("NumeroNfTransferenciaStateRule");
        }
      }
    }
    #endregion

    #region ObsStateRule

    /// <summary>
    /// The rule for Obs. The getter has no side effects, so reading it repeatedly is cheap and
    /// raises nothing.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule ObsStateRule
    {
      get { return _ObsStateRule; }
      set
      {
        if (_ObsStateRule != value)
        {
          _ObsStateRule = value;
          RaisePropertyChanged("ObsStateRule");
        }
      }
    }
    #endregion

    #region PedidoStatusLojaStateRule

    /// <summary>
    /// The rule for PedidoStatusLoja. The event name literal must stay in step with the property
    /// name.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule PedidoStatusLojaStateRule
    {
      get { return _PedidoStatusLojaStateRule; }
      set
      {
        if (_PedidoStatusLojaStateRule != value)
        {
          _PedidoStatusLojaStateRule = value;
          RaisePropertyChanged("PedidoStatusLojaStateRule");
        }
      }
    }
    #endregion

    #region QtdeNaoConferidaStateRule

    /// <summary>
    /// The rule for QtdeNaoConferida. It is independent of QtdeTotalStateRule; neither setter
    /// updates the other.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule QtdeNaoConferidaStateRule
    {
      get { return _QtdeNaoConferidaStateRule; }
      set
      {
        if (_QtdeNaoConferidaStateRule != value)
        {
          _QtdeNaoConferidaStateRule = value;
          RaisePropertyChanged("QtdeNaoConferidaStateRule");
        }
      }
    }
    #endregion

    #region QtdeTotalStateRule

    /// <summary>
    /// The rule for QtdeTotal, following the same guarded setter as the quantity rule above.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule QtdeTotalStateRule
    {
      get { return _QtdeTotalStateRule; }
      set
      {
        if (_QtdeTotalStateRule != value)
        {
          _QtdeTotalStateRule = value;
          RaisePropertyChanged("QtdeTotalStateRule");
        }
      }
    }
    #endregion

    #region ResponsavelStateRule

    /// <summary>
    /// The rule for Responsavel. Assigning a different instance raises exactly one notification.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule ResponsavelStateRule
    {
      get { return _ResponsavelStateRule; }
      set
      {
        if (_ResponsavelStateRule != value)
        {
          _ResponsavelStateRule = value;
          RaisePropertyChanged("ResponsavelStateRule");
        }
      }
    }
    #endregion

    #region RomaneioNfSaidaStateRule

    /// <summary>
    /// The rule for RomaneioNfSaida. It shares nothing with RomaneioProdutoStateRule apart from the
    /// setter pattern.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule RomaneioNfSaidaStateRule
    {
      get { return _RomaneioNfSaidaStateRule; }
      set
      {
        if (_RomaneioNfSaidaStateRule != value)
        {
          _RomaneioNfSaidaStateRule = value;
          RaisePropertyChanged("RomaneioNfSaidaStateRule");
        }
      }
    }
    #endregion

    #region RomaneioProdutoStateRule

    /// <summary>
    /// The rule for RomaneioProduto at entity level. The nested class keeps its own RomaneioProduto
    /// field, and setting one leaves the other as it was.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule RomaneioProdutoStateRule
    {
      get { return _RomaneioProdutoStateRule; }
      set
      {
        if (_RomaneioProdutoStateRule != value)
        {
          _RomaneioProdutoStateRule = value;
          RaisePropertyChanged("RomaneioProdutoStateRule");
        }
      }
    }
    #endregion

    #region SerieNfEntradaStateRule

    /// <summary>
    /// The rule for SerieNfEntrada. It may hold null until first assigned.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule SerieNfEntradaStateRule
    {
      get { return _SerieNfEntradaStateRule; }
      set
      {
        if (_SerieNfEntradaStateRule != value)
        {
          _SerieNfEntradaStateRule = value;
          RaisePropertyChanged("SerieNfEntradaStateRule");
        }
      }
    }
    #endregion

    #region StatusTransitoStateRule

    /// <summary>
    /// The rule for StatusTransito. Notifications fire after the field holds the new rule, never
    /// before.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule StatusTransitoStateRule
    {
      get { return _StatusTransitoStateRule; }
      set
      {
        if (_StatusTransitoStateRule != value)
        {
          _StatusTransitoStateRule = value;
          RaisePropertyChanged("StatusTransitoStateRule");
        }
      }
    }
    #endregion

    #region TipoEntradaSaidaStateRule

    /// <summary>
    /// The rule for TipoEntradaSaida. It is independent of DescTipoEntradaSaidaStateRule, so
    /// updating both takes two assignments and two events.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule TipoEntradaSaidaStateRule
    {
      get { return _TipoEntradaSaidaStateRule; }
      set
      {
        if (_TipoEntradaSaidaStateRule != value)
        {
          _TipoEntradaSaidaStateRule = value;
          RaisePropertyChanged("TipoEntradaSaidaStateRule");
        }
      }
    }
    #endregion

    #region ValorNaoConferidoStateRule

    /// <summary>
    /// The rule for ValorNaoConferido. It is separate from ValorTotalStateRule and from the nested
    /// per-line Valor rule.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule ValorNaoConferidoStateRule
    {
      get { return _ValorNaoConferidoStateRule; }
      set
      {
        if (_ValorNaoConferidoStateRule != value)
        {
          _ValorNaoConferidoStateRule = value;
          RaisePropertyChanged("ValorNaoConferidoStateRule");
        }
      }
    }
    #endregion

    #region ValorTotalStateRule

    /// <summary>
    /// The rule for ValorTotal, the last of the guarded outer rule properties.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule ValorTotalStateRule
    {
      get { return _ValorTotalStateRule; }
      set
      {
        if (_ValorTotalStateRule != value)
        {
          _ValorTotalStateRule = value;
          RaisePropertyChanged("ValorTotalStateRule");
        }
      }
    }
    #endregion

    #region LojaEntradasProdutoDifListStateRule
    /// <summary>
    /// There is no setter, so callers cannot replace this object, only change its properties.
    /// Listeners on the entity do not hear those changes; they must subscribe to the returned
    /// object's PropertyChanged.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public LojaEntradasProdutoDifVisualStateRule LojaEntradasProdutoDifListStateRule
    {
      get
      {
        // Lazy creation: the first read builds an empty rule container whose fields are all null.
        // Every later read returns that same instance, so references taken earlier stay valid.
        if (_LojaEntradasProdutoDifListStateRule == null)
        {
          _LojaEntradasProdutoDifListStateRule = new LojaEntradasProdutoDifVisualStateRule();
        }
        return _LojaEntradasProdutoDifListStateRule;
      }
    } 
    #endregion

    #region Properties Enumerable

    public partial class LojaEntradasProdutoDifVisualStateRule: System.ComponentModel.INotifyPropertyChanged
      {
        /// <summary>
        /// These backing fields for the per-line rules are not initialized here. Each stays null
        /// until its property setter assigns it, so readers must handle null.
        /// </summary>
        private VisualStateRule _All;
        private VisualStateRule _CorProduto;
        private VisualStateRule _CorSortidaTrocada;
        private VisualStateRule _DataParaTransferencia;
        /// <summary>
        /// The En fields are listed in string order (En1, En10 … En19, En2, En20 …), not numeric
        /// order.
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
        /// These fields are written only through matching properties; this class has no other code
        /// that reads or writes them.
        /// </summary>
        private VisualStateRule _EntregaPedido;
        private VisualStateRule _Filial;
        private VisualStateRule _LjItemPedido;
        private VisualStateRule _Pedido;
        private VisualStateRule _PedidoCompra;
        private VisualStateRule _Preco1;
        private VisualStateRule _Preco2;
        private VisualStateRule _Preco3;
        private VisualStateRule _Preco4;
        private VisualStateRule _Produto;
        private VisualStateRule _QtdeEntrada;
        private VisualStateRule _RomaneioProduto;
        private VisualStateRule _Valor;

        /// <summary>
        /// This is the nested object's own event, declared here rather than inherited. Handlers
        /// attached to the entity are not invoked for changes made through this object.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

  	    /// <summary>
  	    /// The method is virtual, so a subclass can override it to intercept or suppress
  	    /// notifications before they reach subscribers.
  	    /// </summary>
  	    protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
  	    {
  		    // IsNull is not a member of the delegate type, so it is reached as an extension
  		    // method. That lets the check run on the field even when no handler is attached, and
  		    // the handlers are called only when it reports false.
  		    if (!PropertyChanged.IsNull())
  		    {
  			    // The sender passed is this rule container, not the entity that owns it. Handlers
  			    // that need the entity must capture it themselves.
  			    PropertyChanged(this, e);
  		    }
  	    }

        /// <summary>
        /// A new PropertyChangedEventArgs is built on every call. The name string is passed through
        /// unchecked, so a mistyped literal raises an event for a property that does not exist.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #region All

        /// <summary>
        /// All is an ordinary rule property, stored and announced like the others. Nothing here
        /// applies it to the other fields, so setting All leaves CorProduto, En1 and the rest as
        /// they were.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule All
        {
          get { return _All; }
          set
          {
            if (_All != value)
            {
              _All = value;
              RaisePropertyChanged("All");
            }
          }
        }
        #endregion

        #region CorProduto

        /// <summary>
        /// Uses the same compare-then-assign setter. Reassigning the rule already held raises no
        /// PropertyChanged on this object.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CorProduto
        {
          get { return _CorProduto; }
          set
          {
            if (_CorProduto != value)
            {
              _CorProduto = value;
              RaisePropertyChanged("CorProduto");
            }
          }
        }
        #endregion

        #region CorSortidaTrocada

        /// <summary>
        /// The rule for CorSortidaTrocada. It is stored only here, with no link to any outer entity
        /// rule.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CorSortidaTrocada
        {
          get { return _CorSortidaTrocada; }
          set
          {
            if (_CorSortidaTrocada != value)
            {
              _CorSortidaTrocada = value;
              RaisePropertyChanged("CorSortidaTrocada");
            }
          }
        }
        #endregion

        #region DataParaTransferencia

        /// <summary>
        /// This nested DataParaTransferencia is separate from the entity's
        /// DataParaTransferenciaStateRule. Setting it notifies only this object's subscribers.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferencia
        {
          get { return _DataParaTransferencia; }
          set
          {
            if (_DataParaTransferencia != value)
            {
              _DataParaTransferencia = value;
              RaisePropertyChanged("DataParaTransferencia");
            }
          }
        }
        #endregion

        #region En1

        /// <summary>
        /// The rule for En1. The event literal "En1" must match, or bindings to En1 will not
        /// refresh.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En1
        {
          get { return _En1; }
          set
          {
            if (_En1 != value)
            {
              _En1 = value;
              RaisePropertyChanged("En1");
            }
          }
        }
        #endregion

        #region En10

        /// <summary>
        /// The rule for En10. Each En property is independent, so setting one never changes
        /// another.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En10
        {
          get { return _En10; }
          set
          {
            if (_En10 != value)
            {
              _En10 = value;
              RaisePropertyChanged("En10");
            }
          }
        }
        #endregion

        #region En11

        /// <summary>
        /// The rule for En11. Null is a permitted value, and replacing a rule with null raises an
        /// event.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En11
        {
          get { return _En11; }
          set
          {
            if (_En11 != value)
            {
              _En11 = value;
              RaisePropertyChanged("En11");
            }
          }
        }
        #endregion

        #region En12

        /// <summary>
        /// The rule for En12, using the shared guarded setter.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En12
        {
          get { return _En12; }
          set
          {
            if (_En12 != value)
            {
              _En12 = value;
              RaisePropertyChanged("En12");
            }
          }
        }
        #endregion

        #region En13

        /// <summary>
        /// The rule for En13. The comparison skips duplicate assignments.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En13
        {
          get { return _En13; }
          set
          {
            if (_En13 != value)
            {
              _En13 = value;
              RaisePropertyChanged("En13");
            }
          }
        }
        #endregion

        #region En14

        /// <summary>
        /// The rule for En14. It is excluded from serialization by both attributes.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En14
        {
          get { return _En14; }
          set
          {
            if (_En14 != value)
            {
              _En14 = value;
              RaisePropertyChanged("En14");
            }
          }
        }
        #endregion

        #region En15

        /// <summary>
        /// The rule for En15. The notification follows the assignment, so handlers that read En15
        /// see the new rule.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En15
        {
          get { return _En15; }
          set
          {
            if (_En15 != value)
            {
              _En15 = value;
              RaisePropertyChanged("En15");
            }
          }
        }
        #endregion

        #region En16

        /// <summary>
        /// The rule for En16. It is null until first set, since the backing field starts
        /// unassigned.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En16
        {
          get { return _En16; }
          set
          {
            if (_En16 != value)
            {
              _En16 = value;
              RaisePropertyChanged("En16");
            }
          }
        }
        #endregion

        #region En17

        /// <summary>
        /// The rule for En17, using the same pattern with its own name literal.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En17
        {
          get { return _En17; }
          set
          {
            if (_En17 != value)
            {
              _En17 = value;
              RaisePropertyChanged("En17");
            }
          }
        }
        #endregion

        #region En18

        /// <summary>
        /// The rule for En18. A different instance triggers exactly one event.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En18
        {
          get { return _En18; }
          set
          {
            if (_En18 != value)
            {
              _En18 = value;
              RaisePropertyChanged("En18");
            }
          }
        }
        #endregion

        #region En19

        /// <summary>
        /// The rule for En19. It is independent of the neighbouring En properties.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En19
        {
          get { return _En19; }
          set
          {
            if (_En19 != value)
            {
              _En19 = value;
              RaisePropertyChanged("En19");
            }
          }
        }
        #endregion

        #region En2

        /// <summary>
        /// The rule for En2. It is declared after En19 because declarations follow string order,
        /// which does not affect behaviour.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En2
        {
          get { return _En2; }
          set
          {
            if (_En2 != value)
            {
              _En2 = value;
              RaisePropertyChanged("En2");
            }
          }
        }
        #endregion

        #region En20

        /// <summary>
        /// The rule for En20, using the guarded setter.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En20
        {
          get { return _En20; }
          set
          {
            if (_En20 != value)
            {
              _En20 = value;
              RaisePropertyChanged("En20");
            }
          }
        }
        #endregion

        #region En21

        /// <summary>
        /// The rule for En21. Duplicate assignments are ignored without an event.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En21
        {
          get { return _En21; }
          set
          {
            if (_En21 != value)
            {
              _En21 = value;
              RaisePropertyChanged("En21");
            }
          }
        }
        #endregion

        #region En22

        /// <summary>
        /// The rule for En22. The getter returns the field directly, with no lazy default.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En22
        {
          get { return _En22; }
          set
          {
            if (_En22 != value)
            {
              _En22 = value;
              RaisePropertyChanged("En22");
            }
          }
        }
        #endregion

        #region En23

        /// <summary>
        /// The rule for En23, serialized by neither serializer.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En23
        {
          get { return _En23; }
          set
          {
            if (_En23 != value)
            {
              _En23 = value;
              RaisePropertyChanged("En23");
            }
          }
        }
        #endregion

        #region En24

        /// <summary>
        /// The rule for En24. Changes are announced only on this nested object.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En24
        {
          get { return _En24; }
          set
          {
            if (_En24 != value)
            {
              _En24 = value;
              RaisePropertyChanged("En24");
            }
          }
        }
        #endregion

        #region En25

        /// <summary>
        /// The rule for En25, following the same compare, assign and notify order.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En25
        {
          get { return _En25; }
          set
          {
            if (_En25 != value)
            {
              _En25 = value;
              RaisePropertyChanged("En25");
            }
          }
        }
        #endregion

        #region En26

        /// <summary>
        /// The rule for En26. Null can be stored, and stored null is returned as is.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En26
        {
          get { return _En26; }
          set
          {
            if (_En26 != value)
            {
              _En26 = value;
              RaisePropertyChanged("En26");
            }
          }
        }
        #endregion

        #region En27

        /// <summary>
        /// The rule for En27. Its name literal must stay equal to the property name.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En27
        {
          get { return _En27; }
          set
          {
            if (_En27 != value)
            {
              _En27 = value;
              RaisePropertyChanged("En27");
            }
          }
        }
        #endregion

        #region En28

        /// <summary>
        /// The rule for En28. Setting it leaves All and every other rule untouched.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En28
        {
          get { return _En28; }
          set
          {
            if (_En28 != value)
            {
              _En28 = value;
              RaisePropertyChanged("En28");
            }
          }
        }
        #endregion

        #region En29

        /// <summary>
        /// The rule for En29, using the guarded setter shared across the class.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En29
        {
          get { return _En29; }
          set
          {
            if (_En29 != value)
            {
              _En29 = value;
              RaisePropertyChanged("En29");
            }
          }
        }
        #endregion

        #region En3

        /// <summary>
        /// The rule for En3. Its position in string order places it after En29.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En3
        {
          get { return _En3; }
          set
          {
            if (_En3 != value)
            {
              _En3 = value;
              RaisePropertyChanged("En3");
            }
          }
        }
        #endregion

        #region En30

        /// <summary>
        /// The rule for En30, the last property declared in this class.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En30
        {
          get { return _En30; }
          set
          {
            if (_En30 != value)
            {
              _En30 = value;
              RaisePropertyChanged("En30");
            }
          }
        }
        #endregion

      }
    #endregion
  #endregion

  
  }
  #endregion

#region Grids Extras(outras visoes) da Entidade LojaEntradasDif
#endregion
#region Grids Extras(outras visoes) da Entidade LojaEntradasProdutoDif
#endregion
}
