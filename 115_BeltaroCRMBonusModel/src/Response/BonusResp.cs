/*
 * Reply of Main.Available with status, message and a BonusDataResp payload; on HTTP failure Main
 * fills only status and message.
 */
namespace Beltaro.CRMBonus.Model.Response
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class BonusResp
    {
        [Newtonsoft.Json.JsonProperty("status")]
        public bool Status { get; set; }

        [Newtonsoft.Json.JsonProperty("message")]
        public string Message { get; set; }

        [Newtonsoft.Json.JsonProperty("data")]
        public BonusDataResp Data { get; set; }
    }
}
