namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Values have gaps; keep them explicit.
    /// </summary>
    public enum Produto
    {
        NFe = 1,
        NFCe = 2,
        Entrada = 5,
        CFe = 7
    }
}
