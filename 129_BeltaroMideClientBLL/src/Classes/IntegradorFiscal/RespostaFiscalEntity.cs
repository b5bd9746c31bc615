namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    /// <summary>
    /// Fiscal response sent back to the POS, combining the queue id, the NFC-e key and card
    /// authorisation data.
    /// </summary>
    public class RespostaFiscalEntity
    {
        /// <summary>
        /// IdFila no PDV
        /// </summary>
        public string Identificador { get; set; }

        /// <summary>
        /// Assinatura do Validador
        /// </summary>
        public string ChaveAcessoValidador { get; set; }

        /// <summary>
        /// Idfila recebido no IF
        /// </summary>
        public long IdFila { get; set; }

        /// <summary>
        /// Chave de Acesso da NFCE
        /// </summary>
        public string ChaveAcesso { get; set; }

        /// <summary>
        /// Card transaction fields, copied through as strings.
        /// </summary>
        public string Nsu { get; set; }
        public string NumerodeAprovacao { get; set; }
        public string Bandeira { get; set; }
        public string Adquirente { get; set; }
        public string Cnpj { get; set; }
        public string ImpressaoFiscal { get; set; }
        public string NumeroDocumento { get; set; }
    }
}
