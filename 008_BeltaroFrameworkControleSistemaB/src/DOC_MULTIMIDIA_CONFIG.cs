using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Maps to LX_DOC.DOC_MULTIMIDIA_CONFIG, the multimedia settings of an application for one
    /// use (LX_USO_MULTIMIDIA).
    /// </summary>
    [Table("DOC_MULTIMIDIA_CONFIG", Schema = "LX_DOC")]
    public class DOC_MULTIMIDIA_CONFIG : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public Int32 ID_BELTARO { get; set; }

        [Column("ID_TCS_APLICATIVO", Order = 1, TypeName = "int"), Required, Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(10)]
        public Int32 ID_TCS_APLICATIVO { get; set; }

        [Column("LX_USO_MULTIMIDIA", Order = 2, TypeName = "tinyint"), Required, Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(3)]
        public Byte LX_USO_MULTIMIDIA { get; set; }
    }

    public class DOC_MULTIMIDIA_CONFIGConfiguration : EntityTypeConfiguration<DOC_MULTIMIDIA_CONFIG>
    {
        public DOC_MULTIMIDIA_CONFIGConfiguration()
        {
        }
    }
}
