/*
 * Sim takes the implicit value 1, after Nao's 0.
 */
namespace Beltaro.MIDe.Client.Core.Common.Models
{
    public enum UtilizaSat
    {
        Nao = 0,
        Sim
    }
}
