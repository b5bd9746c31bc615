/*
 * Maps the LJV_PARAMETRO table as an Entity Framework entity that holds one named setting per row,
 * with the setting's value stored as text whatever its declared data type. The key is an Int32
 * that the database does not generate, so callers must supply ID_PARAMETRO.
 */
namespace Beltaro.Framework.Loja.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    using EF    = System.Data.Entity ;
    using MC    = System.ComponentModel ;
    using DA    = System.ComponentModel.DataAnnotations ;
    using SC    = System.ComponentModel.DataAnnotations.Schema ;

    //# region Entidade

    [SC.Table("LJV_PARAMETRO")]
    public class LJV_PARAMETRO
    {
       //# region Membros

        [Key]
        [Column("ID_PARAMETRO"  ,Order = 0)]
        [DatabaseGenerated(SC.DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public Int32 ID_PARAMETRO { get; set; }

        /// <summary>
        /// With no MaxLength, the column length is unbounded under EF conventions; validation
        /// rejects null but accepts an empty string.
        /// </summary>
        [Column("TITULO_PARAMETRO"  ,Order = 1)]
        [Required(AllowEmptyStrings = true)]
        public String TITULO_PARAMETRO { get; set; }

        [Column("DESC_PARAMETRO"  ,Order = 2)]
        [Required(AllowEmptyStrings = true)]
        public String DESC_PARAMETRO { get; set; }

        [Column("LX_DATATYPE_PARAMETRO"  ,Order = 3)]
        [Required]
        [Precision(3)]
        public Byte LX_DATATYPE_PARAMETRO { get; set; }

        /// <summary>
        /// Unlike the title and the description, this value is optional and may be null.
        /// </summary>
        [Column("VALOR_PARAMETRO"  ,Order = 4)]
        public String VALOR_PARAMETRO { get; set; }
    }
    //# endregion
}
