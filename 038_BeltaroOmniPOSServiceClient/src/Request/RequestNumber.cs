/*
 * Pairs a Guid id with a string number and a byte type code. It is the element type of
 * EnumRequestNumbersResult.RequestNumberList, and all three members are visible to COM.
 */
namespace Beltaro.OmniPOS.ServiceClient.Request {
	using System;
	using System.Runtime.Serialization;
	
	
	[DataContract()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.ProgId("PriviNia.ServiceClient.Request.RequestNumber")]
	public class RequestNumber {
		
		private System.Guid _IdPedido;
		
		private string _NumeroPedido;
		
		/// <summary>
		/// A byte, so codes range from 0 to 255; it reads 0 when unset.
		/// </summary>
		private byte _LxTipoPedido;
		
		[DataMember()]
		public System.Guid IdPedido {
			get {
				return this._IdPedido;
			}
			set {
				this._IdPedido = value;
			}
		}
		
		[DataMember()]
		public string NumeroPedido {
			get {
				return this._NumeroPedido;
			}
			set {
				this._NumeroPedido = value;
			}
		}
		
		[DataMember()]
		public byte LxTipoPedido {
			get {
				return this._LxTipoPedido;
			}
			set {
				this._LxTipoPedido = value;
			}
		}
	}
}
