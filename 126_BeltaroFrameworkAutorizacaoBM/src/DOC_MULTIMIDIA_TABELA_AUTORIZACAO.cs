/*
 * Maps rows of LX_DOC.DOC_MULTIMIDIA_TABELA_AUT for Entity Framework, each tied to one
 * DOC_MULTIMIDIA_AUTORIZACAO row through UID_DOCUMENTO. The primary key has four parts:
 * UID_DOCUMENTO, ID_CHAVE, UID_CHAVE and UID_TABELA. The database generates none of them.
 */
namespace Beltaro.Framework.Autorizacao.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using Beltaro.Tools;

    [Table("DOC_MULTIMIDIA_TABELA_AUT", Schema = "LX_DOC")]
    public class DOC_MULTIMIDIA_TABELA_AUTORIZACAO
    {
        /// <summary>
        /// UID_DOCUMENTO is both the first key part and the required foreign key to the parent
        /// document row.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        [ForeignKey("DOC_MULTIMIDIA_AUTORIZACAO")]
        [Column("UID_DOCUMENTO", TypeName = "uniqueidentifier", Order = 0)]
        public System.Guid UID_DOCUMENTO { get; set; }
        
        /// <summary>
        /// The database generates no key value, so callers must fill all four key columns before
        /// adding a row.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        [Precision(10)]
        [Column("ID_CHAVE", TypeName = "bigint", Order = 1)]
        public long ID_CHAVE { get; set; }
        
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        [Column("UID_CHAVE", TypeName = "uniqueidentifier", Order = 2)]
        public System.Guid UID_CHAVE { get; set; }
        
        /// <summary>
        /// This is a smallint column, so the value must fit a short, from -32768 to 32767. It is
        /// required but is not part of the key.
        /// </summary>
        [Required]
        [Precision(5)]
        [Column("ORDEM_APRESENTACAO", TypeName = "smallint", Order = 3)]
        public short ORDEM_APRESENTACAO { get; set; }

        /// <summary>
        /// EF sorts key parts by Order. Order 4 comes after the non-key 3, so UID_TABELA is the
        /// last of the four values passed to Find.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        [Column("UID_TABELA", TypeName = "uniqueidentifier", Order = 4)]
        public System.Guid UID_TABELA { get; set; }

        /// <summary>
        /// This navigation is resolved through UID_DOCUMENTO. It is virtual so EF can lazy-load it
        /// when proxies are enabled.
        /// </summary>
        public virtual DOC_MULTIMIDIA_AUTORIZACAO DOC_MULTIMIDIA_AUTORIZACAO { get; set; }
    }
}
