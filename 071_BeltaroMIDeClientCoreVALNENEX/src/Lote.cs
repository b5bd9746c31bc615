using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MIDe.Client.Core.VALNENEX
{
    /// <summary>
    /// A batch sent to SEFAZ for one note (id_nota): its XML sent and received and its times. Columns as 021's database scripts create them.
    /// </summary>
    [Table("Lote", Schema = "dbo")]
    public class Lote
    {
        [Key]
        [Column("id_lote", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id_lote { get; set; }

        [Column("id_nota", Order = 1)]
        public int id_nota { get; set; }

        [Column("data_inicio", Order = 2)]
        public DateTime data_inicio { get; set; }

        [Column("data_fim", Order = 3)]
        public DateTime? data_fim { get; set; }

        [Column("xmlEnvio", Order = 4)]
        [MaxLength(99999999)]
        public string xmlEnvio { get; set; }

        [Column("xmlRetorno", Order = 5)]
        [MaxLength(99999999)]
        public string xmlRetorno { get; set; }

        [Column("CancelamentoPendente", Order = 6)]
        public bool CancelamentoPendente { get; set; }
    }
}
