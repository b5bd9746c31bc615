namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Zero means the request type was not given.
    /// </summary>
    public enum TipoSolicitacao
    {
        NaoInformado = 0,
        CancelaNfce = 1,
        AutorizaNfce = 2
    }
}
