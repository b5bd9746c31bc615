/*
 * Request body of a user id, a decimal value and items, serialized by Newtonsoft.Json as user_id,
 * value and items.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Beltaro.CRMBonus.Model.Request
{
    [ComVisible(true)]
    public class Available
    {
        [JsonProperty("user_id")]
        public string User_id { get; set; }

        [JsonProperty("value")]
        public decimal Value { get; set; }

        [JsonProperty("items")]
        public List<Item> Items { get; set; }

        // CONSTRUTOR

        public Available()
        {
            // An empty list lets AddItem append at once; setting Items to null later makes AddItem
            // throw.
            Items = new List<Item>();
        }
        // METODO PARA ADICIONAR

        public void AddItem(Item prod)
        {
            Items.Add(prod);
        }
    }
}
