/*
 * Maps the LJV_PEDIDO_DESCONTO table to an Entity Framework 6 code-first entity. Data annotations
 * set the column names, the string key and the foreign key, and a fluent EntityTypeConfiguration
 * sets the two decimal columns. Each row belongs to one LJV_PEDIDO through ID_PEDIDO and its
 * navigation property. ID_PEDIDO_ITEM and ID_PEDIDO_PGTO are plain string columns with no
 * navigation attached.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
using Beltaro;

namespace Beltaro.POSConector.BM
{
    [Table("LJV_PEDIDO_DESCONTO")]
    public class LJV_PEDIDO_DESCONTO : IBeltaro
    {
        /// <summary>
        /// The database does not generate this key, so the caller must assign it before saving.
        /// Validation rejects null but accepts an empty string.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_DESCONTO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        public String ID_PEDIDO_DESCONTO { get; set; }

        [Column("ID_PEDIDO_ITEM", Order = 1)]
        public String ID_PEDIDO_ITEM { get; set; }

        [Column("ID_PEDIDO_PGTO", Order = 2)]
        public String ID_PEDIDO_PGTO { get; set; }

        [Column("ID_BELTARO", Order = 3)]
        [Required]
        [Precision(10)]
        public Int32 ID_BELTARO { get; set; }

        [Column("LX_ORIGEM_DESCONTO", Order = 4)]
        [Required]
        [Precision(3)]
        public Byte LX_ORIGEM_DESCONTO { get; set; }

        [Column("ID_MOTIVO_DESCONTO", Order = 5)]
        [Precision(5)]
        public Nullable<Int16> ID_MOTIVO_DESCONTO { get; set; }

        [Column("ID_VENDEDOR_APROVACAO", Order = 6)]
        [Precision(10)]
        public Nullable<Int32> ID_VENDEDOR_APROVACAO { get; set; }

        [Column("ID_PROMOCAO", Order = 7)]
        [Precision(19)]
        public Nullable<Int32> ID_PROMOCAO { get; set; }

        /// <summary>
        /// VALOR_DESCONTO and VALOR_ACRESCIMO get their column type from HasPrecision(14, 2) in the
        /// configuration below. That leaves 12 integer digits, so the largest value is
        /// 999999999999.99.
        /// </summary>
        [Column("VALOR_DESCONTO", Order = 8)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<Decimal> VALOR_DESCONTO { get; set; }

        [Column("VALOR_ACRESCIMO", Order = 9)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<Decimal> VALOR_ACRESCIMO { get; set; }

        [Column("CUPOM_DESCONTO", Order = 10)]
        public String CUPOM_DESCONTO { get; set; }

        [Column("HISTORICO", Order = 11)]
        public String HISTORICO { get; set; }

        [Column("ID_PROMO", Order = 12)]
        public String ID_PROMO { get; set; }

        /// <summary>
        /// ForeignKey names the LJV_PEDIDO navigation property, so EF links this row to its parent
        /// through this column. An empty string passes validation but still has to match a parent
        /// key.
        /// </summary>
        [Column("ID_PEDIDO", Order = 13)]
        [Required(AllowEmptyStrings = true)]
        [ForeignKey("LJV_PEDIDO")]
        public String ID_PEDIDO { get; set; }

        [Column("MENSAGEM", Order = 14)]
        public String MENSAGEM { get; set; }

        public virtual LJV_PEDIDO LJV_PEDIDO { get; set; }
    }

    public class LJV_PEDIDO_DESCONTOConfiguration : EntityTypeConfiguration<LJV_PEDIDO_DESCONTO>
    {
        /// <summary>
        /// EF6 fluent settings take precedence over annotations. IsOptional keeps both decimal
        /// columns nullable, matching their Nullable&lt;Decimal&gt; types.
        /// </summary>
        public LJV_PEDIDO_DESCONTOConfiguration()
        {
            Property(p => p.VALOR_DESCONTO).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_ACRESCIMO).HasPrecision(14, 2).IsOptional();
        }
    }
}
