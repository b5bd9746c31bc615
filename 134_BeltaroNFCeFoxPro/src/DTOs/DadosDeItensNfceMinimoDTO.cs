/*
 * Holds the values for one NFC-e line item: identity and fiscal codes, quantity and prices,
 * discounts, charges and freight. It also holds base, rate and amount triples for ICMS, effective
 * ICMS, ISS, IPI, PIS, COFINS and FECP. There is no logic; whatever fills or reads the object
 * decides the values.
 */
using System;

namespace Beltaro.NFCe.FoxPro.DTOs
{
    public class DadosDeItensNfceMinimoDTO
    {
        /// <summary>
        /// Int16? caps the item number at 32767 and lets it be absent.
        /// </summary>
        public Int16? ITEM_NFE { get; set; }
        public string CODIGO_ITEM { get; set; }
        public string DESCRICAO_ITEM { get; set; }
        public string EAN { get; set; }
        public string CLASSIF_FISCAL { get; set; }
        public string SUB_ITEM_SPED { get; set; }
        public string OBS_ITEM { get; set; }
        public string CODIGO_CEST { get; set; }
        public string CODIGO_FISCAL_OPERACAO { get; set; }
        public string UNIDADE { get; set; }
        /// <summary>
        /// Quantity, unit price, gross value and VALOR_DESCONTOS are nullable and stay null when
        /// unset. DESCONTO_TOTAL_ITEM and the other non-nullable decimals default to 0, so a reader
        /// cannot tell an unset tax field from a zero one.
        /// </summary>
        public decimal? QTDE_ITEM { get; set; }
        public decimal? VALOR_UNITARIO_BRUTO { get; set; }
        public decimal? VALOR_ITEM_BRUTO { get; set; }
        public decimal DESCONTO_TOTAL_ITEM { get; set; }
        public decimal? VALOR_DESCONTOS { get; set; }
        public decimal ENCARGO { get; set; }
        public string TRIBUT_ICMS { get; set; }
        public string TRIBUT_ORIGEM { get; set; }
        /// <summary>
        /// Both reduction percentages, pRedBCEfet and pREDBC, are nullable, unlike the base, rate
        /// and value fields that follow them.
        /// </summary>
        public decimal? pRedBCEfet { get; set; }
        public decimal ICMS_EFET_BASE { get; set; }
        public decimal ICMS_EFET_ALIQUOTA { get; set; }
        public decimal ICMS_EFET_VALOR { get; set; }
        public decimal? pREDBC { get; set; }
        public decimal ICMS_BASE { get; set; }
        public decimal ICMS_ALIQUOTA { get; set; }
        public decimal ICMS { get; set; }
        public decimal ISS_BASE { get; set; }
        public decimal ISS_ALIQUOTA { get; set; }
        public decimal ISS { get; set; }
        public string CST_IPI { get; set; }
        public decimal IPI_BASE { get; set; }
        public decimal IPI_ALIQUOTA { get; set; }
        public decimal IPI { get; set; }
        public string CST_PIS { get; set; }
        public decimal PIS_BASE { get; set; }
        public decimal PIS_ALIQUOTA { get; set; }
        public decimal PIS { get; set; }
        public string CST_COFINS { get; set; }
        public decimal COFINS_BASE { get; set; }
        public decimal COFINS_ALIQUOTA { get; set; }
        public decimal COFINS { get; set; }
        public decimal VALOR_IMPOSTO_ITEM { get; set; }
        public decimal FECP_BASE { get; set; }
        public decimal FECP_ALIQUOTA { get; set; }
        public decimal FECP_VALOR { get; set; }
        public decimal FRETE { get; set; }

        /// <summary>
        /// ICMS_DESONERADO is a non-nullable decimal, so it reads 0 when unset; its reason travels
        /// separately as text.
        /// </summary>
        public decimal ICMS_DESONERADO { get; set; }
        public string ST_MOT_DESONERACAO { get; set; }
    }
}
