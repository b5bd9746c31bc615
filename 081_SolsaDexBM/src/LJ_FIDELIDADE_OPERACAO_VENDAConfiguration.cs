/*
 * Maps dbo.LJ_FIDELIDADE_OPERACAO_VENDA, keyed by COD_FIDELIDADE_PROGRAMA together with
 * OPERACAO_VENDA. The program code is both the first key part and the foreign key to
 * LJ_FIDELIDADE_PROGRAMA, so each program can hold at most one row per OPERACAO_VENDA value.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolsaDex.BM
{
    [Table("LJ_FIDELIDADE_OPERACAO_VENDA", Schema = "dbo")]
    public class LJ_FIDELIDADE_OPERACAO_VENDA 
    {
        /// <summary>
        /// A caller-supplied key part with Order 0, so it comes first in composite key lookups such
        /// as Find.
        /// </summary>
        [Key]
        [Column("COD_FIDELIDADE_PROGRAMA", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("LJ_FIDELIDADE_PROGRAMA")]
        [Precision(10)]
        public System.Int32 COD_FIDELIDADE_PROGRAMA { get; set; }

        [Key]
        [Column("OPERACAO_VENDA", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(3)]
        public System.String OPERACAO_VENDA { get; set; }

        /// <summary>
        /// Both dates in this class are non-nullable, so an unset value is saved as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [Column("DATA_PARA_TRANSFERENCIA", Order=2)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_PARA_TRANSFERENCIA { get; set; }

        [Column("EVENTO_GERADO", Order=3)]
        [Required]
        [Precision(3)]
        public System.Byte EVENTO_GERADO { get; set; }

        [Column("DATA_ALTERACAO_OMNI", Order=4)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_ALTERACAO_OMNI { get; set; }


        public virtual LJ_FIDELIDADE_PROGRAMA LJ_FIDELIDADE_PROGRAMA { get; set; }
    } 

    public class LJ_FIDELIDADE_OPERACAO_VENDAConfiguration : EntityTypeConfiguration<LJ_FIDELIDADE_OPERACAO_VENDA>
    {
        public LJ_FIDELIDADE_OPERACAO_VENDAConfiguration()
        {
        }
    } 
}
