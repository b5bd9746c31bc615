/*
 * Maps one row of LX_TCS.TCS_USUARIO_ACESSO, which ties an authenticated user to an environment
 * and carries three required yes/no flags. The row references TCS_AMBIENTE twice. The required
 * ID_TCS_AMBIENTE fills the TCS_AMBIENTE navigation, and the optional ID_TCS_AMBIENTE_RELACIONADO
 * fills TCS_AMBIENTE1. Each ForeignKey attribute names the navigation its id drives. Support
 * access log rows point back to this row through the TCS_SUPORTE_ACESSO_LOG_LISTA collection.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Common;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Framework.Autorizacao.BM
{
    [Table("TCS_USUARIO_ACESSO", Schema = "LX_TCS")]
    public class TCS_USUARIO_ACESSO
    {
        /// <summary>
        /// The database generates this int key on insert, so a value set in code before saving is
        /// not the one stored.
        /// </summary>
        [Column("ID_TCS_USUARIO_ACESSO", TypeName = "int", Order = 0), Required, Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Display(Name = "Id Tcs Usuario Acesso")]
        public int ID_TCS_USUARIO_ACESSO { get; set; } // ID_TCS_USUARIO_ACESSO (IDENTITY)

        [Column("INDICA_ADMINISTRADOR", TypeName = "bit", Order = 1), Required]
        public bool INDICA_ADMINISTRADOR { get; set; }

        [Column("INDICA_MULTI_GPECON", TypeName = "bit", Order = 2), Required]
        public bool INDICA_MULTI_GPECON { get; set; }

        [Column("INDICA_ACESSO_PADRAO", TypeName = "bit", Order = 3), Required]
        public bool INDICA_ACESSO_PADRAO { get; set; }

        [Column("ID_TCS_AMBIENTE", TypeName = "int", Order = 4), Required, ForeignKey("TCS_AMBIENTE"), Display(Name = "Id Tcs Ambiente")]
        public int ID_TCS_AMBIENTE { get; set; }

        /// <summary>
        /// A bigint that is required, so every access row must belong to an existing
        /// TCS_USUARIO_AUTENTICACAO row.
        /// </summary>
        [Column("ID_USUARIO", TypeName = "bigint", Order = 5), Required, ForeignKey("TCS_USUARIO_AUTENTICACAO")]
        public long ID_USUARIO { get; set; }

        /// <summary>
        /// Nullable, so a row may have no related environment; when it is null, TCS_AMBIENTE1 has
        /// nothing to load. Its Display name is the same as the one on ID_TCS_AMBIENTE.
        /// </summary>
        [Column("ID_TCS_AMBIENTE_RELACIONADO", TypeName = "int", Order = 6), ForeignKey("TCS_AMBIENTE1"), Display(Name = "Id Tcs Ambiente")]
        public int? ID_TCS_AMBIENTE_RELACIONADO { get; set; }


        // Foreign keys

        /// <summary>
        /// Chave estrangeira da tabela TCS_USUARIO_AUTENTICACAO.
        /// </summary>
        public virtual TCS_USUARIO_AUTENTICACAO TCS_USUARIO_AUTENTICACAO { get; set; }
        /// <summary>
        /// Chave estrangeira da tabela TCS_AMBIENTE.
        /// </summary>
        public virtual TCS_AMBIENTE TCS_AMBIENTE { get; set; }
        /// <summary>
        /// Chave estrangeira da tabela TCS_AMBIENTE.
        /// </summary>
        public virtual TCS_AMBIENTE TCS_AMBIENTE1 { get; set; }


        // Reverse navigation

        /// <summary>
        /// Coleção de TCS_SUPORTE_ACESSO_LOG. Referenciado por la propriedade TCS_SUPORTE_ACESSO_LOG_LISTA da classe TCS_USUARIO_ACESSO em TCS_SUPORTE_ACESSO_LOG.
        /// </summary>
        [InverseProperty("TCS_USUARIO_ACESSO")]
        public virtual ICollection<TCS_SUPORTE_ACESSO_LOG> TCS_SUPORTE_ACESSO_LOG_LISTA { get; set; }
    }
}
