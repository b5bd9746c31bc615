using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MIDe.Client.Core.VALNENEX
{
    /// <summary>
    /// Requests made to a SAT device, by access key and session number. Columns as 021's database scripts create them.
    /// </summary>
    [Table("requisicaoSAT", Schema = "dbo")]
    public class requisicaoSAT
    {
        [Key]
        [Column("ID_requisicaoSAT", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_requisicaoSAT { get; set; }

        [Column("chaveNFe", Order = 1)]
        [MaxLength(150)]
        public string chaveNFe { get; set; }

        [Column("nroSerieSAT", Order = 2)]
        [MaxLength(50)]
        public string nroSerieSAT { get; set; }

        [Column("dataHoraRequisicao", Order = 3)]
        public DateTime dataHoraRequisicao { get; set; }

        [Column("valorTotalCFe", Order = 4)]
        [MaxLength(30)]
        public string valorTotalCFe { get; set; }

        [Column("nroSessao", Order = 5)]
        [MaxLength(30)]
        public string nroSessao { get; set; }
    }
}
