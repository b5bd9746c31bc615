using System; 
using System.ComponentModel.DataAnnotations; 
using System.ComponentModel.DataAnnotations.Schema; 

namespace Beltaro.Mid_e.Client.VALNENEX
{ 
	/// <summary>
	/// Pending authorization requests are mapped to dbo.autorizacoesPendentes. Cnpj and
	/// StatusDescricao are not stored here and must be filled in by the caller after a query.
	/// </summary>
	[Table("autorizacoesPendentes", Schema = "dbo")] 
	public class autorizacoesPendentes
	{ 
	#region Variáveis
       private String _Cnpj;
       private string _StatusDescricao;
        #endregion

        #region Propriedades

        [NotMapped]
        public string Cnpj
        {
            get { return _Cnpj; }
            set { _Cnpj = value; }
        }
        [NotMapped]
        public string StatusDescricao
        {
            get { return _StatusDescricao; }
            set { _StatusDescricao = value; }
        }
        #endregion
        #region Propriedades
        [Column("Id_autorizacao", Order = 0)] 
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Key]
		public Int32 Id_autorizacao {get; set;} 

		[Column("Id_produto", Order = 1)]
		public Int32 Id_produto {get; set;}

		/// <summary>
		/// A MaxLength of 99999999 works as a practical "no limit" for large XML and response text.
		/// The same value is used for the other free-text columns.
		/// </summary>
		[Column("xml", Order = 2)]
		[MaxLength(99999999)]
		public String xml {get; set;} 

		[Column("data", Order = 3)]
		public DateTime data {get; set;}

		[Column("dataLimite", Order = 4)]
		public DateTime dataLimite {get; set;}

		[Column("numeroNota", Order = 5)]
		[MaxLength(50)]
		public String numeroNota {get; set;} 

		[Column("serie", Order = 6)]
		[MaxLength(10)]
		public String serie {get; set;} 

		[Column("retorno", Order = 7)]
		[MaxLength(99999999)]
		public String retorno {get; set;} 

		[Column("Lx_status", Order = 8)]
		public Int32 Lx_status {get; set;}

		/// <summary>
		/// This is nullable, so a pending request may have no issuing branch in emit.
		/// </summary>
		[Column("Id_emit", Order = 9)]
		public Nullable<Int32> Id_emit {get; set;} 

		[Column("json_canc_inut", Order = 10)]
		[MaxLength(99999999)]
		public String json_canc_inut {get; set;} 

		/// <summary>
		/// Evento_XML holds at most one character.
		/// </summary>
		[Column("Evento_XML", Order = 11)]
		[MaxLength(1)]
		public String Evento_XML {get; set;} 

		[Column("Consulta_Status", Order = 12)]
		public Nullable<Int16> Consulta_Status {get; set;} 

		[Column("retorno_SAT", Order = 13)]
		[MaxLength(99999999)]
		public String retorno_SAT {get; set;} 

		[Column("email_SAT", Order = 14)]
		[MaxLength(100)]
		public String email_SAT {get; set;} 

		[Column("Permite_Inutilizar_Contingencia", Order = 15)]
		public Byte Permite_Inutilizar_Contingencia {get; set;}

		[Column("URL_Autorizacao", Order = 16)]
		[MaxLength(100)]
		public String URL_Autorizacao {get; set;} 

		/// <summary>
		/// When this is null, no next query time has been scheduled.
		/// </summary>
		[Column("DataProximaConsulta", Order = 17)]
		public Nullable<DateTime> DataProximaConsulta {get; set;} 

		[Column("StatusSincronizacaoSAP", Order = 18)]
		public Int32 StatusSincronizacaoSAP {get; set;}

		[Column("StatusOcorrenciaClient", Order = 19)]
		public Boolean StatusOcorrenciaClient {get; set;}

		#endregion
	} 
} 
