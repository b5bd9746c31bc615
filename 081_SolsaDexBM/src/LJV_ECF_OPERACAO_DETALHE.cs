/*
 * Maps one detail row that belongs to an LJV_ECF_OPERACAO parent through ID_ECF_OPERACAO and the
 * matching navigation. The constructor gives new objects default values, and the caller still sets
 * the key, the parent id, the terminal and the text columns.
 */
namespace SolsaDex.BM
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

	/// <summary>
	/// This table lives in schema dbo, unlike the other entities in LX_LJV, and the class does not
	/// implement IBeltaro.
	/// </summary>
	[Table("LJV_ECF_OPERACAO_DETALHE", Schema = "dbo")]
	public class LJV_ECF_OPERACAO_DETALHE
	{
		/// <summary>
		/// The key is a Guid that the caller assigns, and EF sends it on insert because of
		/// DatabaseGeneratedOption.None.
		/// </summary>
		[Key]
		[Column("ID_ECF_OPERACAO_DETALHE", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Display(Name = "Id Ljv Ecf Operacao Detalhe")]
		public System.Guid ID_ECF_OPERACAO_DETALHE { get; set; }
    	
		/// <summary>
		/// ForeignKey names the LJV_ECF_OPERACAO navigation, matching the InverseProperty on the
		/// parent's collection. The value must be the parent's ID_ECF_OPERACAO.
		/// </summary>
		[Column("ID_ECF_OPERACAO", Order = 1)]
		[Required]
		[ForeignKey("LJV_ECF_OPERACAO")]
		public System.Guid ID_ECF_OPERACAO { get; set; }
    	
		[Column("TIPO_OPERACAO", Order = 2)]
		[Required]
		public byte TIPO_OPERACAO { get; set; }
    	
		/// <summary>
		/// There is no Required attribute, so the value may be null, up to 40 characters.
		/// </summary>
		[Column("ID_CAIXA_LANCAMENTO", Order = 3)]
		[MaxLength(40)]
		public string ID_CAIXA_LANCAMENTO { get; set; }
    	
		/// <summary>
		/// An empty string passes validation but null fails, so set MOTIVO to an empty string when
		/// there is no text.
		/// </summary>
		[Column("MOTIVO", Order = 4)]
		[Required(AllowEmptyStrings = true)]
		[Precision(100)]
		[MaxLength(100)]
		public string MOTIVO { get; set; }
    	
		[Column("DATA_HORA", Order = 5)]
		[Required]
		public System.DateTime DATA_HORA { get; set; }
    	
		[Column("REQUER_SENHA_GERENTE", Order = 6)]
		public bool? REQUER_SENHA_GERENTE { get; set; }
    	
		[Column("LX_STATUS_REGISTRO", Order = 7)]
		[Required]
		public byte LX_STATUS_REGISTRO { get; set; }
    	
		/// <summary>
		/// The hash is optional, with at most 32 characters.
		/// </summary>
		[Column("LX_HASH", Order = 8)]
		[Precision(32)]
		[MaxLength(32)]
		public string LX_HASH { get; set; }
    	
		[Column("LX_APLICACAO_EXTERNA", Order = 9)]
		[Required]
		public byte LX_APLICACAO_EXTERNA { get; set; }
    	
		[Column("ID_OPERADOR", Order = 10)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(40)]
		public string ID_OPERADOR { get; set; }
    	
		[Column("ID_GERENTE", Order = 11)]
		[MaxLength(40)]
		public string ID_GERENTE { get; set; }
    	
		/// <summary>
		/// Required adds nothing on a non-nullable int, and an unset value saves as 0.
		/// </summary>
		[Column("ID_TERMINAL", Order = 12)]
		[Required]
		public int ID_TERMINAL { get; set; }

		public virtual LJV_ECF_OPERACAO LJV_ECF_OPERACAO { get; set; }

		/// <summary>
		/// EF also calls this constructor when it loads a row and then overwrites each property
		/// with the stored value, so these defaults only matter for new objects.
		/// </summary>
		public LJV_ECF_OPERACAO_DETALHE()
		{
			TIPO_OPERACAO = 1 ;
			// The time is taken at construction and not at saving. An object built at 10:00 and
			// saved at 10:05 records 10:00 unless DATA_HORA is reassigned.
			DATA_HORA = System.DateTime.Now ;
			REQUER_SENHA_GERENTE = false ;
			LX_STATUS_REGISTRO = 1 ;
			LX_APLICACAO_EXTERNA = 0 ;
		}
	}
}
