/*
 * Holds the settings of one LjvPedidoLista record plus its LjvPedidoListaConvidado entries,
 * serialized as a data contract and exposed to COM. The nullable DataVigencia and the entry
 * collection are hidden from COM, so COM clients cannot read or set those entries through this
 * class.
 */
namespace Beltaro.OmniPOS.ServiceClient.Request {
	using System;
	using System.Runtime.Serialization;
	
	
	[DataContract()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.ProgId("PriviNia.ServiceClient.Request.LjvPedidoLista")]
	public class LjvPedidoLista {
		
		/// <summary>
		/// Not nullable: if unset, it holds DateTime.MinValue rather than null, so callers cannot
		/// detect a missing DataEvento with a null check.
		/// </summary>
		private System.DateTime _DataEvento;
		
		private Nullable<System.DateTime> _DataVigencia;
		
		private System.Guid _IdPedido;
		
		private bool _IndicaListaPublica;
		
		/// <summary>
		/// A byte, so values range from 0 to 255. The code attaches no meaning to them.
		/// </summary>
		private byte _LxTipoLista;
		
		private string _MensagemConvite;
		
		private string _Nome1Lista;
		
		private string _Nome2Lista;
		
		private bool _PermiteAdicionarItem;

		private System.Collections.Generic.IEnumerable<LjvPedidoListaConvidado> _LjvPedidoListaConvidadoList;

		[DataMember()]
		public System.DateTime DataEvento {
			get {
				return this._DataEvento;
			}
			set {
				this._DataEvento = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public Nullable<System.DateTime> DataVigencia {
			get {
				return this._DataVigencia;
			}
			set {
				this._DataVigencia = value;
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
		public bool IndicaListaPublica {
			get {
				return this._IndicaListaPublica;
			}
			set {
				this._IndicaListaPublica = value;
			}
		}
		
		[DataMember()]
		public byte LxTipoLista {
			get {
				return this._LxTipoLista;
			}
			set {
				this._LxTipoLista = value;
			}
		}
		
		[DataMember()]
		public string MensagemConvite {
			get {
				return this._MensagemConvite;
			}
			set {
				this._MensagemConvite = value;
			}
		}
		
		[DataMember()]
		public string Nome1Lista {
			get {
				return this._Nome1Lista;
			}
			set {
				this._Nome1Lista = value;
			}
		}
		
		[DataMember()]
		public string Nome2Lista {
			get {
				return this._Nome2Lista;
			}
			set {
				this._Nome2Lista = value;
			}
		}
		
		[DataMember()]
		public bool PermiteAdicionarItem {
			get {
				return this._PermiteAdicionarItem;
			}
			set {
				this._PermiteAdicionarItem = value;
			}
		}

		[DataMember(IsRequired = false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public System.Collections.Generic.IEnumerable<LjvPedidoListaConvidado> LjvPedidoListaConvidadoList {
			// Unlike RequestNumberList in EnumRequestNumbersResult, there is no lazy creation
			// here. The getter returns null when nothing was set or the element was absent, so
			// callers must null-check before enumerating.
			get {
				return this._LjvPedidoListaConvidadoList;
			}
			set {
				this._LjvPedidoListaConvidadoList = value;
			}
		}
	}
}
