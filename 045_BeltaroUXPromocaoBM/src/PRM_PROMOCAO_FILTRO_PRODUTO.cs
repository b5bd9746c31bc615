/*
 * Maps one product filter row of a promotion to the PRM_PROMOCAO_FILTRO_PRODUTO table for Entity
 * Framework. Each scalar id is tied by a ForeignKey attribute to a virtual navigation property for
 * the promotion and for the catalogue attribute, article or SKU it may point at. The configuration
 * class adds no fluent settings, so the mapping rests on the attributes alone.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.UXPromocao.BM
{
    [Table("PRM_PROMOCAO_FILTRO_PRODUTO")]
    public class PRM_PROMOCAO_FILTRO_PRODUTO
    {
        /// <summary>
        /// The key is not generated by the database, so the caller must assign a unique value
        /// before saving; two new rows left at the default 0 would collide on the key.
        /// </summary>
        [Key]
        [Column("ID_PROMOCAO_FILTRO_PRODUTO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(19)]
        [Required]
        public Int32 ID_PROMOCAO_FILTRO_PRODUTO { get; set; }

        [Column("ID_PROMOCAO", Order = 1)]
        [Precision(19)]
        [Required]
        [ForeignKey("PRM_PROMOCAO")]
        public Int32 ID_PROMOCAO { get; set; }

        [Column("QTDE_PECAS", Order = 2)]
        [Precision(10)]
        public Int32? QTDE_PECAS { get; set; }

        [Column("INDICA_EXCLUSAO", Order = 3)]
        [Required]
        public Boolean INDICA_EXCLUSAO { get; set; }

        /// <summary>
        /// ID_ATRIBUTO_01, ID_ARTIGO and ID_SKU are nullable, so each of these relationships is
        /// optional and a row may reference any combination of them, or none.
        /// </summary>
        [Column("ID_ATRIBUTO_01", Order = 4)]
        [Precision(10)]
        [ForeignKey("CAT_ATRIBUTO")]
        public Int32? ID_ATRIBUTO_01 { get; set; }

        [Column("ID_ARTIGO", Order = 5)]
        [Precision(10)]
        [ForeignKey("CAT_ARTIGO")]
        public Int32? ID_ARTIGO { get; set; }

        [Column("ID_SKU", Order = 6)]
        [Precision(10)]
        [ForeignKey("CAT_SKU")]
        public Int32? ID_SKU { get; set; }

        [Column("ORDEM_FILTRO", Order = 7)]
        [Precision(3)]
        public Byte? ORDEM_FILTRO { get; set; }

        /// <summary>
        /// As a non-nullable byte, LX_OPERADOR always holds a value, 0 when never assigned, so
        /// Required cannot catch an omitted assignment.
        /// </summary>
        [Column("LX_OPERADOR", Order = 8)]
        [Precision(3)]
        [Required]
        public byte LX_OPERADOR { get; set; }



       public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }
       public virtual CAT_ARTIGO CAT_ARTIGO { get; set; }
       public virtual CAT_ATRIBUTO CAT_ATRIBUTO { get; set; }
       public virtual CAT_SKU CAT_SKU { get; set; }
    }

    public class PRM_PROMOCAO_FILTRO_PRODUTOConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_FILTRO_PRODUTO>
    {
        public PRM_PROMOCAO_FILTRO_PRODUTOConfiguration() : base()
        {
            
        }
    }
}
