using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo;
using Omni_Stage_ERP = Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP;
using Beltaro.Tools;
using System;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using System.Transactions;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    /// <summary>
    /// EnableClientAccess exposes the public Query, Invoke, Insert, Update and Delete members to
    /// RIA clients, while members marked [Ignore] stay callable only from server code. The
    /// class-level custom authorization attribute takes part in the authorization of every domain
    /// operation, next to the per-method attributes. DomainIdentifier names the service and
    /// attaches a code processor used during client code generation.
    /// </summary>
    [EnableClientAccess()]
    [BeltaroOmniVendasVarejoDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewBeltaroOmniVendasVarejoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class BeltaroOmniVendasVarejoDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed, together with the connection string, to the ExtendedOmni_Stage_ERP that
        /// CreateObjectContext builds. It can be reassigned after construction, but it is read only
        /// when that context is first created, so a later change has no effect on an existing
        /// context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true. SaveEntities clears it before
        /// each batch and returns this same instance, so a caller that keeps the returned list will
        /// see it emptied by the next SaveEntities call on this service.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// True only while SaveEntities is inside its Submit call. Submit checks it for every entry
        /// to decide whether to read the first key property before and after key refresh and record
        /// the pair in _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through a constructor or built lazily by CreateObjectContext. Once set,
        /// the same context serves every query, count and save made through this instance.
        /// </summary>
        private Omni_Stage_ERP dataContext;
        /// <summary>
        /// Holds an empty string when the constructor used takes none. It is handed unchanged to
        /// ExtendedOmni_Stage_ERP the first time a context is needed.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that base initialization and the custom AuthorizationContext are
        /// set up once per instance, even though every SubmitData call invokes Initialize again.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// The change set as returned by AdjustHierarchyForSaving, which is the instance actually
        /// passed to base.Submit. GetChangeSet exposes it, and it stays null until the first Submit
        /// on this instance.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then disposed and reset to null in
        /// Submit's finally block. It is null outside a submit, and Submit uses that to tell
        /// whether persistence was ever reached.
        /// </summary>
        private TransactionScope transactionScope;

        #region Construtores
        /// <summary>
        /// Chains to the full constructor with an empty connection string and a null context and
        /// headers, so CreateObjectContext will build its own context on first use.
        /// </summary>
        public BeltaroOmniVendasVarejoDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Supplies only the connection string; the context is built lazily from it, with null
        /// headers.
        /// </summary>
        public BeltaroOmniVendasVarejoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Supplies only headers; the lazily built context gets an empty connection string together
        /// with these headers.
        /// </summary>
        public BeltaroOmniVendasVarejoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }


        /// <summary>
        /// Injects an existing context, so CreateObjectContext never builds one. The empty
        /// connection string is never used on this path.
        /// </summary>
        public BeltaroOmniVendasVarejoDomainService(Omni_Stage_ERP dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor ends here. It only stores the values: no connection or context
        /// is opened until ObjectContext is first read.
        /// </summary>
        public BeltaroOmniVendasVarejoDomainService(string connectionString, Omni_Stage_ERP dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        #endregion


        /// <summary>
        /// Runs a batch through Submit with key mapping switched on and returns one DataKeyMapping
        /// per entry. Each mapping holds the entity's full type name and the value of its first key
        /// property before and after RefreshKeys. An empty list returns null rather than an empty
        /// list, and a null list throws. If the submit has errors, or no transaction scope was
        /// opened, the returned list stays empty. Example: an inserted entry whose key reads -1
        /// before the refresh and 57 after it yields TempValue -1 and RealValue 57, while an
        /// updated entry yields two equal values.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing happens at the start of the call, not after it, which is why the returned
            // list stays readable until the next SaveEntities call.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            // Submit reads the flag inside its key loop, so the flag has to be set before this
            // call and not after it.
            this.Submit(new ChangeSet(changeSetEntries));
            // Reset so that ordinary framework submits and SubmitData calls leave _keyMappings
            // untouched.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        #region Métodos de acesso ao banco de dados
        /// <summary>
        /// Repeated calls do nothing, so the DomainServiceContext from the first call is the one
        /// kept. The AuthorizationContext is assigned after base.Initialize and replaces whatever
        /// the service had. Its service provider wraps this instance, and the custom authorization
        /// attributes receive this context when they check access.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (this._isInitialized == false)
            {
                base.Initialize(context);

                AuthorizationContext = new AuthorizationContext(new BeltaroOmniVendasVarejoServiceProvider(this));

                this._isInitialized = true;
            }
        }

        /// <summary>
        /// The base class calls this when ObjectContext is first read. It builds the extended
        /// context only if none was injected. The command timeout is int.MaxValue seconds, which in
        /// effect removes the limit, and RefreshMetadata runs once right after creation. An
        /// injected context is returned as it is and keeps its own timeout.
        /// </summary>
        protected override Omni_Stage_ERP CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedOmni_Stage_ERP(this.connectionString, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Returns currentChangeSet, the instance that may have been rebuilt by
        /// AdjustHierarchyForSaving, rather than the base ChangeSet property. It is null before any
        /// Submit on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext triggers CreateObjectContext on first use, so this call also
        /// forces the context into existence.
        /// </summary>
        [Ignore]
        public Omni_Stage_ERP GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Stages one change directly in the context, outside Submit. There is no hierarchy
        /// adjustment, no transaction scope and no key refresh, and the domain-operation
        /// authorization attributes are not involved because this is a plain method call. Nothing
        /// reaches the database until SaveCustomChanges runs. The null last argument means no
        /// parent entity is passed, unlike the child CRUD methods below.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps one change into a one-entry change set with id 0 and runs the full Submit
        /// pipeline. The operation is converted by name: a ChangeOperation name that does not also
        /// exist in DomainOperation makes Enum.Parse throw ArgumentException before anything is
        /// submitted. Initialize runs after the entry is built and before Submit, because
        /// base.Submit needs the service context; on later calls Initialize does nothing.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSet = new ChangeSetEntry[1] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            this.Initialize(context);

            this.Submit(new ChangeSet(changeSet));
        }

        /// <summary>
        /// Entry ids follow list positions, so three changes become entries 0, 1 and 2, each with
        /// its Operation mapped to DomainOperation by name. An empty list returns before
        /// Initialize, so no context is stored on that path. A null list throws on Count.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);

            this.Submit(new ChangeSet(changeSet));
        }
        /// <summary>
        /// Saves everything staged in the context, including changes from AddCustomChanges.
        /// AcceptAllChangesAfterSave resets the tracked entity states once the save succeeds. This
        /// runs in no TransactionScope managed by this class, unless the caller provides an ambient
        /// one.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// A false result would make Submit return false before base.Submit. It returns true for
        /// every change set, so Submit never stops here.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called after the hierarchy adjustment and validation, and before base.Submit; it has no
        /// body.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called after the transaction scope has been disposed, and only when Submit did not
        /// throw. It also runs when the change set has errors and was rolled back.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet right after the scope opens and before the context saves,
        /// so anything added here would run inside the transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called after the key refresh and before Complete, so it still runs inside the open
        /// transaction; it has no body.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Lets each LojaVenda entry that looks like a fresh insert rework the change set before it
        /// is submitted. If any of them reports a change, it returns a rebuilt ChangeSet; otherwise
        /// it returns the same instance. Candidates are collected into a list first, so the loop
        /// walks a fixed snapshot while LojaVenda.AdjustHierarchyForSaving may add, remove or alter
        /// entries.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changeSetRefreshed = false;

            // Both type tests are needed: an entity of a derived type with another name passes the
            // `is LojaVenda` check but is dropped by the exact name check. Entries that carry
            // association maps are skipped.
            var listaEntidadesPai = (List<ChangeSetEntry>)(from e in changeSet.ChangeSetEntries
                                                           where e.Entity is LojaVenda && e.Entity.GetType().Name == "LojaVenda" && e.Associations == null && e.OriginalAssociations == null // Indicador de inserção
                                                           select e).ToList();

            foreach (ChangeSetEntry entityChange in listaEntidadesPai)
            {

                // A true result from any single entry is enough to trigger the rebuild, but every
                // candidate is still visited.
                if (((LojaVenda)entityChange.Entity).AdjustHierarchyForSaving(entityChange, changeSet))
                    changeSetRefreshed = true;

            }

            // A new ChangeSet is built over the current entry collection so that it reflects what
            // the entity methods changed. Callers must use the returned value and not their
            // original reference, as Submit does.
            if (changeSetRefreshed)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            return changeSet;
        }



        /// <summary>
        /// The write path for framework submits, SaveEntities and both SubmitData overloads. The
        /// order is: adjust the hierarchy, validate, run the saving hook, then base.Submit, which
        /// calls the Insert, Update and Delete methods below and then PersistChangeSet, which opens
        /// the scope. Key refresh and Complete follow only when there are no errors and a scope
        /// exists. Any exception is rethrown as DomainException. The scope is disposed in the
        /// finally block, and disposing it without Complete rolls the transaction back. The result
        /// is base.Submit's value, or false if validation fails.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;
            try
            {
                // Assigned to both the field and the parameter, so GetChangeSet, the hooks and the
                // key loop all see the rebuilt set.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);



                // Runs authorization, validation, the CRUD methods and PersistChangeSet. Entry
                // failures show up as changeSet.HasError and a false result rather than always as
                // an exception.
                result = base.Submit(changeSet);

                // Both conditions are needed. When there are errors, skipping Complete lets the
                // Dispose below roll back. When there is no scope, PersistChangeSet never ran and
                // there is nothing to finalize or refresh.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object key, prevKey;
                    string keyName;
                    prevKey = null;
                    key = null;
                    keyName = string.Empty;
                    // Visits every entry, not only inserts. With key mapping on, updates and
                    // deletes also produce mappings, whose two values match.
                    foreach (ChangeSetEntry singleEntity in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Takes the first key property of the entity's runtime type and reads
                            // its value before RefreshKeys. A type with no key properties makes
                            // First() throw, and the catch below turns that into a
                            // DomainException.
                            keyName = ((Type)singleEntity.Entity.GetType()).GetKeyProperties().First();
                            prevKey = singleEntity.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted Entity instances refresh their keys. This happens after
                        // PersistChangeSet has saved and while the scope is still open, so the
                        // refresh runs inside the same transaction as the save.
                        if (singleEntity.Entity is Entity && changeSet.GetChangeOperation(singleEntity.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)singleEntity.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // Reads the same property again after the refresh. Example: an
                            // inserted LojaVendaProduto read as 0 before and 1234 after is
                            // recorded with its full type name, TempValue 0 and RealValue 1234.
                            key = singleEntity.Entity.GetPropertyValue(keyName);
                            this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = singleEntity.Entity.GetType().FullName,
                                RealValue = key,
                                TempValue = prevKey
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Complete is reached only on this path. An exception thrown anywhere in the
                    // loop above skips it, so the Dispose in the finally block rolls the
                    // transaction back.
                    transactionScope.Complete();
                }



            }
            catch (Exception ex)
            {
                // The new DomainException carries ex's message and ex.InnerException, not ex
                // itself, so the thrown exception's own type and stack are not attached to it.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on errors and on exceptions. Setting the field to null means a
                // later Submit does not see a scope left over from this one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Skipped when validation returned false or an exception escaped; it still runs after
            // a submit whose entries had errors.
            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// Called by base.Submit after the CRUD methods have staged their changes. It opens the
        /// TransactionScope before base.PersistChangeSet saves the context, so the save and
        /// Submit's later key refresh share one transaction. TransactionScopeOption.Required joins
        /// an ambient transaction if one already exists, with ReadCommitted isolation. The scope is
        /// not disposed here; Submit owns it and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // The scope becomes ambient on the current thread, so it must be disposed on this
            // thread, which Submit's finally block does.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);

            var ex = base.PersistChangeSet();

            return ex;
        }

        #region Metadados das entidades
        /// <summary>
        /// Recupera o metadado no formato JSON, para uso em testes.
        /// </summary>
        /// <param name="entityName">
        /// Nome totalmente qualificado da entidade, exemplo: Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo.LojaVenda.
        /// </param>
        /// <returns>
        /// O metadado.
        /// </returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Produces the same string as GetMetaData; only the side-effect marking of the
            // operation differs.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list of BeltaroEntityReferenceInfo that describes LojaVenda and its
        /// children and names, for each one, the Clear, paged query and Counting methods of this
        /// service. Every block tests the same full LojaVenda name. That name therefore yields five
        /// entries: the root with a null parent and four children whose ParentClassName is
        /// LojaVenda. Any other name, including a child's full name, yields an empty list, which is
        /// still serialized.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> resultado = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo.LojaVenda"))
            {
                // Type.GetType with a namespace-qualified name and no assembly searches only the
                // executing assembly and mscorlib, so the entity types must be found there for
                // GetFunctionalPoints to receive a type.
                resultado.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaVenda",
                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo",
                    ParentClassName = null,
                    DisplayName = "LojaVenda",
                    ClearMethodName = "ClearLojaVenda",
                    QueryMethodName = "GetPagedLojaVenda",
                    CountingMethodName = "GetLojaVendaCounting",
                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo.LojaVenda").GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo.LojaVenda"))
            {
                // The child blocks use the root's condition, so children are described only when
                // the root type is requested.
                resultado.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaVendaParcelas",
                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo",
                    ParentClassName = "LojaVenda",
                    DisplayName = "LojaVendaParcelas",
                    ClearMethodName = "ClearLojaVendaParcelas",
                    QueryMethodName = "GetPagedLojaVendaParcelas",
                    CountingMethodName = "GetLojaVendaParcelasCounting",
                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo.LojaVendaParcelas").GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo.LojaVenda"))
            {
                resultado.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaVendaProduto",
                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo",
                    ParentClassName = "LojaVenda",
                    DisplayName = "LojaVendaProduto",
                    ClearMethodName = "ClearLojaVendaProduto",
                    QueryMethodName = "GetPagedLojaVendaProduto",
                    CountingMethodName = "GetLojaVendaProdutoCounting",
                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo.LojaVendaProduto").GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo.LojaVenda"))
            {
                resultado.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaVendaTroca",
                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo",
                    ParentClassName = "LojaVenda",
                    DisplayName = "LojaVendaTroca",
                    ClearMethodName = "ClearLojaVendaTroca",
                    QueryMethodName = "GetPagedLojaVendaTroca",
                    CountingMethodName = "GetLojaVendaTrocaCounting",
                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo.LojaVendaTroca").GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo.LojaVenda"))
            {
                resultado.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaVendaVendedores",
                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo",
                    ParentClassName = "LojaVenda",
                    DisplayName = "LojaVendaVendedores",
                    ClearMethodName = "ClearLojaVendaVendedores",
                    QueryMethodName = "GetPagedLojaVendaVendedores",
                    CountingMethodName = "GetLojaVendaVendedoresCounting",
                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo.LojaVendaVendedores").GetFunctionalPoints(false)
                });
            }

            // SerializationManager turns the collected list into the returned string; an empty
            // list is serialized as well.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(resultado);
        }
        #endregion
        #endregion

        #region Consultas simples
        #region GetClear
        /// <summary>
        /// Método para consulta, é utilizado para inicialização da entidade.
        /// </summary>
        /// <returns>
        /// Retorna a entidade que foi requisitada.
        /// </returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaVenda> ClearJsonLojaVenda()
        {
            // Same template as ClearLojaVenda, exposed as an operation without side effects.
            return ClearLojaVenda();
        }

        /// <summary>
        /// Builds one blank LojaVenda whose four child lists each hold one blank child, giving
        /// clients a template of the whole hierarchy. Nothing is read from or attached to the
        /// context.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaVenda> ClearLojaVenda()
        {
            List<LojaVenda> arr = new List<LojaVenda>();
            arr.Add(new LojaVenda());
            // Each child list is replaced with a new one before the blank child is added, so the
            // template never carries children from elsewhere.
            arr[0].LojaVendaParcelasList = new List<LojaVendaParcelas>();
            arr[0].LojaVendaParcelasList.Add(new LojaVendaParcelas());
            arr[0].LojaVendaProdutoList = new List<LojaVendaProduto>();
            arr[0].LojaVendaProdutoList.Add(new LojaVendaProduto());
            arr[0].LojaVendaTrocaList = new List<LojaVendaTroca>();
            arr[0].LojaVendaTrocaList.Add(new LojaVendaTroca());
            arr[0].LojaVendaVendedoresList = new List<LojaVendaVendedores>();
            arr[0].LojaVendaVendedoresList.Add(new LojaVendaVendedores());
            return arr;
        }
        /// <summary>
        /// Forwards to ClearLojaVendaParcelas and returns the same one-element template.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaParcelas> ClearJsonLojaVendaParcelas()
        {
            return ClearLojaVendaParcelas();
        }

        /// <summary>
        /// Returns a one-element list holding a new LojaVendaParcelas from its default constructor,
        /// unattached to the context.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaParcelas> ClearLojaVendaParcelas()
        {
            return new List<LojaVendaParcelas> { new LojaVendaParcelas() };
        }
        /// <summary>
        /// Forwards to ClearLojaVendaProduto.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaProduto> ClearJsonLojaVendaProduto()
        {
            return ClearLojaVendaProduto();
        }

        /// <summary>
        /// Returns a one-element list with a new, unattached LojaVendaProduto.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaProduto> ClearLojaVendaProduto()
        {
            return new List<LojaVendaProduto> { new LojaVendaProduto() };
        }
        /// <summary>
        /// Forwards to ClearLojaVendaTroca.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaTroca> ClearJsonLojaVendaTroca()
        {
            return ClearLojaVendaTroca();
        }

        /// <summary>
        /// Returns a one-element list with a new, unattached LojaVendaTroca.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaTroca> ClearLojaVendaTroca()
        {
            return new List<LojaVendaTroca> { new LojaVendaTroca() };
        }
        /// <summary>
        /// Forwards to ClearLojaVendaVendedores.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaVendedores> ClearJsonLojaVendaVendedores()
        {
            return ClearLojaVendaVendedores();
        }

        /// <summary>
        /// Returns a one-element list with a new, unattached LojaVendaVendedores.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaVendedores> ClearLojaVendaVendedores()
        {
            return new List<LojaVendaVendedores> { new LojaVendaVendedores() };
        }

        #endregion

        #region Query
        /// <summary>
        /// The Json variants are marked HasSideEffects false and forward to a twin marked true. RIA
        /// clients send side-effecting queries by POST, so the two differ only in how they may be
        /// called.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetJsonLojaVenda()
        {
            return GetLojaVenda();
        }

        /// <summary>
        /// Unfiltered query. The three null arguments give OnSearchingReplacement no predicate, no
        /// parameters and no search list. OnSearching is then called with false and no search list,
        /// and that false flag is the only difference from GetLojaVendaNoAssociations. The result
        /// stays an IQueryable, so client-side paging and sorting are composed onto it before it
        /// runs.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetLojaVenda()
        {
            // Select(entity0 => entity0) is an identity projection: same rows, same element type,
            // still queryable.
            var resultado = LojaVenda.OnSearchingReplacement(this.ObjectContext,null,null,null).Select(entity0 => entity0);

            // OnSearching may replace the query through the ref parameter, so the returned value
            // is whatever it leaves in resultado.
            LojaVenda.OnSearching(ref resultado,false,null);

            return resultado;
        }
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetJsonLojaVendaParcelas()
        {
            // Forwards to GetLojaVendaParcelas.
            return GetLojaVendaParcelas();
        }

        /// <summary>
        /// Child queries have no OnSearching step: the result is whatever
        /// LojaVendaParcelas.OnSearchingReplacement returns without a filter.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelas()
        {
            var resultado = LojaVendaParcelas.OnSearchingReplacement(this.ObjectContext,null,null,null).Select(entity0 => entity0);

            return resultado;
        }
        [Query(HasSideEffects = false)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetJsonLojaVendaProduto()
        {
            // Forwards to GetLojaVendaProduto.
            return GetLojaVendaProduto();
        }

        /// <summary>
        /// Unfiltered LojaVendaProduto query taken from OnSearchingReplacement alone, with no
        /// OnSearching pass.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetLojaVendaProduto()
        {
            var resultado = LojaVendaProduto.OnSearchingReplacement(this.ObjectContext,null,null,null).Select(entity0 => entity0);

            return resultado;
        }
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaQueryCustomAuthorization()]
        public IQueryable<LojaVendaTroca> GetJsonLojaVendaTroca()
        {
            // Forwards to GetLojaVendaTroca.
            return GetLojaVendaTroca();
        }

        /// <summary>
        /// Unfiltered LojaVendaTroca query from OnSearchingReplacement alone.
        /// </summary>
        [LojaVendaTrocaQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTroca> GetLojaVendaTroca()
        {
            var resultado = LojaVendaTroca.OnSearchingReplacement(this.ObjectContext,null,null,null).Select(entity0 => entity0);

            return resultado;
        }
        [Query(HasSideEffects = false)]
        [LojaVendaVendedoresQueryCustomAuthorization()]
        public IQueryable<LojaVendaVendedores> GetJsonLojaVendaVendedores()
        {
            // Forwards to GetLojaVendaVendedores.
            return GetLojaVendaVendedores();
        }

        /// <summary>
        /// Unfiltered LojaVendaVendedores query from OnSearchingReplacement alone.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaVendedoresQueryCustomAuthorization()]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedores()
        {
            var resultado = LojaVendaVendedores.OnSearchingReplacement(this.ObjectContext,null,null,null).Select(entity0 => entity0);

            return resultado;
        }
        #endregion Query NoAssociations
        [Query(HasSideEffects = false)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetJsonLojaVendaNoAssociations()
        {
            // Forwards to GetLojaVendaNoAssociations.
            return GetLojaVendaNoAssociations();
        }

        /// <summary>
        /// Same as GetLojaVenda except that OnSearching receives true, the flag also used by the
        /// paged and NoAssociations searches.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetLojaVendaNoAssociations()
        {
            var resultado = LojaVenda.OnSearchingReplacement(this.ObjectContext,null,null,null).Select(entity0 => entity0);

            LojaVenda.OnSearching(ref resultado,true,null);

            return resultado;
        }
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetJsonLojaVendaParcelasNoAssociations()
        {
            // Forwards to GetLojaVendaParcelasNoAssociations.
            return GetLojaVendaParcelasNoAssociations();
        }

        /// <summary>
        /// Built exactly like GetLojaVendaParcelas; for child types the NoAssociations name does
        /// not change the query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasNoAssociations()
        {
            var resultado = LojaVendaParcelas.OnSearchingReplacement(this.ObjectContext,null,null,null).Select(entity0 => entity0);

            return resultado;
        }
        [Query(HasSideEffects = false)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetJsonLojaVendaProdutoNoAssociations()
        {
            // Forwards to GetLojaVendaProdutoNoAssociations.
            return GetLojaVendaProdutoNoAssociations();
        }

        /// <summary>
        /// Same query as GetLojaVendaProduto, since no OnSearching flag exists for this child.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoNoAssociations()
        {
            var resultado = LojaVendaProduto.OnSearchingReplacement(this.ObjectContext,null,null,null).Select(entity0 => entity0);

            return resultado;
        }
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaQueryCustomAuthorization()]
        public IQueryable<LojaVendaTroca> GetJsonLojaVendaTrocaNoAssociations()
        {
            // Forwards to GetLojaVendaTrocaNoAssociations.
            return GetLojaVendaTrocaNoAssociations();
        }

        /// <summary>
        /// Same query as GetLojaVendaTroca.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaTrocaQueryCustomAuthorization()]
        public IQueryable<LojaVendaTroca> GetLojaVendaTrocaNoAssociations()
        {
            var resultado = LojaVendaTroca.OnSearchingReplacement(this.ObjectContext,null,null,null).Select(entity0 => entity0);

            return resultado;
        }
        [LojaVendaVendedoresQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaVendedores> GetJsonLojaVendaVendedoresNoAssociations()
        {
            // Forwards to GetLojaVendaVendedoresNoAssociations.
            return GetLojaVendaVendedoresNoAssociations();
        }
        /// <summary>
        /// Same query as GetLojaVendaVendedores.
        /// </summary>
        [LojaVendaVendedoresQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresNoAssociations()
        {
            var resultado = LojaVendaVendedores.OnSearchingReplacement(this.ObjectContext,null,null,null).Select(entity0 => entity0);

            return resultado;
        }
        #endregion

        #region Consultas avançadas
        #region EntitySearchId
        /// <summary>
        /// Método reservado.
        /// </summary>
        /// <param name="entitySearchId">
        /// Código do EntitySearchId.
        /// </param>
        /// <param name="searchDefinition">
        /// Parâmetro apropriado.
        /// </param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid's default string form is the cache key, and the ById readers and
            // RemoveEntitySearchId use the same form, so a definition stored here can be read back
            // by any of them for any of the five types.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Método reservado.
        /// </summary>
        /// <param name="entitySearchId">
        /// Código do EntitySearchId,
        /// </param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, ById calls for that Guid find nothing and fall back to an unfiltered
            // search.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks up the stored definition by Guid. `as string` gives null when the entry is missing
        /// or is not a string, and GetLojaVendaByEntitySearch treats null as an empty search. An
        /// unknown or removed id therefore returns every LojaVenda the search hooks allow, rather
        /// than nothing.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetLojaVendaByEntitySearchId(Guid entitySearchId)
        {
            string strSerializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaByEntitySearch(strSerializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup for LojaVendaParcelas; a missing entry again means no filter.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasByEntitySearchId(Guid entitySearchId)
        {
            string strSerializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaParcelasByEntitySearch(strSerializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup for LojaVendaProduto, forwarded to its EntitySearch query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoByEntitySearchId(Guid entitySearchId)
        {
            string strSerializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaProdutoByEntitySearch(strSerializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup for LojaVendaTroca, forwarded to its EntitySearch query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaTrocaQueryCustomAuthorization()]
        public IQueryable<LojaVendaTroca> GetLojaVendaTrocaByEntitySearchId(Guid entitySearchId)
        {
            string strSerializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaByEntitySearch(strSerializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup for LojaVendaVendedores, forwarded to its EntitySearch query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaVendedoresQueryCustomAuthorization()]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresByEntitySearchId(Guid entitySearchId)
        {
            string strSerializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaVendedoresByEntitySearch(strSerializedEntitySearch);
        }

        //NoAssociations
        [Query(HasSideEffects = true)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetLojaVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads the same cached definition but forwards to the NoAssociations search, which
            // passes true to LojaVenda.OnSearching.
            string strSerializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaByEntitySearchNoAssociations(strSerializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Cache lookup forwarded to the LojaVendaParcelas NoAssociations search, whose query
            // matches the plain one.
            string strSerializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaParcelasByEntitySearchNoAssociations(strSerializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Cache lookup forwarded to the LojaVendaProduto NoAssociations search.
            string strSerializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaProdutoByEntitySearchNoAssociations(strSerializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaVendaTrocaQueryCustomAuthorization()]
        public IQueryable<LojaVendaTroca> GetLojaVendaTrocaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Cache lookup forwarded to the LojaVendaTroca NoAssociations search.
            string strSerializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaByEntitySearchNoAssociations(strSerializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaVendaVendedoresQueryCustomAuthorization()]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Cache lookup forwarded to the LojaVendaVendedores NoAssociations search.
            string strSerializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaVendedoresByEntitySearchNoAssociations(strSerializedEntitySearch);
        }

        #endregion

        #region Example
        /// <summary>
        /// Turns a filled entity into EntitySearch conditions with ReadQueryFromEntityObject,
        /// serializes them, and passes them through GetLojaVendaByEntitySearch, which deserializes
        /// them again. Example searches therefore get the same key-field replacement and
        /// OnSearching pass as client searches. The object returned is that method's unexecuted
        /// IQueryable, typed here as IEnumerable.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaVenda> GetLojaVendaByExample(LojaVenda entity)
        {
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLojaVendaByEntitySearch(searchSerialized);
        }

        [Ignore]
        public IEnumerable<LojaVendaParcelas> GetLojaVendaParcelasByExample(LojaVendaParcelas entity)
        {
            // Same serialize-and-forward round trip for a LojaVendaParcelas example.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLojaVendaParcelasByEntitySearch(searchSerialized);
        }

        [Ignore]
        public IEnumerable<LojaVendaProduto> GetLojaVendaProdutoByExample(LojaVendaProduto entity)
        {
            // Same round trip for a LojaVendaProduto example.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLojaVendaProdutoByEntitySearch(searchSerialized);
        }

        [Ignore]
        public IEnumerable<LojaVendaTroca> GetLojaVendaTrocaByExample(LojaVendaTroca entity)
        {
            // Same round trip for a LojaVendaTroca example.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLojaVendaTrocaByEntitySearch(searchSerialized);
        }

        [Ignore]
        public IEnumerable<LojaVendaVendedores> GetLojaVendaVendedoresByExample(LojaVendaVendedores entity)
        {
            // Same round trip for a LojaVendaVendedores example.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLojaVendaVendedoresByEntitySearch(searchSerialized);
        }

        //NoAssociations
        [Ignore]
        public IEnumerable<LojaVenda> GetLojaVendaByExampleNoAssociations(LojaVenda entity)
        {
            // Round trip into the NoAssociations search, so OnSearching receives true.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLojaVendaByEntitySearchNoAssociations(searchSerialized);
        }

        [Ignore]
        public IEnumerable<LojaVendaParcelas> GetLojaVendaParcelasByExampleNoAssociations(LojaVendaParcelas entity)
        {
            // Round trip into the LojaVendaParcelas NoAssociations search.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLojaVendaParcelasByEntitySearchNoAssociations(searchSerialized);
        }

        [Ignore]
        public IEnumerable<LojaVendaProduto> GetLojaVendaProdutoByExampleNoAssociations(LojaVendaProduto entity)
        {
            // Round trip into the LojaVendaProduto NoAssociations search.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLojaVendaProdutoByEntitySearchNoAssociations(searchSerialized);
        }

        [Ignore]
        public IEnumerable<LojaVendaTroca> GetLojaVendaTrocaByExampleNoAssociations(LojaVendaTroca entity)
        {
            // Round trip into the LojaVendaTroca NoAssociations search.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLojaVendaTrocaByEntitySearchNoAssociations(searchSerialized);
        }

        [Ignore]
        public IEnumerable<LojaVendaVendedores> GetLojaVendaVendedoresByExampleNoAssociations(LojaVendaVendedores entity)
        {
            // Round trip into the LojaVendaVendedores NoAssociations search.
            List<EntitySearch> entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
            return GetLojaVendaVendedoresByEntitySearchNoAssociations(searchSerialized);
        }

        #endregion Example

        #region EntitySearch
        /// <summary>
        /// Query para código fonte.
        /// </summary>
        /// <returns>
        /// Serialização de IQueryable&lt;EntitySearch&gt;.
        /// </returns>
        [Query(HasSideEffects = false)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetJsonLojaVendaByEntitySearch(string serializedEntitySearch)
        {
            // Forwards the serialized search unchanged.
            return GetLojaVendaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método de consulta, retorna um 'IQueryable&lt;LojaVenda&gt;'.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Query serializada, que é passada pelo cliente.
        /// </param>
        /// <returns>
        /// Uma consulta de entidade IQueryable.
        /// </returns>
        [LojaVendaQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVenda> GetLojaVendaByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string becomes an empty search list, so the method never
            // deserializes nothing and ends with a match-all predicate.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The rewritten list is used only to build the predicate. The original entityQuery is
            // what OnSearchingReplacement and OnSearching receive.
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVenda), true);
            // GetEntityQueryExpression appends the predicate text to query and adds its values to
            // parameters, using "it" as the row alias, which is the default alias of ObjectQuery
            // builder methods.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            // With no conditions the predicate would be empty, so "true" stands in and matches
            // every row. Example: an empty serialized search gives query "true" and no parameters.
            if (query.IsNullOrEmpty())
                query = "true";

            // The predicate string, its parameters and the original search list all go to the
            // entity hook, which decides how the filter is applied.
            var resultado = LojaVenda.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            // Passing false here is what separates this search from
            // GetLojaVendaByEntitySearchNoAssociations and GetPagedLojaVenda, which pass true.
            LojaVenda.OnSearching(ref resultado,false, entityQuery);
            return resultado;
        }
        /// <summary>
        /// Query para código fonte.
        /// </summary>
        /// <returns>
        /// Serialização de IQueryable&lt;EntitySearch&gt;.
        /// </returns>
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetJsonLojaVendaParcelasByEntitySearch(string serializedEntitySearch)
        {
            // Forwards to GetLojaVendaParcelasByEntitySearch.
            return GetLojaVendaParcelasByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método de consulta, retorna um 'IQueryable&lt;LojaVendaParcelas&gt;'.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Query serializada, que é passada pelo cliente.
        /// </param>
        /// <returns>
        /// Uma consulta de entidade IQueryable.
        /// </returns>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasByEntitySearch(string serializedEntitySearch)
        {
            // Same filter construction as the LojaVenda search, with the key-field replacement
            // done for LojaVendaParcelas; a null or empty string still means no filter.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaParcelas), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            // The result comes from OnSearchingReplacement alone, with no OnSearching pass for
            // this child.
            var resultado = LojaVendaParcelas.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            return resultado;
        }
        /// <summary>
        /// Query para código fonte.
        /// </summary>
        /// <returns>
        /// Serialização de IQueryable&lt;EntitySearch&gt;.
        /// </returns>
        [Query(HasSideEffects = false)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetJsonLojaVendaProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Forwards to GetLojaVendaProductoByEntitySearch's LojaVendaProduto counterpart,
            // GetLojaVendaProdutoByEntitySearch.
            return GetLojaVendaProdutoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método de consulta, retorna um 'IQueryable&lt;LojaVendaProduto&gt;'.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Query serializada, que é passada pelo cliente.
        /// </param>
        /// <returns>
        /// Uma consulta de entidade IQueryable.
        /// </returns>
        [Query(HasSideEffects = true)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Same filter construction, with key-field replacement for LojaVendaProduto.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaProduto), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            // Predicate, parameters and the original search list go to
            // LojaVendaProduto.OnSearchingReplacement only.
            var resultado = LojaVendaProduto.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            return resultado;
        }
        /// <summary>
        /// Query para código fonte.
        /// </summary>
        /// <returns>
        /// Serialização de IQueryable&lt;EntitySearch&gt;.
        /// </returns>
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaQueryCustomAuthorization()]
        public IQueryable<LojaVendaTroca> GetJsonLojaVendaTrocaByEntitySearch(string serializedEntitySearch)
        {
            // Forwards to GetLojaVendaTrocaByEntitySearch.
            return GetLojaVendaTrocaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método de consulta, retorna um 'IQueryable&lt;LojaVendaTroca&gt;'.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Query serializada, que é passada pelo cliente.
        /// </param>
        /// <returns>
        /// Uma consulta de entidade IQueryable.
        /// </returns>
        [LojaVendaTrocaQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTroca> GetLojaVendaTrocaByEntitySearch(string serializedEntitySearch)
        {
            // Same filter construction, with key-field replacement for LojaVendaTroca.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaTroca), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            // Result from LojaVendaTroca.OnSearchingReplacement only.
            var resultado = LojaVendaTroca.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            return resultado;
        }
        /// <summary>
        /// Query para código fonte.
        /// </summary>
        /// <returns>
        /// Serialização de IQueryable&lt;EntitySearch&gt;.
        /// </returns>
        [Query(HasSideEffects = false)]
        [LojaVendaVendedoresQueryCustomAuthorization()]
        public IQueryable<LojaVendaVendedores> GetJsonLojaVendaVendedoresByEntitySearch(string serializedEntitySearch)
        {
            // Forwards to GetLojaVendaVendedoresByEntitySearch.
            return GetLojaVendaVendedoresByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método de consulta, retorna um 'IQueryable&lt;LojaVendaVendedores&gt;'.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Query serializada, que é passada pelo cliente.
        /// </param>
        /// <returns>
        /// Uma consulta de entidade IQueryable.
        /// </returns>
        [LojaVendaVendedoresQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresByEntitySearch(string serializedEntitySearch)
        {
            // Same filter construction, with key-field replacement for LojaVendaVendedores.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaVendedores), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            // Result from LojaVendaVendedores.OnSearchingReplacement only.
            var resultado = LojaVendaVendedores.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            return resultado;
        }
        //NoAssociations
        /// <summary>
        /// Query para código fonte.
        /// </summary>
        /// <returns>
        /// Serialização de IQueryable&lt;EntitySearch&gt;.
        /// </returns>
        [Query(HasSideEffects = false)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetJsonLojaVendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to GetLojaVendaByEntitySearchNoAssociations.
            return GetLojaVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método de consulta, retorna um 'IQueryable&lt;LojaVenda&gt;'.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Query serializada, que é passada pelo cliente.
        /// </param>
        /// <returns>
        /// Uma consulta de entidade IQueryable.
        /// </returns>
        [Query(HasSideEffects = true)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetLojaVendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Filter construction identical to GetLojaVendaByEntitySearch; only the OnSearching
            // flag below differs.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVenda), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            var resultado = LojaVenda.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            // true is passed here, where the plain search passes false.
            LojaVenda.OnSearching(ref resultado,true, entityQuery);
            return resultado;
        }
        /// <summary>
        /// Query para código fonte.
        /// </summary>
        /// <returns>
        /// Serialização de IQueryable&lt;EntitySearch&gt;.
        /// </returns>
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetJsonLojaVendaParcelasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to GetLojaVendaParcelasByEntitySearchNoAssociations.
            return GetLojaVendaParcelasByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método de consulta, retorna um 'IQueryable&lt;LojaVendaParcelas&gt;'.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Query serializada, que é passada pelo cliente.
        /// </param>
        /// <returns>
        /// Uma consulta de entidade IQueryable.
        /// </returns>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Identical to GetLojaVendaParcelasByEntitySearch, because child searches have no
            // OnSearching flag to vary.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaParcelas), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            var resultado = LojaVendaParcelas.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            return resultado;
        }
        /// <summary>
        /// Query para código fonte.
        /// </summary>
        /// <returns>
        /// Serialização de IQueryable&lt;EntitySearch&gt;.
        /// </returns>
        [Query(HasSideEffects = false)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetJsonLojaVendaProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to GetLojaVendaProdutoByEntitySearchNoAssociations.
            return GetLojaVendaProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método de consulta, retorna um 'IQueryable&lt;LojaVendaProduto&gt;'.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Query serializada, que é passada pelo cliente.
        /// </param>
        /// <returns>
        /// Uma consulta de entidade IQueryable.
        /// </returns>
        [LojaVendaProdutoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Identical to GetLojaVendaProdutoByEntitySearch.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaProduto), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            var resultado = LojaVendaProduto.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            return resultado;
        }
        /// <summary>
        /// Query para código fonte.
        /// </summary>
        /// <returns>
        /// Serialização de IQueryable&lt;EntitySearch&gt;.
        /// </returns>
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaQueryCustomAuthorization()]
        public IQueryable<LojaVendaTroca> GetJsonLojaVendaTrocaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to GetLojaVendaTrocaByEntitySearchNoAssociations.
            return GetLojaVendaTrocaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método de consulta, retorna um 'IQueryable&lt;LojaVendaTroca&gt;'.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Query serializada, que é passada pelo cliente.
        /// </param>
        /// <returns>
        /// Uma consulta de entidade IQueryable.
        /// </returns>
        [Query(HasSideEffects = true)]
        [LojaVendaTrocaQueryCustomAuthorization()]
        public IQueryable<LojaVendaTroca> GetLojaVendaTrocaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Identical to GetLojaVendaTrocaByEntitySearch.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaTroca), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            var resultado = LojaVendaTroca.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            return resultado;
        }
        /// <summary>
        /// Query para código fonte.
        /// </summary>
        /// <returns>
        /// Serialização de IQueryable&lt;EntitySearch&gt;.
        /// </returns>
        [Query(HasSideEffects = false)]
        [LojaVendaVendedoresQueryCustomAuthorization()]
        public IQueryable<LojaVendaVendedores> GetJsonLojaVendaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to GetLojaVendaVendedoresByEntitySearchNoAssociations.
            return GetLojaVendaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método de consulta, retorna um 'IQueryable&lt;LojaVendaVendedores&gt;'.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Query serializada, que é passada pelo cliente.
        /// </param>
        /// <returns>
        /// Uma consulta de entidade IQueryable.
        /// </returns>
        [LojaVendaVendedoresQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Identical to GetLojaVendaVendedoresByEntitySearch.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaVendedores), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            var resultado = LojaVendaVendedores.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            return resultado;
        }
        #endregion

        #region Restrictions
        /// <summary>
        /// Narrows a LojaVenda query by FiltroRep and TabelaRep conditions found in the search
        /// list. It adds one Where for each matching Field, Operator and Value triple, so several
        /// conditions are combined with AND. Only EntitySearch items whose EntityName is
        /// "LojaVenda" are read, and an empty list leaves the query unchanged. A field matches
        /// either by its property name or by its alternative expression text.
        /// </summary>
        [Ignore]
        private void SetLojaVendaBusinessFilter(ref IQueryable<LojaVenda> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int tmp;
                string filterOperator;
                Object filterValue;
                string filterstring;
                foreach (EntitySearch searchEntity in entitySearchList.Where(e => e.EntityName == "LojaVenda"))
                {
                    // Each matching Field expression must be followed directly by an Operator and
                    // then a Value expression. The check tmp + 2 < Count keeps both lookups inside
                    // the list, and a Field without that shape is skipped.
                    foreach (EntitySearchExpression expression in searchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LOJA_VENDA.CODIGO_FILIAL + '{#}TICKET=' + LOJA_VENDA.TICKET + '{#}DATA_VENDA=' (System.Data.Objects.SqlClient.SqlFunctions.DateName('year',LOJA_VENDA.DATA_VENDA) + '/' + System.Data.Objects.SqlClient.SqlFunctions.DateName('month',LOJA_VENDA.DATA_VENDA) + '/' +  System.Data.Objects.SqlClient.SqlFunctions.DateName('day',LOJA_VENDA.DATA_VENDA)).Trim()")))
                    {
                        // IndexOf finds the position of the matched expression so its two
                        // neighbours can be read.
                        tmp = searchEntity.Expressions.IndexOf(expression);
                        if (tmp + 2 < searchEntity.Expressions.Count && searchEntity.Expressions[tmp + 1].Name == "Operator" && searchEntity.Expressions[tmp + 2].Name == "Value")
                        {
                            filterOperator = searchEntity.Expressions[tmp + 1].Value.ToString();
                            filterValue = searchEntity.Expressions[tmp + 2].Value;
                            // A null or empty value adds no condition at all, rather than matching
                            // empty strings.
                            if (!filterValue.IsNullOrEmpty())
                            {
                                // A Like pattern becomes a string method. Example: "%abc%" becomes
                                // Contains "abc", "%abc" becomes EndsWith "abc", and "abc%" or a
                                // plain "abc" becomes StartsWith "abc". Every % is removed,
                                // including inner ones, so "a%b%" becomes StartsWith "ab".
                                if (filterOperator == "Like")
                                {
                                    filterstring = filterValue.ToString();
                                    if (filterstring.Right(1) == "%" && filterstring.Left(1) == "%")
                                    {
                                        filterstring = filterstring.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else
                                        if (filterstring.Left(1) == "%")
                                        {
                                            filterstring = filterstring.Replace("%", "");
                                            filterOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            filterstring = filterstring.Replace("%", "");
                                            filterOperator = "StartsWith";
                                        }
                                    filterValue = filterstring;
                                }
                                String tmpFiltroRep;
                                // Operators other than ==, !=, Contains, StartsWith and EndsWith
                                // add nothing. The value is cast to String, so a non-string value
                                // throws InvalidCastException.
                                switch (filterOperator)
                                {
                                    case "==":
                                        // The local captured by the lambda is declared inside the
                                        // loop body, so each Where keeps its own value even when
                                        // several FiltroRep conditions are present.
                                        tmpFiltroRep = (String)filterValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep);
                                        break;
                                    case "!=":
                                        tmpFiltroRep = (String)filterValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep);
                                        break;
                                    case "Contains":
                                        tmpFiltroRep = (String)filterValue;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep));
                                        break;
                                    case "StartsWith":
                                        tmpFiltroRep = (String)filterValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep));
                                        break;
                                    case "EndsWith":
                                        tmpFiltroRep = (String)filterValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // Same Field, Operator and Value procedure for TabelaRep, matched by name or
                    // by its alternative expression text.
                    foreach (EntitySearchExpression expression in searchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_VENDA'")))
                    {
                        tmp = searchEntity.Expressions.IndexOf(expression);
                        if (tmp + 2 < searchEntity.Expressions.Count && searchEntity.Expressions[tmp + 1].Name == "Operator" && searchEntity.Expressions[tmp + 2].Name == "Value")
                        {
                            filterOperator = searchEntity.Expressions[tmp + 1].Value.ToString();
                            filterValue = searchEntity.Expressions[tmp + 2].Value;
                            if (!filterValue.IsNullOrEmpty())
                            {
                                // Same Like-to-method translation as for FiltroRep, with every %
                                // removed.
                                if (filterOperator == "Like")
                                {
                                    filterstring = filterValue.ToString();
                                    if (filterstring.Right(1) == "%" && filterstring.Left(1) == "%")
                                    {
                                        filterstring = filterstring.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else
                                        if (filterstring.Left(1) == "%")
                                        {
                                            filterstring = filterstring.Replace("%", "");
                                            filterOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            filterstring = filterstring.Replace("%", "");
                                            filterOperator = "StartsWith";
                                        }
                                    filterValue = filterstring;
                                }
                                String tmpTabelaRep;
                                // Same operator set as for FiltroRep; unrecognized operators are
                                // ignored and a non-string value throws on the cast.
                                switch (filterOperator)
                                {
                                    case "==":
                                        tmpTabelaRep = (String)filterValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep);
                                        break;
                                    case "!=":
                                        tmpTabelaRep = (String)filterValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep);
                                        break;
                                    case "Contains":
                                        tmpTabelaRep = (String)filterValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep));
                                        break;
                                    case "StartsWith":
                                        tmpTabelaRep = (String)filterValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep));
                                        break;
                                    case "EndsWith":
                                        tmpTabelaRep = (String)filterValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Page
        [Query(HasSideEffects = false)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetJsonPagedLojaVenda(string serializedEntitySearch, int skip, int take)
        {
            // Forwards all three arguments to GetPagedLojaVenda.
            return GetPagedLojaVenda(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetPagedLojaVenda(string serializedEntitySearch, int skip, int take)
        {
            // Builds the filter the same way as GetLojaVendaByEntitySearch, including the "true"
            // fallback for an empty search.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVenda), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            var resultado = LojaVenda.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            // Passes true to OnSearching, as the NoAssociations searches do.
            LojaVenda.OnSearching(ref resultado,true, entityQuery);
            return resultado;
        }
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetJsonPagedLojaVendaParcelas(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedLojaVendaParcelas.
            return GetPagedLojaVendaParcelas(serializedEntitySearch, skip, take);
        }

        [LojaVendaParcelasQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelas> GetPagedLojaVendaParcelas(string serializedEntitySearch, int skip, int take)
        {
            // Same filter construction for LojaVendaParcelas, ending in OnSearchingReplacement
            // with no OnSearching pass.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaParcelas), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            var resultado = LojaVendaParcelas.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            return resultado;
        }
        [LojaVendaProdutoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaProduto> GetJsonPagedLojaVendaProduto(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedLojaVendaProduto.
            return GetPagedLojaVendaProduto(serializedEntitySearch, skip, take);
        }

        [LojaVendaProdutoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaProduto> GetPagedLojaVendaProduto(string serializedEntitySearch, int skip, int take)
        {
            // Same filter construction for LojaVendaProduto.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaProduto), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            var resultado = LojaVendaProduto.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            return resultado;
        }
        [LojaVendaTrocaQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaTroca> GetJsonPagedLojaVendaTroca(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedLojaVendaTroca.
            return GetPagedLojaVendaTroca(serializedEntitySearch, skip, take);
        }

        [LojaVendaTrocaQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTroca> GetPagedLojaVendaTroca(string serializedEntitySearch, int skip, int take)
        {
            // Same filter construction for LojaVendaTroca.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaTroca), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            var resultado = LojaVendaTroca.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            return resultado;
        }
        [LojaVendaVendedoresQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaVendedores> GetJsonPagedLojaVendaVendedores(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedLojaVendaVendedores.
            return GetPagedLojaVendaVendedores(serializedEntitySearch, skip, take);
        }

        [LojaVendaVendedoresQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaVendedores> GetPagedLojaVendaVendedores(string serializedEntitySearch, int skip, int take)
        {
            // Same filter construction for LojaVendaVendedores.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaVendedores), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            var resultado = LojaVendaVendedores.OnSearchingReplacement(this.ObjectContext,query,parameters,entityQuery).Select(entity0 => entity0);

            return resultado;
        }
        #endregion
        #endregion

        #region Count
        /// <summary>
        /// Este método recupera o registro count de uma consulta que não completou o número de registros da página, básicamente serve
        /// para ganhar performance em views onde opera paging e a quantidade de registros é maior que o que foi passado como size do paging
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Filtro que será utilizado para contar os registros, este filtro deve ser igual a consulta principal desde que não existam funções javascript como pageFirst, pageLast que ajustam a consulta.
        /// Caso estas funções sejam utilizadas é necessário reconstruir o filtro sem estas propriedades
        /// </param>
        /// <returns>
        /// Retorna o número de registros que a consulta encontrou no banco de dados
        /// </returns>
        [Invoke(HasSideEffects = true)]
        public int GetLojaVendaCounting(string serializedEntitySearch)
        {
            // Same search-to-predicate steps as the query methods; an empty search counts every
            // row.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVenda), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            // Where(string, ObjectParameter[]) is the Entity SQL builder method of ObjectQuery,
            // whose default alias "it" matches the alias in the generated predicate. Projecting to
            // the constant 1 lets Count run in the store without materializing entities. The count
            // reads the LOJA_VENDA set directly, without OnSearchingReplacement or OnSearching, so
            // rows those hooks add or drop in the query methods are not reflected here.
            var retorno = this.ObjectContext.LOJA_VENDA.Where(query, parameters.ToArray()).Select(entity => 1).Count();

            return retorno;
        }

        /// <summary>
        /// Este método recupera o registro count de uma consulta que não completou o número de registros da página, básicamente serve
        /// para ganhar performance em views onde opera paging e a quantidade de registros é maior que o que foi passado como size do paging
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Filtro que será utilizado para contar os registros, este filtro deve ser igual a consulta principal desde que não existam funções javascript como pageFirst, pageLast que ajustam a consulta.
        /// Caso estas funções sejam utilizadas é necessário reconstruir o filtro sem estas propriedades
        /// </param>
        /// <returns>
        /// Retorna o número de registros que a consulta encontrou no banco de dados
        /// </returns>
        [Invoke(HasSideEffects = true)]
        public int GetLojaVendaParcelasCounting(string serializedEntitySearch)
        {
            // Same predicate steps, with key-field replacement for LojaVendaParcelas.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaParcelas), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            // Counts the LOJA_VENDA_PARCELAS set directly with the built predicate, bypassing the
            // OnSearchingReplacement hook that the query methods use.
            var retorno = this.ObjectContext.LOJA_VENDA_PARCELAS.Where(query, parameters.ToArray()).Select(entity => 1).Count();

            return retorno;
        }

        /// <summary>
        /// Este método recupera o registro count de uma consulta que não completou o número de registros da página, básicamente serve
        /// para ganhar performance em views onde opera paging e a quantidade de registros é maior que o que foi passado como size do paging
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Filtro que será utilizado para contar os registros, este filtro deve ser igual a consulta principal desde que não existam funções javascript como pageFirst, pageLast que ajustam a consulta.
        /// Caso estas funções sejam utilizadas é necessário reconstruir o filtro sem estas propriedades
        /// </param>
        /// <returns>
        /// Retorna o número de registros que a consulta encontrou no banco de dados
        /// </returns>
        [Invoke(HasSideEffects = true)]
        public int GetLojaVendaProdutoCounting(string serializedEntitySearch)
        {
            // Same predicate steps, with key-field replacement for LojaVendaProduto.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaProduto), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            // Counts the LOJA_VENDA_PRODUTO set directly, without the entity's search hook.
            var retorno = this.ObjectContext.LOJA_VENDA_PRODUTO.Where(query, parameters.ToArray()).Select(entity => 1).Count();

            return retorno;
        }

        /// <summary>
        /// Este método recupera o registro count de uma consulta que não completou o número de registros da página, básicamente serve
        /// para ganhar performance em views onde opera paging e a quantidade de registros é maior que o que foi passado como size do paging
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Filtro que será utilizado para contar os registros, este filtro deve ser igual a consulta principal desde que não existam funções javascript como pageFirst, pageLast que ajustam a consulta.
        /// Caso estas funções sejam utilizadas é necessário reconstruir o filtro sem estas propriedades
        /// </param>
        /// <returns>
        /// Retorna o número de registros que a consulta encontrou no banco de dados
        /// </returns>
        [Invoke(HasSideEffects = true)]
        public int GetLojaVendaTrocaCounting(string serializedEntitySearch)
        {
            // Same predicate steps, with key-field replacement for LojaVendaTroca.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaTroca), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            // Counts the LOJA_VENDA_TROCA set directly, without the entity's search hook.
            var retorno = this.ObjectContext.LOJA_VENDA_TROCA.Where(query, parameters.ToArray()).Select(entity => 1).Count();

            return retorno;
        }

        /// <summary>
        /// Este método recupera o registro count de uma consulta que não completou o número de registros da página, básicamente serve
        /// para ganhar performance em views onde opera paging e a quantidade de registros é maior que o que foi passado como size do paging
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Filtro que será utilizado para contar os registros, este filtro deve ser igual a consulta principal desde que não existam funções javascript como pageFirst, pageLast que ajustam a consulta.
        /// Caso estas funções sejam utilizadas é necessário reconstruir o filtro sem estas propriedades
        /// </param>
        /// <returns>
        /// Retorna o número de registros que a consulta encontrou no banco de dados
        /// </returns>
        [Invoke(HasSideEffects = true)]
        public int GetLojaVendaVendedoresCounting(string serializedEntitySearch)
        {
            // Same predicate steps, with key-field replacement for LojaVendaVendedores.
            List<EntitySearch> entityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueryNew = EntitySearch.ReplaceFieldToFilterDataKey(entityQuery, typeof(LojaVendaVendedores), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entityQueryNew, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";

            // Counts the LOJA_VENDA_VENDEDORES set directly, without the entity's search hook.
            var retorno = this.ObjectContext.LOJA_VENDA_VENDEDORES.Where(query, parameters.ToArray()).Select(entity => 1).Count();

            return retorno;
        }
        #endregion

        #region CRUD

        #region LojaVenda
        /// <summary>
        /// base.Submit calls this for each LojaVenda update entry. ApplyChanges stages the change
        /// in the context with no original entity and no parent, and nothing is saved until
        /// PersistChangeSet runs inside the transaction scope.
        /// </summary>
        [LojaVendaUpdateCustomAuthorization()]
        [Update]
        public void UpdateLojaVenda(LojaVenda entity)
        {
			    entity.ApplyChanges(this.ObjectContext,null,ChangeOperation.Update,null);
        }

        /// <summary>
        /// Stages a LojaVenda insert; its key is read back by RefreshKeys in Submit after
        /// persistence.
        /// </summary>
        [Insert]
        [LojaVendaInsertCustomAuthorization()]
        public void InsertLojaVenda(LojaVenda entity)
        {
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Stages a LojaVenda delete. The child Delete methods check for this operation and then
        /// skip their own change.
        /// </summary>
        [LojaVendaDeleteCustomAuthorization()]
        [Delete]
        public void DeleteLojaVenda(LojaVenda entity)
        {
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

        #region LojaVendaParcelas
        /// <summary>
        /// Applies the change unless the parent LojaVenda is being deleted in the same change set.
        /// A null parent, or no current ChangeSet as on a direct call outside Submit, lets the
        /// change through. The IsNull checks come first, so GetChangeOperation is reached only when
        /// both parent and change set exist. The parent is passed to ApplyChanges as its last
        /// argument.
        /// </summary>
        [LojaVendaParcelasUpdateCustomAuthorization()]
        [Update]
        public void UpdateLojaVendaParcelas(LojaVendaParcelas entity)
        {
            if (entity.LojaVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
			    entity.ApplyChanges(this.ObjectContext,null,ChangeOperation.Update,entity.LojaVenda);
        }

        /// <summary>
        /// Insert of a LojaVendaParcelas, staged with its parent unless that parent is being
        /// deleted in this change set.
        /// </summary>
        [Insert]
        [LojaVendaParcelasInsertCustomAuthorization()]
        public void InsertLojaVendaParcelas(LojaVendaParcelas entity)
        {
            if (entity.LojaVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVenda);
        }

        /// <summary>
        /// Delete of a LojaVendaParcelas. When the parent's own delete is in the same change set,
        /// this child's delete is not staged.
        /// </summary>
        [Delete]
        [LojaVendaParcelasDeleteCustomAuthorization()]
        public void DeleteLojaVendaParcelas(LojaVendaParcelas entity)
        {
            if (entity.LojaVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVenda);
        }
        #endregion

        #region LojaVendaProduto
        /// <summary>
        /// Same parent-delete guard as the LojaVendaParcelas methods, applied to LojaVendaProduto
        /// updates.
        /// </summary>
        [LojaVendaProdutoUpdateCustomAuthorization()]
        [Update]
        public void UpdateLojaVendaProduto(LojaVendaProduto entity)
        {
            if (entity.LojaVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
			    entity.ApplyChanges(this.ObjectContext,null,ChangeOperation.Update,entity.LojaVenda);
        }

        /// <summary>
        /// Stages a LojaVendaProduto insert with its parent, unless the parent is being deleted in
        /// this change set.
        /// </summary>
        [Insert]
        [LojaVendaProdutoInsertCustomAuthorization()]
        public void InsertLojaVendaProduto(LojaVendaProduto entity)
        {
            if (entity.LojaVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVenda);
        }

        /// <summary>
        /// Skips the LojaVendaProduto delete when its parent's delete is in the same change set.
        /// </summary>
        [LojaVendaProdutoDeleteCustomAuthorization()]
        [Delete]
        public void DeleteLojaVendaProduto(LojaVendaProduto entity)
        {
            if (entity.LojaVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVenda);
        }
        #endregion

        #region LojaVendaTroca
        /// <summary>
        /// Same parent-delete guard for LojaVendaTroca updates; the parent goes to ApplyChanges.
        /// </summary>
        [LojaVendaTrocaUpdateCustomAuthorization()]
        [Update]
        public void UpdateLojaVendaTroca(LojaVendaTroca entity)
        {
            if (entity.LojaVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
			    entity.ApplyChanges(this.ObjectContext,null,ChangeOperation.Update,entity.LojaVenda);
        }

        /// <summary>
        /// Stages a LojaVendaTroca insert unless its parent is being deleted in this change set.
        /// </summary>
        [LojaVendaTrocaInsertCustomAuthorization()]
        [Insert]
        public void InsertLojaVendaTroca(LojaVendaTroca entity)
        {
            if (entity.LojaVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVenda);
        }

        /// <summary>
        /// Skips the LojaVendaTroca delete when its parent's delete is in the same change set.
        /// </summary>
        [Delete]
        [LojaVendaTrocaDeleteCustomAuthorization()]
        public void DeleteLojaVendaTroca(LojaVendaTroca entity)
        {
            if (entity.LojaVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVenda);
        }
        #endregion

        #region LojaVendaVendedores
        /// <summary>
        /// Same parent-delete guard for LojaVendaVendedores updates.
        /// </summary>
        [Update]
        [LojaVendaVendedoresUpdateCustomAuthorization()]
        public void UpdateLojaVendaVendedores(LojaVendaVendedores entity)
        {
            if (entity.LojaVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
			    entity.ApplyChanges(this.ObjectContext,null,ChangeOperation.Update,entity.LojaVenda);
        }

        /// <summary>
        /// Stages a LojaVendaVendedores insert unless its parent is being deleted in this change
        /// set.
        /// </summary>
        [LojaVendaVendedoresInsertCustomAuthorization()]
        [Insert]
        public void InsertLojaVendaVendedores(LojaVendaVendedores entity)
        {
            if (entity.LojaVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVenda);
        }

        /// <summary>
        /// Skips the LojaVendaVendedores delete when its parent's delete is in the same change set;
        /// a null parent or no change set lets it through.
        /// </summary>
        [LojaVendaVendedoresDeleteCustomAuthorization()]
        [Delete]
        public void DeleteLojaVendaVendedores(LojaVendaVendedores entity)
        {
            if (entity.LojaVenda.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVenda);
        }
        #endregion

        #endregion
    }
}
