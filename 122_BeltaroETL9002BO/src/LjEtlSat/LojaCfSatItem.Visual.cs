/*
 * Gives LojaCfSatItem one rule slot for each of its 33 scalar data properties, plus a nested
 * object with one slot per field of its tax rows. Each slot is a plain property over a private
 * field. The setter raises a change notification only when the new value differs by !=, so
 * assigning the same rule again is silent. The outer slots notify through the entity's
 * RaisePropertyChanged. The nested LojaCfSatImpostoVisualStateRule has its own PropertyChanged
 * event and is created on first read of LojaCfSatImpostoListStateRule. Every slot is marked
 * XmlIgnore and IgnoreDataMember, so none appears in XML or data-contract output, and after
 * deserialization each one starts null.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;


namespace Beltaro.ETL9002.BO.LjEtlSat
{
    public partial class LojaCfSatItem
    {
        #region Visual

        /// <summary>
        /// Each backing field is named after one scalar property in LojaCfSatItem.cs. Nothing here
        /// gives any of them a default, so every rule is null until a caller assigns one.
        /// </summary>
        private VisualStateRule _ClassifFiscalStateRule;
        private VisualStateRule _CodigoFciStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _CodigoFiscalOperacaoStateRule;
        private VisualStateRule _CodigoItemStateRule;
        private VisualStateRule _ContaContabilStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescontoItemStateRule;
        private VisualStateRule _DescricaoItemStateRule;
        private VisualStateRule _IdCestNcmStateRule;
        private VisualStateRule _IdExcecaoImpostoStateRule;
        /// <summary>
        /// This field, like _CodigoFilialStateRule, _ItemImpressaoStateRule and
        /// _SubItemTamanhoStateRule, is named after a part of the item's composite key. Changing
        /// the rule never changes the key value itself.
        /// </summary>
        private VisualStateRule _IdLojaCfSatStateRule;
        private VisualStateRule _IndicadorCfopStateRule;
        private VisualStateRule _ItemCfeStateRule;
        private VisualStateRule _ItemImpressaoStateRule;
        private VisualStateRule _LxStatusRegistroStateRule;
        private VisualStateRule _NaoSomaValorStateRule;
        private VisualStateRule _ObsItemStateRule;
        private VisualStateRule _OrigemItemStateRule;
        private VisualStateRule _PorcentagemItemRateioStateRule;
        private VisualStateRule _PrecoUnitarioStateRule;
        private VisualStateRule _QtdeItemStateRule;
        private VisualStateRule _ReferenciaStateRule;
        private VisualStateRule _ReferenciaItemStateRule;
        private VisualStateRule _ReferenciaPedidoStateRule;
        private VisualStateRule _SubItemTamanhoStateRule;
        private VisualStateRule _TributIcmsStateRule;
        private VisualStateRule _TributOrigemStateRule;
        private VisualStateRule _UnidadeStateRule;
        private VisualStateRule _ValorAproxImpostosStateRule;
        private VisualStateRule _ValorDescontosStateRule;
        private VisualStateRule _ValorEncargosStateRule;
        private VisualStateRule _ValorItemStateRule;
        /// <summary>
        /// Unlike the fields above, this one holds a whole rule object instead of a single rule.
        /// Its getter fills it lazily, and no setter exists.
        /// </summary>
        private LojaCfSatImpostoVisualStateRule _LojaCfSatImpostoListStateRule;


        #region VisualStateRules


        /// <summary>
        /// These two attributes keep the rule out of XmlSerializer and DataContractSerializer
        /// output. A serialized item carries no rule, and a deserialized one reads null here until
        /// the rule is set again.
        /// </summary>
        [XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule ClassifFiscalStateRule
		{
			get
			{
				return _ClassifFiscalStateRule;
			}
			set
			{
				// The != guard turns an assignment of the current rule into a no-op, including
				// null over null. Listeners therefore only hear about real replacements.
				if (_ClassifFiscalStateRule != value)
					{
						_ClassifFiscalStateRule = value;
						// The literal must equal the property name, because PropertyChanged
						// listeners match on PropertyName. Renaming the property without this
						// string silently stops its notifications.
						RaisePropertyChanged("ClassifFiscalStateRule");
					}
			}
		}
		[IgnoreDataMember(), 
		XmlIgnore()]
		public VisualStateRule CodigoFciStateRule
		{
			get
			{
				return _CodigoFciStateRule;
			}
			set
			{
				if (_CodigoFciStateRule != value)
					{
						_CodigoFciStateRule = value;
						RaisePropertyChanged("CodigoFciStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return _CodigoFilialStateRule;
			}
			set
			{
				if (_CodigoFilialStateRule != value)
					{
						_CodigoFilialStateRule = value;
						// Only the rule changes here. The CodigoFilial key value, and the entity
						// getter that turns null into an empty string, are untouched.
						RaisePropertyChanged("CodigoFilialStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule CodigoFiscalOperacaoStateRule
		{
			get
			{
				return _CodigoFiscalOperacaoStateRule;
			}
			set
			{
				if (_CodigoFiscalOperacaoStateRule != value)
					{
						_CodigoFiscalOperacaoStateRule = value;
						RaisePropertyChanged("CodigoFiscalOperacaoStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule CodigoItemStateRule
		{
			get
			{
				return _CodigoItemStateRule;
			}
			set
			{
				if (_CodigoItemStateRule != value)
					{
						_CodigoItemStateRule = value;
						RaisePropertyChanged("CodigoItemStateRule");
					}
			}
		}
		[IgnoreDataMember(), 
		XmlIgnore()]
		public VisualStateRule ContaContabilStateRule
		{
			get
			{
				return _ContaContabilStateRule;
			}
			set
			{
				if (_ContaContabilStateRule != value)
					{
						_ContaContabilStateRule = value;
						RaisePropertyChanged("ContaContabilStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
					{
						_DataParaTransferenciaStateRule = value;
						RaisePropertyChanged("DataParaTransferenciaStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule DescontoItemStateRule
		{
			get
			{
				return _DescontoItemStateRule;
			}
			set
			{
				if (_DescontoItemStateRule != value)
					{
						_DescontoItemStateRule = value;
						RaisePropertyChanged("DescontoItemStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule DescricaoItemStateRule
		{
			get
			{
				return _DescricaoItemStateRule;
			}
			set
			{
				if (_DescricaoItemStateRule != value)
					{
						_DescricaoItemStateRule = value;
						RaisePropertyChanged("DescricaoItemStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule IdCestNcmStateRule
		{
			get
			{
				return _IdCestNcmStateRule;
			}
			set
			{
				if (_IdCestNcmStateRule != value)
					{
						_IdCestNcmStateRule = value;
						RaisePropertyChanged("IdCestNcmStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule IdExcecaoImpostoStateRule
		{
			get
			{
				return _IdExcecaoImpostoStateRule;
			}
			set
			{
				if (_IdExcecaoImpostoStateRule != value)
					{
						_IdExcecaoImpostoStateRule = value;
						RaisePropertyChanged("IdExcecaoImpostoStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule IdLojaCfSatStateRule
		{
			get
			{
				return _IdLojaCfSatStateRule;
			}
			set
			{
				if (_IdLojaCfSatStateRule != value)
					{
						_IdLojaCfSatStateRule = value;
						RaisePropertyChanged("IdLojaCfSatStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule IndicadorCfopStateRule
		{
			get
			{
				return _IndicadorCfopStateRule;
			}
			set
			{
				if (_IndicadorCfopStateRule != value)
					{
						_IndicadorCfopStateRule = value;
						RaisePropertyChanged("IndicadorCfopStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule ItemCfeStateRule
		{
			get
			{
				return _ItemCfeStateRule;
			}
			set
			{
				if (_ItemCfeStateRule != value)
					{
						_ItemCfeStateRule = value;
						RaisePropertyChanged("ItemCfeStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule ItemImpressaoStateRule
		{
			get
			{
				return _ItemImpressaoStateRule;
			}
			set
			{
				if (_ItemImpressaoStateRule != value)
					{
						// ItemImpressao is a key part that OnAfterAdd fills with a random value.
						// OnAfterAdd does not reset or replace this rule slot.
						_ItemImpressaoStateRule = value;
						RaisePropertyChanged("ItemImpressaoStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule LxStatusRegistroStateRule
		{
			get
			{
				return _LxStatusRegistroStateRule;
			}
			set
			{
				if (_LxStatusRegistroStateRule != value)
					{
						_LxStatusRegistroStateRule = value;
						RaisePropertyChanged("LxStatusRegistroStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule NaoSomaValorStateRule
		{
			get
			{
				return _NaoSomaValorStateRule;
			}
			set
			{
				if (_NaoSomaValorStateRule != value)
					{
						_NaoSomaValorStateRule = value;
						RaisePropertyChanged("NaoSomaValorStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule ObsItemStateRule
		{
			get
			{
				return _ObsItemStateRule;
			}
			set
			{
				if (_ObsItemStateRule != value)
					{
						_ObsItemStateRule = value;
						RaisePropertyChanged("ObsItemStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule OrigemItemStateRule
		{
			get
			{
				return _OrigemItemStateRule;
			}
			set
			{
				if (_OrigemItemStateRule != value)
					{
						_OrigemItemStateRule = value;
						RaisePropertyChanged("OrigemItemStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule PorcentagemItemRateioStateRule
		{
			get
			{
				return _PorcentagemItemRateioStateRule;
			}
			set
			{
				if (_PorcentagemItemRateioStateRule != value)
					{
						_PorcentagemItemRateioStateRule = value;
						RaisePropertyChanged("PorcentagemItemRateioStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule PrecoUnitarioStateRule
		{
			get
			{
				return _PrecoUnitarioStateRule;
			}
			set
			{
				if (_PrecoUnitarioStateRule != value)
					{
						_PrecoUnitarioStateRule = value;
						RaisePropertyChanged("PrecoUnitarioStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule QtdeItemStateRule
		{
			get
			{
				return _QtdeItemStateRule;
			}
			set
			{
				if (_QtdeItemStateRule != value)
					{
						_QtdeItemStateRule = value;
						RaisePropertyChanged("QtdeItemStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule ReferenciaStateRule
		{
			get
			{
				return _ReferenciaStateRule;
			}
			set
			{
				if (_ReferenciaStateRule != value)
					{
						_ReferenciaStateRule = value;
						RaisePropertyChanged("ReferenciaStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule ReferenciaItemStateRule
		{
			get
			{
				return _ReferenciaItemStateRule;
			}
			set
			{
				if (_ReferenciaItemStateRule != value)
					{
						_ReferenciaItemStateRule = value;
						RaisePropertyChanged("ReferenciaItemStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule ReferenciaPedidoStateRule
		{
			get
			{
				return _ReferenciaPedidoStateRule;
			}
			set
			{
				if (_ReferenciaPedidoStateRule != value)
					{
						_ReferenciaPedidoStateRule = value;
						RaisePropertyChanged("ReferenciaPedidoStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule SubItemTamanhoStateRule
		{
			get
			{
				return _SubItemTamanhoStateRule;
			}
			set
			{
				if (_SubItemTamanhoStateRule != value)
					{
						_SubItemTamanhoStateRule = value;
						RaisePropertyChanged("SubItemTamanhoStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule TributIcmsStateRule
		{
			get
			{
				return _TributIcmsStateRule;
			}
			set
			{
				if (_TributIcmsStateRule != value)
					{
						_TributIcmsStateRule = value;
						RaisePropertyChanged("TributIcmsStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule TributOrigemStateRule
		{
			get
			{
				return _TributOrigemStateRule;
			}
			set
			{
				if (_TributOrigemStateRule != value)
					{
						_TributOrigemStateRule = value;
						RaisePropertyChanged("TributOrigemStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule UnidadeStateRule
		{
			get
			{
				return _UnidadeStateRule;
			}
			set
			{
				if (_UnidadeStateRule != value)
					{
						_UnidadeStateRule = value;
						RaisePropertyChanged("UnidadeStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule ValorAproxImpostosStateRule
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
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule ValorDescontosStateRule
		{
			get
			{
				return _ValorDescontosStateRule;
			}
			set
			{
				if (_ValorDescontosStateRule != value)
					{
						_ValorDescontosStateRule = value;
						RaisePropertyChanged("ValorDescontosStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule ValorEncargosStateRule
		{
			get
			{
				return _ValorEncargosStateRule;
			}
			set
			{
				if (_ValorEncargosStateRule != value)
					{
						_ValorEncargosStateRule = value;
						RaisePropertyChanged("ValorEncargosStateRule");
					}
			}
		}
		[XmlIgnore(), 
		IgnoreDataMember()]
		public VisualStateRule ValorItemStateRule
		{
			get
			{
				return _ValorItemStateRule;
			}
			set
			{
				if (_ValorItemStateRule != value)
					{
						_ValorItemStateRule = value;
						RaisePropertyChanged("ValorItemStateRule");
					}
			}
		}
		
		 /// <summary>
		 /// Exposes the rule object for the tax child list. With no setter, callers change the
		 /// individual rules on the returned object instead of swapping the object.
		 /// </summary>
		 [XmlIgnore(), 
		 IgnoreDataMember()]
		 public LojaCfSatImpostoVisualStateRule LojaCfSatImpostoListStateRule
		 {
			get
			{
				// Created on first read, so the getter never returns null. Creating it raises no
				// notification on the item, and an item that never reads it never allocates one.
				if (_LojaCfSatImpostoListStateRule == null)
				{
					_LojaCfSatImpostoListStateRule = new LojaCfSatImpostoVisualStateRule();
				}
				return _LojaCfSatImpostoListStateRule; 
			}
		 }

		#endregion
		
		#region Metodos de notificacao de alteracao de propriedade
		#endregion

		#region VisualStateRule

        /// <summary>
        /// Holds one rule per field of the LojaCfSatImposto rows in LojaCfSatImpostoList, plus an
        /// All slot. It raises its own PropertyChanged event, separate from the item's. A listener
        /// attached only to the item therefore hears nothing when these rules change.
        /// </summary>
        public class LojaCfSatImpostoVisualStateRule : INotifyPropertyChanged
        {

            /// <summary>
            /// Subscribers attach here directly. The owning LojaCfSatItem does not forward or relay
            /// these events.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
		
		    /// <summary>
		    /// Virtual, so a subclass can intercept every notification. Each setter reaches this
		    /// method through RaisePropertyChanged.
		    /// </summary>
		    protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		    {
                // Raising is skipped when IsNull reports no handler attached, because invoking a
                // null delegate would throw NullReferenceException.
                if (!PropertyChanged.IsNull())
                {
                    PropertyChanged(this, e);
                }
		    }
		
		    /// <summary>
		    /// Builds a new PropertyChangedEventArgs on every call. The property name is passed
		    /// through as given, so each setter's literal must match its property.
		    /// </summary>
		    protected void RaisePropertyChanged(string propertyName)
		    {
		        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		    }
		

		    /// <summary>
		    /// All is an independent slot. Setting it leaves every other rule here as it was, and
		    /// setting another rule does not change All.
		    /// </summary>
		    private VisualStateRule _All;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule All
		    {
			    get
			    {
				    return _All;
			    }
			    set
			    {
				    // Same guard as the outer slots: an assignment equal by != raises nothing.
				    if (_All != value)
					    {
						    _All = value;
						    RaisePropertyChanged("All");
					    }
			    }
		    }
		
		    private VisualStateRule _AgregaAposDesconto;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule AgregaAposDesconto
		    {
			    get
			    {
				    return _AgregaAposDesconto;
			    }
			    set
			    {
				    if (_AgregaAposDesconto != value)
					    {
						    _AgregaAposDesconto = value;
						    RaisePropertyChanged("AgregaAposDesconto");
					    }
			    }
		    }
		
		    private VisualStateRule _AgregaAposEncargo;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule AgregaAposEncargo
		    {
			    get
			    {
				    return _AgregaAposEncargo;
			    }
			    set
			    {
				    if (_AgregaAposEncargo != value)
					    {
						    _AgregaAposEncargo = value;
						    RaisePropertyChanged("AgregaAposEncargo");
					    }
			    }
		    }
		
		    /// <summary>
		    /// BaseImposto and BaseImpostoLf are separate slots, as are the Taxa and Valor pairs
		    /// below. Nothing here keeps a rule and its Lf counterpart in step.
		    /// </summary>
		    private VisualStateRule _BaseImposto;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule BaseImposto
		    {
			    get
			    {
				    return _BaseImposto;
			    }
			    set
			    {
				    if (_BaseImposto != value)
					    {
						    _BaseImposto = value;
						    RaisePropertyChanged("BaseImposto");
					    }
			    }
		    }
		
		    private VisualStateRule _BaseImpostoLf;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule BaseImpostoLf
		    {
			    get
			    {
				    return _BaseImpostoLf;
			    }
			    set
			    {
				    if (_BaseImpostoLf != value)
					    {
						    _BaseImpostoLf = value;
						    RaisePropertyChanged("BaseImpostoLf");
					    }
			    }
		    }
		
		    /// <summary>
		    /// CodigoFilial, IdLojaCfSat, ItemImpressao and SubItemTamanho share names with the
		    /// four values that FillDetails and AdjustHierarchyForSaving compare to tie each tax
		    /// row to its item. Here they are only rule slots.
		    /// </summary>
		    private VisualStateRule _CodigoFilial;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule CodigoFilial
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
		
		    private VisualStateRule _DataParaTransferencia;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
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
						    RaisePropertyChanged("DataParaTransferencia");
					    }
			    }
		    }
		
		    private VisualStateRule _IdImposto;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule IdImposto
		    {
			    get
			    {
				    return _IdImposto;
			    }
			    set
			    {
				    if (_IdImposto != value)
					    {
						    _IdImposto = value;
						    RaisePropertyChanged("IdImposto");
					    }
			    }
		    }
		
		    private VisualStateRule _IdLojaCfSat;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule IdLojaCfSat
		    {
			    get
			    {
				    return _IdLojaCfSat;
			    }
			    set
			    {
				    if (_IdLojaCfSat != value)
					    {
						    _IdLojaCfSat = value;
						    RaisePropertyChanged("IdLojaCfSat");
					    }
			    }
		    }
		
		    private VisualStateRule _Incidencia;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule Incidencia
		    {
			    get
			    {
				    return _Incidencia;
			    }
			    set
			    {
				    if (_Incidencia != value)
					    {
						    _Incidencia = value;
						    RaisePropertyChanged("Incidencia");
					    }
			    }
		    }
		
		    private VisualStateRule _ItemImpressao;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule ItemImpressao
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
		
		    /// <summary>
		    /// Each rule sits alone, so a null rule here does not stop other slots from holding
		    /// rules.
		    /// </summary>
		    private VisualStateRule _LxStatusRegistro;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule LxStatusRegistro
		    {
			    get
			    {
				    return _LxStatusRegistro;
			    }
			    set
			    {
				    if (_LxStatusRegistro != value)
					    {
						    _LxStatusRegistro = value;
						    RaisePropertyChanged("LxStatusRegistro");
					    }
			    }
		    }
		
		    private VisualStateRule _SubItemTamanho;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule SubItemTamanho
		    {
			    get
			    {
				    return _SubItemTamanho;
			    }
			    set
			    {
				    if (_SubItemTamanho != value)
					    {
						    _SubItemTamanho = value;
						    RaisePropertyChanged("SubItemTamanho");
					    }
			    }
		    }
		
		    private VisualStateRule _TaxaImposto;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule TaxaImposto
		    {
			    get
			    {
				    return _TaxaImposto;
			    }
			    set
			    {
				    if (_TaxaImposto != value)
					    {
						    _TaxaImposto = value;
						    RaisePropertyChanged("TaxaImposto");
					    }
			    }
		    }
		
		    private VisualStateRule _TaxaImpostoLf;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule TaxaImpostoLf
		    {
			    get
			    {
				    return _TaxaImpostoLf;
			    }
			    set
			    {
				    if (_TaxaImpostoLf != value)
					    {
						    _TaxaImpostoLf = value;
						    RaisePropertyChanged("TaxaImpostoLf");
					    }
			    }
		    }
		
		    private VisualStateRule _ValorContabil;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule ValorContabil
		    {
			    get
			    {
				    return _ValorContabil;
			    }
			    set
			    {
				    if (_ValorContabil != value)
					    {
						    _ValorContabil = value;
						    RaisePropertyChanged("ValorContabil");
					    }
			    }
		    }
		
		    private VisualStateRule _ValorImposto;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule ValorImposto
		    {
			    get
			    {
				    return _ValorImposto;
			    }
			    set
			    {
				    if (_ValorImposto != value)
					    {
						    _ValorImposto = value;
						    RaisePropertyChanged("ValorImposto");
					    }
			    }
		    }
		
		    private VisualStateRule _ValorImpostoIsento;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule ValorImpostoIsento
		    {
			    get
			    {
				    return _ValorImpostoIsento;
			    }
			    set
			    {
				    if (_ValorImpostoIsento != value)
					    {
						    _ValorImpostoIsento = value;
						    RaisePropertyChanged("ValorImpostoIsento");
					    }
			    }
		    }
		
		    private VisualStateRule _ValorImpostoLf;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule ValorImpostoLf
		    {
			    get
			    {
				    return _ValorImpostoLf;
			    }
			    set
			    {
				    if (_ValorImpostoLf != value)
					    {
						    _ValorImpostoLf = value;
						    RaisePropertyChanged("ValorImpostoLf");
					    }
			    }
		    }
		
		    private VisualStateRule _ValorImpostoNaoTributavel;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule ValorImpostoNaoTributavel
		    {
			    get
			    {
				    return _ValorImpostoNaoTributavel;
			    }
			    set
			    {
				    if (_ValorImpostoNaoTributavel != value)
					    {
						    _ValorImpostoNaoTributavel = value;
						    RaisePropertyChanged("ValorImpostoNaoTributavel");
					    }
			    }
		    }
		
		    /// <summary>
		    /// Last of the per-field slots. Adding a rule for another imposto field needs a private
		    /// field, a guarded setter and a matching name literal, in the same form as the entries
		    /// above.
		    /// </summary>
		    private VisualStateRule _ValorImpostoOutros;
		    [XmlIgnore(), 
		    IgnoreDataMember()]
		    public VisualStateRule ValorImpostoOutros
		    {
			    get
			    {
				    return _ValorImpostoOutros;
			    }
			    set
			    {
				    if (_ValorImpostoOutros != value)
					    {
						    _ValorImpostoOutros = value;
						    RaisePropertyChanged("ValorImpostoOutros");
					    }
			    }
		    }
        }
        #endregion

        #endregion
    }
}
