using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Framework.ControleSistema.BM
{
	/// <summary>
	/// Objeto que representa a entidade TCS_USUARIO_FAVORITO.
	/// </summary>
	[Table("TCS_USUARIO_FAVORITO", Schema = "LX_TCS")]
	public class TCS_USUARIO_FAVORITO : IBeltaro
	{
		/// <summary>
		/// Propriedade correspondente ao campo ID_TCS_USUARIO_FAVORITO - Chave primária da tabela.
		/// </summary>
		[Key]
		[Column("ID_TCS_USUARIO_FAVORITO", TypeName = "bigint", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name="Id Tcs Usuario Favorito")]
		public long ID_TCS_USUARIO_FAVORITO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_USUARIO - .
		/// </summary>
		[Column("ID_USUARIO", TypeName = "bigint", Order = 1)]
		[Required]
        [ForeignKey("TCS_USUARIO")]
        public long ID_USUARIO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_MODULO - .
		/// </summary>
		[Column("ID_MODULO", TypeName = "bigint", Order = 2)]
		[Required]
		public long ID_MODULO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_TRANSACAO - 
		/// </summary>
		[Column("ID_TRANSACAO", TypeName = "bigint", Order = 3)]
		public long? ID_TRANSACAO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_MODULO_MENU - 
		/// </summary>
		[Column("ID_MODULO_MENU", TypeName = "bigint", Order = 4)]
		public long? ID_MODULO_MENU { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ORDEM_NAVEGACAO - .
		/// </summary>
		[Column("ORDEM_NAVEGACAO", TypeName = "tinyint", Order = 5)]
		[Required]
		[Precision(3)]
		public byte ORDEM_NAVEGACAO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_BELTARO - .
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 6)]
		[Required]
		public int ID_BELTARO { get; set; }




        /// <summary>
        /// Bound by [ForeignKey("TCS_USUARIO")] on ID_USUARIO and paired with
        /// TCS_USUARIO_FAVORITO_LISTA through InverseProperty on the user side. ID_TRANSACAO and
        /// ID_MODULO_MENU are nullable, so a favourite may refer to neither. Neither has a
        /// navigation, so nothing in this model checks them against the transaction or menu tables.
        /// </summary>
        public virtual TCS_USUARIO TCS_USUARIO { get; set; }

        /// <summary>
        /// Parameterless constructor used by Entity Framework. ORDEM_NAVEGACAO starts at 0 and, as
        /// a tinyint, holds only 0 to 255.
        /// </summary>
        public TCS_USUARIO_FAVORITO()
        {}
    }
}
