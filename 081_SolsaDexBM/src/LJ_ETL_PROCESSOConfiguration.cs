/*
 * Maps dbo.LJ_ETL_PROCESSO, the child side of LJ_ETL_ARQUIVO's LJ_ETL_PROCESSO_LISTA. Each row
 * holds a return code, an optional CRITICA_PROCESSO text and a required time, and points at
 * exactly one LJ_ETL_ARQUIVO.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolsaDex.BM
{
    [Table("LJ_ETL_PROCESSO", Schema = "dbo")]
    public class LJ_ETL_PROCESSO 
    {

        [Key]
        [Column("ID_ETL_PROCESSO", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public System.Int32 ID_ETL_PROCESSO { get; set; }

        [Column("CRITICA_PROCESSO", Order=1)]
        public System.String CRITICA_PROCESSO { get; set; }

        /// <summary>
        /// Stored as column ID_ETL_ARQUIVO. ForeignKey binds it to the LJ_ETL_ARQUIVO navigation
        /// below, whose collection on the other side is named by that class's InverseProperty.
        /// </summary>
        [Column("ID_ETL_ARQUIVO", Order=2)]
        [Required]
        [ForeignKey("LJ_ETL_ARQUIVO")]
        [Precision(10)]
        public System.Int32 ID_ETL_ARQUIVO_FK { get; set; }

        [Column("COD_RETORNO", Order=3)]
        [Required]
        [Precision(10)]
        public System.Int32 COD_RETORNO { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is saved as DateTime.MinValue rather than null.
        /// </summary>
        [Column("DATA_HORA_PROCESSO", Order=4)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_HORA_PROCESSO { get; set; }

        public virtual LJ_ETL_ARQUIVO LJ_ETL_ARQUIVO { get; set; }
    } 

    public class LJ_ETL_PROCESSOConfiguration : EntityTypeConfiguration<LJ_ETL_PROCESSO>
    {
        public LJ_ETL_PROCESSOConfiguration()
        {
        }
    } 
}
