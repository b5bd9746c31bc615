namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Starts at 1, so 0 is not a valid status.
    /// </summary>
    public enum Situacao_Nota
    {
        Autorizada = 1,
        Cancelada = 2,
        Inutilizada = 3,
        Denegado = 4,
        Rejeitada = 5,
        Pendente = 6,
        // Other names of the members above: a rejection (any cStat outside the known list) and a
        // denial (110, 205, 301-303, 307); AguardandoRetorno for the offline/timeout codes that wait
        // for the SEFAZ's answer.
        Erro = Rejeitada,
        NaoAutorizada = Rejeitada,
        ComErro = Denegado,
        AguardandoRetorno = Pendente,
        // The status before any cStat is read, which an authorized note (100/150) keeps: 021's scripts
        // move the offline/timeout codes' rows from 1 (this) or 5 (Erro) to 6 (AguardandoRetorno).
        AguardandoEnvio = Autorizada
    }
}
