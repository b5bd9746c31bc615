/*
 * Maps dbo.LJ_ETL_LOG_STATUS with a generated key and plain copies of file, type and return-code
 * values. No id column here carries ForeignKey or has a navigation. EF therefore treats
 * ID_ETL_ARQUIVO and ID_ETL_TIPO as ordinary integers and enforces no link to LJ_ETL_ARQUIVO or
 * LJ_LX_ETL_TIPO in this model.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolsaDex.BM
{
    [Table("LJ_ETL_LOG_STATUS", Schema = "dbo")]
    public class LJ_ETL_LOG_STATUS 
    {
        [Key]
        [Column("ID_ETL_LOG_STATUS", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public System.Int32 ID_ETL_LOG_STATUS { get; set; }

        [Column("CODIGO_FILIAL", Order=1)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(20)]
        public System.String CODIGO_FILIAL { get; set; }


        /// <summary>
        /// A plain required integer. Because there is no ForeignKey attribute, EF accepts any value
        /// here, even one with no matching LJ_ETL_ARQUIVO row.
        /// </summary>
        [Column("ID_ETL_ARQUIVO", Order=2)]
        [Required]
        [Precision(10)]
        public System.Int32 ID_ETL_ARQUIVO { get; set; }

        [Column("ID_ETL_TIPO", Order=3)]
        [Required]
        [Precision(5)]
        public System.Int16 ID_ETL_TIPO { get; set; }

        [Column("COD_RETORNO", Order=4)]
        [Required]
        [Precision(10)]
        public System.Int32 COD_RETORNO { get; set; }

        /// <summary>
        /// Required but may be empty, whereas the XML_ARQUIVO column below may also be null.
        /// </summary>
        [Column("CRITICA_PROCESSO", Order=5)]
        [Required(AllowEmptyStrings=true)]
        public System.String CRITICA_PROCESSO { get; set; }

        [Column("XML_ARQUIVO", Order=6)]
        public System.String XML_ARQUIVO { get; set; }
    } 

    public class LJ_ETL_LOG_STATUSConfiguration : EntityTypeConfiguration<LJ_ETL_LOG_STATUS>
    {
        public LJ_ETL_LOG_STATUSConfiguration()
        {
        }
    } 
}
