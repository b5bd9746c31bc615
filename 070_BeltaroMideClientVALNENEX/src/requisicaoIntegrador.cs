using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
	/// <summary>
	/// Request exchanged with the SEFAZ fiscal integrator (Integrador): the XML sent and received, step and status.
	/// Columns as the database scripts of the DAL make the "requisicaoIntegrador" table.
	/// </summary>
	[Table("requisicaoIntegrador", Schema = "dbo")]
	public class requisicaoIntegrador
	{
		#region Propriedades
		[Key]
		[Column("Id_requisicaoIntegrador", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Id_requisicaoIntegrador {get; set;}

		[Column("Identificador", Order = 1)]
		[MaxLength(50)]
		public String Identificador {get; set;}

		[Column("Cnpj", Order = 2)]
		[MaxLength(14)]
		public String Cnpj {get; set;}

		[Column("NSU", Order = 3)]
		public Nullable<int> NSU {get; set;}

		[Column("XmlEnvio", Order = 4)]
		[MaxLength(99999999)]
		public String XmlEnvio {get; set;}

		[Column("XmlRecebido", Order = 5)]
		[MaxLength(99999999)]
		public String XmlRecebido {get; set;}

		[Column("Metodo", Order = 6)]
		[MaxLength(100)]
		public String Metodo {get; set;}

		[Column("Componente", Order = 7)]
		[MaxLength(50)]
		public String Componente {get; set;}

		[Column("DataEnvio", Order = 8)]
		public DateTime DataEnvio {get; set;}

		[Column("DataRecebimento", Order = 9)]
		public Nullable<DateTime> DataRecebimento {get; set;}

		[Column("Etapa", Order = 10)]
		public int Etapa {get; set;}

		[Column("Status", Order = 11)]
		public int Status {get; set;}

		[Column("SincronizadoMID", Order = 12)]
		public Byte SincronizadoMID {get; set;}

		[Column("ID_Parent", Order = 13)]
		public Nullable<int> ID_parent {get; set;}

		[Column("Id_json", Order = 14)]
		public Nullable<int> Id_json {get; set;}

		[Column("Id_nota", Order = 15)]
		public Nullable<int> Id_nota {get; set;}
		#endregion
	}
}
