using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
	/// <summary>
	/// SEFAZ status code with its description and what it means for authorization, cancellation/voiding and consultation.
	/// Columns as the database scripts of the DAL make the "status_sefaz" table.
	/// </summary>
	[Table("status_sefaz", Schema = "dbo")]
	public class status_sefaz
	{
		#region Propriedades
		[Key]
		[Column("cod_status_sefaz", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[MaxLength(10)]
		public String cod_status_sefaz {get; set;}

		[Column("descr_status_sefaz", Order = 1)]
		[MaxLength(250)]
		public String descr_status_sefaz {get; set;}

		[Column("autorizacao", Order = 2)]
		[MaxLength(5)]
		public String autorizacao {get; set;}

		[Column("canc_inut", Order = 3)]
		[MaxLength(5)]
		public String canc_inut {get; set;}

		[Column("consulta", Order = 4)]
		[MaxLength(5)]
		public String consulta {get; set;}
		#endregion
	}
}
