/*
 * Models the campaign list reply used by Main.Campaing. CampaingResp holds status, message and a
 * list of Datum, one per campaign, with the dates kept as raw strings.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.CRMBonus.Model.Response
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Datum
    {
        /// <summary>
        /// Nullable, so a missing or null id stays null instead of becoming 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id")]
        public int? id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string name { get; set; }

        [Newtonsoft.Json.JsonProperty("subtitle")]
        public string subtitle { get; set; }

        [Newtonsoft.Json.JsonProperty("type")]
        public string type { get; set; }

        [Newtonsoft.Json.JsonProperty("text")]
        public string text { get; set; }

        [Newtonsoft.Json.JsonProperty("value")]
        public double value { get; set; }

        [Newtonsoft.Json.JsonProperty("start_date")]
        public string start_date { get; set; }

        [Newtonsoft.Json.JsonProperty("end_date")]
        public string end_date { get; set; }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public class CampaingResp
    {
        [Newtonsoft.Json.JsonProperty("status")]
        public bool status { get; set; }

        [Newtonsoft.Json.JsonProperty("message")]
        public string message { get; set; }

        [Newtonsoft.Json.JsonProperty("data")]
        public List<Datum> data { get; set; }

        /// <summary>
        /// Has no JsonProperty attribute. Main.Campaing fills it from data through
        /// GenericTools.CreateNewArray for one partner name.
        /// </summary>
        public Object[,] lstCampanhaVFP { get; set; }
    }
}
