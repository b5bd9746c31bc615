namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Zero is Pendente, so an unset field reads as pending.
    /// </summary>
    public enum StatusSincronizacaoMID
    {
        Pendente = 0,
        AguardandoSincronizacao = 1,
        Sincronizado = 2,
        Erro = 3,
        AguardandoSincronismo = AguardandoSincronizacao,
        Finalizado = Sincronizado,
        Processado = Sincronizado,
        // An Integrador note waiting for GuardaNFCeIntegrador, which takes the rows whose status is 1.
        AguardandoGuardaMIDeCentral = AguardandoSincronizacao
    }
}
