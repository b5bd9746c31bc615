/*
 * Maps an Entity Framework entity onto the dbo.LJ_LX_ETL_TIPO table through data annotations, with
 * collection navigations to LJ_ETL_ARQUIVO and LJ_ETL_ESTATISTICA rows. Its configuration class is
 * empty, so the attributes alone drive the mapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;


namespace SolsaDex.BM
{
    [Table("LJ_LX_ETL_TIPO", Schema = "dbo")]
    public class LJ_LX_ETL_TIPO
    {
        [Column(Order = 0)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string DESC_ETL_TIPO { get; set; }

        [Column(Order = 1)]
        [Required]
        [Precision(1)]
        public bool EXCLUI_PROCESSO_CONCLUIDO { get; set; }

        /// <summary>
        /// The key sits at column order 2 rather than first. It is not generated by the database,
        /// so each insert must supply a distinct ID_ETL_TIPO.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [Required]
        [Precision(5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short ID_ETL_TIPO { get; set; }

        [Column(Order = 3)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        [Column(Order = 4)]
        [Required]
        [Precision(3)]
        public byte ORIGEM { get; set; }

        [Column(Order = 5)]
        [MaxLength(150)]
        public string DESC_EAD { get; set; }

        [Column(Order = 6)]
        [MaxLength(150)]
        public string DESC_EAD_DESTINO { get; set; }

        [Column(Order = 7)]
        [Precision(10)]
        public int? PERIODO_FECHAMENTO_LOTE { get; set; }

        [Column(Order = 8)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_HORA_ULTIMO_LOTE { get; set; }

        /// <summary>
        /// These nullable flags have three states (true, false or null), unlike the required
        /// INATIVO and EXCLUI_PROCESSO_CONCLUIDO flags.
        /// </summary>
        [Column(Order = 9)]
        [Precision(1)]
        public bool? INDICA_SOMENTE_MASTER { get; set; }

        [Column(Order = 10)]
        [Precision(1)]
        public bool? IND_SOMENTE_ENTIDADE_PRINCIPAL { get; set; }

        [Column(Order = 11)]
        [Required]
        [Precision(3)]
        public byte ORDEM { get; set; }

        /// <summary>
        /// Each InverseProperty names the navigation on the related type that points back here,
        /// which keeps EF from confusing the two relationships.
        /// </summary>
        [InverseProperty("LJ_LX_ETL_TIPO")]
        public virtual ICollection<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVO_LISTA { get; set; }

        [InverseProperty("LJ_LX_ETL_TIPO")]
        public virtual ICollection<LJ_ETL_ESTATISTICA> LJ_ETL_ESTATISTICA_LISTA { get; set; }
    }

    public class LJ_LX_ETL_TIPOConfiguration : EntityTypeConfiguration<LJ_LX_ETL_TIPO>
    {
        public LJ_LX_ETL_TIPOConfiguration()
        {
        }
    }
}
