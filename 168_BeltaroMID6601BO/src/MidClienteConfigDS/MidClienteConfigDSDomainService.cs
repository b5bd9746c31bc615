/*
 * Exposes a RIA Services domain service over the MID6601 Entity Framework model for
 * MidClientConfig records with their Agenda and Cadastro children, plus lookup, metadata, template
 * and Agenda, Cadastro and Emissor operations. Writes go through Submit in a fixed order:
 * hierarchy adjustment, the saving hooks, the framework's per-entity Insert, Update and Delete
 * methods, and then PersistChangeSet. PersistChangeSet opens a read-committed TransactionScope,
 * which Submit completes after refreshing inserted keys and disposes in its finally block. Reads
 * turn a serialized EntitySearch into an Entity SQL filter and project MID_* rows into the
 * service's entity types. Most entity query and write methods first run an authorization gate that
 * latches the shared IsSecure flag for the rest of the instance's life.
 */
namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Net;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.Business.Tools;

[EnableClientAccess()]
[MidClienteConfigDSDomainServiceCustomAuthorization]
[DomainIdentifier("ProcessorOverviewMidClienteConfigDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
public partial class MidClienteConfigDSDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
{
    /// <summary>
    /// SaveEntities raises this flag around its Submit call. While it is true, Submit records one
    /// temp-to-real key pair for each change set entry into _keyMappings. Other Submit callers
    /// leave it false, so they collect no mappings.
    /// </summary>
    private bool _controlKeyMapping;
    /// <summary>
    /// Holds the object context passed to a constructor, or the one CreateObjectContext builds
    /// lazily. Once it is set, every later ObjectContext request on this instance returns it.
    /// </summary>
    private Beltaro.MID6601.EDM.MID6601 dataContext;
    /// <summary>
    /// Used only when CreateObjectContext has to build the context itself. It is ignored when a
    /// constructor supplied a context.
    /// </summary>
    private string connectionString;
    /// <summary>
    /// Makes Initialize idempotent. SubmitData can therefore call Initialize on an instance that is
    /// already hosted without running base initialization again or replacing the
    /// AuthorizationContext.
    /// </summary>
    private bool _isInitialized;
    /// <summary>
    /// Holds the change set after AdjustHierarchyForSaving. Submit stores it at the start of each
    /// call and GetChangeSet exposes it. It is null until the first Submit.
    /// </summary>
    private ChangeSet currentChangeSet;
    /// <summary>
    /// PersistChangeSet creates this scope inside base.Submit, and Submit completes and disposes
    /// it. It stays null when persistence is never reached, and Submit treats null as the signal to
    /// skip key refresh and completion.
    /// </summary>
    private TransactionScope transactionScope;
    /// <summary>
    /// Collects the key pairs of the current SaveEntities call. SaveEntities clears this same list
    /// instance and returns it, so a caller still holding an earlier result sees that result
    /// emptied by the next save.
    /// </summary>
    private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

    /// <summary>
    /// This property respond IsSecure used for Authorization
    /// </summary>
    public bool IsSecure { get; set; }

    /// <summary>
    /// This property respond Headers used for Change Records
    /// </summary>
    public Dictionary<string, string> Headers { get; set; }


    #region "Constructors"

    /// <summary>
    /// Every constructor delegates to the three-argument form. The shorter forms pass an empty
    /// connection string and null for whatever they do not take, so an omitted context or omitted
    /// headers are left for CreateObjectContext to deal with.
    /// </summary>
    public MidClienteConfigDSDomainService()
        : this("", null, null)
    { }

    public MidClienteConfigDSDomainService(string connectionString)
        : this(connectionString, null, null)
    { }

    public MidClienteConfigDSDomainService(Dictionary<string, string> headers)
        : this("", null, headers)
    { }

    /// <summary>
    /// When an existing MID6601 is supplied, CreateObjectContext returns it unchanged. The service
    /// then works on that same context object, including the entities it already tracks, rather
    /// than building its own.
    /// </summary>
    public MidClienteConfigDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        : this("", dataContext, headers)
    { }

    /// <summary>
    /// Only stores the arguments. No context is built and no authorization context is set up until
    /// Initialize runs and ObjectContext is first read.
    /// </summary>
    public MidClienteConfigDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
    {
        this.connectionString = connectionString;
        this.dataContext = dataContext;
        this.Headers = headers;
    }

    #endregion


    #region "Methods"

    /// <summary>
    /// This Method is used for saving specified entity using ChangeSetEntries as input
    /// and return the new DataKeys from saved entities
    /// </summary>
    [Ignore]
    /// <param name="changeSetEntries">
    /// List of ChangeSetEntries used for identify what operations will be commited in EntityFramework
    /// </param>
    public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
    {
        // An empty list returns null rather than an empty mapping list, and Submit is not called.
        // A null argument throws NullReferenceException here on Count.
        if (changeSetEntries.Count == 0)
        {
            return null;
        }

        // The list is cleared before the flag is raised, so Submit appends only the pairs of this
        // batch. Example: two inserted entities whose first key reads -1 and -2 before the save
        // and 41 and 42 after it yield two DataKeyMapping entries, pairing -1 with 41 and -2 with
        // 42.
        _keyMappings.Clear();
        _controlKeyMapping = true;
        // Unlike SubmitData, this path does not call Initialize first. The per-entity gates fall
        // back to explicit authorization whenever AuthorizationContext or ServiceContext is null.
        this.Submit(new ChangeSet(changeSetEntries));
        _controlKeyMapping = false;

        // Returns the field itself, holding one entry per change set entry in change set order,
        // including updates and deletes whose keys did not change. If the change set had errors,
        // or nothing reached persistence, the list comes back empty.
        return _keyMappings;
    }

    /// <summary>
    /// This method initializes the service once and sets the authorization context
    /// </summary>
    public override void Initialize(DomainServiceContext context)
    {
        // The guard limits base initialization and the AuthorizationContext assignment to the
        // first call. Later calls with a different DomainServiceContext are ignored, so the
        // instance keeps the context it was first initialized with.
        if (!_isInitialized)
        {
            base.Initialize(context);
            // The AuthorizationContext wraps a MidClientConfigDSServiceProvider built around this
            // service. Whether it is null is one of the conditions the per-operation gates test
            // before they decide to authorize explicitly.
            this.AuthorizationContext = new AuthorizationContext(new MidClienteConfigDSServiceProvider(this));
            _isInitialized = true;
        }
    }

    /// <summary>
    /// This method creates the data context when none was given
    /// </summary>
    protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
    {
        // The base service calls this to obtain its ObjectContext. Because of the null check, the
        // first supplied or created context is reused for the life of the instance.
        if (dataContext == null)
        {
            // ExtendedMID6601 receives the connection string and Headers as they stand at this
            // moment, so Headers assigned after the first ObjectContext access do not reach it. A
            // CommandTimeout of int.MaxValue removes any practical time limit on store commands.
            dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(connectionString, Headers) { CommandTimeout = int.MaxValue };
            // Metadata is refreshed only for a context created here. A context passed into a
            // constructor does not get this refresh.
            ObjectContextExtensions.RefreshMetadata(dataContext);
        }
        return dataContext;
    }

    /// <summary>
    /// Returns the adjusted change set of the most recent Submit. This is a new ChangeSet object,
    /// not the caller's, whenever AdjustHierarchyForSaving rebuilt it. Ignore keeps this helper out
    /// of the client-visible operations.
    /// </summary>
    [Ignore]
    public ChangeSet GetChangeSet()
    {
        return currentChangeSet;
    }

    [Ignore]
    public Beltaro.MID6601.EDM.MID6601 GetEDM()
    {
        // Reading ObjectContext makes the base service call CreateObjectContext on first access,
        // so calling this also creates the context when none exists yet.
        return this.ObjectContext;
    }

    [Ignore]
    public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
    {
        // Hands the change to the entity's ApplyChanges against this service's object context,
        // with null as the final argument. This bypasses Submit, the authorization gates and the
        // saving and transacting hooks.
        changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
    }

    [Ignore]
    public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
    {
        // Wraps the single change in a one-entry change set with id 0. The operation is mapped by
        // enum name, so Enum.Parse throws ArgumentException if the ChangeOperation value has a
        // name DomainOperation lacks.
        ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]
        {
            new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
        };
        // Initialize runs before Submit so the authorization context exists. Because Initialize is
        // guarded, a context passed on any later call is ignored.
        this.Initialize(context);
        this.Submit(new ChangeSet(changeSetEntries));
    }

    [Ignore]
    public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
    {
        // An empty list returns before Initialize, so no context is attached and nothing is
        // submitted. A null list throws on Count.
        if (entityChanges.Count == 0)
        {
            return;
        }

        List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
        // Entry ids follow list positions from 0 to Count-1, which ties each change set entry back
        // to its EntityChange by index. Example: three changes get ids 0, 1 and 2. The operation
        // name is parsed the same way as in the single-entity overload.
        for (int index = 0; index < entityChanges.Count; index++)
        {
            changeSetEntries.Add(new ChangeSetEntry(
                index,
                entityChanges[index].Entity,
                entityChanges[index].Original,
                (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[index].Operation.ToString())));
        }
        this.Initialize(context);
        this.Submit(new ChangeSet(changeSetEntries));
    }

    [Ignore]
    public void SaveCustomChanges()
    {
        // Saves whatever the object context tracks outside the Submit pipeline. No
        // TransactionScope from PersistChangeSet wraps this save, and the transacting hooks do not
        // run. With AcceptAllChangesAfterSave, the tracked entities are reset to unchanged once
        // the save succeeds.
        this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
    }

    #endregion



}
}



namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Net;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.Business.Tools;

public partial class MidClienteConfigDSDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
{


    #region "DomainService Methods"

    /// <summary>
    /// This method is used for validate the specific changeSet and if the validation fails
    /// changes will not be saved to the database
    /// </summary>
    /// <param name="changeSet">
    /// ChangeSet used for identify what operations will be commited in EntityFramework
    /// </param>
    bool OnValidatingChanges(ChangeSet changeSet)
    {
        // Returns true without inspecting the change set, so Submit does not stop at this check.
        // If it returned false, Submit would return false before the saving hooks and base.Submit,
        // and the finally block would find no transaction to dispose.
        return true;
    }


