/*
 * Maps dbo.LJ_ETL_EXP_OPERACAO as a standalone entity with a database-generated key. It has no
 * navigation properties, so this model relates it to no other type, and the configuration class
 * adds no fluent rules.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolsaDex.BM
{
    [Table("LJ_ETL_EXP_OPERACAO", Schema = "dbo")]
    public class LJ_ETL_EXP_OPERACAO 
    {

        [Key]
        [Column("ID_ETL_EXP_OPERACAO", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public System.Int32 ID_ETL_EXP_OPERACAO { get; set; }

        [Column("DESC_OPERACAO", Order=1)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public System.String DESC_OPERACAO { get; set; }

        [Column("SEQ_LOTE", Order=2)]
        [Required]
        [Precision(10)]
        public System.Int32 SEQ_LOTE { get; set; }

        /// <summary>
        /// This is the only optional column. MaxLength(50) makes EF validation reject longer
        /// strings before the insert or update runs.
        /// </summary>
        [Column("IDENTIFIC_OPERACAO", Order=3)]
        [MaxLength(50)]
        public System.String IDENTIFIC_OPERACAO { get; set; }
    } 

    public class LJ_ETL_EXP_OPERACAOConfiguration : EntityTypeConfiguration<LJ_ETL_EXP_OPERACAO>
    {
        public LJ_ETL_EXP_OPERACAOConfiguration()
        {
        }
    } 
}
