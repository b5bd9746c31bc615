using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.UXPromocao.BM
{
    /// <summary>
    /// The promotion model's copy of ConectorPOS's article (104), over the same table: the unit,
    /// merchandising and variant class tables are outside this model, so their keys are plain columns.
    /// Maps one article row. The key is supplied by the caller, and every other link is a plain
    /// foreign-key column paired with a navigation property named in its ForeignKey attribute.
    /// </summary>
    [Table("CAT_ARTIGO")]
    public class CAT_ARTIGO
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database assigns no value, so the caller must set
        /// ID_ARTIGO before inserting. An unset value stays 0 and is stored as 0, and a second new
        /// article with the same ID collides on the key.
        /// </summary>
        [Key]
        [Column("ID_ARTIGO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [PrecisionAttribute(10)]
        public Int32 ID_ARTIGO { get; set; }
        /// <summary>
        /// The foreign-key type must match the referenced key, so this Int16 must stay the same
        /// type as the unit-of-measure key.
        /// </summary>
        [Column("ID_UNIDADE_MEDIDA", Order = 1)]
        [Required]
        [PrecisionAttribute(5)]
        public Int16 ID_UNIDADE_MEDIDA { get; set; }
        /// <summary>
        /// AllowEmptyStrings = true lets "" pass validation, but null still fails it. The same rule
        /// applies to every Required string in these files.
        /// </summary>
        [Column("COD_ARTIGO", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        public String COD_ARTIGO { get; set; }
        [Column("DESC_ARTIGO", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        public String DESC_ARTIGO { get; set; }
        [Column("LX_INDICADOR_MERCADORIA", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        public String LX_INDICADOR_MERCADORIA { get; set; }
        /// <summary>
        /// This is nullable, so an article may have no decimals value at all; readers must handle
        /// null rather than assume 0.
        /// </summary>
        [Column("NUMERO_DECIMAIS", Order = 5)]
        [PrecisionAttribute(3)]
        public Byte? NUMERO_DECIMAIS { get; set; }
        [Column("CTRL_ESTOQUE", Order = 6)]
        [Required]
        public Boolean CTRL_ESTOQUE { get; set; }
        /// <summary>
        /// Unlike NUMERO_DECIMAIS, this byte is required and non-nullable, so an unset value is
        /// saved as 0.
        /// </summary>
        [Column("LX_INDICADOR_FISCAL_MERCADORIA", Order = 7)]
        [Required]
        [PrecisionAttribute(3)]
        public Byte LX_INDICADOR_FISCAL_MERCADORIA { get; set; }
        [Column("REF_MARCA_FABRICANTE", Order = 8)]
        public String REF_MARCA_FABRICANTE { get; set; }
        [Column("ID_MERCADOLOGICO", Order = 9)]
        [Required]
        [PrecisionAttribute(10)]
        public Int32 ID_MERCADOLOGICO { get; set; }
        [Column("ID_CLASSE_VARIANTE", Order = 10)]
        [Required]
        [PrecisionAttribute(10)]
        public Int32 ID_CLASSE_VARIANTE { get; set; }
        /// <summary>
        /// The attribute slots are paired with navigations in reverse order: _01 goes to
        /// CAT_ATRIBUTO9, and so on down to _10, which goes to CAT_ATRIBUTO. Each pairing must stay
        /// consistent with the InverseProperty names on CAT_ATRIBUTO.
        /// </summary>
        [Column("ID_ATRIBUTO_01", Order = 11)]
        [ForeignKey("CAT_ATRIBUTO9")]
        [PrecisionAttribute(10)]
        public Int32? ID_ATRIBUTO_01 { get; set; }
        [Column("ID_ATRIBUTO_02", Order = 12)]
        [ForeignKey("CAT_ATRIBUTO8")]
        [PrecisionAttribute(10)]
        public Int32? ID_ATRIBUTO_02 { get; set; }
        [Column("ID_ATRIBUTO_03", Order = 13)]
        [ForeignKey("CAT_ATRIBUTO7")]
        [PrecisionAttribute(10)]
        public Int32? ID_ATRIBUTO_03 { get; set; }
        [Column("ID_ATRIBUTO_04", Order = 14)]
        [ForeignKey("CAT_ATRIBUTO6")]
        [PrecisionAttribute(10)]
        public Int32? ID_ATRIBUTO_04 { get; set; }
        [Column("ID_ATRIBUTO_05", Order = 15)]
        [ForeignKey("CAT_ATRIBUTO5")]
        [PrecisionAttribute(10)]
        public Int32? ID_ATRIBUTO_05 { get; set; }
        [Column("ID_ATRIBUTO_06", Order = 16)]
        [ForeignKey("CAT_ATRIBUTO4")]
        [PrecisionAttribute(10)]
        public Int32? ID_ATRIBUTO_06 { get; set; }
        [Column("ID_ATRIBUTO_07", Order = 17)]
        [ForeignKey("CAT_ATRIBUTO3")]
        [PrecisionAttribute(10)]
        public Int32? ID_ATRIBUTO_07 { get; set; }
        [Column("ID_ATRIBUTO_08", Order = 18)]
        [ForeignKey("CAT_ATRIBUTO2")]
        [PrecisionAttribute(10)]
        public Int32? ID_ATRIBUTO_08 { get; set; }
        [Column("ID_ATRIBUTO_09", Order = 19)]
        [ForeignKey("CAT_ATRIBUTO1")]
        [PrecisionAttribute(10)]
        public Int32? ID_ATRIBUTO_09 { get; set; }
        /// <summary>
        /// Slot 10 uses the unsuffixed CAT_ATRIBUTO navigation, which CAT_ATRIBUTO.CAT_ARTIGO_LISTA
        /// names as its inverse.
        /// </summary>
        [Column("ID_ATRIBUTO_10", Order = 20)]
        [ForeignKey("CAT_ATRIBUTO")]
        [PrecisionAttribute(10)]
        public Int32? ID_ATRIBUTO_10 { get; set; }
        /// <summary>
        /// This is a required bool, so a new article that never sets it is stored as active
        /// (false).
        /// </summary>
        [Column("INATIVO", Order = 21)]
        [Required]
        public Boolean INATIVO { get; set; }

        /// <summary>
        /// There are ten references to the same type, so Entity Framework can only pair each one
        /// with its column through the ForeignKey attributes above. Renaming one navigation without
        /// renaming the attribute breaks the mapping.
        /// </summary>
        public virtual CAT_ATRIBUTO CAT_ATRIBUTO { get; set; }
        public virtual CAT_ATRIBUTO CAT_ATRIBUTO1 { get; set; }
        public virtual CAT_ATRIBUTO CAT_ATRIBUTO2 { get; set; }
        public virtual CAT_ATRIBUTO CAT_ATRIBUTO3 { get; set; }
        public virtual CAT_ATRIBUTO CAT_ATRIBUTO4 { get; set; }
        public virtual CAT_ATRIBUTO CAT_ATRIBUTO5 { get; set; }
        public virtual CAT_ATRIBUTO CAT_ATRIBUTO6 { get; set; }
        public virtual CAT_ATRIBUTO CAT_ATRIBUTO7 { get; set; }
        public virtual CAT_ATRIBUTO CAT_ATRIBUTO8 { get; set; }
        public virtual CAT_ATRIBUTO CAT_ATRIBUTO9 { get; set; }
        /// <summary>
        /// InverseProperty ties this collection to CAT_ARTIGO_ATRIBUTO.CAT_ARTIGO, so both ends
        /// describe one relationship rather than two.
        /// </summary>
        [InverseProperty("CAT_ARTIGO")]
        public virtual ICollection<CAT_ARTIGO_ATRIBUTO> CAT_ARTIGO_ATRIBUTO_LISTA { get; set; }
        [InverseProperty("CAT_ARTIGO")]
        public virtual ICollection<CAT_SKU> CAT_SKU_LISTA { get; set; }
    }

    /// <summary>
    /// This class is empty, so all mapping comes from the attributes on the entity.
    /// </summary>
    public class CAT_ARTIGOConfiguration : EntityTypeConfiguration<CAT_ARTIGO>
    {
        public CAT_ARTIGOConfiguration()
        {
        }
    }
}
