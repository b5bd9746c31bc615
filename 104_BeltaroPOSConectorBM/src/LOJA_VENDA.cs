/*
 * Maps one sale row of dbo.LOJA_VENDA to an EF6 entity identified by CODIGO_FILIAL, TICKET and
 * DATA_VENDA. Most numeric columns are nullable decimals and ints, while several code columns are
 * required strings that may be empty. ForeignKey attributes on scalar columns link four reference
 * navigations to LOJA_VENDA_PGTO, LOJA_MOTIVO_DEVOLUCAO, LJ_FIDELIDADE_PROGRAMA and
 * LOJA_VENDEDORES. A collection lists the LOJA_VENDA_TROCA rows that point back to the sale, and
 * the whole mapping is attribute-based.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.POSConector.BM
{
    [Table("LOJA_VENDA", Schema = "dbo")]
    public class LOJA_VENDA
    {
        /// <summary>
        /// Composite key in Column Order 0, 1, 2; EF6 uses that order for Find(filial, ticket,
        /// dataVenda) and when pairing composite foreign keys that point to this entity.
        /// </summary>
        [Key]
        [Required(AllowEmptyStrings = true)]
        [Column("CODIGO_FILIAL", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None), MaxLength(6)]
        public string CODIGO_FILIAL { get; set; }

        /// <summary>
        /// With MaxLength(8), a ticket of "00012345" fits and a ninth character fails validation;
        /// like the other key parts, the value is assigned by the application.
        /// </summary>
        [Key]
        [Required(AllowEmptyStrings = true)]
        [Column("TICKET", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), MaxLength(8)]
        public string TICKET { get; set; }

        /// <summary>
        /// Because DATA_VENDA is part of the key, two sales with the same CODIGO_FILIAL and TICKET
        /// but different dates are distinct rows.
        /// </summary>
        [Key]
        [Required]
        [Column("DATA_VENDA", Order = 2), DatabaseGenerated(DatabaseGeneratedOption.None), Precision(23), Scale(3)]
        public DateTime DATA_VENDA { get; set; }

        [Column("CODIGO_DESCONTO", Order = 3), MaxLength(2)]
        public string CODIGO_DESCONTO { get; set; }

        [Column("CODIGO_CLIENTE", Order = 4), MaxLength(14)]
        public string CODIGO_CLIENTE { get; set; }

        [Column("PERIODO", Order = 5), MaxLength(1)]
        public string PERIODO { get; set; }

        [Column("DATA_DIGITACAO", Order = 6), Precision(23), Scale(3)]
        public DateTime? DATA_DIGITACAO { get; set; }

        /// <summary>
        /// ForeignKey names the LOJA_VENDEDORES navigation; VENDEDOR is a string without Required,
        /// so a sale can exist without a linked LOJA_VENDEDORES row.
        /// </summary>
        [Column("VENDEDOR", Order = 7), MaxLength(4), ForeignKey("LOJA_VENDEDORES")]
        public string VENDEDOR { get; set; }

        [Column("OPERACAO_VENDA", Order = 8), MaxLength(3)]
        public string OPERACAO_VENDA { get; set; }

        [Required(AllowEmptyStrings = true)]
        [Column("CODIGO_TAB_PRECO", Order = 9), MaxLength(2)]
        public string CODIGO_TAB_PRECO { get; set; }

        [Column("COMISSAO", Order = 10), Precision(9), Scale(4)]
        public decimal? COMISSAO { get; set; }

        [Column("DESCONTO", Order = 11), Precision(14), Scale(2)]
        public decimal? DESCONTO { get; set; }

        [Column("QTDE_TOTAL", Order = 12), Precision(10)]
        public int? QTDE_TOTAL { get; set; }

        [Column("VALOR_TIKET", Order = 13), Precision(14), Scale(2)]
        public decimal? VALOR_TIKET { get; set; }

        [Column("VALOR_VENDA_BRUTA", Order = 14), Precision(14), Scale(2)]
        public decimal? VALOR_VENDA_BRUTA { get; set; }

        [Column("VALOR_TROCA", Order = 15), Precision(14), Scale(2)]
        public decimal? VALOR_TROCA { get; set; }

        [Column("QTDE_TROCA_TOTAL", Order = 16), Precision(10)]
        public int? QTDE_TROCA_TOTAL { get; set; }

        /// <summary>
        /// A non-nullable bool, so a new sale stores false unless it is set.
        /// </summary>
        [Required]
        [Column("TICKET_IMPRESSO", Order = 17), Precision(1)]
        public bool TICKET_IMPRESSO { get; set; }

        /// <summary>
        /// Required with empty strings allowed: null is rejected but "" passes, so these codes may
        /// be blank but must still be assigned.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [Column("TERMINAL", Order = 18), MaxLength(3)]
        public string TERMINAL { get; set; }

        [Required(AllowEmptyStrings = true)]
        [Column("GERENTE_LOJA", Order = 19), MaxLength(4)]
        public string GERENTE_LOJA { get; set; }

        [Required(AllowEmptyStrings = true)]
        [Column("GERENTE_PERIODO", Order = 20), MaxLength(4)]
        public string GERENTE_PERIODO { get; set; }

        [Column("VALOR_CANCELADO", Order = 21), Precision(14), Scale(2)]
        public decimal? VALOR_CANCELADO { get; set; }

        [Column("TOTAL_QTDE_CANCELADA", Order = 22), Precision(10)]
        public int? TOTAL_QTDE_CANCELADA { get; set; }

        [Column("DATA_HORA_CANCELAMENTO", Order = 23), Precision(23), Scale(3)]
        public DateTime? DATA_HORA_CANCELAMENTO { get; set; }

        [Column("PERIODO_FECHAMENTO", Order = 24), MaxLength(2)]
        public string PERIODO_FECHAMENTO { get; set; }

        [Column("VALOR_PAGO", Order = 25), Precision(14), Scale(2)]
        public decimal? VALOR_PAGO { get; set; }

        [Column("FATOR", Order = 26), Precision(3), Scale(2)]
        public decimal? FATOR { get; set; }

        [Column("SUGESTAO_COD_FORMA_PGTO", Order = 27), MaxLength(2)]
        public string SUGESTAO_COD_FORMA_PGTO { get; set; }

        [Column("VALOR_IPI", Order = 28), Precision(14), Scale(2)]
        public decimal? VALOR_IPI { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 29), Precision(23), Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        [Column("MOTIVO_CANCELAMENTO", Order = 30), Precision(5)]
        public short? MOTIVO_CANCELAMENTO { get; set; }

        /// <summary>
        /// Nullable int foreign key for the LJ_FIDELIDADE_PROGRAMA navigation; null attaches no
        /// program row, and otherwise the sale appears in that program's LOJA_VENDA_LISTA.
        /// </summary>
        [Column("COD_FIDELIDADE_PROGRAMA", Order = 31), Precision(10), ForeignKey("LJ_FIDELIDADE_PROGRAMA")]
        public int? COD_FIDELIDADE_PROGRAMA { get; set; }

        [Column("QTDE_IXRANO_ACUMULADOS", Order = 32), Precision(14), Scale(2)]
        public decimal? QTDE_IXRANO_ACUMULADOS { get; set; }

        [Column("QTDE_IXRANO_RESGATADOS", Order = 33), Precision(7), Scale(2)]
        public decimal? QTDE_IXRANO_RESGATADOS { get; set; }

        [Column("COD_FIDELIDADE_RESGATE", Order = 34), Precision(10)]
        public int? COD_FIDELIDADE_RESGATE { get; set; }

        [Column("CPF_CGC_ECF", Order = 35), MaxLength(19)]
        public string CPF_CGC_ECF { get; set; }

        /// <summary>
        /// byte[] with no MaxLength, so validation applies no length check to it.
        /// </summary>
        [Column("LX_HASH", Order = 36)]
        public byte[] LX_HASH { get; set; }

        [Column("NSU_ACUMULO_FIDELIDADE", Order = 37), MaxLength(15)]
        public string NSU_ACUMULO_FIDELIDADE { get; set; }

        [Column("NSU_RESGATE_FIDELIDADE", Order = 38), MaxLength(15)]
        public string NSU_RESGATE_FIDELIDADE { get; set; }

        [Column("HORA_ACUMULO_FIDELIDADE", Order = 39), MaxLength(10)]
        public string HORA_ACUMULO_FIDELIDADE { get; set; }

        [Column("HORA_RESGATE_FIDELIDADE", Order = 40), MaxLength(10)]
        public string HORA_RESGATE_FIDELIDADE { get; set; }

        [Column("ID_ACAO_CAMPANHA", Order = 41), Precision(10)]
        public int? ID_ACAO_CAMPANHA { get; set; }

        [Column("VALOR_FRETE", Order = 42), Precision(14), Scale(2)]
        public decimal? VALOR_FRETE { get; set; }

        /// <summary>
        /// short? matches the short key of LOJA_MOTIVO_DEVOLUCAO; null means no row is attached
        /// through LOJA_MOTIVO_DEVOLUCAO.
        /// </summary>
        [Column("ID_MOTIVO_DEVOLUCAO", Order = 43), Precision(5), ForeignKey("LOJA_MOTIVO_DEVOLUCAO")]
        public short? ID_MOTIVO_DEVOLUCAO { get; set; }

        [Column("TERMINAL_VENDA_SUSPENSA", Order = 44), MaxLength(255)]
        public string TERMINAL_VENDA_SUSPENSA { get; set; }

        [Column("COD_PRODUTO_BARRA_LEITURA", Order = 45), Precision(10)]
        public int? COD_PRODUTO_BARRA_LEITURA { get; set; }

        [Column("ANM_CODIGO_DESC_VALE", Order = 46), MaxLength(255)]
        public string ANM_CODIGO_DESC_VALE { get; set; }

        /// <summary>
        /// All three of these properties name LOJA_VENDA_PGTO, so together they form one composite
        /// foreign key. EF6 matches them to that entity's key parts by Column Order 47, 48, 49, so
        /// reordering these columns changes which key part each one maps to. Because all three are
        /// Required, every sale must reference a payment row.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [Column("CODIGO_FILIAL_PGTO", Order = 47), MaxLength(6), ForeignKey("LOJA_VENDA_PGTO")]
        public string CODIGO_FILIAL_PGTO { get; set; }

        [Required(AllowEmptyStrings = true)]
        [Column("TERMINAL_PGTO", Order = 48), MaxLength(3), ForeignKey("LOJA_VENDA_PGTO")]
        public string TERMINAL_PGTO { get; set; }

        [Required(AllowEmptyStrings = true)]
        [Column("LANCAMENTO_CAIXA", Order = 49), MaxLength(7), ForeignKey("LOJA_VENDA_PGTO")]
        public string LANCAMENTO_CAIXA { get; set; }

        /// <summary>
        /// Resolved through CODIGO_FILIAL_PGTO, TERMINAL_PGTO and LANCAMENTO_CAIXA together;
        /// virtual lets EF proxies lazy-load it.
        /// </summary>
        public virtual LOJA_VENDA_PGTO LOJA_VENDA_PGTO { get; set; }

        public virtual LOJA_MOTIVO_DEVOLUCAO LOJA_MOTIVO_DEVOLUCAO { get; set; }

        public virtual LJ_FIDELIDADE_PROGRAMA LJ_FIDELIDADE_PROGRAMA { get; set; }

        public virtual LOJA_VENDEDORES LOJA_VENDEDORES { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the LOJA_VENDA navigation declared on
        /// LOJA_VENDA_TROCA.
        /// </summary>
        [InverseProperty("LOJA_VENDA")]
        public virtual ICollection<LOJA_VENDA_TROCA> LOJA_VENDA_TROCA_LISTA { get; set; }
    }
}
