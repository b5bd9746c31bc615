// Stand-in for Breeze.ContextProvider's ContextProvider: reads a Breeze save bundle ({"entities":[...,
// "entityAspect":{"entityTypeName":"Name:#Namespace","entityState":"Added|Modified|Deleted",
// "originalValuesMap":{...}}],"saveOptions":{}}) into entities of the server's types, grouped by type, and
// hands them to the subclass, which writes them into its data context; answers the SaveResult.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Breeze.ContextProvider
{
    public enum EntityState { Detached = 1, Unchanged = 2, Added = 4, Deleted = 8, Modified = 16 }

    public class EntityInfo
    {
        public object Entity { get; internal set; }
        public EntityState EntityState { get; set; }
        public Dictionary<string, object> OriginalValuesMap { get; internal set; }
    }

    public abstract class ContextProvider
    {
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var serializer = JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            var saveMap = new Dictionary<Type, List<EntityInfo>>();
            foreach (var item in (JArray)saveBundle["entities"] ?? new JArray())
            {
                var json = (JObject)item.DeepClone();
                var aspect = (JObject)json["entityAspect"];
                json.Remove("entityAspect");
                var typeName = (string)aspect["entityTypeName"];
                var type = LookupEntityType(typeName) ?? throw new InvalidOperationException("Unknown entity type: " + typeName);
                var info = new EntityInfo
                {
                    Entity = json.ToObject(type, serializer),
                    EntityState = (EntityState)Enum.Parse(typeof(EntityState), (string)aspect["entityState"]),
                    OriginalValuesMap = aspect["originalValuesMap"] is JObject original
                        ? original.Properties().ToDictionary(p => p.Name, p => ((JValue)p.Value)?.Value)
                        : new Dictionary<string, object>()
                };
                if (!saveMap.TryGetValue(type, out var list))
                    saveMap.Add(type, list = new List<EntityInfo>());
                list.Add(info);
            }

            var keyMappings = SaveChangesCore(saveMap);
            return new SaveResult
            {
                Entities = saveMap.Values.SelectMany(l => l).Select(i => i.Entity).ToList(),
                KeyMappings = keyMappings ?? new List<KeyMapping>()
            };
        }

        /// <summary>The server type an entity type name of the bundle ("Name:#Namespace") stands for.</summary>
        protected virtual Type LookupEntityType(string entityTypeName)
        {
            var parts = entityTypeName.Split(new[] { ":#" }, StringSplitOptions.None);
            var fullName = parts.Length == 2 ? parts[1] + "." + parts[0] : entityTypeName;
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .Select(a => a.GetType(fullName, false)).FirstOrDefault(t => t != null);
        }

        /// <summary>Writes the entities into the data context; answers the real keys given to new entities.</summary>
        protected abstract List<KeyMapping> SaveChangesCore(Dictionary<Type, List<EntityInfo>> saveMap);
    }
}