    /// <summary>
    /// This method is used for execute logical processes in differents specific entities for 
    /// save (insert, update and delete) depending on specific operation
    /// </summary>
    /// <param name="changeSet">
    /// ChangeSet used for identify what operations will be commited in EntityFramework
    /// </param>
    void OnSavingChanges(ChangeSet changeSet)
    {
        // process entity MidClientConfigAgenda
        foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidClientConfigAgenda))
        {
            ((MidClientConfigAgenda)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }
        // process entity MidClientConfigCadastro
        foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidClientConfigCadastro))
        {
            ((MidClientConfigCadastro)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }
    }


    /// <summary>
    /// This method is used for execute logical processes in different specific entities after the database save
    /// </summary>
    /// <param name="changeSet">
    /// ChangeSet used for identify what operations will be commited in EntityFramework
    /// </param>
    void OnSavedChanges(ChangeSet changeSet)
    {
    }


    /// <summary>
    /// This method is used for execute logical processes in differents specific entities for 
    /// save (insert, update and delete) depending on specific operation
    /// </summary>
    /// <param name="changeSet">
    /// ChangeSet used for identify what operations will be commited in EntityFramework
    /// </param>
    void OnTransactingChanges(ChangeSet changeSet)
    {
        // process entity MidClientConfig
        foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidClientConfig))
        {
            ((MidClientConfig)entry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }
        // process entity MidClientConfigAgenda
        foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidClientConfigAgenda))
        {
            ((MidClientConfigAgenda)entry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }
        // process entity MidClientConfigCadastro
        foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidClientConfigCadastro))
        {
            ((MidClientConfigCadastro)entry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }
    }


    /// <summary>
    /// This method is used for execute logical processes in different specific entities after the transaction is commited
    /// </summary>
    /// <param name="changeSet">
    /// ChangeSet used for identify what operations will be commited in EntityFramework
    /// </param>
    void OnTransactedChanges(ChangeSet changeSet)
    {
    }


    /// <summary>
    /// This method analyze the specific entity hierarchy of and save a list with entities that need to be refreshed
    /// in client side because its some entities relationship were changed after the save operation in server side 
    /// </summary>
    /// <param name="changeSet">
    /// ChangeSet used for identify what operations will be commited in EntityFramework
    /// </param>
    ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
    {
        // Records whether any root MidClientConfig entity reported a change to its hierarchy. Only
        // in that case is a fresh ChangeSet built.
        bool customChangesExecuted = false;

        // process master entity MidClientConfig
        List<ChangeSetEntry> masterEntries = changeSet.ChangeSetEntries.Where(e => 
            (e.Entity is MidClientConfig) && 
            (e.Entity.GetType().Name == "MidClientConfig") &&
            (e.Associations == null) && (e.OriginalAssociations == null)).ToList();
        // A root is an entry whose runtime type name is exactly MidClientConfig and that carries
        // no association data in either direction. The is test admits subclasses, but the name
        // test excludes them. ToList takes a snapshot first, so entries added during this loop are
        // not visited as roots.
        foreach(ChangeSetEntry entry in masterEntries)
        {
            // Each root receives its own entry and the whole change set, so its adjustment may
            // touch entries that belong to other entities.
            if(((MidClientConfig)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
            {
                // A single true is enough to trigger the rebuild, but the loop still calls every
                // root so that each one gets to adjust its hierarchy.
                customChangesExecuted = true;
            }
        }

        // recreate a new ChangeSet if any hierarchy was changed and send to client
        if(customChangesExecuted)
        {
            // The new ChangeSet is built from the same entry collection, including any entries the
            // roots changed. It replaces the argument, and Submit then stores and submits this new
            // object.
            changeSet = new ChangeSet(changeSet.ChangeSetEntries);
        }
        return changeSet;
    }



    /// <summary>
    /// This method is used for call all methods for saving any change in differents specific entities
    /// and commit this changes in database
    /// </summary>
    /// <param name="changeSet">
    /// ChangeSet used for identify what operations will be commited in EntityFramework
    /// </param>
    public override bool Submit(ChangeSet changeSet)
    {
        // Drives the write path in this order: adjust the hierarchy, validate, then run
        // OnSavingChanges for Agenda and then Cadastro entities. base.Submit follows, calling the
        // Insert, Update and Delete methods below and then PersistChangeSet. After that come key
        // refresh, OnTransactedChanges and completion of the transaction. result stays false
        // unless base.Submit returns true.
        bool result = false;

        try
        {
            // Both the field and the local are replaced here. Everything after this point,
            // including GetChangeSet callers and base.Submit, works with the adjusted change set.
            this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

            if(!OnValidatingChanges(changeSet))
            {
                return false;
            }

            // Runs before base.Submit, so the entity OnSavingChanges handlers see the change set
            // before any Insert, Update or Delete method has run and before PersistChangeSet.
            this.OnSavingChanges(changeSet);
            // base.Submit invokes PersistChangeSet, which creates transactionScope. If the
            // framework returns without persisting, the scope remains null and the block below is
            // skipped.
            result = base.Submit(changeSet);

            // Key refresh and Complete happen only when the change set has no errors and a
            // transaction was opened. Otherwise the finally block disposes an uncompleted scope,
            // which rolls the transaction back.
            if(!changeSet.HasError && !this.transactionScope.IsNull())
            {
                object realValue = null;
                object tempValue = null;
                string columnName = string.Empty;
                // Visits the entries in change set order while the ambient transaction is still
                // open, so RefreshKeys and GetPropertyValue run inside it.
                foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries)
                {
                    if(_controlKeyMapping)
                    {
                        // The first key property is read before RefreshKeys so tempValue captures
                        // the key as submitted. Only the first key property is tracked, so for a
                        // composite key the mapping covers just that column.
                        columnName = entry.Entity.GetType().GetKeyProperties().First();
                        tempValue = entry.Entity.GetPropertyValue(columnName);
                    }

                    // Only inserted Entity instances get RefreshKeys. Only their key can therefore
                    // differ between tempValue and realValue; for updates and deletes the two
                    // values come out the same.
                    if(entry.Entity is Entity && ((ChangeOperation)changeSet.GetChangeOperation(entry.Entity)) == ChangeOperation.Insert)
                    {
                        ((Entity)entry.Entity).RefreshKeys();
                    }

                    if(_controlKeyMapping)
                    {
                        // Example: an inserted row whose key reads 0 before RefreshKeys and 1057
                        // after it produces TempValue 0 and RealValue 1057, recorded under the
                        // full name of the entity's type.
                        realValue = entry.Entity.GetPropertyValue(columnName);
                        _keyMappings.Add(
                            new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                    }
                }

                // The hook runs before Complete, inside the still-open scope, and only on this
                // success path.
                this.OnTransactedChanges(changeSet);
                // Complete only marks the scope for commit. The commit itself happens when the
                // finally block disposes the scope.
                this.transactionScope.Complete();
            }
        }
        catch(Exception ex)
        {
            // Every exception, including a DomainException thrown by an authorization gate, is
            // replaced by a new DomainException carrying the original message. Its InnerException
            // is the original's InnerException, not the original exception.
            throw new DomainException(ex.Message, ex.InnerException);
        }
        finally
        {

            // Runs after success, after failure and after the early validation return. Disposing a
            // scope that was not completed aborts its transaction, and clearing the field keeps a
            // later Submit on this instance from seeing an old scope.
            if(!this.transactionScope.IsNull())
            {
                this.transactionScope.Dispose();
                this.transactionScope = null;
            }
        }

        // Reached only when no exception escaped, including when result is false. At this point
        // the transaction has already been committed or rolled back.
        this.OnSavedChanges(changeSet);
        return result;
    }


    /// <summary>
    /// This method is used for persists the new or update entities in the specific database
    /// </summary>
    protected override bool PersistChangeSet()
    {
        // The scope is opened here, inside base.Submit. The writes of base.PersistChangeSet and
        // the work Submit does afterwards, up to disposal, therefore share one ambient
        // transaction. Required joins an existing ambient transaction instead of starting a new
        // one, and ReadCommitted applies when a new transaction is started.
        this.transactionScope = new TransactionScope(
            TransactionScopeOption.Required,
            new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            }
            );

        // OnTransactingChanges reads the framework's ChangeSet property, which holds the change
        // set passed to base.Submit. It visits MidClientConfig entities, then Agenda, then
        // Cadastro, all inside the open scope and before base.PersistChangeSet.
        this.OnTransactingChanges(this.ChangeSet);
        // If this throws, the exception leaves base.Submit and reaches Submit's catch, and the
        // finally block there disposes the uncompleted scope.
        bool result = base.PersistChangeSet();
        return result;
    }

    #endregion


    #region "Specifics Methods - Query Operations"

        /// <summary>
        /// This method apply configurated security for execute in this specified entity
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroProvedor> GetAllJsonLookUpCadastroProvedor()
        {
            // Three empty strings mean no property condition and no client search, so only the
            // economic group filter, if any, limits the MID_CADASTRO rows returned.
            return this.GetLookUpCadastroProvedor(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// This method apply configurated security for execute in this specified entity
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroProvedor> GetAllLookUpCadastroProvedor()
        {
            // Builds the same query as the Json variant. Only HasSideEffects differs, and in RIA
            // Services that flag decides whether the query may be sent as an HTTP GET.
            return this.GetLookUpCadastroProvedor(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// This method apply configurated security for execute in this specified entity
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        /// <param name="serializedEntitySearch">parametro.
        /// </param>
        public IQueryable<LookUpCadastroProvedor> GetLookUpCadastroProvedorByEntitySearch(string serializedEntitySearch)
        {
            // Applies a client-built EntitySearch without adding a single-property condition.
            return this.GetLookUpCadastroProvedor(string.Empty, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// This method apply configurated security for execute in this specified entity
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        /// <param name="propertyName">.
        /// </param>
        /// <param name="serializedPropertyValue">.
        /// </param>
        public IQueryable<LookUpCadastroProvedor> GetJsonLookUpCadastroProvedor(string propertyName, string serializedPropertyValue)
        {
            // Adds one property condition: propertyName names the field, and
            // serializedPropertyValue is deserialized into the value it is compared with.
            return this.GetLookUpCadastroProvedor(propertyName, serializedPropertyValue, string.Empty);
        }


        /// <summary>
        /// This method apply configurated security for execute in this specified entity
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        /// <param name="propertyName">.
        /// </param>
        /// <param name="serializedPropertyValue">.
        /// </param>
        /// <param name="serializedEntitySearch">parametro.
        /// </param>
        public IQueryable<LookUpCadastroProvedor> GetLookUpCadastroProvedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh EntitySearch targeting MID_CADASTRO is used. A
            // supplied search keeps whatever EdmEntityName it carries, while EntityName is set to
            // the lookup type name in both cases.
            EntitySearch entitySearchTemp = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearchTemp.EntityName = "LookUpCadastroProvedor";
            // The value is deserialized only when both the name and the serialized value are
            // non-empty. Otherwise value is null and no property condition is added.
            object value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));

            if(!value.IsNullOrEmpty())
            {
                // A Condition && expression is inserted only when expressions already exist, so
                // the property test joins them instead of standing alone.
                if(entitySearchTemp.Expressions.Count > 0)
                {
                    entitySearchTemp.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearchTemp.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % is compared with Like, and any other value with ==.
                // Example: value "ABC%" yields Field, Operator Like, Value "ABC%", while value 15
                // yields Operator ==.
                entitySearchTemp.Expressions.Add(new EntitySearchExpression("Operator", ((value is String && ((String)value).Contains("%")) ? "Like" : "==")));
                entitySearchTemp.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string sqlFilter = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // With no expressions, filter building is skipped and sqlFilter stays empty until the
            // economic group and default steps below.
            if(entitySearchTemp.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearchTemp);

                // Rewrites the search against the LookUpCadastroProvedor type. Entity SQL text and
                // ObjectParameters are then generated with the alias it, which must match the it.
                // prefix of the economic group column and the default alias ObjectQuery.Where
                // uses.
                List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpCadastroProvedor), true);

                ObjectContextExtensions.GetEntityQueryExpression(
                    entitySearchListTemp,
                    ref sqlFilter,
                    objectParameterList,
                    String.Empty,
                    "it",
                    0);
            }

            // apply translate economic groups for sql where
            string economicGroupSQL = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO","it.TBC_GRUPO_ECONOMICO", entitySearchTemp != null ? entitySearchTemp.EconomicGroups : "");
            // The economic group filter is built for column it.TBC_GRUPO_ECONOMICO from the
            // search's EconomicGroups, and a result of exactly "true" is dropped as no
            // restriction. Otherwise it is joined with And, and the search part is parenthesized.
            // Example: search "it.ID_CADASTRO = @p0" with group filter X gives "(it.ID_CADASTRO =
            // @p0) And X"; an empty search gives just X.
            if(economicGroupSQL != "true")
            {
                sqlFilter = (sqlFilter.IsNullOrEmpty() ? string.Empty : "(" + sqlFilter + ") And ") + economicGroupSQL;
            }

            if(sqlFilter.IsNullOrEmpty())
            {
                // An empty filter becomes the Entity SQL literal true, so Where always receives a
                // predicate, and this one matches every row.
                sqlFilter = "true";
            }

            // This Where overload takes Entity SQL text plus parameters rather than a lambda.
            // Nothing executes until the returned query is enumerated.
            ObjectQuery<Beltaro.MID6601.EDM.MID_CADASTRO> baseResults = this.ObjectContext.MID_CADASTRO.Where(sqlFilter, objectParameterList.ToArray());

            // Pairs each MID_CADASTRO row with its CADASTRO navigation. The CNPJ/CPF and name
            // columns come from CADASTRO, while IdCadastro comes from the MID_CADASTRO row itself.
            IQueryable<LookUpCadastroProvedor> result = baseResults.Select(entity => new
            {
                entity = entity,
                entityAl1 = entity.CADASTRO
            }).Select(item => new LookUpCadastroProvedor
            {
                CnpjCpfProvedor = item.entityAl1.CNPJ_CPF,
                IdCadastro = item.entity.ID_CADASTRO,
                NomeFantasiaApelido = item.entityAl1.NOME_FANTASIA_APELIDO,
                RazaoSocialNomeCompleto = item.entityAl1.RAZAO_SOCIAL_NOME_COMPLETO,
            });

            return result;
        }


        /// <summary>
        /// This method apply configurated security for execute in this specified entity
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IQueryable<LookUpMcadastro> GetAllJsonLookUpMcadastro()
        {
            // Returns every LookUpMcadastro row the economic group filter admits.
            return this.GetLookUpMcadastro(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// This method apply configurated security for execute in this specified entity
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LookUpMcadastro> GetAllLookUpMcadastro()
        {
            // Builds the same query as the Json variant; only the HasSideEffects flag differs.
            return this.GetLookUpMcadastro(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// This method apply configurated security for execute in this specified entity
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        /// <param name="serializedEntitySearch">parametro.
        /// </param>
        public IQueryable<LookUpMcadastro> GetLookUpMcadastroByEntitySearch(string serializedEntitySearch)
        {
            // Applies a client-built search with no single-property condition.
            return this.GetLookUpMcadastro(string.Empty, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// This method apply configurated security for execute in this specified entity
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        /// <param name="propertyName">.
        /// </param>
        /// <param name="serializedPropertyValue">.
        /// </param>
        public IQueryable<LookUpMcadastro> GetJsonLookUpMcadastro(string propertyName, string serializedPropertyValue)
        {
            // Filters on one property, deserializing the compared value from
            // serializedPropertyValue.
            return this.GetLookUpMcadastro(propertyName, serializedPropertyValue, string.Empty);
        }


        /// <summary>
        /// This method apply configurated security for execute in this specified entity
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        /// <param name="propertyName">.
        /// </param>
        /// <param name="serializedPropertyValue">.
        /// </param>
        /// <param name="serializedEntitySearch">parametro.
        /// </param>
        public IQueryable<LookUpMcadastro> GetLookUpMcadastro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Runs the same pipeline as GetLookUpCadastroProvedor, but EntityName and the field
            // rewriting below use LookUpMcadastro, and CNPJ_CPF is stored in CnpjCpfEmissor.
            EntitySearch entitySearchTemp = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearchTemp.EntityName = "LookUpMcadastro";
            // As in the provider lookup, both the name and the serialized value must be non-empty
            // for a property condition to be added.
            object value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));

            if(!value.IsNullOrEmpty())
            {
                if(entitySearchTemp.Expressions.Count > 0)
                {
                    entitySearchTemp.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearchTemp.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like, and any other value selects ==.
                entitySearchTemp.Expressions.Add(new EntitySearchExpression("Operator", ((value is String && ((String)value).Contains("%")) ? "Like" : "==")));
                entitySearchTemp.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string sqlFilter = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            if(entitySearchTemp.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearchTemp);

                // Field names are rewritten for LookUpMcadastro, so search fields must be valid
                // for that type rather than for the provider lookup.
                List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMcadastro), true);

                ObjectContextExtensions.GetEntityQueryExpression(
                    entitySearchListTemp,
                    ref sqlFilter,
                    objectParameterList,
                    String.Empty,
                    "it",
                    0);
            }

            // apply translate economic groups for sql where
            string economicGroupSQL = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO","it.TBC_GRUPO_ECONOMICO", entitySearchTemp != null ? entitySearchTemp.EconomicGroups : "");
            // The economic group restriction is ANDed with any search filter unless the helper
            // returns exactly "true".
            if(economicGroupSQL != "true")
            {
                sqlFilter = (sqlFilter.IsNullOrEmpty() ? string.Empty : "(" + sqlFilter + ") And ") + economicGroupSQL;
            }

            if(sqlFilter.IsNullOrEmpty())
            {
                sqlFilter = "true";
            }

            // The Entity SQL filter and its parameters are applied to MID_CADASTRO; execution is
            // deferred until enumeration.
            ObjectQuery<Beltaro.MID6601.EDM.MID_CADASTRO> baseResults = this.ObjectContext.MID_CADASTRO.Where(sqlFilter, objectParameterList.ToArray());

            // Projects the same columns as the provider lookup, except that the CNPJ/CPF value is
            // named CnpjCpfEmissor.
            IQueryable<LookUpMcadastro> result = baseResults.Select(entity => new
            {
                entity = entity,
                entityAl1 = entity.CADASTRO
            }).Select(item => new LookUpMcadastro
            {
                CnpjCpfEmissor = item.entityAl1.CNPJ_CPF,
                IdCadastro = item.entity.ID_CADASTRO,
                NomeFantasiaApelido = item.entityAl1.NOME_FANTASIA_APELIDO,
                RazaoSocialNomeCompleto = item.entityAl1.RAZAO_SOCIAL_NOME_COMPLETO,
            });

            return result;
        }


    /// <summary>
    /// Returns the same serialized string as GetMetaData; only the side-effects flag differs.
    /// </summary>
    [global::System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = false)]

    public string GetJsonMetaData(string entityName)
    {
        return GetMetaData(entityName);
    }
    [global::System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]

    public string GetMetaData(string entityName)
    {
        // Entries are appended in block order. For MidClientConfig, the root entry comes first,
        // followed by its Agenda and Cadastro children.
        List<BeltaroEntityReferenceInfo> resultList = new List<BeltaroEntityReferenceInfo>();
        
        // InList is given a single candidate, so each block fires only for that full type name.
        // Example: the MidClientConfig name fires this block and the next two, producing three
        // entries; the Emissor name produces one entry; any other name leaves the list empty.
        if(Beltaro.Tools.StringExtension.InList(
            entityName,
            "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig"))
        {
            // Type.GetType receives a namespace-qualified name with no assembly name, so it
            // resolves only types in the calling assembly or mscorlib.
            resultList.Add(
                new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidClientConfig",
                    NameSpace = "Beltaro.MID6601.BO.MidClienteConfigDS",
                    ParentClassName = (string)null,
                    DisplayName = "MidClientConfig",
                    ClearMethodName = "ClearMidClientConfig",
                    QueryMethodName = "GetPagedMidClientConfig",
                    CountingMethodName = "GetMidClientConfigCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig"), false)

                });
        }
        if(Beltaro.Tools.StringExtension.InList(
            entityName,
            "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig"))
        {
            // Child entries name MidClientConfig as ParentClassName. Like every entry, they record
            // the names of this service's Clear, GetPaged and Counting operations for their type.
            resultList.Add(
                new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidClientConfigAgenda",
                    NameSpace = "Beltaro.MID6601.BO.MidClienteConfigDS",
                    ParentClassName = (string)"MidClientConfig",
                    DisplayName = "Agendamento",
                    ClearMethodName = "ClearMidClientConfigAgenda",
                    QueryMethodName = "GetPagedMidClientConfigAgenda",
                    CountingMethodName = "GetMidClientConfigAgendaCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfigAgenda"), false)

                });
        }
        if(Beltaro.Tools.StringExtension.InList(
            entityName,
            "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig"))
        {
            // The Cadastro child of MidClientConfig is listed under the display name Cadastro, the
            // same display name the standalone Cadastro entry below uses.
            resultList.Add(
                new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidClientConfigCadastro",
                    NameSpace = "Beltaro.MID6601.BO.MidClienteConfigDS",
                    ParentClassName = (string)"MidClientConfig",
                    DisplayName = "Cadastro",
                    ClearMethodName = "ClearMidClientConfigCadastro",
                    QueryMethodName = "GetPagedMidClientConfigCadastro",
                    CountingMethodName = "GetMidClientConfigCadastroCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfigCadastro"), false)

                });
        }
        // A root-level entry with no parent, matched only by the Agenda full type name.
        if(Beltaro.Tools.StringExtension.InList(
            entityName,
            "Beltaro.MID6601.BO.MidClienteConfigDS.Agenda"))
        {
            resultList.Add(
                new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Agenda",
                    NameSpace = "Beltaro.MID6601.BO.MidClienteConfigDS",
                    ParentClassName = (string)null,
                    DisplayName = "Agenda",
                    ClearMethodName = "ClearAgenda",
                    QueryMethodName = "GetPagedAgenda",
                    CountingMethodName = "GetAgendaCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidClienteConfigDS.Agenda"), false)

                });
        }
        // A root-level entry for Cadastro with no parent.
        if(Beltaro.Tools.StringExtension.InList(
            entityName,
            "Beltaro.MID6601.BO.MidClienteConfigDS.Cadastro"))
        {
            resultList.Add(
                new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Cadastro",
                    NameSpace = "Beltaro.MID6601.BO.MidClienteConfigDS",
                    ParentClassName = (string)null,
                    DisplayName = "Cadastro",
                    ClearMethodName = "ClearCadastro",
                    QueryMethodName = "GetPagedCadastro",
                    CountingMethodName = "GetCadastroCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidClienteConfigDS.Cadastro"), false)

                });
        }
        // A root-level entry for Emissor with no parent.
        if(Beltaro.Tools.StringExtension.InList(
            entityName,
            "Beltaro.MID6601.BO.MidClienteConfigDS.Emissor"))
        {
            resultList.Add(
                new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Emissor",
                    NameSpace = "Beltaro.MID6601.BO.MidClienteConfigDS",
                    ParentClassName = (string)null,
                    DisplayName = "Emissor",
                    ClearMethodName = "ClearEmissor",
                    QueryMethodName = "GetPagedEmissor",
                    CountingMethodName = "GetEmissorCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidClienteConfigDS.Emissor"), false)

                });
        }
        
        // An unknown entity name still reaches this call, with an empty list to serialize.
        return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(resultList);
    }
    [Query(HasSideEffects = false)]
    public IEnumerable<MidClientConfig> ClearJsonMidClientConfig()
    {
        // Returns the same template as ClearMidClientConfig.
        return this.ClearMidClientConfig();
    }
    [Query(HasSideEffects = true)]
    public IEnumerable<MidClientConfig> ClearMidClientConfig()
    {
        // Builds one blank MidClientConfig holding exactly one blank Agenda child and one blank
        // Cadastro child, a template of the whole hierarchy.
        List<MidClientConfig> resuDomainsultList = new List<MidClientConfig>();
        resuDomainsultList.Add(new MidClientConfig());
        // The child collections are assigned fresh List instances just before the casts, which is
        // why the following lines can cast them to List and call Add.
        resuDomainsultList[0].MidClientConfigAgendaList = new List<MidClientConfigAgenda>();
        ((List<MidClientConfigAgenda>)resuDomainsultList[0].MidClientConfigAgendaList).Add(new MidClientConfigAgenda());
        resuDomainsultList[0].MidClientConfigCadastroList = new List<MidClientConfigCadastro>();
        ((List<MidClientConfigCadastro>)resuDomainsultList[0].MidClientConfigCadastroList).Add(new MidClientConfigCadastro());
        return resuDomainsultList;
    }
    [Query(HasSideEffects = false)]
    public IEnumerable<MidClientConfigAgenda> ClearJsonMidClientConfigAgenda()
    {
        return this.ClearMidClientConfigAgenda();
    }
    [Query(HasSideEffects = true)]
    public IEnumerable<MidClientConfigAgenda> ClearMidClientConfigAgenda()
    {
        // Returns one blank Agenda record with no parent attached.
        return new List<MidClientConfigAgenda>() { new MidClientConfigAgenda() };
    }
    [Query(HasSideEffects = false)]
    public IEnumerable<MidClientConfigCadastro> ClearJsonMidClientConfigCadastro()
    {
        return this.ClearMidClientConfigCadastro();
    }
    [Query(HasSideEffects = true)]
    public IEnumerable<MidClientConfigCadastro> ClearMidClientConfigCadastro()
    {
        // Returns one blank Cadastro child record with no parent attached.
        return new List<MidClientConfigCadastro>() { new MidClientConfigCadastro() };
    }
    [Query(HasSideEffects = false)]
    public IEnumerable<Agenda> ClearJsonAgenda()
    {
        return this.ClearAgenda();
    }
    [Query(HasSideEffects = true)]
    public IEnumerable<Agenda> ClearAgenda()
    {
        // Returns a one-element list holding a blank Agenda.
        return new List<Agenda>() { new Agenda() };
    }
    [Query(HasSideEffects = false)]
    public IEnumerable<Cadastro> ClearJsonCadastro()
    {
        return this.ClearCadastro();
    }
    [Query(HasSideEffects = true)]
    public IEnumerable<Cadastro> ClearCadastro()
    {
        // Returns a one-element list holding a blank Cadastro.
        return new List<Cadastro>() { new Cadastro() };
    }
    [Query(HasSideEffects = false)]
    public IEnumerable<Emissor> ClearJsonEmissor()
    {
        return this.ClearEmissor();
    }
    [Query(HasSideEffects = true)]
    public IEnumerable<Emissor> ClearEmissor()
    {
        // Returns a one-element list holding a blank Emissor.
        return new List<Emissor>() { new Emissor() };
    }
    [Query(HasSideEffects = false)]
    [MidClientConfigQueryCustomAuthorization]
    [MidClientConfigQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfig> GetJsonMidClientConfig()
    {
        // The Json variant forwards to GetMidClientConfig, so both return the same query and
        // differ only in the side-effects flag.
        return this.GetMidClientConfig();
    }
    [Query(HasSideEffects = false)]
    [MidClientConfigAgendaQueryCustomAuthorization]
    [MidClientConfigAgendaQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigAgenda> GetJsonMidClientConfigAgenda()
    {
        // Forwards to the main method, whose gate lists this Json name, so no explicit check runs
        // there when the framework invokes this operation by name.
        return this.GetMidClientConfigAgenda();
    }
    [Query(HasSideEffects = true)]
    [MidClientConfigAgendaQueryCustomAuthorization]
    [MidClientConfigAgendaQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigAgenda> GetMidClientConfigAgenda()
    {
        // This authorization gate is used throughout the service. Once IsSecure is true, every
        // later gated operation on this instance skips its checks. Otherwise the Auto attribute is
        // evaluated explicitly whenever AuthorizationContext, ServiceContext or its Operation is
        // null, or the running operation is neither this method nor its Json twin. When the
        // framework is invoking one of these two names, no check runs here.
        if(!IsSecure)
        {
            // Names are wrapped in commas before Contains, so only whole names match. Example:
            // operation GetJsonMidClientConfigAgenda gives ",GetJsonMidClientConfigAgenda,", which
            // is found. GetMidClientConfig gives ",GetMidClientConfig,", which is not found,
            // because the list holds ",GetMidClientConfigAgenda,".
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidClientConfigAgenda,GetJsonMidClientConfigAgenda,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new MidClientConfigAgendaQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                // Any result other than Allowed becomes a DomainException carrying the attribute's
                // error message. Inside Submit, that exception is wrapped again by the catch
                // there.
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                // One explicit success sets IsSecure, which exempts the remaining gates of every
                // entity type on this instance, not just this one.
                IsSecure = true;
            }
        }
        


        // The unfiltered ObjectSet is used, so every MID_CLIENT_CONFIG_AGENDA row is projected
        // before OnSearching gets a chance to narrow the query.
        ObjectSet<Beltaro.MID6601.EDM.MID_CLIENT_CONFIG_AGENDA> baseResults = this.ObjectContext.MID_CLIENT_CONFIG_AGENDA;

        // IdClientConfig is read through the MCLIENT_CONFIG navigation, while IdClientConfigFk is
        // the row's own foreign key column, so the result carries both.
        IQueryable<MidClientConfigAgenda> result = baseResults.Select(entity0 => 
            new 
            {
                entity0 = entity0, 
                entity0Al1 = entity0.MCLIENT_CONFIG
            }
        ).Select(item => 
            new MidClientConfigAgenda
            {
                CodigoAplicacao = item.entity0.CODIGO_APLICACAO,
                DataAgendamento = item.entity0.DATA_AGENDAMENTO,
                IdClientConfig = item.entity0Al1.ID_CLIENT_CONFIG,
                IdClientConfigAgenda = item.entity0.ID_CLIENT_CONFIG_AGENDA,
                IdClientConfigFk = item.entity0.ID_CLIENT_CONFIG_FK,
                UrlComunicacao = item.entity0.URL_COMUNICACAO,
            });
        // OnSearching receives the query by ref and may replace it. This method passes false and a
        // null search list; the NoAssociations and paged variants pass true.
        MidClientConfigAgenda.OnSearching(ref result, false, null);
        return result;
    }
    [Query(HasSideEffects = false)]
    [MidClientConfigCadastroQueryCustomAuthorization]
    [MidClientConfigCadastroQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigCadastro> GetJsonMidClientConfigCadastro()
    {
        // Forwards to the Cadastro child query; the side-effects flag is the only declared
        // difference.
        return this.GetMidClientConfigCadastro();
    }
    [Query(HasSideEffects = false)]
    [MidClientConfigQueryCustomAuthorization]
    [MidClientConfigQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfig> GetJsonMidClientConfigNoAssociations()
    {
        // Forwards to the NoAssociations query for MidClientConfig.
        return this.GetMidClientConfigNoAssociations();
    }
    [Query(HasSideEffects = false)]
    [MidClientConfigAgendaQueryCustomAuthorization]
    [MidClientConfigAgendaQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigAgenda> GetJsonMidClientConfigAgendaNoAssociations()
    {
        return this.GetMidClientConfigAgendaNoAssociations();
    }
    [Query(HasSideEffects = true)]
    [MidClientConfigAgendaQueryCustomAuthorization]
    [MidClientConfigAgendaQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigAgenda> GetMidClientConfigAgendaNoAssociations()
    {
        // Uses the same gate, listing this method's pair of names.
        if(!IsSecure)
        {
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidClientConfigAgendaNoAssociations,GetJsonMidClientConfigAgendaNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new MidClientConfigAgendaQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        


        // Queries all rows, as GetMidClientConfigAgenda does.
        ObjectSet<Beltaro.MID6601.EDM.MID_CLIENT_CONFIG_AGENDA> baseResults = this.ObjectContext.MID_CLIENT_CONFIG_AGENDA;

        IQueryable<MidClientConfigAgenda> result = baseResults.Select(entity0 => 
            new 
            {
                entity0 = entity0, 
                entity0Al1 = entity0.MCLIENT_CONFIG
            }
        ).Select(item => 
            new MidClientConfigAgenda
            {
                CodigoAplicacao = item.entity0.CODIGO_APLICACAO,
                DataAgendamento = item.entity0.DATA_AGENDAMENTO,
                IdClientConfig = item.entity0Al1.ID_CLIENT_CONFIG,
                IdClientConfigAgenda = item.entity0.ID_CLIENT_CONFIG_AGENDA,
                IdClientConfigFk = item.entity0.ID_CLIENT_CONFIG_FK,
                UrlComunicacao = item.entity0.URL_COMUNICACAO,
            });
        // The projection is identical to GetMidClientConfigAgenda; only the true flag passed to
        // OnSearching differs.
        MidClientConfigAgenda.OnSearching(ref result, true, null);
        return result;
    }
    [Query(HasSideEffects = false)]
    [MidClientConfigCadastroQueryCustomAuthorization]
    [MidClientConfigCadastroQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigCadastro> GetJsonMidClientConfigCadastroNoAssociations()
    {
        // Forwards to the Cadastro child NoAssociations query.
        return this.GetMidClientConfigCadastroNoAssociations();
    }
    [Query(HasSideEffects = false)]
    [AgendaQueryCustomAuthorization]
    [AgendaQueryCustomAuthorizationAuto]
    public IEnumerable<Agenda> GetJsonAgenda()
    {
        return this.GetAgenda();
    }
    [Query(HasSideEffects = true)]
    [AgendaQueryCustomAuthorization]
    [AgendaQueryCustomAuthorizationAuto]
    public IEnumerable<Agenda> GetAgenda()
    {
        // The gate here evaluates the Agenda query Auto attribute with the GetAgenda and
        // GetJsonAgenda names. Once it passes, the method returns a new empty list.
        if(!IsSecure)
        {
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetAgenda,GetJsonAgenda,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new AgendaQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        IEnumerable<Agenda> result = new List<Agenda>();
        return result;
    }

    [Query(HasSideEffects = false)]
    [AgendaQueryCustomAuthorization]
    [AgendaQueryCustomAuthorizationAuto]
    public IEnumerable<Agenda> GetJsonAgendaNoAssociations()
    {
        return this.GetAgendaNoAssociations();
    }
    [Query(HasSideEffects = true)]
    [AgendaQueryCustomAuthorization]
    [AgendaQueryCustomAuthorizationAuto]
    public IEnumerable<Agenda> GetAgendaNoAssociations()
    {
        // Gates with the Agenda attribute under the NoAssociations names before returning a new
        // empty list.
        if(!IsSecure)
        {
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetAgendaNoAssociations,GetJsonAgendaNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new AgendaQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        IEnumerable<Agenda> result = new List<Agenda>();
        return result;
    }

    [Query(HasSideEffects = false)]
    [CadastroQueryCustomAuthorization]
    [CadastroQueryCustomAuthorizationAuto]
    public IEnumerable<Cadastro> GetJsonCadastro()
    {
        return this.GetCadastro();
    }
    [Query(HasSideEffects = true)]
    [CadastroQueryCustomAuthorization]
    [CadastroQueryCustomAuthorizationAuto]
    public IEnumerable<Cadastro> GetCadastro()
    {
        // Runs the same gate pattern with the Cadastro query Auto attribute and the GetCadastro
        // and GetJsonCadastro names.
        if(!IsSecure)
        {
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCadastro,GetJsonCadastro,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new CadastroQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        IEnumerable<Cadastro> result = new List<Cadastro>();
        return result;
    }

    [Query(HasSideEffects = false)]
    [CadastroQueryCustomAuthorization]
    [CadastroQueryCustomAuthorizationAuto]
    public IEnumerable<Cadastro> GetJsonCadastroNoAssociations()
    {
        return this.GetCadastroNoAssociations();
    }
    [Query(HasSideEffects = true)]
    [CadastroQueryCustomAuthorization]
    [CadastroQueryCustomAuthorizationAuto]
    public IEnumerable<Cadastro> GetCadastroNoAssociations()
    {
        // Gates with the Cadastro attribute under the NoAssociations names.
        if(!IsSecure)
        {
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCadastroNoAssociations,GetJsonCadastroNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new CadastroQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        IEnumerable<Cadastro> result = new List<Cadastro>();
        return result;
    }

    [Query(HasSideEffects = false)]
    [EmissorQueryCustomAuthorization]
    [EmissorQueryCustomAuthorizationAuto]
    public IEnumerable<Emissor> GetJsonEmissor()
    {
        return this.GetEmissor();
    }
    [Query(HasSideEffects = true)]
    [EmissorQueryCustomAuthorization]
    [EmissorQueryCustomAuthorizationAuto]
    public IEnumerable<Emissor> GetEmissor()
    {
        // Runs the same gate pattern with the Emissor query Auto attribute.
        if(!IsSecure)
        {
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetEmissor,GetJsonEmissor,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new EmissorQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        IEnumerable<Emissor> result = new List<Emissor>();
        return result;
    }

    [Query(HasSideEffects = false)]
    [EmissorQueryCustomAuthorization]
    [EmissorQueryCustomAuthorizationAuto]
    public IEnumerable<Emissor> GetJsonEmissorNoAssociations()
    {
        return this.GetEmissorNoAssociations();
    }
    [Query(HasSideEffects = true)]
    [EmissorQueryCustomAuthorization]
    [EmissorQueryCustomAuthorizationAuto]
    public IEnumerable<Emissor> GetEmissorNoAssociations()
    {
        // Gates with the Emissor attribute under the NoAssociations names before returning a new
        // empty list.
        if(!IsSecure)
        {
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetEmissorNoAssociations,GetJsonEmissorNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new EmissorQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        IEnumerable<Emissor> result = new List<Emissor>();
        return result;
    }
    [Invoke(HasSideEffects = true)]

    public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
    {
        // Stores the search definition in the web cache under the GUID's string form, passing 8 as
        // the helper's third argument. The ById queries below read it back with the same key.
        WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
    }
    [Invoke(HasSideEffects = true)]

    public void RemoveEntitySearchId(System.Guid entitySearchId)
    {
        // Removes the cached definition, so later ById queries with this GUID find no cached
        // string.
        WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
    }
    [Query(HasSideEffects = true)]

    public IQueryable<MidClientConfig> GetMidClientConfigByEntitySearchId(System.Guid entitySearchId)
    {
        // The as cast yields null when nothing is cached under the key or the cached value is not
        // a string, and the by-search method then receives null.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetMidClientConfigByEntitySearch(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]

    public IQueryable<MidClientConfigAgenda> GetMidClientConfigAgendaByEntitySearchId(System.Guid entitySearchId)
    {
        // With a null or empty string, GetMidClientConfigAgendaByEntitySearch builds an empty
        // search list. The filter then becomes true, so the method returns every row that
        // OnSearching leaves.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetMidClientConfigAgendaByEntitySearch(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]

    public IQueryable<MidClientConfigCadastro> GetMidClientConfigCadastroByEntitySearchId(System.Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // Reads the cached search the same way and passes it to the Cadastro child by-search
        // query.
        return GetMidClientConfigCadastroByEntitySearch(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]

    public IQueryable<MidClientConfig> GetMidClientConfigByEntitySearchIdNoAssociations(System.Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // Reads the cached search the same way for the MidClientConfig NoAssociations query.
        return GetMidClientConfigByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]

    public IQueryable<MidClientConfigAgenda> GetMidClientConfigAgendaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // Reads the cached search the same way; a missing entry again leads to the unfiltered
        // NoAssociations query.
        return GetMidClientConfigAgendaByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]

    public IQueryable<MidClientConfigCadastro> GetMidClientConfigCadastroByEntitySearchIdNoAssociations(System.Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetMidClientConfigCadastroByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]

    public IEnumerable<Agenda> GetAgendaByEntitySearchId(System.Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // The cached string is read the same way and handed to the Agenda by-search query.
        return GetAgendaByEntitySearch(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]

    public IEnumerable<Agenda> GetAgendaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetAgendaByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]

    public IEnumerable<Cadastro> GetCadastroByEntitySearchId(System.Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // Reads the cached search the same way for Cadastro.
        return GetCadastroByEntitySearch(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]

    public IEnumerable<Cadastro> GetCadastroByEntitySearchIdNoAssociations(System.Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetCadastroByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]

    public IEnumerable<Emissor> GetEmissorByEntitySearchId(System.Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // Reads the cached search the same way for Emissor.
        return GetEmissorByEntitySearch(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]

    public IEnumerable<Emissor> GetEmissorByEntitySearchIdNoAssociations(System.Guid entitySearchId)
    {
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetEmissorByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Ignore()]

    public IEnumerable<MidClientConfig> GetMidClientConfigByExample(MidClientConfig entity)
    {
        // Turns the example entity into an EntitySearch list and serializes it, because the
        // by-search method accepts only a string, which it deserializes again. Ignore keeps these
        // example helpers out of the client-visible operations.
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        return this.GetMidClientConfigByEntitySearch(serializedEntitySearch);
    }
    [Ignore()]

    public IEnumerable<MidClientConfigAgenda> GetMidClientConfigAgendaByExample(MidClientConfigAgenda entity)
    {
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        // Goes through the same round trip; the Agenda by-search query then applies its gate,
        // filter and OnSearching.
        return this.GetMidClientConfigAgendaByEntitySearch(serializedEntitySearch);
    }
    [Ignore()]

    public IEnumerable<MidClientConfigCadastro> GetMidClientConfigCadastroByExample(MidClientConfigCadastro entity)
    {
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        // Goes through the same round trip into the Cadastro child by-search query.
        return this.GetMidClientConfigCadastroByEntitySearch(serializedEntitySearch);
    }
    [Ignore()]

    public IEnumerable<MidClientConfig> GetMidClientConfigByExampleNoAssociations(MidClientConfig entity)
    {
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        // Goes through the same round trip into the MidClientConfig NoAssociations by-search
        // query.
        return this.GetMidClientConfigByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Ignore()]

    public IEnumerable<MidClientConfigAgenda> GetMidClientConfigAgendaByExampleNoAssociations(MidClientConfigAgenda entity)
    {
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        // Goes through the same round trip into the Agenda NoAssociations by-search query.
        return this.GetMidClientConfigAgendaByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Ignore()]

    public IEnumerable<MidClientConfigCadastro> GetMidClientConfigCadastroByExampleNoAssociations(MidClientConfigCadastro entity)
    {
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        // Goes through the same round trip into the Cadastro child NoAssociations by-search query.
        return this.GetMidClientConfigCadastroByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Ignore()]

    public IEnumerable<Agenda> GetAgendaByExample(Agenda entity)
    {
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        // Turns the Agenda example into a search string for GetAgendaByEntitySearch.
        return this.GetAgendaByEntitySearch(serializedEntitySearch);
    }
    [Ignore()]
    public IEnumerable<Agenda> GetAgendaByExampleNoAssociations(Agenda entity)
    {
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        return this.GetAgendaByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Ignore()]

    public IEnumerable<Cadastro> GetCadastroByExample(Cadastro entity)
    {
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        // Turns the Cadastro example into a search string for GetCadastroByEntitySearch.
        return this.GetCadastroByEntitySearch(serializedEntitySearch);
    }
    [Ignore()]

    public IEnumerable<Cadastro> GetCadastroByExampleNoAssociations(Cadastro entity)
    {
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        return this.GetCadastroByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Ignore()]

    public IEnumerable<Emissor> GetEmissorByExample(Emissor entity)
    {
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        // Turns the Emissor example into a search string for GetEmissorByEntitySearch.
        return this.GetEmissorByEntitySearch(serializedEntitySearch);
    }
    [Ignore()]

    public IEnumerable<Emissor> GetEmissorByExampleNoAssociations(Emissor entity)
    {
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

        return this.GetEmissorByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [MidClientConfigQueryCustomAuthorization]
    [Query(HasSideEffects = false)]
    [MidClientConfigQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfig> GetJsonMidClientConfigByEntitySearch(string serializedEntitySearch)
    {
        // Forwards with the serialized search unchanged.
        return this.GetMidClientConfigByEntitySearch(serializedEntitySearch);
    }
    [MidClientConfigAgendaQueryCustomAuthorization]
    [Query(HasSideEffects = false)]
    [MidClientConfigAgendaQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigAgenda> GetJsonMidClientConfigAgendaByEntitySearch(string serializedEntitySearch)
    {
        // Forwards with the serialized search unchanged to the gated Agenda by-search query.
        return this.GetMidClientConfigAgendaByEntitySearch(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]
    [MidClientConfigAgendaQueryCustomAuthorization]
    [MidClientConfigAgendaQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigAgenda> GetMidClientConfigAgendaByEntitySearch(string serializedEntitySearch)
    {
        if(!IsSecure)
        {
            // The gate lists the by-search name and its Json twin.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidClientConfigAgendaByEntitySearch,GetJsonMidClientConfigAgendaByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new MidClientConfigAgendaQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        // A null or empty string means no criteria. Any other string must deserialize to a List of
        // EntitySearch.
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        string sqlFilter = string.Empty;
        List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

        // Field names are rewritten for MidClientConfigAgenda, then turned into Entity SQL text
        // with alias it, with the ObjectParameters added to the list.
        List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidClientConfigAgenda), true);

        ObjectContextExtensions.GetEntityQueryExpression(
        entitySearchListTemp,
        ref sqlFilter, objectParameterList,
        String.Empty,
        "it",
        0);
        // Empty criteria produce an empty filter, which is replaced by true so every row matches.
        if(sqlFilter.IsNullOrEmpty()) { sqlFilter = "true"; }

        // The filter and parameters are applied to MID_CLIENT_CONFIG_AGENDA as Entity SQL;
        // execution is deferred.
        ObjectQuery<Beltaro.MID6601.EDM.MID_CLIENT_CONFIG_AGENDA> baseResults = this.ObjectContext.MID_CLIENT_CONFIG_AGENDA.Where(sqlFilter, objectParameterList.ToArray());

        IQueryable<MidClientConfigAgenda> result = baseResults.Select(entity0 => 
            new 
            {
                entity0 = entity0, 
                entity0Al1 = entity0.MCLIENT_CONFIG
            }
        ).Select(item => 
            new MidClientConfigAgenda
            {
                CodigoAplicacao = item.entity0.CODIGO_APLICACAO,
                DataAgendamento = item.entity0.DATA_AGENDAMENTO,
                IdClientConfig = item.entity0Al1.ID_CLIENT_CONFIG,
                IdClientConfigAgenda = item.entity0.ID_CLIENT_CONFIG_AGENDA,
                IdClientConfigFk = item.entity0.ID_CLIENT_CONFIG_FK,
                UrlComunicacao = item.entity0.URL_COMUNICACAO,
            });
        // OnSearching receives the original search list, not the rewritten copy used to build the
        // filter, together with the false flag.
        MidClientConfigAgenda.OnSearching(ref result, false, entitySearchList);
        return result;
    }
    [MidClientConfigCadastroQueryCustomAuthorization]
    [Query(HasSideEffects = false)]
    [MidClientConfigCadastroQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigCadastro> GetJsonMidClientConfigCadastroByEntitySearch(string serializedEntitySearch)
    {
        // Forwards to the Cadastro child by-search query.
        return this.GetMidClientConfigCadastroByEntitySearch(serializedEntitySearch);
    }
    [MidClientConfigQueryCustomAuthorization]
    [Query(HasSideEffects = false)]
    [MidClientConfigQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfig> GetJsonMidClientConfigByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        // Forwards to the MidClientConfig NoAssociations by-search query.
        return this.GetMidClientConfigByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [MidClientConfigAgendaQueryCustomAuthorization]
    [Query(HasSideEffects = false)]
    [MidClientConfigAgendaQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigAgenda> GetJsonMidClientConfigAgendaByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        // Forwards with the serialized search unchanged.
        return this.GetMidClientConfigAgendaByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]
    [MidClientConfigAgendaQueryCustomAuthorization]
    [MidClientConfigAgendaQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigAgenda> GetMidClientConfigAgendaByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        if(!IsSecure)
        {
            // The gate lists the NoAssociations by-search name and its Json twin.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidClientConfigAgendaByEntitySearchNoAssociations,GetJsonMidClientConfigAgendaByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new MidClientConfigAgendaQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        // A null or empty search means no criteria, as in the variant above.
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        string sqlFilter = string.Empty;
        List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

        List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidClientConfigAgenda), true);

        ObjectContextExtensions.GetEntityQueryExpression(
        entitySearchListTemp,
        ref sqlFilter, objectParameterList,
        String.Empty,
        "it",
        0);
        // Empty criteria again become the literal true.
        if(sqlFilter.IsNullOrEmpty()) { sqlFilter = "true"; }

        ObjectQuery<Beltaro.MID6601.EDM.MID_CLIENT_CONFIG_AGENDA> baseResults = this.ObjectContext.MID_CLIENT_CONFIG_AGENDA.Where(sqlFilter, objectParameterList.ToArray());

        IQueryable<MidClientConfigAgenda> result = baseResults.Select(entity0 => 
            new 
            {
                entity0 = entity0, 
                entity0Al1 = entity0.MCLIENT_CONFIG
            }
        ).Select(item => 
            new MidClientConfigAgenda
            {
                CodigoAplicacao = item.entity0.CODIGO_APLICACAO,
                DataAgendamento = item.entity0.DATA_AGENDAMENTO,
                IdClientConfig = item.entity0Al1.ID_CLIENT_CONFIG,
                IdClientConfigAgenda = item.entity0.ID_CLIENT_CONFIG_AGENDA,
                IdClientConfigFk = item.entity0.ID_CLIENT_CONFIG_FK,
                UrlComunicacao = item.entity0.URL_COMUNICACAO,
            });
        // This variant passes true to OnSearching along with the original search list.
        MidClientConfigAgenda.OnSearching(ref result, true, entitySearchList);
        return result;
    }
    [MidClientConfigCadastroQueryCustomAuthorization]
    [Query(HasSideEffects = false)]
    [MidClientConfigCadastroQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigCadastro> GetJsonMidClientConfigCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        // Forwards to the Cadastro child NoAssociations by-search query.
        return this.GetMidClientConfigCadastroByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [AgendaQueryCustomAuthorization]
    [Query(HasSideEffects = false)]
    [AgendaQueryCustomAuthorizationAuto]
    public IEnumerable<Agenda> GetJsonAgendaByEntitySearch(string serializedEntitySearch)
    {
        // Forwards to the gated Agenda by-search query.
        return this.GetAgendaByEntitySearch(serializedEntitySearch);
    }
    [AgendaQueryCustomAuthorization]
    [Query(HasSideEffects = true)]
    [AgendaQueryCustomAuthorizationAuto]
    public IEnumerable<Agenda> GetAgendaByEntitySearch(string serializedEntitySearch)
    {
        if(!IsSecure)
        {
            // The gate names are GetAgendaByEntitySearch and its Json twin.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetAgendaByEntitySearch,GetJsonAgendaByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new AgendaQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<Agenda> result = new List<Agenda>();
        return result;
    }
    [Query(HasSideEffects = false)]
    [AgendaQueryCustomAuthorization]
    [AgendaQueryCustomAuthorizationAuto]
    public IEnumerable<Agenda> GetJsonAgendaByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        // Forwards to the Agenda NoAssociations by-search query.
        return this.GetAgendaByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]
    [AgendaQueryCustomAuthorization]
    [AgendaQueryCustomAuthorizationAuto]
    public IEnumerable<Agenda> GetAgendaByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        if(!IsSecure)
        {
            // Gates with the Agenda attribute under the NoAssociations by-search names.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetAgendaByEntitySearchNoAssociations,GetJsonAgendaByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new AgendaQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<Agenda> result = new List<Agenda>();
        return result;
    }
    [Query(HasSideEffects = false)]
    [CadastroQueryCustomAuthorization]
    [CadastroQueryCustomAuthorizationAuto]
    public IEnumerable<Cadastro> GetJsonCadastroByEntitySearch(string serializedEntitySearch)
    {
        // Forwards to the gated Cadastro by-search query.
        return this.GetCadastroByEntitySearch(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]
    [CadastroQueryCustomAuthorization]
    [CadastroQueryCustomAuthorizationAuto]
    public IEnumerable<Cadastro> GetCadastroByEntitySearch(string serializedEntitySearch)
    {
        if(!IsSecure)
        {
            // Gates with the Cadastro attribute under the by-search names.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCadastroByEntitySearch,GetJsonCadastroByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new CadastroQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<Cadastro> result = new List<Cadastro>();
        return result;
    }
    [Query(HasSideEffects = false)]
    [CadastroQueryCustomAuthorization]
    [CadastroQueryCustomAuthorizationAuto]
    public IEnumerable<Cadastro> GetJsonCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        // Forwards to the Cadastro NoAssociations by-search query.
        return this.GetCadastroByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]
    [CadastroQueryCustomAuthorization]
    [CadastroQueryCustomAuthorizationAuto]
    public IEnumerable<Cadastro> GetCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        if(!IsSecure)
        {
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCadastroByEntitySearchNoAssociations,GetJsonCadastroByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new CadastroQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<Cadastro> result = new List<Cadastro>();
        return result;
    }
    [Query(HasSideEffects = false)]
    [EmissorQueryCustomAuthorization]
    [EmissorQueryCustomAuthorizationAuto]
    public IEnumerable<Emissor> GetJsonEmissorByEntitySearch(string serializedEntitySearch)
    {
        // Forwards to the gated Emissor by-search query.
        return this.GetEmissorByEntitySearch(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]
    [EmissorQueryCustomAuthorization]
    [EmissorQueryCustomAuthorizationAuto]
    public IEnumerable<Emissor> GetEmissorByEntitySearch(string serializedEntitySearch)
    {
        if(!IsSecure)
        {
            // Gates with the Emissor attribute under the by-search names.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetEmissorByEntitySearch,GetJsonEmissorByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new EmissorQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<Emissor> result = new List<Emissor>();
        return result;
    }
    [Query(HasSideEffects = false)]
    [EmissorQueryCustomAuthorization]
    [EmissorQueryCustomAuthorizationAuto]
    public IEnumerable<Emissor> GetJsonEmissorByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        // Forwards to the Emissor NoAssociations by-search query.
        return this.GetEmissorByEntitySearchNoAssociations(serializedEntitySearch);
    }
    [Query(HasSideEffects = true)]
    [EmissorQueryCustomAuthorization]
    [EmissorQueryCustomAuthorizationAuto]
    public IEnumerable<Emissor> GetEmissorByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        if(!IsSecure)
        {
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetEmissorByEntitySearchNoAssociations,GetJsonEmissorByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new EmissorQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<Emissor> result = new List<Emissor>();
        return result;
    }
    [MidClientConfigQueryCustomAuthorization]
    [Query(HasSideEffects = false)]
    [MidClientConfigQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfig> GetJsonPagedMidClientConfig(
        string serializedEntitySearch,
        int skip,
        int take
    )
    {
        // Forwards the search, skip and take values unchanged.
        return this.GetPagedMidClientConfig(serializedEntitySearch, skip, take);
    }
    [MidClientConfigAgendaQueryCustomAuthorization]
    [Query(HasSideEffects = false)]
    [MidClientConfigAgendaQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigAgenda> GetJsonPagedMidClientConfigAgenda(
        string serializedEntitySearch,
        int skip,
        int take
    )
    {
        // Forwards the search, skip and take values unchanged to the gated paged Agenda query.
        return this.GetPagedMidClientConfigAgenda(serializedEntitySearch, skip, take);
    }
    [Query(HasSideEffects = true)]
    [MidClientConfigAgendaQueryCustomAuthorization]
    [MidClientConfigAgendaQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigAgenda> GetPagedMidClientConfigAgenda(
        string serializedEntitySearch,
        int skip,
        int take
    )
    {
        if(!IsSecure)
        {
            // The gate lists the paged name and its Json twin.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedMidClientConfigAgenda,GetJsonPagedMidClientConfigAgenda,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new MidClientConfigAgendaQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        // A null or empty search yields an empty list, and therefore the filter true.
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        string sqlFilter = string.Empty;
        List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

        // Field names are rewritten for MidClientConfigAgenda before the Entity SQL filter is
        // built.
        List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidClientConfigAgenda), true);

        ObjectContextExtensions.GetEntityQueryExpression(
        entitySearchListTemp,
        ref sqlFilter, objectParameterList,
        String.Empty,
        "it",
        0);
        if(sqlFilter.IsNullOrEmpty()) { sqlFilter = "true"; }

        ObjectQuery<Beltaro.MID6601.EDM.MID_CLIENT_CONFIG_AGENDA> baseResults = this.ObjectContext.MID_CLIENT_CONFIG_AGENDA.Where(sqlFilter, objectParameterList.ToArray());

        // OrderBy on ID_CLIENT_CONFIG_AGENDA comes before Skip and Take because LINQ to Entities
        // pages only ordered queries, and it also gives stable pages. Example: skip 20 with take
        // 10 returns the 21st through 30th matching rows in ascending id order.
        IQueryable<MidClientConfigAgenda> result = baseResults.Select(entity0 => 
            new 
            {
                entity0 = entity0, 
                entity0Al1 = entity0.MCLIENT_CONFIG
            }
        ).OrderBy(item => item.entity0.ID_CLIENT_CONFIG_AGENDA).Select(item => 
            new MidClientConfigAgenda
            {
                CodigoAplicacao = item.entity0.CODIGO_APLICACAO,
                DataAgendamento = item.entity0.DATA_AGENDAMENTO,
                IdClientConfig = item.entity0Al1.ID_CLIENT_CONFIG,
                IdClientConfigAgenda = item.entity0.ID_CLIENT_CONFIG_AGENDA,
                IdClientConfigFk = item.entity0.ID_CLIENT_CONFIG_FK,
                UrlComunicacao = item.entity0.URL_COMUNICACAO,
            }).Skip(skip).Take(take);
        // OnSearching receives the already paged query, so anything it adds applies after Skip and
        // Take.
        MidClientConfigAgenda.OnSearching(ref result, true, entitySearchList);
        return result;
    }

    [MidClientConfigCadastroQueryCustomAuthorization]
    [Query(HasSideEffects = false)]
    [MidClientConfigCadastroQueryCustomAuthorizationAuto]
    public IQueryable<MidClientConfigCadastro> GetJsonPagedMidClientConfigCadastro(
        string serializedEntitySearch,
        int skip,
        int take
    )
    {
        // Forwards the search, skip and take values to the Cadastro child paged query.
        return this.GetPagedMidClientConfigCadastro(serializedEntitySearch, skip, take);
    }

    [Invoke(HasSideEffects = true)]
    [MidClientConfigAgendaQueryCustomAuthorization]
    [MidClientConfigAgendaQueryCustomAuthorizationAuto]
    public int GetMidClientConfigAgendaCounting(string serializedEntitySearch)
    {
        if(!IsSecure)
        {
            // Only this method's own name is listed, because it has no Json twin.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidClientConfigAgendaCounting,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new MidClientConfigAgendaQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }

        // The search is deserialized and rewritten exactly as in the paged query, so both use the
        // same filter.
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        string sqlFilter = string.Empty;
        List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

        List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidClientConfigAgenda), true);

        ObjectContextExtensions.GetEntityQueryExpression(
        entitySearchListTemp,
        ref sqlFilter, objectParameterList,
        String.Empty,
        "it",
        0);
        if(sqlFilter.IsNullOrEmpty()) { sqlFilter = "true"; }

        ObjectQuery<Beltaro.MID6601.EDM.MID_CLIENT_CONFIG_AGENDA> baseResults = this.ObjectContext.MID_CLIENT_CONFIG_AGENDA.Where(sqlFilter, objectParameterList.ToArray());
        // The projection through MCLIENT_CONFIG is reduced to a constant 1 and Count runs
        // immediately on the database. It uses the filter of the by-search and paged queries, but
        // without the OnSearching step they apply.
        var count = baseResults.Select(entity => 
            new 
            {
                entity = entity, 
                entityAl1 = entity.MCLIENT_CONFIG
            }
        ).Select(item => 1).Count();
        return count;
    }
    [Query(HasSideEffects = false)]
    [AgendaQueryCustomAuthorization]
    [AgendaQueryCustomAuthorizationAuto]
    public IEnumerable<Agenda> GetJsonPagedAgenda(
        string serializedEntitySearch,
        int skip,
        int take
    )
    {
        // Forwards the search, skip and take values to the gated paged Agenda query.
        return this.GetPagedAgenda(serializedEntitySearch, skip, take);
    }
    [Query(HasSideEffects = true)]
    [AgendaQueryCustomAuthorization]
    [AgendaQueryCustomAuthorizationAuto]
    public IEnumerable<Agenda> GetPagedAgenda(
        string serializedEntitySearch,
        int skip,
        int take
    )
    {
        if(!IsSecure)
        {
            // Gates with the Agenda attribute under the paged names.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedAgenda,GetJsonPagedAgenda,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new AgendaQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<Agenda> result = new List<Agenda>();
        return result;
    }
    [Invoke(HasSideEffects = true)]
    public int GetAgendaCounting(string serializedEntitySearch)
    {
        // Returns 1 for any argument.
        return 1;
    }
    [Query(HasSideEffects = false)]
    [CadastroQueryCustomAuthorization]
    [CadastroQueryCustomAuthorizationAuto]
    public IEnumerable<Cadastro> GetJsonPagedCadastro(
        string serializedEntitySearch,
        int skip,
        int take
    )
    {
        // Forwards the search, skip and take values to the gated paged Cadastro query.
        return this.GetPagedCadastro(serializedEntitySearch, skip, take);
    }
    [Query(HasSideEffects = true)]
    [CadastroQueryCustomAuthorization]
    [CadastroQueryCustomAuthorizationAuto]
    public IEnumerable<Cadastro> GetPagedCadastro(
        string serializedEntitySearch,
        int skip,
        int take
    )
    {
        if(!IsSecure)
        {
            // Gates with the Cadastro attribute under the paged names.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedCadastro,GetJsonPagedCadastro,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new CadastroQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<Cadastro> result = new List<Cadastro>();
        return result;
    }

    [Invoke(HasSideEffects = true)]
    public int GetCadastroCounting(string serializedEntitySearch)
    {
        // Returns 1 for any argument.
        return 1;
    }
    [Query(HasSideEffects = false)]
    [EmissorQueryCustomAuthorization]
    [EmissorQueryCustomAuthorizationAuto]
    public IEnumerable<Emissor> GetJsonPagedEmissor(
        string serializedEntitySearch,
        int skip,
        int take
    )
    {
        // Forwards the search, skip and take values to the gated paged Emissor query.
        return this.GetPagedEmissor(serializedEntitySearch, skip, take);
    }
    [Query(HasSideEffects = true)]
    [EmissorQueryCustomAuthorization]
    [EmissorQueryCustomAuthorizationAuto]
    public IEnumerable<Emissor> GetPagedEmissor(
        string serializedEntitySearch,
        int skip,
        int take
    )
    {
        if(!IsSecure)
        {
            // Gates with the Emissor attribute under the paged names.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedEmissor,GetJsonPagedEmissor,".Contains(","+ServiceContext.Operation.Name+","))
            {
                AuthorizationResult validationResult = new EmissorQueryCustomAuthorizationAutoAttribute().Authorize(
                    this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        IEnumerable<Emissor> result = new List<Emissor>();
        return result;
    }

    [Invoke(HasSideEffects = true)]
    public int GetEmissorCounting(string serializedEntitySearch)
    {
        // Returns 1 for any argument.
        return 1;
    }
    [MidClientConfigUpdateCustomAuthorization]
    [Update]
    [MidClientConfigUpdateCustomAuthorizationAuto]
    public void UpdateMidClientConfig(MidClientConfig entity)
    {
        if(!IsSecure)
        {
            // Write gates compare against a single name with != because write operations have no
            // Json twin. When the framework is executing UpdateMidClientConfig itself, no explicit
            // check runs.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMidClientConfig")
            {
                AuthorizationResult validationResult = new MidClientConfigUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }

        // ApplyChanges receives null for the original entity and an explicit Update operation. The
        // as cast returns the same object, because ObjectContext is already typed as MID6601.
        entity.ApplyChanges((this.ObjectContext as MID6601), null, ChangeOperation.Update);
    }

    [Insert]
    [MidClientConfigInsertCustomAuthorizationAuto]
    [MidClientConfigInsertCustomAuthorization]
    public void InsertMidClientConfig(MidClientConfig entity)
    {
        if(!IsSecure)
        {
            // The insert gate uses the InsertMidClientConfig name and the Insert Auto attribute.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMidClientConfig")
            {
                AuthorizationResult validationResult = new MidClientConfigInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }

        // The root is applied as an Insert with no original entity.
        entity.ApplyChanges((this.ObjectContext as MID6601), null, ChangeOperation.Insert);
    }

    [MidClientConfigDeleteCustomAuthorizationAuto]
    [MidClientConfigDeleteCustomAuthorization]
    [Delete]
    public void DeleteMidClientConfig(MidClientConfig entity)
    {
        if(!IsSecure)
        {
            // The delete gate uses the DeleteMidClientConfig name and the Delete Auto attribute.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMidClientConfig")
            {
                AuthorizationResult validationResult = new MidClientConfigDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }

        // The root is applied as a Delete with no original entity.
        entity.ApplyChanges((this.ObjectContext as MID6601), null, ChangeOperation.Delete);
    }

    [MidClientConfigAgendaUpdateCustomAuthorization]
    [MidClientConfigAgendaUpdateCustomAuthorizationAuto]
    [Update]
    public void UpdateMidClientConfigAgenda(MidClientConfigAgenda entity)
    {
        if(!IsSecure)
        {
            // The gate for Agenda updates uses this method's name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMidClientConfigAgenda")
            {
                AuthorizationResult validationResult = new MidClientConfigAgendaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }

        // A child is applied only when it has no parent, there is no change set, or its parent's
        // operation in this change set is not Delete. A child whose parent is being deleted in the
        // same submit is skipped here.
        if(entity.MidClientConfig.IsNull() || this.ChangeSet.IsNull() ||
              this.ChangeSet.GetChangeOperation(entity.MidClientConfig) != ChangeOperation.Delete)
        {
            // The parent MidClientConfig is passed as the fourth argument, so ApplyChanges
            // receives the child together with its parent.
            entity.ApplyChanges((this.ObjectContext as MID6601), null, ChangeOperation.Update, entity.MidClientConfig);
        }
    }

    [Insert]
    [MidClientConfigAgendaInsertCustomAuthorizationAuto]
    [MidClientConfigAgendaInsertCustomAuthorization]
    public void InsertMidClientConfigAgenda(MidClientConfigAgenda entity)
    {
        if(!IsSecure)
        {
            // The gate for Agenda inserts uses this method's name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMidClientConfigAgenda")
            {
                AuthorizationResult validationResult = new MidClientConfigAgendaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }

        if(entity.MidClientConfig.IsNull() || this.ChangeSet.IsNull() ||
              this.ChangeSet.GetChangeOperation(entity.MidClientConfig) != ChangeOperation.Delete)
        {
            // A new Agenda child is applied as an Insert with its parent, unless that parent is
            // being deleted in this change set.
            entity.ApplyChanges((this.ObjectContext as MID6601), null, ChangeOperation.Insert, entity.MidClientConfig);
        }
    }

    [MidClientConfigAgendaDeleteCustomAuthorization]
    [Delete]
    [MidClientConfigAgendaDeleteCustomAuthorizationAuto]
    public void DeleteMidClientConfigAgenda(MidClientConfigAgenda entity)
    {
        if(!IsSecure)
        {
            // The gate for Agenda deletes uses this method's name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMidClientConfigAgenda")
            {
                AuthorizationResult validationResult = new MidClientConfigAgendaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }

        if(entity.MidClientConfig.IsNull() || this.ChangeSet.IsNull() ||
              this.ChangeSet.GetChangeOperation(entity.MidClientConfig) != ChangeOperation.Delete)
        {
            // Applies the Agenda delete with its parent, unless the parent is itself being deleted
            // in this change set.
            entity.ApplyChanges((this.ObjectContext as MID6601), null, ChangeOperation.Delete, entity.MidClientConfig);
        }
    }

    [Update]
    [MidClientConfigCadastroUpdateCustomAuthorizationAuto]
    [MidClientConfigCadastroUpdateCustomAuthorization]
    public void UpdateMidClientConfigCadastro(MidClientConfigCadastro entity)
    {
        if(!IsSecure)
        {
            // The gate for Cadastro child updates uses this method's name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMidClientConfigCadastro")
            {
                AuthorizationResult validationResult = new MidClientConfigCadastroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }

        // Uses the same parent-delete rule as the Agenda children.
        if(entity.MidClientConfig.IsNull() || this.ChangeSet.IsNull() ||
              this.ChangeSet.GetChangeOperation(entity.MidClientConfig) != ChangeOperation.Delete)
        {
            entity.ApplyChanges((this.ObjectContext as MID6601), null, ChangeOperation.Update, entity.MidClientConfig);
        }
    }

    [MidClientConfigCadastroInsertCustomAuthorization]
    [MidClientConfigCadastroInsertCustomAuthorizationAuto]
    [Insert]
    public void InsertMidClientConfigCadastro(MidClientConfigCadastro entity)
    {
        if(!IsSecure)
        {
            // The gate for Cadastro child inserts uses this method's name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMidClientConfigCadastro")
            {
                AuthorizationResult validationResult = new MidClientConfigCadastroInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }

        if(entity.MidClientConfig.IsNull() || this.ChangeSet.IsNull() ||
              this.ChangeSet.GetChangeOperation(entity.MidClientConfig) != ChangeOperation.Delete)
        {
            // A new Cadastro child is applied as an Insert with its parent.
            entity.ApplyChanges((this.ObjectContext as MID6601), null, ChangeOperation.Insert, entity.MidClientConfig);
        }
    }

    [MidClientConfigCadastroDeleteCustomAuthorization]
    [Delete]
    [MidClientConfigCadastroDeleteCustomAuthorizationAuto]
    public void DeleteMidClientConfigCadastro(MidClientConfigCadastro entity)
    {
        if(!IsSecure)
        {
            // The gate for Cadastro child deletes uses this method's name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMidClientConfigCadastro")
            {
                AuthorizationResult validationResult = new MidClientConfigCadastroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }

        if(entity.MidClientConfig.IsNull() || this.ChangeSet.IsNull() ||
              this.ChangeSet.GetChangeOperation(entity.MidClientConfig) != ChangeOperation.Delete)
        {
            // Applies the Cadastro child delete with its parent, unless the parent is itself being
            // deleted in this change set.
            entity.ApplyChanges((this.ObjectContext as MID6601), null, ChangeOperation.Delete, entity.MidClientConfig);
        }
    }

    [AgendaUpdateCustomAuthorization]
    [Update]
    [AgendaUpdateCustomAuthorizationAuto]
    public void UpdateAgenda(Agenda entity)
    {
        if(!IsSecure)
        {
            // The gate still runs, so a caller without permission receives a DomainException from
            // this operation.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateAgenda")
            {
                AuthorizationResult validationResult = new AgendaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        // cannot update entity with computed properties

    }
    [Insert]
    [AgendaInsertCustomAuthorization]
    [AgendaInsertCustomAuthorizationAuto]
    public void InsertAgenda(Agenda entity)
    {
        if(!IsSecure)
        {
            // The gate runs with the Agenda Insert Auto attribute and the InsertAgenda name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertAgenda")
            {
                AuthorizationResult validationResult = new AgendaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        // cannot insert entity with computed properties

    }

    [AgendaDeleteCustomAuthorization]
    [AgendaDeleteCustomAuthorizationAuto]
    [Delete]
    public void DeleteAgenda(Agenda entity)
    {
        if(!IsSecure)
        {
            // The gate runs with the Agenda Delete Auto attribute and the DeleteAgenda name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteAgenda")
            {
                AuthorizationResult validationResult = new AgendaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        // cannot delete entity with computed properties

    }
    [CadastroUpdateCustomAuthorizationAuto]
    [CadastroUpdateCustomAuthorization]
    [Update]
    public void UpdateCadastro(Cadastro entity)
    {
        if(!IsSecure)
        {
            // The gate runs with the Cadastro Update Auto attribute and the UpdateCadastro name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateCadastro")
            {
                AuthorizationResult validationResult = new CadastroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        // cannot update entity with computed properties

    }
    [Insert]
    [CadastroInsertCustomAuthorizationAuto]
    [CadastroInsertCustomAuthorization]
    public void InsertCadastro(Cadastro entity)
    {
        if(!IsSecure)
        {
            // The gate runs with the Cadastro Insert Auto attribute and the InsertCadastro name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertCadastro")
            {
                AuthorizationResult validationResult = new CadastroInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        // cannot insert entity with computed properties

    }

    [CadastroDeleteCustomAuthorizationAuto]
    [Delete]
    [CadastroDeleteCustomAuthorization]
    public void DeleteCadastro(Cadastro entity)
    {
        if(!IsSecure)
        {
            // The gate runs with the Cadastro Delete Auto attribute and the DeleteCadastro name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteCadastro")
            {
                AuthorizationResult validationResult = new CadastroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        // cannot delete entity with computed properties

    }

    [EmissorUpdateCustomAuthorizationAuto]
    [Update]
    [EmissorUpdateCustomAuthorization]
    public void UpdateEmissor(Emissor entity)
    {
        if(!IsSecure)
        {
            // The gate runs with the Emissor Update Auto attribute and the UpdateEmissor name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateEmissor")
            {
                AuthorizationResult validationResult = new EmissorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        // cannot update entity with computed properties

    }
    [EmissorInsertCustomAuthorizationAuto]
    [Insert]
    [EmissorInsertCustomAuthorization]
    public void InsertEmissor(Emissor entity)
    {
        if(!IsSecure)
        {
            // The gate runs with the Emissor Insert Auto attribute and the InsertEmissor name.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertEmissor")
            {
                AuthorizationResult validationResult = new EmissorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        // cannot insert entity with computed properties

    }

    [EmissorDeleteCustomAuthorization]
    [EmissorDeleteCustomAuthorizationAuto]
    [Delete]
    public void DeleteEmissor(Emissor entity)
    {
        if(!IsSecure)
        {
            // The gate runs with the Emissor Delete Auto attribute and the DeleteEmissor name; as
            // elsewhere, a success sets IsSecure for the rest of the instance.
            if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteEmissor")
            {
                AuthorizationResult validationResult = new EmissorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if(validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                IsSecure = true;
            }
        }
        // cannot delete entity with computed properties

    }
    #endregion

}
}
