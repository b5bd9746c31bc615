using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MIDe.Client.Core.VALNENEX
{
    /// <summary>
    /// SEFAZ status codes and, per operation (autorizacao, canc_inut, consulta), how the client treats each. Columns as 021's database scripts create them.
    /// </summary>
    [Table("status_sefaz", Schema = "dbo")]
    public class status_sefaz
    {
        [Key]
        [Column("cod_status_sefaz", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [MaxLength(10)]
        public string cod_status_sefaz { get; set; }

        [Column("descr_status_sefaz", Order = 1)]
        [MaxLength(250)]
        public string descr_status_sefaz { get; set; }

        [Column("autorizacao", Order = 2)]
        [MaxLength(5)]
        public string autorizacao { get; set; }

        [Column("canc_inut", Order = 3)]
        [MaxLength(5)]
        public string canc_inut { get; set; }

        [Column("consulta", Order = 4)]
        [MaxLength(5)]
        public string consulta { get; set; }
    }
}
