/*
 * Holds one LjvPedidoItemCustomizado record: two description strings, two int ids, two Guid ids
 * and a free-text ValorVariante. No member is nullable or hidden, so COM clients see all seven
 * through the class interface.
 */
namespace Beltaro.OmniPOS.ServiceClient.Request {
	using System;
	using System.Runtime.Serialization;
	
	
	[DataContract()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.ProgId("PriviNia.ServiceClient.Request.LjvPedidoItemCustomizado")]
	public class LjvPedidoItemCustomizado {
		
		private string _DescAtributo;
		
		private string _DescAtributoDefinicao;
		
		/// <summary>
		/// Int ids read 0 when unset or absent from the serialized data, so 0 cannot be told apart
		/// from a missing id.
		/// </summary>
		private int _IdAtributo;
		
		private int _IdAtributoDefinicao;
		
		private System.Guid _IdPedidoItem;
		
		private System.Guid _IdPedidoItemCustomizado;
		
		private string _ValorVariante;
		
		[DataMember()]
		public string DescAtributo {
			get {
				return this._DescAtributo;
			}
			set {
				this._DescAtributo = value;
			}
		}
		
		[DataMember()]
		public string DescAtributoDefinicao {
			get {
				return this._DescAtributoDefinicao;
			}
			set {
				this._DescAtributoDefinicao = value;
			}
		}
		
		[DataMember()]
		public int IdAtributo {
			get {
				return this._IdAtributo;
			}
			set {
				this._IdAtributo = value;
			}
		}
		
		[DataMember()]
		public int IdAtributoDefinicao {
			get {
				return this._IdAtributoDefinicao;
			}
			set {
				this._IdAtributoDefinicao = value;
			}
		}
		
		/// <summary>
		/// Has the same name and Guid type as IdPedidoItem in LjvPedidoItemMov. It reads Guid.Empty
		/// when never set.
		/// </summary>
		[DataMember()]
		public System.Guid IdPedidoItem {
			get {
				return this._IdPedidoItem;
			}
			set {
				this._IdPedidoItem = value;
			}
		}
		
		[DataMember()]
		public System.Guid IdPedidoItemCustomizado {
			get {
				return this._IdPedidoItemCustomizado;
			}
			set {
				this._IdPedidoItemCustomizado = value;
			}
		}
		
		[DataMember()]
		public string ValorVariante {
			get {
				return this._ValorVariante;
			}
			set {
				this._ValorVariante = value;
			}
		}
	}
}
