/*
 * Holds one LjvClienteVarejo record as strings plus one bool and one int, serialized as a data
 * contract and exposed to COM. Every property is a DataMember with no Name or Order. The wire
 * element names are therefore the property names, and the serializer writes them in alphabetical
 * order, not source order. No member is hidden from COM, so the AutoDual class interface lists all
 * of them in declaration order.
 */
namespace Beltaro.OmniPOS.ServiceClient.Request {
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// The ProgId ends in ClienteVarejo rather than the class name. COM code that creates this type
	/// must use that string, and renaming the class does not change it.
	/// </summary>
	[DataContract()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.ProgId("PriviNia.ServiceClient.Request.ClienteVarejo")]
	public class LjvClienteVarejo {
		
		/// <summary>
		/// Every string field starts as null. A field stays null after deserialization when its
		/// element is absent, because DataMember defaults to IsRequired false.
		/// </summary>
		private string _CodigoCliente;
		
		private string _ClienteVarejo;
		
		private string _Filial;
		
		/// <summary>
		/// A plain bool with no nullable form, so an unset or missing value reads as false rather
		/// than as unknown.
		/// </summary>
		private bool _PfPj;
		
		private string _Cadastramento;
		
		/// <summary>
		/// Reads 0 when unset; the code puts no range on it.
		/// </summary>
		private int _LxStatusCliente;
		
		private string _TipoVarejo;
		
		private string _Endereco;
		
		private string _Numero;
		
		private string _RG_IE;
		
		private string _CPF_CGC;
		
		private string _Cidade;
		
		private string _Complemento;
		
		private string _Cep;
		
		private string _DDD;
		
		private string _Telefone;
		
		/// <summary>
		/// Kept as a string, so no date parsing or validation happens here. The text passes through
		/// in whatever format the caller supplies.
		/// </summary>
		private string _Aniversario;
		
		private string _Sexo;
		
		private string _Bairro;
		
		private string _UF;
		
		private string _Email;
		
		private string _Status;
		
		private string _DDD_Celular;
		
		private string _Celular;
		
		[DataMember()]
		public string CodigoCliente {
			get {
				return this._CodigoCliente;
			}
			set {
				this._CodigoCliente = value;
			}
		}
		
		[DataMember()]
		public string ClienteVarejo {
			get {
				return this._ClienteVarejo;
			}
			set {
				this._ClienteVarejo = value;
			}
		}
		
		[DataMember()]
		public string Filial {
			get {
				return this._Filial;
			}
			set {
				this._Filial = value;
			}
		}
		
		[DataMember()]
		public bool PfPj {
			get {
				return this._PfPj;
			}
			set {
				this._PfPj = value;
			}
		}
		
		[DataMember()]
		public string Cadastramento {
			get {
				return this._Cadastramento;
			}
			set {
				this._Cadastramento = value;
			}
		}
		
		[DataMember()]
		public int LxStatusCliente {
			get {
				return this._LxStatusCliente;
			}
			set {
				this._LxStatusCliente = value;
			}
		}
		
		[DataMember()]
		public string TipoVarejo {
			get {
				return this._TipoVarejo;
			}
			set {
				this._TipoVarejo = value;
			}
		}
		
		[DataMember()]
		public string Endereco {
			get {
				return this._Endereco;
			}
			set {
				this._Endereco = value;
			}
		}
		
		[DataMember()]
		public string Numero {
			get {
				return this._Numero;
			}
			set {
				this._Numero = value;
			}
		}
		
		[DataMember()]
		public string RG_IE {
			get {
				return this._RG_IE;
			}
			set {
				this._RG_IE = value;
			}
		}
		
		[DataMember()]
		public string CPF_CGC {
			get {
				return this._CPF_CGC;
			}
			set {
				this._CPF_CGC = value;
			}
		}
		
		[DataMember()]
		public string Cidade {
			get {
				return this._Cidade;
			}
			set {
				this._Cidade = value;
			}
		}
		
		[DataMember()]
		public string Complemento {
			get {
				return this._Complemento;
			}
			set {
				this._Complemento = value;
			}
		}
		
		[DataMember()]
		public string Cep {
			get {
				return this._Cep;
			}
			set {
				this._Cep = value;
			}
		}
		
		[DataMember()]
		public string DDD {
			get {
				return this._DDD;
			}
			set {
				this._DDD = value;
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
		
		[DataMember()]
		public string Aniversario {
			get {
				return this._Aniversario;
			}
			set {
				this._Aniversario = value;
			}
		}
		
		[DataMember()]
		public string Sexo {
			get {
				return this._Sexo;
			}
			set {
				this._Sexo = value;
			}
		}
		
		[DataMember()]
		public string Bairro {
			get {
				return this._Bairro;
			}
			set {
				this._Bairro = value;
			}
		}
		
		[DataMember()]
		public string UF {
			get {
				return this._UF;
			}
			set {
				this._UF = value;
			}
		}
		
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
		public string Status {
			get {
				return this._Status;
			}
			set {
				this._Status = value;
			}
		}
		
		[DataMember()]
		public string DDD_Celular {
			get {
				return this._DDD_Celular;
			}
			set {
				this._DDD_Celular = value;
			}
		}
		
		/// <summary>
		/// Adding, removing or reordering properties shifts the AutoDual interface layout that
		/// early-bound COM clients were built against, so new members belong at the end.
		/// </summary>
		[DataMember()]
		public string Celular {
			get {
				return this._Celular;
			}
			set {
				this._Celular = value;
			}
		}
	}
}
