/*
 * Maps the dbo.LJV_TRANSACAO table as an Entity Framework entity that describes a transaction by
 * its code, type, class name, active flag and display settings. A transaction can appear under
 * many menu entries through LJV_TRANSACAO_MENU rows, which is the same link table that
 * LJV_MODULO_MENU uses. The key is not generated by the database, so callers must assign
 * ID_TRANSACAO.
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

    [SC.Table("LJV_TRANSACAO", Schema = "dbo")]
    public class LJV_TRANSACAO
    {
       //# region Membros

        [Key]
        [Column("ID_TRANSACAO"  ,Order = 0)]
        [DatabaseGenerated(SC.DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Ljv Transacao")]
        public Int64 ID_TRANSACAO { get; set; }

        /// <summary>
        /// Validation rejects null and codes longer than 10 characters, but accepts an empty
        /// string.
        /// </summary>
        [Column("COD_TRANSACAO"  ,Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public String COD_TRANSACAO { get; set; }

        [Column("DESC_TRANSACAO"  ,Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public String DESC_TRANSACAO { get; set; }

        [Column("LX_TIPO_TRANSACAO"  ,Order = 3)]
        [Required]
        [Precision(3)]
        public Byte LX_TIPO_TRANSACAO { get; set; }

        /// <summary>
        /// Holds up to 400 characters; validation accepts an empty string but rejects null.
        /// </summary>
        [Column("CLASSE_NOME"  ,Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(400)]
        public String CLASSE_NOME { get; set; }

        /// <summary>
        /// Required adds nothing for a non-nullable Boolean, which is stored as false when it is
        /// left unset.
        /// </summary>
        [Column("INATIVO"  ,Order = 5)]
        [Required]
        [Precision(1)]
        public Boolean INATIVO { get; set; }

        [Column("ICONE"  ,Order = 6)]
        [MaxLength(40)]
        public String ICONE { get; set; }

        [Column("LX_COR_FUNDO"  ,Order = 7)]
        public Int32? LX_COR_FUNDO { get; set; }

        [Column("LX_TAMANHO_APRESENTACAO"  ,Order = 8)]
        public Int32? LX_TAMANHO_APRESENTACAO { get; set; }

       //# region Propriedades de Navegação

        [SC.InversePropertyAttribute("LJV_TRANSACAO")]
        public virtual ICollection<LJV_TRANSACAO_MENU> LJV_TRANSACAO_MENU_LISTA { get; set; }  
    }
    //# endregion
}
