/*
 * Exposes one read-only flag, UseNT2020_006, for XML handling.
 */
namespace Beltaro.MIDe.Client.Core.Common.Interfaces
{
    public interface IXmlConfiguration
    {
        bool UseNT2020_006 { get; }
    }
}
