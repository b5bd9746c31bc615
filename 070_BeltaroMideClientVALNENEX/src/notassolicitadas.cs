using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
	/// <summary>
	/// Note requested from the central API, from request to finish, with the error when it failed.
	/// Columns as the database scripts of the DAL make the "notassolicitadas" table.
	/// </summary>
	[Table("notassolicitadas", Schema = "dbo")]
	public class notassolicitadas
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

		[Column("data_finalizacao", Order = 3)]
		public Nullable<DateTime> data_finalizacao {get; set;}

		[Column("erro", Order = 4)]
		[MaxLength(200)]
		public String erro {get; set;}

		[Column("cnpj", Order = 5)]
		[MaxLength(14)]
		public String cnpj {get; set;}

		[Column("numeroNota", Order = 6)]
		public long numeroNota {get; set;}

		[Column("serie", Order = 7)]
		public int serie {get; set;}

		[Column("chaveNFCe", Order = 8)]
		[MaxLength(44)]
		public String chaveNFCe {get; set;}

		[Column("Tempo_Processamento", Order = 9)]
		[MaxLength(20)]
		public String Tempo_Processamento {get; set;}
		#endregion
	}
}
