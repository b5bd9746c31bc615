/*
 * Static wrapper that creates a new UtilCommon on each call and returns its IsInternetConnected
 * result.
 */
namespace Beltaro.Mid_e.Client.Util
{
    using Beltaro.Mid_e.Client.BLL.Common;

    public class Comunication
    {
        public static bool IsInternetConnected()
        {
            UtilCommon utilCommon = new UtilCommon();
            return utilCommon.IsInternetConnected();
        }
    }
}
