/*
 * Maps dbo.LJ_ETL_REPOSITORIO, with rows naming a TABELA, a FILTRO text, a type and a
 * CODIGO_FILIAL, plus two bit flags and creation and send times. Its key is a database identity
 * and it declares no navigation properties. Its constructor sets INDICA_ENVIADO_MASTER to false on
 * every new instance before any caller assigns fields.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolsaDex.BM
{
    [Table("LJ_ETL_REPOSITORIO", Schema = "dbo")]
    public class LJ_ETL_REPOSITORIO 
    {
        [Key]
        [Column("ID", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public System.Int64 ID { get; set; }

        [Column("TABELA", Order=1)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(50)]
        public System.String TABELA { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings, so an empty FILTRO passes EF validation but null does
        /// not. Strings longer than 500 characters are rejected.
        /// </summary>
        [Column("FILTRO", Order=2)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(500)]
        public System.String FILTRO { get; set; }

        [Column("ID_ETL_TIPO", Order=3)]
        [Required]
        [Precision(5)]
        public System.Int16 ID_ETL_TIPO { get; set; }

        [Column("INDICA_EXCLUSAO", Order=4)]
        [Required]
        [Precision(1)]
        public System.Boolean INDICA_EXCLUSAO { get; set; }

        [Column("DATA_HORA_CRIACAO", Order=5)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_HORA_CRIACAO { get; set; }

        [Column("CODIGO_FILIAL", Order=6)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(20)]
        public System.String CODIGO_FILIAL { get; set; }

        /// <summary>
        /// This is the only date column without Precision or Scale attributes. It is nullable, so a
        /// row can be saved before any DATA_HORA_ENVIO exists.
        /// </summary>
        [Column("DATA_HORA_ENVIO", Order=7)]
        public System.DateTime? DATA_HORA_ENVIO { get; set; }

        [Column("INDICA_ENVIADO_MASTER", Order=8)]
        [Required]
        [Precision(1)]
        public System.Boolean INDICA_ENVIADO_MASTER { get; set; }
        
        public LJ_ETL_REPOSITORIO()
        {              
            // This only runs for objects built in code. When EF loads a row, it constructs the
            // object and then overwrites the flag with the stored value.
            this.INDICA_ENVIADO_MASTER = false;
        }
    } 

    public class LJ_ETL_REPOSITORIOConfiguration : EntityTypeConfiguration<LJ_ETL_REPOSITORIO>
    {
        public LJ_ETL_REPOSITORIOConfiguration()
        {
        }
    } 
}
