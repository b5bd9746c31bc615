using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
	/// <summary>
	/// Answer of a note's consultation.
	/// Columns as the database scripts of the DAL make the "RetornoConsulta" table.
	/// </summary>
	[Table("RetornoConsulta", Schema = "dbo")]
	public class RetornoConsulta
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

		[Column("data_alteracao", Order = 3)]
		public DateTime data_alteracao {get; set;}

		[Column("CNPJ", Order = 4)]
		[MaxLength(14)]
		public String CNPJ {get; set;}

		[Column("numeroNota", Order = 5)]
		public long numeroNota {get; set;}

		[Column("serie", Order = 6)]
		public int serie {get; set;}

		[Column("jsonretornoConsulta", Order = 7)]
		[MaxLength(99999999)]
		public String jsonretornoConsulta {get; set;}
		#endregion
	}
}
