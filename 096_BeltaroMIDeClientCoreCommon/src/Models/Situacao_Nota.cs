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
        Pendente = 6
    }
}
