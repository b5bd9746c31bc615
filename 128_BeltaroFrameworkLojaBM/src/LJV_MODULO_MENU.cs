/*
 * Maps the dbo.LJV_MODULO_MENU table as an Entity Framework entity whose rows form a tree of menu
 * entries: each row belongs to one LJV_MODULO, may point to a parent row in the same table, and
 * links to transactions through LJV_TRANSACAO_MENU rows. The key is not generated by the database,
 * so callers must assign ID_MODULO_MENU before inserting.
 */
namespace Beltaro.Framework.Loja.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    using EF    = System.Data.Entity ;
    using MC    = System.ComponentModel ;
    using DA    = System.ComponentModel.DataAnnotations ;
    using SC    = System.ComponentModel.DataAnnotations.Schema ;

    //# region Entidade

    [SC.Table("LJV_MODULO_MENU", Schema = "dbo")]
    public class LJV_MODULO_MENU
    {
       //# region Membros

        [Key]
        [Column("ID_MODULO_MENU"  ,Order = 0)]
        [DatabaseGenerated(SC.DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Ljv Modulo Menu")]
        public Int64 ID_MODULO_MENU { get; set; }

        /// <summary>
        /// Null marks a top-level entry; otherwise it holds the parent row's key, which is reached
        /// through LJV_MODULO_MENU1.
        /// </summary>
        [Column("ID_MODULO_MENU_SUPERIOR"  ,Order = 1)]
        [Display(Name = "Id Ljv Modulo Menu")]
        [ForeignKeyAttribute("LJV_MODULO_MENU1")]
        public Int64? ID_MODULO_MENU_SUPERIOR { get; set; }

        [Column("ID_MODULO"  ,Order = 2)]
        [Required]
        [Display(Name = "ID LjvModulo")]
        [ForeignKeyAttribute("LJV_MODULO")]
        public Int64 ID_MODULO { get; set; }

        /// <summary>
        /// Validation rejects null but accepts an empty string, and rejects text longer than 60
        /// characters.
        /// </summary>
        [Column("DESC_MODULO_MENU"  ,Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public String DESC_MODULO_MENU { get; set; }

        /// <summary>
        /// This is a Byte, so the navigation order ranges from 0 to 255.
        /// </summary>
        [Column("ORDEM_NAVEGACAO"  ,Order = 4)]
        [Required]
        [Precision(3)]
        public Byte ORDEM_NAVEGACAO { get; set; }

        [Column("ICONE"  ,Order = 5)]
        [MaxLength(40)]
        public String ICONE { get; set; }

        [Column("LX_COR_FUNDO"  ,Order = 6)]
        public Int32? LX_COR_FUNDO { get; set; }

        [Column("LX_TAMANHO_APRESENTACAO"  ,Order = 7)]
        public Int32? LX_TAMANHO_APRESENTACAO { get; set; }

       //# region Propriedades de Navegação

        public virtual LJV_MODULO LJV_MODULO { get; set; }

        public virtual LJV_MODULO_MENU LJV_MODULO_MENU1 { get; set; }
        public virtual ICollection<LJV_MODULO_MENU> LJV_MODULO_MENU_LISTA { get; set; }
        /// <summary>
        /// This pairs with the LJV_MODULO_MENU navigation on LJV_TRANSACAO_MENU, so EF maps a
        /// single relationship rather than two.
        /// </summary>
        [SC.InversePropertyAttribute("LJV_MODULO_MENU")]
        public virtual ICollection<LJV_TRANSACAO_MENU> LJV_TRANSACAO_MENU_LISTA { get; set; }  
    }
    //# endregion
}
