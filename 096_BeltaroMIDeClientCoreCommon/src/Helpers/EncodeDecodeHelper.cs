using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.Common.Helpers
{
    /// <summary>
    /// Zipped text as the central API and the logs take it (GZip, then Base64), through the DAL's Util.
    /// </summary>
    public static class EncodeDecodeHelper
    {
        public static string EncodeToZIP(string toEncode)
        {
            return Util.EncodeToZIP(toEncode);
        }
    }
}
