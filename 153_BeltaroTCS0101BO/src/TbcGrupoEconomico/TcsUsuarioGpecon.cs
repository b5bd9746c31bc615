using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.TCS0101.BO.TbcGrupoEconomico
{
    /// <summary>
    /// A user's link to an economic group (TCS_USUARIO_GPECON) as the economic-group service answers it: the user and
    /// the group above the emitters the user reaches (MidClienteConfigRules keeps the emitters of these groups).
    /// </summary>
    [DataContract(IsReference = false, Name = "TcsUsuarioGpecon")]
    public class TcsUsuarioGpecon : Beltaro.Data.Entity
    {
        [Key]
        [DataMember(IsRequired = true)]
        public int IdUsuarioGpecon { get; set; }

        [DataMember(IsRequired = true)]
        public Guid UidUsuario { get; set; }

        [DataMember(IsRequired = true)]
        public int IdParentGpecon { get; set; }
    }
}
