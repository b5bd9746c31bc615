/*
 * Stores one token and sign pair generated for a registration, together with its generation and
 * expiration times.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidCadastroTokenArgentina
    {
        [DataMember]
        public int idCadastroToken { get; set; }
        [DataMember]
        public int idCadastro { get; set; }
        /// <summary>
        /// A long covers every uint value, so a RetornoLoginCMS.uniqueId as large as 4294967295
        /// fits here without overflow.
        /// </summary>
        [DataMember]
        public long uniqueId { get; set; }
        [DataMember]
        public DateTime dataGeracao { get; set; }
        [DataMember]
        public DateTime dataExpiracao { get; set; }
        [DataMember]
        public string token { get; set; }
        [DataMember]
        public string sign { get; set; }
    }
}
