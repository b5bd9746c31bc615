using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    /// <summary>
    /// ClassInterfaceType.AutoDual makes COM build a dual interface from the public members in
    /// declaration order. Reordering or inserting public properties therefore changes the interface
    /// layout that early-bound COM clients were compiled against.
    /// </summary>
    [ProgId("PriviNia.ServiceClient.B2C.Cliente")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class Cliente
    {
        /// <summary>
        /// The backing fields are not DataMember themselves. Serialization reads through the
        /// properties, so a getter's rewrite runs every time the object is serialized.
        /// </summary>
        private string _ClienteId;
        private string _ClienteErpId;
        private bool _Ativo;
        private string _TipoPessoa;
        private string _CPF;
        private string _NomeCompleto;
        /// <summary>
        /// DateTime is a value type, so an unset birth date reads and serializes as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DataNascimento;
        private string _RG;
        private string _PrimeiroNome;
        private string _Sobrenome;
        private string _Sexo;
        private string _EstadoCivil;
        private string _CNPJ;
        private string _RazaoSocial;
        private string _Apelido;
        private string _DddTelefone;
        private string _Telefone;
        private string _DddCelular;
        private string _Celular;
        private string _Email;
        private bool _NewsLetter;
        /// <summary>
        /// _Enderecos starts null and is created only by the Enderecos getter.
        /// </summary>
        private List<EnderecoEntrega> _Enderecos;

        [DataMember]
        public string ClienteId { get { return this._ClienteId; } set { this._ClienteId = value; } }

        [DataMember]
        public string ClienteErpId { get { return this._ClienteErpId; } set { this._ClienteErpId = value; } }

        [DataMember]
        public bool Ativo { get { return this._Ativo; } set { this._Ativo = value; } }

        [DataMember]
        public string TipoPessoa { get { return this._TipoPessoa; } set { this._TipoPessoa = value; } }

        [DataMember]
        public string CPF
        {
            get
            {
                // When IsNullOrEmpty reports true, the field itself is overwritten with
                // string.Empty before it is returned. After a null assignment, the first read
                // therefore makes every later read and every serialization yield an empty string.
                if (this._CPF.IsNullOrEmpty())
                {
                    this._CPF = string.Empty;
                }
                return this._CPF;
            }
            set { this._CPF = value; }
        }

        [DataMember]
        public string NomeCompleto { get { return this._NomeCompleto; } set { this._NomeCompleto = value; } }

        [DataMember]
        public DateTime DataNascimento { get { return this._DataNascimento; } set { this._DataNascimento = value; } }

        [DataMember]
        public string RG { get { return this._RG; } set { this._RG = value; } }

        [DataMember]
        public string PrimeiroNome { get { return this._PrimeiroNome; } set { this._PrimeiroNome = value; } }

        [DataMember]
        public string Sobrenome { get { return this._Sobrenome; } set { this._Sobrenome = value; } }

        [DataMember]
        public string Sexo { get { return this._Sexo; } set { this._Sexo = value; } }

        [DataMember]
        public string EstadoCivil { get { return this._EstadoCivil; } set { this._EstadoCivil = value; } }

        [DataMember]
        public string CNPJ { get { return this._CNPJ; } set { this._CNPJ = value; } }

        [DataMember]
        public string RazaoSocial { get { return this._RazaoSocial; } set { this._RazaoSocial = value; } }

        [DataMember]
        public string Apelido { get { return this._Apelido; } set { this._Apelido = value; } }

        [DataMember]
        public string DddTelefone { get { return this._DddTelefone; } set { this._DddTelefone = value; } }

        [DataMember]
        public string Telefone { get { return this._Telefone; } set { this._Telefone = value; } }

        [DataMember]
        public string DddCelular { get { return this._DddCelular; } set { this._DddCelular = value; } }

        [DataMember]
        public string Celular { get { return this._Celular; } set { this._Celular = value; } }

        [DataMember]
        public string Email { get { return this._Email; } set { this._Email = value; } }

        [DataMember]
        public bool NewsLetter { get { return this._NewsLetter; } set { this._NewsLetter = value; } }

        /// <summary>
        /// ComVisible(false) hides this property from COM, since generic types cannot be exposed
        /// there, while DataMember keeps it in the contract. The getter creates an empty list on
        /// first read, so assigning null and reading back yields a new empty list, not null.
        /// </summary>
        [DataMember]
        [ComVisible(false)]
        public List<EnderecoEntrega> Enderecos { get { if (this._Enderecos == null) { this._Enderecos = new List<EnderecoEntrega>(); } return this._Enderecos; } set { this._Enderecos = value; } }
    }

    /// <summary>
    /// Uses the same COM and data-contract setup as Cliente. ClienteId is a separate string here,
    /// not a reference to a Cliente object, so keeping it consistent with the owning customer is up
    /// to whoever fills it.
    /// </summary>
    [ProgId("PriviNia.ServiceClient.B2C.EnderecoEntrega")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class EnderecoEntrega
    {
        private string _EnderecoId;
        /// <summary>
        /// The ERP id is an int, so an unset address reads and serializes it as 0.
        /// </summary>
        private int _EnderecoErpId;
        private string _ClienteId;
        private bool _Ativo;
        private string _TipoEndereco;
        private string _CEP;
        private string _Logradouro;
        private string _Numero;
        private string _Complemento;
        private string _Bairro;
        private string _Cidade;
        private string _Pais;
        private string _UF;
        private bool _Principal;

        [DataMember]
        public string EnderecoId { get { return this._EnderecoId; } set { this._EnderecoId = value; } }

        [DataMember]
        public int EnderecoErpId { get { return this._EnderecoErpId; } set { this._EnderecoErpId = value; } }

        /// <summary>
        /// ClienteId, CEP, Numero and Complemento share the read-time rewrite to string.Empty.
        /// Logradouro, Bairro, Cidade, Pais and UF do not, and can still return null.
        /// </summary>
        [DataMember]
        public string ClienteId { get { if (this._ClienteId.IsNullOrEmpty()) { this._ClienteId = string.Empty; } return this._ClienteId; } set { this._ClienteId = value; } }

        [DataMember]
        public bool Ativo { get { return this._Ativo; } set { this._Ativo = value; } }

        [DataMember]
        public string TipoEndereco { get { return this._TipoEndereco; } set { this._TipoEndereco = value; } }

        [DataMember]
        public string CEP { get { if (this._CEP.IsNullOrEmpty()) { this._CEP = string.Empty; } return this._CEP; } set { this._CEP = value; } }

        [DataMember]
        public string Logradouro { get { return this._Logradouro; } set { this._Logradouro = value; } }

        [DataMember]
        public string Numero { get { if (this._Numero.IsNullOrEmpty()) { this._Numero = string.Empty; } return this._Numero; } set { this._Numero = value; } }

        [DataMember]
        public string Complemento { get { if (this._Complemento.IsNullOrEmpty()) { this._Complemento = string.Empty; } return this._Complemento; } set { this._Complemento = value; } }

        [DataMember]
        public string Bairro { get { return this._Bairro; } set { this._Bairro = value; } }

        [DataMember]
        public string Cidade { get { return this._Cidade; } set { this._Cidade = value; } }

        [DataMember]
        public string Pais { get { return this._Pais; } set { this._Pais = value; } }

        [DataMember]
        public string UF { get { return this._UF; } set { this._UF = value; } }

        [DataMember]
        public bool Principal { get { return this._Principal; } set { this._Principal = value; } }
    }
}
