/*
 * Token reply kept in Main.AccessToken. The lifetimes are seconds counted from receipt, and Main
 * sets error itself after HTTP failures.
 */
namespace Beltaro.CRMBonus.Model.Response
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class authResp
    {
        public string access_token { get; set; }
        public int access_token_expires_in { get; set; }
        public string refresh_token { get; set; }
        public int refresh_token_expires_in { get; set; }
        public string error { get; set; }
    }

}
