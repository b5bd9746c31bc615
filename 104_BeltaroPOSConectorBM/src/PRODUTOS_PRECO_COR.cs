/*
 * Maps one price row, keyed by product, price table and colour, to an Entity Framework 6 entity
 * holding four plain prices, four net prices, a promotional discount with start and end dates, and
 * a status value. The two navigation properties link the row to its TABELAS_PRECO and
 * PRODUTO_CORES rows through the key columns. The configuration class repeats the decimal
 * precisions through the fluent API, which only applies once it is added to a model builder's
 * configurations.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM
{
    [Table("PRODUTOS_PRECO_COR", Schema = "dbo")]
    public class PRODUTOS_PRECO_COR
    {
        /// <summary>
        /// The key is composite across four columns, ordered by Column Order. The database
        /// generates this identity value on insert, yet a row is still identified by all four
        /// values together, so a Find by key needs all four in this order.
        /// </summary>
        [Key, Column("ID_PRODUTOS_PRECO_COR", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Display(Name = "Id Produtos Preco Cor")]
        public int ID_PRODUTOS_PRECO_COR { get; set; }
        /// <summary>
        /// PRODUTO and COR_PRODUTO both name PRODUTO_CORES, so together they form one two-column
        /// foreign key. EF orders its columns by Column Order, PRODUTO before COR_PRODUTO, and that
        /// order has to line up with the key order of PRODUTO_CORES.
        /// </summary>
        [Key, Column("PRODUTO", Order = 1), Required(AllowEmptyStrings = true), DatabaseGenerated(DatabaseGeneratedOption.None), ForeignKey("PRODUTO_CORES"), MaxLength(12)]
        public string PRODUTO { get; set; }
        /// <summary>
        /// Like the other key strings, validation rejects null but accepts an empty string, and
        /// MaxLength(2) fails validation on a third character.
        /// </summary>
        [Key, Column("CODIGO_TAB_PRECO", Order = 2), Required(AllowEmptyStrings = true), DatabaseGenerated(DatabaseGeneratedOption.None), ForeignKey("TABELAS_PRECO"), MaxLength(2)]
        public string CODIGO_TAB_PRECO { get; set; }
        [Key, Column("COR_PRODUTO", Order = 3), Required(AllowEmptyStrings = true), DatabaseGenerated(DatabaseGeneratedOption.None), ForeignKey("PRODUTO_CORES"), MaxLength(10)]
        public string COR_PRODUTO { get; set; }
        /// <summary>
        /// Precision 14 with scale 2 leaves 12 digits before the decimal point, so 999999999999.99
        /// is the largest value that fits; null means no price is stored.
        /// </summary>
        [Column("PRECO1", Order = 4), Precision(14), Scale(2)]
        public decimal? PRECO1 { get; set; }
        [Column("PRECO2", Order = 5), Precision(14), Scale(2)]
        public decimal? PRECO2 { get; set; }
        [Column("PRECO3", Order = 6), Precision(14), Scale(2)]
        public decimal? PRECO3 { get; set; }
        [Column("PRECO4", Order = 7), Precision(14), Scale(2)]
        public decimal? PRECO4 { get; set; }
        [Column("DATA_PARA_TRANSFERENCIA", Order = 8), Precision(23), Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }
        /// <summary>
        /// The discount keeps five decimals and three integer digits, so a value such as 123.45678
        /// fits while 1000 does not.
        /// </summary>
        [Column("PROMOCAO_DESCONTO", Order = 9), Precision(8), Scale(5)]
        public decimal? PROMOCAO_DESCONTO { get; set; }
        [Column("INICIO_PROMOCAO", Order = 10), Precision(23), Scale(3)]
        public DateTime? INICIO_PROMOCAO { get; set; }
        [Column("FIM_PROMOCAO", Order = 11), Precision(23), Scale(3)]
        public DateTime? FIM_PROMOCAO { get; set; }
        [Column("PRECO_LIQUIDO1", Order = 12), Precision(14), Scale(2)]
        public decimal? PRECO_LIQUIDO1 { get; set; }
        [Column("PRECO_LIQUIDO2", Order = 13), Precision(14), Scale(2)]
        public decimal? PRECO_LIQUIDO2 { get; set; }
        [Column("PRECO_LIQUIDO3", Order = 14), Precision(14), Scale(2)]
        public decimal? PRECO_LIQUIDO3 { get; set; }
        [Column("PRECO_LIQUIDO4", Order = 15), Precision(14), Scale(2)]
        public decimal? PRECO_LIQUIDO4 { get; set; }
        [Column("LX_STATUS_REGISTRO", Order = 16), Precision(10)]
        public int? LX_STATUS_REGISTRO { get; set; }

        public virtual TABELAS_PRECO TABELAS_PRECO { get; set; }

        public virtual PRODUTO_CORES PRODUTO_CORES { get; set; }

    }

    public class PRODUTOS_PRECO_CORConfiguration : EntityTypeConfiguration<PRODUTOS_PRECO_COR>
    {
        /// <summary>
        /// Fluent settings take precedence over attributes in EF6, so a changed precision on any of
        /// these decimals must be changed here as well; the DateTime and key columns rely on
        /// attributes alone.
        /// </summary>
        public PRODUTOS_PRECO_CORConfiguration()
        {
            Property(p => p.PRECO1).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO2).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO3).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO4).HasPrecision(14, 2).IsOptional();
            Property(p => p.PROMOCAO_DESCONTO).HasPrecision(8, 5).IsOptional();
            Property(p => p.PRECO_LIQUIDO1).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_LIQUIDO2).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_LIQUIDO3).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_LIQUIDO4).HasPrecision(14, 2).IsOptional();
        }
    }

}
