using System; 
using System.ComponentModel.DataAnnotations; 
using System.ComponentModel.DataAnnotations.Schema; 

namespace Beltaro.Mid_e.Client.VALNENEX
{ 
	/// <summary>
	/// Server endpoints. The key has no DatabaseGenerated attribute, so the Id is not declared as
	/// generated, unlike the other tables.
	/// </summary>
	[Table("comunicacoes", Schema = "dbo")] 
	public class comunicacoes
	{ 
		[Column("Id_comunicacoes", Order = 0)] 
		[Key]
		public Int32 Id_comunicacoes {get; set;} 

		[Column("URL", Order = 1)]
		[MaxLength(100)]
		public String URL {get; set;} 

		/// <summary>
		/// inativo and Em_Uso are byte flags rather than booleans.
		/// </summary>
		[Column("inativo", Order = 2)]
		public Byte inativo {get; set;}

		[Column("ordem", Order = 3)]
		public Int32 ordem {get; set;}

		[Column("Em_Uso", Order = 4)]
		public Byte Em_Uso {get; set;}

		[Column("Indica_PDE", Order = 5)]
		public Int32 Indica_PDE {get; set;}

		[Column("dataoffline", Order = 6)]
		public Nullable<DateTime> dataoffline {get; set;} 

		[Column("TipoServidor", Order = 7)]
		public Int32 TipoServidor {get; set;}

		[Column("TipoProcessamento", Order = 8)]
		public Int32 TipoProcessamento {get; set;}

		/// <summary>
		/// token_autenticacao holds up to 1000 characters. A longer token will not fit the column.
		/// </summary>
		[Column("token_autenticacao", Order = 9)]
		[MaxLength(1000)]
		public String token_autenticacao {get; set;} 

		[Column("DataSaidaBloqueio", Order = 10)]
		public Nullable<DateTime> DataSaidaBloqueio {get; set;} 

		[Column("DataUltimaAutenticacao", Order = 11)]
		public Nullable<DateTime> DataUltimaAutenticacao {get; set;} 
	} 
} 
