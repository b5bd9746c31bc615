using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MIDe.Client.Core.VALNENEX
{
    /// <summary>
    /// Notes whose issuing did not finish (lx_status_nota), kept until the process is completed. Columns as 021's database scripts create them;
    /// Cnpj and StatusDescricao are not stored and are filled in by the caller after a query, as on autorizacoesPendentes.
    /// </summary>
    [Table("notaProcessoIncompleto", Schema = "dbo")]
    public class notaProcessoIncompleto
    {
        [NotMapped]
        public string Cnpj { get; set; }

        [NotMapped]
        public string StatusDescricao { get; set; }

        [Key]
        [Column("id_nota", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id_nota { get; set; }

        [Column("id_produto", Order = 1)]
        public int id_produto { get; set; }

        [Column("data", Order = 2)]
        public DateTime data { get; set; }

        [Column("numeroNota", Order = 3)]
        [MaxLength(50)]
        public string numeroNota { get; set; }

        [Column("serie", Order = 4)]
        [MaxLength(10)]
        public string serie { get; set; }

        [Column("lx_status_nota", Order = 5)]
        public int lx_status_nota { get; set; }

        [Column("id_emit", Order = 6)]
        public int? id_emit { get; set; }

        [Column("tpAmb", Order = 7)]
        public int? tpAmb { get; set; }

        [Column("Controle_Retorno_PDV", Order = 8)]
        public int? Controle_Retorno_PDV { get; set; }

        [Column("URL_Autorizacao", Order = 9)]
        [MaxLength(100)]
        public string URL_Autorizacao { get; set; }

        [Column("StatusSincronizacaoSAP", Order = 10)]
        public int StatusSincronizacaoSAP { get; set; }

        [Column("DataProximaConsulta", Order = 11)]
        public DateTime? DataProximaConsulta { get; set; }

        [Column("StatusOcorrenciaClient", Order = 12)]
        public bool StatusOcorrenciaClient { get; set; }

        [Column("xmlEnviado", Order = 13)]
        [MaxLength(99999999)]
        public string xmlEnviado { get; set; }

        [Column("serieSubs", Order = 14)]
        [MaxLength(10)]
        public string serieSubs { get; set; }

        [Column("numeroNotaSubs", Order = 15)]
        [MaxLength(50)]
        public string numeroNotaSubs { get; set; }

        [Column("DataInclusao", Order = 16)]
        public DateTime? DataInclusao { get; set; }
    }
}
