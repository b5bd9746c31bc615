/*
 * Holds one CAEA record for the registration given by id_cadastro, with its period, order,
 * validity dates and an erros text.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidNotaArgentinaCAEA
    {
        [DataMember]
        public long id_caea { get; set; }
        [DataMember]
        public Int32 id_cadastro { get; set; }
        [DataMember]
        public string caea { get; set; }
        [DataMember]
        public int periodo { get; set; }
        /// <summary>
        /// An Int16, so orden ranges from -32768 to 32767.
        /// </summary>
        [DataMember]
        public Int16 orden { get; set; }
        [DataMember]
        public DateTime? fchvigdesde { get; set; }
        [DataMember]
        public DateTime? fchvighasta { get; set; }
        [DataMember]
        public DateTime? fchtopeinf { get; set; }
        /// <summary>
        /// Kept as a string, unlike the nearby DateTime? fields, so no date parsing happens on it.
        /// </summary>
        [DataMember]
        public string fchproceso { get; set; }
         [DataMember]
        public DateTime? dataAlteracao { get; set; }
        [DataMember]
        public string erros { get; set; }
    }
}
