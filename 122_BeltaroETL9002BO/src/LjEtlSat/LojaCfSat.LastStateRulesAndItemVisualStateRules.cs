/*
 * Holds the visual-state rules for a LojaCfSat entity and for its item list, each kept as a
 * property that raises change notifications so bound views can react when a rule is replaced. The
 * entity exposes one rule of its own, TabelaRepStateRule, plus a single lazily created
 * LojaCfSatItemVisualStateRule that groups one rule per item column. That nested class carries its
 * own PropertyChanged event: each setter compares, stores, then funnels the property name through
 * RaisePropertyChanged into OnPropertyChanged. Every rule property is marked IgnoreDataMember and
 * XmlIgnore, so none of them travel with the entity when it is serialized.
 */
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using Beltaro.Tools;
using System.Transactions;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using System.ServiceModel.DomainServices;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.ETL9002.BO.LjEtlSat
{
    /// <summary>
    /// Item Loja CF-e-SAT
    /// </summary>
    public partial class LojaCfSat : Entity
    {
		#region Propriedades
		/// <summary>
		/// [ExcludeFromCodeCoverage]
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule TabelaRepStateRule
		{
		    // Returns whatever rule was last assigned; nothing here creates a default, so the
		    // value stays null until a caller sets one.
		    get { return _TabelaRepStateRule; }
		    set
		    {
		        // The change guard means assigning the rule already held raises no notification.
		        // For example, setting rule R when the field is null stores R and notifies once;
		        // setting R again finds them equal and does nothing.
		        if (_TabelaRepStateRule != value)
		        {
		            _TabelaRepStateRule = value;
		            // The name is passed as a string literal, so a rename of the property must
		            // also change this text or listeners that match on the name will stop seeing
		            // the change.
		            RaisePropertyChanged("TabelaRepStateRule");
		        }
		    }
		}
		/// <summary>
		/// [ExcludeFromCodeCoverage]
		/// </summary>
        [IgnoreDataMember, XmlIgnore]
        public LojaCfSatItemVisualStateRule LojaCfSatItemListStateRule 
		{ 
			// There is no setter, so callers cannot swap the whole item rule set; they change its
			// individual rules instead, and each of those notifies through the nested object's own
			// event rather than through this entity.
			get 
			{
				// Because the field is filled on demand, an entity whose fields were never
				// initialized, such as one rebuilt by data-contract deserialization without
				// running constructors, still gets a rule set on its first read.
				if (_LojaCfSatItemListStateRule == null) 
				{
					// A fresh instance starts with every column rule null; the rules it holds come
					// only from later assignments by callers.
					_LojaCfSatItemListStateRule = new LojaCfSatItemVisualStateRule(); 
				}
				// Every read after the first returns this same instance, so bindings made against
				// it stay attached for the life of the entity.
				return _LojaCfSatItemListStateRule;
			}
		}
		#endregion

        #region Construtores
        /// <summary>
        /// [ExcludeFromCodeCoverage]
        /// </summary>
        public LojaCfSat()
        {
        }

        #endregion
        
        /// <summary>
        /// Groups one VisualStateRule per column of the item list plus an All rule, each with the
        /// same compare, store and notify pattern. It implements INotifyPropertyChanged itself, so
        /// views subscribe to this object directly to learn when a column rule is replaced.
        /// </summary>
        public class LojaCfSatItemVisualStateRule : INotifyPropertyChanged
        {
            #region Eventos PropertyChanged        
            /// <summary>
            /// Ocorre quando um valor de propriedade é alterada.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            /// <param name="e"></param>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // With no subscribers the event field is null, and invoking it would throw a
                // NullReferenceException, so the call is made only when a handler list exists.
                if (!this.PropertyChanged.IsNull())
                {                    
                    // Passes this object as the sender, so a handler attached to several item rule
                    // sets can tell which one changed.
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            /// <param name="propertyName"></param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Every setter below routes through here, so a subclass that overrides
                // OnPropertyChanged sees each notification from this class with the property name
                // already wrapped.
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            #endregion        
		
            #region Propriedades VisualStateRule
            /// <summary>
            /// Stored and notified exactly like the column rules; this class does not combine it
            /// with them, so any link between All and the per-column rules is up to the code that
            /// reads them.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _All;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule All
            {
                get { return _All; }
                set
                {
                    // Replacing a non-null rule with null counts as a change and notifies, which
                    // lets a view drop a rule it had applied.
                    if (_All != value)
                    {
                        _All = value;
                        // The string must match the property name exactly, because listeners
                        // commonly filter PropertyChanged by that text.
                        RaisePropertyChanged("All");
                    }
                }
            }
            /// <summary>
            /// Column rule for ClassifFiscal; starts null and changes only when assigned.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _ClassifFiscal;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule ClassifFiscal
            {
                get { return _ClassifFiscal; }
                set
                {
                    // Same guard as All: an equal rule leaves the field untouched and raises
                    // nothing.
                    if (_ClassifFiscal != value)
                    {
                        _ClassifFiscal = value;
                        RaisePropertyChanged("ClassifFiscal");
                    }
                }
            }
            /// <summary>
            /// Column rule for CodigoFci, held independently of every other column rule.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _CodigoFci;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule CodigoFci
            {
                get { return _CodigoFci; }
                set
                {
                    if (_CodigoFci != value)
                    {
                        _CodigoFci = value;
                        RaisePropertyChanged("CodigoFci");
                    }
                }
            }
            /// <summary>
            /// Column rule for CodigoFilial; setting it does not affect any other property or the
            /// entity's own TabelaRepStateRule.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _CodigoFilial;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule CodigoFilial
            {
                get { return _CodigoFilial; }
                set
                {
                    if (_CodigoFilial != value)
                    {
                        _CodigoFilial = value;
                        // Raised on this nested object, not on the LojaCfSat entity, so only
                        // subscribers of the item rule set hear it.
                        RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            /// <summary>
            /// Column rule for CodigoFiscalOperacao.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _CodigoFiscalOperacao;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule CodigoFiscalOperacao
            {
                get { return _CodigoFiscalOperacao; }
                set
                {
                    if (_CodigoFiscalOperacao != value)
                    {
                        _CodigoFiscalOperacao = value;
                        RaisePropertyChanged("CodigoFiscalOperacao");
                    }
                }
            }
            /// <summary>
            /// Column rule for CodigoItem. Assigning rule R when the field is null passes the
            /// guard, stores R and raises "CodigoItem"; assigning R again raises nothing.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _CodigoItem;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule CodigoItem
            {
                get { return _CodigoItem; }
                set
                {
                    if (_CodigoItem != value)
                    {
                        _CodigoItem = value;
                        RaisePropertyChanged("CodigoItem");
                    }
                }
            }
            /// <summary>
            /// Column rule for ContaContabil.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _ContaContabil;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule ContaContabil
            {
                get { return _ContaContabil; }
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
            /// Column rule for DataParaTransferencia.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get { return _DataParaTransferencia; }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        // The notification is raised only after the field is updated, so a handler
                        // that reads the property back sees the new rule.
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            /// <summary>
            /// Column rule for DescontoItem.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _DescontoItem;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule DescontoItem
            {
                get { return _DescontoItem; }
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
            /// Column rule for DescricaoItem.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _DescricaoItem;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule DescricaoItem
            {
                get { return _DescricaoItem; }
                set
                {
                    if (_DescricaoItem != value)
                    {
                        _DescricaoItem = value;
                        RaisePropertyChanged("DescricaoItem");
                    }
                }
            }
            /// <summary>
            /// Column rule for IdCestNcm.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _IdCestNcm;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule IdCestNcm
            {
                get { return _IdCestNcm; }
                set
                {
                    if (_IdCestNcm != value)
                    {
                        _IdCestNcm = value;
                        RaisePropertyChanged("IdCestNcm");
                    }
                }
            }
            /// <summary>
            /// Column rule for IdExcecaoImposto.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _IdExcecaoImposto;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule IdExcecaoImposto
            {
                get { return _IdExcecaoImposto; }
                set
                {
                    if (_IdExcecaoImposto != value)
                    {
                        _IdExcecaoImposto = value;
                        RaisePropertyChanged("IdExcecaoImposto");
                    }
                }
            }
            /// <summary>
            /// Column rule for IdLojaCfSat, kept separate from the entity's own rule.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _IdLojaCfSat;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule IdLojaCfSat
            {
                get { return _IdLojaCfSat; }
                set
                {
                    if (_IdLojaCfSat != value)
                    {
                        _IdLojaCfSat = value;
                        RaisePropertyChanged("IdLojaCfSat");
                    }
                }
            }
            /// <summary>
            /// Column rule for IndicadorCfop.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _IndicadorCfop;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule IndicadorCfop
            {
                get { return _IndicadorCfop; }
                set
                {
                    if (_IndicadorCfop != value)
                    {
                        _IndicadorCfop = value;
                        RaisePropertyChanged("IndicadorCfop");
                    }
                }
            }
            /// <summary>
            /// Column rule for ItemCfe.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _ItemCfe;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule ItemCfe
            {
                get { return _ItemCfe; }
                set
                {
                    if (_ItemCfe != value)
                    {
                        _ItemCfe = value;
                        RaisePropertyChanged("ItemCfe");
                    }
                }
            }
            /// <summary>
            /// Column rule for ItemImpressao.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _ItemImpressao;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule ItemImpressao
            {
                get { return _ItemImpressao; }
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
            /// Column rule for LxStatusRegistro.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _LxStatusRegistro;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule LxStatusRegistro
            {
                get { return _LxStatusRegistro; }
                set
                {
                    if (_LxStatusRegistro != value)
                    {
                        _LxStatusRegistro = value;
                        RaisePropertyChanged("LxStatusRegistro");
                    }
                }
            }
            /// <summary>
            /// Column rule for NaoSomaValor.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _NaoSomaValor;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule NaoSomaValor
            {
                get { return _NaoSomaValor; }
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
            /// Column rule for ObsItem.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _ObsItem;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule ObsItem
            {
                get { return _ObsItem; }
                set
                {
                    if (_ObsItem != value)
                    {
                        _ObsItem = value;
                        RaisePropertyChanged("ObsItem");
                    }
                }
            }
            /// <summary>
            /// Column rule for OrigemItem.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _OrigemItem;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule OrigemItem
            {
                get { return _OrigemItem; }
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
            /// Column rule for PorcentagemItemRateio.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _PorcentagemItemRateio;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule PorcentagemItemRateio
            {
                get { return _PorcentagemItemRateio; }
                set
                {
                    if (_PorcentagemItemRateio != value)
                    {
                        _PorcentagemItemRateio = value;
                        RaisePropertyChanged("PorcentagemItemRateio");
                    }
                }
            }
            /// <summary>
            /// Column rule for PrecoUnitario.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _PrecoUnitario;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule PrecoUnitario
            {
                get { return _PrecoUnitario; }
                set
                {
                    if (_PrecoUnitario != value)
                    {
                        _PrecoUnitario = value;
                        RaisePropertyChanged("PrecoUnitario");
                    }
                }
            }
            /// <summary>
            /// Column rule for QtdeItem.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _QtdeItem;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule QtdeItem
            {
                get { return _QtdeItem; }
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
            /// Column rule for Referencia; distinct from the ReferenciaItem and ReferenciaPedido
            /// rules below, and each notifies under its own name.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _Referencia;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule Referencia
            {
                get { return _Referencia; }
                set
                {
                    if (_Referencia != value)
                    {
                        _Referencia = value;
                        RaisePropertyChanged("Referencia");
                    }
                }
            }
            /// <summary>
            /// Column rule for ReferenciaItem.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _ReferenciaItem;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule ReferenciaItem
            {
                get { return _ReferenciaItem; }
                set
                {
                    if (_ReferenciaItem != value)
                    {
                        _ReferenciaItem = value;
                        RaisePropertyChanged("ReferenciaItem");
                    }
                }
            }
            /// <summary>
            /// Column rule for ReferenciaPedido.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _ReferenciaPedido;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule ReferenciaPedido
            {
                get { return _ReferenciaPedido; }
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
            /// Column rule for SubItemTamanho.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _SubItemTamanho;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule SubItemTamanho
            {
                get { return _SubItemTamanho; }
                set
                {
                    if (_SubItemTamanho != value)
                    {
                        _SubItemTamanho = value;
                        RaisePropertyChanged("SubItemTamanho");
                    }
                }
            }
            /// <summary>
            /// Column rule for TributIcms.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _TributIcms;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule TributIcms
            {
                get { return _TributIcms; }
                set
                {
                    if (_TributIcms != value)
                    {
                        _TributIcms = value;
                        RaisePropertyChanged("TributIcms");
                    }
                }
            }
            /// <summary>
            /// Column rule for TributOrigem.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _TributOrigem;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule TributOrigem
            {
                get { return _TributOrigem; }
                set
                {
                    if (_TributOrigem != value)
                    {
                        _TributOrigem = value;
                        RaisePropertyChanged("TributOrigem");
                    }
                }
            }
            /// <summary>
            /// Column rule for Unidade.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _Unidade;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule Unidade
            {
                get { return _Unidade; }
                set
                {
                    if (_Unidade != value)
                    {
                        _Unidade = value;
                        RaisePropertyChanged("Unidade");
                    }
                }
            }
            /// <summary>
            /// Column rule for ValorAproxImpostos.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _ValorAproxImpostos;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule ValorAproxImpostos
            {
                get { return _ValorAproxImpostos; }
                set
                {
                    if (_ValorAproxImpostos != value)
                    {
                        _ValorAproxImpostos = value;
                        RaisePropertyChanged("ValorAproxImpostos");
                    }
                }
            }
            /// <summary>
            /// Column rule for ValorDescontos, separate from the DescontoItem rule above.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _ValorDescontos;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule ValorDescontos
            {
                get { return _ValorDescontos; }
                set
                {
                    if (_ValorDescontos != value)
                    {
                        _ValorDescontos = value;
                        RaisePropertyChanged("ValorDescontos");
                    }
                }
            }
            /// <summary>
            /// Column rule for ValorEncargos.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _ValorEncargos;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule ValorEncargos
            {
                get { return _ValorEncargos; }
                set
                {
                    if (_ValorEncargos != value)
                    {
                        _ValorEncargos = value;
                        RaisePropertyChanged("ValorEncargos");
                    }
                }
            }
            /// <summary>
            /// Column rule for ValorItem, the last of the per-column rules.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _ValorItem;
            /// <summary>
            /// [ExcludeFromCodeCoverage]
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public global::Beltaro.Tools.VisualStateRule ValorItem
            {
                get { return _ValorItem; }
                set
                {
                    // As with every rule here, only a rule that differs from the stored one gets
                    // past this check, so repeated assignments of the same rule cost no
                    // notification.
                    if (_ValorItem != value)
                    {
                        _ValorItem = value;
                        // Like the other setters, this raises on the item rule set's own event,
                        // after the new rule is stored.
                        RaisePropertyChanged("ValorItem");
                    }
                }
            }
            #endregion
        }
    }
}
