namespace Beltaro.MIDe.Client.Core.Common.External.Model
{
    /// <summary>
    /// None, the zero value, means no contingency; the others give why one began.
    /// </summary>
    public enum TipoContingenciaClient
    {
        None = 0,
        FalhaUltimaNota = 1,
        Obrigatoria = 2,
        ConsumoIndevido = 3,
        ClientOffline = 4,
        Payload = 5,
        // Chosen value (no file gives one): the count of contingency notes reached, contingency switched off.
        DesligaFsda = 6
    }
}
