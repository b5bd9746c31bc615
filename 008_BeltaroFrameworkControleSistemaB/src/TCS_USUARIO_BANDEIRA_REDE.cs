using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Framework.ControleSistema.BM
{
	/// <summary>
	/// Objeto que representa a entidade TCS_USUARIO_BANDEIRA_REDE.
	/// </summary>
	[Table("TCS_USUARIO_BANDEIRA_REDE", Schema = "LX_TCS")]
	public class TCS_USUARIO_BANDEIRA_REDE : IBeltaro
	{
		/// <summary>
		/// Propriedade correspondente ao campo ID_BANDEIRA_REDE - Chave estrangeira para a tabela TBC_BANDEIRA_REDE. Chave primária do objeto da tabela TCS_USUARIO_BANDEIRA_REDE.
		/// </summary>
		[Key]
		[Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Precision(10)]
        public int ID_BANDEIRA_REDE { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_USUARIO - Chave estrangeira para a tabela TCS_USUARIO. Chave primária do objeto da tabela TCS_USUARIO_BANDEIRA_REDE.
		/// </summary>
		[Key]
		[Column("ID_USUARIO", TypeName = "bigint", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
        [ForeignKey("TCS_USUARIO")]
        public long ID_USUARIO { get; set; }
		/// <summary>
		/// Propriedade correspondente ao campo ID_BELTARO - Identificador da empresa na tabela TBC_FILIAL.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 2)]
		[Required]
		public int ID_BELTARO { get; set; }


        /// <summary>
        /// The composite key is ID_BANDEIRA_REDE (Order 0) followed by ID_USUARIO (Order 1). Entity
        /// Framework uses the Column Order values to order a multi-column key, so changing them
        /// changes the key order that Find expects. Both parts are DatabaseGeneratedOption.None and
        /// form the primary key, so a given user can be linked to a brand/network only once. Adding
        /// the same pair twice makes Entity Framework reject the second entity before saving.
        /// </summary>
        public virtual TCS_USUARIO TCS_USUARIO { get; set; }
        /// <summary>
        /// Bound by [ForeignKey("TBC_BANDEIRA_REDE")] on ID_BANDEIRA_REDE. Renaming this property
        /// without updating that string breaks model building at startup.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

        public TCS_USUARIO_BANDEIRA_REDE()
        {}
    }
}
