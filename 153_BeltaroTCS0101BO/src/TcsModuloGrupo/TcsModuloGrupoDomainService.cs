/*
 * Exposes a WCF RIA domain service over the TCS0101 Entity Framework model for module groups
 * (TCS_MODULO_GRUPO) and their module detail rows (TCS_MODULO_DO_GRUPO), mapping them into
 * TcsModuloGrupo and TcsModuloDoGrupoDetalhe objects. Read methods turn a serialized EntitySearch
 * list into an Entity SQL predicate, apply it with ObjectQuery.Where, and project the rows,
 * optionally with each group's detail list, paging or a count. Writes enter through Submit, either
 * from the RIA pipeline or from SubmitData and SaveEntities, which build a ChangeSet by hand.
 * Submit adjusts group hierarchies, lets the base class call the Insert, Update and Delete methods
 * and PersistChangeSet, then completes the TransactionScope that PersistChangeSet opened, and
 * disposes it in every case. When SaveEntities drives the submit, each entry's key is read before
 * and after RefreshKeys so that callers can map temporary keys to stored ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;


namespace Beltaro.TCS0101.BO.TcsModuloGrupo
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    /// <summary>
    /// The 'TcsModuloGrupoDomainService' domain service class.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewTcsModuloGrupoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [TcsModuloGrupoDomainServiceCustomAuthorization]
    public class TcsModuloGrupoDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Context given to a constructor, or built once by CreateObjectContext and then reused for
        /// every later ObjectContext access on this instance.
        /// </summary>
        private TCS0101 dataContext;
        /// <summary>
        /// Read only by CreateObjectContext, and only when no context was passed to a constructor.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Set once the base initialization has run, so later Initialize calls from SubmitData do
        /// not repeat it or replace AuthorizationContext.
        /// </summary>
        private bool _isInitialized;
        private bool _isSecure;
        public bool IsSecure  
        {  
            get {  
                return this._isSecure;
            }
            set {  
                this._isSecure = value;
            }
        }
        /// <summary>
        /// Passed to ExtendedTCS0101 when CreateObjectContext builds the context, so it must be set
        /// before the first ObjectContext access to have any effect on that context.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> _headers;
        public System.Collections.Generic.Dictionary<string, string> Headers
        {
            get
            {
                return this._headers;
            }
            set
            {
                this._headers = value;
            }
        }
        
        /// <summary>
        /// Chains to the three-argument constructor with an empty connection string and no context,
        /// so the context is built later by CreateObjectContext.
        /// </summary>
        public TcsModuloGrupoDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Keeps the given connection string for the lazily built context and leaves the headers
        /// null.
        /// </summary>
        public TcsModuloGrupoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Only the headers are kept; the context is built later from an empty connection string
        /// together with these headers.
        /// </summary>
        public TcsModuloGrupoDomainService(System.Collections.Generic.Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Uses the given context as is, so CreateObjectContext never builds one and the connection
        /// string is never read.
        /// </summary>
        public TcsModuloGrupoDomainService(TCS0101 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        
        /// <summary>
        /// True only while SaveEntities runs its Submit call; it makes the loop in Submit record a
        /// DataKeyMapping for every entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// The same list instance is returned by every SaveEntities call and cleared at the start
        /// of the next one, so a caller that keeps it sees it change.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// The change set after hierarchy adjustment, kept by Submit so GetChangeSet can hand it
        /// out after the call.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet and disposed and nulled in the finally block of Submit, so
        /// it is non-null only between those two points of one submit.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Stores its arguments only; no context or connection is opened until ObjectContext is
        /// first used.
        /// </summary>
        public TcsModuloGrupoDomainService(string connectionString, TCS0101 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input gives null rather than an empty list, and Submit is not called.
            if (changeSetEntries.Count == 0) return null;

            // Clearing and raising the flag before Submit means the returned list holds only the
            // entries of this submit, in change-set order.
            _keyMappings.Clear();
            _controlKeyMapping = true;


            // The entries keep the ids their caller gave them; Submit adjusts the hierarchy and
            // persists them inside one transaction.
            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
            return _keyMappings;
        }
        
        /// <summary>
        /// Runs the base initialization and installs the authorization context at most once per
        /// instance; later calls do nothing.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The service provider wraps this instance, so authorization attributes evaluated
                // through AuthorizationContext can reach the service itself.
                AuthorizationContext = new AuthorizationContext(new TcsModuloGrupoServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override TCS0101 CreateObjectContext()
        {
            // Builds the context only when none was supplied, using the connection string and
            // headers stored by the constructor.
            if (dataContext == null)
            {
                dataContext = new ExtendedTCS0101(connectionString, Headers);
            	// CommandTimeout is in seconds, so int.MaxValue lets commands run without a
            	// practical time limit.
            	dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }
        
        /// <summary>
        /// [Ignore] keeps this and the other helper methods marked with it out of the
        /// client-visible domain operations; it returns the set stored by the last Submit, or null
        /// before any submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext makes the base class call CreateObjectContext the first time, so
        /// this also forces the context to be built.
        /// </summary>
        [Ignore]
        public TCS0101 GetEDM()
        {
            return this.ObjectContext;
        }
        
        /// <summary>
        /// Applies a single entity change straight to the context without Submit, authorization or
        /// a transaction; nothing is written until SaveCustomChanges or a later save runs.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one change in a one-entry ChangeSet with id 0 and pushes it through the full
        /// Submit path.
        /// </summary>
        [Ignore]  
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Enum.Parse maps the operation by name, so every ChangeOperation value used here must
            // have a DomainOperation of the same name or the parse throws ArgumentException.
            ChangeSetEntry[] changeSetEntries = { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            // Initialize must run before Submit, because the base submit works with the service
            // context set there; the guard in Initialize makes repeated calls harmless.
            this.Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }
        
        [Ignore]  
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // No entries means no Submit call and no transaction.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>(); 
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list positions, so three changes get ids 0, 1 and 2 and stay
                // unique within the set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }    
            // Same order as the single-change overload: initialize first, then submit.
            this.Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        /// Saves whatever is pending in the context, such as changes added by AddCustomChanges,
        /// outside the Submit path and without the TransactionScope that PersistChangeSet opens.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Called by Submit after hierarchy adjustment; returning false makes Submit return false
        /// before anything reaches the base submit.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        
        /// <summary>
        /// Called by Submit right before the base submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit only after the finally block, so it is skipped whenever Submit throws.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by PersistChangeSet right after the transaction scope is created.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called inside the transaction after key refresh and before Complete, only when the
        /// change set has no errors.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Lets each root group entry rework the change set before saving, and rebuilds the
        /// ChangeSet only when at least one of them reports a change.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hierarchyChanged = false;
        
            // Only entries whose runtime type is exactly TcsModuloGrupo and that carry no
            // association data are adjusted; ToList takes a snapshot so the loop does not walk the
            // live entry sequence while the entities work on the same change set.
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is TcsModuloGrupo
                && e.Entity.GetType().Name == "TcsModuloGrupo"
                && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                // Any single true result is enough to mark the set as changed; later false results
                // do not reset the flag.
                if ((changeSetEntry.Entity as TcsModuloGrupo).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    hierarchyChanged = true;
            }

            // A new ChangeSet is built from the current entries so the base submit sees them as
            // they stand after adjustment; otherwise the original object is passed on unchanged.
            if (hierarchyChanged) changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            return changeSet;
        }
        
        /// <summary>
        /// Overrides the RIA submit so that key refresh, key mapping and transaction completion
        /// happen after the base pipeline has persisted the changes.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool retorno = false;
            
            try
            {
                // The adjusted set replaces the argument, so validation, the base submit, the key
                // loop and the hooks all see the same adjusted entries.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // A false result ends the call before the try's transaction work, and the finally
                // block then only finds a null scope.
                if (!this.OnValidatingChanges(changeSet)) return false;

                this.OnSavingChanges(changeSet);
                // The base submit authorizes the entries, calls the Insert, Update and Delete
                // methods below and then PersistChangeSet, which creates transactionScope.
                retorno = base.Submit(changeSet);
                // Completing needs both an error-free change set and a scope created by
                // PersistChangeSet; if either is missing the scope is disposed without Complete,
                // and TransactionScope then rolls the work back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object originalKeyValue = null;
                    object tempKeyValue = null;
                    string keyPropertyName = string.Empty;
                    
                    // Runs over every entry, not only inserts, so with key mapping on an update or
                    // delete yields a mapping whose TempValue and RealValue are equal.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is tracked, so an entity with a
                            // composite key is mapped by its first key column; First throws if the
                            // type reports no key property.
                            keyPropertyName = entry.Entity.GetType().GetKeyProperties().First();
                            tempKeyValue = entry.Entity.GetPropertyValue(keyPropertyName);
                        }

                        // Only inserted entities refresh their keys, since only they can hold a
                        // value that the database replaces on save.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            (entry.Entity as Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys, so if an insert's key goes from -1 to 42,
                            // the mapping records TempValue -1 and RealValue 42.
                            originalKeyValue = entry.Entity.GetPropertyValue(keyPropertyName);
                            _keyMappings.Add(new DataKeyMapping{EntityTypeName = entry.Entity.GetType().FullName, RealValue=originalKeyValue, TempValue=tempKeyValue});
                        }
                    }
                        
                    // Runs inside the still-open transaction, before Complete.
                    this.OnTransactedChanges(changeSet);
                    // Complete only marks the scope; the commit itself happens when the scope is
                    // disposed in the finally block.
                    transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // Any failure, including one from the base submit or key refresh, reaches the
                // caller as a DomainException built from the message and the inner exception.
                throw new DomainException(exception.Message, exception.InnerException);    
            }
            finally
            {
                // Disposing ends the transaction, committing if Complete ran and rolling back
                // otherwise; nulling the field makes the next submit start without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the finally block, so it is reached only when no exception escaped the
            // try.
            this.OnSavedChanges(changeSet);
            return retorno;
        }

        /// <summary>
        /// Opens the transaction that Submit completes or rolls back; the scope is left open here
        /// on purpose so that key refresh in Submit runs inside it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, otherwise starts a new one, and
            // ReadCommitted sets the isolation level for the work done inside it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(ChangeSet);
            bool result = base.PersistChangeSet();

            return result;
        }


        
		/// <summary>
		/// Each Json-named method forwards to its sibling but is marked HasSideEffects = false,
		/// which lets RIA clients call it with a GET request, while the sibling marked true is
		/// called with POST.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsModuloDoGrupoDetalhe> GetAllJsonLookUpTcsModuloDoGrupoDetalhe()
        {
			return this.GetLookUpTcsModuloDoGrupoDetalhe(String.Empty, String.Empty, String.Empty);
		}
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsModuloDoGrupoDetalhe> GetAllLookUpTcsModuloDoGrupoDetalhe()
        {
			return this.GetLookUpTcsModuloDoGrupoDetalhe(String.Empty, String.Empty, String.Empty);
		}

		[Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsModuloDoGrupoDetalhe> GetLookUpTcsModuloDoGrupoDetalheByEntitySearch( string serializedEntitySearch)
        {
			return this.GetLookUpTcsModuloDoGrupoDetalhe(String.Empty, String.Empty, serializedEntitySearch);			
        }


		[Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsModuloDoGrupoDetalhe> GetJsonLookUpTcsModuloDoGrupoDetalhe(string propertyName, string serializedPropertyValue)
        {
			return this.GetLookUpTcsModuloDoGrupoDetalhe(propertyName, serializedPropertyValue, String.Empty);
		}

        /// <summary>
        /// Lookup for module details: it combines a serialized search with an optional property
        /// equality or Like test, and leaves the actual query to
        /// TcsModuloDoGrupoDetalhe.OnLookUpingLookUpTcsModuloDoGrupoDetalhe through the ref result.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsModuloDoGrupoDetalhe> GetLookUpTcsModuloDoGrupoDetalhe( string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// An empty search string gives a new EntitySearch with an empty EdmEntityName; the
			// entity name is overwritten in either case on the next line.
			EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = String.Empty } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			entitySearch.EntityName = "LookUpTcsModuloDoGrupoDetalhe";


			// The extra filter is used only when both the property name and its serialized value
			// are present; otherwise propertyValue stays null and no expression is added.
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				// A "&&" condition is inserted only when expressions already exist, so the new
				// test is ANDed onto them and never starts the list.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value containing % uses Like and any other value uses ==, so "ADM%"
				// becomes Field Like "ADM%" while "ADM" becomes Field == "ADM".
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).ToString().Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

            string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

            // With no expressions at all, the query string stays empty and is turned into "true"
            // below.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                // The single search is wrapped in a list because ReplaceFieldToFilterDataKey and
                // GetEntityQueryExpression take lists.
                List<EntitySearch> entitySearches2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTcsModuloDoGrupoDetalhe), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearches2, ref query, parameters, string.Empty);
            }
			// "true" is an Entity SQL predicate that matches every row, used when no filter was
			// produced.
			if (query.IsNullOrEmpty()) query = "true";
			IQueryable<LookUpTcsModuloDoGrupoDetalhe> result = null;
			// The result starts as null and comes only from this call, so whatever the called
			// method leaves in it, null included, is what the caller gets.
			TcsModuloDoGrupoDetalhe.OnLookUpingLookUpTcsModuloDoGrupoDetalhe(ref result, propertyName, entitySearch);

            return result;
        }

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Serializes display and method names for the group and its detail type, which the client
        /// uses to find the Clear, paged query and counting methods by name.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();

            // Both blocks test the same full type name, so that name yields two entries, the group
            // first and then its detail, while any other name yields an empty serialized list.
            if (entityName.InList("Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloGrupo"))
            {
                
                beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "TcsModuloGrupo",
                    NameSpace = "Beltaro.TCS0101.BO.TcsModuloGrupo",
                    ParentClassName = null,
                    DisplayName = "Grupo de Módulos",
                    ClearMethodName = "ClearTcsModuloGrupo",
                    QueryMethodName = "GetPagedTcsModuloGrupo",
                    CountingMethodName = "GetTcsModuloGrupoCounting",
                    Properties = typeof(Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloGrupo).GetFunctionalPoints()
                });
            }
            
            if (entityName.InList("Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloGrupo"))
            {
                
                // ParentClassName ties the detail entry to the group entry that precedes it in the
                // list.
                beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "TcsModuloDoGrupoDetalhe",
                    NameSpace = "Beltaro.TCS0101.BO.TcsModuloGrupo",
                    ParentClassName = "TcsModuloGrupo",
                    DisplayName = "Módulo",
                    ClearMethodName = "ClearTcsModuloDoGrupoDetalhe",
                    QueryMethodName = "GetPagedTcsModuloDoGrupoDetalhe",
                    CountingMethodName = "GetTcsModuloDoGrupoDetalheCounting",
                    Properties = typeof(Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloDoGrupoDetalhe).GetFunctionalPoints()
                });
            }
            
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceInfoList);
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<TcsModuloGrupo> ClearJsonTcsModuloGrupo()
        {
            return ClearTcsModuloGrupo();
        }

        /// <summary>
        /// Builds a blank template: one empty group whose detail list already holds one empty
        /// detail, so a client can bind a new group with one child row.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<TcsModuloGrupo> ClearTcsModuloGrupo()
        {
            List<TcsModuloGrupo> tcsModuloGrupoList = new List<TcsModuloGrupo>();
            
            tcsModuloGrupoList.Add(new TcsModuloGrupo());
            // The list is assigned as a List so the cast on the next line can add to it.
            tcsModuloGrupoList[0].TcsModuloDoGrupoDetalheList = new List<TcsModuloDoGrupoDetalhe>();
            ((List<TcsModuloDoGrupoDetalhe>)tcsModuloGrupoList[0].TcsModuloDoGrupoDetalheList).Add(new TcsModuloDoGrupoDetalhe());
            
            return tcsModuloGrupoList;
        }
        
        
        [Query(HasSideEffects=false)]
        public IEnumerable<TcsModuloDoGrupoDetalhe> ClearJsonTcsModuloDoGrupoDetalhe()
        {
            return ClearTcsModuloDoGrupoDetalhe();
        }

        /// <summary>
        /// Returns a one-item list with a blank detail for adding a single child.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<TcsModuloDoGrupoDetalhe> ClearTcsModuloDoGrupoDetalhe()
        {
            return new List<TcsModuloDoGrupoDetalhe>() { 
                new TcsModuloDoGrupoDetalhe()
            };
        }
        

        [Query(HasSideEffects = false)]
        [TcsModuloGrupoQueryCustomAuthorization]
        public IQueryable<TcsModuloGrupo> GetJsonTcsModuloGrupo()
        {
            return GetTcsModuloGrupo();
        }

        /// <summary>
        /// Returns a deferred query over all groups; nothing runs against the database until the
        /// result is enumerated.
        /// </summary>
        [TcsModuloGrupoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsModuloGrupo> GetTcsModuloGrupo()
        {
            ObjectSet<Beltaro.TCS0101.EDM.TCS_MODULO_GRUPO> tcsModuloGrupoSet = this.ObjectContext.TCS_MODULO_GRUPO;
            
            // Each group's detail list is filled by a correlated subquery over
            // TCS_MODULO_DO_GRUPO, matching each row's parent ID_GRUPO_MODULO with the group's
            // own, so a group with no details gets an empty list.
            var __result = tcsModuloGrupoSet.Select(entity0 => new Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloGrupo{
                
                DescGrupoModulo = entity0.DESC_GRUPO_MODULO,
                IdAplicativo = entity0.ID_APLICATIVO,
                IdGrupoModulo = entity0.ID_GRUPO_MODULO,
                TcsModuloDoGrupoDetalheList = this.ObjectContext.TCS_MODULO_DO_GRUPO.Select(entity1 => new { entity1, entity1.TCS_MODULO_GRUPO }).Where(entity2 => entity2.TCS_MODULO_GRUPO.ID_GRUPO_MODULO == entity0.ID_GRUPO_MODULO).Select(entity2 => new Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloDoGrupoDetalhe{ IdGrupoModulo = entity2.TCS_MODULO_GRUPO.ID_GRUPO_MODULO, UidModulo = entity2.entity1.UID_MODULO})
            });
            return __result;
        }
        
		[Query(HasSideEffects = false)]
        [TcsModuloDoGrupoDetalheQueryCustomAuthorization]
        public IQueryable<TcsModuloDoGrupoDetalhe> GetJsonTcsModuloDoGrupoDetalhe()
        {
            return GetTcsModuloDoGrupoDetalhe();
        }

        /// <summary>
        /// Lists every detail row with the id of its parent group, read through the
        /// TCS_MODULO_GRUPO navigation.
        /// </summary>
        [TcsModuloDoGrupoDetalheQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalhe()
        {
            ObjectSet<Beltaro.TCS0101.EDM.TCS_MODULO_DO_GRUPO> tcsModuloDoGrupoSet = this.ObjectContext.TCS_MODULO_DO_GRUPO;
            
            // The first Select pairs each row with its parent so the projection can read
            // ID_GRUPO_MODULO from the parent and UID_MODULO from the row itself.
            var __result = tcsModuloDoGrupoSet.Select(entity0 => new { entity0, entity0.TCS_MODULO_GRUPO }).Select(entity1 => new Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloDoGrupoDetalhe{
                
                IdGrupoModulo = entity1.TCS_MODULO_GRUPO.ID_GRUPO_MODULO,
                UidModulo = entity1.entity0.UID_MODULO
            });
            return __result;
        }
        

		[Query(HasSideEffects = false)]
        [TcsModuloGrupoQueryCustomAuthorization]
        public IQueryable<TcsModuloGrupo> GetJsonTcsModuloGrupoNoAssociations()
        {
            return GetTcsModuloGrupoNoAssociations();
        }

        /// <summary>
        /// Same rows and fields as GetTcsModuloGrupo but leaves TcsModuloDoGrupoDetalheList unset,
        /// so no detail subquery runs.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsModuloGrupoQueryCustomAuthorization]
        public IQueryable<TcsModuloGrupo> GetTcsModuloGrupoNoAssociations()
        {
            ObjectSet<Beltaro.TCS0101.EDM.TCS_MODULO_GRUPO> tcsModuloGrupoSet = this.ObjectContext.TCS_MODULO_GRUPO;
            
            var __result = tcsModuloGrupoSet.Select(entity0 => new Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloGrupo{
                
                DescGrupoModulo = entity0.DESC_GRUPO_MODULO,
                IdAplicativo = entity0.ID_APLICATIVO,
                IdGrupoModulo = entity0.ID_GRUPO_MODULO
            });
            return __result;
        }
        
		[Query(HasSideEffects = false)]
        [TcsModuloDoGrupoDetalheQueryCustomAuthorization]
        public IQueryable<TcsModuloDoGrupoDetalhe> GetJsonTcsModuloDoGrupoDetalheNoAssociations()
        {
            return GetTcsModuloDoGrupoDetalheNoAssociations();
        }

        /// <summary>
        /// Projects the same two fields as GetTcsModuloDoGrupoDetalhe, because a detail row carries
        /// no child list to leave out.
        /// </summary>
        [TcsModuloDoGrupoDetalheQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheNoAssociations()
        {
            ObjectSet<Beltaro.TCS0101.EDM.TCS_MODULO_DO_GRUPO> tcsModuloDoGrupoSet = this.ObjectContext.TCS_MODULO_DO_GRUPO;
            
            var __result = tcsModuloDoGrupoSet.Select(entity0 => new { entity0, entity0.TCS_MODULO_GRUPO }).Select(entity1 => new Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloDoGrupoDetalhe{
                
                IdGrupoModulo = entity1.TCS_MODULO_GRUPO.ID_GRUPO_MODULO,
                UidModulo = entity1.entity0.UID_MODULO
            });
            return __result;
        }
        

        
        /// <summary>
        /// Stores a search definition in the web cache under the Guid's string form, so later
        /// ...ByEntitySearchId calls can pass only the Guid.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            entitySearchId.ToString().AddWebCache(searchDefinition, 8);
        }
        
        /// <summary>
        /// Removes the cached definition stored under the same Guid string key.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            entitySearchId.ToString().RemoveWebCache();
        }

        /// <summary>
        /// Looks up the cached definition and runs it as a normal entity search; as string gives
        /// null when the cached object is not a string.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TcsModuloGrupo> GetTcsModuloGrupoByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return this.GetTcsModuloGrupoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return this.GetTcsModuloDoGrupoDetalheByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects=true)]
        public IQueryable<TcsModuloGrupo> GetTcsModuloGrupoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return this.GetTcsModuloGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects=true)]
        public IQueryable<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return this.GetTcsModuloDoGrupoDetalheByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Builds the search from the populated fields of an example entity and round-trips it
        /// through its serialized form, so it uses exactly the parsing path that remote callers
        /// use.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsModuloGrupo> GetTcsModuloGrupoByExample(TcsModuloGrupo entity)
        {
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return this.GetTcsModuloGrupoByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheByExample(TcsModuloDoGrupoDetalhe entity)
        {
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return this.GetTcsModuloDoGrupoDetalheByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<TcsModuloGrupo> GetTcsModuloGrupoByExampleNoAssociations(TcsModuloGrupo entity)
        {
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return this.GetTcsModuloGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheByExampleNoAssociations(TcsModuloDoGrupoDetalhe entity)
        {
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            return this.GetTcsModuloDoGrupoDetalheByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        [TcsModuloGrupoQueryCustomAuthorization]
        public IQueryable<TcsModuloGrupo> GetJsonTcsModuloGrupoByEntitySearch(string serializedEntitySearch)
        {
            return GetTcsModuloGrupoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Deserializes the search list, rewrites its fields for TcsModuloGrupo through
        /// ReplaceFieldToFilterDataKey, and turns it into an Entity SQL predicate plus parameters.
        /// </summary>
        [TcsModuloGrupoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsModuloGrupo> GetTcsModuloGrupoByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> entitySearches2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TcsModuloGrupo), true);
			// The query string and parameter list are filled in place; the parameters carry the
			// values, and the query string refers to them.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearches2, ref query, parameters, string.Empty);
			if (query.IsNullOrEmpty()) query = "true";

            // ObjectQuery.Where with a string takes an Entity SQL predicate together with the
            // matching ObjectParameter values.
            ObjectQuery<Beltaro.TCS0101.EDM.TCS_MODULO_GRUPO> tcsModuloGrupoByEntitySearchResults = this.ObjectContext.TCS_MODULO_GRUPO.Where(query, parameters.ToArray());

            // Same projection as GetTcsModuloGrupo, including the correlated detail subquery,
            // applied only to the filtered groups.
            var __result = tcsModuloGrupoByEntitySearchResults.Select(entity0 => new Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloGrupo{
                
                DescGrupoModulo = entity0.DESC_GRUPO_MODULO,
                IdAplicativo = entity0.ID_APLICATIVO,
                IdGrupoModulo = entity0.ID_GRUPO_MODULO,
                TcsModuloDoGrupoDetalheList = this.ObjectContext.TCS_MODULO_DO_GRUPO.Select(entity1 => new { entity1, entity1.TCS_MODULO_GRUPO }).Where(entity2 => entity2.TCS_MODULO_GRUPO.ID_GRUPO_MODULO == entity0.ID_GRUPO_MODULO).Select(entity2 => new Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloDoGrupoDetalhe{ IdGrupoModulo = entity2.TCS_MODULO_GRUPO.ID_GRUPO_MODULO, UidModulo = entity2.entity1.UID_MODULO})
            });
            return __result;
        }
        
		[Query(HasSideEffects = false)]
        [TcsModuloDoGrupoDetalheQueryCustomAuthorization]
        public IQueryable<TcsModuloDoGrupoDetalhe> GetJsonTcsModuloDoGrupoDetalheByEntitySearch(string serializedEntitySearch)
        {
            return GetTcsModuloDoGrupoDetalheByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filters detail rows through the same search pipeline, with field names rewritten for
        /// TcsModuloDoGrupoDetalhe, then projects them with their parent id.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsModuloDoGrupoDetalheQueryCustomAuthorization]
        public IQueryable<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> entitySearches2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TcsModuloDoGrupoDetalhe), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearches2, ref query, parameters, string.Empty);
			if (query.IsNullOrEmpty()) query = "true";

            ObjectQuery<Beltaro.TCS0101.EDM.TCS_MODULO_DO_GRUPO> tcsModuloDoGrupoDetalheByEntitySearchResults = this.ObjectContext.TCS_MODULO_DO_GRUPO.Where(query, parameters.ToArray());

            var __result = tcsModuloDoGrupoDetalheByEntitySearchResults.Select(entity0 => new { entity0, entity0.TCS_MODULO_GRUPO }).Select(entity1 => new Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloDoGrupoDetalhe{
                
                IdGrupoModulo = entity1.TCS_MODULO_GRUPO.ID_GRUPO_MODULO,
                UidModulo = entity1.entity0.UID_MODULO
            });
            return __result;
        }
        

		[Query(HasSideEffects = false)]
        [TcsModuloGrupoQueryCustomAuthorization]
        public IQueryable<TcsModuloGrupo> GetJsonTcsModuloGrupoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetTcsModuloGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Filtered groups without the detail subquery; the same search string gives the same
        /// groups as GetTcsModuloGrupoByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsModuloGrupoQueryCustomAuthorization]
        public IQueryable<TcsModuloGrupo> GetTcsModuloGrupoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> entitySearches2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TcsModuloGrupo), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearches2, ref query, parameters, string.Empty);
			if (query.IsNullOrEmpty()) query = "true";

            ObjectQuery<Beltaro.TCS0101.EDM.TCS_MODULO_GRUPO> tcsModuloGrupoByEntitySearchResults = this.ObjectContext.TCS_MODULO_GRUPO.Where(query, parameters.ToArray());

            var __result = tcsModuloGrupoByEntitySearchResults.Select(entity0 => new Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloGrupo{
                
                DescGrupoModulo = entity0.DESC_GRUPO_MODULO,
                IdAplicativo = entity0.ID_APLICATIVO,
                IdGrupoModulo = entity0.ID_GRUPO_MODULO
            });
            return __result;
        }
        
		[Query(HasSideEffects = false)]
        [TcsModuloDoGrupoDetalheQueryCustomAuthorization]
        public IQueryable<TcsModuloDoGrupoDetalhe> GetJsonTcsModuloDoGrupoDetalheByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetTcsModuloDoGrupoDetalheByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Filtered detail rows; the projection is the same as
        /// GetTcsModuloDoGrupoDetalheByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsModuloDoGrupoDetalheQueryCustomAuthorization]
        public IQueryable<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> entitySearches2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TcsModuloDoGrupoDetalhe), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearches2, ref query, parameters, string.Empty);
			if (query.IsNullOrEmpty()) query = "true";

            ObjectQuery<Beltaro.TCS0101.EDM.TCS_MODULO_DO_GRUPO> tcsModuloDoGrupoDetalheByEntitySearchResults = this.ObjectContext.TCS_MODULO_DO_GRUPO.Where(query, parameters.ToArray());

            var __result = tcsModuloDoGrupoDetalheByEntitySearchResults.Select(entity0 => new { entity0, entity0.TCS_MODULO_GRUPO }).Select(entity1 => new Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloDoGrupoDetalhe{
                
                IdGrupoModulo = entity1.TCS_MODULO_GRUPO.ID_GRUPO_MODULO,
                UidModulo = entity1.entity0.UID_MODULO
            });
            return __result;
        }
        

		[Query(HasSideEffects = false)]
        [TcsModuloGrupoQueryCustomAuthorization]
        public IQueryable<TcsModuloGrupo> GetJsonPagedTcsModuloGrupo(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedTcsModuloGrupo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// One page of filtered groups without details; ordering by ID_GRUPO_MODULO before Skip and
        /// Take keeps the pages stable between calls.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsModuloGrupoQueryCustomAuthorization]
        public IQueryable<TcsModuloGrupo> GetPagedTcsModuloGrupo(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> entitySearches2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TcsModuloGrupo), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearches2, ref query, parameters, string.Empty);
			if (query.IsNullOrEmpty()) query = "true";

            IOrderedQueryable<Beltaro.TCS0101.EDM.TCS_MODULO_GRUPO> tcsModuloGrupoByEntitySearchResults = from entity0 in this.ObjectContext.TCS_MODULO_GRUPO.Where(query, parameters.ToArray()) orderby entity0.ID_GRUPO_MODULO select entity0;

            // With skip 20 and take 10 this returns the 21st to 30th groups in id order, and fewer
            // or none when the filter matches fewer rows.
            var __result =tcsModuloGrupoByEntitySearchResults.Select(entity0 => new Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloGrupo{
                
                DescGrupoModulo = entity0.DESC_GRUPO_MODULO,
                IdAplicativo = entity0.ID_APLICATIVO,
                IdGrupoModulo = entity0.ID_GRUPO_MODULO
            }).Skip(skip).Take(take);
            return __result;
        }
        
		[Query(HasSideEffects = false)]
        [TcsModuloDoGrupoDetalheQueryCustomAuthorization]
        public IQueryable<TcsModuloDoGrupoDetalhe> GetJsonPagedTcsModuloDoGrupoDetalhe(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedTcsModuloDoGrupoDetalhe(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// One page of filtered detail rows, ordered by UID_MODULO and then parent group id so that
        /// equal module ids still page in a fixed order.
        /// </summary>
        [TcsModuloDoGrupoDetalheQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsModuloDoGrupoDetalhe> GetPagedTcsModuloDoGrupoDetalhe(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> entitySearches2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TcsModuloDoGrupoDetalhe), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearches2, ref query, parameters, string.Empty);
			if (query.IsNullOrEmpty()) query = "true";
			ObjectQuery<Beltaro.TCS0101.EDM.TCS_MODULO_DO_GRUPO> tcsModuloDoGrupoDetalheByEntitySearchResults = this.ObjectContext.TCS_MODULO_DO_GRUPO.Where(query, parameters.ToArray());

            // The order is applied to the entity rows before projection, so Skip and Take below
            // act on the ordered sequence.
            IOrderedQueryable<Beltaro.TCS0101.EDM.TCS_MODULO_DO_GRUPO> tcsModuloDoGrupoDetalheByEntitySearchResultsOrderBy = from entity0 in tcsModuloDoGrupoDetalheByEntitySearchResults orderby entity0.UID_MODULO, entity0.TCS_MODULO_GRUPO.ID_GRUPO_MODULO select entity0;

            var __result =tcsModuloDoGrupoDetalheByEntitySearchResultsOrderBy.Select(entity0 => new { entity0, entity0.TCS_MODULO_GRUPO }).Select(entity1 => new Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloDoGrupoDetalhe{
                
                IdGrupoModulo = entity1.TCS_MODULO_GRUPO.ID_GRUPO_MODULO,
                UidModulo = entity1.entity0.UID_MODULO
            }).Skip(skip).Take(take);
            return __result;
        }
        

        /// <summary>
        /// Counts the groups matching the same search that GetPagedTcsModuloGrupo uses, so a client
        /// can work out the number of pages.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetTcsModuloGrupoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> entitySearches2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TcsModuloGrupo), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearches2, ref query, parameters, string.Empty);
			if (query.IsNullOrEmpty()) query = "true";

            ObjectQuery<Beltaro.TCS0101.EDM.TCS_MODULO_GRUPO> tcsModuloGrupoByEntitySearchResults = this.ObjectContext.TCS_MODULO_GRUPO.Where(query, parameters.ToArray());

            // Projecting each row to the constant 1 lets Count run as a query in the database
            // without loading any entity.
            return (from entity in tcsModuloGrupoByEntitySearchResults select 1).Count();
        }
        
        /// <summary>
        /// Counts detail rows with the same filter as GetPagedTcsModuloDoGrupoDetalhe.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetTcsModuloDoGrupoDetalheCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> entitySearches2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TcsModuloDoGrupoDetalhe), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearches2, ref query, parameters, string.Empty);
			if (query.IsNullOrEmpty()) query = "true";

            ObjectQuery<Beltaro.TCS0101.EDM.TCS_MODULO_DO_GRUPO> tcsModuloDoGrupoDetalheByEntitySearchResults = this.ObjectContext.TCS_MODULO_DO_GRUPO.Where(query, parameters.ToArray());
            
            // The inner select pairs each row with its parent, as the detail queries do, before
            // counting one per row.
            return (from entity in (from entity0 in tcsModuloDoGrupoDetalheByEntitySearchResults select new { entity0, entity0.TCS_MODULO_GRUPO }) select 1).Count();
        }
        
				
		/// <summary>
		/// Update, Insert and Delete for groups hand the entity to ApplyChanges with no parent; RIA
		/// calls them from the base submit for each group entry.
		/// </summary>
		[TcsModuloGrupoUpdateCustomAuthorization]  
		[Update]  
		public void UpdateTcsModuloGrupo(TcsModuloGrupo entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}
		
		[TcsModuloGrupoInsertCustomAuthorization]  
		[Insert]  
		public void InsertTcsModuloGrupo(TcsModuloGrupo entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}
		
		[TcsModuloGrupoDeleteCustomAuthorization]  
		[Delete]  
		public void DeleteTcsModuloGrupo(TcsModuloGrupo entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}

		/// <summary>
		/// Detail changes are applied with their parent group passed along, unless that parent is
		/// being deleted in the same change set.
		/// </summary>
		[Update]
		[TcsModuloDoGrupoDetalheUpdateCustomAuthorization]   
		public void UpdateTcsModuloDoGrupoDetalhe(TcsModuloDoGrupoDetalhe entity)
		{	
			// The checks short-circuit in order, so GetChangeOperation runs only when both the
			// parent and the current ChangeSet exist; a detail without a parent, or outside a
			// change set, is always applied.
			if (entity.TcsModuloGrupo.IsNull() || 
				this.ChangeSet.IsNull() || 
				this.ChangeSet.GetChangeOperation(entity.TcsModuloGrupo) != ChangeOperation.Delete) 
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsModuloGrupo);
            }
        }

		/// <summary>
		/// Same parent test as the update: an insert under a group deleted in the same change set
		/// is skipped.
		/// </summary>
		[TcsModuloDoGrupoDetalheInsertCustomAuthorization]  
		[Insert]  
		public void InsertTcsModuloDoGrupoDetalhe(TcsModuloDoGrupoDetalhe entity)
		{	
			if (entity.TcsModuloGrupo.IsNull() ||
				this.ChangeSet.IsNull() || 
				this.ChangeSet.GetChangeOperation(entity.TcsModuloGrupo) != ChangeOperation.Delete)  
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsModuloGrupo);
            }
        }

		/// <summary>
		/// A delete is skipped when its parent group is deleted in the same change set, so only the
		/// group's own delete reaches ApplyChanges.
		/// </summary>
		[TcsModuloDoGrupoDetalheDeleteCustomAuthorization]  
		[Delete]  
		public void DeleteTcsModuloDoGrupoDetalhe(TcsModuloDoGrupoDetalhe entity)
		{	
			if (entity.TcsModuloGrupo.IsNull() ||
				this.ChangeSet.IsNull() || 
				this.ChangeSet.GetChangeOperation(entity.TcsModuloGrupo) != ChangeOperation.Delete)  
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsModuloGrupo);
            }
        }
		
    }
}
