using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
	/// <summary>
	/// Authorization time of a note (start and end), sent to the central API for its average.
	/// Columns as the database scripts of the DAL make the "RetornoTempoMedio" table.
	/// </summary>
	[Table("RetornoTempoMedio", Schema = "dbo")]
	public class RetornoTempoMedio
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

		[Column("situacao", Order = 3)]
		public int situacao {get; set;}

		[Column("cnpj", Order = 4)]
		[MaxLength(14)]
		public String cnpj {get; set;}

		[Column("numero_nota", Order = 5)]
		public long numero_nota {get; set;}

		[Column("serie", Order = 6)]
		public int serie {get; set;}

		[Column("data_inicio", Order = 7)]
		public Nullable<DateTime> data_inicio {get; set;}

		[Column("data_fim", Order = 8)]
		public Nullable<DateTime> data_fim {get; set;}
		#endregion
	}
}
