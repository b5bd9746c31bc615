using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MIDe.Client.Core.VALNENEX
{
    /// <summary>
    /// SEFAZ consultation replies per note. Columns as 021's database scripts create them.
    /// </summary>
    [Table("RetornoConsulta", Schema = "dbo")]
    public class RetornoConsulta
    {
        [Key]
        [Column("id_nota", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id_nota { get; set; }

        [Column("id_produto", Order = 1)]
        public int id_produto { get; set; }

        [Column("data_solicitacao", Order = 2)]
        public DateTime data_solicitacao { get; set; }

        [Column("data_alteracao", Order = 3)]
        public DateTime data_alteracao { get; set; }

        [Column("CNPJ", Order = 4)]
        [MaxLength(14)]
        public string CNPJ { get; set; }

        [Column("numeroNota", Order = 5)]
        public long numeroNota { get; set; }

        [Column("serie", Order = 6)]
        public int serie { get; set; }

        [Column("jsonretornoConsulta", Order = 7)]
        [MaxLength(99999999)]
        public string jsonretornoConsulta { get; set; }
    }
}
