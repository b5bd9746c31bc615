/*
 * Extends MidCadastroExterior with an optional idCaea of the same Int64 type as
 * MidNotaArgentinaCAEA.id_caea, null when unset.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidCadastroExteriorCAEA : MidCadastroExterior
    {
        [DataMember]
        public Int64? idCaea { get; set; }
    }
}
