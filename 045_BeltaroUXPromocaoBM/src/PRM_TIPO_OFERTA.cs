using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.UXPromocao.BM
{
    /// <summary>
    /// The promotion model's copy of ConectorPOS's offer type (104), over the same table.
    /// An offer type that many promotion-offer rows can reference.
    /// </summary>
    [Table("PRM_TIPO_OFERTA")]
    public class PRM_TIPO_OFERTA
    {
        [Key]
        [Column("ID_TIPO_OFERTA", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(19)]
        public Int32 ID_TIPO_OFERTA { get; set; }

        /// <summary>
        /// Code and description may be empty but not null.
        /// </summary>
        [Column("COD_TIPO_OFERTA", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        public String COD_TIPO_OFERTA { get; set; }

        [Column("DESC_TIPO_OFERTA", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        public String DESC_TIPO_OFERTA { get; set; }

        ///<Summary>
        /// Indica se o tipo da oferta dar 1: desconto, 2: brinde
        ///</Summary> 
        [Column("LX_TIPO_OFERTA", Order = 3)]
        [Required]
        [Precision(3)]
        public Byte LX_TIPO_OFERTA { get; set; }

        /// <summary>
        /// Paired with PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA so the link maps to a single
        /// foreign key.
        /// </summary>
        [InverseProperty("PRM_TIPO_OFERTA")]
        public virtual ICollection<PRM_PROMOCAO_TIPO_OFERTA> PRM_PROMOCAO_TIPO_OFERTA_LISTA { get; set; }
    }
}
