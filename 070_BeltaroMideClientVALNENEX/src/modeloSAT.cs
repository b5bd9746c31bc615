using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
	/// <summary>
	/// SAT model of an authorized maker (fabricantes_autorizados), with its SAT and layout versions and homologation data.
	/// Columns as the database scripts of the DAL make the "modeloSAT" table.
	/// </summary>
	[Table("modeloSAT", Schema = "dbo")]
	public class modeloSAT
	{
		#region Propriedades
		[Key]
		[Column("Id_modeloSAT", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public Byte Id_modeloSAT {get; set;}

		[Column("Id_fabricante", Order = 1)]
		public Byte Id_fabricante {get; set;}

		[Column("Nome_Modelo", Order = 2)]
		[MaxLength(50)]
		public String Nome_Modelo {get; set;}

		[Column("Versao_SAT", Order = 3)]
		[MaxLength(20)]
		public String Versao_SAT {get; set;}

		[Column("Versao_layout", Order = 4)]
		[MaxLength(6)]
		public String Versao_layout {get; set;}

		[Column("CNPJ_SH_Homol", Order = 5)]
		[MaxLength(14)]
		public String CNPJ_SH_Homol {get; set;}

		[Column("IE_Homol", Order = 6)]
		[MaxLength(12)]
		public String IE_Homol {get; set;}

		[Column("CNPJ_Fabricante_Homol", Order = 7)]
		[MaxLength(14)]
		public String CNPJ_Fabricante_Homol {get; set;}
		#endregion
	}
}
