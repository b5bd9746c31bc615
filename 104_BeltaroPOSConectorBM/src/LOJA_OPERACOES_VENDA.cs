/*
 * Maps one row of dbo.LOJA_OPERACOES_VENDA for Entity Framework, keyed by an OPERACAO_VENDA of up
 * to three characters that the caller supplies. The required Boolean flags are non-nullable and
 * save false when left unset. The nullable Boolean and decimal properties allow null columns. The
 * decimal properties get their precision a second time from LOJA_OPERACOES_VENDAConfiguration.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.POSConector.BM
{
    [Table("LOJA_OPERACOES_VENDA", Schema = "dbo")]
    public class LOJA_OPERACOES_VENDA
    {
        /// <summary>
        /// The database does not generate this key, so OPERACAO_VENDA must be set before insert. An
        /// empty string passes Required, but null fails validation.
        /// </summary>
        [Key]
        [Column("OPERACAO_VENDA", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(3)]
        public System.String OPERACAO_VENDA { get; set; }

        [Column("DESC_OPERACAO_VENDA", Order = 1)]
        [MaxLength(50)]
        public System.String DESC_OPERACAO_VENDA { get; set; }

        /// <summary>
        /// Precision(1) on a Boolean describes a SQL Server bit column.
        /// </summary>
        [Column("CADASTRA_CLIENTE", Order = 2)]
        [Required]
            [Precision(1)]
        public System.Boolean CADASTRA_CLIENTE { get; set; }

        /// <summary>
        /// decimal(5,2) allows values from -999.99 to 999.99, so 1000 cannot be stored.
        /// </summary>
        [Column("DESCONTO_OPERACAO", Order = 3)]
            [Precision(5)]
            [Scale(2)]
        public System.Decimal? DESCONTO_OPERACAO { get; set; }

        [Column("LIMITE_DESCONTO", Order = 4)]
            [Precision(5)]
            [Scale(2)]
        public System.Decimal? LIMITE_DESCONTO { get; set; }

        [Column("USA_TABELA_PADRAO", Order = 5)]
        [Required]
            [Precision(1)]
        public System.Boolean USA_TABELA_PADRAO { get; set; }

        [Column("CODIGO_TAB_PRECO", Order = 6)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(2)]
        public System.String CODIGO_TAB_PRECO { get; set; }

        [Column("ALTERA_TABELA", Order = 7)]
        [Required]
            [Precision(1)]
        public System.Boolean ALTERA_TABELA { get; set; }

        [Column("ALTERA_PRECO", Order = 8)]
        [Required]
            [Precision(1)]
        public System.Boolean ALTERA_PRECO { get; set; }

        [Column("ALTERA_DESCONTO", Order = 9)]
        [Required]
            [Precision(1)]
        public System.Boolean ALTERA_DESCONTO { get; set; }

        [Column("PORCENTAGEM_ABATER_COMISSAO", Order = 10)]
            [Precision(5)]
            [Scale(2)]
        public System.Decimal? PORCENTAGEM_ABATER_COMISSAO { get; set; }

        [Column("PGTOS_EM_ABERTO", Order = 11)]
        [Required]
            [Precision(1)]
        public System.Boolean PGTOS_EM_ABERTO { get; set; }

        [Column("OPERACAO_INATIVA", Order = 12)]
        [Required]
            [Precision(1)]
        public System.Boolean OPERACAO_INATIVA { get; set; }

        /// <summary>
        /// DESCONTO_POR_ITEM is a decimal here, whereas LOJA_FORMAS_PGTO.DESCONTO_POR_ITEM is an
        /// Int32 column.
        /// </summary>
        [Column("DESCONTO_POR_ITEM", Order = 13)]
            [Precision(5)]
            [Scale(2)]
        public System.Decimal? DESCONTO_POR_ITEM { get; set; }

        /// <summary>
        /// DATA_ATIVACAO, DATA_DESATIVACAO and DATA_PARA_TRANSFERENCIA are optional datetime
        /// columns, and null leaves the date unset.
        /// </summary>
        [Column("DATA_ATIVACAO", Order = 14)]
            [Precision(23)]
            [Scale(3)]
        public System.DateTime? DATA_ATIVACAO { get; set; }

        [Column("DATA_DESATIVACAO", Order = 15)]
            [Precision(23)]
            [Scale(3)]
        public System.DateTime? DATA_DESATIVACAO { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 16)]
            [Precision(23)]
            [Scale(3)]
        public System.DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        /// <summary>
        /// decimal(8,5) holds three integer digits and five decimals, so 12.34567 fits but 1000
        /// does not.
        /// </summary>
        [Column("LIMITE_DESCONTO_GERENTE", Order = 17)]
            [Precision(8)]
            [Scale(5)]
        public System.Decimal? LIMITE_DESCONTO_GERENTE { get; set; }

        [Column("ALTERA_DESCONTO_PGTO", Order = 18)]
        [Required]
            [Precision(1)]
        public System.Boolean ALTERA_DESCONTO_PGTO { get; set; }

        [Column("ALTERA_PRECO_BRUTO", Order = 19)]
        [Required]
            [Precision(1)]
        public System.Boolean ALTERA_PRECO_BRUTO { get; set; }

        /// <summary>
        /// Unlike the required flags above, these two Boolean? columns accept null, so code that
        /// reads them must treat null separately from false.
        /// </summary>
        [Column("DESCONTO_ITEM_VENDA", Order = 20)]
            [Precision(1)]
        public System.Boolean? DESCONTO_ITEM_VENDA { get; set; }

        [Column("DESCONTO_ITEM_TROCA", Order = 21)]
            [Precision(1)]
        public System.Boolean? DESCONTO_ITEM_TROCA { get; set; }

        /// <summary>
        /// LIMITE_DESCONTO_ITEM and LIMITE_DESCONTO_ITEM_GERENTE share decimal(5,2), while
        /// LIMITE_DESCONTO_GERENTE above uses decimal(8,5). The stored values therefore keep
        /// different numbers of decimal places.
        /// </summary>
        [Column("LIMITE_DESCONTO_ITEM", Order = 22)]
            [Precision(5)]
            [Scale(2)]
        public System.Decimal? LIMITE_DESCONTO_ITEM { get; set; }

        [Column("LIMITE_DESCONTO_ITEM_GERENTE", Order = 23)]
            [Precision(5)]
            [Scale(2)]
        public System.Decimal? LIMITE_DESCONTO_ITEM_GERENTE { get; set; }

        /// <summary>
        /// ID_OPERACAO_VENDA is an ordinary nullable column and not the key. EF identifies rows
        /// only by OPERACAO_VENDA.
        /// </summary>
        [Column("ID_OPERACAO_VENDA", Order = 24)]
            [Precision(10)]
        public System.Int32? ID_OPERACAO_VENDA { get; set; }

        [Column("LX_STATUS_REGISTRO", Order = 25)]
            [Precision(10)]
        public System.Int32? LX_STATUS_REGISTRO { get; set; }
    }
}
