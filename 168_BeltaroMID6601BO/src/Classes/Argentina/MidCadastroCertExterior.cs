/*
 * Links one MidCertExterior, by idCert, to one registration, by idCadastro. MidCertExterior also
 * embeds this object, and inativo is false when unset.
 */
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidCadastroCertExterior
    {
        [DataMember]
        public int idCadastroCert { get; set; }
        [DataMember]
        public int idCadastro { get; set; }
        [DataMember]
        public bool inativo { get; set; }
        [DataMember]
        public int idCert { get; set; }
    }
}
