/*
 * Maps a time window of a promotion to PRM_PROMOCAO_HORARIO. Each row ties a required day value
 * and a start and end time to one promotion through ID_PROMOCAO.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.UXPromocao.BM
{
    [Table("PRM_PROMOCAO_HORARIO")]
    public class PRM_PROMOCAO_HORARIO
    {
        [Key]
        [Column("ID_PROMOCAO_HORARIO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(19)]
        [Required]
        public Int32 ID_PROMOCAO_HORARIO { get; set; }

        [Column("ID_PROMOCAO", Order = 1)]
        [Precision(19)]
        [Required]
        [ForeignKey("PRM_PROMOCAO")]
        public Int32 ID_PROMOCAO { get; set; }

        [Column("DIA_PROMOCAO", Order = 2)]
        [Precision(3)]
        [Required]
        public Byte DIA_PROMOCAO { get; set; }

        /// <summary>
        /// Both ends are full DateTime values; the entity places no constraint on their date part
        /// or on which of the two comes first.
        /// </summary>
        [Column("HORA_INICIO", Order = 3)]
        [Required]
        public DateTime HORA_INICIO { get; set; }

        [Column("HORA_FIM", Order = 4)]
        [Required]
        public DateTime HORA_FIM { get; set; }

    
        /// <summary>
        /// The property is virtual so Entity Framework can load the promotion lazily through a
        /// proxy when lazy loading is enabled.
        /// </summary>
        public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }
    }

    public class PRM_PROMOCAO_HORARIOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_HORARIO>
    {
        public PRM_PROMOCAO_HORARIOConfiguration() : base()
        {
            
        }
    }
}
