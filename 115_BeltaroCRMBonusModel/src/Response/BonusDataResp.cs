/*
 * Maps the data object of the bonus availability reply (balances, flags, bonus ids and items) into
 * a COM-visible class. JsonProperty binds each property to its snake_case JSON key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.CRMBonus.Model.Request;
using Newtonsoft.Json;

namespace Beltaro.CRMBonus.Model.Response
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class BonusDataResp
    {
        [JsonProperty("bonus_has")]
        public Boolean Bonus_has { get; set; }

        [JsonProperty("bonus_balance")]
        public decimal Bonus_balance { get; set; }

        [JsonProperty("bonus_available")]
        public decimal Bonus_available { get; set; }

        [JsonProperty("bonus_accumulate_flag")]
        public Boolean Bonus_accumulate_flag { get; set; }

        [JsonProperty("bonus_accumulate_question")]
        public string Bonus_accumulate_question { get; set; }

        [JsonProperty("bonus_ids")]
        public List<String> bonus_ids { get; set; }

        [JsonProperty("use_sku_rescue")]
        public Boolean use_sku_rescue { get; set; }

        [JsonProperty("items")]
        public List<Item> Items { get; set; }

        /// <summary>
        /// Joins the ids with commas: ["a","b"] gives "a,b", an empty list gives "", and a null
        /// list throws ArgumentNullException.
        /// </summary>
        public String GetStringBonus_ids()
        {
            return String.Join(",", bonus_ids);
        }
    }
}
