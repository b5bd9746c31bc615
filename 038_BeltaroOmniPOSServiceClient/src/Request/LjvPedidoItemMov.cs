/*
 * Carries the quantities, amounts and ids of one LjvPedidoItemMov record as a data contract
 * registered for COM. Seven of the eleven properties are Nullable and hidden from COM. COM clients
 * reach only IdDocMov, IdPedidoItem, IdPedidoItemMov and QtdeMov, and the nullable decimals and
 * Guids are available only to .NET code.
 */
namespace Beltaro.OmniPOS.ServiceClient.Request {
	using System;
	using System.Runtime.Serialization;
	
	
	[DataContract()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.ProgId("PriviNia.ServiceClient.Request.LjvPedidoItemMov")]
	public class LjvPedidoItemMov {
		
		/// <summary>
		/// Decimal keeps these amounts exact in base ten: 0.1m + 0.2m is exactly 0.3m, which a
		/// double would not give. Null means the amount was not supplied, rather than zero.
		/// </summary>
		private Nullable<decimal> _DescontoItem;
		
		private Nullable<System.Guid> _IdAtendimentoItem;
		
		/// <summary>
		/// A plain int, so it is visible to COM and reads 0 when unset.
		/// </summary>
		private int _IdDocMov;
		
		private System.Guid _IdPedidoItem;
		
		/// <summary>
		/// Nullable Guid: null means no value was sent, while the non-nullable Guid ids fall back
		/// to Guid.Empty.
		/// </summary>
		private Nullable<System.Guid> _IdPedidoItemEntrega;
		
		private System.Guid _IdPedidoItemMov;
		
		private Nullable<decimal> _PrecoBrutoItem;
		
		private Nullable<decimal> _QtdeItem;
		
		/// <summary>
		/// Unlike QtdeItem, this quantity is not nullable. A missing element deserializes to 0, so
		/// a zero here cannot signal that nothing was sent.
		/// </summary>
		private decimal _QtdeMov;
		
		private Nullable<decimal> _ValorItem;
		
		private Nullable<decimal> _ValorLiquidoPago;
		
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<decimal> DescontoItem {
			get {
				return this._DescontoItem;
			}
			set {
				this._DescontoItem = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<System.Guid> IdAtendimentoItem {
			get {
				return this._IdAtendimentoItem;
			}
			set {
				this._IdAtendimentoItem = value;
			}
		}
		
		[DataMember()]
		public int IdDocMov {
			get {
				return this._IdDocMov;
			}
			set {
				this._IdDocMov = value;
			}
		}
		
		[DataMember()]
		public System.Guid IdPedidoItem {
			get {
				return this._IdPedidoItem;
			}
			set {
				this._IdPedidoItem = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<System.Guid> IdPedidoItemEntrega {
			get {
				return this._IdPedidoItemEntrega;
			}
			set {
				this._IdPedidoItemEntrega = value;
			}
		}
		
		[DataMember()]
		public System.Guid IdPedidoItemMov {
			get {
				return this._IdPedidoItemMov;
			}
			set {
				this._IdPedidoItemMov = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<decimal> PrecoBrutoItem {
			get {
				return this._PrecoBrutoItem;
			}
			set {
				this._PrecoBrutoItem = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<decimal> QtdeItem {
			get {
				return this._QtdeItem;
			}
			set {
				this._QtdeItem = value;
			}
		}
		
		[DataMember()]
		public decimal QtdeMov {
			get {
				return this._QtdeMov;
			}
			set {
				this._QtdeMov = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<decimal> ValorItem {
			get {
				return this._ValorItem;
			}
			set {
				this._ValorItem = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<decimal> ValorLiquidoPago {
			get {
				return this._ValorLiquidoPago;
			}
			set {
				this._ValorLiquidoPago = value;
			}
		}
	}
}
