/*
 * Maps a named promotion group to PRM_PROMOCAO_GRUPO and exposes the promotions that belong to
 * that group.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.UXPromocao.BM
{
    [Table("PRM_PROMOCAO_GRUPO")]
    public class PRM_PROMOCAO_GRUPO
    {
        [Key]
        [Column("ID_PROMOCAO_GRUPO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(19)]
        [Required]
        public Int32 ID_PROMOCAO_GRUPO { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings lets an empty description pass validation, while null
        /// still fails it.
        /// </summary>
        [Column("DESC_PROMOCAO_GRUPO", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        public String DESC_PROMOCAO_GRUPO { get; set; }




       /// <summary>
       /// InverseProperty pairs this collection with the PRM_PROMOCAO_GRUPO navigation on
       /// PRM_PROMOCAO, so both sides describe one relationship rather than two.
       /// </summary>
       [InverseProperty("PRM_PROMOCAO_GRUPO")]
       public virtual ICollection<PRM_PROMOCAO> PRM_PROMOCAO_LISTA { get; set; }
    }

    public class PRM_PROMOCAO_GRUPOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_GRUPO>
    {
        public PRM_PROMOCAO_GRUPOConfiguration() : base()
        {
            
        }
    }
}
