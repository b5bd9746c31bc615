/*
 * Maps dbo.LJ_ETL_EXP_PROCESSO, the parent side of the one-to-many link with
 * LJ_ETL_EXP_LOTE_PROCESSAMENTO. Its key is generated by the database on insert, and child rows
 * reach it through their ID_ETL_EXP_PROCESSO_FK.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolsaDex.BM
{
    [Table("LJ_ETL_EXP_PROCESSO", Schema = "dbo")]
    public class LJ_ETL_EXP_PROCESSO 
    {

        [Key]
        [Column("ID_ETL_EXP_PROCESSO", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public System.Int32 ID_ETL_EXP_PROCESSO { get; set; }

        [Column("DESC_PROCESSO", Order=1)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public System.String DESC_PROCESSO { get; set; }

        [Column("TABELA", Order=2)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(50)]
        public System.String TABELA { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings, so EF validation accepts an empty string but rejects
        /// null. The 500-character cap matches the VALOR_CAMPO_TABELA column on the child rows.
        /// </summary>
        [Column("CAMPO_TABELA", Order=3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(500)]
        public System.String CAMPO_TABELA { get; set; }

        [Column("IDENTIFIC_SERVICE", Order=4)]
        [MaxLength(50)]
        public System.String IDENTIFIC_SERVICE { get; set; }


        /// <summary>
        /// InverseProperty names the child's LJ_ETL_EXP_PROCESSO reference, so EF treats both ends
        /// as one relationship instead of inferring two.
        /// </summary>
        [InverseProperty("LJ_ETL_EXP_PROCESSO")]
        public virtual ICollection<LJ_ETL_EXP_LOTE_PROCESSAMENTO> LJ_ETL_EXP_LOTE_PROCESSAMENTO_LISTA { get; set; }
    } 

    public class LJ_ETL_EXP_PROCESSOConfiguration : EntityTypeConfiguration<LJ_ETL_EXP_PROCESSO>
    {
        public LJ_ETL_EXP_PROCESSOConfiguration()
        {
        }
    } 
}
