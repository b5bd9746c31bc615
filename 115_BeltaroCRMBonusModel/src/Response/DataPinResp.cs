/*
 * Reply of Main.Pin and Main.Resend. DataPinResp wraps status, message and a DataResp holding the
 * user id and the PIN flags; PinResp reuses DataResp.
 */
using System;
using Newtonsoft.Json;

namespace Beltaro.CRMBonus.Model.Response

{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DataPinResp
    {

        /// <summary>
        /// NullValueHandling.Ignore skips JSON nulls when reading, so Status stays false and
        /// strings stay null; it also leaves null properties out when writing.
        /// </summary>
        [JsonProperty(PropertyName = "status", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Status { get; set; }

        [JsonProperty(PropertyName = "message", NullValueHandling = NullValueHandling.Ignore)]
        public String Message { get; set; }

        [JsonProperty(PropertyName = "data", NullValueHandling = NullValueHandling.Ignore)]
        public DataResp Data { get; set; }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public class DataResp
    {
        /// <summary>
        /// Any Boolean flag missing from the reply reads as false.
        /// </summary>
        [JsonProperty(PropertyName = "user_id", NullValueHandling = NullValueHandling.Ignore)]
        public String User_Id { get; set; }

        [JsonProperty(PropertyName = "request_pin", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Request_Pin { get; set; }

        [JsonProperty(PropertyName = "text_pin", NullValueHandling = NullValueHandling.Ignore)]
        public String Text_Pin { get; set; }

        [JsonProperty(PropertyName = "valid_pin", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Valid_Pin { get; set; }

        [JsonProperty(PropertyName = "pin_master", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Pin_Master { get; set; }
    }
}
