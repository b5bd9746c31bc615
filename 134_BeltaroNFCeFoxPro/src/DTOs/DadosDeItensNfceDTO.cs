/*
 * Holds one invoice line item as a plain property bag with no behavior: header fields, fiscal
 * classification, prices, discounts and a long run of tax groups. Nothing in the class computes,
 * validates or fills a value, so whatever builds an instance must set every property it needs, and
 * consumers read each value as given. Non-nullable numeric properties read as zero when never set,
 * while nullable ones read as null. That is the only way a reader can tell an unset amount from a
 * real zero.
 */
namespace Beltaro.NFCe.FoxPro.DTOs
{
    /// <summary>
    /// Every string property defaults to null, not to an empty string, so code that formats or
    /// trims these values must handle null for any field left unset.
    /// </summary>
    public class DadosDeItensNfceDTO
    {
        public string NOME_CLIFOR { get; set; }

        public string NF { get; set; }

        public string SERIE_NF { get; set; }

        public string CODIGO_FILIAL { get; set; }

        public string FILIAL { get; set; }

        /// <summary>
        /// ITEM_NFE is a nullable short, so a sequence number must fit in -32768 to 32767 and may
        /// be absent, while SUB_ITEM_TAMANHO just below is a plain int that reads 0 when unset.
        /// </summary>
        public short? ITEM_NFE { get; set; }

        public string ITEM_IMPRESSAO { get; set; }

        public int SUB_ITEM_TAMANHO { get; set; }

        public string DESCRICAO_ITEM { get; set; }

        public decimal? QTDE_ITEM { get; set; }

        public string CODIGO_ITEM { get; set; }

        public string TRIBUT_ICMS { get; set; }

        public string TRIBUT_ORIGEM { get; set; }

        public string UNIDADE { get; set; }

        public string CLASSIF_FISCAL { get; set; }

        public decimal? PORCENTAGEM_ITEM_RATEIO { get; set; }

        public string CODIGO_FISCAL_OPERACAO { get; set; }

        public decimal? PESO { get; set; }

        public string CONTA_CONTABIL { get; set; }

        /// <summary>
        /// QTDE_ITEM, PRECO_UNITARIO, DESCONTO_ITEM and VALOR_ITEM are independent nullable
        /// decimals and the class never derives one from the others, so for quantity 2, price 10.00
        /// and discount 1.00, VALOR_ITEM holds 19.00 only if the producer stores that value itself.
        /// </summary>
        public decimal? PRECO_UNITARIO { get; set; }

        public decimal? DESCONTO_ITEM { get; set; }

        public decimal? VALOR_ITEM { get; set; }

        public decimal? PORC_COMISSAO_ITEM_REPRESENTANTE { get; set; }

        public decimal? PORC_COMISSAO_ITEM_GERENTE { get; set; }

        /// <summary>
        /// INDICADOR_CFOP is a non-nullable byte, so it holds 0 to 255 and reads 0 when unset,
        /// unlike the nullable ID_EXCECAO_IMPOSTO after it.
        /// </summary>
        public byte INDICADOR_CFOP { get; set; }

        public int? ID_EXCECAO_IMPOSTO { get; set; }

        /// <summary>
        /// The _DESCRICAO, DESC_ and _DENOMINACAO strings are stored apart from the codes they
        /// describe, and nothing keeps a code and its text in step, so changing one leaves the
        /// other as it was.
        /// </summary>
        public string TRIBUT_ICMS_DESCRICAO { get; set; }

        public string TRIBUT_ORIGEM_DESCRICAO { get; set; }

        public string DESC_CLASSIFICACAO { get; set; }

        public string CLASSIF_REDUZIDA { get; set; }

        public string CODIGO_FISCAL_OPERACAO_DENOMINACAO { get; set; }

        public string CONTA_CONTABIL_DESCRICAO { get; set; }

        public string DESCRICAO_INDICADOR_CFOP { get; set; }

        public string OBS_ITEM { get; set; }

        public string CST_IPI { get; set; }

        public string CST_PIS { get; set; }

        public string CST_COFINS { get; set; }

        public string CST_ISS { get; set; }

        public string NUMERO_PROCESSO_ISS { get; set; }

        /// <summary>
        /// INDICADOR_INCENTIVO_ISS is bool?, giving three states: true, false, and null for not
        /// set.
        /// </summary>
        public bool? INDICADOR_INCENTIVO_ISS { get; set; }

