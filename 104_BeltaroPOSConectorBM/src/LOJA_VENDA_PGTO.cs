/*
 * Maps the dbo.LOJA_VENDA_PGTO table to an EF6 entity that is the parent of LOJA_VENDA and
 * LOJA_VENDA_PARCELAS rows. Its composite key is CODIGO_FILIAL, TERMINAL and LANCAMENTO_CAIXA in
 * Column Order 0 to 2, and the child entities point to it by those three values. Two collections
 * expose the children for navigation. A fluent configuration class repeats the precision of the
 * decimal columns for EF6.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("LOJA_VENDA_PGTO", Schema = "dbo")]
    public class LOJA_VENDA_PGTO
    {

        /// <summary>
        /// Key parts are supplied by the caller, not generated. An empty string passes validation
        /// but null fails, and MaxLength caps this part at six characters.
        /// </summary>
        [Key]
        [Column("CODIGO_FILIAL", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string CODIGO_FILIAL {get;set;}

        [Key]
        [Column("TERMINAL", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(3)]
        public string TERMINAL {get;set;}

        /// <summary>
        /// This is the last key part. A child row matches a payment only when it carries the same
        /// three values in the same order.
        /// </summary>
        [Key]
        [Column("LANCAMENTO_CAIXA", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(7)]
        public string LANCAMENTO_CAIXA {get;set;}

        [Column("CAIXA_VENDEDOR", Order = 3)]
        [MaxLength(4)]
        public string CAIXA_VENDEDOR {get;set;}

        [Column("DIGITACAO", Order = 4)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DIGITACAO {get;set;}

        [Column("COD_FORMA_PGTO", Order = 5)]
        [MaxLength(2)]
        public string COD_FORMA_PGTO {get;set;}

        [Column("DATA", Order = 6)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA {get;set;}

        [Column("NUMERO_CUPOM_FISCAL", Order = 7)]
        [MaxLength(8)]
        public string NUMERO_CUPOM_FISCAL {get;set;}

        [Column("DESCONTO_PGTO", Order = 8)]
        [Precision(14)]
        [Scale(2)]
        public decimal? DESCONTO_PGTO {get;set;}

        [Column("TOTAL_VENDA", Order = 9)]
        [Precision(14)]
        [Scale(2)]
        public decimal? TOTAL_VENDA {get;set;}

        [Column("VALOR_CANCELADO", Order = 10)]
        [Precision(14)]
        [Scale(2)]
        public decimal? VALOR_CANCELADO {get;set;}

        [Column("PERIODO_FECHAMENTO", Order = 11)]
        [MaxLength(2)]
        public string PERIODO_FECHAMENTO {get;set;}

        /// <summary>
        /// Precision 3 and scale 2 limit FATOR to -9.99 through 9.99, the same range LOJA_VENDA
        /// uses.
        /// </summary>
        [Column("FATOR", Order = 12)]
        [Precision(3)]
        [Scale(2)]
        public decimal? FATOR {get;set;}

        [Column("NUMERO_FISCAL_TROCA", Order = 13)]
        [MaxLength(15)]
        public string NUMERO_FISCAL_TROCA {get;set;}

        [Column("SERIE_NF_ENTRADA", Order = 14)]
        [MaxLength(6)]
        public string SERIE_NF_ENTRADA {get;set;}

        [Column("CANCELADO_FISCAL", Order = 15)]
        [Precision(5)]
        public short? CANCELADO_FISCAL {get;set;}

        /// <summary>
        /// This is a non-nullable bool, so a new payment is saved as false unless it is set.
        /// </summary>
        [Column("VENDA_FINALIZADA", Order = 16)]
        [Required]
        [Precision(1)]
        public bool VENDA_FINALIZADA {get;set;}

        [Column("DATA_PARA_TRANSFERENCIA", Order = 17)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA {get;set;}

        [Column("ID_EQUIPAMENTO", Order = 18)]
        [MaxLength(20)]
        public string ID_EQUIPAMENTO {get;set;}

        [Column("NUMERO_FISCAL_CANCELAMENTO", Order = 19)]
        [MaxLength(15)]
        public string NUMERO_FISCAL_CANCELAMENTO {get;set;}

        [Column("SERIE_NF_CANCELAMENTO", Order = 20)]
        [MaxLength(6)]
        public string SERIE_NF_CANCELAMENTO {get;set;}

        [Column("NUMERO_CCF", Order = 21)]
        [Precision(10)]
        public int? NUMERO_CCF {get;set;}

        [Column("ID_DOCUMENTO_ECF_TROCA", Order = 22)]
        [Precision(10)]
        public int? ID_DOCUMENTO_ECF_TROCA {get;set;}

        [Column("ID_DOCUMENTO_ECF_VALE", Order = 23)]
        [Precision(10)]
        public int? ID_DOCUMENTO_ECF_VALE {get;set;}

        /// <summary>
        /// With no MaxLength, EF6 treats the byte array as unbounded binary.
        /// </summary>
        [Column("LX_HASH", Order = 24)]
        public byte[] LX_HASH {get;set;}

        /// <summary>
        /// The byte? type maps to a tinyint-sized value, 0 to 255, or NULL.
        /// </summary>
        [Column("LX_STATUS_VENDA", Order = 25)]
        [Precision(3)]
        public byte? LX_STATUS_VENDA {get;set;}

        [Column("NUMERO_FISCAL_IPI", Order = 26)]
        [MaxLength(15)]
        public string NUMERO_FISCAL_IPI {get;set;}

        [Column("SERIE_NF_IPI", Order = 27)]
        [MaxLength(6)]
        public string SERIE_NF_IPI {get;set;}

        [Column("DESCONTO_PGTO_CANC", Order = 28)]
        [Precision(14)]
        [Scale(2)]
        public decimal? DESCONTO_PGTO_CANC {get;set;}

        /// <summary>
        /// The property name differs from its column: NUMERO_FISCAL_VENDA reads and writes
        /// NF_NUMERO, so raw SQL must use NF_NUMERO.
        /// </summary>
        [Column("NF_NUMERO", Order = 29)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(15)]
        public string NUMERO_FISCAL_VENDA {get;set;}

        /// <summary>
        /// In the same way, SERIE_NF_SAIDA is stored in the column SERIE_NF.
        /// </summary>
        [Column("SERIE_NF", Order = 30)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string SERIE_NF_SAIDA {get;set;}

        /// <summary>
        /// InverseProperty pairs this collection with the LOJA_VENDA_PGTO navigation on LOJA_VENDA,
        /// so EF6 builds one relationship rather than two. No constructor sets it, so it is null on
        /// a newly created instance until assigned.
        /// </summary>
        [InverseProperty("LOJA_VENDA_PGTO")]
        public virtual ICollection<LOJA_VENDA> LOJA_VENDA_LISTA { get; set; }

        /// <summary>
        /// Paired in the same way with LOJA_VENDA_PARCELAS.LOJA_VENDA_PGTO, whose foreign key is
        /// the three shared key columns. It is also null on a new object until assigned.
        /// </summary>
        [InverseProperty("LOJA_VENDA_PGTO")]
        public virtual ICollection<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELAS_LISTA { get; set; }

    }
    /// <summary>
    /// Keep these precision calls in step with the [Precision]/[Scale] values they repeat on the
    /// properties.
    /// </summary>
    public class LOJA_VENDA_PGTOConfiguration : EntityTypeConfiguration<LOJA_VENDA_PGTO>
    {
        public LOJA_VENDA_PGTOConfiguration()
        {
            this.Property(p => p.DESCONTO_PGTO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.TOTAL_VENDA).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_CANCELADO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.FATOR).HasPrecision(3, 2).IsOptional();
            this.Property(p => p.DESCONTO_PGTO_CANC).HasPrecision(14, 2).IsOptional();
        }
    }
}
