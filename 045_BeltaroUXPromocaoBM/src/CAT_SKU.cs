namespace Beltaro.UXPromocao.BM
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    /// <summary>
    /// The promotion model's copy of ConectorPOS's SKU (104), over the same table: the variant values
    /// are outside this model, so their keys are plain columns.
    /// Stock-keeping unit of an article. The key is supplied by the caller.
    /// </summary>
    [Table("CAT_SKU")]
    public class CAT_SKU
    {
        [Key]
        [Column("ID_SKU", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_SKU { get; set; }
        /// <summary>
        /// Required non-nullable foreign key, so every SKU must point to an existing CAT_ARTIGO.
        /// </summary>
        [Column("ID_ARTIGO", Order = 1), ForeignKey("CAT_ARTIGO"), Required]
        [Beltaro.Tools.Precision(10)]
        public int ID_ARTIGO { get; set; }
        /// <summary>
        /// AllowEmptyStrings lets an empty code pass validation; null is rejected.
        /// </summary>
        [Column("COD_SKU", Order = 2), Required(AllowEmptyStrings = true)]
        public string COD_SKU { get; set; }
        [Column("DESC_SKU", Order = 3), Required(AllowEmptyStrings = true)]
        public string DESC_SKU { get; set; }
        /// <summary>
        /// (9,3) gives at most six integer digits, so values up to 999999.999.
        /// </summary>
        [Column("MULTIPLO_UNIDADE", Order = 4), Beltaro.Tools.Precision(9), Beltaro.Tools.Scale(3)]
        public Nullable<decimal> MULTIPLO_UNIDADE { get; set; }
        [Column("LX_EMBALAGEM", Order = 5), Required, Beltaro.Tools.Precision(3)]
        public byte LX_EMBALAGEM { get; set; }
        [Column("ORDEM_VISUALIZACAO", Order = 6), Beltaro.Tools.Precision(5)]
        public Nullable<short> ORDEM_VISUALIZACAO { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_01", Order = 7)]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_01 { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_02", Order = 8)]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_02 { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_03", Order = 9)]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_03 { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_04", Order = 10)]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_04 { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_05", Order = 11)]
        [Beltaro.Tools.Precision(10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_05 { get; set; }
        [Column("DESMEMBRA_ITEM_VENDA", Order = 12), Required]
        public bool DESMEMBRA_ITEM_VENDA { get; set; }
        [Column("DESMEMBRA_ITEM_FISCAL", Order = 13), Required]
        public bool DESMEMBRA_ITEM_FISCAL { get; set; }
        [Column("DESMEMBRA_ITEM_ESTOQUE", Order = 14), Required]
        public bool DESMEMBRA_ITEM_ESTOQUE { get; set; }
        [Column("INDICA_NUMERO_SERIE", Order = 15), Required]
        public bool INDICA_NUMERO_SERIE { get; set; }
        /// <summary>
        /// (7,3) caps each weight at 9999.999; anything larger fails when saved.
        /// </summary>
        [Column("PESO_BRUTO", Order = 16), Beltaro.Tools.Precision(7), Beltaro.Tools.Scale(3)]
        public Nullable<decimal> PESO_BRUTO { get; set; }
        [Column("PESO_LIQUIDO", Order = 17), Beltaro.Tools.Precision(7), Beltaro.Tools.Scale(3)]
        public Nullable<decimal> PESO_LIQUIDO { get; set; }
        /// <summary>
        /// Stock balance with (15,3), up to twelve integer digits. Null and zero are stored as
        /// different values.
        /// </summary>
        [Column("STK_SALDO_QTDE", Order = 18), Beltaro.Tools.Precision(15), Beltaro.Tools.Scale(3)]
        public Nullable<decimal> STK_SALDO_QTDE { get; set; }
        [Column("COD_EX_TIPI", Order = 19)]
        public string COD_EX_TIPI { get; set; }
        [Column("COD_CLASSIF_FISCAL", Order = 20)]
        public string COD_CLASSIF_FISCAL { get; set; }
        [Column("COD_CFOP", Order = 21)]
        public string COD_CFOP { get; set; }
        [Column("COD_FISCAL_ORIGEM", Order = 22)]
        public string COD_FISCAL_ORIGEM { get; set; }
        [Column("ID_FINALIDADE", Order = 23), Beltaro.Tools.Precision(5)]
        public Nullable<short> ID_FINALIDADE { get; set; }
        /// <summary>
        /// Unlike the other fiscal codes this one is required, but it may be empty.
        /// </summary>
        [Column("COD_CEST", Order = 24), Required(AllowEmptyStrings = true)]
        public string COD_CEST { get; set; }
        /// <summary>
        /// A non-nullable bool, so a new SKU starts active (false) unless set.
        /// </summary>
        [Column("INATIVO", Order = 25), Required]
        public bool INATIVO { get; set; }
        [Column("LX_HASH", Order = 26)]
        public string LX_HASH { get; set; }
        [Column("COD_ITEM_FISCAL", Order = 27)]
        public string COD_ITEM_FISCAL { get; set; }
        [Column("DESC_ITEM_FISCAL", Order = 28)]
        public string DESC_ITEM_FISCAL { get; set; }

        /// <summary>
        /// Navigation for ID_ARTIGO, named by its ForeignKey attribute.
        /// </summary>
        public virtual CAT_ARTIGO CAT_ARTIGO { get; set; }
        /// <summary>
        /// Each collection is filled from the CAT_SKU navigation on the child type. Renaming that
        /// navigation breaks the InverseProperty string.
        /// </summary>
        [InverseProperty("CAT_SKU")]
        public virtual ICollection<CAT_SKU_CODIGO_BARRA> CAT_SKU_CODIGO_BARRA_LISTA { get; set; }
        [InverseProperty("CAT_SKU")]
        public virtual ICollection<CAT_SKU_PRECO> CAT_SKU_PRECO_LISTA { get; set; }
    }
}
