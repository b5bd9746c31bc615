/*
 * Holds one printable receipt item as a flat set of auto-properties, with no methods, validation
 * or derived values, so every figure is exactly what the caller stored. Code, description,
 * quantity, prices and discounts come first, then fiscal classification codes, then repeated
 * groups of tax amount, rate and base. Nullable properties can tell "never set" apart from zero.
 * Non-nullable numeric properties read as 0 until they are assigned.
 */
namespace Beltaro.NFCe.FoxPro
{
    using System;

    /// <summary>
    /// The implicit public parameterless constructor lets any caller create an instance and fill it
    /// in any order. No rule links fields: for QTDE_ITEM 2 and PRECO_UNITARIO 5.00, VALOR_ITEM
    /// stays whatever was assigned, not 10.00.
    /// </summary>
    public class W_IMPRESSAO_CFE_ITENS
    {
        /// <summary>
        /// Nullable, so readers must handle null; GetValueOrDefault() turns a missing value into 0,
        /// which cannot be told apart from a stored zero.
        /// </summary>
        public decimal? NF { get; set; }

        public string SERIE_NF { get; set; }

        public string CODIGO_FILIAL { get; set; }

        public string FILIAL { get; set; }

        /// <summary>
        /// A short holds only -32768 to 32767, so larger item counters cannot be stored here
        /// without overflow or truncation by the code that assigns it.
        /// </summary>
        public short? ITEM_CFE { get; set; }

        public string ITEM_IMPRESSAO { get; set; }

        public string DESCRICAO_ITEM { get; set; }

        /// <summary>
        /// Non-nullable, so an item whose quantity was never assigned reads as 0 rather than
        /// signalling a missing value.
        /// </summary>
        public decimal QTDE_ITEM { get; set; }

        public string CODIGO_ITEM { get; set; }

        public string TRIBUT_ICMS { get; set; }

        public string TRIBUT_ORIGEM { get; set; }

        public string UNIDADE { get; set; }

        public string CLASSIF_FISCAL { get; set; }

        public string CODIGO_FISCAL_OPERACAO { get; set; }

        public decimal PRECO_UNITARIO { get; set; }

        /// <summary>
        /// Nullable, unlike DESCONTO_TOTAL_ITEM further down, so code that sums discounts has to
        /// choose how to treat null here.
        /// </summary>
        public decimal? DESCONTO_ITEM { get; set; }

        public decimal VALOR_ITEM { get; set; }

        /// <summary>
        /// A byte takes only 0 to 255 and reads as 0 when unset.
        /// </summary>
        public byte INDICADOR_CFOP { get; set; }

        public int? ID_EXCECAO_IMPOSTO { get; set; }

        public string TRIBUT_ICMS_DESCRICAO { get; set; }

        public string TRIBUT_ORIGEM_DESCRICAO { get; set; }

        public string DESC_CLASSIFICACAO { get; set; }

        public string CODIGO_FISCAL_OPERACAO_DENOMINACAO { get; set; }

        public string OBS_ITEM { get; set; }

        public string CST_IPI { get; set; }

        public string CST_PIS { get; set; }

        public string CST_COFINS { get; set; }

        public string CST_ISS { get; set; }

        public string NUMERO_PROCESSO_ISS { get; set; }

        /// <summary>
        /// Three states: true, false, or null when nothing was recorded, so a plain if on .Value
        /// throws InvalidOperationException for null.
        /// </summary>
        public bool? INDICADOR_INCENTIVO_ISS { get; set; }

        /// <summary>
        /// Nullable decimal, so a missing value stays distinct from 0, unlike the non-nullable tax
        /// triplets that follow.
        /// </summary>
        public decimal? pREDBC { get; set; }

        /// <summary>
        /// From here each tax mostly appears as three decimals: the amount, its _ALIQUOTA and its
        /// _BASE. None is computed from the others. Setting ICMS_ALIQUOTA 18 and ICMS_BASE 100
        /// leaves ICMS at whatever was assigned.
        /// </summary>
        public decimal ICMS { get; set; }

        public decimal ICMS_ALIQUOTA { get; set; }

        /// <summary>
        /// The only nullable rate in the ICMS group, so it can stay null while ICMS_ALIQUOTA reads
        /// 0.
        /// </summary>
        public decimal? ICMS_ALIQUOTA_SAT { get; set; }

        public decimal ICMS_BASE { get; set; }

