using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Customer
{
    /// <summary>
    /// Postal address of a customer. Nullable members (IdCep, Latitude, Longitude) are marked
    /// ComVisible(false), so COM callers cannot read them, though they still travel in the data
    /// contract.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Customer.CrmPfjEndereco")]
    [DataContract]
    public class CrmPfjEndereco
    {
        #region Campos privados

        private string _Bairro;

        private string _Cep;

        private string _Cidade;

        private string _Complemento;

        private string _DescPais;

        private string _DescUf;

        private int? _IdCep;

        private int _IdCrmPfj;

        private int _IdEndereco;

        private string _IdentificacaoUsuario;

        private bool _Inativo;

        private decimal? _Latitude;

        private string _Logradouro;

        private decimal? _Longitude;

        private byte _LxTipoEndereco;

        private byte _LxTipoLogradouro;

        private string _Numero;

        private string _ObsEndereco;

        #endregion Campos privados

        #region Propriedades Publicas
        /// <summary>
        /// Indica o bairro
        /// </summary>
        [DataMember]
        public string Bairro { get => _Bairro; set => _Bairro = value; }

        /// <summary>
        /// Indica o CEP
        /// </summary>
        [DataMember]
        public string Cep { get => _Cep; set => _Cep = value; }

        /// <summary>
        /// Indica a cidade
        /// </summary>
        [DataMember]
        public string Cidade { get => _Cidade; set => _Cidade = value; }
        /// <summary>
        /// Indica o complemento
        /// </summary>
        [DataMember]
        public string Complemento { get => _Complemento; set => _Complemento = value; }
        /// <summary>
        /// Indica o nome do pais
        /// </summary>
        [DataMember]
        public string DescPais { get => _DescPais; set => _DescPais = value; }
        /// <summary>
        /// Indica o Estado
        /// </summary>
        [DataMember]
        public string DescUf { get => _DescUf; set => _DescUf = value; }

        /// <summary>
        /// Indica o identificador do CEP
        /// </summary>
        [ComVisible(false)]
        [DataMember]
        public int? IdCep { get => _IdCep; set => _IdCep = value; }
        /// <summary>
        /// Identificador do cliente
        /// </summary>
        [DataMember]
        public int IdCrmPfj { get => _IdCrmPfj; set => _IdCrmPfj = value; }
        /// <summary>
        /// Identificador do endereco
        /// </summary>
        [DataMember]
        public int IdEndereco { get => _IdEndereco; set => _IdEndereco = value; }

        /// <summary>
        /// Carried as plain text with no normalization, unlike phone fields that are reduced to
        /// digits.
        /// </summary>
        [DataMember]
        public string IdentificacaoUsuario { get => _IdentificacaoUsuario; set => _IdentificacaoUsuario = value; }

        /// <summary>
        /// An inactive address is flagged rather than removed, so consumers must filter on this
        /// themselves.
        /// </summary>
        [DataMember]
        public bool Inativo { get => _Inativo; set => _Inativo = value; }
        /// <summary>
        /// Localizacao geografica do endereco (referencia)
        /// </summary>
        [ComVisible(false)]
        [DataMember]
        public decimal? Latitude { get => _Latitude; set => _Latitude = value; }
        /// <summary>
        /// Indica o logradouro
        /// </summary>
        [DataMember]
        public string Logradouro { get => _Logradouro; set => _Logradouro = value; }
        /// <summary>
        /// Localizacao geografica do endereco (referencia)
        /// </summary>
        [ComVisible(false)]
        [DataMember]
        public decimal? Longitude { get => _Longitude; set => _Longitude = value; }
        /// <summary>
        /// Identifica o tipo de endereco
        /// </summary>
        [DataMember]
        public byte LxTipoEndereco { get => _LxTipoEndereco; set => _LxTipoEndereco = value; }
        /// <summary>
        /// Identifica o tipo de logradouro
        /// </summary>
        [DataMember]
        public byte LxTipoLogradouro { get => _LxTipoLogradouro; set => _LxTipoLogradouro = value; }
        /// <summary>
        /// Numero do endereco
        /// </summary>
        [DataMember]
        public string Numero { get => _Numero; set => _Numero = value; }
        /// <summary>
        /// Possibilita ao usuario armazenar alguma informacao adicional sobre o endereco
        /// </summary>
        [DataMember]
        public string ObsEndereco { get => _ObsEndereco; set => _ObsEndereco = value; }
        #endregion Propriedades Publicas
    }
}
