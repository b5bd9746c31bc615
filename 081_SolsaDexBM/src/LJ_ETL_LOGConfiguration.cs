/*
 * Maps dbo.LJ_ETL_LOG, a flat table keyed by a 64-bit database identity. Each row has a required
 * METODO text, an unbounded ERRO text and an optional timestamp, with no navigation properties.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolsaDex.BM
{
    [Table("LJ_ETL_LOG", Schema = "dbo")]
    public class LJ_ETL_LOG 
    {
        [Key]
        [Column("ID_ETL_LOG", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public System.Int64 ID_ETL_LOG { get; set; }

        [Column("METODO", Order=1)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(500)]
        public System.String METODO { get; set; }

        /// <summary>
        /// No MaxLength is set, so EF maps the text without a length cap, and null is allowed.
        /// </summary>
        [Column("ERRO", Order=2)]
        public System.String ERRO { get; set; }

        /// <summary>
        /// Nullable, so a log row can be saved without a time.
        /// </summary>
        [Column("DATA_HORA_LOG", Order=3)]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime? DATA_HORA_LOG { get; set; }
    } 

    public class LJ_ETL_LOGConfiguration : EntityTypeConfiguration<LJ_ETL_LOG>
    {
        public LJ_ETL_LOGConfiguration()
        {
        }
    } 
}
