/*
 * WCF RIA domain service over the POS9531 object context for the LjEtlClientesVarejoLgpd module:
 * it builds or reuses the context, opens a read-committed transaction around persistence, and
 * after a submit can record how temporary keys of inserted entities map to their stored keys.
 * Callers can send changes as RIA change sets, as single entities or as EntityChange lists, and
 * all of these paths go through the overridden Submit. It also exposes FILIAIS lookups filtered by
 * serialized EntitySearch criteria, serialized metadata for two entity types, and blank-entity
 * templates. Paired Json and non-Json methods differ only in their HasSideEffects flag.
 */
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    
    
    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoLgpdDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlClientesVarejoLgpdDomainServiceCustomAuthorization()]
    
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Set only while SaveEntities runs Submit; when true, Submit records a temporary-to-real
        /// key pair for each change set entry.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Injected context, or the one CreateObjectContext builds on first use; it is then reused
        /// for the life of this instance.
        /// </summary>
        private POS9531 dataContext;
        private readonly String connectionString;
        private bool _isInitialized;
        /// <summary>
        /// Change set of the latest Submit, kept so GetChangeSet can hand it to other code.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and completed or disposed in Submit; it lives in a field
        /// because those two methods share it.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Flag de SSL
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Headers passados por parâmetro
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        public LjEtlClientesVarejoLgpdDomainService() : this("", null, null) { }

        public LjEtlClientesVarejoLgpdDomainService(String connectionString) : this(connectionString, null, null) { }
        
        public LjEtlClientesVarejoLgpdDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        
        public LjEtlClientesVarejoLgpdDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// The same list instance is returned by SaveEntities and cleared at the start of the next
        /// call, so a caller keeping the result sees it emptied by a later save.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// A non-null dataContext stops CreateObjectContext from building its own context, and the
        /// connection string and headers are then unused for that purpose.
        /// </summary>
        public LjEtlClientesVarejoLgpdDomainService(String connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        
        /// <summary>
        /// Returns null for an empty list; otherwise it submits the entries and returns one key
        /// mapping per entry, for example TempValue -1 and RealValue 42 for an inserted row whose
        /// key the database assigned.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return this._keyMappings;
        }
        
        
        /// <summary>
        /// Guarded so a second call, such as the one made by each SubmitData, keeps the first
        /// context and authorization setup.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (_isInitialized)
                return;
            base.Initialize(context);
            base.AuthorizationContext = new AuthorizationContext(new LjEtlClientesVarejoLgpdServiceProvider(this));
            _isInitialized = true;
        }
        
        /// <summary>
        /// Uses an unlimited command timeout so long ETL statements are not cut off by the
        /// provider.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9531(this.connectionString, this.Headers)
                {
                    CommandTimeout = int.MaxValue
                };
                (this.dataContext as ObjectContext).RefreshMetadata();
            }
            return this.dataContext;
        }
        
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        
        /// <summary>
        /// Reading ObjectContext makes the base class call CreateObjectContext if no context exists
        /// yet.
        /// </summary>
        [Ignore()]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }
        
        /// <summary>
        ///     Método de acesso a entidade de modificações que tem sua operação de persistencia feita de forma manual, no arquivo <EntityName>.Extended.cs
        /// </summary>
        /// <param name="changedEntity">Entidade modificada</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação</param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Attaches the entities through Entity.ApplyChanges; SaveCustomChanges commits what is
            // pending in the context.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        ///     Método de acesso a entidade de modificações que tem sua operação de persistencia feita de forma manual, no arquivo <EntityName>.Extended.cs
        /// </summary>
        /// <param name="context">Contexto</param>
        /// <param name="changedEntity">Entidade modificada</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The entry id is 0 and the operation is mapped by name, so a ChangeOperation value
            // with no DomainOperation of the same name makes Enum.Parse throw.
            var changeSetEntries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        ///     Método de acesso a entidade de modificações que tem sua operação de persistencia feita de forma manual, no arquivo <EntityName>.Extended.cs
        /// </summary>
        /// <param name="context">Contexto</param>
        /// <param name="entityChanges">Coleção de attach's realizados</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so no context or submit takes place.
            if (entityChanges.Count == 0)
                return;
            var changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index becomes the entry id, which keeps ids unique inside the set.
                changeSetEntries.Add(
                    new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                );
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        ///     Método de acesso a entidade de modificações que tem sua operação de persistencia feita de forma manual, no arquivo <EntityName>.Extended.cs
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked entities to unchanged once the save
            // succeeds.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        
        private Boolean OnValidatingChanges(ChangeSet changeSet)
        {
            // Always returns true, so Submit never stops at the validation step.
            return true;
        }
        
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Returns the set unchanged, so Submit works on the caller's set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        
        /// <summary>
        /// Order is validate, saving hook, base submit (which reaches PersistChangeSet and opens
        /// the transaction), key refresh and mapping, transacted hook, Complete, then dispose and
        /// saved hook.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            Boolean result = false;
            try
            {
                // Stored before validation, so GetChangeSet returns this set even when the submit
                // later fails.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;
                OnSavingChanges(changeSet);
                result = base.Submit(changeSet);
                // Key handling and Complete run only when no entry has errors and PersistChangeSet
                // opened a scope; otherwise the scope is disposed uncompleted and its work is
                // rolled back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    String propertyName = String.Empty;
                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is read, so for a composite key only
                            // that one part appears in the mapping.
                            propertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys so the value is still the temporary key the
                            // client sent.
                            tempValue = changeSetEntry.Entity.GetPropertyValue(propertyName);
                        }
                        // Only inserted Entity instances get their keys refreshed; updated or
                        // deleted rows keep their keys, so their temp and real values match.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)changeSetEntry.Entity).RefreshKeys();
                        }
                        if (this._controlKeyMapping)
                        {
                            realValue = changeSetEntry.Entity.GetPropertyValue(propertyName);
                            this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = changeSetEntry.Entity.GetType().FullName, 
                                    RealValue = realValue, 
                                    TempValue = tempValue
                                });
                        }
                    }
                    OnTransactedChanges(changeSet);
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The DomainException carries the caught message and that exception's inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success and failure, and clearing the field lets the next Submit start
                // with no scope.
                if (!this.transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Skipped when an exception escapes the try block, so this hook only sees submits that
            // did not throw.
            OnSavedChanges(changeSet);
            return result;
        }
        
        protected override Boolean PersistChangeSet()
        {
            // Required joins an ambient transaction when one exists, otherwise it starts a new
            // one; ReadCommitted sets the isolation level for that new transaction.
            this.transactionScope = new TransactionScope(
                                        TransactionScopeOption.Required,
                                        new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            Boolean result = base.PersistChangeSet();
            return result;
        }
        

        /// <summary>
        /// HasSideEffects=false lets RIA clients call this query with HTTP GET; the otherwise
        /// identical twin below requires POST.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IQueryable<LookUpFiliais> GetAllJsonLookUpFiliais()
        {
            return this.GetLookUpFiliais(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects=true)]
        public IQueryable<LookUpFiliais> GetAllLookUpFiliais()
        {
            return this.GetLookUpFiliais(string.Empty, string.Empty, string.Empty);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpFiliais> GetLookUpFiliaisByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpFiliais(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects=false)]
        public IQueryable<LookUpFiliais> GetJsonLookUpFiliais(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpFiliais(propertyName, serializedPropertyValue, string.Empty);
        }
        
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpFiliais> GetLookUpFiliais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a fresh EntitySearch aimed at FILIAIS is used; in either
            // case EntityName is set to LookUpFiliais.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch() { EdmEntityName = "FILIAIS" } : 
                                                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpFiliais";
            // The extra filter applies only when both a property name and a serialized value are
            // given.
            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? 
                                                            null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                // Joins the new condition to existing ones with AND, so it narrows the
                // deserialized search rather than replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % compares with Like and anything else with equality,
                // for example Filial with "SP%" becomes a Like filter and 12 becomes an equality
                // filter.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value is String && value!= null && ((String)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
     
            
            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var innerEntitySearchList = new List<EntitySearch>();
                innerEntitySearchList.Add(entitySearch);
                // Rewrites search fields against the LookUpFiliais data keys before the where
                // clause and its parameters are built.
                var dataKeyFilteredEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(innerEntitySearchList, typeof(LookUpFiliais), true);
                dataKeyFilteredEntitySearchList.GetEntityQueryExpression(ref whereClause, parameters);
            }
            // With no criteria the predicate "true" matches every FILIAIS row.
            if (whereClause.IsNullOrEmpty()) 
                whereClause = "true";
            
            // The query is returned unexecuted, so paging or further filtering by the caller still
            // runs in the database, and each row is reduced to Empresa and Filial.
            var queryable = this.ObjectContext.FILIAIS.Where(whereClause, parameters.ToArray())
                                                  .Select(entity => new LookUpFiliais()
                                                            {
                                                                Empresa = entity.EMPRESA,
                                                                Filial = entity.FILIAL
                                                            });
            return queryable;
        }

        [Invoke(HasSideEffects=false)]
        public String GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }
        
        [Invoke(HasSideEffects=true)]
        public String GetMetaData(string entityName)
        {
            // Each recognised full type name adds one entry; an unknown name yields a serialized
            // empty list.
            var beltaroEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.WEtlLgpdClientesVarejo"))
                beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo {ClassName = "WEtlLgpdClientesVarejo", NameSpace = "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd", ParentClassName = null, DisplayName = "WEtlLgpdClientesVarejo", ClearMethodName = "ClearWEtlLgpdClientesVarejo", QueryMethodName = "GetPagedWEtlLgpdClientesVarejo", CountingMethodName = "GetWEtlLgpdClientesVarejoCounting", Properties = typeof(Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.WEtlLgpdClientesVarejo).GetFunctionalPoints(false)});
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.ClientesVarejo"))
                beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo {ClassName = "ClientesVarejo", NameSpace = "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd", ParentClassName = null, DisplayName = "ClientesVarejo", ClearMethodName = "ClearClientesVarejo", QueryMethodName = "GetPagedClientesVarejo", CountingMethodName = "GetClientesVarejoCounting", Properties = typeof(Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.ClientesVarejo).GetFunctionalPoints(false)});
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceInfoList);
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<WEtlLgpdClientesVarejo> ClearJsonWEtlLgpdClientesVarejo()
        {
            return this.ClearWEtlLgpdClientesVarejo();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<WEtlLgpdClientesVarejo> ClearWEtlLgpdClientesVarejo()
        {
            // Returns a one-element list holding a default entity, giving clients a blank
            // template.
            return new List<WEtlLgpdClientesVarejo>() {new WEtlLgpdClientesVarejo()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<ClientesVarejo> ClearJsonClientesVarejo()
        {
            return this.ClearClientesVarejo();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<ClientesVarejo> ClearClientesVarejo()
        {
            // Same single blank-entity template as above, for ClientesVarejo.
            return new List<ClientesVarejo>() {new ClientesVarejo()};
        }
        
        /// <summary>
        /// GET-enabled variant of GetWEtlLgpdClientesVarejo, guarded by two authorization
        /// attributes.
        /// </summary>
        [WEtlLgpdClientesVarejoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        [WEtlLgpdClientesVarejoQueryCustomAuthorization()]
        public IQueryable<WEtlLgpdClientesVarejo> GetJsonWEtlLgpdClientesVarejo()
        {
            return this.GetWEtlLgpdClientesVarejo();
        }
    }
}
