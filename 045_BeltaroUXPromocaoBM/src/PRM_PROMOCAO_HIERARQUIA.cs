/*
 * Maps a row of PRM_PROMOCAO_HIERARQUIA that relates two promotions by id: one is held in
 * ID_PROMOCAO_EXCLUSIVA and the other in ID_PROMOCAO_EXCLUIDA.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.UXPromocao.BM
{
    [Table("PRM_PROMOCAO_HIERARQUIA")]
    public class PRM_PROMOCAO_HIERARQUIA
    {
        [Key]
        [Column("ID_PRM_PROMOCAO_HIERARQUIA", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(19)]
        [Required]
        public Int32 ID_PRM_PROMOCAO_HIERARQUIA { get; set; }

        [Column("ID_PROMOCAO_EXCLUSIVA", Order = 1)]
        [Precision(19)]
        [Required]
        [ForeignKey("PRM_PROMOCAO")]
        public Int32 ID_PROMOCAO_EXCLUSIVA { get; set; }

        /// <summary>
        /// Unlike ID_PROMOCAO_EXCLUSIVA, this id has no ForeignKey attribute or navigation
        /// property. Entity Framework therefore maps it as a plain column, and the PRM_PROMOCAO
        /// navigation below resolves only the exclusive promotion.
        /// </summary>
        [Column("ID_PROMOCAO_EXCLUIDA", Order = 2)]
        [Precision(19)]
        [Required]
        public Int32 ID_PROMOCAO_EXCLUIDA { get; set; }



       public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }
    }

    public class PRM_PROMOCAO_HIERARQUIAConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_HIERARQUIA>
    {
        public PRM_PROMOCAO_HIERARQUIAConfiguration() : base()
        {
            
        }
    }
}
