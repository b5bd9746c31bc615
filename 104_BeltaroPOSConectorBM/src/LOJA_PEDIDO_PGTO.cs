/*
 * Maps one payment instalment row of dbo.LOJA_PEDIDO_PGTO to an Entity Framework 6 entity and
 * gives fluent precision settings for its decimal columns. Each row is keyed by branch code, order
 * number and instalment code. Three scalar columns are tied through [ForeignKey] to virtual
 * navigation properties for payment type, currency and financing plan, so those related rows can
 * be reached from the payment. The configuration class changes only column mapping and takes
 * effect once it is added to a model builder's configurations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.POSConector.BM
{
    [Table("LOJA_PEDIDO_PGTO", Schema = "dbo")]
    public class LOJA_PEDIDO_PGTO
    {
        /// <summary>
        /// The composite key follows Column Order 0 to 2. The caller supplies its values, and the
        /// database never generates them.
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
        /// PARCELA is a key string of at most two characters. An empty string is accepted, but null
        /// is not.
        /// </summary>
        [Key]
        [Column("PARCELA", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(2)]
        public string PARCELA { get; set; }

        /// <summary>
        /// [ForeignKey] names the TIPOS_PGTO navigation property. Because the column is required,
        /// each payment must refer to a payment type.
        /// </summary>
        [Column("TIPO_PGTO", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [ForeignKey("TIPOS_PGTO")]
        [MaxLength(1)]
        public string TIPO_PGTO { get; set; }

        [Column("VALOR", Order = 4)]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal VALOR { get; set; }

        [Column("VENCIMENTO", Order = 5)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime VENCIMENTO { get; set; }

        [Column("NUMERO_TITULO", Order = 6)]
        [MaxLength(15)]
        public string NUMERO_TITULO { get; set; }

        [Column("BANCO", Order = 7)]
        [MaxLength(5)]
        public string BANCO { get; set; }

        [Column("AGENCIA", Order = 8)]
        [MaxLength(4)]
        public string AGENCIA { get; set; }

        [Column("CONTA_CORRENTE", Order = 9)]
        [MaxLength(15)]
        public string CONTA_CORRENTE { get; set; }

        /// <summary>
        /// MOEDA can be null, so the link to MOEDAS is optional, unlike the payment type.
        /// </summary>
        [Column("MOEDA", Order = 10)]
        [ForeignKey("MOEDAS")]
        [MaxLength(6)]
        public string MOEDA { get; set; }

        [Column("VALOR_MOEDA", Order = 11)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_MOEDA { get; set; }

        [Column("CODIGO_ADMINISTRADORA", Order = 12)]
        [MaxLength(2)]
        public string CODIGO_ADMINISTRADORA { get; set; }

        [Column("NUMERO_APROVACAO_CARTAO", Order = 13)]
        [MaxLength(15)]
        public string NUMERO_APROVACAO_CARTAO { get; set; }

        /// <summary>
        /// As a non-nullable int, PARCELAS_CARTAO is 0 when it is not set, and that 0 is written to
        /// the row.
        /// </summary>
        [Column("PARCELAS_CARTAO", Order = 14)]
        [Required]
        [Precision(10)]
        public int PARCELAS_CARTAO { get; set; }

        [Column("VALOR_CANCELADO", Order = 15)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_CANCELADO { get; set; }

        /// <summary>
        /// The quotation keeps five decimals, for example 5.12345, while the money columns keep
        /// two.
        /// </summary>
        [Column("COTACAO", Order = 16)]
        [Precision(14)]
        [Scale(5)]
        public decimal? COTACAO { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 17)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        [Column("TROCO", Order = 18)]
        [Precision(14)]
        [Scale(2)]
        public decimal? TROCO { get; set; }

        [Column("CHEQUE_DIGITO", Order = 19)]
        [MaxLength(1)]
        public string CHEQUE_DIGITO { get; set; }

        [Column("CHEQUE_CARTAO", Order = 20)]
        [MaxLength(35)]
        public string CHEQUE_CARTAO { get; set; }

        /// <summary>
        /// Nullable short key to LJ_PLANO_FINANC. Null leaves the payment without a financing plan.
        /// </summary>
        [Column("ID_PLANO_FINANCIAMENTO", Order = 21)]
        [ForeignKey("LJ_PLANO_FINANC")]
        [Precision(5)]
        public short? ID_PLANO_FINANCIAMENTO { get; set; }

        [Column("VALOR_PARCELA_FINANC", Order = 22)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_PARCELA_FINANC { get; set; }

        [Column("VALOR_TAC", Order = 23)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_TAC { get; set; }

        /// <summary>
        /// Virtual navigation properties let EF6 build lazy-loading proxies when the context allows
        /// them.
        /// </summary>
        public virtual TIPOS_PGTO TIPOS_PGTO { get; set; }

        public virtual MOEDAS MOEDAS { get; set; }

        public virtual LJ_PLANO_FINANC LJ_PLANO_FINANC { get; set; }

    }

    public class LOJA_PEDIDO_PGTOConfiguration : EntityTypeConfiguration<LOJA_PEDIDO_PGTO>
    {
        public LOJA_PEDIDO_PGTOConfiguration()
        {

            // decimal(14,2) allows twelve integer digits, up to 999999999999.99. Without this
            // setting, EF6 would map the column as decimal(18,2).
            Property(p => p.VALOR)
                .HasPrecision(14, 2);

            // The nullable money columns get the same (14,2) mapping. IsOptional keeps them
            // nullable in the model.
            Property(p => p.VALOR_MOEDA)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.VALOR_CANCELADO)
                .HasPrecision(14, 2)
                .IsOptional();

            // Precision 14 with scale 5 leaves nine integer digits for the rate.
            Property(p => p.COTACAO)
                .HasPrecision(14, 5)
                .IsOptional();

            Property(p => p.TROCO)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.VALOR_PARCELA_FINANC)
                .HasPrecision(14, 2)
                .IsOptional();

            Property(p => p.VALOR_TAC)
                .HasPrecision(14, 2)
                .IsOptional();
        }
    }
}
