using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;

namespace Beltaro.DataService
{
    /// <summary>
    /// A Web API controller's way to its domain service: Context is the service the controller's queries go to,
    /// and SaveChanges applies a Breeze save bundle of the given entity types through the service's own
    /// SaveEntities (its insert, update and delete rules, then its data context's SaveChanges).
    /// </summary>
    public class DataServiceRepository<T> : ContextProvider where T : DomainService, IDataServiceContext, new()
    {
        private readonly Type[] _entityTypes;
        private T _context;

        public DataServiceRepository(params Type[] entityTypes)
        {
            _entityTypes = entityTypes ?? new Type[0];
        }

        public T Context
        {
            get { return _context ?? (_context = new T()); }
        }

        protected override Type LookupEntityType(string entityTypeName)
        {
            var parts = entityTypeName.Split(new[] { ":#" }, StringSplitOptions.None);
            var fullName = parts.Length == 2 ? parts[1] + "." + parts[0] : entityTypeName;
            return _entityTypes.FirstOrDefault(t => t.FullName == fullName || t.Name == parts[0]) ?? base.LookupEntityType(entityTypeName);
        }

        protected override List<KeyMapping> SaveChangesCore(Dictionary<Type, List<EntityInfo>> saveMap)
        {
            var entries = new List<ChangeSetEntry>();
            foreach (var info in saveMap.Values.SelectMany(l => l))
            {
                DomainOperation operation;
                object original = null;
                switch (info.EntityState)
                {
                    case EntityState.Added: operation = DomainOperation.Insert; break;
                    case EntityState.Deleted: operation = DomainOperation.Delete; break;
                    case EntityState.Modified:
                        operation = DomainOperation.Update;
                        original = Original(info);
                        break;
                    default: continue;
                }
                entries.Add(new ChangeSetEntry(entries.Count, info.Entity, original, operation) { HasMemberChanges = operation == DomainOperation.Update });
            }

            var save = typeof(T).GetMethod("SaveEntities", new[] { typeof(List<ChangeSetEntry>), typeof(bool) });
            List<DataKeyMapping> mappings;
            try
            {
                mappings = (List<DataKeyMapping>)save.Invoke(Context, new object[] { entries, true });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                throw e.InnerException;
            }
            return (mappings ?? new List<DataKeyMapping>())
                .Select(m => new KeyMapping { EntityTypeName = m.EntityTypeName, TempValue = m.TempValue, RealValue = m.RealValue }).ToList();
        }

        // The entity as the client read it: its values, with the ones it changed back as they were.
        private static object Original(EntityInfo info)
        {
            var type = info.Entity.GetType();
            var original = JObject.FromObject(info.Entity).ToObject(type);
            foreach (var value in info.OriginalValuesMap)
            {
                var property = type.GetProperty(value.Key);
                if (property == null || !property.CanWrite) continue;
                var target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(original, value.Value == null ? null : target.IsEnum ? System.Enum.ToObject(target, value.Value)
                    : target == typeof(Guid) ? Guid.Parse(value.Value.ToString()) : Convert.ChangeType(value.Value, target));
            }
            return original;
        }
    }
}
