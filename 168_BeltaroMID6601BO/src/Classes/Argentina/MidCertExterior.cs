/*
 * Holds one certificate's identity, validity window and content, plus the MidCadastroCertExterior
 * link that ties it to a registration.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidCertExterior
    {
        [DataMember]
        public int idCert { get; set; }
        [DataMember]
        public bool inativo { get; set; }
        [DataMember]
        public string nrSerie { get; set; }
        [DataMember]
        public string certificado { get; set; }
        /// <summary>
        /// Raw certificate bytes. DataContractSerializer writes a byte array as base64 text.
        /// </summary>
        [DataMember]
        public byte[] conteudo { get; set; }
        [DataMember]
        public string senha { get; set; }
        [DataMember]
        public DateTime dataValidadeInicio { get; set; }
        /// <summary>
        /// Not nullable, so an unset start or end of validity becomes DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime dataValidadeTermino { get; set; }

        [DataMember]
        public MidCadastroCertExterior midCadastroCertExterior { get; set; }
    }
}
