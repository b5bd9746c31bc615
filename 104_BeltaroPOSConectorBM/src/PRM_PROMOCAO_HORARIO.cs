/*
 * Maps one time window of a promotion in PRM_PROMOCAO_HORARIO, with a day value in a byte and
 * start and end times held as DateTime.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("PRM_PROMOCAO_HORARIO")]
    public class PRM_PROMOCAO_HORARIO
    {
        [Key]
        [Column("ID_PROMOCAO_HORARIO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(19)]
        public Int32 ID_PROMOCAO_HORARIO { get; set; }

        /// <summary>
        /// This is non-nullable and required, so every window must belong to a promotion; EF6's
        /// default conventions cascade deletes along such a required one-to-many link.
        /// </summary>
        [Column("ID_PROMOCAO", Order = 1)]
        [Required]
        [ForeignKey("PRM_PROMOCAO")]
        [Precision(19)]
        public Int32 ID_PROMOCAO { get; set; }

        [Column("DIA_PROMOCAO", Order = 2)]
        [Required]
        [Precision(3)]
        public Byte DIA_PROMOCAO { get; set; }

        [Column("HORA_INICIO", Order = 3)]
        [Required]
        public DateTime HORA_INICIO { get; set; }

        [Column("HORA_FIM", Order = 4)]
        [Required]
        public DateTime HORA_FIM { get; set; }

        public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }
    }
}
