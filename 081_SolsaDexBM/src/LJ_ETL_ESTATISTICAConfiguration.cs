/*
 * Maps dbo.LJ_ETL_ESTATISTICA, where each row holds processed and error counts for one combination
 * of CODIGO_FILIAL, DATA_ESTATISTICA and ID_ETL_TIPO. The caller supplies all three key columns;
 * none is generated. The type key also serves as the foreign key to the LJ_LX_ETL_TIPO navigation.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolsaDex.BM
{
    [Table("LJ_ETL_ESTATISTICA", Schema = "dbo")]
    public class LJ_ETL_ESTATISTICA 
    {
        /// <summary>
        /// This is the first part of a three-part key. EF orders composite key parts by Column
        /// Order, so key values passed to Find must follow the order 0, 1, 2.
        /// </summary>
        [Key]
        [Column("CODIGO_FILIAL", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(20)]
        public System.String CODIGO_FILIAL { get; set; }

        [Key]
        [Column("DATA_ESTATISTICA", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_ESTATISTICA { get; set; }

        [Key]
        [Column("ID_ETL_TIPO", Order=2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("LJ_LX_ETL_TIPO")]
        [Precision(5)]
        public System.Int16 ID_ETL_TIPO { get; set; }

        [Column("QTDE_PROCESSADA", Order=3)]
        [Required]
        [Precision(10)]
        public System.Int32 QTDE_PROCESSADA { get; set; }

        [Column("QTDE_ERRO", Order=4)]
        [Required]
        [Precision(10)]
        public System.Int32 QTDE_ERRO { get; set; }

        /// <summary>
        /// Unlike the required counts, this timestamp is nullable, so a row can be stored with no
        /// last-run time.
        /// </summary>
        [Column("DATA_HORA_ULTIMO_PROCESSO", Order=5)]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime? DATA_HORA_ULTIMO_PROCESSO { get; set; }

        public virtual LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO { get; set; }
    } 

    public class LJ_ETL_ESTATISTICAConfiguration : EntityTypeConfiguration<LJ_ETL_ESTATISTICA>
    {
        public LJ_ETL_ESTATISTICAConfiguration()
        {
        }
    } 
}
