using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Maps to LX_DOC.DOC_CLASSIFICADOR, the classes a multimedia document (DOC_MULTIMIDIA) is
    /// filed under.
    /// </summary>
    [Table("DOC_CLASSIFICADOR", Schema = "LX_DOC")]
    public class DOC_CLASSIFICADOR : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public Int32 ID_BELTARO { get; set; }

        [Column("ID_DOC_CLASSIFICADOR", Order = 1, TypeName = "int"), Required, Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public Int32 ID_DOC_CLASSIFICADOR { get; set; }

        [InverseProperty("DOC_CLASSIFICADOR")]
        public virtual ICollection<DOC_MULTIMIDIA> DOC_MULTIMIDIA_LISTA { get; set; }
    }

    public class DOC_CLASSIFICADORConfiguration : EntityTypeConfiguration<DOC_CLASSIFICADOR>
    {
        public DOC_CLASSIFICADORConfiguration()
        {
        }
    }
}
