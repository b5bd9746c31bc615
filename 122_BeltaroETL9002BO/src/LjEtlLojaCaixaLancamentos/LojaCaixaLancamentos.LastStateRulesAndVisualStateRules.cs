/*
 * Holds the visual-state rules of a LojaCaixaLancamentos entity as VisualStateRule properties, and
 * each setter raises a change notification only when the new value differs from the stored one.
 * Two read-only properties create nested rule holders on first read: LojaCaixaLoteVisualStateRule
 * and LojaPgtoClienteVisualStateRule. Each holder carries its own VisualStateRule properties and
 * announces their changes through its own PropertyChanged event. Every property here is excluded
 * from XML and data-contract serialization, so these rules exist only at runtime and do not travel
 * with a serialized entity.
 */
using System.Runtime.Serialization;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
	public partial class LojaCaixaLancamentos : Entity
	{
		#region "Metodos"

		/// <summary>
		/// XmlIgnore and IgnoreDataMember keep this rule out of XmlSerializer and
		/// DataContractSerializer output, so a serialized and then deserialized entity does not
		/// carry it.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule LoteRemessaStateRule
		{
			get { return _LoteRemessaStateRule; }
			set
			{
				// The inequality guard suppresses redundant notifications: storing rule A while A
				// is already held raises nothing, and storing B afterwards raises exactly one
				// notification.
				if (_LoteRemessaStateRule != value)
				{
					// The field is written before the notification so that a handler reading
					// LoteRemessaStateRule during the event already sees the new rule.
					_LoteRemessaStateRule = value;
					// The literal must match the property name exactly, because listeners match
					// notifications by this string, and a renamed property with a stale literal
					// would notify under the old name.
					RaisePropertyChanged("LoteRemessaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule MotivoCancelamentoStateRule
		{
			get { return _MotivoCancelamentoStateRule; }
			set
			{
				// Null takes part in the guard like any value: replacing a rule with null compares
				// unequal and notifies, while assigning null over null raises nothing.
				if (_MotivoCancelamentoStateRule != value)
				{
					_MotivoCancelamentoStateRule = value;
					RaisePropertyChanged("MotivoCancelamentoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PeriodoFechamentoStateRule
		{
			get { return _PeriodoFechamentoStateRule; }
			set
			{
				// Same guard and write-then-notify order as the other rule setters, so repeated
				// assignment of the current PeriodoFechamento rule is silent.
				if (_PeriodoFechamentoStateRule != value)
				{
					_PeriodoFechamentoStateRule = value;
					RaisePropertyChanged("PeriodoFechamentoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeClientesAtendidosStateRule
		{
			get { return _QtdeClientesAtendidosStateRule; }
			set
			{
				// Only an actual change reaches RaisePropertyChanged, so bound views are not
				// refreshed when the same QtdeClientesAtendidos rule is reassigned.
				if (_QtdeClientesAtendidosStateRule != value)
				{
					_QtdeClientesAtendidosStateRule = value;
					RaisePropertyChanged("QtdeClientesAtendidosStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SaidaCaixaStateRule
		{
			get { return _SaidaCaixaStateRule; }
			set
			{
				if (_SaidaCaixaStateRule != value)
				{
					// Assigning the field first keeps the getter consistent with the notification
					// that follows.
					_SaidaCaixaStateRule = value;
					RaisePropertyChanged("SaidaCaixaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TerminalStateRule
		{
			get { return _TerminalStateRule; }
			set
			{
				// Guarded assignment, so a TerminalStateRule listener hears about a new rule once
				// and ignores repeats.
				if (_TerminalStateRule != value)
				{
					_TerminalStateRule = value;
					RaisePropertyChanged("TerminalStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TipoLancamentoCaixaStateRule
		{
			get { return _TipoLancamentoCaixaStateRule; }
			set
			{
				// The notification name below is the only link listeners have to this property, so
				// it has to be kept in step with the property name.
				if (_TipoLancamentoCaixaStateRule != value)
				{
					_TipoLancamentoCaixaStateRule = value;
					RaisePropertyChanged("TipoLancamentoCaixaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TotalVendaPeriodoStateRule
		{
			get { return _TotalVendaPeriodoStateRule; }
			set
			{
				// As with the other setters, the equality check decides whether anything fires,
				// and the stored value changes only when a notification is also raised.
				if (_TotalVendaPeriodoStateRule != value)
				{
					_TotalVendaPeriodoStateRule = value;
					RaisePropertyChanged("TotalVendaPeriodoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorCanceladoStateRule
		{
			get { return _ValorCanceladoStateRule; }
			set
			{
				// Reassigning the rule already held for ValorCancelado leaves both the field and
				// the listeners untouched.
				if (_ValorCanceladoStateRule != value)
				{
					_ValorCanceladoStateRule = value;
					RaisePropertyChanged("ValorCanceladoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get { return _FiltroRepStateRule; }
			set
			{
				// FiltroRep follows the same change-only notification pattern as the field rules
				// above.
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get { return _TabelaRepStateRule; }
			set
			{
				// The write-then-notify order matters here too: handlers reading
				// TabelaRepStateRule during the event see the rule just stored.
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		/// <summary>
		/// Has no setter, so callers cannot swap the holder out through this property. They
		/// configure the holder's own properties instead, and those changes are announced by the
		/// holder's PropertyChanged and not by this property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public LojaCaixaLoteVisualStateRule LojaCaixaLoteListStateRule
		{
			get
			{
				// The first read creates an empty holder whose rule properties all start at their
				// default values.
				if (_LojaCaixaLoteListStateRule == null)
				{ 
					_LojaCaixaLoteListStateRule = new LojaCaixaLoteVisualStateRule(); 
				}
				// Later reads return the instance already stored in the field, so handlers
				// attached to its PropertyChanged stay attached across reads.
				return _LojaCaixaLoteListStateRule;
			}
		}

		/// <summary>
		/// Built the same lazy way as LojaCaixaLoteListStateRule, but the holder carries the
		/// payment-line rule set.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public LojaPgtoClienteVisualStateRule LojaPgtoClienteListStateRule
		{
			get
			{
				// Created only when first read, so an entity whose payment rules are never read
				// never allocates this holder.
				if (_LojaPgtoClienteListStateRule == null)
				{ 
					_LojaPgtoClienteListStateRule = new LojaPgtoClienteVisualStateRule(); 
				}
				return _LojaPgtoClienteListStateRule;
			}
		}
		#endregion
	
		#region "Construtor"

		/// <summary>
		/// Does no work: the two rule holders are created on first read of their properties, and
		/// every other rule starts unassigned until a caller sets it.
		/// </summary>
		public LojaCaixaLancamentos()
		{

		}
		#endregion
	
		#region "Classes Internas"

		/// <summary>
		/// A standalone rule set for the lot rows of the entity, with one VisualStateRule per
		/// column name plus a property named All. It implements INotifyPropertyChanged directly, so
		/// binding code can watch it apart from the entity.
		/// </summary>
		public class LojaCaixaLoteVisualStateRule : System.ComponentModel.INotifyPropertyChanged 
		{	
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	 
			/// <summary>
			/// Virtual, so a derived holder can intercept every notification raised by the property
			/// setters of this class.
			/// </summary>
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// The event is invoked only when IsNull returns false for it, because invoking a
				// delegate with no subscribers would throw a NullReferenceException.
				if (!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}
	
			/// <summary>
			/// Wraps the name in PropertyChangedEventArgs so that every setter goes through the
			/// single overridable OnPropertyChanged.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
	
	        /// <summary>
	        /// Each rule has its own private backing field, so the setter's comparison is against
	        /// this holder's stored value only.
	        /// </summary>
	        private VisualStateRule _All;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule All
			{
				get { return _All; }
				set
				{
					// Setting All raises a notification named All only. It does not assign the
					// other rules of this holder or raise notifications for them.
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}
	
	        private VisualStateRule _Agencia;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Agencia
			{
				get { return _Agencia; }
				set
				{
					// Same change-only guard as the entity's own setters: an equal value raises
					// nothing.
					if (_Agencia != value)
					{
						_Agencia = value;
						RaisePropertyChanged("Agencia");
					}
				}
			}
	
	        private VisualStateRule _Banco;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Banco
			{
				get { return _Banco; }
				set
				{
					if (_Banco != value)
					{
						_Banco = value;
						RaisePropertyChanged("Banco");
					}
				}
			}
	
	        private VisualStateRule _CodigoFilial;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule CodigoFilial
			{
				get { return _CodigoFilial; }
				set
				{
					if (_CodigoFilial != value)
					{
						_CodigoFilial = value;
						RaisePropertyChanged("CodigoFilial");
					}
				}
			}
	
	        private VisualStateRule _CodigoFilialRemessa;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule CodigoFilialRemessa
			{
				get { return _CodigoFilialRemessa; }
				set
				{
					// Guarded write followed by the notification, so a listener on
					// CodigoFilialRemessa sees the updated rule.
					if (_CodigoFilialRemessa != value)
					{
						_CodigoFilialRemessa = value;
						RaisePropertyChanged("CodigoFilialRemessa");
					}
				}
			}
	
	        private VisualStateRule _Conciliado;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Conciliado
			{
				get { return _Conciliado; }
				set
				{
					if (_Conciliado != value)
					{
						_Conciliado = value;
						RaisePropertyChanged("Conciliado");
					}
				}
			}
	
	        private VisualStateRule _ContaCorrente;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule ContaCorrente
			{
				get { return _ContaCorrente; }
				set
				{
					if (_ContaCorrente != value)
					{
						_ContaCorrente = value;
						RaisePropertyChanged("ContaCorrente");
					}
				}
			}
	
	        private VisualStateRule _DataParaTransferencia;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DataParaTransferencia
			{
				get { return _DataParaTransferencia; }
				set
				{
					// The notification name here is DataParaTransferencia, the same string the
					// payment holder uses, but each holder raises it on its own event.
					if (_DataParaTransferencia != value)
					{
						_DataParaTransferencia = value;
						RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
	
	        private VisualStateRule _DataRemessa;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DataRemessa
			{
				get { return _DataRemessa; }
				set
				{
					if (_DataRemessa != value)
					{
						_DataRemessa = value;
						RaisePropertyChanged("DataRemessa");
					}
				}
			}
	
	        private VisualStateRule _DescLote;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DescLote
			{
				get { return _DescLote; }
				set
				{
					if (_DescLote != value)
					{
						_DescLote = value;
						RaisePropertyChanged("DescLote");
					}
				}
			}
	
	        private VisualStateRule _LancamentoCaixa;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule LancamentoCaixa
			{
				get { return _LancamentoCaixa; }
				set
				{
					// Repeated assignment of the same LancamentoCaixa rule leaves the field and
					// the listeners untouched.
					if (_LancamentoCaixa != value)
					{
						_LancamentoCaixa = value;
						RaisePropertyChanged("LancamentoCaixa");
					}
				}
			}
	
	        private VisualStateRule _LoteRemessa;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule LoteRemessa
			{
				get { return _LoteRemessa; }
				set
				{
					if (_LoteRemessa != value)
					{
						_LoteRemessa = value;
						RaisePropertyChanged("LoteRemessa");
					}
				}
			}
	
	        private VisualStateRule _Obs;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Obs
			{
				get { return _Obs; }
				set
				{
					if (_Obs != value)
					{
						_Obs = value;
						RaisePropertyChanged("Obs");
					}
				}
			}
	
	        private VisualStateRule _Terminal;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Terminal
			{
				get { return _Terminal; }
				set
				{
					// Terminal also exists at entity level as TerminalStateRule, and the two are
					// independent values with separate notifications.
					if (_Terminal != value)
					{
						_Terminal = value;
						RaisePropertyChanged("Terminal");
					}
				}
			}
	
	        private VisualStateRule _TipoPgto;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule TipoPgto
			{
				get { return _TipoPgto; }
				set
				{
					if (_TipoPgto != value)
					{
						_TipoPgto = value;
						RaisePropertyChanged("TipoPgto");
					}
				}
			}
	
	        private VisualStateRule _ValorTotal;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule ValorTotal
			{
				get { return _ValorTotal; }
				set
				{
					// This is the last rule of the lot holder, and it follows the same guard,
					// write and notify sequence as the rest.
					if (_ValorTotal != value)
					{
						_ValorTotal = value;
						RaisePropertyChanged("ValorTotal");
					}
				}
			}
		}
	
		/// <summary>
		/// The payment rule set has the same notification mechanism as LojaCaixaLoteVisualStateRule
		/// but a different list of column rules. Both define All, Agencia, Banco and Terminal, and
		/// the two holders never share values.
		/// </summary>
		public class LojaPgtoClienteVisualStateRule : System.ComponentModel.INotifyPropertyChanged 
		{	
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	 
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// Skips invocation when IsNull returns true for the event, so a holder that
				// nothing has subscribed to can still be assigned freely.
				if (!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}
	
			/// <summary>
			/// Every setter below funnels through here, which makes OnPropertyChanged the single
			/// point for changing how notifications are delivered.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
	
	        private VisualStateRule _All;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule All
			{
				get { return _All; }
				set
				{
					// Assigning All notifies only under the name All, and the individual rules of
					// this holder keep their own values.
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}
	
	        private VisualStateRule _Agencia;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Agencia
			{
				get { return _Agencia; }
				set
				{
					if (_Agencia != value)
					{
						_Agencia = value;
						RaisePropertyChanged("Agencia");
					}
				}
			}
	
	        private VisualStateRule _Banco;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Banco
			{
				get { return _Banco; }
				set
				{
					if (_Banco != value)
					{
						_Banco = value;
						RaisePropertyChanged("Banco");
					}
				}
			}
	
	        private VisualStateRule _ChequeCartao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule ChequeCartao
			{
				get { return _ChequeCartao; }
				set
				{
					if (_ChequeCartao != value)
					{
						_ChequeCartao = value;
						RaisePropertyChanged("ChequeCartao");
					}
				}
			}
	
	        private VisualStateRule _CodigoAdministradora;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule CodigoAdministradora
			{
				get { return _CodigoAdministradora; }
				set
				{
					// Unequal values update the field and then notify, and equal values do nothing
					// at all.
					if (_CodigoAdministradora != value)
					{
						_CodigoAdministradora = value;
						RaisePropertyChanged("CodigoAdministradora");
					}
				}
			}
	
	        private VisualStateRule _CodigoCliente;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule CodigoCliente
			{
				get { return _CodigoCliente; }
				set
				{
					if (_CodigoCliente != value)
					{
						_CodigoCliente = value;
						RaisePropertyChanged("CodigoCliente");
					}
				}
			}
	
	        private VisualStateRule _CodigoFilial;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule CodigoFilial
			{
				get { return _CodigoFilial; }
				set
				{
					if (_CodigoFilial != value)
					{
						_CodigoFilial = value;
						RaisePropertyChanged("CodigoFilial");
					}
				}
			}
	
	        private VisualStateRule _ContaCorrente;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule ContaCorrente
			{
				get { return _ContaCorrente; }
				set
				{
					if (_ContaCorrente != value)
					{
						_ContaCorrente = value;
						RaisePropertyChanged("ContaCorrente");
					}
				}
			}
	
	        private VisualStateRule _Cotacao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Cotacao
			{
				get { return _Cotacao; }
				set
				{
					// Cotacao follows the same rule: the notification fires only after the new
					// value is stored.
					if (_Cotacao != value)
					{
						_Cotacao = value;
						RaisePropertyChanged("Cotacao");
					}
				}
			}
	
	        private VisualStateRule _DataHoraTef;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DataHoraTef
			{
				get { return _DataHoraTef; }
				set
				{
					if (_DataHoraTef != value)
					{
						_DataHoraTef = value;
						RaisePropertyChanged("DataHoraTef");
					}
				}
			}
	
	        private VisualStateRule _DataParaTransferencia;
			[XmlIgnore]
			[IgnoreDataMember]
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
	
	        private VisualStateRule _Finalizacao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Finalizacao
			{
				get { return _Finalizacao; }
				set
				{
					if (_Finalizacao != value)
					{
						_Finalizacao = value;
						RaisePropertyChanged("Finalizacao");
					}
				}
			}
	
	        private VisualStateRule _JurosDescontoTotal;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule JurosDescontoTotal
			{
				get { return _JurosDescontoTotal; }
				set
				{
					// The guard compares the incoming rule with the stored one, so toggling
					// between two rules fires once per switch.
					if (_JurosDescontoTotal != value)
					{
						_JurosDescontoTotal = value;
						RaisePropertyChanged("JurosDescontoTotal");
					}
				}
			}
	
	        private VisualStateRule _LancamentoCaixa;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule LancamentoCaixa
			{
				get { return _LancamentoCaixa; }
				set
				{
					if (_LancamentoCaixa != value)
					{
						_LancamentoCaixa = value;
						RaisePropertyChanged("LancamentoCaixa");
					}
				}
			}
	
	        private VisualStateRule _Moeda;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Moeda
			{
				get { return _Moeda; }
				set
				{
					if (_Moeda != value)
					{
						_Moeda = value;
						RaisePropertyChanged("Moeda");
					}
				}
			}
	
	        private VisualStateRule _NumeroAprovacaoCartao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule NumeroAprovacaoCartao
			{
				get { return _NumeroAprovacaoCartao; }
				set
				{
					if (_NumeroAprovacaoCartao != value)
					{
						_NumeroAprovacaoCartao = value;
						RaisePropertyChanged("NumeroAprovacaoCartao");
					}
				}
			}
	
	        private VisualStateRule _NumeroLote;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule NumeroLote
			{
				get { return _NumeroLote; }
				set
				{
					// Listeners match the notification literal NumeroLote, so it must stay
					// identical to the property name.
					if (_NumeroLote != value)
					{
						_NumeroLote = value;
						RaisePropertyChanged("NumeroLote");
					}
				}
			}
	
	        private VisualStateRule _NumeroTitulo;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule NumeroTitulo
			{
				get { return _NumeroTitulo; }
				set
				{
					if (_NumeroTitulo != value)
					{
						_NumeroTitulo = value;
						RaisePropertyChanged("NumeroTitulo");
					}
				}
			}
	
	        private VisualStateRule _ParcelasCartao;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule ParcelasCartao
			{
				get { return _ParcelasCartao; }
				set
				{
					if (_ParcelasCartao != value)
					{
						_ParcelasCartao = value;
						RaisePropertyChanged("ParcelasCartao");
					}
				}
			}
	
	        private VisualStateRule _RedeControladora;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule RedeControladora
			{
				get { return _RedeControladora; }
				set
				{
					if (_RedeControladora != value)
					{
						_RedeControladora = value;
						RaisePropertyChanged("RedeControladora");
					}
				}
			}
	
	        private VisualStateRule _Terminal;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Terminal
			{
				get { return _Terminal; }
				set
				{
					// Independent of the lot holder's Terminal rule, because each holder keeps its
					// own field and its own event.
					if (_Terminal != value)
					{
						_Terminal = value;
						RaisePropertyChanged("Terminal");
					}
				}
			}
	
	        private VisualStateRule _TipoCrediario;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule TipoCrediario
			{
				get { return _TipoCrediario; }
				set
				{
					if (_TipoCrediario != value)
					{
						_TipoCrediario = value;
						RaisePropertyChanged("TipoCrediario");
					}
				}
			}
	
	        private VisualStateRule _TipoPgto;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule TipoPgto
			{
				get { return _TipoPgto; }
				set
				{
					if (_TipoPgto != value)
					{
						_TipoPgto = value;
						RaisePropertyChanged("TipoPgto");
					}
				}
			}
	
	        private VisualStateRule _ValorPagoTotal;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule ValorPagoTotal
			{
				get { return _ValorPagoTotal; }
				set
				{
					// Setting ValorPagoTotal raises ValorPagoTotal only, and ValorPagoTotalMoeda
					// keeps its own value and notification.
					if (_ValorPagoTotal != value)
					{
						_ValorPagoTotal = value;
						RaisePropertyChanged("ValorPagoTotal");
					}
				}
			}
	
	        private VisualStateRule _ValorPagoTotalMoeda;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule ValorPagoTotalMoeda
			{
				get { return _ValorPagoTotalMoeda; }
				set
				{
					if (_ValorPagoTotalMoeda != value)
					{
						_ValorPagoTotalMoeda = value;
						RaisePropertyChanged("ValorPagoTotalMoeda");
					}
				}
			}
	
	        private VisualStateRule _Vencimento;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Vencimento
			{
				get { return _Vencimento; }
				set
				{
					// The last payment rule uses the same guarded write and notify, so reassigning
					// the current Vencimento rule is silent.
					if (_Vencimento != value)
					{
						_Vencimento = value;
						RaisePropertyChanged("Vencimento");
					}
				}
			}
		}
		#endregion
	}
}
