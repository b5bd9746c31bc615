/*
 * Maps one row of the dbo.LJ_ETL_ARQUIVO table for Entity Framework through data annotations. Its
 * key is a database identity, a required type foreign key has its own reference navigation, and a
 * collection holds the LJ_ETL_PROCESSO rows that point back at this row. The paired class derives
 * from EntityTypeConfiguration but adds no fluent rules, so the attributes carry the mapping.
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
    [Table("LJ_ETL_ARQUIVO", Schema = "dbo")]
    public class LJ_ETL_ARQUIVO 
    {
        /// <summary>
        /// Stored as column ID_ETL_TIPO even though the property ends in FK. The ForeignKey
        /// attribute binds it to the LJ_LX_ETL_TIPO navigation below as that reference's key value.
        /// </summary>
        [Column("ID_ETL_TIPO", Order=0)]
        [Required]
        [ForeignKey("LJ_LX_ETL_TIPO")]
        [Precision(5)]
        public System.Int16 ID_ETL_TIPO_FK { get; set; }

        [Column("CODIGO_FILIAL", Order=1)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(20)]
        public System.String CODIGO_FILIAL { get; set; }

        /// <summary>
        /// This is an identity column, so the database assigns the value on insert and EF reads it
        /// back afterwards. Any value set on a new object before saving is not the one stored.
        /// </summary>
        [Key]
        [Column("ID_ETL_ARQUIVO", Order=2)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public System.Int32 ID_ETL_ARQUIVO { get; set; }


        [Column("DATA_HORA_CRIACAO", Order=3)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_HORA_CRIACAO { get; set; }

        [Column("XML_ARQUIVO", Order=4)]
        [Required(AllowEmptyStrings=true)]
        public System.String XML_ARQUIVO { get; set; }

        [Column("PROCESSADO", Order=5)]
        [Required]
        [Precision(5)]
        public System.Int16 PROCESSADO { get; set; }

        [Column("DATA_HORA_PROXIMO_PROCESSO", Order=6)]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime? DATA_HORA_PROXIMO_PROCESSO { get; set; }

        [Column("VERSAO", Order=7)]
        [MaxLength(10)]
        public System.String VERSAO { get; set; }

        [Column("PREFIXO_ERP_ORIGEM", Order=8)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(5)]
        public System.String PREFIXO_ERP_ORIGEM { get; set; }

        [Column("ID_MSG_ENSEMBLE", Order=9)]
        [Precision(10)]
        public System.Int32? ID_MSG_ENSEMBLE { get; set; }

        public virtual LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO, so EF builds
        /// one relationship from both ends. On that side, ID_ETL_ARQUIVO_FK holds this row's key.
        /// </summary>
        [InverseProperty("LJ_ETL_ARQUIVO")]
        public virtual ICollection<LJ_ETL_PROCESSO> LJ_ETL_PROCESSO_LISTA { get; set; }
    } 

    public class LJ_ETL_ARQUIVOConfiguration : EntityTypeConfiguration<LJ_ETL_ARQUIVO>
    {
        public LJ_ETL_ARQUIVOConfiguration()
        {
        }
    } 
}
