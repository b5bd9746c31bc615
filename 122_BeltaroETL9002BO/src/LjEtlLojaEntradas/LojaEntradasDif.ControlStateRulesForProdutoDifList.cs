/*
 * Stores one VisualStateRule value per named property of the nested
 * LojaEntradasProdutoDifVisualStateRule class, which sits inside the LojaEntradasDif entity and
 * implements INotifyPropertyChanged so listeners can react when a rule is replaced. Every property
 * follows the same pattern: a getter that returns its backing field, and a setter that writes the
 * field and passes the property's own name to RaisePropertyChanged, but only when the incoming
 * value differs. No property depends on another, so they can be set in any order and no call
 * sequence is required. All of them are excluded from XML and data-contract serialization, so
 * these rules are not carried when the object is serialized by either mechanism.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
	/// <summary>
	/// Tabela master/detail: LOJA_ENTRADAS_DIF
	/// </summary>
	public partial class LojaEntradasDif : Entity 
	{	
		/// <summary>
		/// Classe compartilhada para informações de status visuais para cada propriedade.
		/// </summary>
		public partial class LojaEntradasProdutoDifVisualStateRule : INotifyPropertyChanged
		{
			/// <summary>
			/// XmlIgnore keeps XmlSerializer from writing or reading this property, and
			/// IgnoreDataMember does the same for DataContractSerializer; the rules therefore do
			/// not survive a serialize and deserialize round trip and must be assigned again
			/// afterwards.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En30
			{
				// The getter performs no computation or defaulting and returns whatever was last
				// stored in the backing field.
				get
				{
					return this._En30;
				}
				set
				{
					// The != guard means assigning the value the property already holds does
					// nothing, so repeated assignments produce no notifications and a listener
					// that writes the same value back cannot start a notification loop.
					if ((this._En30 != value))
					{
						// The field is written before the notification so that any handler reading
						// En30 inside the change callback already sees the new rule.
						this._En30 = value;
						// The string must match the property name exactly, because
						// INotifyPropertyChanged subscribers identify the changed property by this
						// name; a mismatch compiles but leaves listeners on En30 without updates.
						this.RaisePropertyChanged("En30");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En31
			{
				get
				{
					return this._En31;
				}
				set
				{
					if ((this._En31 != value))
					{
						this._En31 = value;
						this.RaisePropertyChanged("En31");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En32
			{
				get
				{
					return this._En32;
				}
				set
				{
					if ((this._En32 != value))
					{
						this._En32 = value;
						this.RaisePropertyChanged("En32");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En33
			{
				get
				{
					return this._En33;
				}
				set
				{
					if ((this._En33 != value))
					{
						this._En33 = value;
						this.RaisePropertyChanged("En33");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En34
			{
				get
				{
					return this._En34;
				}
				set
				{
					if ((this._En34 != value))
					{
						this._En34 = value;
						this.RaisePropertyChanged("En34");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En35
			{
				get
				{
					return this._En35;
				}
				set
				{
					if ((this._En35 != value))
					{
						this._En35 = value;
						this.RaisePropertyChanged("En35");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En36
			{
				get
				{
					return this._En36;
				}
				set
				{
					if ((this._En36 != value))
					{
						this._En36 = value;
						this.RaisePropertyChanged("En36");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En37
			{
				get
				{
					return this._En37;
				}
				set
				{
					if ((this._En37 != value))
					{
						this._En37 = value;
						this.RaisePropertyChanged("En37");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En38
			{
				get
				{
					return this._En38;
				}
				set
				{
					if ((this._En38 != value))
					{
						this._En38 = value;
						this.RaisePropertyChanged("En38");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En39
			{
				get
				{
					return this._En39;
				}
				set
				{
					if ((this._En39 != value))
					{
						this._En39 = value;
						this.RaisePropertyChanged("En39");
					}
				}
			}
			/// <summary>
			/// Properties are arranged in ordinal string order, which is why En4 follows En39 and
			/// precedes En40; a new En property belongs at the position given by that order, not by
			/// its numeric value.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En4
			{
				get
				{
					return this._En4;
				}
				set
				{
					// For example, if En4 holds rule A, assigning A again skips this block
					// entirely, while assigning a different rule B stores B and raises exactly one
					// notification carrying "En4".
					if ((this._En4 != value))
					{
						this._En4 = value;
						this.RaisePropertyChanged("En4");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En40
			{
				get
				{
					return this._En40;
				}
				set
				{
					if ((this._En40 != value))
					{
						this._En40 = value;
						this.RaisePropertyChanged("En40");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En41
			{
				get
				{
					return this._En41;
				}
				set
				{
					if ((this._En41 != value))
					{
						this._En41 = value;
						this.RaisePropertyChanged("En41");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En42
			{
				get
				{
					return this._En42;
				}
				set
				{
					if ((this._En42 != value))
					{
						this._En42 = value;
						this.RaisePropertyChanged("En42");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En43
			{
				get
				{
					return this._En43;
				}
				set
				{
					if ((this._En43 != value))
					{
						this._En43 = value;
						this.RaisePropertyChanged("En43");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En44
			{
				get
				{
					return this._En44;
				}
				set
				{
					if ((this._En44 != value))
					{
						this._En44 = value;
						this.RaisePropertyChanged("En44");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En45
			{
				get
				{
					return this._En45;
				}
				set
				{
					if ((this._En45 != value))
					{
						this._En45 = value;
						this.RaisePropertyChanged("En45");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En46
			{
				get
				{
					return this._En46;
				}
				set
				{
					if ((this._En46 != value))
					{
						this._En46 = value;
						this.RaisePropertyChanged("En46");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En47
			{
				get
				{
					return this._En47;
				}
				set
				{
					if ((this._En47 != value))
					{
						this._En47 = value;
						this.RaisePropertyChanged("En47");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En48
			{
				get
				{
					return this._En48;
				}
				set
				{
					if ((this._En48 != value))
					{
						this._En48 = value;
						this.RaisePropertyChanged("En48");
					}
				}
			}
			/// <summary>
			/// En5 through En9 come after the whole En4x group for the same ordinal-order reason,
			/// so single-digit suffixes are interleaved with the two-digit ones.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En5
			{
				get
				{
					return this._En5;
				}
				set
				{
					if ((this._En5 != value))
					{
						this._En5 = value;
						this.RaisePropertyChanged("En5");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En6
			{
				get
				{
					return this._En6;
				}
				set
				{
					if ((this._En6 != value))
					{
						this._En6 = value;
						this.RaisePropertyChanged("En6");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En7
			{
				get
				{
					return this._En7;
				}
				set
				{
					if ((this._En7 != value))
					{
						this._En7 = value;
						this.RaisePropertyChanged("En7");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En8
			{
				get
				{
					return this._En8;
				}
				set
				{
					if ((this._En8 != value))
					{
						this._En8 = value;
						this.RaisePropertyChanged("En8");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En9
			{
				get
				{
					return this._En9;
				}
				set
				{
					if ((this._En9 != value))
					{
						this._En9 = value;
						this.RaisePropertyChanged("En9");
					}
				}
			}
			/// <summary>
			/// From here on, the properties follow the same guarded setter pattern with names that
			/// do not carry numeric suffixes.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule EntregaPedido
			{
				get
				{
					return this._EntregaPedido;
				}
				set
				{
					if ((this._EntregaPedido != value))
					{
						this._EntregaPedido = value;
						this.RaisePropertyChanged("EntregaPedido");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Filial
			{
				get
				{
					return this._Filial;
				}
				set
				{
					// When editing any of these setters, the guard, field write and notification
					// name must all refer to the same member; copying a block and changing only
					// some of the three names would update one field while announcing another.
					if ((this._Filial != value))
					{
						this._Filial = value;
						this.RaisePropertyChanged("Filial");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule LjItemPedido
			{
				get
				{
					return this._LjItemPedido;
				}
				set
				{
					if ((this._LjItemPedido != value))
					{
						this._LjItemPedido = value;
						this.RaisePropertyChanged("LjItemPedido");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Pedido
			{
				get
				{
					return this._Pedido;
				}
				set
				{
					if ((this._Pedido != value))
					{
						this._Pedido = value;
						this.RaisePropertyChanged("Pedido");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule PedidoCompra
			{
				get
				{
					return this._PedidoCompra;
				}
				set
				{
					if ((this._PedidoCompra != value))
					{
						this._PedidoCompra = value;
						this.RaisePropertyChanged("PedidoCompra");
					}
				}
			}
			/// <summary>
			/// Preco1 to Preco4 are independent of each other, so changing one price rule raises a
			/// notification for that property name only and leaves the other three untouched.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Preco1
			{
				get
				{
					return this._Preco1;
				}
				set
				{
					if ((this._Preco1 != value))
					{
						this._Preco1 = value;
						this.RaisePropertyChanged("Preco1");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Preco2
			{
				get
				{
					return this._Preco2;
				}
				set
				{
					if ((this._Preco2 != value))
					{
						this._Preco2 = value;
						this.RaisePropertyChanged("Preco2");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Preco3
			{
				get
				{
					return this._Preco3;
				}
				set
				{
					if ((this._Preco3 != value))
					{
						this._Preco3 = value;
						this.RaisePropertyChanged("Preco3");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Preco4
			{
				get
				{
					return this._Preco4;
				}
				set
				{
					if ((this._Preco4 != value))
					{
						this._Preco4 = value;
						this.RaisePropertyChanged("Preco4");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Produto
			{
				get
				{
					return this._Produto;
				}
				set
				{
					// Whether this comparison checks identity or a custom equality depends on how
					// VisualStateRule defines !=; with identity, a distinct rule instance carrying
					// equal settings still counts as a change and raises a notification.
					if ((this._Produto != value))
					{
						this._Produto = value;
						this.RaisePropertyChanged("Produto");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule QtdeEntrada
			{
				get
				{
					return this._QtdeEntrada;
				}
				set
				{
					// Setting QtdeEntrada to the value it already holds is a no-op here, so code
					// that refreshes every rule in bulk only triggers notifications for the
					// properties that actually changed.
					if ((this._QtdeEntrada != value))
					{
						this._QtdeEntrada = value;
						this.RaisePropertyChanged("QtdeEntrada");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule RomaneioProduto
			{
				get
				{
					return this._RomaneioProduto;
				}
				set
				{
					// As with the other setters, nothing validates the incoming value, so any
					// VisualStateRule the comparison treats as different, null included if the
					// type allows it, is stored and announced.
					if ((this._RomaneioProduto != value))
					{
						this._RomaneioProduto = value;
						this.RaisePropertyChanged("RomaneioProduto");
					}
				}
			}
			/// <summary>
			/// Valor is the final property in the ordinal sequence; a new property needs the same
			/// two serialization attributes, a backing field, the change guard and a notification
			/// whose string matches its name.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Valor
			{
				get
				{
					return this._Valor;
				}
				set
				{
					if ((this._Valor != value))
					{
						// Writing the field before raising keeps the order used by every other
						// setter, so all handlers see a consistent state regardless of which
						// property fired.
						this._Valor = value;
						this.RaisePropertyChanged("Valor");
					}
				}
			}
		}
	}
}
