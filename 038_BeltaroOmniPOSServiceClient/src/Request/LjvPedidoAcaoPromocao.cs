/*
 * Holds the dates, descriptions and ids of one LjvPedidoAcaoPromocao record as a data contract
 * that is also registered for COM. Five of the nine properties are Nullable and marked
 * ComVisible(false). COM clients therefore see only the two description strings and the two Guid
 * ids, while .NET callers and the serializer see all nine.
 */
namespace Beltaro.OmniPOS.ServiceClient.Request {
	using System;
	using System.Runtime.Serialization;
	
	
	[DataContract()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.ProgId("PriviNia.ServiceClient.Request.LjvPedidoAcaoPromocao")]
	public class LjvPedidoAcaoPromocao {
		
		private Nullable<System.DateTime> _DataFim;
		
		private Nullable<System.DateTime> _DataInicio;
		
		private string _DescAcaoCampanha;
		
		private string _DescPromocao;
		
		private Nullable<System.DateTime> _FimUtilizacao;
		
		private Nullable<int> _IdAcaoCampanha;
		
		private System.Guid _IdPedido;
		
		private System.Guid _IdPedidoAcaoPromocao;
		
		private Nullable<int> _IdPromocao;
		
		/// <summary>
		/// IsRequired=false lets deserialization succeed when the element is missing and leaves the
		/// value null instead of throwing. Null here means no value was sent, which is distinct
		/// from DateTime.MinValue.
		/// </summary>
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<System.DateTime> DataFim {
			get {
				return this._DataFim;
			}
			set {
				this._DataFim = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<System.DateTime> DataInicio {
			get {
				return this._DataInicio;
			}
			set {
				this._DataInicio = value;
			}
		}
		
		[DataMember()]
		public string DescAcaoCampanha {
			get {
				return this._DescAcaoCampanha;
			}
			set {
				this._DescAcaoCampanha = value;
			}
		}

		[DataMember()]
		public string DescPromocao {
			get {
				return this._DescPromocao;
			}
			set {
				this._DescPromocao = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<System.DateTime> FimUtilizacao {
			get {
				return this._FimUtilizacao;
			}
			set {
				this._FimUtilizacao = value;
			}
		}
		
		/// <summary>
		/// Generic Nullable types cannot be exposed through a COM class interface, so this member
		/// carries ComVisible(false) like the other nullable members.
		/// </summary>
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<int> IdAcaoCampanha {
			get {
				return this._IdAcaoCampanha;
			}
			set {
				this._IdAcaoCampanha = value;
			}
		}
		
		/// <summary>
		/// Not nullable: an id that is never set reads as Guid.Empty, and the type alone cannot
		/// tell that apart from a deliberately empty id.
		/// </summary>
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
		public System.Guid IdPedidoAcaoPromocao {
			get {
				return this._IdPedidoAcaoPromocao;
			}
			set {
				this._IdPedidoAcaoPromocao = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<int> IdPromocao {
			get {
				return this._IdPromocao;
			}
			set {
				this._IdPromocao = value;
			}
		}
	}
}
