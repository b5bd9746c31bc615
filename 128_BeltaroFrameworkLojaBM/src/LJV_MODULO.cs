namespace Beltaro.Framework.Loja.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using SC    = System.ComponentModel.DataAnnotations.Schema ;

    //# region Entidade

    /// <summary>
    /// A store module, the owner of the menu entries (LJV_MODULO_MENU.ID_MODULO).
    /// </summary>
    [SC.Table("LJV_MODULO", Schema = "dbo")]
    public class LJV_MODULO
    {
       //# region Membros

        [Key]
        [Column("ID_MODULO"  ,Order = 0)]
        [DatabaseGenerated(SC.DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "ID LjvModulo")]
        public Int64 ID_MODULO { get; set; }
    }
    //# endregion
}
