/*
 * Maps one row of dbo.LOJA_PEDIDO_ENTREGA to an Entity Framework 6 entity and gives a fluent
 * setting for its one decimal column. A row is identified by branch code, order number and
 * delivery sequence together. The other columns hold optional text and a nullable freight amount.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.POSConector.BM
{
    [Table("LOJA_PEDIDO_ENTREGA", Schema = "dbo")]
    public class LOJA_PEDIDO_ENTREGA
    {
        /// <summary>
        /// The three [Key] properties form a composite key ordered by Column Order 0, 1, 2. Option
        /// None turns off database generation, so the caller must set all three. AllowEmptyStrings
        /// lets an empty branch code pass validation, while null still fails.
        /// </summary>
        [Key]
        [Column("CODIGO_FILIAL_ORIGEM", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string CODIGO_FILIAL_ORIGEM { get; set; }

        [Key]
        [Column("PEDIDO", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public int PEDIDO { get; set; }

        /// <summary>
        /// A byte sequence caps deliveries per order at values 0 to 255.
        /// </summary>
        [Key]
        [Column("SEQ_ENTREGA", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(3)]
        public byte SEQ_ENTREGA { get; set; }

        [Column("ITEM_ENDERECO", Order = 3)]
        [MaxLength(18)]
        public string ITEM_ENDERECO { get; set; }

        [Column("DADOS_RESERVA", Order = 4)]
        [MaxLength(4000)]
        public string DADOS_RESERVA { get; set; }

        [Column("DADOS_CONSULTA", Order = 5)]
        [MaxLength(4000)]
        public string DADOS_CONSULTA { get; set; }

        [Column("OPCAO_ENTREGA", Order = 6)]
        [MaxLength(4000)]
        public string OPCAO_ENTREGA { get; set; }

        [Column("FRETE", Order = 7)]
        [Precision(14)]
        [Scale(2)]
        public decimal? FRETE { get; set; }

        [Column("ID_PEDIDO_ORIGEM", Order = 8)]
        [MaxLength(20)]
        public string ID_PEDIDO_ORIGEM { get; set; }

    }

    public class LOJA_PEDIDO_ENTREGAConfiguration : EntityTypeConfiguration<LOJA_PEDIDO_ENTREGA>
    {
        public LOJA_PEDIDO_ENTREGAConfiguration()
        {
            // This sets the column to decimal(14,2), with twelve integer digits, so
            // 999999999999.99 is the largest freight value. Without it, EF6 uses its default
            // decimal(18,2).
            Property(p => p.FRETE)
                .HasPrecision(14, 2)
                .IsOptional();
        }
    }
}
