/*
 * Defines one return code with its description, an inativo flag, a byte log level and a
 * comportamentoPDV string. MidNotaArgentinaRetorno rows can reference it through
 * idRetornoArgentina.
 */
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidRetornoArgentina
    {
        [DataMember]
        public int idRetornoArgentina { get; set; }
        [DataMember]
        public string codigo { get; set; }
        [DataMember]
        public string descricao { get; set; }
        [DataMember]
        public bool inativo { get; set; }
        [DataMember]
        public byte lxNivelLog { get; set; }
        [DataMember]
        public string comportamentoPDV { get; set; }
    }
}
