/*
 * Byte flags for the proxy setting, with 0 for disabled and 1 for enabled.
 */
namespace Beltaro.MIDe.Client.Core.Helpers.Login
{
    public static class LoginConstants
    {
        public const byte ProxyDisabled = 0b0;
        public const byte ProxyEnabled = 0b1;
    }
}
