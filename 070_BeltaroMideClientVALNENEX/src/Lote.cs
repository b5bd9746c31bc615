using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
	/// <summary>
	/// Batch sent for a note (id_nota): the XML sent and returned, and whether its cancellation is still pending.
	/// Columns as the database scripts of the DAL make the "Lote" table.
	/// </summary>
	[Table("Lote", Schema = "dbo")]
	public class Lote
	{
		#region Propriedades
		[Key]
		[Column("id_lote", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int id_lote {get; set;}

		[Column("id_nota", Order = 1)]
		public int id_nota {get; set;}

		[Column("data_inicio", Order = 2)]
		public DateTime data_inicio {get; set;}

		[Column("data_fim", Order = 3)]
		public Nullable<DateTime> data_fim {get; set;}

		[Column("xmlEnvio", Order = 4)]
		[MaxLength(99999999)]
		public String xmlEnvio {get; set;}

		[Column("xmlRetorno", Order = 5)]
		[MaxLength(99999999)]
		public String xmlRetorno {get; set;}

		[Column("CancelamentoPendente", Order = 6)]
		public Boolean CancelamentoPendente {get; set;}
		#endregion
	}
}