        public decimal IPI { get; set; }

        public decimal IPI_ALIQUOTA { get; set; }

        public decimal IPI_BASE { get; set; }

        public decimal IRRF { get; set; }

        public decimal IRRF_ALIQUOTA { get; set; }

        public decimal IRRF_BASE { get; set; }

        public decimal INSS { get; set; }

        public decimal INSS_ALIQUOTA { get; set; }

        public decimal INSS_BASE { get; set; }

        public decimal PIS { get; set; }

        public decimal PIS_ALIQUOTA { get; set; }

        public decimal PIS_BASE { get; set; }

        public decimal COFINS { get; set; }

        public decimal COFINS_ALIQUOTA { get; set; }

        public decimal COFINS_BASE { get; set; }

        public decimal I_IMPORT { get; set; }

        public decimal I_IMPORT_ALIQUOTA { get; set; }

        public decimal I_IMPORT_BASE { get; set; }

        public decimal IVA { get; set; }

        public decimal IVA_ALIQUOTA { get; set; }

        public decimal IVA_BASE { get; set; }

        public decimal RECARGO { get; set; }

        public decimal RECARGO_ALIQUOTA { get; set; }

        public decimal RECARGO_BASE { get; set; }

        public decimal IRPF { get; set; }

        public decimal IRPF_ALIQUOTA { get; set; }

        public decimal IRPF_BASE { get; set; }

        public decimal DICMS { get; set; }

        public decimal DICMS_ALIQUOTA { get; set; }

        public decimal DICMS_BASE { get; set; }

        public decimal ICMS_ST { get; set; }

        public decimal ICMS_ST_ALIQUOTA { get; set; }

        public decimal ICMS_ST_BASE { get; set; }

        public decimal ICMS_STR { get; set; }

        public decimal ICMS_STR_ALIQUOTA { get; set; }

        public decimal ICMS_STR_BASE { get; set; }

        public decimal ISS { get; set; }

        public decimal ISS_ALIQUOTA { get; set; }

        public decimal ISS_BASE { get; set; }

        public decimal IVA_IC { get; set; }

        public decimal IVA_IC_ALIQUOTA { get; set; }

        public decimal IVA_IC_BASE { get; set; }

        public decimal PC_CSL { get; set; }

        public decimal PC_CSL_ALIQUOTA { get; set; }

        public decimal PC_CSL_BASE { get; set; }

        public decimal PIS_R { get; set; }

        public decimal PIS_R_ALIQUOTA { get; set; }

        public decimal PIS_R_BASE { get; set; }

        public decimal COFINS_R { get; set; }

        public decimal COFINS_R_ALIQUOTA { get; set; }

        public decimal COFINS_R_BASE { get; set; }

        public decimal CSLL_R { get; set; }

        public decimal CSLL_R_ALIQUOTA { get; set; }

        public decimal CSLL_R_BASE { get; set; }

        public decimal IRRF_R { get; set; }

        public decimal IRRF_R_ALIQUOTA { get; set; }

        public decimal IRRF_R_BASE { get; set; }

        public decimal INSS_R { get; set; }

        public decimal INSS_R_ALIQUOTA { get; set; }

        public decimal INSS_R_BASE { get; set; }

        public decimal ISS_R { get; set; }

        public decimal ISS_R_ALIQUOTA { get; set; }

        public decimal ISS_R_BASE { get; set; }

        public decimal PIS_S { get; set; }

        public decimal PIS_S_ALIQUOTA { get; set; }

        public decimal PIS_S_BASE { get; set; }

        public decimal COFINS_S { get; set; }

        public decimal COFINS_S_ALIQUOTA { get; set; }

        public decimal COFINS_S_BASE { get; set; }

        public decimal CSLL_S { get; set; }

        public decimal CSLL_S_ALIQUOTA { get; set; }

        public decimal CSLL_S_BASE { get; set; }

        public decimal RTEIVA { get; set; }

        public decimal RTEIVA_ALIQUOTA { get; set; }

        public decimal RTEIVA_BASE { get; set; }

        public decimal RTEIVA_R { get; set; }

        public decimal RTEIVA_R_ALIQUOTA { get; set; }

        public decimal RTEIVA_R_BASE { get; set; }

        public decimal ICA { get; set; }

        public decimal ICA_ALIQUOTA { get; set; }

        public decimal ICA_BASE { get; set; }

