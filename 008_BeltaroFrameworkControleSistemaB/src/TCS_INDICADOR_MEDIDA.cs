/*
 * Maps rows of LX_TCS.TCS_INDICADOR_MEDIDA for Entity Framework 6 as the parent of
 * TCS_INDICADOR_INDICE rows. Those rows point back through their ID_INDICADOR_MEDIDA_FK and
 * TCS_INDICADOR_MEDIDA property. The mapping comes from attributes, since the configuration class
 * adds nothing.
 */
namespace Beltaro.Framework.ControleSistema.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Table("TCS_INDICADOR_MEDIDA", Schema = "LX_TCS")]

    public class TCS_INDICADOR_MEDIDA : IBeltaro
    {
        [Key]
        [Column("ID_INDICADOR_MEDIDA", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int64 ID_INDICADOR_MEDIDA { get; set; }

        /// <summary>
        /// The code is required but allows empty strings, so null fails validation and an empty
        /// string passes. As char(20), shorter codes come back space-padded.
        /// </summary>
        [Column("COD_INDICADOR_MEDIDA", TypeName = "char", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public string COD_INDICADOR_MEDIDA { get; set; }

        [Column("DESC_INDICADOR_MEDIDA", TypeName = "varchar",Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_INDICADOR_MEDIDA { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 3)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// Virtual, so EF6 can lazy-load the child rows when proxy creation and lazy loading are
        /// enabled.
        /// </summary>
        [InverseProperty("TCS_INDICADOR_MEDIDA")]
        public virtual ICollection<TCS_INDICADOR_INDICE> TCS_INDICADOR_INDICE_LISTA { get; set; }
    }

    public class TCS_INDICADOR_MEDIDAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_INDICADOR_MEDIDA>
    {
        public TCS_INDICADOR_MEDIDAConfiguration()
        {
            

        }

    }
}
