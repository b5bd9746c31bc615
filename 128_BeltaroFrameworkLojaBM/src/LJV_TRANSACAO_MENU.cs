namespace Beltaro.Framework.Loja.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using SC    = System.ComponentModel.DataAnnotations.Schema ;

    //# region Entidade

    /// <summary>
    /// Places a transaction (LJV_TRANSACAO) in a menu entry (LJV_MODULO_MENU): the other side of
    /// their LJV_TRANSACAO_MENU_LISTA collections.
    /// </summary>
    [SC.Table("LJV_TRANSACAO_MENU", Schema = "dbo")]
    public class LJV_TRANSACAO_MENU
    {
       //# region Membros

        [Key]
        [Column("ID_MODULO_MENU"  ,Order = 0)]
        [DatabaseGenerated(SC.DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKeyAttribute("LJV_MODULO_MENU")]
        public Int64 ID_MODULO_MENU { get; set; }

        [Key]
        [Column("ID_TRANSACAO"  ,Order = 1)]
        [DatabaseGenerated(SC.DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKeyAttribute("LJV_TRANSACAO")]
        public Int64 ID_TRANSACAO { get; set; }

       //# region Propriedades de Navegação

        public virtual LJV_MODULO_MENU LJV_MODULO_MENU { get; set; }

        public virtual LJV_TRANSACAO LJV_TRANSACAO { get; set; }
    }
    //# endregion
}
