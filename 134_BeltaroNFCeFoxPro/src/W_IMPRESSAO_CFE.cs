/*
 * Holds a single record as plain auto-properties, with no logic, validation or serialization
 * attributes. Unlike SQLTools and StatusSefaz, it carries no COM or DataContract attribute. Most
 * values are nullable, so a missing value stays null, while the few non-nullable members fall back
 * to their type's default when they are not set.
 */
using System;

namespace Beltaro.NFCe.FoxPro
{
    public class W_IMPRESSAO_CFE
    {
        public string NOME_FANTASIA_EMITENTE { get; set; }
        public string FILIAL { get; set; }
        public string CNPJ_EMITENTE { get; set; }
        /// <summary>
        /// Declared as a nullable decimal rather than a string or integer, so it holds a number and
        /// can also be null.
        /// </summary>
        public Nullable<decimal> NF { get; set; }
        public string SERIE_NF { get; set; }
        public string MODELO_FISCAL { get; set; }
        /// <summary>
        /// Not nullable, so an object that is never assigned holds 0 here rather than null.
        /// </summary>
        public int ID_DESTINO_OPERACAO { get; set; }
        /// <summary>
        /// A plain bool, so an unset value reads as false and can't be told apart from an explicit
        /// false.
        /// </summary>
        public bool INDICA_OPERACAO_FINAL { get; set; }
        /// <summary>
        /// A byte, so only values from 0 to 255 fit; it also reads as 0 when unset.
        /// </summary>
        public byte INDICA_PRESENCA_COMPRADOR { get; set; }
        public string DOC_ESTRANGEIRO { get; set; }
        /// <summary>
        /// Dates are nullable DateTime values, unlike UTC_EMISSAO and UTC_DATA_SAIDA below, which
        /// are kept as strings.
        /// </summary>
        public Nullable<System.DateTime> EMISSAO { get; set; }
        public Nullable<System.DateTime> DATA_SAIDA { get; set; }
        public Nullable<decimal> DESCONTO { get; set; }
        public Nullable<decimal> PORC_DESCONTO { get; set; }
        public Nullable<decimal> ENCARGO { get; set; }
        public Nullable<decimal> VALOR_TOTAL { get; set; }
        public Nullable<decimal> VALOR_SUB_ITENS { get; set; }
        /// <summary>
        /// This nullable int, TIPO_EMISSAO_CFE as a nullable byte and STATUS_CFE as a nullable
        /// short each limit the range of their values by type, so a TIPO_EMISSAO_CFE of 300 would
        /// not fit.
        /// </summary>
        public Nullable<int> FIN_EMISSAO_CFE { get; set; }
        public Nullable<byte> TIPO_EMISSAO_CFE { get; set; }
        public string CHAVE_CFE { get; set; }
        public Nullable<short> STATUS_CFE { get; set; }
        public string PROTOCOLO_AUTORIZACAO_CFE { get; set; }
        public Nullable<System.DateTime> DATA_AUTORIZACAO_CFE { get; set; }
        public Nullable<decimal> VALOR_DESCONTO_ITENS { get; set; }
        public string CLIFOR { get; set; }
        public string CNPJ_DESTINATARIO { get; set; }
        public string EMAIL_CFE { get; set; }
        public string RAZAO_SOCIAL { get; set; }
        public string PAIS { get; set; }
        public string CEP { get; set; }
        public string ENDERECO { get; set; }
        public string NUMERO { get; set; }
        public string COMPLEMENTO { get; set; }
        public string BAIRRO { get; set; }
        public string CIDADE { get; set; }
        public string UF { get; set; }
        public string DDD1 { get; set; }
        public string TELEFONE1 { get; set; }
        /// <summary>
        /// From here on, almost every amount comes as a pair of a name and the same name with
        /// _BASE, both nullable decimals, so either one can be absent on its own.
        /// </summary>
        public Nullable<decimal> ICMS { get; set; }
        public Nullable<decimal> ICMS_BASE { get; set; }
        public Nullable<decimal> IPI { get; set; }
        public Nullable<decimal> IPI_BASE { get; set; }
        public Nullable<decimal> IRRF { get; set; }
        public Nullable<decimal> IRRF_BASE { get; set; }
        public Nullable<decimal> INSS { get; set; }
        public Nullable<decimal> INSS_BASE { get; set; }
        public Nullable<decimal> PIS { get; set; }
        public Nullable<decimal> PIS_BASE { get; set; }
        public Nullable<decimal> COFINS { get; set; }
        public Nullable<decimal> COFINS_BASE { get; set; }
        public Nullable<decimal> I_IMPORT { get; set; }
        public Nullable<decimal> I_IMPORT_BASE { get; set; }
        public Nullable<decimal> IVA { get; set; }
        public Nullable<decimal> IVA_BASE { get; set; }
        public Nullable<decimal> RECARGO { get; set; }
        public Nullable<decimal> RECARGO_BASE { get; set; }
        public Nullable<decimal> IRPF { get; set; }
        public Nullable<decimal> IRPF_BASE { get; set; }
        public Nullable<decimal> DICMS { get; set; }
        public Nullable<decimal> DICMS_BASE { get; set; }
        public Nullable<decimal> ICMS_ST { get; set; }
        public Nullable<decimal> ICMS_ST_BASE { get; set; }
        public Nullable<decimal> ICMS_STR { get; set; }
        public Nullable<decimal> ICMS_STR_BASE { get; set; }
        public Nullable<decimal> ISS { get; set; }
        public Nullable<decimal> ISS_BASE { get; set; }
        public Nullable<decimal> IVA_IC { get; set; }
        public Nullable<decimal> IVA_IC_BASE { get; set; }
        public Nullable<decimal> PC_CSL { get; set; }
        public Nullable<decimal> PC_CSL_BASE { get; set; }
        public Nullable<decimal> PIS_R { get; set; }
        public Nullable<decimal> PIS_R_BASE { get; set; }
        public Nullable<decimal> COFINS_R { get; set; }
        public Nullable<decimal> COFINS_R_BASE { get; set; }
        public Nullable<decimal> CSLL_R { get; set; }
        public Nullable<decimal> CSLL_R_BASE { get; set; }
        public Nullable<decimal> IRRF_R { get; set; }
        public Nullable<decimal> IRRF_R_BASE { get; set; }
        public Nullable<decimal> INSS_R { get; set; }
        public Nullable<decimal> INSS_R_BASE { get; set; }
        public Nullable<decimal> ISS_R { get; set; }
        public Nullable<decimal> ISS_R_BASE { get; set; }
        public Nullable<decimal> PIS_S { get; set; }
        public Nullable<decimal> PIS_S_BASE { get; set; }
        public Nullable<decimal> COFINS_S { get; set; }
        public Nullable<decimal> COFINS_S_BASE { get; set; }
        public Nullable<decimal> CSLL_S { get; set; }
        public Nullable<decimal> CSLL_S_BASE { get; set; }
        public Nullable<decimal> RTEIVA { get; set; }
        public Nullable<decimal> RTEIVA_BASE { get; set; }
        public Nullable<decimal> RTEIVA_R { get; set; }
        public Nullable<decimal> RTEIVA_R_BASE { get; set; }
        public Nullable<decimal> ICA { get; set; }
        public Nullable<decimal> ICA_BASE { get; set; }
        public Nullable<decimal> RTEICA { get; set; }
        public Nullable<decimal> RTEICA_BASE { get; set; }
        public Nullable<decimal> RTEFTE { get; set; }
        public Nullable<decimal> RTEFTE_BASE { get; set; }
        public Nullable<decimal> RTEFTE_R { get; set; }
        public Nullable<decimal> RTEFTE_R_BASE { get; set; }
        /// <summary>
        /// The three _ZF groups add an _ALIQ member to the usual pair, so each group has three
        /// nullable decimals.
        /// </summary>
        public Nullable<decimal> ICMS_ZF { get; set; }
        public Nullable<decimal> ICMS_ZF_BASE { get; set; }
        public Nullable<decimal> ICMS_ZF_ALIQ { get; set; }
        public Nullable<decimal> PIS_ZF { get; set; }
        public Nullable<decimal> PIS_ZF_BASE { get; set; }
        public Nullable<decimal> PIS_ZF_ALIQ { get; set; }
        public Nullable<decimal> COFINS_ZF { get; set; }
        public Nullable<decimal> COFINS_ZF_BASE { get; set; }
        public Nullable<decimal> COFINS_ZF_ALIQ { get; set; }
        public Nullable<decimal> DICMS_R { get; set; }
        public Nullable<decimal> DICMS_R_BASE { get; set; }
        public Nullable<decimal> FECP { get; set; }
        public Nullable<decimal> FECP_BASE { get; set; }
        public Nullable<decimal> SIMPLES_E { get; set; }
        public Nullable<decimal> SIMPLES_E_BASE { get; set; }
        public Nullable<decimal> SIMPLES_F { get; set; }
        public Nullable<decimal> SIMPLES_F_BASE { get; set; }
        public string COD_FILIAL { get; set; }
        public string DESCRICAO_SERIE { get; set; }
        /// <summary>
        /// A non-nullable bool, so an unset value reads as false.
        /// </summary>
        public bool NOTA_CANCELADA { get; set; }
        public string OBS_INTERESSE_FISCO { get; set; }
        public string INFORMACAO_COMPLEMENTAR { get; set; }
        public Nullable<System.DateTime> DATA_CONTINGENCIA { get; set; }
        public string JUSTIFICATIVA_CONTINGENCIA { get; set; }
        public string COD_MUNICIPIO_IBGE { get; set; }
        /// <summary>
        /// Kept as text, so no parsing or time-zone conversion happens in this class.
        /// </summary>
        public string UTC_EMISSAO { get; set; }
        public string UTC_DATA_SAIDA { get; set; }
        public string COD_PAIS_BC { get; set; }
        public string LANCAMENTO_CAIXA { get; set; }
        public string TERMINAL { get; set; }
        public string GUID_VENDA_SAT { get; set; }
        /// <summary>
        /// Non-nullable int, while ID_EQUIPAMENTO just below is a nullable decimal, so only the
        /// equipment value can be absent.
        /// </summary>
        public int ID_LOJA_CF_SAT { get; set; }
        public Nullable<decimal> ID_EQUIPAMENTO { get; set; }
        public string CODIGO_FILIAL { get; set; }

        /// <summary>
        /// A Guid is a non-nullable struct, so unlike the Nullable members it can't use null to
        /// signal that no value was assigned.
        /// </summary>
        public System.Guid GUID_VENDA { get; set; }
    }
}
