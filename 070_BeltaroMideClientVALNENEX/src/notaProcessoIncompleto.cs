using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
	/// <summary>
	/// Note whose processing did not finish (lx_status_nota tells where it stopped), queried again later.
	/// Columns as the database scripts of the DAL make the "notaProcessoIncompleto" table.
	/// </summary>
	[Table("notaProcessoIncompleto", Schema = "dbo")]
	public class notaProcessoIncompleto
	{
		#region Propriedades
		[Key]
		[Column("id_nota", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int id_nota {get; set;}

		[Column("id_produto", Order = 1)]
		public int id_produto {get; set;}

		[Column("data", Order = 2)]
		public DateTime data {get; set;}

		[Column("numeroNota", Order = 3)]
		[MaxLength(50)]
		public String numeroNota {get; set;}

		[Column("serie", Order = 4)]
		[MaxLength(10)]
		public String serie {get; set;}

		[Column("lx_status_nota", Order = 5)]
		public int lx_status_nota {get; set;}

		[Column("id_emit", Order = 6)]
		public Nullable<int> id_emit {get; set;}

		[Column("tpAmb", Order = 7)]
		public Nullable<int> tpAmb {get; set;}

		[Column("Controle_Retorno_PDV", Order = 8)]
		public Nullable<int> Controle_Retorno_PDV {get; set;}

		[Column("URL_Autorizacao", Order = 9)]
		[MaxLength(100)]
		public String URL_Autorizacao {get; set;}

		[Column("StatusSincronizacaoSAP", Order = 10)]
		public int StatusSincronizacaoSAP {get; set;}

		[Column("DataProximaConsulta", Order = 11)]
		public Nullable<DateTime> DataProximaConsulta {get; set;}

		[Column("StatusOcorrenciaClient", Order = 12)]
		public Boolean StatusOcorrenciaClient {get; set;}

		[Column("xmlEnviado", Order = 13)]
		[MaxLength(99999999)]
		public String xmlEnviado {get; set;}

		[Column("serieSubs", Order = 14)]
		[MaxLength(10)]
		public String serieSubs {get; set;}

		[Column("numeroNotaSubs", Order = 15)]
		[MaxLength(50)]
		public String numeroNotaSubs {get; set;}

		[Column("DataInclusao", Order = 16)]
		public Nullable<DateTime> DataInclusao {get; set;}
		#endregion
	}
}
