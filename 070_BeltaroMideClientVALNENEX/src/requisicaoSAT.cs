using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
	/// <summary>
	/// Request sent to a SAT device: the CF-e key, the device's serial number and session.
	/// Columns as the database scripts of the DAL make the "requisicaoSAT" table.
	/// </summary>
	[Table("requisicaoSAT", Schema = "dbo")]
	public class requisicaoSAT
	{
		#region Propriedades
		[Key]
		[Column("ID_requisicaoSAT", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int ID_requisicaoSAT {get; set;}

		[Column("chaveNFe", Order = 1)]
		[MaxLength(150)]
		public String chaveNFe {get; set;}

		[Column("nroSerieSAT", Order = 2)]
		[MaxLength(50)]
		public String nroSerieSAT {get; set;}

		[Column("dataHoraRequisicao", Order = 3)]
		public DateTime dataHoraRequisicao {get; set;}

		[Column("valorTotalCFe", Order = 4)]
		[MaxLength(30)]
		public String valorTotalCFe {get; set;}

		[Column("nroSessao", Order = 5)]
		[MaxLength(30)]
		public String nroSessao {get; set;}
		#endregion
	}
}
