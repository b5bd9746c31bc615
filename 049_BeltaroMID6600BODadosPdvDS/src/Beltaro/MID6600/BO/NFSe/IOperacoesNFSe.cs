namespace Beltaro.MID6600.BO.NFSe
{
    using Beltaro.MID6601.BO;
    /// <summary>
    /// Interface de operações de RPS e NFSe
    /// </summary>
    public interface IOperacoesNFSe
    {
        /// <summary>
        /// Submits a batch of RPS and waits for the municipal response.
        /// </summary>
        EnviarLoteRpsSincronoResposta EnviaRPS(BeltaroEnviarLoteRpsEnvio loteRps);
        ConsultarNfseRpsResposta ConsultaNFSePorRPS(BeltaroConsultarNfseRpsEnvio consultaNFSePorRPS);
        /// <summary>
        /// Cancels an issued NFSe.
        /// </summary>
        CancelarNfseResposta CancelaNFSe(BeltaroCancelarNfseEnvio nfseACancelar);
    }
}
