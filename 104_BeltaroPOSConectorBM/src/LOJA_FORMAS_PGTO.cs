/*
 * Maps one row of dbo.LOJA_FORMAS_PGTO for Entity Framework, keyed by a COD_FORMA_PGTO that the
 * caller supplies. Nullable properties become nullable columns. The two decimal limits also get
 * their precision from LOJA_FORMAS_PGTOConfiguration, which EF6 applies over any attributes.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.POSConector.BM
{
    [Table("LOJA_FORMAS_PGTO", Schema = "dbo")]
    public class LOJA_FORMAS_PGTO
    {
        /// <summary>
        /// The database does not generate this key, so the code must be set before saving. A third
        /// character fails validation.
        /// </summary>
        [Key]
        [Column("COD_FORMA_PGTO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(2)]
        public System.String COD_FORMA_PGTO { get; set; }

        [Column("FORMA_PGTO", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public System.String FORMA_PGTO { get; set; }

        /// <summary>
        /// Precision 23 with scale 3 is the shape of a SQL Server datetime, which stores time in
        /// steps of about 3 ms.
        /// </summary>
        [Column("DATA_CRIACAO", Order = 2)]
            [Precision(23)]
            [Scale(3)]
        public System.DateTime? DATA_CRIACAO { get; set; }

        [Column("PERMITE_ALTERAR", Order = 3)]
        [Required]
            [Precision(1)]
        public System.Boolean PERMITE_ALTERAR { get; set; }

        [Column("ATIVAR_EM", Order = 4)]
            [Precision(23)]
            [Scale(3)]
        public System.DateTime? ATIVAR_EM { get; set; }

        [Column("DESATIVAR_EM", Order = 5)]
            [Precision(23)]
            [Scale(3)]
        public System.DateTime? DESATIVAR_EM { get; set; }

        /// <summary>
        /// decimal(14,2) holds up to 12 integer digits, so for example 123456789012.34 fits.
        /// </summary>
        [Column("VALOR_MINIMO", Order = 6)]
            [Precision(14)]
            [Scale(2)]
        public System.Decimal? VALOR_MINIMO { get; set; }

        [Column("VALOR_MAXIMO", Order = 7)]
            [Precision(14)]
            [Scale(2)]
        public System.Decimal? VALOR_MAXIMO { get; set; }

        [Column("VENC_RELATIVO", Order = 8)]
            [Precision(23)]
            [Scale(3)]
        public System.DateTime? VENC_RELATIVO { get; set; }

        /// <summary>
        /// DESCONTO_POR_ITEM is an int here, while LOJA_OPERACOES_VENDA has a decimal(5,2) column
        /// with the same name.
        /// </summary>
        [Column("DESCONTO_POR_ITEM", Order = 9)]
        [Required]
            [Precision(10)]
        public System.Int32 DESCONTO_POR_ITEM { get; set; }

        /// <summary>
        /// This is an Int16, so its largest value is 32767.
        /// </summary>
        [Column("PARCELAS_CARTAO_INICIAL", Order = 10)]
            [Precision(5)]
        public System.Int16? PARCELAS_CARTAO_INICIAL { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 11)]
            [Precision(23)]
            [Scale(3)]
        public System.DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        [Column("LX_STATUS_REGISTRO", Order = 12)]
            [Precision(10)]
        public System.Int32? LX_STATUS_REGISTRO { get; set; }
    }
}
