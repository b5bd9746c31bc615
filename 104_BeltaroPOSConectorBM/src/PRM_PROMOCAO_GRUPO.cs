/*
 * Maps a promotion group in PRM_PROMOCAO_GRUPO with a key set by the caller and a description that
 * may be empty but not null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("PRM_PROMOCAO_GRUPO")]
    public class PRM_PROMOCAO_GRUPO
    {
        [Key]
        [Column("ID_PROMOCAO_GRUPO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(19)]
        public Int32 ID_PROMOCAO_GRUPO { get; set; }

        [Column("DESC_PROMOCAO_GRUPO", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        public String DESC_PROMOCAO_GRUPO { get; set; }

        /// <summary>
        /// This is the other side of PRM_PROMOCAO's optional group link; it holds the promotions
        /// whose ID_PROMOCAO_GRUPO equals this key.
        /// </summary>
        [InverseProperty("PRM_PROMOCAO_GRUPO")]
        public virtual ICollection<PRM_PROMOCAO> PRM_PROMOCAO_LISTA { get; set; }
    }
}
