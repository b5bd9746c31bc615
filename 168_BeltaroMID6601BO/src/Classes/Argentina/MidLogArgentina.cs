/*
 * Represents one log entry tied to a note through idNota. It records the message, where and when
 * the entry was written, and a byte error indicator.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidLogArgentina
    {
        [DataMember]
        public int idLog { get; set; }
        /// <summary>
        /// A long, the same type as MidNotaArgentinaRetorno.idNota, so both can hold the same range
        /// of note ids.
        /// </summary>
        [DataMember]
        public long idNota { get; set; }
        [DataMember]
        public string mensagem { get; set; }
        [DataMember]
        public string servidor { get; set; }
        [DataMember]
        public DateTime data { get; set; }
        [DataMember]
        public string nomeArquivoLog { get; set; }
        [DataMember]
        public string thread { get; set; }
        [DataMember]
        public byte indicaErro { get; set; }
        [DataMember]
        public string objeto { get; set; }
    }
}
