/*
 * Exposes a RIA domain service over the POS9508 Entity Framework context, serving branch lookups,
 * serialized entity metadata and blank template entities, and routing every save through an
 * overridden Submit. SubmitData and SaveEntities wrap changes in a ChangeSet and call Submit.
 * Submit first runs AdjustHierarchyForSaving, then base.Submit, which reaches PersistChangeSet,
 * where a TransactionScope is opened. After a submit with no errors, inserted entities refresh
 * their keys, and the scope is completed; it is always disposed in Submit's finally block. The
 * transactionScope, currentChangeSet, _keyMappings and _controlKeyMapping fields carry state
 * between these calls, so they are not safe to share across concurrent submits on one instance.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    #region REFERENCES
    #region NATIVES
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    #endregion REFERENCES
    #region BELTARO BUSINESS
    using Beltaro.POS9508.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    #endregion BELTARO BUSINESS
    #region BELTARO AUTHORISATION
    using System.ComponentModel.DataAnnotations;
    #endregion BELTARO AUTHORISATION
    #endregion REFERENCES

    #region PERSISTENCE
    [EnableClientAccess()]
    [LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Set either by the constructor or lazily in CreateObjectContext. An injected context is
        /// returned as is, without the timeout change or the metadata refresh.
        /// </summary>
        private Beltaro.POS9508.EDM.POS9508 dataContext;
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that repeated SubmitData calls neither re-run base initialization
        /// nor replace the AuthorizationContext.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set after hierarchy adjustment. It is assigned before validation, so
        /// GetChangeSet sees it even when the submit later fails.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Non-null only between PersistChangeSet and the finally block of Submit. Its presence is
        /// how Submit knows that persistence actually ran.
        /// </summary>
        private TransactionScope transactionScope;

        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the ExtendedPOS9508 constructor when this service builds its own context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Each shorter constructor delegates to the three-argument one and fills the missing
        /// arguments with an empty connection string or null.
        /// </summary>
        public LorveRexLojaTransitoEntradasDomainService()
            : this("", null, null)
        {
        }

        public LorveRexLojaTransitoEntradasDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LorveRexLojaTransitoEntradasDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LorveRexLojaTransitoEntradasDomainService(POS9508 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {

        }

        /// <summary>
        /// Filled inside Submit only while _controlKeyMapping is true. SaveEntities returns this
        /// same list instance, so a later SaveEntities call clears what an earlier caller received.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        bool _controlKeyMapping = false;

        /// <summary>
        /// Only stores its arguments. No context is created until ObjectContext is first used.
        /// </summary>
        public LorveRexLojaTransitoEntradasDomainService(string connectionString, POS9508 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input yields null, not an empty list, and the mapping flag is left
            // untouched.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            // Read in Submit's post-save loop to decide whether temporary-to-real key pairs are
            // recorded.
            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            // Resetting the flag keeps direct calls to Submit or SubmitData from recording
            // mappings.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // The service provider wraps this instance, so authorization checks can reach the
                // same service and its context.
                this.AuthorizationContext = new AuthorizationContext(new LorveRexLojaTransitoEntradasServiceProvider(this));

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Com esse override já criamos o dataContext com as configurações feitas no
        /// construtor novo.
        /// O Refresh do metadata é feito neste trecho.
        /// Além de inicializar o timeout para int.MaxValue.
        /// </summary>
        protected override Beltaro.POS9508.EDM.POS9508 CreateObjectContext()
        {
            // Building the context here only when none was supplied is what lets the headers and
            // connection-string constructors share one creation path.
            if (this.dataContext == null)
            {
                this.dataContext = new Beltaro.POS9508.EDM.ExtendedPOS9508(this.connectionString, this.Headers);
                this.dataContext.CommandTimeout = int.MaxValue;

                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public Beltaro.POS9508.EDM.POS9508 GetEDM()
        {
            // Reading ObjectContext triggers CreateObjectContext on first access, so this also
            // forces the lazy context creation.
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Only applies the change to the tracked context; nothing reaches the database until
            // SaveCustomChanges is called.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] prmEntityChanges = new ChangeSetEntry[1];
            // Enum.Parse maps the ChangeOperation by name, so Insert becomes
            // DomainOperation.Insert. A name with no DomainOperation counterpart throws
            // ArgumentException. The single entry gets id 0.
            prmEntityChanges[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));

            // Submit needs an initialized service. Thanks to the _isInitialized guard, calling
            // Initialize here on every submit costs nothing after the first time.
            this.Initialize(context);

            Submit(new ChangeSet(prmEntityChanges));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize runs, so no context or authorization is set
            // up.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> cseList = new List<ChangeSetEntry>();

            // Entry ids equal the list index (0, 1, 2 and so on), which keeps them unique within
            // the change set.
            for (int i = 0; i < entityChanges.Count; i++)
                cseList.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            this.Initialize(context);

            Submit(new ChangeSet(cseList));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets tracked entities to Unchanged after a successful
            // save, so a second call does not write the same changes again.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returning false here makes Submit return false before base.Submit runs. The other On*
        /// hooks are empty and mark the stages at which Submit and PersistChangeSet call them.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool lAccepted = false;

			// Selects entries whose entity is exactly named LojaEntradas and that carry no
			// association data. The name check excludes subclasses with other names. ToList fixes
			// the list before each entity adjusts the change set.
			List<ChangeSetEntry> csEntryList = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradas
                && e.Entity.GetType().Name == "LojaEntradas" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry csEntry in csEntryList)
            {
                // Any single entity reporting an adjustment is enough to force the change set to
                // be rebuilt below.
                if (((LojaEntradas)csEntry.Entity).AdjustHierarchyForSaving(csEntry, changeSet))
                    lAccepted = true;
            }

            {
				// The same selection and adjustment repeated for LojaTransitoEntradas entries,
				// after all LojaEntradas entries have been handled.
				List<ChangeSetEntry> csEntryList1 = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaTransitoEntradas
                && e.Entity.GetType().Name == "LojaTransitoEntradas" && e.Associations == null && e.OriginalAssociations == null).ToList();

                foreach (ChangeSetEntry csEntry1 in csEntryList1)
                {
                    if (((LojaTransitoEntradas)csEntry1.Entity).AdjustHierarchyForSaving(csEntry1, changeSet))
                        lAccepted = true;
                }

                {
					// Third pass, for wLojaTransitoEntradas entries. The three passes run in a
					// fixed order, parent types first.
					List<ChangeSetEntry> csEntryList2 = changeSet.ChangeSetEntries.Where(e => e.Entity is wLojaTransitoEntradas
                        && e.Entity.GetType().Name == "wLojaTransitoEntradas" && e.Associations == null && e.OriginalAssociations == null).ToList();

                    foreach (ChangeSetEntry csEntry2 in csEntryList2)
                    {
                        if (((wLojaTransitoEntradas)csEntry2.Entity).AdjustHierarchyForSaving(csEntry2, changeSet))
                            lAccepted = true;
                    }

                    if (lAccepted)
                    {
                        // Rebuilding from the current entries gives base.Submit a fresh ChangeSet
                        // that reflects the adjustments. When nothing was accepted, the original
                        // instance is returned unchanged.
                        changeSet = new ChangeSet(changeSet.ChangeSetEntries);
                    }
                }
            }
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The adjusted set replaces the parameter, so validation, persistence, key refresh
                // and the saved hook all work on it.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);

                // base.Submit drives authorization, validation and execution, then
                // PersistChangeSet, which is where transactionScope gets created.
                result = base.Submit(changeSet);

                // The scope is null when base.Submit stopped before persisting. Key refresh and
                // Complete are then skipped, and so are change sets with errors.
                if (!changeSet.HasError
                    && !transactionScope.IsNull())
                {
                    object oldValue = null;
                    object newValue = null;
                    string property = String.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is tracked, and its value is read before
                            // RefreshKeys so that it holds the client-side temporary key.
                            property = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            oldValue = changeSetEntry.Entity.GetPropertyValue(property);
                        }

                        // Only inserted entries of type Beltaro.Data.Entity get their keys
                        // refreshed from the store. Updates and deletes keep the key they arrived
                        // with.
                        if (changeSetEntry.Entity is Beltaro.Data.Entity &&
                            changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            newValue = changeSetEntry.Entity.GetPropertyValue(property);
                            // For an inserted entity whose temporary key -1 becomes 57 after
                            // RefreshKeys, this records TempValue -1 and RealValue 57. Updated and
                            // deleted entries record equal values.
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = newValue,
                                TempValue = oldValue
                            });
                        }
                    }

                    // Runs inside the still-open scope, so any work it does joins the same
                    // transaction.
                    this.OnTransactedChanges(changeSet);

                    // Complete is reached only on this success path. Disposing an uncompleted
                    // scope in finally rolls the transaction back.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The DomainException carries the caught exception's message and that exception's
                // InnerException, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on exception, and on the early false return, so a scope never
                // outlives one Submit call.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when no exception was thrown and validation passed. It still runs when
            // the change set has errors.
            this.OnSavedChanges(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists; otherwise a new one is started
            // at ReadCommitted isolation.
            this.transactionScope = new TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            // this.ChangeSet is the base service's current change set, which at this point is the
            // adjusted one passed to base.Submit.
            this.OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }


        /// <summary>
        /// The Json variants differ only in HasSideEffects=false; each variant delegates to
        /// GetLookUpFiliais with the same arguments and returns the same result.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpFiliais> GetAllJsonLookUpFiliais()
        {
            return this.GetLookUpFiliais(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpFiliais> GetAllLookUpFiliais()
        {
            return this.GetLookUpFiliais(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpFiliais> GetLookUpFiliaisByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpFiliais(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpFiliais> GetJsonLookUpFiliais(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpFiliais(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpFiliais> GetLookUpFiliais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a default search aimed at the FILIAIS set is built with
            // no expressions.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new EntitySearch()
                {
                    EdmEntityName = "FILIAIS"
                }
                : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // Overwritten unconditionally, so a deserialized search cannot choose a different
            // entity name.
            entitySearch.EntityName = "LookUpFiliais";

            // If either the property name or the serialized value is empty, no single-property
            // filter is added.
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty())
                ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // An existing expression list is joined to the new condition with "&&", so both
                // filters must hold.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % switches to Like: "01%" gives Like, while "01" or a number
                // gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string ef6Filter = string.Empty;
            List<ObjectParameter> ef6FilterParameterList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
                
                // The expressions are rewritten against the LookUpFiliais type before being turned
                // into an Entity SQL filter string with its parameter list.
                List<EntitySearch> entitySearchExpandedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(global::Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LookUpFiliais), true);

                ObjectContextExtensions.GetEntityQueryExpression(entitySearchExpandedList, ref ef6Filter, ef6FilterParameterList);
            }

            // With no filter, "true" makes the Where below return every FILIAIS row.
            if (ef6Filter.IsNullOrEmpty())
                ef6Filter = "true";

            // The string Where uses the generated filter and parameters. The query stays deferred
            // until the caller enumerates it.
            var enumerableResult = this.ObjectContext.FILIAIS.Where(ef6Filter, ef6FilterParameterList.ToArray());

            // Only COD_FILIAL is projected, into CodFilial.
            return enumerableResult.Select(entity => new LookUpFiliais()
            {
                CodFilial = entity.COD_FILIAL
            });

        }

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // The list grows only for matching names: a parent name such as LojaEntradas adds two
            // entries, parent and child. LojaEntradasDif adds one entry, and an unknown name
            // serializes an empty list.
            List<BeltaroEntityReferenceInfo> metadataList = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas"))
            {
                metadataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = @"LojaEntradas",
                    NameSpace = @"Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas",
                    ParentClassName = null,
                    DisplayName = @"LojaEntradas",
                    ClearMethodName = @"ClearLojaEntradas",
                    QueryMethodName = @"GetPagedLojaEntradas",
                    CountingMethodName = @"GetLojaEntradasCounting",
                    Properties = typeof(LojaEntradas).GetFunctionalPoints()
                });
            }

            // Child entry for the same parent name. ParentClassName ties it to LojaEntradas so
            // that consumers can nest it.
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas"))
            {
                metadataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = @"LojaEntradasProduto",
                    NameSpace = @"Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas",
                    ParentClassName = @"LojaEntradas",
                    DisplayName = @"LojaEntradasProduto",
                    ClearMethodName = @"ClearLojaEntradasProduto",
                    QueryMethodName = @"GetPagedLojaEntradasProduto",
                    CountingMethodName = @"GetLojaEntradasProdutoCounting",
                    Properties = typeof(LojaEntradasProduto).GetFunctionalPoints()
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif"))
            {
                metadataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = @"LojaEntradasDif",
                    NameSpace = @"Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas",
                    ParentClassName = null,
                    DisplayName = @"LojaEntradasDif",
                    ClearMethodName = @"ClearLojaEntradasDif",
                    QueryMethodName = @"GetPagedLojaEntradasDif",
                    CountingMethodName = @"GetLojaEntradasDifCounting",
                    Properties = typeof(LojaEntradasDif).GetFunctionalPoints()
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaTransitoEntradas"))
            {
                metadataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = @"LojaTransitoEntradas",
                    NameSpace = @"Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas",
                    ParentClassName = null,
                    DisplayName = @"LojaTransitoEntradas",
                    ClearMethodName = @"ClearLojaTransitoEntradas",
                    QueryMethodName = @"GetPagedLojaTransitoEntradas",
                    CountingMethodName = @"GetLojaTransitoEntradasCounting",
                    Properties = typeof(LojaTransitoEntradas).GetFunctionalPoints()
                });
            }

            // Child LojaTransitoEntradasProduto entry added under the LojaTransitoEntradas parent.
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaTransitoEntradas"))
            {
                metadataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = @"LojaTransitoEntradasProduto",
                    NameSpace = @"Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas",
                    ParentClassName = @"LojaTransitoEntradas",
                    DisplayName = @"LojaTransitoEntradasProduto",
                    ClearMethodName = @"ClearLojaTransitoEntradasProduto",
                    QueryMethodName = @"GetPagedLojaTransitoEntradasProduto",
                    CountingMethodName = @"GetLojaTransitoEntradasProdutoCounting",
                    Properties = typeof(LojaTransitoEntradasProduto).GetFunctionalPoints()
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas"))
            {
                metadataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = @"wLojaTransitoEntradas",
                    NameSpace = @"Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas",
                    ParentClassName = null,
                    DisplayName = @"wLojaTransitoEntradas",
                    ClearMethodName = @"ClearwLojaTransitoEntradas",
                    QueryMethodName = @"GetPagedwLojaTransitoEntradas",
                    CountingMethodName = @"GetwLojaTransitoEntradasCounting",
                    Properties = typeof(wLojaTransitoEntradas).GetFunctionalPoints()
                });
            }

            // Child entry whose class name ends in Produtos, linked to wLojaTransitoEntradas as
            // its parent.
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas"))
            {
                metadataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = @"wLojaTransitoEntradasProdutos",
                    NameSpace = @"Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas",
                    ParentClassName = @"wLojaTransitoEntradas",
                    DisplayName = @"wLojaTransitoEntradasProdutos",
                    ClearMethodName = @"ClearwLojaTransitoEntradasProdutos",
                    QueryMethodName = @"GetPagedwLojaTransitoEntradasProdutos",
                    CountingMethodName = @"GetwLojaTransitoEntradasProdutosCounting",
                    Properties = typeof(wLojaTransitoEntradasProdutos).GetFunctionalPoints()
                });
            }

            // Returned as a serialized string rather than objects, so callers must deserialize a
            // List of BeltaroEntityReferenceInfo.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metadataList);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaEntradas> ClearJsonLojaEntradas()
        {
            return this.ClearLojaEntradas();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaEntradas> ClearLojaEntradas()
        {
            // Returns a blank template: one empty parent holding one empty child in its product
            // list.
            List<LojaEntradas> lojaentradasList = new List<LojaEntradas>();
            lojaentradasList.Add(new LojaEntradas());
            // The child list is created as a List so that the cast on the next line can add to it.
            lojaentradasList[0].LojaEntradasProdutoList = new List<LojaEntradasProduto>();
            ((List<LojaEntradasProduto>)lojaentradasList[0].LojaEntradasProdutoList).Add(new LojaEntradasProduto());

            return lojaentradasList;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaEntradasProduto> ClearJsonLojaEntradasProduto()
        {
            return this.ClearLojaEntradasProduto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaEntradasProduto> ClearLojaEntradasProduto()
        {
            // A single blank entity with no children, used as a template.
            return new List<LojaEntradasProduto>() { new LojaEntradasProduto() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaEntradasDif> ClearJsonLojaEntradasDif()
        {
            return this.ClearLojaEntradasDif();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaEntradasDif> ClearLojaEntradasDif()
        {
            return new List<LojaEntradasDif>() { new LojaEntradasDif() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaTransitoEntradas> ClearJsonLojaTransitoEntradas()
        {
            return this.ClearLojaTransitoEntradas();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaTransitoEntradas> ClearLojaTransitoEntradas()
        {
            // Same template shape as ClearLojaEntradas: one blank parent with one blank child
            // product.
            List<LojaTransitoEntradas> lojatransitoentradasList = new List<LojaTransitoEntradas>();
            lojatransitoentradasList.Add(new LojaTransitoEntradas());
            lojatransitoentradasList[0].LojaTransitoEntradasProdutoList = new List<LojaTransitoEntradasProduto>();
            ((List<LojaTransitoEntradasProduto>)lojatransitoentradasList[0].LojaTransitoEntradasProdutoList).Add(new LojaTransitoEntradasProduto());

            return lojatransitoentradasList;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaTransitoEntradasProduto> ClearJsonLojaTransitoEntradasProduto()
        {
            return this.ClearLojaTransitoEntradasProduto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaTransitoEntradasProduto> ClearLojaTransitoEntradasProduto()
        {
            return new List<LojaTransitoEntradasProduto>() { new LojaTransitoEntradasProduto() };
        }

        /// <summary>
        /// GET-style variant that delegates to ClearwLojaTransitoEntradas, as the other Json
        /// methods do.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<wLojaTransitoEntradas> ClearJsonwLojaTransitoEntradas()
        {
            return this.ClearwLojaTransitoEntradas();
        }
    }
    #endregion PERSISTENCE
}
