/*
 * Maps dbo.LJ_ETL_EXP_LOTE_PROCESSAMENTO, with one row per VALOR_CAMPO_TABELA value held under an
 * LJ_ETL_EXP_PROCESSO. Each row points at its process through ID_ETL_EXP_PROCESSO_FK and the
 * LJ_ETL_EXP_PROCESSO navigation. From the other side, that process's
 * LJ_ETL_EXP_LOTE_PROCESSAMENTO_LISTA collects these rows.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolsaDex.BM
{
    [Table("LJ_ETL_EXP_LOTE_PROCESSAMENTO", Schema = "dbo")]
    public class LJ_ETL_EXP_LOTE_PROCESSAMENTO 
    {

        [Key]
        [Column("ID_ETL_EXP_LOTE_PROCESSAMENTO", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public System.Int32 ID_ETL_EXP_LOTE_PROCESSAMENTO { get; set; }

        /// <summary>
        /// Stored as column ID_ETL_EXP_PROCESSO. The ForeignKey attribute links it to the
        /// navigation at the bottom of the class, so both describe the same parent row.
        /// </summary>
        [Column("ID_ETL_EXP_PROCESSO", Order=1)]
        [Required]
        [ForeignKey("LJ_ETL_EXP_PROCESSO")]
        [Precision(10)]
        public System.Int32 ID_ETL_EXP_PROCESSO_FK { get; set; }

        /// <summary>
        /// Optional and capped at 36 characters. Null is allowed here, while VALOR_CAMPO_TABELA
        /// below must be non-null.
        /// </summary>
        [Column("NUMERO_LOTE", Order=2)]
        [MaxLength(36)]
        public System.String NUMERO_LOTE { get; set; }

        [Column("VALOR_CAMPO_TABELA", Order=3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(500)]
        public System.String VALOR_CAMPO_TABELA { get; set; }

        [Column("PROCESSADO", Order=4)]
        [Required]
        [Precision(3)]
        public System.Byte PROCESSADO { get; set; }

        [Column("DATA_PROCESSAMENTO", Order=5)]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime? DATA_PROCESSAMENTO { get; set; }

        /// <summary>
        /// No MaxLength is set, so EF maps this column without a length cap, and null is accepted.
        /// </summary>
        [Column("LOG_ERRO", Order=6)]
        public System.String LOG_ERRO { get; set; }


        public virtual LJ_ETL_EXP_PROCESSO LJ_ETL_EXP_PROCESSO { get; set; }
    } 

    public class LJ_ETL_EXP_LOTE_PROCESSAMENTOConfiguration : EntityTypeConfiguration<LJ_ETL_EXP_LOTE_PROCESSAMENTO>
    {
        public LJ_ETL_EXP_LOTE_PROCESSAMENTOConfiguration()
        {
        }
    } 
}
