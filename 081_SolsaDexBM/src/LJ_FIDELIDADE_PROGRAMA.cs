/*
 * Maps an Entity Framework entity onto the dbo.LJ_FIDELIDADE_PROGRAMA table through data
 * annotations, with a one-to-many navigation to LJ_FIDELIDADE_OPERACAO_VENDA rows. The paired
 * configuration class adds no fluent rules, so the attributes alone define the mapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;


namespace SolsaDex.BM
{
    [Table("LJ_FIDELIDADE_PROGRAMA", Schema = "dbo")]
    public class LJ_FIDELIDADE_PROGRAMA
    {

        /// <summary>
        /// The key is not database-generated, so callers must assign COD_FIDELIDADE_PROGRAMA before
        /// inserting; two new rows left at the default 0 would collide on the key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(10)]
        public int COD_FIDELIDADE_PROGRAMA { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets validation accept an empty string while still rejecting null.
        /// </summary>
        [Column(Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_PROGRAMA { get; set; }

        [Column(Order = 2)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_INICIO_PONTUACAO { get; set; }

        /// <summary>
        /// Unlike the required start dates, both end dates are nullable, so a row may be saved
        /// without them.
        /// </summary>
        [Column(Order = 3)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_FIM_PONTUACAO { get; set; }

        [Column(Order = 4)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_INICIO_RESGATE { get; set; }

        [Column(Order = 5)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_FIM_RESGATE { get; set; }

        [Column(Order = 6)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(3000)]
        public string FORMULA_PONTUACAO { get; set; }
        
        [Column(Order = 7)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(3000)]
        public string FORMULA_RESGATE { get; set; }
        
        [Column(Order = 8)]
        [Required]
        [Precision(5)]
        public short QTDE_DIAS_EXPIRA_IXRANO { get; set; }
        
        [Column(Order = 9)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_PARA_TRANSFERENCIA { get; set; }
        
        /// <summary>
        /// Neither receipt column is marked Required, so null passes validation; only the
        /// 2000-character limit applies.
        /// </summary>
        [Column(Order = 10)]
        [MaxLength(2000)]
        public string RECIBO_CONCESSAO { get; set; }
        
        [Column(Order = 11)]
        [MaxLength(2000)]
        public string RECIBO_RESGATE { get; set; }
        
        [Column(Order = 12)]
        [Precision(3)]
        public byte? LX_TIPO_RESGATE { get; set; }
        
        [Column(Order = 13)]
        [Precision(10)]
        public int? QTDE_MULTIPLO_RESGATE { get; set; }
        
        [Column(Order = 14)]
        [Precision(10)]
        public int? SALDO_MINIMO_RESGATE { get; set; }
        
        [Column(Order = 15)]
        [Required]
        [Precision(10)]
        public int LX_STATUS_REGISTRO { get; set; }
        
        [Column(Order = 16)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ALTERACAO_OMNI { get; set; }
        
        /// <summary>
        /// InverseProperty pairs this collection with the navigation property named
        /// LJ_FIDELIDADE_PROGRAMA on LJ_FIDELIDADE_OPERACAO_VENDA, so EF treats both ends as one
        /// relationship; being virtual lets EF substitute a lazy-loading proxy when proxies are
        /// enabled.
        /// </summary>
        [InverseProperty("LJ_FIDELIDADE_PROGRAMA")]
        public virtual ICollection<LJ_FIDELIDADE_OPERACAO_VENDA> LJ_FIDELIDADE_OPERACAO_VENDA_LISTA { get; set; }
        
    }

    public class LJ_FIDELIDADE_PROGRAMAConfiguration : EntityTypeConfiguration<LJ_FIDELIDADE_PROGRAMA>
    {
        /// <summary>
        /// The empty constructor registers the type without overriding anything the attributes
        /// declare.
        /// </summary>
        public LJ_FIDELIDADE_PROGRAMAConfiguration()
        {
        }
    }
}
