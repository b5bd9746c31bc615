/*
 * Plain data holders for a customer registration request and its answer. CadastraCliente carries
 * the customer's identity and profile, plus collections of ClienteTelefone, ClienteEndereco and
 * ClienteRede entries, each with its own AceitaComunicacao opt-in. CadastraClienteResult carries
 * the reply: a success flag, a message, an Id and a creation date. Every property here is a getter
 * and setter over its own private field, with no checks or defaults, so null strings and null
 * collections pass through unchanged.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
	/// <summary>
	/// Root of the registration payload. Documento and Documento2 are kept as separate strings, and
	/// NumeroFidelidade is a string, so none of them is parsed or validated here.
	/// </summary>
	public class CadastraCliente
	{
		private Int32 _Id;
		private String _CodigoLoja;
		private String _Documento;
		private String _NumeroFidelidade;
		private String _Nome;
		private String _Documento2;
		/// <summary>
		/// Birth date is nullable so it can be left absent, while Sexo and EstadoCivil are bytes
		/// that read 0 when never set.
		/// </summary>
		private DateTime? _DataNascimento;
		private Byte _Sexo;
		private Byte _EstadoCivil;
		private String _Profissao;
		private Boolean _Fidelizado;
		/// <summary>
		/// The three collections default to null, not empty, so code that enumerates them must
		/// handle a customer with no phones, addresses or networks.
		/// </summary>
		private IEnumerable<ClienteTelefone> _Telefones;
		private IEnumerable<ClienteEndereco> _Enderecos;
		private IEnumerable<ClienteRede> _Redes;

		public Int32 Id { get { return _Id; } set { _Id = value; } }
		public String CodigoLoja { get { return _CodigoLoja; } set { _CodigoLoja = value; } }
		public String Documento { get { return _Documento; } set { _Documento = value; } }
		public String NumeroFidelidade { get { return _NumeroFidelidade; } set { _NumeroFidelidade = value; } }
		public String Nome { get { return _Nome; } set { _Nome = value; } }
		public String Documento2 { get { return _Documento2; } set { _Documento2 = value; } }
		public DateTime? DataNascimento { get { return _DataNascimento; } set { _DataNascimento = value; } }
		public Byte Sexo { get { return _Sexo; } set { _Sexo = value; } }
		public Byte EstadoCivil { get { return _EstadoCivil; } set { _EstadoCivil = value; } }
		public String Profissao { get { return _Profissao; } set { _Profissao = value; } }
		public Boolean Fidelizado { get { return _Fidelizado; } set { _Fidelizado = value; } }
		public IEnumerable<ClienteTelefone> Telefones { get { return _Telefones; } set { _Telefones = value; } }
		public IEnumerable<ClienteEndereco> Enderecos { get { return _Enderecos; } set { _Enderecos = value; } }
		public IEnumerable<ClienteRede> Redes { get { return _Redes; } set { _Redes = value; } }
	}

	/// <summary>
	/// Phone number split into country code, area code, number and extension. All four are strings,
	/// so leading zeros survive.
	/// </summary>
	public class ClienteTelefone
	{
		private Byte _TipoTelefone;
		private String _Ddi;
		private String _Ddd;
		private String _Telefone;
		private String _Ramal;
		private Boolean _AceitaComunicacao;

		public Byte TipoTelefone { get { return _TipoTelefone; } set { _TipoTelefone = value; } }
		public String Ddi { get { return _Ddi; } set { _Ddi = value; } }
		public String Ddd { get { return _Ddd; } set { _Ddd = value; } }
		public String Telefone { get { return _Telefone; } set { _Telefone = value; } }
		public String Ramal { get { return _Ramal; } set { _Ramal = value; } }
		public Boolean AceitaComunicacao { get { return _AceitaComunicacao; } set { _AceitaComunicacao = value; } }
	}

	public class ClienteEndereco
	{
		private String _Cep;
		private String _Logradouro;
		private String _Numero;
		private String _Complemento;
		private String _Bairro;
		private String _Cidade;
		private String _Uf;
		private String _Pais;
		/// <summary>
		/// Coordinates are nullable, so a missing location stays null rather than being confused
		/// with 0,0.
		/// </summary>
		private Double? _Latitude;
		private Double? _Longitude;
		private Boolean _AceitaComunicacao;

		public String Cep { get { return _Cep; } set { _Cep = value; } }
		public String Logradouro { get { return _Logradouro; } set { _Logradouro = value; } }
		public String Numero { get { return _Numero; } set { _Numero = value; } }
		public String Complemento { get { return _Complemento; } set { _Complemento = value; } }
		public String Bairro { get { return _Bairro; } set { _Bairro = value; } }
		public String Cidade { get { return _Cidade; } set { _Cidade = value; } }
		public String Uf { get { return _Uf; } set { _Uf = value; } }
		public String Pais { get { return _Pais; } set { _Pais = value; } }
		public Double? Latitude { get { return _Latitude; } set { _Latitude = value; } }
		public Double? Longitude { get { return _Longitude; } set { _Longitude = value; } }
		public Boolean AceitaComunicacao { get { return _AceitaComunicacao; } set { _AceitaComunicacao = value; } }
	}

	/// <summary>
	/// A network contact is a byte type code with a free-text Endereco, plus its own communication
	/// opt-in.
	/// </summary>
	public class ClienteRede
	{
		private Byte _TipoRede;
		private String _Endereco;
		private Boolean _AceitaComunicacao;

		public Byte TipoRede { get { return _TipoRede; } set { _TipoRede = value; } }
		public String Endereco { get { return _Endereco; } set { _Endereco = value; } }
		public Boolean AceitaComunicacao { get { return _AceitaComunicacao; } set { _AceitaComunicacao = value; } }
	}

	public class CadastraClienteResult
	{
		private Boolean _Resultado;
		private String _Mensagem;
		private Int32 _Id;
		/// <summary>
		/// DataCriacao is a non-nullable DateTime, so a reply that never sets it reads
		/// DateTime.MinValue.
		/// </summary>
		private DateTime _DataCriacao;

		public Boolean Resultado { get { return _Resultado; } set { _Resultado = value; } }
		public String Mensagem { get { return _Mensagem; } set { _Mensagem = value; } }
		public Int32 Id { get { return _Id; } set { _Id = value; } }
		public DateTime DataCriacao { get { return _DataCriacao; } set { _DataCriacao = value; } }
	}
}
