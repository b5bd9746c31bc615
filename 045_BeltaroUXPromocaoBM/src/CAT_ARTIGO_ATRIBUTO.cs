using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.UXPromocao.BM
{
    /// <summary>
    /// The promotion model's copy of ConectorPOS's article attribute (104), over the same table.
    /// This is a link table between articles and attributes, holding an optional free-text value
    /// per pair.
    /// </summary>
    [Table("CAT_ARTIGO_ATRIBUTO")]
    public class CAT_ARTIGO_ATRIBUTO
    {
        /// <summary>
        /// The key is composite (ID_ARTIGO, ID_ATRIBUTO). Column Order fixes the order of key
        /// values, for example in Find(idArtigo, idAtributo), so the two orders must not be
        /// swapped. A repeated pair collides on the key.
        /// </summary>
        [Key]
        [Column("ID_ARTIGO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("CAT_ARTIGO")]
        [PrecisionAttribute(10)]
        public Int32 ID_ARTIGO { get; set; }
        [Key]
        [Column("ID_ATRIBUTO", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("CAT_ATRIBUTO")]
        [PrecisionAttribute(10)]
        public Int32 ID_ATRIBUTO { get; set; }
        /// <summary>
        /// This is nullable, so a link may exist with no entered value.
        /// </summary>
        [Column("VALOR_INFORMADO", Order = 2)]
        public String VALOR_INFORMADO { get; set; }

        public virtual CAT_ARTIGO CAT_ARTIGO { get; set; }
        public virtual CAT_ATRIBUTO CAT_ATRIBUTO { get; set; }
    }

    public class CAT_ARTIGO_ATRIBUTOConfiguration : EntityTypeConfiguration<CAT_ARTIGO_ATRIBUTO>
    {
        public CAT_ARTIGO_ATRIBUTOConfiguration()
        {
        }
    }
}