        /// <summary>
        /// pREDBC, pMVAST and pRedBCEfet are nullable decimals, but PREDBCST is a nullable int, so
        /// it holds whole numbers only and cannot carry a value such as 12.5.
        /// </summary>
        public decimal? pREDBC { get; set; }

        public int? PREDBCST { get; set; }

        public decimal? pMVAST { get; set; }

        public decimal? pRedBCEfet { get; set; }

        /// <summary>
        /// The ICMS_EFET group orders its members BASE, ALIQUOTA, VALOR and names the amount with a
        /// _VALOR suffix, whereas most groups below use the bare prefix for the amount.
        /// </summary>
        public decimal ICMS_EFET_BASE { get; set; }

        public decimal ICMS_EFET_ALIQUOTA { get; set; }

        public decimal ICMS_EFET_VALOR { get; set; }

        public string COD_SERVICO { get; set; }

        /// <summary>
        /// From here most taxes come as a triple: the amount under the bare name, a _ALIQUOTA and a
        /// _BASE. All three are plain decimals that stay independent, so none is recalculated when
        /// another changes, and a group that was never filled reads 0, 0, 0.
        /// </summary>
        public decimal ICMS { get; set; }

        public decimal ICMS_ALIQUOTA { get; set; }

        public decimal ICMS_BASE { get; set; }



        public decimal IPI { get; set; }

        public decimal IPI_ALIQUOTA { get; set; }

        public decimal IPI_BASE { get; set; }



        public decimal IPI_E { get; set; }

        public decimal IPI_E_ALIQUOTA { get; set; }

        public decimal IPI_E_BASE { get; set; }



        public decimal ICMS_STA { get; set; }

        public decimal ICMS_STA_ALIQUOTA { get; set; }

        public decimal ICMS_STA_BASE { get; set; }



        public decimal ICMS_STAR { get; set; }

        public decimal ICMS_STAR_ALIQUOTA { get; set; }

        public decimal ICMS_STAR_BASE { get; set; }



        public decimal FECP_STA { get; set; }

        public decimal FECP_STA_ALIQUOTA { get; set; }

        public decimal FECP_STA_BASE { get; set; }



        public decimal FECP_STAR { get; set; }

        public decimal FECP_STAR_ALIQUOTA { get; set; }

        public decimal FECP_STAR_BASE { get; set; }



        public decimal ICMS_SUBSTITUTO { get; set; }

        public decimal ICMS_SUBSTITUTO_ALIQUOTA { get; set; }

        public decimal ICMS_SUBSTITUTO_BASE { get; set; }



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
        /// CP_INSS is the one triple in this run built from nullable decimals, so an unset group
        /// reads null, null, null rather than 0, 0, 0.
        /// </summary>
        public decimal? CP_INSS { get; set; }

        public decimal? CP_INSS_ALIQUOTA { get; set; }

        public decimal? CP_INSS_BASE { get; set; }



        /// <summary>
        /// VALOR_DESCONTOS is nullable while DESCONTO_TOTAL_ITEM is a plain decimal, and neither is
        /// tied to DESCONTO_ITEM, so each must be set on its own.
        /// </summary>
        public decimal? VALOR_DESCONTOS { get; set; }

        public decimal DESCONTO_TOTAL_ITEM { get; set; }

        public decimal? VALOR_UNITARIO_BRUTO { get; set; }

        public decimal? VALOR_ITEM_BRUTO { get; set; }

        /// <summary>
        /// FRETE, SEGURO and ENCARGO are non-nullable and read 0 when unset, so adding them
        /// together never meets a null.
        /// </summary>
        public decimal FRETE { get; set; }

        public decimal SEGURO { get; set; }

        public decimal ENCARGO { get; set; }

        /// <summary>
        /// indTot is a string and keeps whatever text it is given, since nothing here limits it to
        /// a set of codes.
        /// </summary>
        public string indTot { get; set; }

        public string PEDIDO_COMPRA { get; set; }

        /// <summary>
        /// ITEM_PEDIDO_COMPRA is nullable, so a line with no purchase-order reference can leave
        /// both it and PEDIDO_COMPRA null.
        /// </summary>
        public int? ITEM_PEDIDO_COMPRA { get; set; }

        public string INFORMACAO_ADICIONAL_PROD { get; set; }



