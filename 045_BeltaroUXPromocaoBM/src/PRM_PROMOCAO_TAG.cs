/*
 * Maps a tag attached to a promotion to PRM_PROMOCAO_TAG. Each tag has a description, a code and
 * an optional ID_VEICULO_ACAO value.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.UXPromocao.BM
{
    [Table("PRM_PROMOCAO_TAG")]
    public class PRM_PROMOCAO_TAG
    {
        [Key]
        [Column("ID_PROMOCAO_TAG", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(19)]
        [Required]
        public Int32 ID_PROMOCAO_TAG { get; set; }

        [Column("ID_PROMOCAO", Order = 1)]
        [Precision(19)]
        [Required]
        [ForeignKey("PRM_PROMOCAO")]
        public Int32 ID_PROMOCAO { get; set; }

        /// <summary>
        /// ID_VEICULO_ACAO is nullable and has no ForeignKey attribute or navigation property, so
        /// Entity Framework treats it as a plain value with no relationship.
        /// </summary>
        [Column("ID_VEICULO_ACAO", Order = 2)]
        [Precision(10)]
        public Int32? ID_VEICULO_ACAO { get; set; }

        /// <summary>
        /// DESC_TAG and CODIGO_TAG pass validation when empty but fail it when null.
        /// </summary>
        [Column("DESC_TAG", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        public String DESC_TAG { get; set; }

        [Column("CODIGO_TAG", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        public String CODIGO_TAG { get; set; }



       public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }
    }

    /// <summary>
    /// The empty constructor adds no fluent settings; like the other configurations, it takes
    /// effect only once it is added to the model builder's configurations.
    /// </summary>
    public class PRM_PROMOCAO_TAGConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_TAG>
    {
        public PRM_PROMOCAO_TAGConfiguration() : base()
        {
            
        }
    }
}
