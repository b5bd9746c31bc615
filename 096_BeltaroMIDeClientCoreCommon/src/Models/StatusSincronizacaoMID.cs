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
        // Chosen value (no file gives one): an Integrador note waiting for GuardaNFCeIntegrador to
        // upload it to the MID-e Central.
        AguardandoGuardaMIDeCentral = 4
    }
}
