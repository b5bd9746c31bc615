using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MIDe.Client.Core.VALNENEX
{
    /// <summary>
    /// Start and end of each note's authorization, from which the average authorization time is taken. Columns as 021's database scripts create them.
    /// </summary>
    [Table("RetornoTempoMedio", Schema = "dbo")]
    public class RetornoTempoMedio
    {
        [Key]
        [Column("id_nota", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id_nota { get; set; }

        [Column("id_produto", Order = 1)]
        public int id_produto { get; set; }

        [Column("data", Order = 2)]
        public DateTime data { get; set; }

        [Column("situacao", Order = 3)]
        public int situacao { get; set; }

        [Column("cnpj", Order = 4)]
        [MaxLength(14)]
        public string cnpj { get; set; }

        [Column("numero_nota", Order = 5)]
        public long numero_nota { get; set; }

        [Column("serie", Order = 6)]
        public int serie { get; set; }

        [Column("data_inicio", Order = 7)]
        public DateTime? data_inicio { get; set; }

        [Column("data_fim", Order = 8)]
        public DateTime? data_fim { get; set; }
    }
}
