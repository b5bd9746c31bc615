/*
 * Two certificate kinds, 1 and 2; the default value 0 has no name.
 */
namespace Beltaro.MIDe.Client.Core.Common.Models
{
    public enum TipoCertificado
    {
        ACSAT_SEFAZ = 1,
        ICP_BRASIL = 2
    }
}
