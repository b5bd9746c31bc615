using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro;
using Beltaro.POS9508.EDM;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using System.Data.Entity;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	public partial class LojaVendaPgto : Entity
	{
		public partial class LojaVendaVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			/// <summary>
			/// Each rule is kept off XML and data-contract serialization, so it never travels with
			/// the entity and must be set again after it is deserialized.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule QtdeTotal
			{
				get
				{
					return _QtdeTotal;
				}
				set
				{
					// The != test compares rule references unless VisualStateRule overloads the
					// operator, so assigning the same instance raises nothing, while an equal but
					// separate instance still notifies.
					if (_QtdeTotal != value)
					{
						// The field is written before the event is raised so that handlers reading
						// QtdeTotal during the notification already see the new rule.
						_QtdeTotal = value;
						// The name passed here must match the property exactly, because bound
						// screens match on this string; renaming the property without changing it
						// leaves the field's state stale on screen.
						this.RaisePropertyChanged("QtdeTotal");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule QtdeTrocaTotal
			{
				get
				{
					return _QtdeTrocaTotal;
				}
				set
				{
					if (_QtdeTrocaTotal != value)
					{
						_QtdeTrocaTotal = value;
						this.RaisePropertyChanged("QtdeTrocaTotal");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule SugestaoCodFormaPgto
			{
				get
				{
					return _SugestaoCodFormaPgto;
				}
				set
				{
					if (_SugestaoCodFormaPgto != value)
					{
						_SugestaoCodFormaPgto = value;
						this.RaisePropertyChanged("SugestaoCodFormaPgto");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule TerminalFk
			{
				get
				{
					return _TerminalFk;
				}
				set
				{
					if (_TerminalFk != value)
					{
						_TerminalFk = value;
						// Foreign-key fields get their own rules, so a screen can lock the
						// terminal link while the payment-terminal link stays editable.
						this.RaisePropertyChanged("TerminalFk");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule TerminalPgtoFk
			{
				get
				{
					return _TerminalPgtoFk;
				}
				set
				{
					if (_TerminalPgtoFk != value)
					{
						_TerminalPgtoFk = value;
						this.RaisePropertyChanged("TerminalPgtoFk");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Ticket
			{
				get
				{
					return _Ticket;
				}
				set
				{
					if (_Ticket != value)
					{
						_Ticket = value;
						this.RaisePropertyChanged("Ticket");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule TicketImpresso
			{
				get
				{
					return _TicketImpresso;
				}
				set
				{
					if (_TicketImpresso != value)
					{
						_TicketImpresso = value;
						this.RaisePropertyChanged("TicketImpresso");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule TotalQtdeCancelada
			{
				get
				{
					return _TotalQtdeCancelada;
				}
				set
				{
					if (_TotalQtdeCancelada != value)
					{
						_TotalQtdeCancelada = value;
						this.RaisePropertyChanged("TotalQtdeCancelada");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ValorCancelado
			{
				get
				{
					return _ValorCancelado;
				}
				set
				{
					if (_ValorCancelado != value)
					{
						_ValorCancelado = value;
						this.RaisePropertyChanged("ValorCancelado");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ValorFrete
			{
				get
				{
					return _ValorFrete;
				}
				set
				{
					if (_ValorFrete != value)
					{
						_ValorFrete = value;
						this.RaisePropertyChanged("ValorFrete");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ValorIpi
			{
				get
				{
					return _ValorIpi;
				}
				set
				{
					if (_ValorIpi != value)
					{
						_ValorIpi = value;
						this.RaisePropertyChanged("ValorIpi");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ValorPago
			{
				get
				{
					return _ValorPago;
				}
				set
				{
					if (_ValorPago != value)
					{
						_ValorPago = value;
						this.RaisePropertyChanged("ValorPago");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ValorTiket
			{
				// The property name ValorTiket differs in spelling from Ticket and TicketImpresso,
				// and bindings must use it as written.
				get
				{
					return _ValorTiket;
				}
				set
				{
					if (_ValorTiket != value)
					{
						_ValorTiket = value;
						this.RaisePropertyChanged("ValorTiket");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ValorTroca
			{
				get
				{
					return _ValorTroca;
				}
				set
				{
					if (_ValorTroca != value)
					{
						_ValorTroca = value;
						this.RaisePropertyChanged("ValorTroca");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ValorVendaBruta
			{
				get
				{
					return _ValorVendaBruta;
				}
				set
				{
					if (_ValorVendaBruta != value)
					{
						_ValorVendaBruta = value;
						this.RaisePropertyChanged("ValorVendaBruta");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule VendedorFk
			{
				get
				{
					return _VendedorFk;
				}
				set
				{
					// Setting a rule to null passes this check when a rule was set before and
					// notifies listeners with a null rule, so handlers must cope with null.
					if (_VendedorFk != value)
					{
						_VendedorFk = value;
						this.RaisePropertyChanged("VendedorFk");
					}
				}
			}
		}
	}
}
