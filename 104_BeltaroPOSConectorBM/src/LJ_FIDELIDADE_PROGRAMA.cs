/*
 * Maps one row of dbo.LJ_FIDELIDADE_PROGRAMA to an Entity Framework 6 entity using data
 * annotations only. The paired configuration class adds nothing to that mapping. Each row holds
 * two required start dates with optional end dates, two formula texts and two receipt texts. It
 * also exposes every LOJA_VENDA whose COD_FIDELIDADE_PROGRAMA points to it.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.POSConector.BM
{
    [Table("LJ_FIDELIDADE_PROGRAMA", Schema = "dbo")]
    public class LJ_FIDELIDADE_PROGRAMA
    {
        /// <summary>
        /// The key is a single int that the database does not generate
        /// (DatabaseGeneratedOption.None), so code creating a row must assign a unique
        /// COD_FIDELIDADE_PROGRAMA itself; left unset, EF sends 0.
        /// </summary>
        [Key]
        [Required]
        [Column("COD_FIDELIDADE_PROGRAMA", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None), Precision(10)]
        public int COD_FIDELIDADE_PROGRAMA { get; set; }

        /// <summary>
        /// AllowEmptyStrings = true lets validation accept "" while still rejecting null, and
        /// MaxLength(60) makes a 61-character value fail validation.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [Column("DESC_PROGRAMA", Order = 1), MaxLength(60)]
        public string DESC_PROGRAMA { get; set; }

        [Required]
        [Column("DATA_INICIO_PONTUACAO", Order = 2), Precision(23), Scale(3)]
        public DateTime DATA_INICIO_PONTUACAO { get; set; }

        /// <summary>
        /// Unlike the required start dates, both end dates are DateTime? and may be stored as null.
        /// </summary>
        [Column("DATA_FIM_PONTUACAO", Order = 3), Precision(23), Scale(3)]
        public DateTime? DATA_FIM_PONTUACAO { get; set; }

        [Required]
        [Column("DATA_INICIO_RESGATE", Order = 4), Precision(23), Scale(3)]
        public DateTime DATA_INICIO_RESGATE { get; set; }

        [Column("DATA_FIM_RESGATE", Order = 5), Precision(23), Scale(3)]
        public DateTime? DATA_FIM_RESGATE { get; set; }

        [Required(AllowEmptyStrings = true)]
        [Column("FORMULA_PONTUACAO", Order = 6), MaxLength(3000)]
        public string FORMULA_PONTUACAO { get; set; }

        [Required(AllowEmptyStrings = true)]
        [Column("FORMULA_RESGATE", Order = 7), MaxLength(3000)]
        public string FORMULA_RESGATE { get; set; }

        [Required]
        [Column("QTDE_DIAS_EXPIRA_IXRANO", Order = 8), Precision(5)]
        public short QTDE_DIAS_EXPIRA_IXRANO { get; set; }

        /// <summary>
        /// A non-nullable DateTime left unassigned holds DateTime.MinValue, so it needs an explicit
        /// value before saving.
        /// </summary>
        [Required]
        [Column("DATA_PARA_TRANSFERENCIA", Order = 9), Precision(23), Scale(3)]
        public DateTime DATA_PARA_TRANSFERENCIA { get; set; }

        [Column("RECIBO_CONCESSAO", Order = 10), MaxLength(2000)]
        public string RECIBO_CONCESSAO { get; set; }

        [Column("RECIBO_RESGATE", Order = 11), MaxLength(2000)]
        public string RECIBO_RESGATE { get; set; }

        [Column("LX_TIPO_RESGATE", Order = 12), Precision(3)]
        public byte? LX_TIPO_RESGATE { get; set; }

        [Column("QTDE_MULTIPLO_RESGATE", Order = 13), Precision(10)]
        public int? QTDE_MULTIPLO_RESGATE { get; set; }

        [Column("SALDO_MINIMO_RESGATE", Order = 14), Precision(10)]
        public int? SALDO_MINIMO_RESGATE { get; set; }

        [Column("LX_STATUS_REGISTRO", Order = 15), Precision(10)]
        public int? LX_STATUS_REGISTRO { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with LOJA_VENDA.LJ_FIDELIDADE_PROGRAMA as the two
        /// ends of one relationship whose foreign key is LOJA_VENDA.COD_FIDELIDADE_PROGRAMA;
        /// virtual lets EF substitute a lazily loaded proxy collection.
        /// </summary>
        [InverseProperty("LJ_FIDELIDADE_PROGRAMA")]
        public virtual ICollection<LOJA_VENDA> LOJA_VENDA_LISTA { get; set; }
    }

    /// <summary>
    /// The constructor is empty, so no fluent mapping is added and the attributes above define the
    /// whole model for this table.
    /// </summary>
    public class LJ_FIDELIDADE_PROGRAMAConfiguration : EntityTypeConfiguration<LJ_FIDELIDADE_PROGRAMA>
    {
        public LJ_FIDELIDADE_PROGRAMAConfiguration()
        {
        }
    }
}
