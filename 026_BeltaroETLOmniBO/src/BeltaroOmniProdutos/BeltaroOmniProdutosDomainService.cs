/*
 * Exposes the product staging entities of the Omni_Stage_ERP Entity Framework model as a WCF RIA
 * domain service and wraps its save pipeline. Every save path ends in the overridden Submit: a
 * client change set, SaveEntities and both SubmitData overloads all go through it. Submit first
 * lets Produtos, ProdutosGrupo and ProdutosCategoria entities reshape the change set, then runs
 * the base submit, whose PersistChangeSet step opens a ReadCommitted transaction scope. Submit
 * completes that scope only when the change set has no errors, after inserted entities refresh
 * their keys and, for SaveEntities, temporary and real keys are recorded. GetMetaData returns a
 * serialized description of a named entity type and its child types.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using Beltaro.Tools;
using Beltaro.ETLOmni.BO.BeltaroOmniProdutos;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using System.Transactions;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    [BeltaroOmniProdutosDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewBeltaroOmniProdutosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class BeltaroOmniProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
        #region Variables

        /// <summary>
        /// Set only by SaveEntities for the length of its Submit call. While it is true, Submit
        /// records a DataKeyMapping for every change set entry after a successful save.
        /// </summary>
        private bool _controlKeyMapping = false;

        #endregion

        #region Context related members

        /// <summary>
        /// Holds either the context passed to a constructor or the one CreateObjectContext builds
        /// on first use. Once set, it is reused for the life of this service instance.
        /// </summary>
        private Omni_Stage_ERP dataContext;
        /// <summary>
        /// Used only when CreateObjectContext has to build a context. The parameterless and
        /// header-only constructors pass an empty string.
        /// </summary>
        private String connectionString;
        /// <summary>
        /// Makes the Initialize override run its body once per instance, so a second call keeps the
        /// first authorization context.
        /// </summary>
        private Boolean _isInitialized;
        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving, stored at the start of Submit and
        /// returned by GetChangeSet. It stays set after Submit ends.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed and disposed by Submit.
        /// It is null outside a save; if it is still null after base.Submit, persisting never
        /// started and the key refresh step is skipped.
        /// </summary>
        private TransactionScope transactionScope;

        public bool IsSecure { get; set; }

        /// <summary>
        /// Handed to ExtendedOmni_Stage_ERP when CreateObjectContext builds the context. It is null
        /// when the parameterless or connection-string constructor is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Builds a service whose context is created later from an empty connection string and null
        /// headers.
        /// </summary>
        public BeltaroOmniProdutosDomainService()
            : this(string.Empty, null, null)
        {
        }

        public BeltaroOmniProdutosDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public BeltaroOmniProdutosDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// A context supplied here is returned as is by CreateObjectContext, so its own connection
        /// and timeout settings apply instead of the ones set there.
        /// </summary>
        public BeltaroOmniProdutosDomainService(Omni_Stage_ERP dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }
        #endregion

        #region "Save Service"

        /// <summary>
        /// Filled by Submit while _controlKeyMapping is true and returned directly by SaveEntities.
        /// It is cleared at the start of each SaveEntities call, so a caller still holding an
        /// earlier result sees that list emptied.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Every other constructor chains here. It only stores its arguments; no context exists
        /// until the base service asks CreateObjectContext for one.
        /// </summary>
        public BeltaroOmniProdutosDomainService(string connectionString, Omni_Stage_ERP dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the given entries as one change set and returns one mapping per entry, in change
        /// set order, with the entity type's full name and its key value before and after the save.
        /// An empty list returns null rather than an empty list. A save that ends with errors
        /// returns an empty list, because mappings are only added on the error-free path.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0) return null;
            
            _keyMappings.Clear();
            _controlKeyMapping = true;
            // Submit reads _controlKeyMapping while looping over the saved entries, so the flag
            // has to be set before this call and cleared after it.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion

        /// <summary>
        /// SubmitData calls base.Initialize directly, which skips this guard and the
        /// BeltaroOmniProdutosServiceProvider-based authorization context set here.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new BeltaroOmniProdutosServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the injected context when there is one. Otherwise it builds an
        /// ExtendedOmni_Stage_ERP once from the stored connection string and headers and caches it
        /// in dataContext.
        /// </summary>
        protected override Omni_Stage_ERP CreateObjectContext()
        {
            if (dataContext == null)
            {
                // A CommandTimeout of int.MaxValue seconds removes any practical limit on command
                // duration. RefreshMetadata is called on the new context before it is returned.
                dataContext = new ExtendedOmni_Stage_ERP(connectionString, Headers)
                {
                    CommandTimeout = int.MaxValue
                };
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        /// <summary>
        /// Returns the change set of the most recent Submit, already passed through
        /// AdjustHierarchyForSaving, or null before any Submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Returns the base ObjectContext property, which the base service fills from
        /// CreateObjectContext, so it is the same instance cached in dataContext.
        /// </summary>
        [Ignore]
        public Omni_Stage_ERP GetEDM()
        {
            return this.ObjectContext;
        }

        #region Custom saving methods

        /// <summary>
        /// Delegates to the entity's own ApplyChanges against this service's ObjectContext, passing
        /// null as the last argument. SaveCustomChanges is the matching call that writes what the
        /// context tracks.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps one entity change in a single-entry change set with id 0 and runs it through
        /// Submit. The operation is converted by name with Enum.Parse, so a ChangeOperation whose
        /// name has no DomainOperation member throws ArgumentException. The given context is
        /// applied with base.Initialize on every call.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] dcArray = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            base.Initialize(context);
            this.Submit(new ChangeSet(dcArray));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before the context is applied or anything is submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> dcList = new List<ChangeSetEntry>();
            // Entry ids follow list positions, so three changes get ids 0, 1 and 2. Each operation
            // is mapped by name to DomainOperation, as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                dcList.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            base.Initialize(context);
            this.Submit(new ChangeSet(dcList));
        }

        /// <summary>
        /// Writes everything the ObjectContext tracks, outside Submit and without the scope
        /// PersistChangeSet creates. AcceptAllChangesAfterSave then marks the tracked entities as
        /// unchanged.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region Custom Submit

        /// <summary>
        /// Checked by Submit before saving. Returning false makes Submit return false without
        /// saving or calling OnSavedChanges; it returns true, so Submit always proceeds.
        /// </summary>
        private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called by Submit just before base.Submit, outside the transaction scope.
        /// </summary>
        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called at the end of Submit whenever no exception was thrown, including when the change
        /// set came back with errors.
        /// </summary>
        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet once the transaction scope exists, so database work added
        /// here runs inside that transaction.
        /// </summary>
        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called inside Submit after the key refresh and before the scope is completed, only on an
        /// error-free save.
        /// </summary>
        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Lets each plain Produtos, ProdutosGrupo and ProdutosCategoria entry, in that order,
        /// rewrite the change set through the entity's own AdjustHierarchyForSaving.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changed = false;

            // The type-name check matches only entities whose runtime class is named exactly
            // Produtos. Entries that already carry associations are left alone. ToList fixes the
            // set of entries before any of them is adjusted.
            var entitiesProdutos = changeSet.ChangeSetEntries.Where(e => e.Entity is Produtos && e.Entity.GetType().Name == "Produtos" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entity in entitiesProdutos)
            {
                if (((Produtos)entity.Entity).AdjustHierarchyForSaving(entity, changeSet))
                {
                    changed = true;
                }
            }

            var entitiesProdutosGrupo = changeSet.ChangeSetEntries.Where(e => e.Entity is ProdutosGrupo && e.Entity.GetType().Name == "ProdutosGrupo" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entity in entitiesProdutosGrupo)
            {
                if (((ProdutosGrupo)entity.Entity).AdjustHierarchyForSaving(entity, changeSet))
                {
                    changed = true;
                }
            }

            var entitiesProdutosCategoria = changeSet.ChangeSetEntries.Where(e => e.Entity is ProdutosCategoria && e.Entity.GetType().Name == "ProdutosCategoria" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entity in entitiesProdutosCategoria)
            {
                if (((ProdutosCategoria)entity.Entity).AdjustHierarchyForSaving(entity, changeSet))
                {
                    changed = true;
                }
            }

            // A new ChangeSet is built from the current entries only when some entity reported a
            // change; otherwise the caller gets the same object back.
            if (changed)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        /// <summary>
        /// Returns the result of base.Submit. The finally block disposes the scope on every path,
        /// so only a save that reaches Complete is committed; a save with errors or an exception is
        /// rolled back when the scope is disposed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool saveResult = false;
            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;
                this.OnSavingChanges(changeSet);

                saveResult = base.Submit(changeSet);

                // transactionScope is null when base.Submit stopped before persisting, for example
                // because the change set failed validation.
                if (!changeSet.HasError && transactionScope != null)
                {
                    object newKey = null, oldKey = null;
                    string keyName = string.Empty;
                    foreach (ChangeSetEntry entity in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is tracked, so for a composite key the
                            // mapping holds just that value. The old value is read before
                            // RefreshKeys runs.
                            keyName = entity.Entity.GetType().GetKeyProperties().First();
                            oldKey = entity.Entity.GetPropertyValue(keyName);
                        }

                        var entityDB = (entity.Entity as Beltaro.Data.Entity);
                        // Only inserted Beltaro.Data.Entity objects refresh their keys. For other
                        // operations, both key readings come from the entity with no refresh in
                        // between.
                        if ((entityDB != null) && (changeSet.GetChangeOperation(entity.Entity) == ChangeOperation.Insert))
                            (entityDB as Beltaro.Data.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            newKey = entity.Entity.GetPropertyValue(keyName);
                            // For example, a new entity that carried key -1 from the client and
                            // received 42 from the database yields TempValue -1 and RealValue 42
                            // under the entity type's full name.
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entity.Entity.GetType().FullName, RealValue = newKey, TempValue = oldKey });
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Completing marks the scope so that disposing it in the finally block
                    // commits. Without this call, disposal rolls the transaction back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Any failure reaches the caller as a DomainException carrying the original
                // message and that exception's inner exception, not the caught exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing and clearing the field on every path means the next Submit on this
                // instance starts without a leftover scope.
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Reached only when no exception was thrown and OnValidatingChanges did not stop the
            // save.
            this.OnSavedChanges(changeSet);
            return saveResult;
        }

        /// <summary>
        /// Called by the base Submit pipeline. TransactionScopeOption.Required joins a transaction
        /// the caller already has, or otherwise starts a new ReadCommitted one. The scope is not
        /// completed here: Submit completes it after reading back keys, so the key refresh runs
        /// inside the same transaction.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // this.ChangeSet is the base class's current change set, the one Submit passed to
            // base.Submit.
            this.OnTransactingChanges(this.ChangeSet);
            bool persistChanges = base.PersistChangeSet();

            return persistChanges;
        }

        #endregion

        #region Custom methods

        /// <summary>
        /// Gives the same result as GetMetaData but is marked without side effects, which in RIA
        /// Services lets clients call it with HTTP GET.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Builds one BeltaroEntityReferenceInfo for the named type and one for each child type
        /// listed with it, then serializes the list. Produtos yields three entries (itself,
        /// ProdutoCores and ProdutosBarra), ProdutosGrupo and ProdutosCategoria yield two each, and
        /// the other listed types yield one. An unknown name yields an empty list, which is still
        /// serialized.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            var EntityList = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            // Each block tests the name on its own, so several blocks can add entries for the same
            // name; block order is the order of entries in the result.
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.Produtos" }))
            {
                // Root entries have a null ParentClassName. Type.GetType gets a name with no
                // assembly, so it searches only the calling assembly and mscorlib before
                // GetFunctionalPoints reads the type's properties.
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "Produtos",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = null,
                                    DisplayName = "Produtos",
                                    ClearMethodName = "ClearProdutos",
                                    QueryMethodName = "GetPagedProdutos",
                                    CountingMethodName = "GetProdutosCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.Produtos").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.Produtos" }))
            {
                // ParentClassName links this child entry to the Produtos entry added just before
                // it.
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutoCores",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = "Produtos",
                                    DisplayName = "ProdutoCores",
                                    ClearMethodName = "ClearProdutoCores",
                                    QueryMethodName = "GetPagedProdutoCores",
                                    CountingMethodName = "GetProdutoCoresCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutoCores").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.Produtos" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosBarra",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = "Produtos",
                                    DisplayName = "ProdutosBarra",
                                    ClearMethodName = "ClearProdutosBarra",
                                    QueryMethodName = "GetPagedProdutosBarra",
                                    CountingMethodName = "GetProdutosBarraCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosBarra").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosGrupo" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosGrupo",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = null,
                                    DisplayName = "ProdutosGrupo",
                                    ClearMethodName = "ClearProdutosGrupo",
                                    QueryMethodName = "GetPagedProdutosGrupo",
                                    CountingMethodName = "GetProdutosGrupoCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosGrupo").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosGrupo" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosSubgrupo",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = "ProdutosGrupo",
                                    DisplayName = "ProdutosSubgrupo",
                                    ClearMethodName = "ClearProdutosSubgrupo",
                                    QueryMethodName = "GetPagedProdutosSubgrupo",
                                    CountingMethodName = "GetProdutosSubgrupoCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosSubgrupo").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosLinhas" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosLinhas",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = null,
                                    DisplayName = "ProdutosLinhas",
                                    ClearMethodName = "ClearProdutosLinhas",
                                    QueryMethodName = "GetPagedProdutosLinhas",
                                    CountingMethodName = "GetProdutosLinhasCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosLinhas").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosGriffes" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosGriffes",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = null,
                                    DisplayName = "ProdutosGriffes",
                                    ClearMethodName = "ClearProdutosGriffes",
                                    QueryMethodName = "GetPagedProdutosGriffes",
                                    CountingMethodName = "GetProdutosGriffesCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosGriffes").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosTipos" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosTipos",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = null,
                                    DisplayName = "ProdutosTipos",
                                    ClearMethodName = "ClearProdutosTipos",
                                    QueryMethodName = "GetPagedProdutosTipos",
                                    CountingMethodName = "GetProdutosTiposCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosTipos").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosTamanhos" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosTamanhos",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = null,
                                    DisplayName = "ProdutosTamanhos",
                                    ClearMethodName = "ClearProdutosTamanhos",
                                    QueryMethodName = "GetPagedProdutosTamanhos",
                                    CountingMethodName = "GetProdutosTamanhosCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosTamanhos").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosCategoria" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosCategoria",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = null,
                                    DisplayName = "ProdutosCategoria",
                                    ClearMethodName = "ClearProdutosCategoria",
                                    QueryMethodName = "GetPagedProdutosCategoria",
                                    CountingMethodName = "GetProdutosCategoriaCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosCategoria").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosCategoria" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosSubcategoria",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = "ProdutosCategoria",
                                    DisplayName = "ProdutosSubcategoria",
                                    ClearMethodName = "ClearProdutosSubcategoria",
                                    QueryMethodName = "GetPagedProdutosSubcategoria",
                                    CountingMethodName = "GetProdutosSubcategoriaCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosSubcategoria").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosFoto" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosFoto",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = null,
                                    DisplayName = "ProdutosFoto",
                                    ClearMethodName = "ClearProdutosFoto",
                                    QueryMethodName = "GetPagedProdutosFoto",
                                    CountingMethodName = "GetProdutosFotoCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosFoto").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosSegmento" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosSegmento",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = null,
                                    DisplayName = "ProdutosSegmento",
                                    ClearMethodName = "ClearProdutosSegmento",
                                    QueryMethodName = "GetPagedProdutosSegmento",
                                    CountingMethodName = "GetProdutosSegmentoCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosSegmento").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosSolucao" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosSolucao",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = null,
                                    DisplayName = "ProdutosSolucao",
                                    ClearMethodName = "ClearProdutosSolucao",
                                    QueryMethodName = "GetPagedProdutosSolucao",
                                    CountingMethodName = "GetProdutosSolucaoCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosSolucao").GetFunctionalPoints(false)
                                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosModelo" }))
            {
                EntityList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
                                {
                                    ClassName = "ProdutosModelo",
                                    NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniProdutos",
                                    ParentClassName = null,
                                    DisplayName = "ProdutosModelo",
                                    ClearMethodName = "ClearProdutosModelo",
                                    QueryMethodName = "GetPagedProdutosModelo",
                                    CountingMethodName = "GetProdutosModeloCounting",
                                    Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniProdutos.ProdutosModelo").GetFunctionalPoints(false)
                                });
            }
            // Serializes the whole list, empty or not, to a string with the shared
            // SerializationManager.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(EntityList);
        }

        #endregion

        #region ClearMethods

        /// <summary>
        /// Exposes ClearProdutos as a query marked without side effects and returns its result
        /// unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Produtos> ClearJsonProdutos()
        {
            return this.ClearProdutos();
        }

        #endregion
    }
}
