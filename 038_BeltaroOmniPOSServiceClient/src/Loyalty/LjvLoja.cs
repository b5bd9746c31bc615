/*
 * Carries one record made of codes and a description, a postal address, decimal coordinates,
 * several dates, five nullable one-byte Fator values, integer keys and boolean flags. Like the
 * other records in this namespace, its properties only store and return their fields, with
 * DataMember attributes for the serializer and an AutoDual COM interface. The many nullable
 * members are marked ComVisible(false), so they reach only .NET code and the wire.
 */
using System;
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;



namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
	/// <summary>
	/// Members serialize alphabetically, from AreaM2 to TipoLogradouro, since none sets Order. The
	/// COM dual interface follows declaration order, so adding or reordering properties shifts the
	/// layout that early-bound COM clients rely on.
	/// </summary>
	[DataContract()]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("PriviNia.ServiceClient.Loyalty.LjvLoja")]
	public class LjvLoja
	{
		/// <summary>
		/// Nullable, so "no area" is null and stays distinct from 0; no range check rejects
		/// negatives.
		/// </summary>
		private int? _AreaM2;
		
		private string _Bairro;
		
		private string _Cep;
		
		private string _Cidade;
		
		private string _CodLoja;
		
		private string _Complemento;
		
		/// <summary>
		/// DataAbertura, DataFechamento, DataInativacao and DataReativacao are nullable and
		/// independent. Nothing requires any order between them, so a DataFechamento earlier than
		/// DataAbertura is stored as given.
		/// </summary>
		private DateTime? _DataAbertura;
		
		/// <summary>
		/// Non-nullable, like DataCadastro, so unset means DateTime.MinValue; the class does not
		/// refresh it when other members change.
		/// </summary>
		private DateTime _DataAtualizacao;
		
		private DateTime _DataCadastro;
		
		private DateTime? _DataFechamento;
		
		private DateTime? _DataInativacao;
		
		private DateTime? _DataReativacao;
		
		private string _DescLoja;
		
		private string _DescPais;
		
		private string _DescUf;
		
		/// <summary>
		/// Each Fator value is a nullable byte, null or 0 to 255, with no further range check, and
		/// none is derived from another.
		/// </summary>
		private byte? _FatorF;
		
		private byte? _FatorP;
		
		private byte? _FatorQ;
		
		private byte? _FatorS;
		
		private byte? _FatorW;
		
		private int? _IdBandeiraRedeFk;
		
		/// <summary>
		/// Non-nullable, unlike IdIndicadorContabilPfj, so it always holds a number, 0 when unset.
		/// </summary>
		private int _IdFilialPfj;
		
		private int _IdGpeconFk;
		
		private int? _IdIndicadorContabilPfj;
		
		private int _IdLoja;
		
		/// <summary>
		/// A 16-bit value; assigning from an int needs a cast, and an unchecked cast of 40000 wraps
		/// to -25536.
		/// </summary>
		private short _IdPfjStatus;
		
		private int? _IdRegiaoComercial;
		
		/// <summary>
		/// Stored independently of DataInativacao and DataReativacao; setting one never updates the
		/// others.
		/// </summary>
		private bool _Inativo;
		
		private bool _IndicaEcommerce;
		
		private bool _IndicaFranquia;
		
		private bool _IndicaSomenteCrm;
		
		/// <summary>
		/// Decimal keeps the exact digits given, so 12.3456 stays 12.3456 where a double might
		/// round. No check limits it to any range.
		/// </summary>
		private decimal? _Latitude;
		
		private string _Logradouro;
		
		/// <summary>
		/// Same storage and lack of range check as Latitude; either coordinate may be null while
		/// the other has a value.
		/// </summary>
		private decimal? _Longitude;
		
		private string _Numero;
		
		private string _TipoLogradouro;
		
		/// <summary>
		/// Nullable&lt;T&gt; is generic and cannot be exposed through COM interop, so this and
		/// every other nullable property here is hidden from COM, but it is still serialized.
		/// </summary>
		[DataMember()]
		[ComVisible(false)]
		public int? AreaM2
		{
			get { 
				return this._AreaM2;
			}
			set { 
				this._AreaM2 = value;
			}
		}
		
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
		public string CodLoja
		{
			get { 
				return this._CodLoja;
			}
			set { 
				this._CodLoja = value;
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
		[ComVisible(false)]
		public DateTime? DataAbertura
		{
			get { 
				return this._DataAbertura;
			}
			set { 
				this._DataAbertura = value;
			}
		}
		
		[DataMember()]
		public DateTime DataAtualizacao
		{
			get { 
				return this._DataAtualizacao;
			}
			set { 
				this._DataAtualizacao = value;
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
		
		[DataMember()]
		[ComVisible(false)]
		public DateTime? DataFechamento
		{
			get { 
				return this._DataFechamento;
			}
			set { 
				this._DataFechamento = value;
			}
		}
		
		[DataMember()]
		[ComVisible(false)]
		public DateTime? DataInativacao
		{
			get { 
				return this._DataInativacao;
			}
			set { 
				this._DataInativacao = value;
			}
		}
		
		[DataMember()]
		[ComVisible(false)]
		public DateTime? DataReativacao
		{
			get { 
				return this._DataReativacao;
			}
			set { 
				this._DataReativacao = value;
			}
		}
		
		[DataMember()]
		public string DescLoja
		{
			get { 
				return this._DescLoja;
			}
			set { 
				this._DescLoja = value;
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
		[ComVisible(false)]
		public byte? FatorF
		{
			get { 
				return this._FatorF;
			}
			set { 
				this._FatorF = value;
			}
		}
		
		[DataMember()]
		[ComVisible(false)]
		public byte? FatorP
		{
			get { 
				return this._FatorP;
			}
			set { 
				this._FatorP = value;
			}
		}
		
		[DataMember()]
		[ComVisible(false)]
		public byte? FatorQ
		{
			get { 
				return this._FatorQ;
			}
			set { 
				this._FatorQ = value;
			}
		}
		
		[DataMember()]
		[ComVisible(false)]
		public byte? FatorS
		{
			get { 
				return this._FatorS;
			}
			set { 
				this._FatorS = value;
			}
		}
		
		[DataMember()]
		[ComVisible(false)]
		public byte? FatorW
		{
			get { 
				return this._FatorW;
			}
			set { 
				this._FatorW = value;
			}
		}
		
		[DataMember()]
		[ComVisible(false)]
		public int? IdBandeiraRedeFk
		{
			get { 
				return this._IdBandeiraRedeFk;
			}
			set { 
				this._IdBandeiraRedeFk = value;
			}
		}
		
		[DataMember()]
		public int IdFilialPfj
		{
			get { 
				return this._IdFilialPfj;
			}
			set { 
				this._IdFilialPfj = value;
			}
		}
		
		[DataMember()]
		public int IdGpeconFk
		{
			get { 
				return this._IdGpeconFk;
			}
			set { 
				this._IdGpeconFk = value;
			}
		}
		
		[DataMember()]
		[ComVisible(false)]
		public int? IdIndicadorContabilPfj
		{
			get { 
				return this._IdIndicadorContabilPfj;
			}
			set { 
				this._IdIndicadorContabilPfj = value;
			}
		}
		
		[DataMember()]
		public int IdLoja
		{
			get { 
				return this._IdLoja;
			}
			set { 
				this._IdLoja = value;
			}
		}
		
		[DataMember()]
		public short IdPfjStatus
		{
			get { 
				return this._IdPfjStatus;
			}
			set { 
				this._IdPfjStatus = value;
			}
		}
		
		[DataMember()]
		[ComVisible(false)]
		public int? IdRegiaoComercial
		{
			get { 
				return this._IdRegiaoComercial;
			}
			set { 
				this._IdRegiaoComercial = value;
			}
		}
		
		[DataMember()]
		public bool Inativo
		{
			get { 
				return this._Inativo;
			}
			set { 
				this._Inativo = value;
			}
		}
		
		[DataMember()]
		public bool IndicaEcommerce
		{
			get { 
				return this._IndicaEcommerce;
			}
			set { 
				this._IndicaEcommerce = value;
			}
		}
		
		[DataMember()]
		public bool IndicaFranquia
		{
			get { 
				return this._IndicaFranquia;
			}
			set { 
				this._IndicaFranquia = value;
			}
		}
		
		[DataMember()]
		public bool IndicaSomenteCrm
		{
			get { 
				return this._IndicaSomenteCrm;
			}
			set { 
				this._IndicaSomenteCrm = value;
			}
		}
		
		[DataMember()]
		[ComVisible(false)]
		public decimal? Latitude
		{
			get { 
				return this._Latitude;
			}
			set { 
				this._Latitude = value;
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
		
		[DataMember()]
		[ComVisible(false)]
		public decimal? Longitude
		{
			get { 
				return this._Longitude;
			}
			set { 
				this._Longitude = value;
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
