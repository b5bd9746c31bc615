// Stands in for WCF RIA Services (System.ServiceModel.DomainServices.Server): the change set a
// domain service submits, with its entries and operations.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace System.ServiceModel.DomainServices.Server
{
    public enum DomainOperation { None = 0, Query = 1, Insert = 2, Update = 3, Delete = 4, Custom = 5, Invoke = 6 }

    public enum ChangeOperation { None, Insert, Update, Delete }

    public sealed class ChangeSetEntry
    {
        public ChangeSetEntry() { }

        public ChangeSetEntry(int id, object entity, object originalEntity, DomainOperation operation)
        {
            Id = id;
            Entity = entity;
            OriginalEntity = originalEntity;
            Operation = operation;
        }

        public int Id { get; set; }
        public object Entity { get; set; }
        public object OriginalEntity { get; set; }
        public DomainOperation Operation { get; set; }
        public bool HasMemberChanges { get; set; }
        public IDictionary<string, int[]> Associations { get; set; }
        public IDictionary<string, int[]> OriginalAssociations { get; set; }
        public IEnumerable<ValidationResultInfo> ValidationErrors { get; set; }
        public bool HasError => ValidationErrors != null && ValidationErrors.Any();
    }

    public sealed class ChangeSet
    {
        public ChangeSet(IEnumerable<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries == null) throw new ArgumentNullException(nameof(changeSetEntries));
            ChangeSetEntries = new ReadOnlyCollection<ChangeSetEntry>(changeSetEntries.ToList());
        }

        public ReadOnlyCollection<ChangeSetEntry> ChangeSetEntries { get; }

        public bool HasError => ChangeSetEntries.Any(e => e.HasError);

        public ChangeOperation GetChangeOperation(object entity)
        {
            switch (Find(entity).Operation)
            {
                case DomainOperation.Insert: return ChangeOperation.Insert;
                case DomainOperation.Update: return ChangeOperation.Update;
                case DomainOperation.Delete: return ChangeOperation.Delete;
                default: return ChangeOperation.None;
            }
        }

        public TEntity GetOriginal<TEntity>(TEntity clientEntity) where TEntity : class
        {
            return (TEntity)Find(clientEntity).OriginalEntity;
        }

        private ChangeSetEntry Find(object entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            ChangeSetEntry entry = ChangeSetEntries.FirstOrDefault(e => ReferenceEquals(e.Entity, entity));
            if (entry == null) throw new ArgumentException("The entity is not part of the change set.", nameof(entity));
            return entry;
        }
    }
}
