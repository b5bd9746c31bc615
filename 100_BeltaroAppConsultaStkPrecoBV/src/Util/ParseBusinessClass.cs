/*
 * Declares five internal, property-only record shapes with upper-case, column-style names,
 * grouping SKU details, barcode entries, price rows, pack entries and article attribute texts.
 * They hold no logic and share no state. Nothing in them validates or links the objects, so any
 * join between them, for example by ID_SKU, is left to the code that fills them. Being internal,
 * they are visible only inside this assembly.
 */
using System;

namespace Beltaro.AppConsultaStkPreco.BV.Util
{
    /// <summary>
    /// Flat SKU record that holds identifiers, five attribute ids with their texts, price and
    /// discount values, stock, weight and packaging in one object.
    /// </summary>
    internal class ParseBusinessClass
    {
        public string CODIGO_BARRA { get; set; }
        public string COD_ARTIGO { get; set; }
        public string COD_CLASSIF_FISCAL { get; set; }
        public string COD_SKU { get; set; }
        public string DESC_ARTIGO { get; set; }
        public string DESC_ATRIBUTO { get; set; }
        public string DESC_ATRIBUTO1 { get; set; }
        public string DESC_ATRIBUTO2 { get; set; }
        public string DESC_ATRIBUTO3 { get; set; }
        public string DESC_ATRIBUTO4 { get; set; }
        public string DESC_SKU { get; set; }
        public string DESC_ATRIBUTO_RESUMIDO { get; set; }
        public string DESC_ATRIBUTO_RESUMIDO1 { get; set; }
        public string DESC_ATRIBUTO_RESUMIDO2 { get; set; }
        public string DESC_ATRIBUTO_RESUMIDO3 { get; set; }
        public string DESC_ATRIBUTO_RESUMIDO4 { get; set; }
        /// <summary>
        /// ID_ARTIGO and ID_SKU are non-nullable, so an unset value reads as 0, while the attribute
        /// and price ids are nullable and stay null when absent.
        /// </summary>
        public int ID_ARTIGO { get; set; }
        public int? ID_ATRIBUTO { get; set; }
        public int? ID_ATRIBUTO1 { get; set; }
        public int? ID_ATRIBUTO2 { get; set; }
        public int? ID_ATRIBUTO3 { get; set; }
        public int? ID_ATRIBUTO4 { get; set; }
        public int ID_SKU { get; set; }
        public string VALOR_INFORMADO { get; set; }
        public int? ID_TAB_PRECO { get; set; }
        public int? ID_SKU_PRECO { get; set; }
        public decimal? LIMITE_DESCONTO { get; set; }
        public decimal? PRECO { get; set; }
        public decimal? PRECO_ORIGINAL { get; set; }
        public decimal? DESCONTO_TAB_PRECO { get; set; }
        public decimal? STK_SALDO_QTDE { get; set; }
        public string UID_DOCUMENTO { get; set; }
        /// <summary>
        /// LX_EMBALAGEM is a non-nullable short, so an unset value reads as 0 rather than null.
        /// </summary>
        public short LX_EMBALAGEM { get; set; }
        public decimal? PESO { get; set; }
        /// <summary>
        /// TAMANHO is an int here, whereas MVProdutos stores size as a string, so only the latter
        /// can hold a non-numeric size.
        /// </summary>
        public int TAMANHO { get; set; }
        public String CODIGO_COR { get; set; }
        public String DESC_ARTIGO_ATRIBUTO1 { get; set; }
        public String DESC_ARTIGO_ATRIBUTO2 { get; set; }
        public String DESC_ARTIGO_ATRIBUTO3 { get; set; }
        public String DESC_ARTIGO_ATRIBUTO4 { get; set; }
        public String DESC_ARTIGO_ATRIBUTO5 { get; set; }
        public String DESC_ARTIGO_ATRIBUTO6 { get; set; }
    }

    /// <summary>
    /// One barcode entry. ID_SKU is nullable, so an entry can exist without a SKU link, and
    /// INDICA_GTIN_FISCAL is a short that defaults to 0.
    /// </summary>
    internal class ParserBusinessClassCatSkuCodBar
    {
        public int ID_SKU_CODIGO_BARRA { get; set; }
        public int? ID_SKU { get; set; }
        public string CODIGO_BARRA { get; set; }
        public int? LX_TIPO_CODIGO_BARRA { get; set; }
        public short INDICA_GTIN_FISCAL { get; set; }
    }

    /// <summary>
    /// Price row carrying the same price fields as ParseBusinessClass, where only ID_SKU_PRECO is
    /// non-nullable.
    /// </summary>
    internal class ParseBusinessClassPrice
    {
        public int ID_SKU_PRECO { get; set; }
        public int? ID_TAB_PRECO { get; set; }
        public decimal? LIMITE_DESCONTO { get; set; }
        public decimal? PRECO { get; set; }
        public decimal? PRECO_ORIGINAL { get; set; }
    }

    /// <summary>
    /// ID_SKU_MENOR is a non-nullable int defaulting to 0, while QTDE and PORC_ABSORCAO_DESCONTO
    /// are nullable decimals.
    /// </summary>
    internal class ParseBusinessClassPack
    {
        public int ID_SKU_MENOR { get; set; }
        public string DESC_SKU { get; set; }
        public decimal? QTDE { get; set; }
        public decimal? PORC_ABSORCAO_DESCONTO { get; set; }
    }

    /// <summary>
    /// Six attribute texts numbered 01 to 06, unlike the 1 to 6 numbering of DESC_ARTIGO_ATRIBUTO
    /// in ParseBusinessClass.
    /// </summary>
    internal class ParseBusinessClassArtigo
    {
        public String DESC_ATRIBUTO_01 { get; set; }
        public String DESC_ATRIBUTO_02 { get; set; }
        public String DESC_ATRIBUTO_03 { get; set; }
        public String DESC_ATRIBUTO_04 { get; set; }
        public String DESC_ATRIBUTO_05 { get; set; }
        public String DESC_ATRIBUTO_06 { get; set; }
    }
}
