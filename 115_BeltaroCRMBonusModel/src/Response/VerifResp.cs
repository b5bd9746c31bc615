/*
 * Reply of Main.Verify with status, message and a DataVerif that gives the matched user_id and
 * whether a PIN is required; on HTTP failure Data stays null.
 */
namespace Beltaro.CRMBonus.Model.Response
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DataVerif
    {
        [Newtonsoft.Json.JsonProperty("user_id")]
        public string user_id { get; set; }

        [Newtonsoft.Json.JsonProperty("request_pin")]
        public bool request_pin { get; set; }
    }

    public class VerifResp
    {
        
        [Newtonsoft.Json.JsonProperty("status")]
        public bool status { get; set; }

        [Newtonsoft.Json.JsonProperty("message")]
        public string message { get; set; }

        [Newtonsoft.Json.JsonProperty("data")]
        public DataVerif Data { get; set; }
    }
}
