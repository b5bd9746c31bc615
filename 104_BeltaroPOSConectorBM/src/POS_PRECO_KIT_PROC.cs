/*
 * Maps dbo.POS_PRECO_KIT_PROC rows for Entity Framework 6 entirely through data annotations, since
 * the configuration class adds no settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.POSConector.BM
{
    [Table("POS_PRECO_KIT_PROC", Schema = "dbo")]
    public class POS_PRECO_KIT_PROC
    {
        [Key]
        [Column("KIT_PRODUTO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(12)]
        public string KIT_PRODUTO { get; set; }
        /// <summary>
        /// The key is composite: KIT_PRODUTO, then KIT_COR_PRODUTO. EF6 ranks the key parts by
        /// their Column Order values, so DbSet.Find must receive them in that order, for example
        /// Find(produto, cor).
        /// </summary>
        [Key]
        [Column("KIT_COR_PRODUTO", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string KIT_COR_PRODUTO { get; set; }
        /// <summary>
        /// A non-nullable int defaults to 0 when unset, so Required never rejects it.
        /// </summary>
        [Column("TAMANHO", Order = 2)]
        [Required]
        public int TAMANHO { get; set; }
        [Column("QTDE", Order = 3)]
        [Required]
        public int QTDE { get; set; }
        [Column("CODIGO_BARRA", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string CODIGO_BARRA { get; set; }

    }
    public class POS_PRECO_KIT_PROCConfiguration : EntityTypeConfiguration<POS_PRECO_KIT_PROC>
    {
        public POS_PRECO_KIT_PROCConfiguration()
        {
        }
    }
}
