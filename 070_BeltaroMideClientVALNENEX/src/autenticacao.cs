using System; 
using System.ComponentModel.DataAnnotations; 
using System.ComponentModel.DataAnnotations.Schema; 
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.VALNENEX
{ 
	/// <summary>
	/// Maps to dbo.autenticacao. The [NotMapped] state below lives only in memory and is never
	/// saved with the row.
	/// </summary>
	[Table("autenticacao", Schema = "dbo")] 
	public class autenticacao : IDisposable
	{ 
		#region Propriedades
		[Column("Id_autenticacao", Order = 0)] 
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Key]
		public Int32 Id_autenticacao {get; set;} 

		[Column("UserName", Order = 1)]
		[MaxLength(60)]
		public String UserName {get; set;} 

		[Column("Password", Order = 2)]
		[MaxLength(200)]
		public String Password {get; set;} 

		[Column("applicationId", Order = 3)]
		[MaxLength(60)]
		public String applicationId {get; set;} 

		[Column("Proxy_Utiliza", Order = 4)]
		public Byte Proxy_Utiliza {get; set;}

		[Column("Proxy_Servidor", Order = 5)]
		[MaxLength(100)]
		public String Proxy_Servidor {get; set;} 

		[Column("Proxy_Porta", Order = 6)]
		public Nullable<Int32> Proxy_Porta {get; set;} 

		[Column("Proxy_Dominio_Usuario", Order = 7)]
		[MaxLength(100)]
		public String Proxy_Dominio_Usuario {get; set;} 

		[Column("Proxy_Senha_Usuario", Order = 8)]
		[MaxLength(100)]
		public String Proxy_Senha_Usuario {get; set;} 

		[Column("Proxy_Usuario", Order = 9)]
		[MaxLength(100)]
		public String Proxy_Usuario {get; set;} 

		[Column("Identificacaodigital", Order = 10)]
		[MaxLength(10)]
		public String Identificacaodigital {get; set;} 
		#endregion

		#region Variáveis
		private bool _Autenticado;
		private String _descErro;
		private bool _Erro;
		private List<Dictionary<String, String>> _InformacoesAutenticacao;
		private bool _OffLine;
		#endregion

		#region Construtores
		public autenticacao() 
		{
			// Proxy use is stored as a byte flag and starts at 0, so a new row has the proxy off
			// until it is set.
			this.Proxy_Utiliza = 0;
		}

		public void Dispose()
		{
			// Dispose only resets the in-memory session state. It never touches the mapped columns
			// or the database row.
			this.OffLine = false;
			this.Autenticado = false;
			// After Dispose, InformacoesAutenticacao is null, so callers must check it before they
			// iterate.
			this.InformacoesAutenticacao = null;
		}
		#endregion

		#region Propriedades
		/// <summary>
		/// These flags come back as false, and the texts as null, whenever the entity is loaded
		/// again from the database.
		/// </summary>
		[NotMapped]
		public bool Autenticado
		{
			get { return _Autenticado; }
			set { _Autenticado = value; }
		}
		[NotMapped]
		public String DescErro
		{
			get { return _descErro; }
			set { _descErro = value; }
		}
		[NotMapped]
		public bool Erro
		{
			get { return _Erro; }
			set { _Erro = value; }
		}
		[NotMapped]
		public List<Dictionary<String, String>> InformacoesAutenticacao
		{
			get { return _InformacoesAutenticacao; }
			set { _InformacoesAutenticacao = value; }
		}
		[NotMapped]
		public bool OffLine
		{
			get { return _OffLine; }
			set { _OffLine = value; }
		}
		#endregion
	} 
} 
