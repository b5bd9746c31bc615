namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Zero is Pendente, so an unset field reads as pending.
    /// </summary>
    public enum StatusSincronizacaoSAP
    {
        Pendente = 0,
        AguardandoSincronizacao = 1,
        Sincronizado = 2,
        Erro = 3,
        Aguardando = AguardandoSincronizacao,
        NaoEnviado = Pendente,
        PENDENTE_ENVIO = Pendente,
        // An IntegracaoSAP row to send: 060's IntegracaoSAPWorker takes the rows whose status is 1.
        SincronizacaoPendente = AguardandoSincronizacao,
        SincronizacaoRealizada = Sincronizado,
        // Chosen value (no file gives one): an issuer with no SAP address, nothing to send.
        NaoNecessitaEnviar = 4,
        NAO_SINCRONIZAR = NaoNecessitaEnviar,
        AGUARDANDO_SINCRONIZACAO = AguardandoSincronizacao
    }
}
