/*
 * Implicit values: Nao is 0 and the default, and Sim is 1.
 */
namespace Beltaro.MIDe.Client.Core.Common.Models
{
    public enum ModoOffline
    {
        Nao,
        Sim
    }
}
