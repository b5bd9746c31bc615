using System; 
using System.ComponentModel.DataAnnotations; 
using System.ComponentModel.DataAnnotations.Schema; 

namespace Beltaro.Mid_e.Client.VALNENEX
{ 
	/// <summary>
	/// Communication history. Each row records one exchange with the server.
	/// </summary>
	[Table("comunicacoesHist", Schema = "dbo")] 
	public class comunicacoesHist
	{
		#region Construtores
		public comunicacoesHist()
		{
			// A new entry starts out marked as successful, with zero notes. A failure must be set
			// explicitly, along with erro.
			this.sucesso = 1;
			this.qtdeNotas = 0;
		}
		#endregion

		#region Propriedades
		[Column("Id_comunicacoesHist", Order = 0)] 
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Key]
		public Int32 Id_comunicacoesHist {get; set;} 

		[Column("tipoComunicacao", Order = 1)]
		[MaxLength(60)]
		public String tipoComunicacao {get; set;} 

		[Column("data", Order = 2)]
		public DateTime data {get; set;}

		/// <summary>
		/// dataRetorno stays null until a response is received.
		/// </summary>
		[Column("dataRetorno", Order = 3)]
		public Nullable<DateTime> dataRetorno {get; set;} 

		[Column("sucesso", Order = 4)]
		public Byte sucesso {get; set;}

		[Column("qtdeNotas", Order = 5)]
		public Int32 qtdeNotas {get; set;}

		[Column("erro", Order = 6)]
		[MaxLength(99999999)]
		public String erro {get; set;} 
		#endregion
	} 
} 
