using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM
{
    /// <summary>
    /// Maps to LX_DOC.DOC_MULTIMIDIA_TABELA, which ties a document (DOC_MULTIMIDIA) to a row of
    /// another table, named by the table's uid and the row's key (ID_CHAVE or UID_CHAVE).
    /// </summary>
    [Table("DOC_MULTIMIDIA_TABELA", Schema = "LX_DOC")]
    public class DOC_MULTIMIDIA_TABELA : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public Int32 ID_BELTARO { get; set; }

        [Column("UID_DOCUMENTO", Order = 1, TypeName = "uniqueidentifier"), Required, Key, ForeignKey("DOC_MULTIMIDIA")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid UID_DOCUMENTO { get; set; }

        [Column("ID_CHAVE", Order = 2, TypeName = "bigint"), Required, Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int64 ID_CHAVE { get; set; }

        [Column("UID_CHAVE", Order = 3, TypeName = "uniqueidentifier"), Required, Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid UID_CHAVE { get; set; }

        [Column("UID_TABELA", Order = 4, TypeName = "uniqueidentifier"), Required, Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid UID_TABELA { get; set; }

        public virtual DOC_MULTIMIDIA DOC_MULTIMIDIA { get; set; }
    }

    public class DOC_MULTIMIDIA_TABELAConfiguration : EntityTypeConfiguration<DOC_MULTIMIDIA_TABELA>
    {
        public DOC_MULTIMIDIA_TABELAConfiguration()
        {
        }
    }
}
