/*
 * Serves two jobs: it saves client change sets inside a ReadCommitted transaction, and it runs a
 * filtered lookup over the MID_CADASTRO rows. Changes come in through the standard Submit path or
 * through SaveEntities and SubmitData, which build a ChangeSet from lists of entities. Submit
 * first reshapes MidNota hierarchies, then base.Submit calls PersistChangeSet, which opens the
 * TransactionScope that Submit later completes and disposes. When SaveEntities sets the
 * key-mapping flag, Submit also records each entity's key before and after RefreshKeys. All lookup
 * queries funnel into GetLookUpCadastroEmissor, which builds a string predicate from a serialized
 * search, an optional field filter and the economic group filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    [EnableClientAccess]
    [VisoesRepositoriosDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewVisoesRepositoriosDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Passes an empty connection string and no context or headers, so CreateObjectContext
        /// later builds ExtendedMID6601 from the empty string.
        /// </summary>
        public VisoesRepositoriosDSDomainService() : this("", null, null)
        {
        }

        public VisoesRepositoriosDSDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public VisoesRepositoriosDSDomainService(System.Collections.Generic.Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public VisoesRepositoriosDSDomainService(MID6601 dataContext, System.Collections.Generic.Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true. It is cleared at the start of
        /// each SaveEntities call and returned by reference, so a returned list is emptied and
        /// refilled by the next call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// A non-null dataContext is used as is by CreateObjectContext; otherwise a context is
        /// built lazily from connectionString and Headers.
        /// </summary>
        public VisoesRepositoriosDSDomainService(string connectionString, MID6601 dataContext, System.Collections.Generic.Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and Submit is never called.
            if (changeSetEntries.Count == 0)
                return null;
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        MID6601 dataContext;

        string connectionString;

        /// <summary>
        /// Set only by SaveEntities, around its Submit call; it makes Submit capture the temporary
        /// and real keys.
        /// </summary>
        bool _controlKeyMapping = false;

        /// <summary>
        /// Lets SubmitData call Initialize on every submission without rerunning base
        /// initialization or replacing the AuthorizationContext.
        /// </summary>
        bool _isInitialized = false;

        ChangeSet currentChangeSet;


        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed and disposed by Submit.
        /// It stays null when persistence is never reached, and Submit then skips key refresh and
        /// Complete.
        /// </summary>
        private TransactionScope transactionScope;


        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new VisoesRepositoriosDSServiceProvider(this));
                this._isInitialized = true;
            }
        }

        protected override MID6601 CreateObjectContext()
        {
            if (dataContext == null)
            {
                // A CommandTimeout of Int32.MaxValue lets database commands run for as long as
                // they need.
                dataContext = new ExtendedMID6601(connectionString, this.Headers) { CommandTimeout = Int32.MaxValue };

                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public MID6601 GetEDM()
        {
            return base.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(base.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Converts the operation by its enum member name, so ChangeOperation and
            // DomainOperation must share member names or Enum.Parse throws. The single entry gets
            // id 0.
            ChangeSet changeSet = new ChangeSet(new List<ChangeSetEntry> { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString()))) });

            this.Initialize(context);
            Submit(changeSet);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;
            List<ChangeSetEntry> list = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list position, for example the third change gets id 2, which
                // keeps ids unique within the set.
                list.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)(Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))));
            }
            ChangeSet changeSet = new ChangeSet(list);

            this.Initialize(context);
            Submit(changeSet);
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves straight on the object context, outside Submit, so hierarchy adjustment, the
            // transaction scope and key mapping do not apply.
            base.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returning false here makes Submit return false before anything is saved.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Call order of the hooks: OnSavingChanges comes before base.Submit, OnTransactingChanges
        /// runs after the scope opens, OnTransactedChanges runs just before Complete, and
        /// OnSavedChanges runs after the scope is disposed.
        /// </summary>
        void OnSavingChanges(ChangeSet changeSet)
        {
        }

        void OnSavedChanges(ChangeSet changeSet)
        {
        }

        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool nottaRalterada = false;
            // Keeps entries whose runtime type has MidNota's short name, so differently named
            // subclasses are excluded. It also keeps only entries that carry no association data
            // in either direction.
            List<ChangeSetEntry> Nota = (from e in changeSet.ChangeSetEntries
                                         where
                                            e.Entity is MidNota &&
                                            e.Entity.GetType().Name == typeof(MidNota).Name &&
                                            e.Associations == null && e.OriginalAssociations == null
                                         select e).ToList();

            foreach (ChangeSetEntry n in Nota)
            {
                if (((MidNota)n.Entity).AdjustHierarchyForSaving(n, changeSet))
                {
                    nottaRalterada = true;
                }
            }

            if (nottaRalterada)
            {
                // Runs only when some note reported a change; the set is rebuilt from its current
                // entries, and otherwise the same instance is returned.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            return changeSet;            
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;
            try
            {
                // Stores the adjusted set, so GetChangeSet returns what is actually being saved.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);
                returnValue = base.Submit(changeSet);
                // Key refresh and Complete run only when base.Submit reported no errors and a
                // scope was opened. Otherwise the finally block disposes the scope uncompleted,
                // and the transaction rolls back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realValue = null, tempValue = null;
                    string keyProperty = string.Empty;
                    foreach (var item in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is mapped. Its value is read before
                            // RefreshKeys and again after it: an inserted entity whose temporary
                            // key is -1 and is refreshed to 57 yields TempValue -1 and RealValue
                            // 57. For an update, both values match.
                            keyProperty = item.Entity.GetType().GetKeyProperties().First();
                            tempValue = item.Entity.GetPropertyValue(keyProperty);
                        }

                        if (item.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)item.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            realValue = item.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = item.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }
                    OnTransactedChanges(changeSet);
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException that keeps the original message.
                // Its inner exception is the caught exception's own inner exception, not the
                // caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit, including the early false return and exceptions, so a scope
                // never outlives one Submit call.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Not reached after an exception or after the early false return.
            OnSavedChanges(changeSet);
            return returnValue;
        }

        protected override bool PersistChangeSet()
        {
            // Opened here so that it wraps the database work in base.PersistChangeSet. Required
            // joins an ambient transaction when one exists.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            bool returnValue = base.PersistChangeSet();

            return returnValue;
        }

        /// <summary>
        /// The lookup entry points differ only in their arguments and in the HasSideEffects flag;
        /// all of them delegate to GetLookUpCadastroEmissor.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
        {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor()
        {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new search targeting MID_CADASTRO is used. EntityName
            // is always overwritten with the lookup type name.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpCadastroEmissor";
            // The field filter applies only when both the property name and the serialized value
            // are given.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    // Joins the new field filter to any existing expressions with an "&&"
                    // condition.
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like, and anything else selects ==; for example
                // "AB%" gives Like and 42 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                // Field names are remapped against LookUpCadastroEmissor. The search is then
                // translated into a predicate string using the alias "it", with its values
                // collected into parameters.
                var entitySearchResult = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpCadastroEmissor), true);

                ObjectContextExtensions.GetEntityQueryExpression(entitySearchResult, ref expression, parameters, "", "it", 0);
            }

            string economicGroupFilter = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(base.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            // A filter of "true" means no restriction. Any other filter is ANDed with the search:
            // search x and filter f give "(x) And f".
            if (economicGroupFilter != "true")
            {
                expression = (expression.IsNullOrEmpty() ? string.Empty : "(" + expression + ") And ") + economicGroupFilter;
            }

            // Gives Where a valid predicate when no filter applies at all.
            if (expression.IsNullOrEmpty())
                expression = "true";

            // Projects only ID_GPECON_FK. The query is deferred and runs only when it is
            // enumerated.
            return from entity in base.ObjectContext.MID_CADASTRO.Where(expression, parameters.ToArray())
                   select new LookUpCadastroEmissor()
                   {
                       IdGpeconFk = entity.ID_GPECON_FK
                   };
   
        }

        [InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(String entityName)
        {
            return GetMetaData(entityName);
        }
    }
}
