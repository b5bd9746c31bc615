using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MIDe.Client.Core.VALNENEX
{
    /// <summary>
    /// SEFAZ replies per note (authorization, cancellation, voiding, consultation) and their synchronization with MID. Columns as 021's database scripts create them.
    /// </summary>
    [Table("RetornoAutorizacoes", Schema = "dbo")]
    public class RetornoAutorizacoes
    {
        [Key]
        [Column("id_nota", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id_nota { get; set; }

        [Column("id_produto", Order = 1)]
        public int id_produto { get; set; }

        [Column("data_solicitacao", Order = 2)]
        public DateTime data_solicitacao { get; set; }

        [Column("situacao", Order = 3)]
        public int situacao { get; set; }

        [Column("cnpj", Order = 4)]
        [MaxLength(14)]
        public string cnpj { get; set; }

        [Column("numeroNota", Order = 5)]
        public long numeroNota { get; set; }

        [Column("serie", Order = 6)]
        public int serie { get; set; }

        [Column("xml_enviado", Order = 7)]
        [MaxLength(99999999)]
        public string xml_enviado { get; set; }

        [Column("jsonretornoAutorizacao", Order = 8)]
        [MaxLength(99999999)]
        public string jsonretornoAutorizacao { get; set; }

        [Column("jsonretornoCancelamento", Order = 9)]
        [MaxLength(99999999)]
        public string jsonretornoCancelamento { get; set; }

        [Column("jsonretornoInutilizacao", Order = 10)]
        [MaxLength(99999999)]
        public string jsonretornoInutilizacao { get; set; }

        [Column("jsonretornoConsulta", Order = 11)]
        [MaxLength(99999999)]
        public string jsonretornoConsulta { get; set; }

        [Column("URL_Autorizacao", Order = 12)]
        [MaxLength(100)]
        public string URL_Autorizacao { get; set; }

        [Column("CodStatus", Order = 13)]
        [MaxLength(5)]
        public string CodStatus { get; set; }

        [Column("ConsultaExterna", Order = 14)]
        public DateTime? ConsultaExterna { get; set; }

        [Column("ConsultaExternaSincronizada", Order = 15)]
        public byte ConsultaExternaSincronizada { get; set; }

        [Column("data_alteracao", Order = 16)]
        public DateTime data_alteracao { get; set; }

        [Column("AutorizadaIntegrador", Order = 17)]
        public bool AutorizadaIntegrador { get; set; }

        [Column("StatusSincronizacaoMID", Order = 18)]
        public int StatusSincronizacaoMID { get; set; }

        [Column("XmlEventoDistribuicao", Order = 19)]
        [MaxLength(99999999)]
        public string XmlEventoDistribuicao { get; set; }

        [Column("retorno", Order = 20)]
        [MaxLength(99999999)]
        public string retorno { get; set; }

        [Column("ProximaConsulta", Order = 21)]
        public DateTime? ProximaConsulta { get; set; }
    }
}
