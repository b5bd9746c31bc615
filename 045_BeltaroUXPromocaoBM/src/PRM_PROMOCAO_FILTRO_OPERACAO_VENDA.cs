using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.UXPromocao.BM
{
    /// <summary>
    /// Sales operation filter of a promotion: links a promotion to one sales operation it is limited
    /// to. The pair ID_OPERACAO_VENDA plus ID_PROMOCAO is the key (as the promotion service's
    /// PrmPromocaoFiltroOperacaoVenda publishes it).
    /// </summary>
    [Table("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA")]
    public class PRM_PROMOCAO_FILTRO_OPERACAO_VENDA
    {
        [Key]
        [Column("ID_OPERACAO_VENDA", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(10)]
        [Required]
        [ForeignKey("LJV_OPERACAO_VENDA")]
        public Int32 ID_OPERACAO_VENDA { get; set; }

        [Key]
        [Column("ID_PROMOCAO", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(19)]
        [Required]
        [ForeignKey("PRM_PROMOCAO")]
        public Int32 ID_PROMOCAO { get; set; }

       public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }
       public virtual LJV_OPERACAO_VENDA LJV_OPERACAO_VENDA { get; set; }
    }

    public class PRM_PROMOCAO_FILTRO_OPERACAO_VENDAConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>
    {
        public PRM_PROMOCAO_FILTRO_OPERACAO_VENDAConfiguration() : base()
        {
        }
    }
}
