using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// Stock of each SKU in each store, read from the database view POS_ESTOQUE_BARRA; keyed by SKU
    /// code and store code. POS_ESTOQUE_SKU projects from it.
    /// </summary>
    [Table("POS_ESTOQUE_BARRA", Schema = "dbo")]
    public class POS_ESTOQUE_BARRA
    {
        [Key, Column("COD_SKU", Order = 0), Required(AllowEmptyStrings=true), MaxLength(25)]
        public string COD_SKU { get; set; }
        [Key, Column("COD_LOJA", Order = 1), Required(AllowEmptyStrings=true), MaxLength(6)]
        public string COD_LOJA { get; set; }
        [Column("ID_SKU", Order = 2), Precision(10)]
        public Nullable<int> ID_SKU { get; set; }
        [Column("ID_ARTIGO", Order = 3)]
        public Nullable<int> ID_ARTIGO { get; set; }
        [Column("COD_ARTIGO", Order = 4), Required(AllowEmptyStrings=true), MaxLength(15)]
        public string COD_ARTIGO { get; set; }
        [Column("LOJA", Order = 5), Required(AllowEmptyStrings=true), MaxLength(25)]
        public string LOJA { get; set; }
        [Column("INATIVO", Order = 6), Required, Precision(1)]
        public bool INATIVO { get; set; }
        [Column("CPF_CNPJ", Order = 7), Required(AllowEmptyStrings=true), MaxLength(19)]
        public string CPF_CNPJ { get; set; }
        [Column("DESC_ARTIGO", Order = 8), Required(AllowEmptyStrings=true), MaxLength(60)]
        public string DESC_ARTIGO { get; set; }
        [Column("DESC_SKU", Order = 9), MaxLength(120)]
        public string DESC_SKU { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_01", Order = 10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_01 { get; set; }
        [Column("DESC_ARTIGO_VARIANTE_VALOR_01", Order = 11), Required(AllowEmptyStrings=true), MaxLength(60)]
        public string DESC_ARTIGO_VARIANTE_VALOR_01 { get; set; }
        [Column("DESC_VARIANTE_RESUMIDO_01", Order = 12), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_01 { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_02", Order = 13)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_02 { get; set; }
        [Column("DESC_ARTIGO_VARIANTE_VALOR_02", Order = 14), MaxLength(80)]
        public string DESC_ARTIGO_VARIANTE_VALOR_02 { get; set; }
        [Column("DESC_VARIANTE_RESUMIDO_02", Order = 15), Required(AllowEmptyStrings=true), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_02 { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_03", Order = 16)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_03 { get; set; }
        [Column("DESC_ARTIGO_VARIANTE_VALOR_03", Order = 17), MaxLength(60)]
        public string DESC_ARTIGO_VARIANTE_VALOR_03 { get; set; }
        [Column("DESC_VARIANTE_RESUMIDO_03", Order = 18), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_03 { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_04", Order = 19)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_04 { get; set; }
        [Column("DESC_ARTIGO_VARIANTE_VALOR_04", Order = 20), MaxLength(60)]
        public string DESC_ARTIGO_VARIANTE_VALOR_04 { get; set; }
        [Column("DESC_VARIANTE_RESUMIDO_04", Order = 21), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_04 { get; set; }
        [Column("ID_ARTIGO_VARIANTE_VALOR_05", Order = 22)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_05 { get; set; }
        [Column("DESC_ARTIGO_VARIANTE_VALOR_05", Order = 23), MaxLength(60)]
        public string DESC_ARTIGO_VARIANTE_VALOR_05 { get; set; }
        [Column("DESC_VARIANTE_RESUMIDO_05", Order = 24), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_05 { get; set; }
        [Column("STK_SALDO_QTDE", Order = 25), Precision(15), Scale(3)]
        public Nullable<decimal> STK_SALDO_QTDE { get; set; }
    }
}
