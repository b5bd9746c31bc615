namespace Beltaro.Data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
#if NETFRAMEWORK
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
#endif
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    /// <summary>
    /// Base of the business entities that the domain services expose. A business entity is a view
    /// over one or more EDM entities: CreateMetaDataMaps (overridden by each entity) says which EDM
    /// entity sets it is stored in and which property goes to which column, and ApplyChanges writes
    /// an insert, update or delete of the business entity onto those EDM entities.
    /// </summary>
    [DataContract]
    public abstract class Entity : INotifyPropertyChanged, IEntity
    {
        [NonSerialized]
        List<EdmEntityMetaData> metaDataMaps;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The maps of this entity, made once by CreateMetaDataMaps. After ApplyChanges each map
        /// holds the EDM entity it wrote (EdmEntity).
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public List<EdmEntityMetaData> MetaDataMaps
        {
            get { return this.metaDataMaps ?? (this.metaDataMaps = this.CreateMetaDataMaps() ?? new List<EdmEntityMetaData>()); }
        }

        /// <summary>
        /// Overridden by each entity to add its maps to the ones of its base class.
        /// </summary>
        public virtual List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            return new List<EdmEntityMetaData>();
        }

        /// <summary>
        /// The value of the named property of this entity, as T (e.g. an entity handed to a
        /// replication hook, read by property name).
        /// </summary>
        public T GetPropertyValue<T>(string propertyName)
        {
            return (T)ObjectExtension.GetPropertyValue(this, propertyName);
        }

        #region Change notification and validation

        /// <summary>
        /// Checks the validation attributes of the property for the new value; throws a
        /// ValidationException when one fails.
        /// </summary>
        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            this.RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, e);
        }

        #endregion

        #region Writing to the EDM

#if NETFRAMEWORK
        /// <summary>
        /// Writes the change of this entity onto its EDM entities in context: Insert adds them
        /// (or, for maps with CheckExistence, updates the ones already stored), Update copies the
        /// changed values onto the stored ones, Delete deletes them. original, when given, is the
        /// entity as the client read it. The changes are saved by the caller (SaveChanges).
        /// </summary>
        public virtual void ApplyChanges(ObjectContext context, Entity original, ChangeOperation operation, object data = null)
        {
            this.Apply(new EdmStore(context), original, operation);
        }

        /// <summary>
        /// The same for the EF6 models (DbContext).
        /// </summary>
        public virtual void ApplyChanges(System.Data.Entity.DbContext context, Entity original, ChangeOperation operation, object data = null)
        {
            this.Apply(new DbEdmStore(context), original, operation);
        }

        void Apply(IEdmStore store, Entity original, ChangeOperation operation)
        {
            List<EdmEntityMetaData> maps = this.MetaDataMaps;
            // Deleting goes from the last map to the first, so that rows that depend on others
            // go first.
            IEnumerable<EdmEntityMetaData> ordered = operation == ChangeOperation.Delete ? Enumerable.Reverse(maps) : maps;
            foreach (EdmEntityMetaData map in ordered)
                map.Apply(store, this, original, operation);
        }
