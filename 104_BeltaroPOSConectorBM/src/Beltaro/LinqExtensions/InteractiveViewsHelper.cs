using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.MappingViews;
using System.Linq;

namespace Beltaro.LinqExtensions
{
    /// <summary>
    /// Keeps Entity Framework's mapping views of a model once they are made: SetViewCacheFactory
    /// gives the context's mapping a view cache, so the views are generated once per model and
    /// database (connection string) and every later context of that model reuses them.
    /// </summary>
    public static class InteractiveViewsHelper
    {
        private static readonly ConcurrentDictionary<string, Dictionary<string, DbMappingView>> Views = new ConcurrentDictionary<string, Dictionary<string, DbMappingView>>();

        public static void SetViewCacheFactory(DbContext context, string connectionString)
        {
            var mappings = (StorageMappingItemCollection)((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace.GetItemCollection(DataSpace.CSSpace);
            mappings.MappingViewCacheFactory = new ViewCacheFactory(mappings, connectionString);
        }

        private sealed class ViewCacheFactory : DbMappingViewCacheFactory
        {
            private readonly StorageMappingItemCollection _mappings;
            private readonly string _connectionString;

            public ViewCacheFactory(StorageMappingItemCollection mappings, string connectionString)
            {
                _mappings = mappings;
                _connectionString = connectionString;
            }

            public override DbMappingViewCache Create(string conceptualModelContainerName, string storeModelContainerName)
            {
                return new ViewCache(_mappings, _connectionString + "|" + conceptualModelContainerName + "|" + storeModelContainerName);
            }
        }

        private sealed class ViewCache : DbMappingViewCache
        {
            private readonly StorageMappingItemCollection _mappings;
            private readonly string _key;
            private readonly string _hash;

            public ViewCache(StorageMappingItemCollection mappings, string key)
            {
                _mappings = mappings;
                _hash = mappings.ComputeMappingHashValue();
                _key = key + "|" + _hash;
            }

            public override string MappingHashValue
            {
                get { return _hash; }
            }

            public override DbMappingView GetView(EntitySetBase extent)
            {
                var views = Views.GetOrAdd(_key, k => _mappings.GenerateViews(new List<EdmSchemaError>()).ToDictionary(v => Name(v.Key), v => v.Value));
                DbMappingView view;
                return views.TryGetValue(Name(extent), out view) ? view : null;
            }

            private static string Name(EntitySetBase extent)
            {
                return extent.EntityContainer.Name + "." + extent.Name;
            }
        }
    }
}
