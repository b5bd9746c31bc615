/*
 * Stores visual state rules for a LojaVenda and its child lists so that views bound to them can
 * react when a rule changes. Each top-level rule property stores a VisualStateRule and calls
 * RaisePropertyChanged with its own name, but only when the new value differs from the stored one
 * under the != operator. Reassigning the same rule therefore raises nothing. The rule holders for
 * the vendedores, troca, produto and promocao lists are created on first read and then reused, so
 * callers change the returned holder instead of replacing it. Every property carries XmlIgnore and
 * IgnoreDataMember, which keeps rule state out of XML and data-contract serialization of the
 * entity.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	using Beltaro.Tools;

	public partial class LojaVenda : Beltaro.Data.Entity
	{
		//PropertyMethods
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodigoClienteFkStateRule {
			// The getter applies no default. Before any assignment, a read returns the backing
			// field's initial value.
			get {
				return _CodigoClienteFkStateRule;
			}
			// Example of the guard: assigning rule A raises CodigoClienteFkStateRule once, and
			// assigning A again raises nothing. Assigning a different rule B afterwards stores B
			// and raises again.
			set {
				if (_CodigoClienteFkStateRule != value) {
					_CodigoClienteFkStateRule = value;
					// The literal must match the property name exactly, because listeners match on
					// it. If the property is renamed and this string is not, bound views stop
					// seeing updates.
					RaisePropertyChanged("CodigoClienteFkStateRule");
				}
			}
		}
		/// <summary>
		/// This follows the same store-and-notify pattern under the name CodigoDescontoStateRule.
		/// Each rule property notifies on its own, so changing one never raises for another.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodigoDescontoStateRule {
			get {
				return _CodigoDescontoStateRule;
			}
			set {
				// Only a differing value is stored and announced, so assigning the current rule
				// changes neither the field nor the listeners.
				if (_CodigoDescontoStateRule != value) {
					_CodigoDescontoStateRule = value;
					RaisePropertyChanged("CodigoDescontoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule {
			get {
				return _CodigoFilialStateRule;
			}
			set {
				// The field is written before the notification goes out. A handler that reads
				// CodigoFilialStateRule inside the event therefore already sees the new rule.
				if (_CodigoFilialStateRule != value) {
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodigoFilialPgtoFkStateRule {
			get {
				return _CodigoFilialPgtoFkStateRule;
			}
			set {
				if (_CodigoFilialPgtoFkStateRule != value) {
					_CodigoFilialPgtoFkStateRule = value;
					// The order is compare, then assign, then raise. Raising before the assignment
					// would let listeners read the old rule back.
					RaisePropertyChanged("CodigoFilialPgtoFkStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodigoTabPrecoStateRule {
			get {
				return _CodigoTabPrecoStateRule;
			}
			set {
				// No validation happens here; any value that differs under != is accepted, null
				// included, and announced.
				if (_CodigoTabPrecoStateRule != value) {
					_CodigoTabPrecoStateRule = value;
					RaisePropertyChanged("CodigoTabPrecoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ComissaoStateRule {
			get {
				return _ComissaoStateRule;
			}
			set {
				// Comissao's rule has no link to any other rule property, so setting it leaves
				// every other field unchanged.
				if (_ComissaoStateRule != value) {
					_ComissaoStateRule = value;
					RaisePropertyChanged("ComissaoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CpfCgcEcfStateRule {
			get {
				return _CpfCgcEcfStateRule;
			}
			set {
				// The name raised is CpfCgcEcfStateRule, matching the declared property.
				if (_CpfCgcEcfStateRule != value) {
					_CpfCgcEcfStateRule = value;
					RaisePropertyChanged("CpfCgcEcfStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataDigitacaoStateRule {
			get {
				return _DataDigitacaoStateRule;
			}
			set {
				if (_DataDigitacaoStateRule != value) {
					_DataDigitacaoStateRule = value;
					RaisePropertyChanged("DataDigitacaoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataHoraCancelamentoStateRule {
			get {
				return _DataHoraCancelamentoStateRule;
			}
			set {
				// Changing DataHoraCancelamentoStateRule raises only its own name. Listeners that
				// also depend on another rule must subscribe to that rule's name separately.
				if (_DataHoraCancelamentoStateRule != value) {
					_DataHoraCancelamentoStateRule = value;
					RaisePropertyChanged("DataHoraCancelamentoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
			get {
				return _DataParaTransferenciaStateRule;
			}
			set {
				if (_DataParaTransferenciaStateRule != value) {
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataVendaStateRule {
			get {
				return _DataVendaStateRule;
			}
			set {
				// A no-op assignment here raises nothing, so views bound to DataVendaStateRule are
				// not refreshed by it.
				if (_DataVendaStateRule != value) {
					_DataVendaStateRule = value;
					RaisePropertyChanged("DataVendaStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DescontoStateRule {
			get {
				return _DescontoStateRule;
			}
			set {
				if (_DescontoStateRule != value) {
					_DescontoStateRule = value;
					RaisePropertyChanged("DescontoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule FatorStateRule {
			get {
				return _FatorStateRule;
			}
			set {
				// FatorStateRule uses the same guard. Repeated writes of one rule during a refresh
				// cost a single comparison each and raise no events.
				if (_FatorStateRule != value) {
					_FatorStateRule = value;
					RaisePropertyChanged("FatorStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule GerenteLojaFkStateRule {
			get {
				return _GerenteLojaFkStateRule;
			}
			set {
				// GerenteLojaFkStateRule and GerentePeriodoFkStateRule are stored and announced
				// independently, with no shared state between them.
				if (_GerenteLojaFkStateRule != value) {
					_GerenteLojaFkStateRule = value;
					RaisePropertyChanged("GerenteLojaFkStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule GerentePeriodoFkStateRule {
			get {
				return _GerentePeriodoFkStateRule;
			}
			set {
				if (_GerentePeriodoFkStateRule != value) {
					_GerentePeriodoFkStateRule = value;
					RaisePropertyChanged("GerentePeriodoFkStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdIntermediadorStateRule {
			get {
				return _IdIntermediadorStateRule;
			}
			set {
				if (_IdIntermediadorStateRule != value) {
					_IdIntermediadorStateRule = value;
					RaisePropertyChanged("IdIntermediadorStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdMotivoDevolucaoStateRule {
			get {
				return _IdMotivoDevolucaoStateRule;
			}
			set {
				if (_IdMotivoDevolucaoStateRule != value) {
					_IdMotivoDevolucaoStateRule = value;
					RaisePropertyChanged("IdMotivoDevolucaoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule LancamentoCaixaFkStateRule {
			get {
				return _LancamentoCaixaFkStateRule;
			}
			set {
				if (_LancamentoCaixaFkStateRule != value) {
					_LancamentoCaixaFkStateRule = value;
					RaisePropertyChanged("LancamentoCaixaFkStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule LxVendaOrigemStateRule {
			get {
				return _LxVendaOrigemStateRule;
			}
			set {
				// LxVendaOrigemStateRule follows the pattern without any special case. The raised
				// name is the property name unchanged.
				if (_LxVendaOrigemStateRule != value) {
					_LxVendaOrigemStateRule = value;
					RaisePropertyChanged("LxVendaOrigemStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule MotivoCancelamentoStateRule {
			get {
				return _MotivoCancelamentoStateRule;
			}
			set {
				if (_MotivoCancelamentoStateRule != value) {
					_MotivoCancelamentoStateRule = value;
					RaisePropertyChanged("MotivoCancelamentoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule NsuAcumuloFidelidadeStateRule {
			get {
				return _NsuAcumuloFidelidadeStateRule;
			}
			set {
				// Null counts as a value like any other. Clearing a stored rule with null raises
				// NsuAcumuloFidelidadeStateRule as long as != reports a difference.
				if (_NsuAcumuloFidelidadeStateRule != value) {
					_NsuAcumuloFidelidadeStateRule = value;
					RaisePropertyChanged("NsuAcumuloFidelidadeStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule OperacaoVendaStateRule {
			get {
				return _OperacaoVendaStateRule;
			}
			set {
				if (_OperacaoVendaStateRule != value) {
					_OperacaoVendaStateRule = value;
					RaisePropertyChanged("OperacaoVendaStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule PeriodoStateRule {
			get {
				return _PeriodoStateRule;
			}
			set {
				if (_PeriodoStateRule != value) {
					_PeriodoStateRule = value;
					RaisePropertyChanged("PeriodoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule PeriodoFechamentoStateRule {
			get {
				return _PeriodoFechamentoStateRule;
			}
			set {
				if (_PeriodoFechamentoStateRule != value) {
					_PeriodoFechamentoStateRule = value;
					RaisePropertyChanged("PeriodoFechamentoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule PgtoIntermediadorStateRule {
			get {
				return _PgtoIntermediadorStateRule;
			}
			set {
				if (_PgtoIntermediadorStateRule != value) {
					_PgtoIntermediadorStateRule = value;
					RaisePropertyChanged("PgtoIntermediadorStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule QtdeIxranoAcumuladosStateRule {
			get {
				return _QtdeIxranoAcumuladosStateRule;
			}
			set {
				// QtdeIxranoAcumuladosStateRule and QtdeIxranoResgatadosStateRule each raise their
				// own name, so one can change without disturbing views bound to the other.
				if (_QtdeIxranoAcumuladosStateRule != value) {
					_QtdeIxranoAcumuladosStateRule = value;
					RaisePropertyChanged("QtdeIxranoAcumuladosStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule QtdeIxranoResgatadosStateRule {
			get {
				return _QtdeIxranoResgatadosStateRule;
			}
			set {
				if (_QtdeIxranoResgatadosStateRule != value) {
					_QtdeIxranoResgatadosStateRule = value;
					RaisePropertyChanged("QtdeIxranoResgatadosStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule QtdeTotalStateRule {
			get {
				return _QtdeTotalStateRule;
			}
			set {
				if (_QtdeTotalStateRule != value) {
					_QtdeTotalStateRule = value;
					RaisePropertyChanged("QtdeTotalStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule QtdeTrocaTotalStateRule {
			get {
				return _QtdeTrocaTotalStateRule;
			}
			set {
				if (_QtdeTrocaTotalStateRule != value) {
					_QtdeTrocaTotalStateRule = value;
					RaisePropertyChanged("QtdeTrocaTotalStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule SugestaoCodFormaPgtoStateRule {
			get {
				return _SugestaoCodFormaPgtoStateRule;
			}
			set {
				if (_SugestaoCodFormaPgtoStateRule != value) {
					_SugestaoCodFormaPgtoStateRule = value;
					RaisePropertyChanged("SugestaoCodFormaPgtoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule TerminalFkStateRule {
			get {
				return _TerminalFkStateRule;
			}
			set {
				// TerminalFkStateRule and TerminalPgtoFkStateRule are separate slots. Assigning
				// one never writes or announces the other.
				if (_TerminalFkStateRule != value) {
					_TerminalFkStateRule = value;
					RaisePropertyChanged("TerminalFkStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule TerminalPgtoFkStateRule {
			get {
				return _TerminalPgtoFkStateRule;
			}
			set {
				if (_TerminalPgtoFkStateRule != value) {
					_TerminalPgtoFkStateRule = value;
					RaisePropertyChanged("TerminalPgtoFkStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule TicketStateRule {
			get {
				return _TicketStateRule;
			}
			set {
				if (_TicketStateRule != value) {
					_TicketStateRule = value;
					RaisePropertyChanged("TicketStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule TicketImpressoStateRule {
			get {
				return _TicketImpressoStateRule;
			}
			set {
				if (_TicketImpressoStateRule != value) {
					_TicketImpressoStateRule = value;
					RaisePropertyChanged("TicketImpressoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule TotalQtdeCanceladaStateRule {
			get {
				return _TotalQtdeCanceladaStateRule;
			}
			set {
				if (_TotalQtdeCanceladaStateRule != value) {
					_TotalQtdeCanceladaStateRule = value;
					RaisePropertyChanged("TotalQtdeCanceladaStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ValorCanceladoStateRule {
			get {
				return _ValorCanceladoStateRule;
			}
			set {
				// ValorCanceladoStateRule is announced only on a real change, like every other
				// rule property in this class.
				if (_ValorCanceladoStateRule != value) {
					_ValorCanceladoStateRule = value;
					RaisePropertyChanged("ValorCanceladoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ValorFreteStateRule {
			get {
				return _ValorFreteStateRule;
			}
			set {
				if (_ValorFreteStateRule != value) {
					_ValorFreteStateRule = value;
					RaisePropertyChanged("ValorFreteStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ValorIpiStateRule {
			get {
				return _ValorIpiStateRule;
			}
			set {
				if (_ValorIpiStateRule != value) {
					_ValorIpiStateRule = value;
					RaisePropertyChanged("ValorIpiStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ValorPagoStateRule {
			get {
				return _ValorPagoStateRule;
			}
			set {
				if (_ValorPagoStateRule != value) {
					_ValorPagoStateRule = value;
					RaisePropertyChanged("ValorPagoStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ValorTiketStateRule {
			get {
				return _ValorTiketStateRule;
			}
			set {
				if (_ValorTiketStateRule != value) {
					_ValorTiketStateRule = value;
					RaisePropertyChanged("ValorTiketStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ValorTrocaStateRule {
			get {
				return _ValorTrocaStateRule;
			}
			set {
				if (_ValorTrocaStateRule != value) {
					_ValorTrocaStateRule = value;
					RaisePropertyChanged("ValorTrocaStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ValorVendaBrutaStateRule {
			get {
				return _ValorVendaBrutaStateRule;
			}
			set {
				// ValorVendaBrutaStateRule is stored as given, and no other rule is derived from
				// it.
				if (_ValorVendaBrutaStateRule != value) {
					_ValorVendaBrutaStateRule = value;
					RaisePropertyChanged("ValorVendaBrutaStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule VendedorFkStateRule {
			get {
				return _VendedorFkStateRule;
			}
			set {
				// VendedorFkStateRule on the entity is separate from the rules inside
				// LojaVendaVendedoresListStateRule. Changing this one raises on LojaVenda, not on
				// the list holder.
				if (_VendedorFkStateRule != value) {
					_VendedorFkStateRule = value;
					RaisePropertyChanged("VendedorFkStateRule");
				}
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public LojaVendaVendedoresVisualStateRule LojaVendaVendedoresListStateRule {
			// The holder is created lazily and kept. The first read allocates it, and every later
			// read returns that same instance. A view bound to the holder therefore sees updates
			// made through any reference to it.
			get {
				// Because the property has no setter, this null check is the only place the holder
				// is created. Callers cannot replace it, only assign rules on it.
				if (_LojaVendaVendedoresListStateRule == null) {
					_LojaVendaVendedoresListStateRule = new LojaVendaVendedoresVisualStateRule();
				}
				return _LojaVendaVendedoresListStateRule;
			}
		}
		
		/// <summary>
		/// Holds one rule per column of the vendedores list, plus an All rule. The class raises its
		/// own PropertyChanged, so listeners subscribe to this holder rather than to LojaVenda to
		/// see column-rule changes.
		/// </summary>
		public class LojaVendaVendedoresVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			/// <summary>
			/// Listeners attach here. Notifications from the column setters below reach only this
			/// event, not the owning entity.
			/// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			
			/// <summary>
			/// This method is virtual, so a subclass can intercept or add to every notification the
			/// column setters raise.
			/// </summary>
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e){
				
				// The handler is called only when the IsNull check on PropertyChanged is false, so
				// raising with no subscribers invokes nothing.
				if(!PropertyChanged.IsNull()){
					
					// The sender is this holder, not the LojaVenda that owns it. A listener
					// handling several holders can use the sender to tell them apart.
					PropertyChanged(this, e);
					
				}
				
			}
			
			/// <summary>
			/// Builds fresh event args for each call, so every column setter goes through the
			/// virtual OnPropertyChanged.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName){
				
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				
			}
			
			/// <summary>
			/// The backing fields start as null until they are assigned. All sits alongside the
			/// column rules as one more rule, and no precedence between All and a column is applied
			/// here.
			/// </summary>
			Beltaro.Tools.VisualStateRule _All;
			Beltaro.Tools.VisualStateRule _Ausente;
			Beltaro.Tools.VisualStateRule _CodigoClienteFk;
			Beltaro.Tools.VisualStateRule _CodigoFilial;
			Beltaro.Tools.VisualStateRule _Comissao;
			Beltaro.Tools.VisualStateRule _DataParaTransferencia;
			Beltaro.Tools.VisualStateRule _DataVenda;
			Beltaro.Tools.VisualStateRule _IdVendedor;
			Beltaro.Tools.VisualStateRule _Ticket;
			Beltaro.Tools.VisualStateRule _TipoVendedor;
			Beltaro.Tools.VisualStateRule _Vendedor;
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule All {
				get {
					return _All;
				}
				set {
					// Example: assigning rule R to All raises All once. Assigning R again leaves
					// _All unchanged and raises nothing.
					if (_All != value) {
						_All = value;
						// The raised name is the bare column name, such as All, not a name
						// prefixed with the list. Listeners filter on these short names.
						RaisePropertyChanged("All");
					}
				}
			}
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule Ausente {
				get {
					return _Ausente;
				}
				set {
					if (_Ausente != value) {
						_Ausente = value;
						RaisePropertyChanged("Ausente");
					}
				}
			}
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule CodigoClienteFk {
				get {
					return _CodigoClienteFk;
				}
				set {
					// The CodigoClienteFk column rule here is separate from
					// CodigoClienteFkStateRule on the entity, and setting one never touches the
					// other.
					if (_CodigoClienteFk != value) {
						_CodigoClienteFk = value;
						RaisePropertyChanged("CodigoClienteFk");
					}
				}
			}
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule CodigoFilial {
				get {
					return _CodigoFilial;
				}
				set {
					if (_CodigoFilial != value) {
						_CodigoFilial = value;
						RaisePropertyChanged("CodigoFilial");
					}
				}
			}
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule Comissao {
				get {
					return _Comissao;
				}
				set {
					if (_Comissao != value) {
						_Comissao = value;
						RaisePropertyChanged("Comissao");
					}
				}
			}
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataParaTransferencia {
				get {
					return _DataParaTransferencia;
				}
				set {
					// The write-then-raise order matches the entity's setters. A handler reading
					// DataParaTransferencia during the event sees the new rule.
					if (_DataParaTransferencia != value) {
						_DataParaTransferencia = value;
						RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataVenda {
				get {
					return _DataVenda;
				}
				set {
					if (_DataVenda != value) {
						_DataVenda = value;
						RaisePropertyChanged("DataVenda");
					}
				}
			}
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdVendedor {
				get {
					return _IdVendedor;
				}
				set {
					// The IdVendedor, TipoVendedor and Vendedor columns each have their own slot
					// and their own notification name.
					if (_IdVendedor != value) {
						_IdVendedor = value;
						RaisePropertyChanged("IdVendedor");
					}
				}
			}
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule Ticket {
				get {
					return _Ticket;
				}
				set {
					if (_Ticket != value) {
						_Ticket = value;
						RaisePropertyChanged("Ticket");
					}
				}
			}
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule TipoVendedor {
				get {
					return _TipoVendedor;
				}
				set {
					if (_TipoVendedor != value) {
						_TipoVendedor = value;
						RaisePropertyChanged("TipoVendedor");
					}
				}
			}
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule Vendedor {
				get {
					return _Vendedor;
				}
				set {
					// The Vendedor column follows the same guard, so an equal assignment raises no
					// event from this holder.
					if (_Vendedor != value) {
						_Vendedor = value;
						RaisePropertyChanged("Vendedor");
					}
				}
			}
		}
		
		/// <summary>
		/// The troca list holder is created lazily, like the vendedores holder: it is allocated on
		/// first read and reused afterwards, with no setter to replace it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public LojaVendaTrocaVisualStateRule LojaVendaTrocaListStateRule {
			get {
				// The allocation happens once per LojaVenda. Later reads skip this branch and
				// return the cached holder.
				if (_LojaVendaTrocaListStateRule == null) {
					_LojaVendaTrocaListStateRule = new LojaVendaTrocaVisualStateRule();
				}
				return _LojaVendaTrocaListStateRule;
			}
		}
		
		public partial class LojaVendaTrocaVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			/// <summary>
			/// These are the troca list's column rules, one backing field per column plus All, each
			/// null until assigned. The class is partial and declares INotifyPropertyChanged, but
			/// no members here read or write these fields.
			/// </summary>
			Beltaro.Tools.VisualStateRule _All;
			Beltaro.Tools.VisualStateRule _CodigoBarraFk;
			Beltaro.Tools.VisualStateRule _CodigoFilial;
			Beltaro.Tools.VisualStateRule _CorProdutoFk;
			Beltaro.Tools.VisualStateRule _Custo;
			Beltaro.Tools.VisualStateRule _DataParaTransferencia;
			Beltaro.Tools.VisualStateRule _DataVenda;
			Beltaro.Tools.VisualStateRule _DescontoItem;
			Beltaro.Tools.VisualStateRule _FatorDescontoVenda;
			Beltaro.Tools.VisualStateRule _IdVendedor;
			Beltaro.Tools.VisualStateRule _IndicaEntregaFutura;
			Beltaro.Tools.VisualStateRule _Ipi;
			Beltaro.Tools.VisualStateRule _Item;
			Beltaro.Tools.VisualStateRule _ItemExcluido;
			Beltaro.Tools.VisualStateRule _NaoMovimentaEstoque;
			Beltaro.Tools.VisualStateRule _OrigemOms;
			Beltaro.Tools.VisualStateRule _PrecoLiquido;
			Beltaro.Tools.VisualStateRule _ProdutoFk;
			Beltaro.Tools.VisualStateRule _Qtde;
			Beltaro.Tools.VisualStateRule _QtdeCancelada;
			Beltaro.Tools.VisualStateRule _Tamanho;
			Beltaro.Tools.VisualStateRule _Ticket;
		}
		
		/// <summary>
		/// The produto list holder uses the same lazy, create-once, read-only pattern. Its type's
		/// members are not declared in this listing.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public LojaVendaProdutoVisualStateRule LojaVendaProdutoListStateRule {
			get {
				// On first access this creates the holder with its parameterless constructor, and
				// every later access returns that cached instance.
				if (_LojaVendaProdutoListStateRule == null) {
					_LojaVendaProdutoListStateRule = new LojaVendaProdutoVisualStateRule();
				}
				return _LojaVendaProdutoListStateRule;
			}
		}
		
		/// <summary>
		/// The promocao list holder follows the identical lazy pattern, so bindings made before and
		/// after first use all reach one instance.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public LojaVendaPromocaoVisualStateRule LojaVendaPromocaoListStateRule {
			get {
				// Creation is deferred until the first read, so an entity whose promocao rules are
				// never read never allocates this holder.
				if (_LojaVendaPromocaoListStateRule == null) {
					_LojaVendaPromocaoListStateRule = new LojaVendaPromocaoVisualStateRule();
				}
				return _LojaVendaPromocaoListStateRule;
			}
		}
		//EndPropertyMethods
	}
}
