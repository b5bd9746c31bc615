/*
 * Exposes MidProcesso records with their MidProcessoProduto children, plus a product lookup, as a
 * client-accessible Entity Framework domain service. Queries turn a serialized search, an example
 * entity or a cached search id into an Entity SQL filter over MID_PROCESSO or MID_PRODUTO, then
 * project the rows into the domain types. Saves go through Submit, which works in this order:
 * AdjustHierarchyForSaving reshapes the change set, the entity hooks run, then the base pipeline
 * calls the Insert, Update and Delete methods and PersistChangeSet. PersistChangeSet opens the
 * transaction scope that Submit later completes and disposes. IsSecure, the shared object context
 * and the key-mapping list are per-instance state carried across these calls.
 */
#pragma warning disable 1573, 1591
#region Generated Code

namespace Beltaro.MID6601.BO.MidProcessoDS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;

    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.MID6601.BO;
    
    using Beltaro.Tools;
    
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    
    /// <summary>
    /// Represents a DomainService class for the MidProcessoDS model.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewMidProcessoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
	[MidProcessoDSDomainServiceCustomAuthorization()]
    public partial class MidProcessoDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// Set only for the duration of a SaveEntities call; while true, Submit records one
        /// DataKeyMapping per saved entry in _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Object context given by a constructor or built lazily by CreateObjectContext; once set,
        /// it is reused for the life of this instance.
        /// </summary>
        private Beltaro.MID6601.EDM.MID6601 dataContext;
        /// <summary>
        /// Used only when CreateObjectContext must build its own context; the parameterless and
        /// header-only constructors pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Makes Initialize run its body once, so SubmitData can call Initialize on every save
        /// without resetting the authorization context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Change set last handed to Submit after hierarchy adjustment, exposed through
        /// GetChangeSet so entity hooks can see the whole batch.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet and completed, disposed and cleared by Submit; it is
        /// non-null only between those two points of a single save.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;
        
        /// <summary>
        /// Once true, the query and change methods skip their explicit authorization block; each of
        /// them sets it after a successful check, so later calls on the same instance are not
        /// re-authorized.
        /// </summary>
        public bool IsSecure { get; set; }
        	    
        /// <summary>
        /// Passed to ExtendedMID6601 when the service builds its own context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
       
        /// <summary>
        /// With no connection string, context or headers, the object context is later built from an
        /// empty connection string.
        /// </summary>
        public MidProcessoDSDomainService() : this("", null, null)
        {
        }
        
        /// <summary>
        /// Only the connection string is given; the context is built from it on first use.
        /// </summary>
        public MidProcessoDSDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Headers reach the context only if this service builds it, which it will here since no
        /// context is supplied.
        /// </summary>
        public MidProcessoDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Reuses the supplied context instead of building one, so CreateObjectContext never
        /// constructs ExtendedMID6601 for this instance.
        /// </summary>
        public MidProcessoDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Filled by Submit while _controlKeyMapping is true and returned by SaveEntities; the same
        /// list instance is cleared at the start of every SaveEntities call, so a caller holding an
        /// earlier result sees it emptied.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// All constructors funnel here; only fields are stored, and no database work happens until
        /// the object context is first needed.
        /// </summary>
        public MidProcessoDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;         
            Headers = headers;
        }

        /// <summary>
        /// Saves a batch of raw entries and reports how each entity's first key changed; an empty
        /// list returns null rather than an empty list, and no Submit runs. Ignore keeps this
        /// method out of the client-visible operations.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            // Cleared first so the result holds only mappings from this batch.
            _keyMappings.Clear();
            // Turns on key capture inside Submit; it is turned back off right after Submit
            // returns.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Initializes the domain service.
        /// </summary>
        /// <param name="context">The domain service's context.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard keeps base initialization and the authorization context from being
            // replaced when SubmitData calls this on an already initialized service.
            if (!_isInitialized)
            {
                base.Initialize(context);

				// Authorization attributes evaluated through this context get a
				// MidProcessoDSServiceProvider built around this service instance.
				base.AuthorizationContext = new AuthorizationContext(new MidProcessoDSServiceProvider(this));
								
                _isInitialized = true;
            }
        }
        
		protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext() {
            // Builds the context only once; a context injected through a constructor is used as
            // is, without the timeout and metadata refresh below.
            if (dataContext == null)
            {
                dataContext = new ExtendedMID6601(this.connectionString, Headers);
                // Commands get the largest possible timeout, so long-running queries and saves are
                // not cut off by the provider default.
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext; 
		}
            
        /// <summary>
        /// Gets the currently processed Change_Set
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Null until the first Submit; afterwards it is the adjusted change set, which may be
            // a different instance from the one the caller passed in.
            return currentChangeSet;
        }
        
        /// <summary>
        /// Gets the EDM.
        /// </summary>
        [Ignore()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM ()
        {
            // Reading ObjectContext makes the base service call CreateObjectContext on first use,
            // so this returns the same context the queries and saves use.
            return base.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies one entity change straight to the object context, outside the Submit
            // pipeline: no hierarchy adjustment, hooks, authorization or transaction scope; the
            // change stays pending until SaveCustomChanges.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = new ChangeSetEntry[1];
            // The ChangeOperation is mapped to DomainOperation by name, so both enums must share
            // member names; a name missing from DomainOperation makes Enum.Parse throw
            // ArgumentException. The single entry gets id 0.
            entries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
            // Submit needs an initialized service context; the guard in Initialize makes repeat
            // calls harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)       
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list position, so three changes get ids 0, 1 and 2; each
                // operation is converted by name as in the single-entity overload.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges put into the context and accepts the changes
            // afterwards, so tracked entities return to the unchanged state.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Validate changes before persisted.
        /// </summary>
        /// <param name="changeSet">A changeset.</param>
        /// <returns>True if the validation was performed successfully, false otherwise.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always true here, so Submit never stops at validation; a false result would make
            // Submit return false before any hook or save runs.
            return true;
        }

       /// <summary>
        /// Called when [saving changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
			#region MidProcesso
            // Runs before base.Submit, so MidProcesso entities act on their pending operation
            // before the base pipeline authorizes, validates and calls the Insert, Update and
            // Delete methods; the type test also matches subclasses.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcesso))
            {
                ((MidProcesso)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
			#endregion
        }
 
        /// <summary>
        /// Called when [saved changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
       /// <summary>
        /// Called when [valid participant changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
			#region MidProcesso
            // Called from PersistChangeSet after the transaction scope is opened and before the
            // context saves; all MidProcesso entries are handled before any MidProcessoProduto
            // entry.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcesso))
            {
                ((MidProcesso)entry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
			#endregion

			#region MidProcessoProduto
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoProduto))
            {
                ((MidProcessoProduto)entry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
			#endregion
        }

        /// <summary>
        /// Called when [transacted changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        
        }

        /// <summary>
        /// Lets each plain MidProcesso entry reshape the change set before saving, and rebuilds the
        /// ChangeSet only when some entry reports a change; otherwise the original instance is
        /// returned.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjusted = false;
			
            #region MidProcesso
            // Picks entries whose entity type is named exactly MidProcesso, which excludes
            // subclasses, and that carry no association maps in either direction; ToList takes a
            // snapshot so the loop does not enumerate the change set's entries while the hooks
            // receive that change set.
            List<ChangeSetEntry> changeSetEntriesMidProcesso = changeSet.ChangeSetEntries.Where(
                e =>
                e.Entity is MidProcesso && e.Entity.GetType().Name == "MidProcesso" &&
                e.Associations == null && e.OriginalAssociations == null).
                ToList<ChangeSetEntry>();

            foreach (ChangeSetEntry entry in changeSetEntriesMidProcesso)
            {
                // Every matching entry is visited even after one returns true; adjusted only
                // records that at least one did.
                if (((MidProcesso)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    adjusted = true;
            }
              
            #endregion	
            
            if (adjusted)
            {
                // A new ChangeSet is built from the current entry collection so the rest of Submit
                // works on the entries as the hooks left them.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            
            return changeSet;
        }
        
        /// <summary>
        /// Persists the change set.
        /// </summary>
        /// <returns>True if the operation completed successfully, otherwise false.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation fails or when base.Submit reports failure.
            bool result = false;
			
            try
            {
                // The adjusted set replaces the parameter and is stored for GetChangeSet before
                // any hook runs.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);
				
                // Runs the base pipeline, which invokes the Insert, Update and Delete methods
                // below and then PersistChangeSet; the transaction scope exists afterwards only if
                // that persist step was reached.
                result = base.Submit(changeSet);
				object outValue,outValue2;
				string outProperty;
				
                // Post-save work runs only when no entry has errors and PersistChangeSet opened a
                // scope; otherwise the scope is disposed in finally without Complete, which rolls
                // the transaction back.
                if (!changeSet.HasError && !ObjectExtension.IsNull(transactionScope))
                {
                	outValue = null;
                	outValue2 = null;
                	outProperty = string.Empty;
                    // Visits every entry, including updates and deletes; for those RefreshKeys is
                    // not called, so their recorded mapping has equal temporary and real values.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is tracked, so for a composite key the
                            // mapping covers one key column.
                            outProperty = entry.Entity.GetType().GetKeyProperties().First();
                            // The value read before RefreshKeys is the key as the client sent it.
                            outValue2 = entry.Entity.GetPropertyValue(outProperty);
                        }

                        // Only inserted Beltaro.Data.Entity instances have their keys refreshed
                        // after the save.
                        if (((entry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)))
                        {
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            outValue = entry.Entity.GetPropertyValue(outProperty);
                            // The value after RefreshKeys is stored as RealValue; for example, a
                            // first key of 0 before the refresh and 57 after gives TempValue 0 and
                            // RealValue 57 under the entity type's full name.
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = outValue, TempValue = outValue2 });
                        }
                    }
                    
                    // Runs inside the still-open scope, right before Complete.
                    this.OnTransactedChanges(changeSet);

                    // Marks the transaction to commit; the commit itself happens when the scope is
                    // disposed in finally.
                    transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Any exception is rethrown as a new DomainException carrying the caught message
                // and the caught exception's inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    // Disposing an uncompleted scope rolls back; clearing the field means the next
                    // save has no scope until PersistChangeSet creates one.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
			
			// Runs only when Submit did not throw; an early validation return also skips it.
			this.OnSavedChanges(changeSet);
			
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // Opens a Required scope at ReadCommitted, so the transacting hooks and the context's
            // save share one ambient transaction that Submit later completes or abandons.
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});
            
            // this.ChangeSet is the base service's current change set, the one Submit passed to
            // base.Submit.
            OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }
        

        
		#region Extensões para a entidade LookUpMproduto
        /// <summary>
        /// Same results as GetAllLookUpMproduto; only HasSideEffects differs, and false lets the
        /// client issue the query as a GET request.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetAllJsonLookUpMproduto()
        {
            return this.GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Retorna todos os registros de LookUpMproduto
        /// </summary>
        /// <returns>Todos os registro de LookUpMproduto</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetAllLookUpMproduto()
        {
            // Empty property and search arguments give an unfiltered product lookup.
            return this.GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }

		/// <summary>
        /// Retorna os registros de LookUpMproduto de acordo com a pesquisa informada
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>Resultado do método GetLookUpMproduto</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMprodutoByEntitySearch(string serializedEntitySearch)
        {
            // No property filter; only the serialized search narrows the products.
            return this.GetLookUpMproduto(string.Empty, string.Empty, serializedEntitySearch);
        }
		
        /// <summary>
        /// Apresenta o resultado do método <see cref="GetLookUpMproduto(string, string, string)"/> no formato JSON
        /// </summary>
        /// <param name="propertyName">Parâmetro LookUpMproduto-propertyName do tipo string</param>
        /// <param name="serializedPropertyValue">Parâmetro LookUpMproduto-propertyValue serializado para string</param>
        /// <returns>Resultado do método GetLookUpMproduto no formato JSON</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetJsonLookUpMproduto(string propertyName, string serializedPropertyValue)
        {
            // Filters by a single property value with no saved search.
            return this.GetLookUpMproduto(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Retorna os produtos filtrados pela propriedade e pela pesquisa informadas
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetro GetLookUpMproduto-entitySearch serializedo para string</param>
        /// <returns>Resultado do método GetLookUpMproduto</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMproduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a search string, a blank EntitySearch aimed at MID_PRODUTO is used; a
            // supplied search keeps its own EdmEntityName.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            
            // The entity name is always forced to LookUpMproduto, whatever the deserialized search
            // carried.
            entitySearch.EntityName = "LookUpMproduto";

            // A property filter exists only when both the property name and its serialized value
            // are non-empty.
            object propertyFilter = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyFilter.IsNullOrEmpty())
            {
                // Joins the new condition to existing expressions with a logical and.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing a percent sign switches the operator to Like; for
                // example, DescrProduto with the value %PARAF% becomes a Like test, while a number
                // or a plain string uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyFilter != null && propertyFilter is String && propertyFilter.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyFilter));
            }
            
           	var entityQueryExpr = string.Empty;

            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            
                            // The expression builder runs only when some expression exists; the
                            // search is wrapped in a one-element list, and its field names are
                            // mapped through ReplaceFieldToFilterDataKey for LookUpMproduto before
                            // being turned into an Entity SQL predicate and parameters.
                            if (entitySearch.Expressions.Count > 0)
                {
                    List<EntitySearch> entitySearches = new List<EntitySearch>();
                    entitySearches.Add(entitySearch);
                    List<EntitySearch> updatedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(Beltaro.MID6601.BO.MidProcessoDS.LookUpMproduto), true);
                    updatedEntitySearches.GetEntityQueryExpression(ref entityQueryExpr, entityQueryParameters);
                }                
                       
            // With no filter the predicate is the literal true, so Where returns every product
            // row.
            if (entityQueryExpr.IsNullOrEmpty())
                entityQueryExpr = "true";            
            
            // Where with a string predicate is Entity SQL evaluated against MID_PRODUTO, with the
            // built parameters bound to it.
            ObjectQuery<MID_PRODUTO> result1 = ObjectContext.MID_PRODUTO.Where(entityQueryExpr, entityQueryParameters.ToArray());
            
            // Projects only the description and id; the query stays deferred until the caller
            // enumerates it.
            return result1.Select(entity => new LookUpMproduto() { DescrProduto = entity.DESCR_PRODUTO, IdProduto = entity.ID_PRODUTO });
        }
        
		#endregion

		/// <summary>
        /// Retorna informações dos metadados da entidade
        /// </summary>
        /// <param name="entityName">Nome da Entidade</param>
        /// <returns>Objeto serializado com as informações.</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Same metadata string as GetMetaData, exposed as an operation without side effects.
            return this.GetMetaData(entityName);
        }
		[Query(HasSideEffects = true)]
        public IEnumerable<MidProcesso> ClearMidProcesso()
        {

            
            // Returns a single blank MidProcesso whose product list holds one blank
            // MidProcessoProduto; nothing is read from or written to the database.
            List<Beltaro.MID6601.BO.MidProcessoDS.MidProcesso> result = new List<Beltaro.MID6601.BO.MidProcessoDS.MidProcesso>();
            
            Beltaro.MID6601.BO.MidProcessoDS.MidProcesso item = new Beltaro.MID6601.BO.MidProcessoDS.MidProcesso();
            result.Add(item);
            
				
            item.MidProcessoProdutoList = new List<Beltaro.MID6601.BO.MidProcessoDS.MidProcessoProduto>();
            ((List<Beltaro.MID6601.BO.MidProcessoDS.MidProcessoProduto>)item.MidProcessoProdutoList).Add(new Beltaro.MID6601.BO.MidProcessoDS.MidProcessoProduto());
						
            return result;

        }
        
        [Query(HasSideEffects = false)]
        public IEnumerable<MidProcesso> ClearJsonMidProcesso()
        {
            // Same blank template as ClearMidProcesso, exposed without side effects.
            return this.ClearMidProcesso();
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> infoEntities = new List<BeltaroEntityReferenceInfo>(); 
                // Both checks below test the same name, so asking for MidProcesso yields two
                // entries, the root and its Produtos child; any other name yields an empty
                // serialized list.
                if (entityName.InList(new[] { "Beltaro.MID6601.BO.MidProcessoDS.MidProcesso" }))
            {
                // Type.GetType with a namespace-qualified name and no assembly name resolves only
                // within the calling assembly or the core library, so these types must stay in
                // this assembly for Properties to be filled.
                infoEntities.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidProcesso",
                    NameSpace = "Beltaro.MID6601.BO.MidProcessoDS",
                    ParentClassName = null,
                    DisplayName = "MidProcesso",
                    ClearMethodName = "ClearMidProcesso",
                    QueryMethodName = "GetPagedMidProcesso",
                    CountingMethodName = "GetMidProcessoCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidProcessoDS.MidProcesso"), false)

                });
            }
                
                if (entityName.InList(new[] { "Beltaro.MID6601.BO.MidProcessoDS.MidProcesso" }))
            {
                // The child entry names MidProcesso as its parent and points at the product clear,
                // paged query and counting operations.
                infoEntities.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidProcessoProduto",
                    NameSpace = "Beltaro.MID6601.BO.MidProcessoDS",
                    ParentClassName = "MidProcesso",
                    DisplayName = "Produtos",
                    ClearMethodName = "ClearMidProcessoProduto",
                    QueryMethodName = "GetPagedMidProcessoProduto",
                    CountingMethodName = "GetMidProcessoProdutoCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidProcessoDS.MidProcessoProduto"), false)

                });
            }
                

            // The list, empty or not, is serialized to a string for the client.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(infoEntities);
        }
		[Query(HasSideEffects = true)]
        public IEnumerable<MidProcessoProduto> ClearMidProcessoProduto()
        {
            
            
            // One blank product, the same kind of child that ClearMidProcesso attaches.
            return new List<Beltaro.MID6601.BO.MidProcessoDS.MidProcessoProduto>(){
					new Beltaro.MID6601.BO.MidProcessoDS.MidProcessoProduto()
				};
        }
        
        [Query(HasSideEffects = false)]
        public IEnumerable<MidProcessoProduto> ClearJsonMidProcessoProduto()
        {
            // Same blank product as ClearMidProcessoProduto, exposed without side effects.
            return this.ClearMidProcessoProduto();
        }

        #region Extensões para a entidade MidProcesso
        /// <summary>
        /// Retorna todas os registros de MidProcesso no formato JSon
        /// </summary>
        /// <returns>Todos os registros de MidProcesso no formato JSon</returns>
        [Query(HasSideEffects = false)]
        [MidProcessoQueryCustomAuthorization()]
		[MidProcessoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcesso> GetJsonMidProcesso()
        {
            // Delegates to GetMidProcesso as a query without side effects, under the same
            // MidProcesso query authorization attributes.
            return this.GetMidProcesso();
        }
        
        [Query(HasSideEffects = false)]
		[MidProcessoProdutoQueryCustomAuthorization()]
		[MidProcessoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoProduto> GetJsonMidProcessoProduto()
        {
            // Delegates to GetMidProcessoProduto as a query without side effects, under the
            // product query authorization attributes.
            return this.GetMidProcessoProduto();
        }
        
        /// <summary>
        /// Retorna todas os registros de MidProcesso no formato JSon
        /// </summary>
        /// <returns>Todos os registros de MidProcesso no formato JSon</returns>
        [Query(HasSideEffects = false)]
        [MidProcessoQueryCustomAuthorization()]
		[MidProcessoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcesso> GetJsonMidProcessoNoAssociations()
        {
            // Runs the scalar-only MidProcesso query below; its authorization block recognizes
            // this wrapper's name.
            return this.GetMidProcessoNoAssociations();
        }        
        /// <summary>
        /// Retorna todas os registros de MidProcesso
        /// </summary>
        /// <returns>Todos os registros de MidProcesso</returns>
        [Query(HasSideEffects = true)]
        [MidProcessoQueryCustomAuthorization()]
		[MidProcessoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcesso> GetMidProcessoNoAssociations()
        {
            // Aplica segurança
            if (!IsSecure)
            {
                // The explicit check is skipped when the running operation is this method or its
                // JSON wrapper, because those operations already carry the authorization
                // attributes; for any other caller, or with no context, the Auto attribute is
                // checked here. The commas make the match exact: an operation named GetMidProcesso
                // becomes ,GetMidProcesso, and is not found in the list.
                if (!(((base.AuthorizationContext != null) && (base.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (",GetMidProcessoNoAssociations,GetJsonMidProcessoNoAssociations,".Contains(("," + base.ServiceContext.Operation.Name) + ",")))))
                {
                    // A denied result throws DomainException with the attribute's message before
                    // any query is built.
                    AuthorizationResult result = new MidProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Marks the instance as checked so later query and change calls skip their
                    // block.
                    IsSecure = true;
                }
            }            
            // Only the four scalar columns are projected; no product list is loaded, and the query
            // is deferred.
            IQueryable<MidProcesso> result1 = ObjectContext.MID_PROCESSO.Select(entity0 => new MidProcesso() { DescrProcesso = entity0.DESCR_PROCESSO, IdProcesso = entity0.ID_PROCESSO, Inativo = entity0.INATIVO, IntervaloProcPadrao = entity0.INTERVALO_PROC_PADRAO });
            return result1;
        }
        
        [Query(HasSideEffects = false)]
		[MidProcessoProdutoQueryCustomAuthorization()]
		[MidProcessoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoProduto> GetJsonMidProcessoProdutoNoAssociations()
        {
            // Delegates to GetMidProcessoProdutoNoAssociations as a query without side effects.
            return this.GetMidProcessoProdutoNoAssociations();
        }        

        /// <summary>
        /// Registra uma pesquisa dinâmica que será usada em outras chamadas subsequentes para esta pesquisa.
        /// </summary>
        /// <param name="entitySearchId">Identificador da chave da pesquisa</param>
        /// <param name="searchDefinition">Definição de pesquisa a ser adicionada</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the raw definition text under the Guid's string form, so the ById queries
            // below can look it up with the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Elimina uma pesquisa salva como chave em um cache de sessão
        /// </summary>
        /// <param name="entitySearchId">Identificador da chave da pesquisa</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Drops the cached definition; later ById calls for this id no longer find its search
            // text in the cache.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// Retorna os registros de MidProcesso de acordo com a pesquisa salva no cache
        /// </summary>
        /// <param name="entitySearchId">Identificador da chave da pesquisa</param>
        /// <returns>Registro de MidProcesso</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcesso> GetMidProcessoByEntitySearchId(Guid entitySearchId)
        {
            // The cached value is read with as string, so a cached object that is not a string
            // reaches the search as null.
            var search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidProcessoByEntitySearch(search);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoProduto> GetMidProcessoProdutoByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup as for MidProcesso, feeding the product search.
            var search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidProcessoProdutoByEntitySearch(search);
        }
        
        /// <summary>
        /// Retorna os registros de MidProcesso de acordo com a pesquisa salva no cache
        /// </summary>
        /// <param name="entitySearchId">Identificador da chave da pesquisa</param>
        /// <returns>Registro de MidProcesso</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcesso> GetMidProcessoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, feeding the scalar-only MidProcesso search.
            var search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidProcessoByEntitySearchNoAssociations(search);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoProduto> GetMidProcessoProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidProcessoProdutoByEntitySearchNoAssociations(search);
        }
        
        /// <summary>
        /// Retorna os registros de MidProcesso de acordo com os exemplos informados
        /// </summary>
        /// <returns>Registros de MidProcesso filtrados</returns>
        [Ignore()]
        public IEnumerable<MidProcesso> GetMidProcessoByExample(MidProcesso entity)
        {
            // Builds search criteria from the example entity's values and round-trips them through
            // serialization, because the target query takes only the serialized form.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            
            return this.GetMidProcessoByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore()]
        public IEnumerable<MidProcessoProduto> GetMidProcessoProdutoByExample(MidProcessoProduto entity)
        {
            // Same round trip as GetMidProcessoByExample, for products.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            
            return this.GetMidProcessoProdutoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Retorna os registros de MidProcesso de acordo com os exemplos informados
        /// </summary>
        /// <returns>Registros de MidProcesso filtrados</returns>
        [Ignore()]
        public IEnumerable<MidProcesso> GetMidProcessoByExampleNoAssociations(MidProcesso entity)
        {
            
            // Same round trip, ending in the scalar-only MidProcesso search.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            
            return this.GetMidProcessoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore()]
        public IEnumerable<MidProcessoProduto> GetMidProcessoProdutoByExampleNoAssociations(MidProcessoProduto entity)
        {
            
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            
            return this.GetMidProcessoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Retorna todas os registros de MidProcesso filtrados no formato JSon
        /// </summary>
        /// <returns>Todos os registros de MidProcesso no formato JSon e com o filtro aplicado</returns>
        [Query(HasSideEffects = false)]
        [MidProcessoQueryCustomAuthorization()]
		[MidProcessoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcesso> GetJsonMidProcessoByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to GetMidProcessoByEntitySearch as a query without side effects.
            return this.GetMidProcessoByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = false)]
		[MidProcessoProdutoQueryCustomAuthorization()]
		[MidProcessoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoProduto> GetJsonMidProcessoProdutoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidProcessoProdutoByEntitySearch(serializedEntitySearch);
        }
               
        /// <summary>
        /// Retorna todas os registros de MidProcesso filtrados no formato JSon
        /// </summary>
        /// <returns>Todos os registros de MidProcesso no formato JSon e com o filtro aplicado</returns>
        [Query(HasSideEffects = false)]
        [MidProcessoQueryCustomAuthorization()]
		[MidProcessoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcesso> GetJsonMidProcessoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to the scalar-only search below; its authorization block recognizes this
            // wrapper's name.
            return this.GetMidProcessoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Retorna os registros de MidProcesso de acordo com a pesquisa salva no parâmetro serialziedEntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetro GetMidProcesso-entitySearch serializedo para string</param>
        /// <returns>Registro de MidProcesso</returns>
        [Query(HasSideEffects = true)]
        [MidProcessoQueryCustomAuthorization()]
		[MidProcessoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcesso> GetMidProcessoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Aplica segurança
            if (!IsSecure)
            {
                // Same exact-name check as the other queries, for this method and its JSON
                // wrapper.
                if (!(((base.AuthorizationContext != null) && (base.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (",GetMidProcessoByEntitySearchNoAssociations,GetJsonMidProcessoByEntitySearchNoAssociations,".Contains(("," + base.ServiceContext.Operation.Name) + ",")))))
                {
                    AuthorizationResult result = new MidProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }            
            // A search string that IsNullOrEmpty reports as empty yields an empty list, which
            // leaves the predicate empty and, below, true.
            List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            var entityQueryExpr = string.Empty;

            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            
            // Field names in the searches are mapped through ReplaceFieldToFilterDataKey for
            // MidProcesso before the Entity SQL predicate and its parameters are produced.
            List<EntitySearch> updatedSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(Beltaro.MID6601.BO.MidProcessoDS.MidProcesso), true);
            updatedSearches.GetEntityQueryExpression(ref entityQueryExpr, entityQueryParameters);
                       
            // No criteria means the literal true predicate, returning every MID_PROCESSO row.
            if (entityQueryExpr.IsNullOrEmpty())
                entityQueryExpr = "true";            
            
            ObjectQuery<MID_PROCESSO> result1 = ObjectContext.MID_PROCESSO.Where(entityQueryExpr, entityQueryParameters.ToArray());
            
            return result1.Select(entity0 => new MidProcesso() { DescrProcesso = entity0.DESCR_PROCESSO, IdProcesso = entity0.ID_PROCESSO, Inativo = entity0.INATIVO, IntervaloProcPadrao = entity0.INTERVALO_PROC_PADRAO });
        }
        
        [Query(HasSideEffects = false)]
		[MidProcessoProdutoQueryCustomAuthorization()]
		[MidProcessoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoProduto> GetJsonMidProcessoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidProcessoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Retorna os registros de MidProcesso de acordo com a pesquisa salva no parâmetro serialziedEntitySearch e aplicando uma paginação
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto que representa a pesquisa serializado</param>
        /// <param name="skip">Número de registros a serem pulados</param>
        /// <param name="take">Número de registros a serem pegos</param>
        /// <returns>Registros de MidProcesso</returns>
        [Query(HasSideEffects = false)]
        [MidProcessoQueryCustomAuthorization()]
		[MidProcessoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcesso> GetJsonPagedMidProcesso(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedMidProcesso with the same skip and take; its authorization
            // block recognizes this wrapper's name.
            return this.GetPagedMidProcesso(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Retorna os registros de MidProcesso de acordo com a pesquisa salva no parâmetro serialziedEntitySearch e aplicando a paginação
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto que representa a pesquisa serializado</param>
        /// <param name="skip">Número de registros a serem pulados</param>
        /// <param name="take">Número de registros a serem pegos</param>
        /// <returns>Registro de MidProcesso</returns>
        [Query(HasSideEffects = true)]
        [MidProcessoQueryCustomAuthorization()]
		[MidProcessoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcesso> GetPagedMidProcesso(string serializedEntitySearch, int skip, int take)
        {
            // Aplica segurança
            if (!IsSecure)
            {
                // Same authorization scheme, keyed to the paged method and its JSON wrapper.
                if (!(((base.AuthorizationContext != null) && (base.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (",GetPagedMidProcesso,GetJsonPagedMidProcesso,".Contains(("," + base.ServiceContext.Operation.Name) + ",")))))
                {
                    AuthorizationResult authorizationResult = new MidProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }            
            List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            var entityQueryExpr = string.Empty;

            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            
            List<EntitySearch> updatedSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(Beltaro.MID6601.BO.MidProcessoDS.MidProcesso), true);
            updatedSearches.GetEntityQueryExpression(ref entityQueryExpr, entityQueryParameters);
                       
            if (entityQueryExpr.IsNullOrEmpty())
                entityQueryExpr = "true";            
            
            ObjectQuery<MID_PROCESSO> result1 = ObjectContext.MID_PROCESSO.Where(entityQueryExpr, entityQueryParameters.ToArray());
                        
            // Ordering by ID_PROCESSO before Skip is required by LINQ to Entities and keeps pages
            // stable; with skip 20 and take 10 the result is the 21st to 30th process by id.
            IQueryable<MidProcesso> result = result1.OrderBy(entity0 => entity0.ID_PROCESSO).Select(entity0 => new MidProcesso() { DescrProcesso = entity0.DESCR_PROCESSO, IdProcesso = entity0.ID_PROCESSO, Inativo = entity0.INATIVO, IntervaloProcPadrao = entity0.INTERVALO_PROC_PADRAO }).Skip(skip).Take(take);
            return result;
        }
        
        [Query(HasSideEffects = false)]
		[MidProcessoProdutoQueryCustomAuthorization()]
		[MidProcessoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoProduto> GetJsonPagedMidProcessoProduto(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidProcessoProduto(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Retorna a contagem de registros de MidProcesso de acordo com a pesquisa salva no parâmetro serialziedEntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto que representa a pesquisa serializado</param>
        /// <returns>Contagem de registros de MidProcesso</returns>
        [Invoke(HasSideEffects = true)]
        [MidProcessoQueryCustomAuthorization()]
        [MidProcessoQueryCustomAuthorizationAuto()]
        public int GetMidProcessoCounting(string serializedEntitySearch)
        {
            // Uses the same filter pipeline as GetPagedMidProcesso, so a count matches the rows
            // that paging with the same search would walk through.
            List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            var entityQueryExpr = string.Empty;

            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            
            List<EntitySearch> updatedSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(Beltaro.MID6601.BO.MidProcessoDS.MidProcesso), true);
            updatedSearches.GetEntityQueryExpression(ref entityQueryExpr, entityQueryParameters);

            if (entityQueryExpr.IsNullOrEmpty())
                entityQueryExpr = "true";
            
            ObjectQuery<MID_PROCESSO> result1 = ObjectContext.MID_PROCESSO.Where(entityQueryExpr, entityQueryParameters.ToArray());
            
            // Unlike the query methods, which return deferred results, this executes the count
            // immediately and returns a number.
            return result1.Select(entity => 1).Count();
        }

		
        [Update()]
		[MidProcessoUpdateCustomAuthorization()]
		[MidProcessoUpdateCustomAuthorizationAuto()]
        public void UpdateMidProcesso(MidProcesso entity)
        {
            // Aplica segurança
            if (!IsSecure)
            {
                // Change methods match the operation name exactly and have no JSON wrapper; when
                // invoked as UpdateMidProcesso the method's own attributes apply, otherwise the
                // Auto attribute is checked here.
                if (!((base.AuthorizationContext != null) && ((base.ServiceContext != null) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "UpdateMidProcesso")))))
                {
                    AuthorizationResult result = new MidProcessoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }            
            // No original entity is passed, so ApplyChanges works from the entity's current values
            // alone.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }

        [Insert()]
		[MidProcessoInsertCustomAuthorization()]
		[MidProcessoInsertCustomAuthorizationAuto()]
        public void InsertMidProcesso(MidProcesso entity)
        {
            // Aplica segurança
            if (!IsSecure)
            {
                // Exact-name check for InsertMidProcesso, same scheme as the update.
                if (!((base.AuthorizationContext != null) && ((base.ServiceContext != null) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "InsertMidProcesso")))))
                {
                    AuthorizationResult result = new MidProcessoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }            
            // Applied as an insert with no original; new keys are read back later by Submit
            // through RefreshKeys.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }
        
        [Delete()]
		[MidProcessoDeleteCustomAuthorization()]
		[MidProcessoDeleteCustomAuthorizationAuto()]
        public void DeleteMidProcesso(MidProcesso entity)
        {
            // Aplica segurança
            if (!IsSecure)
            {
                // Exact-name check for DeleteMidProcesso, same scheme as the update.
                if (!((base.AuthorizationContext != null) && ((base.ServiceContext != null) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "DeleteMidProcesso")))))
                {
                    AuthorizationResult result = new MidProcessoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }            
            // Applied as a delete with no original entity.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }
        
        #endregion
        
		[Update()]
		[MidProcessoProdutoUpdateCustomAuthorization()]
		[MidProcessoProdutoUpdateCustomAuthorizationAuto()]
        public void UpdateMidProcessoProduto(MidProcessoProduto entity)
        {
            // Aplica segurança
            if (!IsSecure)
            {
                if (!((base.AuthorizationContext != null) && ((base.ServiceContext != null) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "UpdateMidProcessoProduto")))))
                {
                    AuthorizationResult result = new MidProcessoProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }            
            
            // The child's change is skipped when its parent MidProcesso is being deleted in the
            // same change set; it is applied when the parent is null, when no change set is
            // active, or when the parent has any other operation.
            if (entity.MidProcesso.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcesso) != ChangeOperation.Delete)
            {            
            	// The parent is passed along, so the product change is applied together with its
            	// MidProcesso.
            	entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.MidProcesso);
            }
        }

        [Insert()]
		[MidProcessoProdutoInsertCustomAuthorization()]
		[MidProcessoProdutoInsertCustomAuthorizationAuto()]
        public void InsertMidProcessoProduto(MidProcessoProduto entity)
        {
            // Aplica segurança
            if (!IsSecure)
            {
                // Exact-name check for InsertMidProcessoProduto, same scheme as the other change
                // methods.
                if (!((base.AuthorizationContext != null) && ((base.ServiceContext != null) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "InsertMidProcessoProduto")))))
                {
                    AuthorizationResult result = new MidProcessoProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }            
            
            // Same parent-delete rule as UpdateMidProcessoProduto.
            if (entity.MidProcesso.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcesso) != ChangeOperation.Delete)
            {            
            	entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.MidProcesso);
            }
        }
        
        [Delete()]
		[MidProcessoProdutoDeleteCustomAuthorization()]
		[MidProcessoProdutoDeleteCustomAuthorizationAuto()]
        public void DeleteMidProcessoProduto(MidProcessoProduto entity)
        {
            // Aplica segurança
            if (!IsSecure)
            {
                // Exact-name check for DeleteMidProcessoProduto, same scheme as the other change
                // methods.
                if (!((base.AuthorizationContext != null) && ((base.ServiceContext != null) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "DeleteMidProcessoProduto")))))
                {
                    AuthorizationResult result = new MidProcessoProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            
            // Same parent-delete rule: a product whose parent is being deleted in this change set
            // is not deleted separately here.
            if (entity.MidProcesso.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidProcesso) != ChangeOperation.Delete)
            {
           		entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.MidProcesso);
            }
        }
	}
}

#endregion Generated Code
#pragma warning restore 1591, 1573