        public decimal? VDESPADU { get; set; }

        public string CODIGO_ENQUADRAMENTO { get; set; }

        public string CODIGO_CLASSE_TRIBUTACAO { get; set; }



        /// <summary>
        /// The _SN triples follow the same amount, _ALIQUOTA, _BASE layout. The nullable byte
        /// ID_IMPOSTO_*_SN properties after them hold 0 to 255, or null when unset.
        /// </summary>
        public decimal ICMS_SN { get; set; }

        public decimal ICMS_SN_ALIQUOTA { get; set; }

        public decimal ICMS_SN_BASE { get; set; }



        public decimal PIS_SN { get; set; }

        public decimal PIS_SN_ALIQUOTA { get; set; }

        public decimal PIS_SN_BASE { get; set; }



        public decimal COFINS_SN { get; set; }

        public decimal COFINS_SN_ALIQUOTA { get; set; }

        public decimal COFINS_SN_BASE { get; set; }



        public byte? ID_IMPOSTO_ICMS_SN { get; set; }

        public byte? ID_IMPOSTO_PIS_SN { get; set; }

        public byte? ID_IMPOSTO_COFINS_SN { get; set; }



        public decimal ICMS_BST { get; set; }

        public decimal ICMS_BST_ALIQUOTA { get; set; }

        public decimal ICMS_BST_BASE { get; set; }



        public string EAN { get; set; }

        /// <summary>
        /// IMPORTACAO is a plain int rather than a bool, so any integer can be stored, and an
        /// instance where it was never set reports 0.
        /// </summary>
        public int IMPORTACAO { get; set; }

        public string COD_TABELA_FILHA { get; set; }

        public string DANFE_NFE_IMPORTACAO_CALC { get; set; }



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
        /// ST_MOT_DESONERACAO, after this triple, is a string rather than a number, so whatever
        /// code it carries is kept as text exactly as set.
        /// </summary>
        public decimal ICMS_DESONERADO { get; set; }

        public decimal ICMS_DESONERADO_ALIQUOTA { get; set; }

        public decimal ICMS_DESONERADO_BASE { get; set; }



        public string ST_MOT_DESONERACAO { get; set; }

        /// <summary>
        /// VALOR_IMPOSTO_ITEM is a separate plain decimal, and the class does not sum the tax
        /// groups into it.
        /// </summary>
        public decimal VALOR_IMPOSTO_ITEM { get; set; }

        public string CODIGO_FCI { get; set; }

        public string CODIGO_CEST { get; set; }



        /// <summary>
        /// The FECP_DEST, FECP, FECP_ST and FECP_STR groups order their members ALIQUOTA, VALOR,
        /// BASE and use a _VALOR suffix, unlike the earlier FECP_STA and FECP_STAR triples, which
        /// use the bare name for the amount.
        /// </summary>
        public decimal FECP_DEST_ALIQUOTA { get; set; }

        public decimal FECP_DEST_VALOR { get; set; }

        public decimal FECP_DEST_BASE { get; set; }



        /// <summary>
        /// ICMS_DEST_ALIQUOTA and PART_ICMS_DEST_ALIQUOTA are nullable, while the DICMS_DEST_VALOR
        /// and DICMS_ORIG_VALOR amounts after them are plain decimals that read 0 when unset.
        /// </summary>
        public decimal? ICMS_DEST_ALIQUOTA { get; set; }

        public decimal? PART_ICMS_DEST_ALIQUOTA { get; set; }



        public decimal DICMS_DEST_VALOR { get; set; }

        public decimal DICMS_ORIG_VALOR { get; set; }

        public decimal FECP_ALIQUOTA { get; set; }

        public decimal FECP_VALOR { get; set; }

        public decimal FECP_BASE { get; set; }

        public decimal FECP_ST_ALIQUOTA { get; set; }

        public decimal FECP_ST_VALOR { get; set; }

        public decimal FECP_ST_BASE { get; set; }

        public decimal FECP_STR_ALIQUOTA { get; set; }

        public decimal FECP_STR_VALOR { get; set; }

        public decimal FECP_STR_BASE { get; set; }

        /// <summary>
        /// SUB_ITEM_SPED is a string while SUB_ITEM_TAMANHO near the top is an int, and the class
        /// does not link the two.
        /// </summary>
        public string SUB_ITEM_SPED { get; set; }
    }
}
