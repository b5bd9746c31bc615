using System; 
using System.ComponentModel.DataAnnotations; 
using System.ComponentModel.DataAnnotations.Schema; 

namespace Beltaro.Mid_e.Client.VALNENEX
{ 
	/// <summary>
	/// Card administrators, each identified by a CNPJ of up to 14 characters.
	/// </summary>
	[Table("administradoras", Schema = "dbo")] 
	public class administradoras
	{ 
		[Column("ID_administradora", Order = 0)] 
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Key]
		public Int32 ID_administradora {get; set;} 

		[Column("CNPJ", Order = 1)]
		[MaxLength(14)]
		public String CNPJ {get; set;} 

		[Column("Nome", Order = 2)]
		[MaxLength(60)]
		public String Nome {get; set;} 
	} 
} 
