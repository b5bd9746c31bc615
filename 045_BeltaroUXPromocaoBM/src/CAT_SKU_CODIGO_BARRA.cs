namespace Beltaro.UXPromocao.BM
{
    using System;
    using System.Collections.Concurrent;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// The promotion model's copy of ConectorPOS's barcode (104), over the same table.
    /// A barcode for a SKU; one SKU can have several.
    /// </summary>
    [Table("CAT_SKU_CODIGO_BARRA")]
    public class CAT_SKU_CODIGO_BARRA
    {
        /// <summary>
        /// The key is supplied by the caller, not generated. The precision attribute says 19 but
        /// the property is int.
        /// </summary>
        [Key]
        [Column("ID_SKU_CODIGO_BARRA", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        [Beltaro.Tools.Precision(19)]
        public int ID_SKU_CODIGO_BARRA { get; set; }
        /// <summary>
        /// Required, so every barcode must belong to an existing SKU.
        /// </summary>
        [Column("ID_SKU", Order = 1), ForeignKey("CAT_SKU"), Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_SKU { get; set; }
        /// <summary>
        /// An empty string passes validation; null does not.
        /// </summary>
        [Column("CODIGO_BARRA", Order = 2), Required(AllowEmptyStrings = true)]
        public string CODIGO_BARRA { get; set; }
        [Column("LX_TIPO_CODIGO_BARRA", Order = 3), Beltaro.Tools.Precision(5)]
        public Nullable<short> LX_TIPO_CODIGO_BARRA { get; set; }
        [Column("INDICA_GTIN_FISCAL", Order = 4), Required]
        public bool INDICA_GTIN_FISCAL { get; set; }

        public virtual CAT_SKU CAT_SKU { get; set; }
    }
}
