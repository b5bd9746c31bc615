/*
 * Maps rows of LX_TCS.TCS_MODULO for Entity Framework 6 through attributes. A module is the parent
 * of TCS_MODULO_MENU rows, which point back through their TCS_MODULO property.
 */
namespace Beltaro.Framework.ControleSistema.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Table("TCS_MODULO", Schema = "LX_TCS")]

    public class TCS_MODULO : IBeltaro
    {
        [Key]
        [Column("ID_MODULO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int64 ID_MODULO { get; set; }

        /// <summary>
        /// This is a plain required int with no ForeignKey attribute, so EF builds no navigation or
        /// relation from it.
        /// </summary>
        [Column("ID_TCS_APLICATIVO", TypeName = "int",Order = 1)]
        [Required]
        [Precision(10)]
        public Int32 ID_TCS_APLICATIVO { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 2)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        [Column("DESC_MODULO", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string DESC_MODULO { get; set; }
        
        [Column("NOME_CURTO", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string NOME_CURTO { get; set; }

        /// <summary>
        /// Nullable, so a module may have no value here, in which case the column holds NULL.
        /// </summary>
        [Column("LX_COR_FUNDO", TypeName = "int", Order = 5)]
        [FunctionalPoint("DomainName[CorFundo]")]
        public Nullable<Int32> LX_COR_FUNDO { get; set; }

        [Column("ICONE", TypeName = "varchar", Order = 6)]
        [MaxLength(40)]
        public string ICONE { get; set; }

        /// <summary>
        /// As a byte, this holds 0 to 255. An unset value is 0, which passes Required.
        /// </summary>
        [Column("ORDEM_NAVEGACAO", TypeName = "tinyint", Order = 7)]
        [Required]
        [Precision(3)]
        public byte ORDEM_NAVEGACAO { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 8)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        [InverseProperty("TCS_MODULO")]
        public virtual ICollection<TCS_MODULO_MENU> TCS_MODULO_MENU_LISTA { get; set; }
    }
}
