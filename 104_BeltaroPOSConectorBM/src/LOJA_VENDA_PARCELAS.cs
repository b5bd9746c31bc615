/*
 * Maps the dbo.LOJA_VENDA_PARCELAS table to an Entity Framework 6 entity that is a child of
 * LOJA_VENDA_PGTO, and sets the decimal precision of its money columns through a fluent
 * configuration class. The key is composite: PARCELA plus CODIGO_FILIAL, TERMINAL and
 * LANCAMENTO_CAIXA, and those last three also form the foreign key to the parent payment. The
 * Column Order values fix both the column order and the order of the key parts. The virtual
 * navigation property ties each row to its parent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("LOJA_VENDA_PARCELAS", Schema = "dbo")]
    public class LOJA_VENDA_PARCELAS
    {

        /// <summary>
        /// First part of the composite key. DatabaseGeneratedOption.None means the caller must set
        /// it before saving. AllowEmptyStrings lets an empty string pass validation, while null is
        /// rejected.
        /// </summary>
        [Key]
        [Column("PARCELA", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(2)]
        public string PARCELA {get;set;}

        [Column("CODIGO_ADMINISTRADORA", Order = 1)]
        [MaxLength(2)]
        public string CODIGO_ADMINISTRADORA {get;set;}

        [Column("TIPO_PGTO", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(1)]
        public string TIPO_PGTO {get;set;}

        /// <summary>
        /// Precision 14 and scale 2 allow up to twelve integer digits, for example 999999999999.99.
        /// </summary>
        [Column("VALOR", Order = 3)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR {get;set;}

        [Column("VENCIMENTO", Order = 4)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? VENCIMENTO {get;set;}

        [Column("NUMERO_TITULO", Order = 5)]
        [MaxLength(15)]
        public string NUMERO_TITULO {get;set;}

        [Column("MOEDA", Order = 6)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string MOEDA {get;set;}

        [Column("AGENCIA", Order = 7)]
        [MaxLength(4)]
        public string AGENCIA {get;set;}

        [Column("BANCO", Order = 8)]
        [MaxLength(5)]
        public string BANCO {get;set;}

        [Column("CONTA_CORRENTE", Order = 9)]
        [MaxLength(15)]
        public string CONTA_CORRENTE {get;set;}

        [Column("NUMERO_APROVACAO_CARTAO", Order = 10)]
        [MaxLength(15)]
        public string NUMERO_APROVACAO_CARTAO {get;set;}

        /// <summary>
        /// This is a non-nullable int, so an unset value is saved as 0 rather than NULL.
        /// </summary>
        [Column("PARCELAS_CARTAO", Order = 11)]
        [Required]
        [Precision(10)]
        public int PARCELAS_CARTAO {get;set;}

        [Column("VALOR_CANCELADO", Order = 12)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_CANCELADO {get;set;}

        [Column("CHEQUE_CARTAO", Order = 13)]
        [MaxLength(35)]
        public string CHEQUE_CARTAO {get;set;}

        [Column("NUMERO_LOTE", Order = 14)]
        [MaxLength(10)]
        public string NUMERO_LOTE {get;set;}

        [Column("FINALIZACAO", Order = 15)]
        [MaxLength(20)]
        public string FINALIZACAO {get;set;}

        [Column("BAIXA", Order = 16)]
        [Precision(5)]
        public short? BAIXA {get;set;}

        [Column("REDE_CONTROLADORA", Order = 17)]
        [MaxLength(8)]
        public string REDE_CONTROLADORA {get;set;}

        /// <summary>
        /// Scale 5 keeps five decimals, for example 5.12345, which leaves nine integer digits.
        /// </summary>
        [Column("COTACAO", Order = 18)]
        [Precision(14)]
        [Scale(5)]
        public decimal? COTACAO {get;set;}

        [Column("VALOR_MOEDA", Order = 19)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_MOEDA {get;set;}

        [Column("TROCO", Order = 20)]
        [Precision(14)]
        [Scale(2)]
        public decimal? TROCO {get;set;}

        /// <summary>
        /// Precision 23 and scale 3 match the SQL Server datetime type, with three
        /// fractional-second digits.
        /// </summary>
        [Column("DATA_HORA_TEF", Order = 21)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_HORA_TEF {get;set;}

        [Column("DATA_PARA_TRANSFERENCIA", Order = 22)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA {get;set;}

        [Column("CHEQUE_DIGITO", Order = 23)]
        [MaxLength(1)]
        public string CHEQUE_DIGITO {get;set;}

        [Column("ID_DOCUMENTO_ECF", Order = 24)]
        [Precision(10)]
        public int? ID_DOCUMENTO_ECF {get;set;}

        [Column("VALOR_PARCELA_FINANC", Order = 25)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_PARCELA_FINANC {get;set;}

        [Column("VALOR_TAC", Order = 26)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_TAC {get;set;}

        /// <summary>
        /// CODIGO_FILIAL, TERMINAL and LANCAMENTO_CAIXA are key parts and also the foreign key to
        /// LOJA_VENDA_PGTO. EF6 pairs them with the parent's key by their relative Column Order
        /// (27, 28, 29 against 0, 1, 2), so reordering them would mismatch the relationship.
        /// </summary>
        [Key]
        [Column("CODIGO_FILIAL", Order = 27)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [ForeignKey("LOJA_VENDA_PGTO")]
        [MaxLength(6)]
        public string CODIGO_FILIAL {get;set;}

        [Key]
        [Column("TERMINAL", Order = 28)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [ForeignKey("LOJA_VENDA_PGTO")]
        [MaxLength(3)]
        public string TERMINAL {get;set;}

        [Key]
        [Column("LANCAMENTO_CAIXA", Order = 29)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [ForeignKey("LOJA_VENDA_PGTO")]
        [MaxLength(7)]
        public string LANCAMENTO_CAIXA {get;set;}

        /// <summary>
        /// This property is virtual so EF6 can lazy-load the parent payment through a proxy. Its
        /// key values come from the three foreign key properties above.
        /// </summary>
        public virtual LOJA_VENDA_PGTO LOJA_VENDA_PGTO { get; set; }

    }
    /// <summary>
    /// Sets decimal precision for EF6 and repeats the [Precision]/[Scale] values on the properties,
    /// so change both together when a column type changes.
    /// </summary>
    public class LOJA_VENDA_PARCELASConfiguration : EntityTypeConfiguration<LOJA_VENDA_PARCELAS>
    {
        public LOJA_VENDA_PARCELASConfiguration()
        {
            // IsOptional keeps these columns nullable, which matches the decimal? property types.
            this.Property(p => p.VALOR).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_CANCELADO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.COTACAO).HasPrecision(14, 5).IsOptional();
            this.Property(p => p.VALOR_MOEDA).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.TROCO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_PARCELA_FINANC).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_TAC).HasPrecision(14, 2).IsOptional();
        }
    }
}
