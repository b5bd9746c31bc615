/*
 * Maps CAT_MULTIMIDIA for Entity Framework 6. Each row is a document, with a UID, a description, a
 * type code, a display order and an optional URL. It may be linked to an article, a SKU and up to
 * five variant values. Every link is nullable, so a row can hang off any combination of them. The
 * database assigns the key.
 */
namespace Beltaro.POSConector.BM
{
    using System;
    using System.Collections.Concurrent;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    [Table("CAT_MULTIMIDIA")]
    public class CAT_MULTIMIDIA
    {
        /// <summary>
        /// Identity generation means the database assigns ID_MULTIMIDIA on insert and EF copies it
        /// back into the entity after SaveChanges.
        /// </summary>
        [Key]
        [Column("ID_MULTIMIDIA", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Beltaro.Tools.Precision(19)]
        public int ID_MULTIMIDIA { get; set; }
        [Column("UID_DOCUMENTO", Order = 1), Required(AllowEmptyStrings = true)]
        public string UID_DOCUMENTO { get; set; }
        /// <summary>
        /// ID_ARTIGO and ID_SKU are both optional and independent; neither requires the other to be
        /// set.
        /// </summary>
        [Column("ID_ARTIGO", Order = 2), ForeignKey("CAT_ARTIGO")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ARTIGO { get; set; }
        [Column("ID_SKU", Order = 3), ForeignKey("CAT_SKU")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_SKU { get; set; }
        /// <summary>
        /// Variant slots bind navigations in reverse: _01 to CAT_ARTIGO_VARIANTE_VALOR4, _02 to 3,
        /// _03 to 2, _04 to 1, _05 to the unsuffixed one.
        /// </summary>
        [Column("ID_ARTIGO_VARIANTE_VALOR_01", Order = 4), ForeignKey("CAT_ARTIGO_VARIANTE_VALOR4")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_01 { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_02", Order = 5), ForeignKey("CAT_ARTIGO_VARIANTE_VALOR3")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_02 { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_03", Order = 6), ForeignKey("CAT_ARTIGO_VARIANTE_VALOR2")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_03 { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_04", Order = 7), ForeignKey("CAT_ARTIGO_VARIANTE_VALOR1")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_04 { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_05", Order = 8), ForeignKey("CAT_ARTIGO_VARIANTE_VALOR")]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_05 { get; set; }
        [Column("DESC_DOCUMENTO", Order = 9), Required(AllowEmptyStrings = true)]
        public string DESC_DOCUMENTO { get; set; }
        [Column("LX_TIPO_DOCUMENTO", Order = 10), Required, Beltaro.Tools.Precision(3)]
        public byte LX_TIPO_DOCUMENTO { get; set; }
        /// <summary>
        /// Display position of the document; a short in the range -32768 to 32767.
        /// </summary>
        [Column("ORDEM_APRESENTACAO", Order = 11), Required, Beltaro.Tools.Precision(5)]
        public short ORDEM_APRESENTACAO { get; set; }
        /// <summary>
        /// The only string column here without Required, so null is accepted.
        /// </summary>
        [Column("URL", Order = 12)]
        public string URL { get; set; }

        public virtual CAT_SKU CAT_SKU { get; set; }
        public virtual CAT_ARTIGO CAT_ARTIGO { get; set; }
        public virtual CAT_ARTIGO_VARIANTE_VALOR CAT_ARTIGO_VARIANTE_VALOR { get; set; }
        public virtual CAT_ARTIGO_VARIANTE_VALOR CAT_ARTIGO_VARIANTE_VALOR1 { get; set; }
        public virtual CAT_ARTIGO_VARIANTE_VALOR CAT_ARTIGO_VARIANTE_VALOR2 { get; set; }
        public virtual CAT_ARTIGO_VARIANTE_VALOR CAT_ARTIGO_VARIANTE_VALOR3 { get; set; }
        public virtual CAT_ARTIGO_VARIANTE_VALOR CAT_ARTIGO_VARIANTE_VALOR4 { get; set; }
    }
}
