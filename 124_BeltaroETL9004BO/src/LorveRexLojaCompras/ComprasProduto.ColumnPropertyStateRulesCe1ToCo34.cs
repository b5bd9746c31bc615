using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
	/// <summary>
	/// Classe para manipulação do objeto de negócios [ComprasProduto]
	/// </summary>
	public partial class ComprasProduto : Entity
	{
		/// <summary>
		/// Executa lógica temporária após inserção ser realizada  na instância <see cref="ComprasProduto" />.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Executa lógica temporária antes da remoção ser realizada  da instância <see cref="ComprasProduto" />
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		#region BusinessControl
		
		/// <summary>
		/// Controle de gerenciamento de data/hora entre cliente/servidor
		/// </summary>
		[IgnoreDataMember]       
		[XmlIgnore()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			// This getter has no backing field and no branching, so every instance gives the same
			// answer, whatever its state.
			get
			{
				// Always null. Callers reading BusinessControl get no client/server date-time
				// control from this class and must check for null before calling members on the
				// result.
				return null;
			}
		}
		
		#endregion
		
		#region VisualStateRules
		                                        
		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce1" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce1StateRule
		{
			// Returns the stored rule as is. Until a setter runs, this is the field's default
			// value, so grid code reading Ce1StateRule must cope with null.
			get
			{
				return _Ce1StateRule;
			}
			// The rule is not serialized (IgnoreDataMember and XmlIgnore), so a value set on one
			// side of the WCF boundary never reaches the other side. Each side assigns its own
			// rules.
			set
			{
				// Uses the != operator as VisualStateRule defines it. Assigning a value that
				// compares equal does nothing, so bound grids are not refreshed needlessly.
				// Assigning null over a stored rule counts as a change.
				if(_Ce1StateRule != value)
				{
					// The field is written before the event is raised, so handlers that read
					// Ce1StateRule during the notification already see the new rule.
					_Ce1StateRule = value;
					// The string must match the property name exactly. If the property is renamed
					// and this literal is not updated, bindings on the column stop refreshing, and
					// the compiler will not catch it.
					this.RaisePropertyChanged("Ce1StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce10" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce10StateRule
		{
			// The getter only reads the field. Repeated reads with no set in between return the
			// same reference.
			get
			{
				return _Ce10StateRule;
			}
			set
			{
				// If the new rule compares equal to the current one under !=, the assignment is
				// dropped and no PropertyChanged event fires.
				if(_Ce10StateRule != value)
				{
					// Assignment comes before notification. Reversing these two lines would let
					// listeners read the old rule while handling the change.
					_Ce10StateRule = value;
					// The literal "Ce10StateRule" is the key listeners match on. It must stay
					// identical to the property name.
					this.RaisePropertyChanged("Ce10StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce11" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce11StateRule
		{
			get
			{
				return _Ce11StateRule;
			}
			// Same pattern as the other state rules: the value is stored only on change, and the
			// change is then announced under the property's own name.
			set
			{
				if(_Ce11StateRule != value)
				{
					_Ce11StateRule = value;
					// A wrong or misspelled name here would leave the Ce11 column state stale in
					// any bound grid.
					this.RaisePropertyChanged("Ce11StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce12" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce12StateRule
		{
			get
			{
				return _Ce12StateRule;
			}
			// Null is accepted without a check. Code applying the rule to a grid column must treat
			// null as "no rule".
			set
			{
				if(_Ce12StateRule != value)
				{
					_Ce12StateRule = value;
					// Fires only when the guard above saw a different value, so setting the same
					// rule twice raises one event, not two.
					this.RaisePropertyChanged("Ce12StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce13" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce13StateRule
		{
			get
			{
				return _Ce13StateRule;
			}
			// Because of XmlIgnore, XML serialization of this entity omits the rule. A
			// round-tripped copy comes back with the default field value.
			set
			{
				if(_Ce13StateRule != value)
				{
					_Ce13StateRule = value;
					// The name passed must equal "Ce13StateRule". Copying this block for a new
					// column without changing both the field and the literal gives cross-wired
					// notifications.
					this.RaisePropertyChanged("Ce13StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce14" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce14StateRule
		{
			get
			{
				return _Ce14StateRule;
			}
			// Rules are kept per entity instance, so two product lines can show the same column in
			// different states.
			set
			{
				if(_Ce14StateRule != value)
				{
					_Ce14StateRule = value;
					// Raised after the field update. Listeners may set another rule from within
					// the handler, because the guard stops re-entrant sets of an equal value.
					this.RaisePropertyChanged("Ce14StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce15" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce15StateRule
		{
			get
			{
				return _Ce15StateRule;
			}
			// The comparison runs before any write, so an equal value leaves the field reference
			// unchanged.
			set
			{
				if(_Ce15StateRule != value)
				{
					_Ce15StateRule = value;
					// Event name and field name follow the Ce15 pattern. All three must change
					// together.
					this.RaisePropertyChanged("Ce15StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce16" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce16StateRule
		{
			get
			{
				return _Ce16StateRule;
			}
			// Setting this rule has no effect on the Ce16 data value itself. It only changes the
			// display-state field and notifies listeners.
			set
			{
				if(_Ce16StateRule != value)
				{
					_Ce16StateRule = value;
					// Keep this literal in sync with the property name, or Ce16 columns will not
					// react.
					this.RaisePropertyChanged("Ce16StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce17" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce17StateRule
		{
			get
			{
				return _Ce17StateRule;
			}
			// Writable from any caller, with no validation beyond the equality guard.
			set
			{
				if(_Ce17StateRule != value)
				{
					_Ce17StateRule = value;
					// Announces the change under "Ce17StateRule" only. Listeners bound to other
					// rules are not notified.
					this.RaisePropertyChanged("Ce17StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce18" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce18StateRule
		{
			get
			{
				return _Ce18StateRule;
			}
			// Because of IgnoreDataMember, DataContract serialization skips this member, so RIA
			// Services does not carry it to the client.
			set
			{
				if(_Ce18StateRule != value)
				{
					_Ce18StateRule = value;
					// Must stay after the assignment so that handlers observe the stored value.
					this.RaisePropertyChanged("Ce18StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce19" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce19StateRule
		{
			get
			{
				return _Ce19StateRule;
			}
			// Setting the current value again is a no-op. Callers may assign unconditionally
			// without causing redundant refreshes.
			set
			{
				if(_Ce19StateRule != value)
				{
					_Ce19StateRule = value;
					// Literal must equal "Ce19StateRule".
					this.RaisePropertyChanged("Ce19StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce2" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce2StateRule
		{
			get
			{
				return _Ce2StateRule;
			}
			// Properties appear in text order of their names (Ce1, Ce10…Ce19, Ce2), not numeric
			// order. Keep the same ordering when adding columns, so entries are easy to find.
			set
			{
				if(_Ce2StateRule != value)
				{
					_Ce2StateRule = value;
					// Renaming Ce2StateRule requires updating this string by hand.
					this.RaisePropertyChanged("Ce2StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce20" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce20StateRule
		{
			get
			{
				return _Ce20StateRule;
			}
			// The guard relies on the != operator as VisualStateRule defines it. If that type
			// compares by value, an equal copy will not trigger an update.
			set
			{
				if(_Ce20StateRule != value)
				{
					_Ce20StateRule = value;
					// One event per real change.
					this.RaisePropertyChanged("Ce20StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce21" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce21StateRule
		{
			get
			{
				return _Ce21StateRule;
			}
			// No lock is taken, so concurrent setters from different threads can interleave
			// between the check and the write.
			set
			{
				if(_Ce21StateRule != value)
				{
					_Ce21StateRule = value;
					// The notification name must match the property for bindings on Ce21.
					this.RaisePropertyChanged("Ce21StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce22" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce22StateRule
		{
			get
			{
				return _Ce22StateRule;
			}
			// Null clears the rule and, if a rule was set, raises the event.
			set
			{
				if(_Ce22StateRule != value)
				{
					_Ce22StateRule = value;
					this.RaisePropertyChanged("Ce22StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce23" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce23StateRule
		{
			get
			{
				return _Ce23StateRule;
			}
			// Same guarded-set pattern. Keep the check, assignment and notification in this order.
			set
			{
				if(_Ce23StateRule != value)
				{
					_Ce23StateRule = value;
					this.RaisePropertyChanged("Ce23StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce24" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce24StateRule
		{
			get
			{
				return _Ce24StateRule;
			}
			// Rules are display-only state and are excluded from both serializers.
			set
			{
				if(_Ce24StateRule != value)
				{
					_Ce24StateRule = value;
					this.RaisePropertyChanged("Ce24StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce25" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce25StateRule
		{
			get
			{
				return _Ce25StateRule;
			}
			// The field default stands until the first assignment.
			set
			{
				if(_Ce25StateRule != value)
				{
					_Ce25StateRule = value;
					this.RaisePropertyChanged("Ce25StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce26" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce26StateRule
		{
			get
			{
				return _Ce26StateRule;
			}
			// An unchanged value returns without touching the field.
			set
			{
				if(_Ce26StateRule != value)
				{
					_Ce26StateRule = value;
					this.RaisePropertyChanged("Ce26StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce27" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce27StateRule
		{
			get
			{
				return _Ce27StateRule;
			}
			// Notification follows the write, as in every other rule.
			set
			{
				if(_Ce27StateRule != value)
				{
					_Ce27StateRule = value;
					this.RaisePropertyChanged("Ce27StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce28" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce28StateRule
		{
			get
			{
				return _Ce28StateRule;
			}
			// Each column has its own field, so setting one rule never changes another.
			set
			{
				if(_Ce28StateRule != value)
				{
					_Ce28StateRule = value;
					this.RaisePropertyChanged("Ce28StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce29" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce29StateRule
		{
			get
			{
				return _Ce29StateRule;
			}
			// The guard prevents an event storm when screens reapply identical rules.
			set
			{
				if(_Ce29StateRule != value)
				{
					_Ce29StateRule = value;
					this.RaisePropertyChanged("Ce29StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce3" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce3StateRule
		{
			get
			{
				return _Ce3StateRule;
			}
			// Listeners keyed on "Ce3StateRule" depend on this exact spelling.
			set
			{
				if(_Ce3StateRule != value)
				{
					_Ce3StateRule = value;
					this.RaisePropertyChanged("Ce3StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce30" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce30StateRule
		{
			get
			{
				return _Ce30StateRule;
			}
			// Assigning the same instance again does nothing.
			set
			{
				if(_Ce30StateRule != value)
				{
					_Ce30StateRule = value;
					this.RaisePropertyChanged("Ce30StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce31" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce31StateRule
		{
			get
			{
				return _Ce31StateRule;
			}
			// Not carried through DataContract or XML serialization.
			set
			{
				if(_Ce31StateRule != value)
				{
					_Ce31StateRule = value;
					this.RaisePropertyChanged("Ce31StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce32" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce32StateRule
		{
			get
			{
				return _Ce32StateRule;
			}
			// Write first, then notify.
			set
			{
				if(_Ce32StateRule != value)
				{
					_Ce32StateRule = value;
					this.RaisePropertyChanged("Ce32StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce33" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce33StateRule
		{
			get
			{
				return _Ce33StateRule;
			}
			// Null is a legal value here.
			set
			{
				if(_Ce33StateRule != value)
				{
					_Ce33StateRule = value;
					this.RaisePropertyChanged("Ce33StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce34" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce34StateRule
		{
			get
			{
				return _Ce34StateRule;
			}
			// No event is raised when the guard finds the values equal.
			set
			{
				if(_Ce34StateRule != value)
				{
					_Ce34StateRule = value;
					this.RaisePropertyChanged("Ce34StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce35" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce35StateRule
		{
			get
			{
				return _Ce35StateRule;
			}
			// The literal name must match the property.
			set
			{
				if(_Ce35StateRule != value)
				{
					_Ce35StateRule = value;
					this.RaisePropertyChanged("Ce35StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce36" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce36StateRule
		{
			get
			{
				return _Ce36StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce36StateRule != value)
				{
					_Ce36StateRule = value;
					this.RaisePropertyChanged("Ce36StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce37" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce37StateRule
		{
			get
			{
				return _Ce37StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce37StateRule != value)
				{
					_Ce37StateRule = value;
					this.RaisePropertyChanged("Ce37StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce38" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce38StateRule
		{
			get
			{
				return _Ce38StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce38StateRule != value)
				{
					_Ce38StateRule = value;
					this.RaisePropertyChanged("Ce38StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce39" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce39StateRule
		{
			get
			{
				return _Ce39StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce39StateRule != value)
				{
					_Ce39StateRule = value;
					this.RaisePropertyChanged("Ce39StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce4" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce4StateRule
		{
			get
			{
				return _Ce4StateRule;
			}
			// Sorted by name, so Ce4 follows Ce39.
			set
			{
				if(_Ce4StateRule != value)
				{
					_Ce4StateRule = value;
					this.RaisePropertyChanged("Ce4StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce40" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce40StateRule
		{
			get
			{
				return _Ce40StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce40StateRule != value)
				{
					_Ce40StateRule = value;
					this.RaisePropertyChanged("Ce40StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce41" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce41StateRule
		{
			get
			{
				return _Ce41StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce41StateRule != value)
				{
					_Ce41StateRule = value;
					this.RaisePropertyChanged("Ce41StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce42" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce42StateRule
		{
			get
			{
				return _Ce42StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce42StateRule != value)
				{
					_Ce42StateRule = value;
					this.RaisePropertyChanged("Ce42StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce43" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce43StateRule
		{
			get
			{
				return _Ce43StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce43StateRule != value)
				{
					_Ce43StateRule = value;
					this.RaisePropertyChanged("Ce43StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce44" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce44StateRule
		{
			get
			{
				return _Ce44StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce44StateRule != value)
				{
					_Ce44StateRule = value;
					this.RaisePropertyChanged("Ce44StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce45" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce45StateRule
		{
			get
			{
				return _Ce45StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce45StateRule != value)
				{
					_Ce45StateRule = value;
					this.RaisePropertyChanged("Ce45StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce46" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce46StateRule
		{
			get
			{
				return _Ce46StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce46StateRule != value)
				{
					_Ce46StateRule = value;
					this.RaisePropertyChanged("Ce46StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce47" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce47StateRule
		{
			get
			{
				return _Ce47StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce47StateRule != value)
				{
					_Ce47StateRule = value;
					this.RaisePropertyChanged("Ce47StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce48" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce48StateRule
		{
			get
			{
				return _Ce48StateRule;
			}
			// Ce48 is the highest Ce column with a rule here.
			set
			{
				if(_Ce48StateRule != value)
				{
					_Ce48StateRule = value;
					this.RaisePropertyChanged("Ce48StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce5" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce5StateRule
		{
			get
			{
				return _Ce5StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce5StateRule != value)
				{
					_Ce5StateRule = value;
					this.RaisePropertyChanged("Ce5StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce6" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce6StateRule
		{
			get
			{
				return _Ce6StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce6StateRule != value)
				{
					_Ce6StateRule = value;
					this.RaisePropertyChanged("Ce6StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce7" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce7StateRule
		{
			get
			{
				return _Ce7StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce7StateRule != value)
				{
					_Ce7StateRule = value;
					this.RaisePropertyChanged("Ce7StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce8" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce8StateRule
		{
			get
			{
				return _Ce8StateRule;
			}
			// Same pattern as Ce1StateRule.
			set
			{
				if(_Ce8StateRule != value)
				{
					_Ce8StateRule = value;
					this.RaisePropertyChanged("Ce8StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Ce9" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Ce9StateRule
		{
			get
			{
				return _Ce9StateRule;
			}
			// Last of the Ce rules in name order.
			set
			{
				if(_Ce9StateRule != value)
				{
					_Ce9StateRule = value;
					this.RaisePropertyChanged("Ce9StateRule");	
				}
			}
		}
		
						                                        
		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.ChegadaPrevista" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule ChegadaPrevistaStateRule
		{
			get
			{
				return _ChegadaPrevistaStateRule;
			}
			// Controls the grid state for the ChegadaPrevista column. It follows the same
			// guarded-set-then-notify rule as the numbered columns.
			set
			{
				if(_ChegadaPrevistaStateRule != value)
				{
					_ChegadaPrevistaStateRule = value;
					// Literal must read "ChegadaPrevistaStateRule" exactly.
					this.RaisePropertyChanged("ChegadaPrevistaStateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co1" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co1StateRule
		{
			get
			{
				return _Co1StateRule;
			}
			// The Co series repeats the Ce pattern. Each Co column has its own field and event
			// name.
			set
			{
				if(_Co1StateRule != value)
				{
					_Co1StateRule = value;
					// Must match "Co1StateRule".
					this.RaisePropertyChanged("Co1StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co10" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co10StateRule
		{
			get
			{
				return _Co10StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co10StateRule != value)
				{
					_Co10StateRule = value;
					this.RaisePropertyChanged("Co10StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co11" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co11StateRule
		{
			get
			{
				return _Co11StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co11StateRule != value)
				{
					_Co11StateRule = value;
					this.RaisePropertyChanged("Co11StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co12" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co12StateRule
		{
			get
			{
				return _Co12StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co12StateRule != value)
				{
					_Co12StateRule = value;
					this.RaisePropertyChanged("Co12StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co13" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co13StateRule
		{
			get
			{
				return _Co13StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co13StateRule != value)
				{
					_Co13StateRule = value;
					this.RaisePropertyChanged("Co13StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co14" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co14StateRule
		{
			get
			{
				return _Co14StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co14StateRule != value)
				{
					_Co14StateRule = value;
					this.RaisePropertyChanged("Co14StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co15" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co15StateRule
		{
			get
			{
				return _Co15StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co15StateRule != value)
				{
					_Co15StateRule = value;
					this.RaisePropertyChanged("Co15StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co16" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co16StateRule
		{
			get
			{
				return _Co16StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co16StateRule != value)
				{
					_Co16StateRule = value;
					this.RaisePropertyChanged("Co16StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co17" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co17StateRule
		{
			get
			{
				return _Co17StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co17StateRule != value)
				{
					_Co17StateRule = value;
					this.RaisePropertyChanged("Co17StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co18" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co18StateRule
		{
			get
			{
				return _Co18StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co18StateRule != value)
				{
					_Co18StateRule = value;
					this.RaisePropertyChanged("Co18StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co19" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co19StateRule
		{
			get
			{
				return _Co19StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co19StateRule != value)
				{
					_Co19StateRule = value;
					this.RaisePropertyChanged("Co19StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co2" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co2StateRule
		{
			get
			{
				return _Co2StateRule;
			}
			// Sorted by name, so Co2 follows Co19.
			set
			{
				if(_Co2StateRule != value)
				{
					_Co2StateRule = value;
					this.RaisePropertyChanged("Co2StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co20" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co20StateRule
		{
			get
			{
				return _Co20StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co20StateRule != value)
				{
					_Co20StateRule = value;
					this.RaisePropertyChanged("Co20StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co21" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co21StateRule
		{
			get
			{
				return _Co21StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co21StateRule != value)
				{
					_Co21StateRule = value;
					this.RaisePropertyChanged("Co21StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co22" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co22StateRule
		{
			get
			{
				return _Co22StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co22StateRule != value)
				{
					_Co22StateRule = value;
					this.RaisePropertyChanged("Co22StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co23" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co23StateRule
		{
			get
			{
				return _Co23StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co23StateRule != value)
				{
					_Co23StateRule = value;
					this.RaisePropertyChanged("Co23StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co24" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co24StateRule
		{
			get
			{
				return _Co24StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co24StateRule != value)
				{
					_Co24StateRule = value;
					this.RaisePropertyChanged("Co24StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co25" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co25StateRule
		{
			get
			{
				return _Co25StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co25StateRule != value)
				{
					_Co25StateRule = value;
					this.RaisePropertyChanged("Co25StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co26" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co26StateRule
		{
			get
			{
				return _Co26StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co26StateRule != value)
				{
					_Co26StateRule = value;
					this.RaisePropertyChanged("Co26StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co27" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co27StateRule
		{
			get
			{
				return _Co27StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co27StateRule != value)
				{
					_Co27StateRule = value;
					this.RaisePropertyChanged("Co27StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co28" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co28StateRule
		{
			get
			{
				return _Co28StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co28StateRule != value)
				{
					_Co28StateRule = value;
					this.RaisePropertyChanged("Co28StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co29" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co29StateRule
		{
			get
			{
				return _Co29StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co29StateRule != value)
				{
					_Co29StateRule = value;
					this.RaisePropertyChanged("Co29StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co3" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co3StateRule
		{
			get
			{
				return _Co3StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co3StateRule != value)
				{
					_Co3StateRule = value;
					this.RaisePropertyChanged("Co3StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co30" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co30StateRule
		{
			get
			{
				return _Co30StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co30StateRule != value)
				{
					_Co30StateRule = value;
					this.RaisePropertyChanged("Co30StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co31" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co31StateRule
		{
			get
			{
				return _Co31StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co31StateRule != value)
				{
					_Co31StateRule = value;
					this.RaisePropertyChanged("Co31StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co32" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co32StateRule
		{
			get
			{
				return _Co32StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co32StateRule != value)
				{
					_Co32StateRule = value;
					this.RaisePropertyChanged("Co32StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co33" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co33StateRule
		{
			get
			{
				return _Co33StateRule;
			}
			// Same pattern as Co1StateRule.
			set
			{
				if(_Co33StateRule != value)
				{
					_Co33StateRule = value;
					this.RaisePropertyChanged("Co33StateRule");	
				}
			}
		}
		
						                                		/// <summary>
		/// Map para controlar o estado das colunas do grid para o atributo [<see cref="ComprasProduto.Co34" />]
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule Co34StateRule
		{
			get
			{
				return _Co34StateRule;
			}
			// Co34 is the highest Co column with a rule here.
			set
			{
				if(_Co34StateRule != value)
				{
					_Co34StateRule = value;
					// Must match "Co34StateRule".
					this.RaisePropertyChanged("Co34StateRule");	
				}
			}
		}
		
						
		#endregion
	}
}
