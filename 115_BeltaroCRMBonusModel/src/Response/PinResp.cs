/*
 * Reply of Main.ValidatePin and Main.Cancel with status, message and the DataResp payload that
 * DataPinResp also uses.
 */
using System;

namespace Beltaro.CRMBonus.Model.Response
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class PinResp
    {
        [Newtonsoft.Json.JsonProperty("status")]
        public Boolean Status { get; set; }

        [Newtonsoft.Json.JsonProperty("message")]
        public String Message { get; set; }

        [Newtonsoft.Json.JsonProperty("data")]
        public DataResp Data { get; set; }
    }
}
