namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Zero is NFCe, so an unset value reads as NFCe.
    /// </summary>
    public enum TipoEmissao
    {
        NFCe = 0,
        CFe = 1
    }
}
