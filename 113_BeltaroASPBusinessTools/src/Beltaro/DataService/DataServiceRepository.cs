using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Breeze.ContextProvider;

namespace Beltaro.DataService
{
    /// <summary>
    /// A web part's domain service (Context, made on first use) with the entity types its controller serves, and
    /// Breeze's save of those types into it: SaveChanges reads the save bundle and submits its added, modified and
    /// deleted entities to the service as one RIA change set (its Insert/Update/Delete operations).
    /// </summary>
    public class DataServiceRepository<TDomainService> : ContextProvider where TDomainService : DomainService, new()
    {
        private TDomainService _Context;

        public DataServiceRepository(params Type[] entityTypes)
        {
            EntityTypes = entityTypes.ToList().AsReadOnly();
        }

        public IList<Type> EntityTypes { get; private set; }

        public TDomainService Context
        {
            get
            {
                if (_Context == null)
                {
                    _Context = new TDomainService();
                    _Context.Initialize(new DomainServiceContext(new ServiceProvider(), DomainOperationType.Submit));
                }
                return _Context;
            }
        }

        protected override Type LookupEntityType(string entityTypeName)
        {
            var parts = entityTypeName.Split(new[] { ":#" }, StringSplitOptions.None);
            var fullName = parts.Length == 2 ? parts[1] + "." + parts[0] : entityTypeName;
            return EntityTypes.FirstOrDefault(t => t.FullName == fullName) ?? base.LookupEntityType(entityTypeName);
        }

        protected override List<KeyMapping> SaveChangesCore(Dictionary<Type, List<EntityInfo>> saveMap)
        {
            int id = 0;
            var entries = new List<ChangeSetEntry>();
            foreach (var info in saveMap.Values.SelectMany(l => l))
            {
                DomainOperation operation;
                switch (info.EntityState)
                {
                    case EntityState.Added: operation = DomainOperation.Insert; break;
                    case EntityState.Modified: operation = DomainOperation.Update; break;
                    case EntityState.Deleted: operation = DomainOperation.Delete; break;
                    default: continue;
                }
                entries.Add(new ChangeSetEntry(id++, info.Entity, null, operation));
            }
            var changeSet = new ChangeSet(entries);
            if (!Context.Submit(changeSet))
                throw new InvalidOperationException(string.Join("; ", changeSet.ChangeSetEntries.Where(e => e.HasError)
                    .SelectMany(e => e.ValidationErrors).Select(e => e.Message)));
            return new List<KeyMapping>();
        }

        private class ServiceProvider : IServiceProvider
        {
            public object GetService(Type serviceType)
            {
                return null;
            }
        }
    }
}
