/*
 * Holds one point-of-sale entry that points to a MidCadastroArgentina record through
 * idCadastroArgentina. DataMember uses the property names as the serialized names, so renaming a
 * property changes the wire format.
 */
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidCadastroArgPtoVta
    {
        [DataMember]
        public int idCadastroArgPtoVta { get; set; }
        [DataMember]
        public int idCadastroArgentina { get; set; }
        /// <summary>
        /// Nullable, so a missing number stays null instead of 0.
        /// </summary>
        [DataMember]
        public int? nro { get; set; }
        [DataMember]
        public string emissionTipo { get; set; }
        [DataMember]
        public string bloqueado { get; set; }
        [DataMember]
        public string fchBaja { get; set; }
    }
}
