/*
 * Links a note, by idNota, to a code and description. The nullable idRetornoArgentina may point to
 * a MidRetornoArgentina entry.
 */
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidNotaArgentinaRetorno
    {
        [DataMember]
        public long idNotaArgentinaRetorno { get; set; }
        [DataMember]
        public long idNota { get; set; }
        [DataMember]
        public int? idRetornoArgentina { get; set; }
        [DataMember]
        public string codigo { get; set; }
        [DataMember]
        public string descricao { get; set; }
    }
}