        public decimal RTEICA { get; set; }

        public decimal RTEICA_ALIQUOTA { get; set; }

        public decimal RTEICA_BASE { get; set; }

        public decimal RTEFTE { get; set; }

        public decimal RTEFTE_ALIQUOTA { get; set; }

        public decimal RTEFTE_BASE { get; set; }

        public decimal RTEFTE_R { get; set; }

        public decimal RTEFTE_R_ALIQUOTA { get; set; }

        public decimal RTEFTE_R_BASE { get; set; }

        public decimal SIMPLES_F { get; set; }

        public decimal SIMPLES_F_ALIQUOTA { get; set; }

        public decimal SIMPLES_F_BASE { get; set; }

        /// <summary>
        /// VALOR_DESCONTOS, VALOR_UNITARIO_BRUTO, VALOR_ITEM_BRUTO and ENCARGO are nullable, while
        /// DESCONTO_TOTAL_ITEM between them is not, so totals built from this group need explicit
        /// null handling.
        /// </summary>
        public decimal? VALOR_DESCONTOS { get; set; }

        public decimal DESCONTO_TOTAL_ITEM { get; set; }

        public decimal? VALOR_UNITARIO_BRUTO { get; set; }

        public decimal? VALOR_ITEM_BRUTO { get; set; }

        public decimal? ENCARGO { get; set; }

        public string INFORMACAO_ADICIONAL_PROD { get; set; }

        public decimal ICMS_SN { get; set; }

        public decimal ICMS_SN_ALIQUOTA { get; set; }

        public decimal ICMS_SN_BASE { get; set; }

        public decimal PIS_SN { get; set; }

        public decimal PIS_SN_ALIQUOTA { get; set; }

        public decimal PIS_SN_BASE { get; set; }

        public decimal COFINS_SN { get; set; }

        public decimal COFINS_SN_ALIQUOTA { get; set; }

        public decimal COFINS_SN_BASE { get; set; }

        /// <summary>
        /// These three byte? identifiers are stored apart from the _SN amounts above and are not
        /// checked against them.
        /// </summary>
        public byte? ID_IMPOSTO_ICMS_SN { get; set; }

        public byte? ID_IMPOSTO_PIS_SN { get; set; }

        public byte? ID_IMPOSTO_COFINS_SN { get; set; }

        public decimal ICMS_BST { get; set; }

        public decimal ICMS_BST_ALIQUOTA { get; set; }

        public decimal ICMS_BST_BASE { get; set; }

        /// <summary>
        /// Kept as a string, so leading zeros survive and no length or check-digit validation takes
        /// place.
        /// </summary>
        public string EAN { get; set; }

        public decimal ICMS_ZF { get; set; }

        public decimal ICMS_ZF_ALIQUOTA { get; set; }

        public decimal ICMS_ZF_BASE { get; set; }

        public decimal PIS_ZF { get; set; }

        public decimal PIS_ZF_ALIQUOTA { get; set; }

        public decimal PIS_ZF_BASE { get; set; }

        public decimal COFINS_ZF { get; set; }

        public decimal COFINS_ZF_ALIQUOTA { get; set; }

        public decimal COFINS_ZF_BASE { get; set; }

        /// <summary>
        /// Free text; the class does not tie it to the ICMS_ZF, PIS_ZF or COFINS_ZF values above.
        /// </summary>
        public string ST_MOT_DESONERACAO { get; set; }

        /// <summary>
        /// Stored as given, not the sum of the tax amounts in this class, so changing one tax field
        /// does not update it.
        /// </summary>
        public decimal VALOR_IMPOSTO_ITEM { get; set; }

        public string CODIGO_FCI { get; set; }
        public string LANCAMENTO_CAIXA { get; set; }
        public string TERMINAL { get; set; }
        /// <summary>
        /// A string, not kept in step with GUID_VENDA and never parsed. It may be null where
        /// GUID_VENDA cannot be.
        /// </summary>
        public string GUID_VENDA_SAT { get; set; }
        /// <summary>
        /// Non-nullable int, so an unset store identifier reads as 0.
        /// </summary>
        public int ID_LOJA_CF_SAT { get; set; }
        /// <summary>
        /// A Guid value type (hence the System import), so it can never be null.
        /// </summary>
        public Guid GUID_VENDA { get; set; }

        public string CODIGO_CEST { get; set; }

    }
}