#endif

        /// <summary>
        /// After saving, copies the key values the database gave (identity, sequences) back from
        /// the EDM entities into this entity.
        /// </summary>
        public virtual void RefreshKeys()
        {
            foreach (EdmEntityMetaData map in this.MetaDataMaps.Where(e => e.EdmEntity != null))
            {
                foreach (EdmEntityPropertydMap property in map.OwnProperties.Where(e => e.IsKey))
                {
                    object value = map.EdmEntity.GetPropertyValue(property.Target);
                    if (value != null)
                        this.SetPropertyValue(property.Source, value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// How a business entity is stored in one EDM entity set (for example "POS9531.PRODUTOS").
    /// </summary>
    public class EdmEntityMetaData
    {
        List<EdmEntityPropertydMap> propertiesMap = new List<EdmEntityPropertydMap>();

        /// <summary>
        /// "Container.EntitySet".
        /// </summary>
        public string QualifiedEntitySetName { get; set; }

        public Type EdmEntityType { get; set; }

        /// <summary>
        /// On insert, look for a stored row with the same key first and update it when found.
        /// </summary>
        public bool CheckExistence { get; set; }

        public List<EdmEntityPropertydMap> PropertiesMap
        {
            get { return this.propertiesMap; }
            set { this.propertiesMap = value ?? new List<EdmEntityPropertydMap>(); }
        }

        /// <summary>
        /// The EDM entity the last ApplyChanges wrote.
        /// </summary>
        public object EdmEntity { get; set; }

        /// <summary>
        /// Maps of the columns of this entity set itself; the others are foreign keys to related
        /// sets.
        /// </summary>
        internal IEnumerable<EdmEntityPropertydMap> OwnProperties
        {
            get { return this.PropertiesMap.Where(e => !e.IsFK && (e.QualifiedEntitySetName.IsNullOrEmpty() || e.QualifiedEntitySetName == this.QualifiedEntitySetName)); }
        }

#if NETFRAMEWORK
        internal void Apply(IEdmStore store, Entity entity, Entity original, ChangeOperation operation)
        {
            List<KeyValuePair<string, object>> key = this.KeyValues(entity);
            object stored = null;
            if (key != null && (operation != ChangeOperation.Insert || this.CheckExistence))
                stored = store.Find(this.QualifiedEntitySetName, key);

            switch (operation)
            {
                case ChangeOperation.Insert:
                    if (stored == null)
                    {
                        object created = Activator.CreateInstance(this.EdmEntityType);
                        this.CopyValues(entity, null, created, true);
                        store.Add(this.QualifiedEntitySetName, created);
                        this.UpdateRelationships(store, entity, created, operation);
                        this.EdmEntity = created;
                    }
                    else
                    {
                        this.CopyValues(entity, null, stored, false);
                        this.UpdateRelationships(store, entity, stored, ChangeOperation.Update);
                        store.Update(stored);
                        this.EdmEntity = stored;
                    }
                    break;
                case ChangeOperation.Update:
                    if (stored == null)
                        throw new ObjectNotFoundException(string.Format("{0} not found: {1}", this.QualifiedEntitySetName, DescribeKey(key)));
                    this.CopyValues(entity, original, stored, false);
                    this.UpdateRelationships(store, entity, stored, operation, original);
                    store.Update(stored);
                    this.EdmEntity = stored;
                    break;
                case ChangeOperation.Delete:
                    if (stored != null)
                        store.Delete(stored);
                    this.EdmEntity = stored;
                    break;
            }
        }
#endif

        static string DescribeKey(List<KeyValuePair<string, object>> key)
        {
            return key == null ? string.Empty : string.Join(", ", key.Select(e => e.Key + "=" + e.Value).ToArray());
        }

        /// <summary>
        /// Key of the EDM entity from the key maps of this set; null when the set has no key map.
        /// </summary>
        List<KeyValuePair<string, object>> KeyValues(Entity entity)
        {
            List<EdmEntityPropertydMap> keys = this.OwnProperties.Where(e => e.IsKey).ToList();
            // Keys reached through a relation (IsKey and IsFK) are columns of this set too.
            keys.AddRange(this.PropertiesMap.Where(e => e.IsKey && e.IsFK && !keys.Any(k => k.Target == e.Target) && this.HasProperty(e.Target)));
            if (keys.Count == 0)
                return null;
            return keys.Select(e => new KeyValuePair<string, object>(e.Target, entity.GetPropertyValue(e.Source))).ToList();
        }

        bool HasProperty(string name)
        {
            return this.EdmEntityType != null && this.EdmEntityType.GetProperty(name) != null;
        }

        /// <summary>
        /// Copies the business values onto the EDM entity. Keys are only written to a new entity;
        /// NoUpdatable columns are not written on update; with an original, only the values that
        /// differ from it are written.
        /// </summary>
        void CopyValues(Entity entity, Entity original, object target, bool isNew)
        {
            foreach (EdmEntityPropertydMap property in this.OwnProperties)
            {
                if (!isNew && (property.IsKey || property.NoUpdatable))
                    continue;
                PropertyInfo targetProperty = target.GetType().GetProperty(property.Target);
                if (targetProperty == null || !targetProperty.CanWrite)
                    continue;
                object value = entity.GetPropertyValue(property.Source);
                if (original != null && Equals(value, original.GetPropertyValue(property.Source)))
                    continue;
                targetProperty.SetValue(target, ConvertValue(value, targetProperty.PropertyType), null);
            }
        }

        static object ConvertValue(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
                return Enum.ToObject(target, value);
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Points the relations of the EDM entity at the related rows named by the foreign key
        /// maps, one relation per RelationPropertyName; with an original, only those whose key differs from it.
        /// </summary>
        void UpdateRelationships(IEdmStore store, Entity entity, object target, ChangeOperation operation, Entity original = null)
        {
            foreach (IGrouping<string, EdmEntityPropertydMap> relation in this.PropertiesMap.Where(e => e.IsFK && !e.RelationPropertyName.IsNullOrEmpty()).GroupBy(e => e.RelationPropertyName))
            {
                // with an original, a relation whose key it left as it was is not written (as CopyValues does the columns)
                if (original != null && relation.All(e => Equals(entity.GetPropertyValue(e.Source), original.GetPropertyValue(e.Source))))
                    continue;
                List<KeyValuePair<string, object>> values = relation.Select(e => new KeyValuePair<string, object>(e.TargetKeyName.IsNullOrEmpty() ? e.Target : e.TargetKeyName, entity.GetPropertyValue(e.Source))).ToList();
                if (values.Any(e => e.Value == null))
                    continue;
                store.Relate(target, relation.First().QualifiedEntitySetName, relation.Key, relation.ToList(), values, operation);
            }
        }
    }

    /// <summary>
    /// One property of a business entity and the EDM column it is stored in. For a foreign key
    /// (IsFK) QualifiedEntitySetName is the related set, RelationPropertyName the navigation
    /// property and TargetKeyName the key of the related set.
    /// </summary>
    public class EdmEntityPropertydMap
    {
        public string Source { get; set; }

        public string Target { get; set; }

        public string TargetKeyName { get; set; }

        public bool IsKey { get; set; }

        public bool IsFK { get; set; }

        /// <summary>
        /// Written on insert only.
        /// </summary>
        public bool NoUpdatable { get; set; }

        /// <summary>
        /// The data key ("TABLE.COLUMN") of the property.
        /// </summary>
        public string EdmKey { get; set; }

        public string QualifiedEntitySetName { get; set; }

        public string RelationPropertyName { get; set; }
    }

    /// <summary>
    /// Marks the domain services whose EDM and operations the framework reaches through
    /// extension methods (for example GetEntityQueryExpression).
    /// </summary>
    public interface IDataServiceContext
    {
    }

    /// <summary>
    /// A temporary key the client gave a new entity and the key the database gave it on saving.
    /// </summary>
    [DataContract]
    public class DataKeyMapping
    {
        [DataMember]
        public string EntityTypeName { get; set; }

        [DataMember]
        public object TempValue { get; set; }

        [DataMember]
        public object RealValue { get; set; }
    }

    /// <summary>
    /// One change to submit (IDataServiceContext.SubmitData): the entity, as the client read it
    /// (Original) and what to do with it.
    /// </summary>
    public partial class EntityChange
    {
        public EntityChange()
        {
        }

        public EntityChange(Entity entity, Entity original, ChangeOperation operation)
        {
            this.Entity = entity;
            this.Original = original;
            this.Operation = operation;
        }

        public Entity Entity { get; set; }

        public Entity Original { get; set; }

        public ChangeOperation Operation { get; set; }

        /// <summary>
        /// Which of the caller's services the change goes to (e.g. "serviceContext0").
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// The view the change was made from (one entity of another service standing for it), when its
        /// keys are to be refreshed after saving.
        /// </summary>
        public Entity Representation { get; set; }

        /// <summary>
        /// Keys that RefreshKeys copies: property of Entity, property of Representation.
        /// </summary>
        public Dictionary<string, string> KeysForRefresh
        {
            get { return this.keysForRefresh; }
        }

        readonly Dictionary<string, string> keysForRefresh = new Dictionary<string, string>();

        /// <summary>
        /// After saving, copies the keys that Entity was given back into Representation.
        /// </summary>
        public void RefreshKeys()
        {
            if (this.Representation == null || this.Entity == null)
                return;
            foreach (KeyValuePair<string, string> key in this.KeysForRefresh)
                this.Representation.SetPropertyValue(key.Value, this.Entity.GetPropertyValue(key.Key));
        }
    }

    /// <summary>
    /// The operations EdmEntityMetaData needs from a model, for the EF4 (ObjectContext) and the
    /// EF6 (DbContext) models.
    /// </summary>
    interface IEdmStore
    {
        object Find(string qualifiedEntitySetName, List<KeyValuePair<string, object>> key);

        void Add(string qualifiedEntitySetName, object entity);

        void Delete(object entity);

        /// <summary>
        /// Marks a stored entity found by Find as changed (the EF models track their own entities; a view of a context is
        /// attached to the context's set of the view).
        /// </summary>
        void Update(object entity);

        /// <summary>
        /// Points the relation relationName of entity at the row of the related set with the key
        /// values.
        /// </summary>
        void Relate(object entity, string relatedSetName, string relationName, List<EdmEntityPropertydMap> maps, List<KeyValuePair<string, object>> key, ChangeOperation operation);
    }

#if NETFRAMEWORK
    sealed class EdmStore : IEdmStore
    {
        readonly ObjectContext context;

        public EdmStore(ObjectContext context)
        {
            this.context = context;
        }

        public object Find(string qualifiedEntitySetName, List<KeyValuePair<string, object>> key)
        {
            object stored;
            return this.context.TryGetObjectByKey(new EntityKey(qualifiedEntitySetName, key), out stored) ? stored : null;
        }

        public void Add(string qualifiedEntitySetName, object entity)
        {
            this.context.AddObject(qualifiedEntitySetName, entity);
        }

        public void Delete(object entity)
        {
            this.context.DeleteObject(entity);
        }

        public void Update(object entity)
        {
        }

        public void Relate(object entity, string relatedSetName, string relationName, List<EdmEntityPropertydMap> maps, List<KeyValuePair<string, object>> key, ChangeOperation operation)
        {
            IEntityWithRelationships target = entity as IEntityWithRelationships;
            if (target == null)
                return;
            if (relatedSetName.IsNullOrEmpty())
                relatedSetName = this.context.DefaultContainerName + "." + relationName;
            // A related row added in the same change set (a parent saved with its children) has only
            // a temporary key, so it is not found by its key: the relation points at it directly.
            object added = this.FindAdded(relatedSetName, key);
            if (added != null && target.GetType().GetProperty(relationName) != null)
            {
                target.SetPropertyValue(relationName, added);
                return;
            }
            this.context.UpdateRelationship(target, new EntityKey(relatedSetName, key), relationName, operation);
        }

        object FindAdded(string qualifiedEntitySetName, List<KeyValuePair<string, object>> key)
        {
            string setName = qualifiedEntitySetName.Substring(qualifiedEntitySetName.LastIndexOf('.') + 1);
            return this.context.ObjectStateManager.GetObjectStateEntries(EntityState.Added)
                .Where(e => !e.IsRelationship && e.Entity != null && e.EntitySet.Name == setName)
                .Select(e => e.Entity)
                .FirstOrDefault(e => key.All(k => Equals(e.GetPropertyValue(k.Key), k.Value)));
        }
    }

    sealed class DbEdmStore : IEdmStore
    {
        readonly System.Data.Entity.DbContext context;
        readonly System.Data.Entity.Core.Objects.ObjectContext objectContext;

        public DbEdmStore(System.Data.Entity.DbContext context)
        {
            this.context = context;
            this.objectContext = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)context).ObjectContext;
        }

        public object Find(string qualifiedEntitySetName, List<KeyValuePair<string, object>> key)
        {
            string setName = qualifiedEntitySetName.Substring(qualifiedEntitySetName.LastIndexOf('.') + 1);
            System.Data.Entity.Core.Metadata.Edm.EntitySet modelSet;
            PropertyInfo views = this.context.GetType().GetProperty(setName);
            if (!this.objectContext.MetadataWorkspace.GetEntityContainer(this.objectContext.DefaultContainerName, System.Data.Entity.Core.Metadata.Edm.DataSpace.CSpace)
                .TryGetEntitySetByName(setName, false, out modelSet) && views != null)
            {
                // A view (a set the model does not hold, read through the context's set of it): its row with the key values.
                IQueryable viewSet = (IQueryable)views.GetValue(this.context, null);
                ParameterExpression view = Expression.Parameter(viewSet.ElementType, "v");
                Expression match = key.Select(k => (Expression)Expression.Equal(Expression.Property(view, k.Key),
                    Expression.Constant(k.Value, viewSet.ElementType.GetProperty(k.Key).PropertyType))).Aggregate(Expression.AndAlso);
                return ((System.Collections.IEnumerable)viewSet.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Where", new[] { viewSet.ElementType }, viewSet.Expression,
                    Expression.Quote(Expression.Lambda(match, view))))).Cast<object>().FirstOrDefault();
            }
            object stored;
            return this.objectContext.TryGetObjectByKey(new System.Data.Entity.Core.EntityKey(qualifiedEntitySetName, key), out stored) ? stored : null;
        }

        public void Update(object entity)
        {
            object viewSet = this.ViewSet(entity.GetType());
            if (viewSet != null)
                viewSet.GetType().GetMethod("Attach").Invoke(viewSet, new[] { entity });
        }

        public void Add(string qualifiedEntitySetName, object entity)
        {
            object viewSet = this.ViewSet(entity.GetType());
            if (viewSet != null)
                viewSet.GetType().GetMethod("Add").Invoke(viewSet, new[] { entity });
            else
                this.context.Set(entity.GetType()).Add(entity);
        }

        public void Delete(object entity)
        {
            object viewSet = this.ViewSet(entity.GetType());
            if (viewSet != null)
                viewSet.GetType().GetMethod("Remove").Invoke(viewSet, new[] { entity });
            else
                this.context.Set(entity.GetType()).Remove(entity);
        }

        /// <summary>
        /// The context's own set of a view (a class the model maps to no table, which the context writes to the tables
        /// behind it on saving): its property of that element type that is no DbSet. Null for the model's entities.
        /// </summary>
        object ViewSet(Type entityType)
        {
            PropertyInfo property = this.context.GetType().GetProperties().FirstOrDefault(p => p.PropertyType.IsGenericType
                && p.PropertyType.GetGenericArguments()[0] == entityType
                && p.PropertyType.GetGenericTypeDefinition() != typeof(System.Data.Entity.DbSet<>)
                && p.PropertyType.GetMethod("Add", new[] { entityType }) != null);
            return property == null ? null : property.GetValue(this.context, null);
        }

        /// <summary>
        /// The EF6 models keep the foreign key columns as properties: they are written directly.
        /// Without them the navigation property gets the related row.
        /// </summary>
        public void Relate(object entity, string relatedSetName, string relationName, List<EdmEntityPropertydMap> maps, List<KeyValuePair<string, object>> key, ChangeOperation operation)
        {
            bool written = false;
            foreach (EdmEntityPropertydMap map in maps)
            {
                PropertyInfo column = entity.GetType().GetProperty(map.Target);
                if (column != null && column.CanWrite && column.PropertyType.IsValueType | column.PropertyType == typeof(string))
                {
                    object value = key.First(e => e.Key == (map.TargetKeyName.IsNullOrEmpty() ? map.Target : map.TargetKeyName)).Value;
                    column.SetValue(entity, value, null);
                    written = true;
                }
            }
            PropertyInfo navigation = entity.GetType().GetProperty(relationName);
            if (written || navigation == null || !navigation.CanWrite || relatedSetName.IsNullOrEmpty())
                return;
            object related = this.Find(relatedSetName, key);
            if (related != null)
                navigation.SetValue(entity, related, null);
        }
    }
#endif
}
