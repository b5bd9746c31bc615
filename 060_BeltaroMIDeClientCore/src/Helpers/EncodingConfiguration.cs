using System.Text;

namespace Beltaro.MIDe.Client.Core.Helpers
{
    /// <summary>
    /// Configuração global de CodePage
    /// </summary>
    public static class EncodingConfiguration
    {
        /// <summary>
        /// Registra os provedores de encoding
        /// </summary>
        public static void RegisterProviders()
        {
            // Registering the provider makes legacy code pages such as Windows-1252 available
            // through Encoding.GetEncoding, which .NET Core lacks by default.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }
    }
}
