/*
 * Carries the outcome of a request-number enumeration through a data contract and to COM clients:
 * a success flag, error messages, an Id and the matching RequestNumber entries. COM clients see
 * only Resultado and Id through the AutoDual class interface, because both collection properties
 * carry ComVisible(false).
 */
namespace Beltaro.OmniPOS.ServiceClient.Request {
	using System.Runtime.Serialization;
	
	
	[DataContract()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.ProgId("PriviNia.ServiceClient.Request.EnumRequestNumbersResult")]
	public class EnumRequestNumbersResult {
		
		private bool _Resultado;
		
		private System.Collections.Generic.List<string> _MensagemErro;
		
		private int _Id;

		private System.Collections.Generic.IEnumerable<Beltaro.OmniPOS.ServiceClient.Request.RequestNumber> _RequestNumberList;

		[DataMember()]
		public bool Resultado {
			get {
				return this._Resultado;
			}
			set {
				this._Resultado = value;
			}
		}
		
		[DataMember()]
		[System.Runtime.InteropServices.ComVisible(false)]
		public System.Collections.Generic.List<string> MensagemErro {
			get {
				return this._MensagemErro;
			}
			set {
				this._MensagemErro = value;
			}
		}
		
		[DataMember()]
		public int Id {
			get {
				return this._Id;
			}
			set {
				this._Id = value;
			}
		}

		[DataMember()]
		[System.Runtime.InteropServices.ComVisible(false)]
		public System.Collections.Generic.IEnumerable<global::Beltaro.OmniPOS.ServiceClient.Request.RequestNumber> RequestNumberList {
			// Creates an empty list on first read, so this getter never returns null, even when
			// deserialization left the field unset or a caller assigned null.
			get {
				if ((this._RequestNumberList == null)) {
					this._RequestNumberList = new System.Collections.Generic.List<Beltaro.OmniPOS.ServiceClient.Request.RequestNumber>();
				}
				return this._RequestNumberList;
			}
			set {
				this._RequestNumberList = value;
			}
		}
	}
}
