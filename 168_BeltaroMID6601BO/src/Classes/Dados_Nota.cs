/*
 * Holds one note record as settable properties with no logic of its own. DATA_ALTERACAO,
 * DATA_INCLUSAO, NF_NUMERO_MAX and ID_REFERENCIA are nullable and need a check before use, while
 * the other value-type fields fall back to 0 or DateTime.MinValue when left unset.
 */
using System;

namespace Beltaro.MID6601.BO.Classes
{
    public class Dados_Nota
    {
        public Int32 ID_NOTA { get; set; }

        public string COD_STATUS { get; set; }

        public string DESCR_STATUS { get; set; }

        public string XML_RECEBIDO { get; set; }

        public string XML_DISTRIBUICAO { get; set; }

        public string XML_EXPORT_PATH { get; set; }

        public Int32 ID_CADASTRO_EMISSOR { get; set; }

        public Int64 NF_NUMERO { get; set; }

        public string NF_SERIE { get; set; }

        public DateTime NF_EMISSAO { get; set; }

        public DateTime DATA_HORA_RECEPCAO { get; set; }

        /// <summary>
        /// Byte, so only values 0 to 255 fit here.
        /// </summary>
        public Byte LX_STATUS_NOTA { get; set; }

        public string CNPJ_CPF { get; set; }

        public Int32 NOTA_ENCONTRADA_EM_INTERVALO { get; set; }

        public string CHAVE_ACESSO_RECEBIDA { get; set; }

        public string CHAVE_ACESSO_MID { get; set; }

        public DateTime? DATA_ALTERACAO { get; set; }

        public DateTime? DATA_INCLUSAO { get; set; }

        /// <summary>
        /// Nullable Int64 beside the non-nullable NF_NUMERO; it stays null when unset.
        /// </summary>
        public Int64? NF_NUMERO_MAX { get; set; }

        public Int32 ID_MID_PFJ { get; set; }

        /// <summary>
        /// Int32 rather than bool, so any integer can be stored here.
        /// </summary>
        public Int32 INDICA_SAT { get; set; }

        public int? ID_REFERENCIA { get; set; }

        // The emitter's data a note selection carries when its query reads them (048's processo-incompleto selection,
        // MID.GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFe, hands them on to DadosProcessar's EMISSOR_* fields); null when the query does not read them.
        public string CPF_CNPJ_EMITENTE { get; set; }

        /// <summary>
        /// Separate from CHAVE_ACESSO_RECEBIDA and CHAVE_ACESSO_MID; all three are nullable
        /// strings.
        /// </summary>
        public string CHAVE_ACESSO { get; set; }

        public string COD_TERMINAL { get; set; }

        public string NOME_FANTASIA { get; set; }

        public string NUMERO_AUTORIZACAO { get; set; }
    }
}
