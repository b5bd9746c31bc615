/*
 * Describes a carrier as a plain data contract: sixteen string fields, each read and written
 * through a matching property marked [DataMember], so serializers see the properties rather than
 * the fields. No member validates or formats its value, so any string, null or empty included,
 * passes through unchanged.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Request
{
    /// <summary>
    /// DataContract limits serialization to the [DataMember] properties; ClassInterface AutoDual
    /// generates a dual COM interface exposing every public property to early- and late-bound
    /// clients, and ProgId sets the name COM clients use to create the class.
    /// </summary>
    [DataContract, ClassInterface(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Request.LjvPedidoItem")]
    public class TbcTransportadora
    {
        /// <summary>
        /// Each property reads and writes its field directly, so every value defaults to null until
        /// assigned.
        /// </summary>
        private string _IdTransportadoraExterno;
        /// <summary>
        /// Kept as a string, so punctuation and leading zeros are stored exactly as given.
        /// </summary>
        private string _Cnpj;
        private string _InscrEstadual;
        private string _RazaoSocial;
        private string _NomeFantasia;
        private string _Logradouro;
        private string _Numero;
        private string _Complemento;
        private string _Bairro;
        private string _Municipio;
        private string _Uf;
        private string _Pais;
        private string _Cep;
        private string _Telefone;
        private string _Email;
        private string _CrmPfj;

        /// <summary>Id da transportadora em JDA.</summary>
        [DataMember]
        public string IdTransportadoraExterno { get => _IdTransportadoraExterno; set => _IdTransportadoraExterno = value; }

        /// <summary>CNPJ da transportadora.</summary>
        [DataMember]
        public string Cnpj { get => _Cnpj; set => _Cnpj = value; }

        /// <summary>Inscrição estadual da transportadora.</summary>
        [DataMember]
        public string InscrEstadual { get => _InscrEstadual; set => _InscrEstadual = value; }

        /// <summary>Razão social da transportadora.</summary>
        [DataMember]
        public string RazaoSocial { get => _RazaoSocial; set => _RazaoSocial = value; }

        /// <summary>Nome fantasia da transportadora.</summary>
        [DataMember]
        public string NomeFantasia { get => _NomeFantasia; set => _NomeFantasia = value; }
        /// <summary>
        /// Address parts are stored separately, with no combined form built anywhere in the class.
        /// </summary>
        [DataMember]
        public string Logradouro { get => _Logradouro; set => _Logradouro = value; }

        /// <summary>Número do endereço da transportadora.</summary>
        [DataMember]
        public string Numero { get => _Numero; set => _Numero = value; }

        /// <summary>Complemento da transportadora.</summary>
        [DataMember]
        public string Complemento { get => _Complemento; set => _Complemento = value; }

        /// <summary>Bairro da transportadora.</summary>
        [DataMember]
        public string Bairro { get => _Bairro; set => _Bairro = value; }

        /// <summary>Município da transportadora.</summary>
        [DataMember]
        public string Municipio { get => _Municipio; set => _Municipio = value; }

        /// <summary>UF da transportadora.</summary>
        [DataMember]
        public string Uf { get => _Uf; set => _Uf = value; }

        /// <summary>País da transportadora.</summary>
        [DataMember]
        public string Pais { get => _Pais; set => _Pais = value; }

        /// <summary>CEP da transportadora.</summary>
        [DataMember]
        public string Cep { get => _Cep; set => _Cep = value; }

        /// <summary>Telefone da transportadora.</summary>
        [DataMember]
        public string Telefone { get => _Telefone; set => _Telefone = value; }

        /// <summary>Email da transportadora.</summary>
        [DataMember]
        public string Email { get => _Email; set => _Email = value; }
        /// <summary>
        /// None of the properties in this class carries ComVisible(false), so this one, like the
        /// rest, is also reachable through the COM interface.
        /// </summary>
        [DataMember]
        public string CrmPfj { get => _CrmPfj; set => _CrmPfj = value; }
    }
}
