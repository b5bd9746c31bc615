using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace Beltaro.DataService
{
    /// <summary>
    /// How a child view's entities hang on its parent view's (viewMapInfo, as JSON):
    /// {"ParentUIView":"view","Keys":{"ChildProperty":"ParentProperty",...}}.
    /// </summary>
    public class ViewMap
    {
        public string ParentUIView { get; set; }

        public Dictionary<string, string> Keys { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// The child entities with the mapped values (keys the parent got on saving) taken from the parent's saved
        /// entity in the same place (the last one where the parent saved fewer).
        /// </summary>
        public List<T> ReplaceEntities<T>(List<T> entities, List<object> parentEntities)
        {
            if (entities == null || parentEntities == null || parentEntities.Count == 0)
                return entities;
            for (int i = 0; i < entities.Count; i++)
            {
                var parent = parentEntities[System.Math.Min(i, parentEntities.Count - 1)];
                foreach (var key in this.Keys)
                    entities[i].SetPropertyValue(key.Key, parent.GetPropertyValue(key.Value));
            }
            return entities;
        }
    }

    public static class ViewMapHelper
    {
        public static ViewMap Parse(string viewMapInfo)
        {
            return JsonConvert.DeserializeObject<ViewMap>(viewMapInfo);
        }
    }
}
