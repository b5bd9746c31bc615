using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MIDe.Client.Core.VALNENEX
{
    /// <summary>
    /// Notes requested by the POS, with the request and finish times and any error. Columns as 021's database scripts create them.
    /// </summary>
    [Table("notassolicitadas", Schema = "dbo")]
    public class notassolicitadas
    {
        [Key]
        [Column("id_nota", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id_nota { get; set; }

        [Column("id_produto", Order = 1)]
        public int id_produto { get; set; }

        [Column("data_solicitacao", Order = 2)]
        public DateTime data_solicitacao { get; set; }

        [Column("data_finalizacao", Order = 3)]
        public DateTime? data_finalizacao { get; set; }

        [Column("erro", Order = 4)]
        [MaxLength(200)]
        public string erro { get; set; }

        [Column("cnpj", Order = 5)]
        [MaxLength(14)]
        public string cnpj { get; set; }

        [Column("numeroNota", Order = 6)]
        public long numeroNota { get; set; }

        [Column("serie", Order = 7)]
        public int serie { get; set; }

        [Column("chaveNFCe", Order = 8)]
        [MaxLength(44)]
        public string chaveNFCe { get; set; }

        [Column("Tempo_Processamento", Order = 9)]
        [MaxLength(20)]
        public string Tempo_Processamento { get; set; }
    }
}
