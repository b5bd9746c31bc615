/*
 * Holds one LjvPedidoListaConvidado entry, the element type of
 * LjvPedidoLista.LjvPedidoListaConvidadoList, with contact strings, two Guid ids and a bool flag.
 * No member is hidden from COM.
 */
namespace Beltaro.OmniPOS.ServiceClient.Request {
	using System;
	using System.Runtime.Serialization;
	
	
	[DataContract()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.ProgId("PriviNia.ServiceClient.Request.LjvPedidoListaConvidado")]
	public class LjvPedidoListaConvidado {
		
		private string _Email;
		
		private System.Guid _IdListaConvidado;
		
		/// <summary>
		/// Has the same name and type as LjvPedidoLista.IdPedido. Nothing in this class checks that
		/// the two values agree.
		/// </summary>
		private System.Guid _IdPedido;
		
		/// <summary>
		/// Reads false by default, so an entry deserialized without this element looks the same as
		/// one whose flag was explicitly false.
		/// </summary>
		private bool _IndicaConviteEnviado;
		
		private string _Nome;
		
		private string _Telefone;
		
		[DataMember()]
		public string Email {
			get {
				return this._Email;
			}
			set {
				this._Email = value;
			}
		}
		
		[DataMember()]
		public System.Guid IdListaConvidado {
			get {
				return this._IdListaConvidado;
			}
			set {
				this._IdListaConvidado = value;
			}
		}
		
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
		public bool IndicaConviteEnviado {
			get {
				return this._IndicaConviteEnviado;
			}
			set {
				this._IndicaConviteEnviado = value;
			}
		}
		
		[DataMember()]
		public string Nome {
			get {
				return this._Nome;
			}
			set {
				this._Nome = value;
			}
		}
		
		[DataMember()]
		public string Telefone {
			get {
				return this._Telefone;
			}
			set {
				this._Telefone = value;
			}
		}
	}
}
