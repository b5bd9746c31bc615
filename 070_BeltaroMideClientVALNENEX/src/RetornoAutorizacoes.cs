using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
	/// <summary>
	/// Note sent for authorization and what came back (authorization, cancellation, voiding, consultation).
	/// Columns as the database scripts of the DAL make the "RetornoAutorizacoes" table.
	/// </summary>
	[Table("RetornoAutorizacoes", Schema = "dbo")]
	public class RetornoAutorizacoes
	{
		#region Propriedades
		[Key]
		[Column("id_nota", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int id_nota {get; set;}

		[Column("id_produto", Order = 1)]
		public int id_produto {get; set;}

		[Column("data_solicitacao", Order = 2)]
		public DateTime data_solicitacao {get; set;}

		[Column("situacao", Order = 3)]
		public int situacao {get; set;}

		[Column("cnpj", Order = 4)]
		[MaxLength(14)]
		public String cnpj {get; set;}

		[Column("numeroNota", Order = 5)]
		public long numeroNota {get; set;}

		[Column("serie", Order = 6)]
		public int serie {get; set;}

		[Column("xml_enviado", Order = 7)]
		[MaxLength(99999999)]
		public String xml_enviado {get; set;}

		[Column("jsonretornoAutorizacao", Order = 8)]
		[MaxLength(99999999)]
		public String jsonretornoAutorizacao {get; set;}

		[Column("jsonretornoCancelamento", Order = 9)]
		[MaxLength(99999999)]
		public String jsonretornoCancelamento {get; set;}

		[Column("jsonretornoInutilizacao", Order = 10)]
		[MaxLength(99999999)]
		public String jsonretornoInutilizacao {get; set;}

		[Column("jsonretornoConsulta", Order = 11)]
		[MaxLength(99999999)]
		public String jsonretornoConsulta {get; set;}

		[Column("URL_Autorizacao", Order = 12)]
		[MaxLength(100)]
		public String URL_Autorizacao {get; set;}

		[Column("CodStatus", Order = 13)]
		[MaxLength(5)]
		public String CodStatus {get; set;}

		[Column("ConsultaExterna", Order = 14)]
		public Nullable<DateTime> ConsultaExterna {get; set;}

		[Column("ConsultaExternaSincronizada", Order = 15)]
		public Byte ConsultaExternaSincronizada {get; set;}

		[Column("data_alteracao", Order = 16)]
		public DateTime data_alteracao {get; set;}

		[Column("AutorizadaIntegrador", Order = 17)]
		public Boolean AutorizadaIntegrador {get; set;}

		[Column("StatusSincronizacaoMID", Order = 18)]
		public int StatusSincronizacaoMID {get; set;}

		[Column("XmlEventoDistribuicao", Order = 19)]
		[MaxLength(99999999)]
		public String XmlEventoDistribuicao {get; set;}

		[Column("retorno", Order = 20)]
		[MaxLength(99999999)]
		public String retorno {get; set;}

		[Column("ProximaConsulta", Order = 21)]
		public Nullable<DateTime> ProximaConsulta {get; set;}
		#endregion
	}
}
