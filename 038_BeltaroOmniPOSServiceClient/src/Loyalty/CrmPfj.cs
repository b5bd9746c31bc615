/*
 * Carries one record of names, document-number strings (CnpjCpf, RgIe), a postal address split
 * into parts, several phone groups, an e-mail, creation and change dates, status codes and boolean
 * flags. Every property only stores and returns its field, so formatting and consistency between
 * related values are left to whoever fills the object. Non-nullable members reach COM clients. The
 * nullable ones are hidden from COM and reach only .NET code and the serializer.
 */
using System;
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
	/// <summary>
	/// With no Order on any member, serialization writes the properties alphabetically, from Bairro
	/// to TipoLogradouro, which matches the field order below. AutoDual builds the COM interface
	/// from the public members in declaration order, so inserting, removing or reordering
	/// properties changes the layout that early-bound COM clients were built against.
	/// </summary>
	[DataContract()]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("PriviNia.ServiceClient.Loyalty.CrmPfj")]
	public class CrmPfj
	{
		private string _Bairro;
		
		/// <summary>
		/// Kept as a string, so leading zeros and punctuation stay exactly as given; nothing
		/// normalizes the format.
		/// </summary>
		private string _Cep;
		
		private string _Cidade;
		
		/// <summary>
		/// No length, digit or check-digit validation happens here; whatever string is set is
		/// serialized as is.
		/// </summary>
		private string _CnpjCpf;
		
		private string _CodigoPfj;
		
		private string _Complemento;
		
		/// <summary>
		/// Non-nullable, so an unset value is DateTime.MinValue rather than null. A reader can tell
		/// "never set" only by comparing against that value. The same holds for DataCadastro.
		/// </summary>
		private DateTime _DataAlteracao;
		
		private DateTime _DataCadastro;
		
		/// <summary>
		/// Nullable, unlike the two dates above, so a missing value is null rather than
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _DataNascimento;
		
		/// <summary>
		/// Phone parts are separate strings, for example Ddi, Ddd and Telefone, and no code here
		/// joins or checks them. Telefone and TelefoneFax each have a Ramal field, but
		/// TelefoneCelular does not.
		/// </summary>
		private string _Ddd;
		
		private string _DddCelular;
		
		private string _DddFax;
		
		private string _Ddi;
		
		private string _DdiCelular;
		
		private string _DdiFax;
		
		private string _DescPais;
		
		private string _DescUf;
		
		private string _EmailPrincipal;
		
		private int _IdCrmPfj;
		
		/// <summary>
		/// Nullable, so null and 0 are distinct. Nothing here ties the value to LjvLoja.IdLoja or
		/// checks that it exists anywhere.
		/// </summary>
		private int? _IdLojaFk;
		
		/// <summary>
		/// These boolean flags are independent: any number of them may be true at once, including
		/// none, and setting one never changes another.
		/// </summary>
		private bool _InativoParaCrm;
		
		private bool _IndicaClienteLoja;
		
		private bool _IndicaFuncionario;
		
		private bool _IndicaLoyalty;
		
		private bool _IndicaProspect;
		
		private bool _IndicaVendedorLoja;
		
		private string _Logradouro;
		
		/// <summary>
		/// Nullable byte: null means no value, while 0 through 255 are all accepted as given.
		/// </summary>
		private byte? _LxSexo;
		
		/// <summary>
		/// Non-nullable byte that reads 0 until set, so 0 cannot be told apart from "not set".
		/// </summary>
		private byte _LxStatusCadastro;
		
		private string _Numero;
		
		private string _Obs;
		
		private string _PfNome;
		
		private string _PfSobreNome;
		
		private string _Ramal;
		
		private string _RamalFax;
		
		private string _RazaoSocialNomeCompleto;
		
		private string _RgIe;
		
		/// <summary>
		/// Separate from LxStatusCadastro and of a different type (nullable 16-bit); no code keeps
		/// the two in step.
		/// </summary>
		private short? _Status;
		
		private string _Telefone;
		
		private string _TelefoneCelular;
		
		private string _TelefoneFax;
		
		private string _TipoLogradouro;
		
		[DataMember()]
		public string Bairro
		{
			get { 
				return this._Bairro;
			}
			set { 
				this._Bairro = value;
			}
		}
		
		[DataMember()]
		public string Cep
		{
			get { 
				return this._Cep;
			}
			set { 
				this._Cep = value;
			}
		}
		
		[DataMember()]
		public string Cidade
		{
			get { 
				return this._Cidade;
			}
			set { 
				this._Cidade = value;
			}
		}
		
		[DataMember()]
		public string CnpjCpf
		{
			get { 
				return this._CnpjCpf;
			}
			set { 
				this._CnpjCpf = value;
			}
		}
		
		[DataMember()]
		public string CodigoPfj
		{
			get { 
				return this._CodigoPfj;
			}
			set { 
				this._CodigoPfj = value;
			}
		}
		
		[DataMember()]
		public string Complemento
		{
			get { 
				return this._Complemento;
			}
			set { 
				this._Complemento = value;
			}
		}
		
		[DataMember()]
		public DateTime DataAlteracao
		{
			get { 
				return this._DataAlteracao;
			}
			set { 
				this._DataAlteracao = value;
			}
		}
		
		[DataMember()]
		public DateTime DataCadastro
		{
			get { 
				return this._DataCadastro;
			}
			set { 
				this._DataCadastro = value;
			}
		}
		
		/// <summary>
		/// Nullable&lt;T&gt; is a generic type, which COM interop cannot expose, so
		/// ComVisible(false) leaves this property out of the dual interface. COM clients cannot
		/// read or write it, yet the serializer still includes it.
		/// </summary>
		[DataMember()]
		[ComVisible(false)]
		public DateTime? DataNascimento
		{
			get { 
				return this._DataNascimento;
			}
			set { 
				this._DataNascimento = value;
			}
		}
		
		[DataMember()]
		public string Ddd
		{
			get { 
				return this._Ddd;
			}
			set { 
				this._Ddd = value;
			}
		}
		
		[DataMember()]
		public string DddCelular
		{
			get { 
				return this._DddCelular;
			}
			set { 
				this._DddCelular = value;
			}
		}
		
		[DataMember()]
		public string DddFax
		{
			get { 
				return this._DddFax;
			}
			set { 
				this._DddFax = value;
			}
		}
		
		[DataMember()]
		public string Ddi
		{
			get { 
				return this._Ddi;
			}
			set { 
				this._Ddi = value;
			}
		}
		
		[DataMember()]
		public string DdiCelular
		{
			get { 
				return this._DdiCelular;
			}
			set { 
				this._DdiCelular = value;
			}
		}
		
		[DataMember()]
		public string DdiFax
		{
			get { 
				return this._DdiFax;
			}
			set { 
				this._DdiFax = value;
			}
		}
		
		[DataMember()]
		public string DescPais
		{
			get { 
				return this._DescPais;
			}
			set { 
				this._DescPais = value;
			}
		}
		
		[DataMember()]
		public string DescUf
		{
			get { 
				return this._DescUf;
			}
			set { 
				this._DescUf = value;
			}
		}
		
		[DataMember()]
		public string EmailPrincipal
		{
			get { 
				return this._EmailPrincipal;
			}
			set { 
				this._EmailPrincipal = value;
			}
		}
		
		[DataMember()]
		public int IdCrmPfj
		{
			get { 
				return this._IdCrmPfj;
			}
			set { 
				this._IdCrmPfj = value;
			}
		}
		
		/// <summary>
		/// Hidden from COM for the same reason as DataNascimento: its type is nullable.
		/// </summary>
		[DataMember()]
		[ComVisible(false)]
		public int? IdLojaFk
		{
			get { 
				return this._IdLojaFk;
			}
			set { 
				this._IdLojaFk = value;
			}
		}
		
		[DataMember()]
		public bool InativoParaCrm
		{
			get { 
				return this._InativoParaCrm;
			}
			set { 
				this._InativoParaCrm = value;
			}
		}
		
		[DataMember()]
		public bool IndicaClienteLoja
		{
			get { 
				return this._IndicaClienteLoja;
			}
			set { 
				this._IndicaClienteLoja = value;
			}
		}
		
		[DataMember()]
		public bool IndicaFuncionario
		{
			get { 
				return this._IndicaFuncionario;
			}
			set { 
				this._IndicaFuncionario = value;
			}
		}
		
		[DataMember()]
		public bool IndicaLoyalty
		{
			get { 
				return this._IndicaLoyalty;
			}
			set { 
				this._IndicaLoyalty = value;
			}
		}
		
		[DataMember()]
		public bool IndicaProspect
		{
			get { 
				return this._IndicaProspect;
			}
			set { 
				this._IndicaProspect = value;
			}
		}
		
		[DataMember()]
		public bool IndicaVendedorLoja
		{
			get { 
				return this._IndicaVendedorLoja;
			}
			set { 
				this._IndicaVendedorLoja = value;
			}
		}
		
		[DataMember()]
		public string Logradouro
		{
			get { 
				return this._Logradouro;
			}
			set { 
				this._Logradouro = value;
			}
		}
		
		/// <summary>
		/// Hidden from COM because it is nullable; COM callers cannot set or read it at all.
		/// </summary>
		[DataMember()]
		[ComVisible(false)]
		public byte? LxSexo
		{
			get { 
				return this._LxSexo;
			}
			set { 
				this._LxSexo = value;
			}
		}
		
		[DataMember()]
		public byte LxStatusCadastro
		{
			get { 
				return this._LxStatusCadastro;
			}
			set { 
				this._LxStatusCadastro = value;
			}
		}
		
		[DataMember()]
		public string Numero
		{
			get { 
				return this._Numero;
			}
			set { 
				this._Numero = value;
			}
		}
		
		[DataMember()]
		public string Obs
		{
			get { 
				return this._Obs;
			}
			set { 
				this._Obs = value;
			}
		}
		
		[DataMember()]
		public string PfNome
		{
			get { 
				return this._PfNome;
			}
			set { 
				this._PfNome = value;
			}
		}
		
		[DataMember()]
		public string PfSobreNome
		{
			get { 
				return this._PfSobreNome;
			}
			set { 
				this._PfSobreNome = value;
			}
		}
		
		[DataMember()]
		public string Ramal
		{
			get { 
				return this._Ramal;
			}
			set { 
				this._Ramal = value;
			}
		}
		
		[DataMember()]
		public string RamalFax
		{
			get { 
				return this._RamalFax;
			}
			set { 
				this._RamalFax = value;
			}
		}
		
		[DataMember()]
		public string RazaoSocialNomeCompleto
		{
			get { 
				return this._RazaoSocialNomeCompleto;
			}
			set { 
				this._RazaoSocialNomeCompleto = value;
			}
		}
		
		[DataMember()]
		public string RgIe
		{
			get { 
				return this._RgIe;
			}
			set { 
				this._RgIe = value;
			}
		}
		
		/// <summary>
		/// Hidden from COM like the other nullable members; only .NET code and the serializer see
		/// it.
		/// </summary>
		[DataMember()]
		[ComVisible(false)]
		public short? Status
		{
			get { 
				return this._Status;
			}
			set { 
				this._Status = value;
			}
		}
		
		[DataMember()]
		public string Telefone
		{
			get { 
				return this._Telefone;
			}
			set { 
				this._Telefone = value;
			}
		}
		
		[DataMember()]
		public string TelefoneCelular
		{
			get { 
				return this._TelefoneCelular;
			}
			set { 
				this._TelefoneCelular = value;
			}
		}
		
		[DataMember()]
		public string TelefoneFax
		{
			get { 
				return this._TelefoneFax;
			}
			set { 
				this._TelefoneFax = value;
			}
		}
		
		[DataMember()]
		public string TipoLogradouro
		{
			get { 
				return this._TipoLogradouro;
			}
			set { 
				this._TipoLogradouro = value;
			}
		}
	}
}
