/*
 * Maps an integer flag to bool: true only when it equals 1.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    public static class ConfigurationUtil
    {
        public static bool IsHmlEnvironment(int ambienteHomologacao)
        {
            return ambienteHomologacao == 1;
        }
    }
}
