/*
 * Maps rows of the dbo.LOJA_VENDA_PRODUTO table to an Entity Framework 6 entity, one object per
 * row. Data annotations set the column names, order, keys, lengths and nullability. A companion
 * EntityTypeConfiguration repeats the precision and scale of the decimal columns through the
 * fluent API. The row is identified by four key columns that the caller supplies, so the database
 * generates nothing on insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

namespace Beltaro.POSConector.BM
{
    [Table("LOJA_VENDA_PRODUTO", Schema = "dbo")]
    public class LOJA_VENDA_PRODUTO
    {
        /// <summary>
        /// ITEM is the first of four key columns; with TICKET, CODIGO_FILIAL and DATA_VENDA it
        /// forms the composite key, ordered by the Column Order values 0, 23, 24 and 25. Because
        /// generation is None, every part must be set before insert, and Required with empty
        /// strings allowed rejects null but accepts "".
        /// </summary>
        [Key]
        [Column("ITEM", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(4)]
        public String ITEM { get; set; }

        [Column("CODIGO_BARRA", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public String CODIGO_BARRA { get; set; }

        [Column("QTDE", Order = 2)]
        [Precision(10)]
        public System.Nullable<System.Int32> QTDE { get; set; }

        [Column("PRECO_LIQUIDO", Order = 3)]
        [Precision(14)]
        [Scale(2)]
        public System.Nullable<System.Decimal> PRECO_LIQUIDO { get; set; }

        [Column("DESCONTO_ITEM", Order = 4)]
        [Precision(14)]
        [Scale(2)]
        public System.Nullable<System.Decimal> DESCONTO_ITEM { get; set; }

        [Column("QTDE_CANCELADA", Order = 5)]
        [Precision(10)]
        public System.Nullable<System.Int32> QTDE_CANCELADA { get; set; }

        [Column("PRODUTO", Order = 6)]
        [MaxLength(12)]
        public String PRODUTO { get; set; }

        [Column("COR_PRODUTO", Order = 7)]
        [MaxLength(10)]
        public String COR_PRODUTO { get; set; }

        [Column("TAMANHO", Order = 8)]
        [Precision(5)]
        public System.Nullable<System.Int16> TAMANHO { get; set; }

        [Column("CUSTO", Order = 9)]
        [Precision(14)]
        [Scale(2)]
        public System.Nullable<System.Decimal> CUSTO { get; set; }

        [Column("FATOR_DESCONTO_VENDA", Order = 10)]
        [Precision(8)]
        [Scale(5)]
        public System.Nullable<System.Decimal> FATOR_DESCONTO_VENDA { get; set; }

        [Column("FATOR_VENDA_LIQ", Order = 11)]
        [Precision(8)]
        [Scale(5)]
        public System.Nullable<System.Decimal> FATOR_VENDA_LIQ { get; set; }

        [Column("IPI", Order = 12)]
        [Precision(5)]
        [Scale(2)]
        public System.Nullable<System.Decimal> IPI { get; set; }

        [Column("ALIQUOTA", Order = 13)]
        [Precision(5)]
        [Scale(2)]
        public System.Nullable<System.Decimal> ALIQUOTA { get; set; }

        [Column("ID_VENDEDOR", Order = 14)]
        [Precision(5)]
        public System.Nullable<System.Int16> ID_VENDEDOR { get; set; }
        
        [Column("DATA_PARA_TRANSFERENCIA", Order = 15)]
        [Precision(23)]
        [Scale(3)]
        public System.Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }

        [Column("ITEM_EXCLUIDO", Order = 16)]
        [Precision(1)]
        public System.Nullable<System.Boolean> ITEM_EXCLUIDO { get; set; }

        /// <summary>
        /// Non-nullable flags default to false on a new object, so an unset value is saved as false
        /// rather than left null.
        /// </summary>
        [Column("NAO_MOVIMENTA_ESTOQUE", Order = 17)]
        [Required]
        [Precision(1)]
        public System.Boolean NAO_MOVIMENTA_ESTOQUE { get; set; }

        [Column("INDICA_ENTREGA_FUTURA", Order = 18)]
        [Required]
        [Precision(1)]
        public System.Boolean INDICA_ENTREGA_FUTURA { get; set; }

        [Column("DATA_ENTREGA", Order = 19)]
        [Precision(16)]
        public System.Nullable<System.DateTime> DATA_ENTREGA { get; set; }

        /// <summary>
        /// With no length attribute the byte array has no size limit in the model, and because it
        /// is a reference type the column is optional.
        /// </summary>
        [Column("LX_HASH", Order = 20)]
        public Byte[] LX_HASH { get; set; }

        [Column("VALOR_TOTAL", Order = 21)]
        [Precision(18)]
        [Scale(2)]
        public System.Nullable<System.Decimal> VALOR_TOTAL { get; set; }

        [Column("IDPROMOCAO", Order = 22)]
        [Precision(10)]
        public System.Nullable<System.Int32> IDPROMOCAO { get; set; }

        [Key]
        [Column("TICKET", Order = 23)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(8)]
        public String TICKET { get; set; }

        [Key]
        [Column("CODIGO_FILIAL", Order = 24)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public String CODIGO_FILIAL { get; set; }

        /// <summary>
        /// Unlike the string key parts, DATA_VENDA cannot be null; a new object holds
        /// DateTime.MinValue until the caller assigns the sale date.
        /// </summary>
        [Key]
        [Column("DATA_VENDA", Order = 25)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_VENDA { get; set; }

    }
    
    /// <summary>
    /// These fluent settings apply only when an instance is added to the model builder's
    /// configurations, where they fix the precision and scale of the decimal columns in the EF
    /// model.
    /// </summary>
    public class LOJA_VENDA_PRODUTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LOJA_VENDA_PRODUTO>
    {
        public LOJA_VENDA_PRODUTOConfiguration()
        {
            // Precision 14 with scale 2 leaves 12 integer digits, so the largest value is
            // 999,999,999,999.99; IsOptional keeps these nullable columns mappable to NULL.
            this.Property(p => p.PRECO_LIQUIDO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.CUSTO).HasPrecision(14, 2).IsOptional();
            // The factor columns use precision 8 and scale 5, which gives three integer digits and
            // five decimals, so 1.25 is stored as 1.25000 and anything from 1000 upward does not
            // fit.
            this.Property(p => p.FATOR_DESCONTO_VENDA).HasPrecision(8, 5).IsOptional();
            this.Property(p => p.FATOR_VENDA_LIQ).HasPrecision(8, 5).IsOptional();
            this.Property(p => p.IPI).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.ALIQUOTA).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.VALOR_TOTAL).HasPrecision(18, 2).IsOptional();
        }
    }

}
