/*
 * Holds a VisualStateRule for each of twelve named fields, on a class nested in LojaVendaPgto that
 * raises INotifyPropertyChanged notifications when one of them changes. Every property follows one
 * pattern: the getter returns its backing field, and the setter stores the new value and calls
 * RaisePropertyChanged with the property's own name only when the value differs by the !=
 * operator. All twelve are kept out of XML and data-contract serialization, so they exist only on
 * the in-memory object.
 */
using System.ComponentModel;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto {
	public partial class LojaVendaPgto : Entity {
		
		public partial class LojaVendaVisualStateRule : System.ComponentModel.INotifyPropertyChanged {
			
			/// <summary>
			/// XmlIgnore keeps XmlSerializer from writing or reading this property, and
			/// IgnoreDataMember does the same for DataContractSerializer, so a round trip through
			/// either serializer does not carry this rule.
			/// </summary>
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
			public VisualStateRule TerminalPgto {
				get {
					return this._TerminalPgto;
				}
				set {
					// The != guard stops repeated notifications: assigning the same value twice in
					// a row stores it once and raises TerminalPgto once. Whether two distinct
					// instances count as equal depends on how VisualStateRule defines !=.
					if ((this._TerminalPgto != value)) {
						this._TerminalPgto = value;
						// The string must match the property name exactly, because listeners that
						// filter on PropertyName would otherwise miss the change. Renaming the
						// property means updating this literal too.
						this.RaisePropertyChanged("TerminalPgto");
					}
				}
			}
			
			/// <summary>
			/// Same guarded-set pattern as TerminalPgto, raising the name Ticket.
			/// </summary>
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
			public VisualStateRule Ticket {
				get {
					return this._Ticket;
				}
				set {
					if ((this._Ticket != value)) {
						this._Ticket = value;
						this.RaisePropertyChanged("Ticket");
					}
				}
			}
			
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
			public VisualStateRule TicketImpresso {
				get {
					return this._TicketImpresso;
				}
				set {
					if ((this._TicketImpresso != value)) {
						this._TicketImpresso = value;
						this.RaisePropertyChanged("TicketImpresso");
					}
				}
			}
			
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
			public VisualStateRule TotalQtdeCancelada {
				get {
					return this._TotalQtdeCancelada;
				}
				set {
					if ((this._TotalQtdeCancelada != value)) {
						this._TotalQtdeCancelada = value;
						this.RaisePropertyChanged("TotalQtdeCancelada");
					}
				}
			}
			
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
			public VisualStateRule ValorCancelado {
				get {
					return this._ValorCancelado;
				}
				set {
					if ((this._ValorCancelado != value)) {
						this._ValorCancelado = value;
						this.RaisePropertyChanged("ValorCancelado");
					}
				}
			}
			
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
			public VisualStateRule ValorFrete {
				get {
					return this._ValorFrete;
				}
				set {
					if ((this._ValorFrete != value)) {
						this._ValorFrete = value;
						this.RaisePropertyChanged("ValorFrete");
					}
				}
			}
			
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
			public VisualStateRule ValorIpi {
				get {
					return this._ValorIpi;
				}
				set {
					if ((this._ValorIpi != value)) {
						this._ValorIpi = value;
						this.RaisePropertyChanged("ValorIpi");
					}
				}
			}
			
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
			public VisualStateRule ValorPago {
				get {
					return this._ValorPago;
				}
				set {
					if ((this._ValorPago != value)) {
						this._ValorPago = value;
						this.RaisePropertyChanged("ValorPago");
					}
				}
			}
			
			/// <summary>
			/// Both the property and the name it raises are spelled ValorTiket, so listeners must
			/// look for that exact string.
			/// </summary>
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
			public VisualStateRule ValorTiket {
				get {
					return this._ValorTiket;
				}
				set {
					if ((this._ValorTiket != value)) {
						this._ValorTiket = value;
						this.RaisePropertyChanged("ValorTiket");
					}
				}
			}
			
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
			public VisualStateRule ValorTroca {
				get {
					return this._ValorTroca;
				}
				set {
					if ((this._ValorTroca != value)) {
						this._ValorTroca = value;
						this.RaisePropertyChanged("ValorTroca");
					}
				}
			}
			
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
			public VisualStateRule ValorVendaBruta {
				get {
					return this._ValorVendaBruta;
				}
				set {
					if ((this._ValorVendaBruta != value)) {
						this._ValorVendaBruta = value;
						this.RaisePropertyChanged("ValorVendaBruta");
					}
				}
			}
			
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
			public VisualStateRule Vendedor {
				get {
					return this._Vendedor;
				}
				set {
					// Setting this to the value it already holds leaves the field untouched, and
					// no listener is notified.
					if ((this._Vendedor != value)) {
						this._Vendedor = value;
						this.RaisePropertyChanged("Vendedor");
					}
				}
			}
		}
	}
}
