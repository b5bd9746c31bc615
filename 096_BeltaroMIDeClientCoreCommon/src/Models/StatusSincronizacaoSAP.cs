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
        Erro = 3
    }
}
