namespace Beltaro.Entities.Enums
{
    /// <summary>
    /// Indica os tipos de comprovantes impressos.
    /// </summary>
    public enum TipoDeRecibo
    {
        /// <summary>
        /// Indica recibo de troca de mercadoria.
        /// </summary>
        CupomTroca,

        /// <summary>
        /// Indica recibo de troca de mercadoria para AmbienteProducao APOS.
        /// </summary>
        CupomTrocaAPOS,

        /// <summary>
        /// Indica comprovante de cancelamento do QRBeltaro.
        /// </summary>
        ComprovanteCancelamentoQRBeltaro,

        /// <summary>
        /// Indica comprovante de cancelamento do QRBeltaro para AmbienteProducao APOS.
        /// </summary>
        ComprovanteCancelamentoQRBeltaroAPOS,

        /// <summary>
        /// Indica comprovante de cancelamento do NFCe.
        /// </summary>
        ComprovanteCancelamentoNFCe,

        /// <summary>
        /// Indica comprovante de cancelamento do NFCe para AmbienteProducao APOS.
        /// </summary>
        ComprovanteCancelamentoNFCeAPOS,

        /// <summary>
        /// Indica o layout de 38 colunas da impressora do POS (Recibos).
        /// </summary>
        POS,

        /// <summary>
        /// Indica o comprovante de cancelamento do PIX no APOS (Recibos).
        /// </summary>
        APOS_PIX
    }
}
