using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.UXPromocao.BM
{
    /// <summary>
    /// A postcode range attached to an offer-type row, not directly to a promotion (the columns of
    /// the POS's PRM_PROMOCAO_FILTRO_CEP).
    /// </summary>
    [Table("PRM_PROMOCAO_FILTRO_CEP")]
    public class PRM_PROMOCAO_FILTRO_CEP
    {
        [Key]
        [Column("ID_PROMOCAO_FILTRO_CEP", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(19)]
        [Required]
        public Int32 ID_PROMOCAO_FILTRO_CEP { get; set; }

        [Column("ID_PRM_PROMOCAO_TIPO_OFERTA", Order = 1)]
        [Precision(19)]
        [Required]
        [ForeignKey("PRM_PROMOCAO_TIPO_OFERTA")]
        public Int32 ID_PRM_PROMOCAO_TIPO_OFERTA { get; set; }

        [Column("CEP_INICIAL", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        public String CEP_INICIAL { get; set; }

        [Column("CEP_FINAL", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        public String CEP_FINAL { get; set; }

       public virtual PRM_PROMOCAO_TIPO_OFERTA PRM_PROMOCAO_TIPO_OFERTA { get; set; }
    }

    public class PRM_PROMOCAO_FILTRO_CEPConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_FILTRO_CEP>
    {
        public PRM_PROMOCAO_FILTRO_CEPConfiguration() : base()
        {
        }
    }
}
