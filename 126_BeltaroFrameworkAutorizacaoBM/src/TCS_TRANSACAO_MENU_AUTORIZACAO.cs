/*
 * Maps one row of LX_TCS.TCS_TRANSACAO_MENU_AUTORIZACAO, which places a transaction in a menu
 * module with a navigation order and an inactive flag. Both links are required, so each row must
 * point at an existing transaction and menu module. Each ForeignKey attribute names the navigation
 * property that Entity Framework fills from that id.
 */
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Common;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Framework.Autorizacao.BM
{
    [Table("TCS_TRANSACAO_MENU_AUTORIZACAO", Schema = "LX_TCS")]
    public class TCS_TRANSACAO_MENU_AUTORIZACAO
    {
        [Column("ID_TCS_TRANSACAO_MENU_AUTORIZACAO", TypeName = "int", Order = 0), Required, Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Display(Name = "Id Tcs Transacao Menu Autorizacao")]
        public int ID_TCS_TRANSACAO_MENU_AUTORIZACAO { get; set; } // ID_TCS_TRANSACAO_MENU_AUTORIZACAO (IDENTITY)

        /// <summary>
        /// This bigint matches the key of TCS_TRANSACAO_AUTORIZACAO, whose
        /// TCS_TRANSACAO_MENU_AUTORIZACAO_LISTA collection gathers these rows.
        /// </summary>
        [Column("ID_TRANSACAO", TypeName = "bigint", Order = 1), Required, ForeignKey("TCS_TRANSACAO_AUTORIZACAO")]
        public long ID_TRANSACAO { get; set; }

        [Column("ID_MODULO_MENU", TypeName = "bigint", Order = 2), Required, ForeignKey("TCS_MODULO_MENU_AUTORIZACAO")]
        public long ID_MODULO_MENU { get; set; }

        /// <summary>
        /// tinyint becomes byte, so the order runs from 0 to 255.
        /// </summary>
        [Column("ORDEM_NAVEGACAO", TypeName = "tinyint", Order = 3), Required, Precision(3)]
        public byte ORDEM_NAVEGACAO { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 4), Required, Precision(1)]
        public bool INATIVO { get; set; }


        // Foreign keys

        /// <summary>
        /// Chave estrangeira da tabela TCS_MODULO_MENU_AUTORIZACAO.
        /// </summary>
        public virtual TCS_MODULO_MENU_AUTORIZACAO TCS_MODULO_MENU_AUTORIZACAO { get; set; }
        /// <summary>
        /// Chave estrangeira da tabela TCS_TRANSACAO_AUTORIZACAO.
        /// </summary>
        public virtual TCS_TRANSACAO_AUTORIZACAO TCS_TRANSACAO_AUTORIZACAO { get; set; }
    }
}
