using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Framework.ControleSistema.BM
{
	/// <summary>
	/// Objeto que representa a entidade TCS_TRANSACAO_MENU.
	/// </summary>
	[Table("TCS_TRANSACAO_MENU", Schema = "LX_TCS")]
	public class TCS_TRANSACAO_MENU : IBeltaro
	{
		/// <summary>
		/// Propriedade correspondente ao campo ID_TCS_TRANSACAO_MENU - Chave primária da tabela.
		/// </summary>
		[Key]
		[Column("ID_TCS_TRANSACAO_MENU", TypeName = "int", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name="Id Tcs Transacao Menu Autorizacao")]
		public int ID_TCS_TRANSACAO_MENU { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_TRANSACAO - .
		/// </summary>
		[Column("ID_TRANSACAO", TypeName = "bigint", Order = 1)]
		[Required]
		public long ID_TRANSACAO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_MODULO_MENU - .
		/// </summary>
		[Column("ID_MODULO_MENU", TypeName = "bigint", Order = 2)]
		[Required]
		public long ID_MODULO_MENU { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ORDEM_NAVEGACAO - .
		/// </summary>
		[Column("ORDEM_NAVEGACAO", TypeName = "tinyint", Order = 3)]
		[Required]
		[Precision(3)]
		public byte ORDEM_NAVEGACAO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo SUGESTAO_BELTARO - .
		/// </summary>
		[Column("SUGESTAO_BELTARO", TypeName = "bit", Order = 4)]
		[Required]
		[Precision(1)]
		public bool SUGESTAO_BELTARO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo INATIVO - .
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 5)]
		[Required]
		[Precision(1)]
		public bool INATIVO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_BELTARO - .
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 6)]
		[Required]
		public int ID_BELTARO { get; set; }




        /// <summary>
        /// Parameterless constructor used by Entity Framework when materialising rows. It sets no
        /// defaults, so INATIVO and SUGESTAO_BELTARO start false and ORDEM_NAVEGACAO starts at 0.
        /// ID_TRANSACAO and ID_MODULO_MENU are plain columns with no navigation, so nothing in this
        /// model checks that they refer to existing rows.
        /// </summary>
        public TCS_TRANSACAO_MENU()
        {}
    }
}
