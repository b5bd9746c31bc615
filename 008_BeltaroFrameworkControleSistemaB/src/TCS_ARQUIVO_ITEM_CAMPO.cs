/*
 * Maps rows of LX_TCS.TCS_ARQUIVO_ITEM_CAMPO for Entity Framework 6. Attributes on
 * TCS_ARQUIVO_ITEM_CAMPO declare every column, key and relation. Each row belongs to one
 * TCS_ARQUIVO_ITEM through ID_ARQUIVO_ITEM_FK, which EF pairs with the TCS_ARQUIVO_ITEM navigation
 * property. The configuration class adds no fluent rules, so the attributes are the whole mapping.
 */
namespace Beltaro.Framework.ControleSistema.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Table("TCS_ARQUIVO_ITEM_CAMPO", Schema = "LX_TCS")]

    public class TCS_ARQUIVO_ITEM_CAMPO
    {
        /// <summary>
        /// Required on a non-nullable Int64 never fails, because a long is never null. The default
        /// 0 passes validation, so the parent id must be set, or the navigation property assigned,
        /// before saving.
        /// </summary>
        [Column("ID_ARQUIVO_ITEM", TypeName = "bigint", Order = 0)]
        [Required]
        [ForeignKey("TCS_ARQUIVO_ITEM")]
        [Precision(10)]
        public Int64 ID_ARQUIVO_ITEM_FK { get; set; }

        /// <summary>
        /// The database assigns this identity value on insert and EF writes it back to the entity
        /// after SaveChanges, so any value set beforehand is ignored.
        /// </summary>
        [Key]
        [Column("ID_ARQUIVO_ITEM_CAMPO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public Int64 ID_ARQUIVO_ITEM_CAMPO { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets an empty string pass validation while null still fails.
        /// MaxLength(40) rejects longer values before they reach the database.
        /// </summary>
        [Column("TAG_CAMPO", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string TAG_CAMPO { get; set; }

        [Column("LX_TIPO_DADO", TypeName = "char", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [FunctionalPoint("DomainName[TipoDado]")]
        [MaxLength(3)]
        public string LX_TIPO_DADO { get; set; }

        [Column("TAMANHO", TypeName = "int", Order = 4)]
        [Required]
        [Precision(10)]
        public Int32 TAMANHO { get; set; }

        /// <summary>
        /// As a byte, this property can only hold 0 to 255.
        /// </summary>
        [Column("DECIMAIS", TypeName = "tinyint", Order = 5)]
        [Required]
        [Precision(3)]
        public byte DECIMAIS { get; set; }

        [Column("ORDEM", TypeName = "int", Order = 6)]
        [Required]
        [Precision(10)]
        public Int32 ORDEM { get; set; }

        [Column("INDICA_NOTNULL", TypeName = "bit", Order = 7)]
        [Required]
        [Precision(1)]
        public bool INDICA_NOTNULL { get; set; }

        [Column("INDICA_PK", TypeName = "bit", Order = 8)]
        [Required]
        [Precision(1)]
        public bool INDICA_PK { get; set; }

        [Column("CHAVE_IDENTIFICACAO", TypeName = "varchar", Order = 9)]
        [MaxLength(25)]
        public string CHAVE_IDENTIFICACAO { get; set; }

        [Column("LX_FORMATO_DATA", TypeName = "char", Order = 10)]
        [FunctionalPoint("DomainName[FormatoData]")]
        [MaxLength(1)]
        public string LX_FORMATO_DATA { get; set; }

        public virtual TCS_ARQUIVO_ITEM TCS_ARQUIVO_ITEM { get; set; }
    }

    public class TCS_ARQUIVO_ITEM_CAMPOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_ARQUIVO_ITEM_CAMPO>
    {
        public TCS_ARQUIVO_ITEM_CAMPOConfiguration()
        {
            

        }

    }
}
