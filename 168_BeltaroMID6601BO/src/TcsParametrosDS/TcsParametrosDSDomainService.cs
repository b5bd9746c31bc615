/*
 * Exposes the TCS_PARAMETRO, TCS_PARAMETRO_VALOR and TCS_PARAMETRO_GRUPO tables of the TCS0101
 * Entity Framework model as a WCF RIA domain service, projecting rows into TcsParametro,
 * TcsParametroValor and TcsParametroGrupo for plain, filtered, paged and counted queries. Filters
 * arrive as serialized EntitySearch lists, become Entity SQL text plus parameters, and fall back
 * to "true" when empty. Writes go from SaveEntities or SubmitData into Submit, which reshapes the
 * TcsParametro hierarchy, lets the framework call the Insert/Update/Delete methods, and commits
 * inside the ReadCommitted TransactionScope that PersistChangeSet opens. One instance holds one
 * object context, one pending scope and one key-mapping list, so it serves one submit at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Transactions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Configuration;

using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;

using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101.BO;

namespace Beltaro.MID6601.BO.TcsParametrosDS
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
	/// <summary>
	/// Authorization works at two levels: the attributes on each operation, and an inline check
	/// inside the query and CUD methods that calls the matching ...AutoAttribute.Authorize(this)
	/// when a method runs outside its own operation. Initialize installs the AuthorizationContext
	/// those checks depend on, and IsSecure records a passed check for the rest of the instance's
	/// life.
	/// </summary>
	[EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewTcsParametrosDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [TcsParametrosDSDomainServiceCustomAuthorization]
	public class TcsParametrosDSDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
	{
        /// <summary>
        /// True only while SaveEntities is driving Submit; Submit reads it to decide whether to
        /// record a before-and-after key pair for every change set entry. SubmitData leaves it
        /// false, so no mappings are gathered on that path.
        /// </summary>
        private bool _controlKeyMapping;    
        
		/// <summary>
		/// When true, every inline authorization check in this class is skipped for this instance.
		/// A method sets it after its Auto attribute returns Allowed, or a caller can set it
		/// beforehand; nothing in this class ever resets it to false.
		/// </summary>
		public bool IsSecure { get; set; }		
		/// <summary>
		/// Passed to ExtendedTCS0101 when CreateObjectContext builds the context itself; it plays
		/// no part in context creation when a context was injected through a constructor.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
		#region Member Variables
        /// <summary>
        /// The single object context behind ObjectContext, either injected through a constructor or
        /// created once by CreateObjectContext, then reused for every query and save made by this
        /// instance.
        /// </summary>
        private TCS0101 dataContext;               
		/// <summary>
		/// Read only by CreateObjectContext, and only when no context was injected.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Guards Initialize so repeated calls, such as one per SubmitData, neither rerun base
		/// initialization nor replace the AuthorizationContext.
		/// </summary>
		private bool _isInitialized = false;
        /// <summary>
        /// The change set last passed to Submit, after AdjustHierarchyForSaving; GetChangeSet
        /// returns it, and it stays null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened by PersistChangeSet while base.Submit runs and completed, disposed and cleared by
        /// Submit afterwards; it is set only between those two points, which is how Submit tells
        /// that persistence was actually reached.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;
        /// <summary>
        /// Filled by Submit while _controlKeyMapping is set and returned by SaveEntities. The same
        /// list instance is cleared and reused on each SaveEntities call, so a list returned
        /// earlier changes when the next SaveEntities runs.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Every constructor chains to the three-argument one. Arguments left null mean
        /// CreateObjectContext builds the context itself and Headers stays null.
        /// </summary>
        public TcsParametrosDSDomainService() : this("", null, null)
		{			
		}
                
		public TcsParametrosDSDomainService(string connectionString) : this(connectionString, null,null)
		{			
		}
        
        public TcsParametrosDSDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }
        
        public TcsParametrosDSDomainService(TCS0101 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
		{
		}

		/// <summary>
		/// Only stores its arguments; no context is created here. A non-null dataContext is
		/// returned as is by CreateObjectContext, so connectionString is then never used and
		/// Headers only remains available as a property.
		/// </summary>
		public TcsParametrosDSDomainService(string connectionString, TCS0101 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
            this.dataContext = dataContext;
			Headers = headers;
        }
		#endregion
        
        #region SaveEntities Method
        /// <summary>
        /// Submits a ready list of ChangeSetEntry objects and returns one DataKeyMapping per entry,
        /// pairing the first key value before and after the save. An empty list returns null rather
        /// than an empty list and submits nothing. Mappings are only added on Submit's commit
        /// branch, so a change set that ends with errors returns an empty list.
        /// </summary>
        [Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			if(changeSetEntries.Count == 0)
            {
               return null;
            }

           // Clearing before raising the flag keeps mappings from a previous call out of this
           // result.
           _keyMappings.Clear();
           _controlKeyMapping = true;
            
			// Runs the full pipeline: hierarchy adjustment, framework authorization and
			// validation, the CUD methods, PersistChangeSet and the commit branch that fills
			// _keyMappings.
			this.Submit(new ChangeSet(changeSetEntries));

            // Lowered so later SubmitData calls on this instance do not collect mappings.
            _controlKeyMapping = false;            
            
            return _keyMappings;
		}
        #endregion
        
        #region Initialize and CreateObjectContext Methods
        
        /// <summary>
        /// Runs base initialization and installs an AuthorizationContext whose service provider
        /// wraps this service; the inline checks pass this to Authorize and rely on that context.
        /// Later calls do nothing, so the DomainServiceContext given first stays in effect even if
        /// SubmitData later passes a different one.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
		{
			if (!this._isInitialized)
			{
				base.Initialize(context);				
				base.AuthorizationContext = new AuthorizationContext(new TcsParametrosDSServiceProvider(this));	
				this._isInitialized = true;			
			}
		}
		/// <summary>
		/// Called by the framework the first time ObjectContext is needed. Builds an
		/// ExtendedTCS0101 from connectionString and Headers only when no context was injected,
		/// raises CommandTimeout to int.MaxValue seconds so long commands are not cut off by the
		/// timeout, and calls RefreshMetadata before the context is first used.
		/// </summary>
		protected override TCS0101 CreateObjectContext()
		{			
			if(dataContext == null)
			{
				dataContext = new ExtendedTCS0101(connectionString, Headers);
				dataContext.CommandTimeout = int.MaxValue;
				dataContext.RefreshMetadata();
			}
			return this.dataContext;
		}
		#endregion
		        
        #region ChangeSet, EDM Methods and submit methods
        
        /// <summary>
        /// Returns the change set recorded by the most recent Submit, including a rebuild by
        /// AdjustHierarchyForSaving; null before any submit on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        
        /// <summary>
        /// Returns ObjectContext, creating it through CreateObjectContext on first access, so
        /// callers work on the very context this service queries and saves with.
        /// </summary>
        [Ignore]
		public TCS0101 GetEDM()
		{
			return this.ObjectContext;
		}
                
		/// <summary>
		/// Applies one entity change to the shared ObjectContext without saving; call
		/// SaveCustomChanges afterwards to write it. This path bypasses Submit, so no hierarchy
		/// adjustment, inline authorization, TransactionScope or key mapping takes place.
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
		    changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}
		
		/// <summary>
		/// Wraps one change in a one-entry change set with id 0 and runs it through the full Submit
		/// pipeline. The ChangeOperation is converted to DomainOperation by name with
		/// case-sensitive Enum.Parse, so an operation whose name has no DomainOperation member
		/// throws ArgumentException before anything is submitted.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
            ChangeSetEntry[] entries = new ChangeSetEntry[]{
            new ChangeSetEntry(0, (object)changedEntity, (object)originalEntity, (DomainOperation)DomainOperation.Parse(typeof(DomainOperation), operation.ToString(), false))};
            
            // Initialize has to run before Submit so the service context and AuthorizationContext
            // exist; only the first call on this instance has any effect.
            this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}
        
        /// <summary>
        /// Batch form of SubmitData: each EntityChange becomes one entry, and an empty list returns
        /// before Initialize and submits nothing.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if(entityChanges.Count == 0)
            {
                return;
            }
            
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Each entry's id is its index in the list, so ids 0 to n-1 stay unique within the
            // change set; operation names are parsed exactly as in the single-entry overload.
            for(int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, (object)entityChanges[i].Entity, (object)entityChanges[i].Original, (DomainOperation)DomainOperation.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString(), false)));
            }                        
            
            // Initialization comes after the entries are built, so a parse failure in the loop
            // leaves the service uninitialized.
            this.Initialize(context);
			this.Submit(new ChangeSet(entries));
        }
        
        /// <summary>
        /// Writes every pending ObjectContext change, such as those from AddCustomChanges, and
        /// accepts them into the object state once the save succeeds. It runs outside the
        /// TransactionScope that PersistChangeSet opens, so it only takes part in a transaction the
        /// caller already holds.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        #endregion
        
        #region Base Overrides
        
        /// <summary>
        /// Hook called by Submit after hierarchy adjustment and before base.Submit; returning false
        /// makes Submit return false without saving. As written it always returns true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Hook called by Submit immediately before base.Submit; it has no body here.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {                    
        }
        
        /// <summary>
        /// Called after the finally block of Submit, so it runs only when no exception escaped,
        /// whether or not the save succeeded.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {     
        }

        /// <summary>
        /// Called inside PersistChangeSet after the scope opens and before the framework saves, so
        /// any work done here takes part in that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {                       
        }
        
        /// <summary>
        /// Called on Submit's commit branch just before transactionScope.Complete, while the
        /// transaction is still open.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {              
        }
        
        /// <summary>
        /// Picks root entries and lets each TcsParametro adjust itself against the whole change
        /// set. Returns the same ChangeSet object when nothing changed, or a new ChangeSet built
        /// from the same entry list when at least one root reported a change.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hierarchyChanges = false;
            
            // A root is an entry whose entity has the runtime type name TcsParametro and carries
            // neither Associations nor OriginalAssociations. The name test excludes subclasses
            // that the is test would accept, and entries already carrying association data are
            // left alone.
            List<ChangeSetEntry> changeSetHierarchyRoots = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsParametro && e.Entity.GetType().Name == "TcsParametro" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach(ChangeSetEntry changeSetItem in changeSetHierarchyRoots)
            {
                if((changeSetItem.Entity as TcsParametro).AdjustHierarchyForSaving(changeSetItem, changeSet))
                {
                    hierarchyChanges = true;
                }
            }
            
            // Rebuilding only when needed keeps the original object in the common case where no
            // root reported a change.
            if(hierarchyChanges)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            
            return changeSet;
        }

        /// <summary>
        /// Order: adjust the hierarchy, record currentChangeSet, validation hook, saving hook, then
        /// base.Submit, which authorizes, runs the Insert/Update/Delete methods and calls
        /// PersistChangeSet. On success it refreshes keys, records mappings and completes the
        /// transaction. The finally block always disposes an open scope, and disposing a
        /// TransactionScope without Complete rolls it back. Any exception is rethrown as a
        /// DomainException.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool saved = false;
            
            try
            {
                // Assigning both keeps GetChangeSet and the rest of this method on the adjusted
                // change set rather than the one passed in.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

            	// A false result leaves Submit before base.Submit, so no scope is opened and the
            	// finally block has nothing to dispose.
            	if (!OnValidatingChanges(changeSet))
                	return false;

                OnSavingChanges(changeSet);

                saved = base.Submit(changeSet);

                // Commit branch: taken only when the framework reports no errors and
                // PersistChangeSet was reached and opened a scope. When base.Submit stops before
                // persistence, the scope is still null and nothing is committed or mapped.
                if (!changeSet.HasError &&
                    !this.transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyName = string.Empty;
                    
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // The first key property is read before RefreshKeys, capturing the value
                        // the entry arrived with; for a composite key only its first property is
                        // recorded.
                        if (_controlKeyMapping)
                        {
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                        }                        
                        
                        // Only inserted Entity instances have their keys refreshed after the save;
                        // updated and deleted entities keep the key they arrived with.
                        if (entry.Entity is Entity &&
                            changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            (entry.Entity as Entity).RefreshKeys();
                        }
                        
                        if (_controlKeyMapping)
                        {
                            // Read again after the refresh. Example: if an inserted row arrives
                            // with key -1 and RefreshKeys sets it to 57, the mapping holds
                            // TempValue -1 and RealValue 57; an updated row with key 12 records 12
                            // for both.
                            realValue = entry.Entity.GetPropertyValue(keyName);

                            // One mapping per entry, inserts or not, tagged with the entity's full
                            // type name so callers can tell key spaces apart.
                            _keyMappings.Add(new DataKeyMapping() {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = realValue, 
                                TempValue = tempValue
                            });
                        }
                    }
                    
                    this.OnTransactedChanges(changeSet);
                    // Complete comes after the key refresh and mappings so the commit covers
                    // everything done in the scope; an exception before this line leaves the scope
                    // uncompleted and the finally block rolls it back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps ex.Message and attaches ex.InnerException rather than ex
                // itself as its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Always clears the field so the next Submit on this instance starts without a
                // leftover scope and the commit branch test stays accurate.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when no exception escaped; saved may still be false here.
            this.OnSavedChanges(changeSet);
            
            return saved;
        }

        /// <summary>
        /// Called by the framework from base.Submit after the Insert/Update/Delete methods have
        /// run. Opens a Required scope with ReadCommitted isolation, which joins a caller's ambient
        /// transaction if one exists, before base.PersistChangeSet saves, so that save enlists in
        /// it. The scope is left open here; Submit completes or disposes it after keys are
        /// refreshed.
        /// </summary>
        protected override bool PersistChangeSet()
        {            
	        transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
	
            OnTransactingChanges(this.ChangeSet);

			bool saved = base.PersistChangeSet();            

			return saved;
        }
		#endregion

        #region Metadata
        /// <summary>
        /// Same result as GetMetaData; the two differ only in the HasSideEffects flag on their
        /// Invoke attribute.
        /// </summary>
        [Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)     
		{
            return GetMetaData(entityName);
        }
        
        /// <summary>
        /// Returns a serialized list describing the classes tied to the given full type name,
        /// naming for each the Clear, paged query and counting operations of this service and the
        /// class's functional points. The name must match exactly, namespace included. TcsParametro
        /// yields two entries, TcsParametroGrupo one, and any other name an empty list that is
        /// still serialized.
        /// </summary>
        [Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)     
		{   
			List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();          

			
			if(entityName.InList(new string[] { "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametro" }))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "TcsParametro",
					NameSpace = "Beltaro.MID6601.BO.TcsParametrosDS",
					ParentClassName = null,
					DisplayName = "TcsParametro",
					ClearMethodName = "ClearTcsParametro",					
					QueryMethodName = "GetPagedTcsParametro",
					CountingMethodName = "GetTcsParametroCounting",
					Properties = typeof(TcsParametro).GetFunctionalPoints(false)
				});
			}
			

			// This block also tests the TcsParametro name, which is why a TcsParametro request
			// returns TcsParametroValor as a second entry with ParentClassName set to
			// TcsParametro.
			if(entityName.InList(new string[] { "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametro" }))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "TcsParametroValor",
					NameSpace = "Beltaro.MID6601.BO.TcsParametrosDS",
					ParentClassName = "TcsParametro",
					DisplayName = "TcsParametroValor",
					ClearMethodName = "ClearTcsParametroValor",					
					QueryMethodName = "GetPagedTcsParametroValor",
					CountingMethodName = "GetTcsParametroValorCounting",
					Properties = typeof(TcsParametroValor).GetFunctionalPoints(false)
				});
			}
			

			// TcsParametroGrupo is described on its own, with no parent and no child entry.
			if(entityName.InList(new string[] { "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametroGrupo" }))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "TcsParametroGrupo",
					NameSpace = "Beltaro.MID6601.BO.TcsParametrosDS",
					ParentClassName = null,
					DisplayName = "TcsParametroGrupo",
					ClearMethodName = "ClearTcsParametroGrupo",					
					QueryMethodName = "GetPagedTcsParametroGrupo",
					CountingMethodName = "GetTcsParametroGrupoCounting",
					Properties = typeof(TcsParametroGrupo).GetFunctionalPoints(false)
				});
			}
			

             // The client receives this serialized string rather than the list itself.
             return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
		}
		#endregion
		
		#region Clear Methods

        /// <summary>
        /// Query twins whose name starts with GetJson or ClearJson carry HasSideEffects = false,
        /// which lets the client issue them over GET, and simply delegate to their counterpart.
        /// </summary>
        [Query(HasSideEffects = false)]
		public IEnumerable<TcsParametro> ClearJsonTcsParametro()
		{
			return ClearTcsParametro();
		}

        /// <summary>
        /// Returns a one-element sequence holding a blank TcsParametro whose TcsParametroValorList
        /// already holds one blank TcsParametroValor, giving a client a template with one child
        /// row; the database is not touched.
        /// </summary>
        [Query(HasSideEffects = true)]
		public IEnumerable<TcsParametro> ClearTcsParametro()
		{					
			TcsParametro parametro = new TcsParametro();
			// The list is created as List<TcsParametroValor> so that the as cast two lines down
			// yields a list to add to; another collection type here would make that cast yield
			// null.
			parametro.TcsParametroValorList = new List<TcsParametroValor>();
			
			TcsParametroValor valor = new TcsParametroValor();							
			
			(parametro.TcsParametroValorList as List<TcsParametroValor>).Add(valor);
			
			List<TcsParametro> objs = new List<TcsParametro>();
			
			objs.Add(parametro);
			return objs;
		}

            
        [Query(HasSideEffects = false)]
		public IEnumerable<TcsParametroValor> ClearJsonTcsParametroValor()
		{
			return ClearTcsParametroValor();
		}

        /// <summary>
        /// Returns a single blank TcsParametroValor as a template; no database access.
        /// </summary>
        [Query(HasSideEffects = true)]
		public IEnumerable<TcsParametroValor> ClearTcsParametroValor()
		{			
			TcsParametroValor valor = new TcsParametroValor();							
			
			List<TcsParametroValor> objs = new List<TcsParametroValor>();
			
			objs.Add(valor);
			return objs;
		}

            
        [Query(HasSideEffects = false)]
		public IEnumerable<TcsParametroGrupo> ClearJsonTcsParametroGrupo()
		{
			return ClearTcsParametroGrupo();
		}

        /// <summary>
        /// Returns a single blank TcsParametroGrupo as a template; no database access.
        /// </summary>
        [Query(HasSideEffects = true)]
		public IEnumerable<TcsParametroGrupo> ClearTcsParametroGrupo()
		{			
			TcsParametroGrupo grupo = new TcsParametroGrupo();							
			
			List<TcsParametroGrupo> objs = new List<TcsParametroGrupo>();
			
			objs.Add(grupo);
			return objs;
		}
		#endregion

		#region TcsParametro Methods
        
        /// <summary>
        /// Delegates to GetTcsParametro; this twin's operation name is in that method's allowed
        /// list, so calling it from the client does not trigger the inline check.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsParametroQueryCustomAuthorizationAuto]
		[TcsParametroQueryCustomAuthorization]
		public IQueryable<TcsParametro> GetJsonTcsParametro()
        {
            return this.GetTcsParametro();
        }
        
        /// <summary>
        /// Returns a deferred query over TCS_PARAMETRO projected into TcsParametro, each carrying
        /// its TcsParametroValor rows. Nothing runs until the framework or a caller enumerates it,
        /// so client filtering, sorting and paging compose onto the same SQL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsParametroQueryCustomAuthorizationAuto]
		[TcsParametroQueryCustomAuthorization]
		public IQueryable<TcsParametro> GetTcsParametro()
        {
            // The inline check runs only when IsSecure is false and the current operation is not
            // this method or its Json twin, for example when another method calls it directly or
            // no service context exists. Wrapping names in commas makes the match whole-name:
            // operation GetTcsParametro becomes ",GetTcsParametro," and is found, while
            // TcsParametro becomes ",TcsParametro," and is not. Denial throws DomainException with
            // the attribute's message; approval sets IsSecure.
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetTcsParametro,GetJsonTcsParametro,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            // The child list is a correlated subquery over TCS_PARAMETRO_VALOR matching rows whose
            // TCS_PARAMETRO navigation has this row's ID_PARAMETRO; each child's IdParametro is
            // read from that parent rather than from a column of the value row.
            IQueryable<TcsParametro> queryable = this.ObjectContext.TCS_PARAMETRO 	                           	               
					.Select(entity0 => new TcsParametro() { DescParametro = entity0.DESC_PARAMETRO, IdGrupoParametroFk = entity0.ID_GRUPO_PARAMETRO_FK, IdParametro = entity0.ID_PARAMETRO, LxDatatypeParametro = entity0.LX_DATATYPE_PARAMETRO, LxTipoValidacaoParametro = entity0.LX_TIPO_VALIDACAO_PARAMETRO, TituloParametro = entity0.TITULO_PARAMETRO, TcsParametroValorList = this.ObjectContext.TCS_PARAMETRO_VALOR.Select(entity1 => new { entity1, entity1Al1 = entity1.TCS_PARAMETRO }).Where(item => item.entity1Al1.ID_PARAMETRO == entity0.ID_PARAMETRO).Select(item => new TcsParametroValor(){				                
				                IdParametro = item.entity1Al1.ID_PARAMETRO,
				                IdParametroValor = item.entity1.ID_PARAMETRO_VALOR,
				                ValorParametro = item.entity1.VALOR_PARAMETRO
				            }) });
			
            return queryable;
        }
        
        [Query(HasSideEffects = false)]
		[TcsParametroValorQueryCustomAuthorizationAuto]
        [TcsParametroValorQueryCustomAuthorization]
		public IQueryable<TcsParametroValor> GetJsonTcsParametroValor()
        {
            return this.GetTcsParametroValor();
        }
        
        /// <summary>
        /// Deferred query over TCS_PARAMETRO_VALOR that pairs each row with its TCS_PARAMETRO
        /// navigation in an anonymous type so IdParametro can be read from the parent. The inline
        /// check follows the same rule as GetTcsParametro, using the TcsParametroValor Auto
        /// attribute.
        /// </summary>
        [Query(HasSideEffects = true)]
		[TcsParametroValorQueryCustomAuthorizationAuto]
        [TcsParametroValorQueryCustomAuthorization]
		public IQueryable<TcsParametroValor> GetTcsParametroValor()
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetTcsParametroValor,GetJsonTcsParametroValor,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroValorQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            IQueryable<TcsParametroValor> queryable = this.ObjectContext.TCS_PARAMETRO_VALOR 	                           	    
 	                .Select(entity0 => new { entity0, entity0Al1 = entity0.TCS_PARAMETRO })
					.Select(item => new TcsParametroValor() { IdParametro = item.entity0Al1.ID_PARAMETRO, IdParametroValor = item.entity0.ID_PARAMETRO_VALOR, ValorParametro = item.entity0.VALOR_PARAMETRO });
			
            return queryable;
        }

        [Query(HasSideEffects = false)]
		[TcsParametroQueryCustomAuthorizationAuto]
        [TcsParametroQueryCustomAuthorization]
		public IQueryable<TcsParametro> GetJsonTcsParametroNoAssociations()
        {
            return this.GetTcsParametroNoAssociations();
        }
        
        /// <summary>
        /// Same projection as GetTcsParametro without TcsParametroValorList, so no child subquery
        /// runs and the projection leaves that property unassigned.
        /// </summary>
        [Query(HasSideEffects = true)]
		[TcsParametroQueryCustomAuthorizationAuto]
        [TcsParametroQueryCustomAuthorization]
		public IQueryable<TcsParametro> GetTcsParametroNoAssociations()
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetTcsParametroNoAssociations,GetJsonTcsParametroNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            IQueryable<TcsParametro> queryable = this.ObjectContext.TCS_PARAMETRO 	                           	               
					.Select(entity0 => new TcsParametro() { DescParametro = entity0.DESC_PARAMETRO, IdGrupoParametroFk = entity0.ID_GRUPO_PARAMETRO_FK, IdParametro = entity0.ID_PARAMETRO, LxDatatypeParametro = entity0.LX_DATATYPE_PARAMETRO, LxTipoValidacaoParametro = entity0.LX_TIPO_VALIDACAO_PARAMETRO, TituloParametro = entity0.TITULO_PARAMETRO });
			
            return queryable;
        }

        [Query(HasSideEffects = false)]
		[TcsParametroValorQueryCustomAuthorizationAuto]
        [TcsParametroValorQueryCustomAuthorization]
		public IQueryable<TcsParametroValor> GetJsonTcsParametroValorNoAssociations()
        {
            return this.GetTcsParametroValorNoAssociations();
        }
        
        /// <summary>
        /// Runs the same query as GetTcsParametroValor, whose projection carries no navigation
        /// objects anyway; only the operation name and its allowed-name list differ.
        /// </summary>
        [Query(HasSideEffects = true)]
		[TcsParametroValorQueryCustomAuthorizationAuto]
        [TcsParametroValorQueryCustomAuthorization]
		public IQueryable<TcsParametroValor> GetTcsParametroValorNoAssociations()
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetTcsParametroValorNoAssociations,GetJsonTcsParametroValorNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroValorQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            IQueryable<TcsParametroValor> queryable = this.ObjectContext.TCS_PARAMETRO_VALOR 	                           	    
 	                .Select(entity0 => new { entity0, entity0Al1 = entity0.TCS_PARAMETRO })
					.Select(item => new TcsParametroValor() { IdParametro = item.entity0Al1.ID_PARAMETRO, IdParametroValor = item.entity0.ID_PARAMETRO_VALOR, ValorParametro = item.entity0.VALOR_PARAMETRO });
			
            return queryable;
        }
		#endregion
		
		#region TcsParametroGrupo Methods

        [Query(HasSideEffects = false)]
		[TcsParametroGrupoQueryCustomAuthorizationAuto]
        [TcsParametroGrupoQueryCustomAuthorization]
		public IQueryable<TcsParametroGrupo> GetJsonTcsParametroGrupo()
        {
            return this.GetTcsParametroGrupo();
        }
        
        /// <summary>
        /// Projects only ID_GRUPO_PARAMETRO into TcsParametroGrupo; no related rows are loaded.
        /// </summary>
        [Query(HasSideEffects = true)]
		[TcsParametroGrupoQueryCustomAuthorizationAuto]
        [TcsParametroGrupoQueryCustomAuthorization]
		public IQueryable<TcsParametroGrupo> GetTcsParametroGrupo()
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetTcsParametroGrupo,GetJsonTcsParametroGrupo,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            IQueryable<TcsParametroGrupo> queryable = this.ObjectContext.TCS_PARAMETRO_GRUPO 	                           	               
					.Select(entity0 => new TcsParametroGrupo() { IdGrupoParametro = entity0.ID_GRUPO_PARAMETRO });
			
            return queryable;
        }

        [Query(HasSideEffects = false)]
		[TcsParametroGrupoQueryCustomAuthorizationAuto]
        [TcsParametroGrupoQueryCustomAuthorization]
		public IQueryable<TcsParametroGrupo> GetJsonTcsParametroGrupoNoAssociations()
        {
            return this.GetTcsParametroGrupoNoAssociations();
        }
        
        /// <summary>
        /// Same query as GetTcsParametroGrupo under its own operation name and allowed-name list.
        /// </summary>
        [Query(HasSideEffects = true)]
		[TcsParametroGrupoQueryCustomAuthorizationAuto]
        [TcsParametroGrupoQueryCustomAuthorization]
		public IQueryable<TcsParametroGrupo> GetTcsParametroGrupoNoAssociations()
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetTcsParametroGrupoNoAssociations,GetJsonTcsParametroGrupoNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            IQueryable<TcsParametroGrupo> queryable = this.ObjectContext.TCS_PARAMETRO_GRUPO 	                           	               
					.Select(entity0 => new TcsParametroGrupo() { IdGrupoParametro = entity0.ID_GRUPO_PARAMETRO });
			
            return queryable;
        }
		#endregion

		#region Saved Searches
		
		/// <summary>
		/// Stores a serialized EntitySearch definition in the web cache under the Guid's string
		/// form, passing 8 to the helper, so later ...ByEntitySearchId calls can run the search by
		/// id alone instead of resending the definition.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// Removes the cached definition; later lookups with this id find nothing.
        /// </summary>
        [Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// Reads the cached definition by id and runs GetTcsParametroByEntitySearch with it,
        /// including that method's inline authorization. An unknown or removed id, or a cached
        /// value that is not a string, gives null from the as cast, and that null is passed on as
        /// the definition.
        /// </summary>
        [Query(HasSideEffects = true)]
		public IQueryable<TcsParametro> GetTcsParametroByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsParametroByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same cached-definition lookup, run through GetTcsParametroValorByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroValor> GetTcsParametroValorByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsParametroValorByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same lookup, run through the search without the child value list.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametro> GetTcsParametroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsParametroByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Same lookup, run through GetTcsParametroValorByEntitySearchNoAssociations.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroValor> GetTcsParametroValorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsParametroValorByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Same lookup, run through GetTcsParametroGrupoByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
		public IQueryable<TcsParametroGrupo> GetTcsParametroGrupoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsParametroGrupoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same lookup, run through GetTcsParametroGrupoByEntitySearchNoAssociations.
        /// </summary>
        [Query(HasSideEffects = true)]
		public IQueryable<TcsParametroGrupo> GetTcsParametroGrupoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsParametroGrupoByEntitySearchNoAssociations(searchDefinition);
        }

        #endregion
        
        #region Examples
		
		/// <summary>
		/// Query by example: EntitySearch.ReadQueryFromEntityObject derives search fields from the
		/// given entity, they are serialized, and the string takes the same path a client search
		/// would, inline authorization included. Ignore keeps it off the client surface, so only
		/// server code can call it.
		/// </summary>
		[Ignore]
		public IEnumerable<TcsParametro> GetTcsParametroByExample(TcsParametro entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            
            return this.GetTcsParametroByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Query by example for TcsParametroValor, through the serialized search path of
        /// GetTcsParametroValorByEntitySearch.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroValor> GetTcsParametroValorByExample(TcsParametroValor entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            
            return this.GetTcsParametroValorByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Query by example returning TcsParametro without its child value list.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametro> GetTcsParametroByExampleNoAssociations(TcsParametro entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            
            return this.GetTcsParametroByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Query by example for TcsParametroValor through the NoAssociations search, which returns
        /// the same rows.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroValor> GetTcsParametroValorByExampleNoAssociations(TcsParametroValor entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            
            return this.GetTcsParametroValorByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Query by example for TcsParametroGrupo through GetTcsParametroGrupoByEntitySearch.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroGrupo> GetTcsParametroGrupoByExample(TcsParametroGrupo entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            
            return this.GetTcsParametroGrupoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Query by example for TcsParametroGrupo through the NoAssociations search.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroGrupo> GetTcsParametroGrupoByExampleNoAssociations(TcsParametroGrupo entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            
            return this.GetTcsParametroGrupoByEntitySearchNoAssociations(searchDefinition);
        }

        #endregion

		#region Searches

        /// <summary>
        /// Json twin delegating to GetTcsParametroByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsParametroQueryCustomAuthorizationAuto]
		[TcsParametroQueryCustomAuthorization]
		public IQueryable<TcsParametro> GetJsonTcsParametroByEntitySearch(string serializedEntitySearch)
        {
			return this.GetTcsParametroByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Filters TCS_PARAMETRO by a serialized EntitySearch list, then applies the
        /// GetTcsParametro projection with children. Steps: deserialize, map search fields to data
        /// keys for TcsParametro, let GetEntityQueryExpression append Entity SQL predicates on
        /// alias "it" to queryFilterText while filling parameter, then pass both to
        /// ObjectQuery.Where.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsParametroQueryCustomAuthorizationAuto]
		[TcsParametroQueryCustomAuthorization]
		public IQueryable<TcsParametro> GetTcsParametroByEntitySearch(string serializedEntitySearch)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetTcsParametroByEntitySearch,GetJsonTcsParametroByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
			// A null or empty definition yields an empty field list, which leads to the "true"
			// filter below and thus to every row.
			List<EntitySearch> searchFields = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilterText = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
            
            List<EntitySearch> dataFilterSearchFields = EntitySearch.ReplaceFieldToFilterDataKey(searchFields, typeof(TcsParametro), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(dataFilterSearchFields, ref queryFilterText, parameter, "", "it", 0);
            
            // With no search fields the builder leaves the text empty; "true" is a valid Entity
            // SQL predicate that keeps every row, so Where never receives an empty string.
            if(queryFilterText.IsNullOrEmpty())
            {
                queryFilterText = "true";
            }
            
			// The Entity SQL predicate is evaluated against TCS_PARAMETRO itself under alias "it",
			// before projection, so the generated text has to name that entity's properties, not
			// those of TcsParametro.
			ObjectQuery<TCS_PARAMETRO> qFilter = this.ObjectContext.TCS_PARAMETRO.Where(queryFilterText, parameter.ToArray()) ;
			IQueryable<TcsParametro> queryable = qFilter 	                           	               
					.Select(entity0 => new TcsParametro() { DescParametro = entity0.DESC_PARAMETRO, IdGrupoParametroFk = entity0.ID_GRUPO_PARAMETRO_FK, IdParametro = entity0.ID_PARAMETRO, LxDatatypeParametro = entity0.LX_DATATYPE_PARAMETRO, LxTipoValidacaoParametro = entity0.LX_TIPO_VALIDACAO_PARAMETRO, TituloParametro = entity0.TITULO_PARAMETRO, TcsParametroValorList = this.ObjectContext.TCS_PARAMETRO_VALOR.Select(entity1 => new { entity1, entity1Al1 = entity1.TCS_PARAMETRO }).Where(item => item.entity1Al1.ID_PARAMETRO == entity0.ID_PARAMETRO).Select(item => new TcsParametroValor(){				                
				                IdParametro = item.entity1Al1.ID_PARAMETRO,
				                IdParametroValor = item.entity1.ID_PARAMETRO_VALOR,
				                ValorParametro = item.entity1.VALOR_PARAMETRO
				            }) });
			
			return queryable;
        }

        /// <summary>
        /// Json twin delegating to GetTcsParametroValorByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
		[TcsParametroValorQueryCustomAuthorizationAuto]
        [TcsParametroValorQueryCustomAuthorization]
		public IQueryable<TcsParametroValor> GetJsonTcsParametroValorByEntitySearch(string serializedEntitySearch)
        {
			return this.GetTcsParametroValorByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same filter pipeline against TCS_PARAMETRO_VALOR, with fields mapped for
        /// TcsParametroValor, followed by the parent-joined projection of GetTcsParametroValor.
        /// </summary>
        [Query(HasSideEffects = true)]
		[TcsParametroValorQueryCustomAuthorizationAuto]
        [TcsParametroValorQueryCustomAuthorization]
		public IQueryable<TcsParametroValor> GetTcsParametroValorByEntitySearch(string serializedEntitySearch)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetTcsParametroValorByEntitySearch,GetJsonTcsParametroValorByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroValorQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
			List<EntitySearch> searchFields = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilterText = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
            
            List<EntitySearch> dataFilterSearchFields = EntitySearch.ReplaceFieldToFilterDataKey(searchFields, typeof(TcsParametroValor), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(dataFilterSearchFields, ref queryFilterText, parameter, "", "it", 0);
            
            if(queryFilterText.IsNullOrEmpty())
            {
                queryFilterText = "true";
            }
            
			// Filtering runs on the value table alone; the parent navigation is read only
			// afterwards to fill IdParametro.
			ObjectQuery<TCS_PARAMETRO_VALOR> qFilter = this.ObjectContext.TCS_PARAMETRO_VALOR.Where(queryFilterText, parameter.ToArray()) ;
			IQueryable<TcsParametroValor> queryable = qFilter 	                           	    
 	                .Select(entity0 => new { entity0, entity0Al1 = entity0.TCS_PARAMETRO })
					.Select(item => new TcsParametroValor() { IdParametro = item.entity0Al1.ID_PARAMETRO, IdParametroValor = item.entity0.ID_PARAMETRO_VALOR, ValorParametro = item.entity0.VALOR_PARAMETRO });
			
			return queryable;
        }
        
        /// <summary>
        /// Json twin delegating to GetTcsParametroByEntitySearchNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsParametroQueryCustomAuthorizationAuto]
		[TcsParametroQueryCustomAuthorization]
		public IQueryable<TcsParametro> GetJsonTcsParametroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			return this.GetTcsParametroByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same filtered TCS_PARAMETRO query as GetTcsParametroByEntitySearch, projected without
        /// the child value list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsParametroQueryCustomAuthorizationAuto]
		[TcsParametroQueryCustomAuthorization]
		public IQueryable<TcsParametro> GetTcsParametroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetTcsParametroByEntitySearchNoAssociations,GetJsonTcsParametroByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
			List<EntitySearch> searchFields = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilterText = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
            
            List<EntitySearch> dataFilterSearchFields = EntitySearch.ReplaceFieldToFilterDataKey(searchFields, typeof(TcsParametro), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(dataFilterSearchFields, ref queryFilterText, parameter, "", "it", 0);
            
            if(queryFilterText.IsNullOrEmpty())
            {
                queryFilterText = "true";
            }
            
			ObjectQuery<TCS_PARAMETRO> qFilter = this.ObjectContext.TCS_PARAMETRO.Where(queryFilterText, parameter.ToArray()) ;
			IQueryable<TcsParametro> queryable = qFilter 	                           	               
					.Select(entity0 => new TcsParametro() { DescParametro = entity0.DESC_PARAMETRO, IdGrupoParametroFk = entity0.ID_GRUPO_PARAMETRO_FK, IdParametro = entity0.ID_PARAMETRO, LxDatatypeParametro = entity0.LX_DATATYPE_PARAMETRO, LxTipoValidacaoParametro = entity0.LX_TIPO_VALIDACAO_PARAMETRO, TituloParametro = entity0.TITULO_PARAMETRO });
			
			return queryable;
        }

        /// <summary>
        /// Json twin delegating to GetTcsParametroValorByEntitySearchNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
		[TcsParametroValorQueryCustomAuthorizationAuto]
        [TcsParametroValorQueryCustomAuthorization]
		public IQueryable<TcsParametroValor> GetJsonTcsParametroValorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			return this.GetTcsParametroValorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same filtered query and projection as GetTcsParametroValorByEntitySearch under its own
        /// operation name.
        /// </summary>
        [Query(HasSideEffects = true)]
		[TcsParametroValorQueryCustomAuthorizationAuto]
        [TcsParametroValorQueryCustomAuthorization]
		public IQueryable<TcsParametroValor> GetTcsParametroValorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetTcsParametroValorByEntitySearchNoAssociations,GetJsonTcsParametroValorByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroValorQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
			List<EntitySearch> searchFields = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilterText = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
            
            List<EntitySearch> dataFilterSearchFields = EntitySearch.ReplaceFieldToFilterDataKey(searchFields, typeof(TcsParametroValor), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(dataFilterSearchFields, ref queryFilterText, parameter, "", "it", 0);
            
            if(queryFilterText.IsNullOrEmpty())
            {
                queryFilterText = "true";
            }
            
			ObjectQuery<TCS_PARAMETRO_VALOR> qFilter = this.ObjectContext.TCS_PARAMETRO_VALOR.Where(queryFilterText, parameter.ToArray()) ;
			IQueryable<TcsParametroValor> queryable = qFilter 	                           	    
 	                .Select(entity0 => new { entity0, entity0Al1 = entity0.TCS_PARAMETRO })
					.Select(item => new TcsParametroValor() { IdParametro = item.entity0Al1.ID_PARAMETRO, IdParametroValor = item.entity0.ID_PARAMETRO_VALOR, ValorParametro = item.entity0.VALOR_PARAMETRO });
			
			return queryable;
        }

        /// <summary>
        /// Json twin delegating to GetTcsParametroGrupoByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
		[TcsParametroGrupoQueryCustomAuthorizationAuto]
        [TcsParametroGrupoQueryCustomAuthorization]
		public IQueryable<TcsParametroGrupo> GetJsonTcsParametroGrupoByEntitySearch(string serializedEntitySearch)
        {
			return this.GetTcsParametroGrupoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Filters TCS_PARAMETRO_GRUPO through the shared EntitySearch pipeline, with fields mapped
        /// for TcsParametroGrupo, and projects only the group id.
        /// </summary>
        [Query(HasSideEffects = true)]
		[TcsParametroGrupoQueryCustomAuthorizationAuto]
        [TcsParametroGrupoQueryCustomAuthorization]
		public IQueryable<TcsParametroGrupo> GetTcsParametroGrupoByEntitySearch(string serializedEntitySearch)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetTcsParametroGrupoByEntitySearch,GetJsonTcsParametroGrupoByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
			List<EntitySearch> searchFields = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilterText = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
            
            List<EntitySearch> dataFilterSearchFields = EntitySearch.ReplaceFieldToFilterDataKey(searchFields, typeof(TcsParametroGrupo), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(dataFilterSearchFields, ref queryFilterText, parameter, "", "it", 0);
            
            if(queryFilterText.IsNullOrEmpty())
            {
                queryFilterText = "true";
            }
            
			ObjectQuery<TCS_PARAMETRO_GRUPO> qFilter = this.ObjectContext.TCS_PARAMETRO_GRUPO.Where(queryFilterText, parameter.ToArray()) ;
			IQueryable<TcsParametroGrupo> queryable = qFilter 	                           	               
					.Select(entity0 => new TcsParametroGrupo() { IdGrupoParametro = entity0.ID_GRUPO_PARAMETRO });
			
			return queryable;
        }

        /// <summary>
        /// Json twin delegating to GetTcsParametroGrupoByEntitySearchNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
		[TcsParametroGrupoQueryCustomAuthorizationAuto]
        [TcsParametroGrupoQueryCustomAuthorization]
		public IQueryable<TcsParametroGrupo> GetJsonTcsParametroGrupoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			return this.GetTcsParametroGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same filtered group query as GetTcsParametroGrupoByEntitySearch under its own operation
        /// name.
        /// </summary>
        [Query(HasSideEffects = true)]
		[TcsParametroGrupoQueryCustomAuthorizationAuto]
        [TcsParametroGrupoQueryCustomAuthorization]
		public IQueryable<TcsParametroGrupo> GetTcsParametroGrupoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetTcsParametroGrupoByEntitySearchNoAssociations,GetJsonTcsParametroGrupoByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
			List<EntitySearch> searchFields = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilterText = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
            
            List<EntitySearch> dataFilterSearchFields = EntitySearch.ReplaceFieldToFilterDataKey(searchFields, typeof(TcsParametroGrupo), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(dataFilterSearchFields, ref queryFilterText, parameter, "", "it", 0);
            
            if(queryFilterText.IsNullOrEmpty())
            {
                queryFilterText = "true";
            }
            
			ObjectQuery<TCS_PARAMETRO_GRUPO> qFilter = this.ObjectContext.TCS_PARAMETRO_GRUPO.Where(queryFilterText, parameter.ToArray()) ;
			IQueryable<TcsParametroGrupo> queryable = qFilter 	                           	               
					.Select(entity0 => new TcsParametroGrupo() { IdGrupoParametro = entity0.ID_GRUPO_PARAMETRO });
			
			return queryable;
        }
        #endregion
        
        #region PagedTcsParametro Methods

        /// <summary>
        /// Json twin delegating to GetPagedTcsParametro; the different order of its authorization
        /// attributes does not change the call.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsParametroQueryCustomAuthorization]
		[TcsParametroQueryCustomAuthorizationAuto]
		public IQueryable<TcsParametro> GetJsonPagedTcsParametro(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedTcsParametro(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one filtered page of TcsParametro without children. Example: skip 20 and take 10
        /// return the 21st to 30th matching rows by ID_PARAMETRO. GetTcsParametroCounting, given
        /// the same serialized search, supplies the total for paging.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsParametroQueryCustomAuthorization]
		[TcsParametroQueryCustomAuthorizationAuto]
		public IQueryable<TcsParametro> GetPagedTcsParametro(string serializedEntitySearch, int skip, int take)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetPagedTcsParametro,GetJsonPagedTcsParametro,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
			List<EntitySearch> searchFields = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilterText = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
            
            List<EntitySearch> dataFilterSearchFields = EntitySearch.ReplaceFieldToFilterDataKey(searchFields, typeof(TcsParametro), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(dataFilterSearchFields, ref queryFilterText, parameter, "", "it", 0);
            
            if(queryFilterText.IsNullOrEmpty())
            {
                queryFilterText = "true";
            }
            
			// Ordering by ID_PARAMETRO comes before Skip because LINQ to Entities accepts Skip
			// only on sorted input, and a fixed key order keeps pages stable between calls.
			IOrderedQueryable<TCS_PARAMETRO> query_filter = this.ObjectContext.TCS_PARAMETRO.Where(queryFilterText, parameter.ToArray()).OrderBy(entity0 => entity0.ID_PARAMETRO) ;
			IQueryable<TcsParametro> queryable = query_filter 	                           	               
					.Select(entity0 => new TcsParametro() { DescParametro = entity0.DESC_PARAMETRO, IdGrupoParametroFk = entity0.ID_GRUPO_PARAMETRO_FK, IdParametro = entity0.ID_PARAMETRO, LxDatatypeParametro = entity0.LX_DATATYPE_PARAMETRO, LxTipoValidacaoParametro = entity0.LX_TIPO_VALIDACAO_PARAMETRO, TituloParametro = entity0.TITULO_PARAMETRO })
					.Skip(skip).Take(take);
			
			return queryable;
        }

        /// <summary>
        /// Json twin delegating to GetPagedTcsParametroValor.
        /// </summary>
        [Query(HasSideEffects = false)]
		[TcsParametroValorQueryCustomAuthorization]
        [TcsParametroValorQueryCustomAuthorizationAuto]
		public IQueryable<TcsParametroValor> GetJsonPagedTcsParametroValor(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedTcsParametroValor(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Filtered page of TcsParametroValor ordered by ID_PARAMETRO_VALOR; pair it with
        /// GetTcsParametroValorCounting for the total.
        /// </summary>
        [Query(HasSideEffects = true)]
		[TcsParametroValorQueryCustomAuthorizationAuto]
        [TcsParametroValorQueryCustomAuthorization]
		public IQueryable<TcsParametroValor> GetPagedTcsParametroValor(string serializedEntitySearch, int skip, int take)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetPagedTcsParametroValor,GetJsonPagedTcsParametroValor,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroValorQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
			List<EntitySearch> searchFields = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilterText = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
            
            List<EntitySearch> dataFilterSearchFields = EntitySearch.ReplaceFieldToFilterDataKey(searchFields, typeof(TcsParametroValor), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(dataFilterSearchFields, ref queryFilterText, parameter, "", "it", 0);
            
            if(queryFilterText.IsNullOrEmpty())
            {
                queryFilterText = "true";
            }
            
			ObjectQuery<TCS_PARAMETRO_VALOR> qFilter = this.ObjectContext.TCS_PARAMETRO_VALOR.Where(queryFilterText, parameter.ToArray()) ;
			// The OrderBy sits on the anonymous pair after the parent join and before the final
			// projection, so Skip and Take below apply to sorted input.
			var query_filter = qFilter 	                           	    
 	                .Select(entity0 => new { entity0, entity0Al1 = entity0.TCS_PARAMETRO }).OrderBy(item => item.entity0.ID_PARAMETRO_VALOR);
			IQueryable<TcsParametroValor> queryable = query_filter.Select(item => new TcsParametroValor() { IdParametro = item.entity0Al1.ID_PARAMETRO, IdParametroValor = item.entity0.ID_PARAMETRO_VALOR, ValorParametro = item.entity0.VALOR_PARAMETRO })
					.Skip(skip).Take(take);
			
			return queryable;
        }
       #endregion

		#region TcsParametroCounting Methods		
		
		/// <summary>
		/// Counts TCS_PARAMETRO rows through the same filter pipeline as the search and paged
		/// methods, giving the total a client pages through with GetPagedTcsParametro. Unlike the
		/// query methods it has no inline authorization step, so only its attributes apply when it
		/// is invoked as an operation.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[TcsParametroQueryCustomAuthorization]
		[TcsParametroQueryCustomAuthorizationAuto]
        public int GetTcsParametroCounting(string serializedEntitySearch)
        {
        	List<EntitySearch> searchFields = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilterText = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
			
            List<EntitySearch> dataFilterSearchFields = EntitySearch.ReplaceFieldToFilterDataKey(searchFields, typeof(TcsParametro), true);
            
			ObjectContextExtensions.GetEntityQueryExpression(dataFilterSearchFields, ref queryFilterText, parameter, "", "it", 0);
			
			if(queryFilterText.IsNullOrEmpty())
			{
				queryFilterText = "true";
			}
			
			// Selecting a constant before Count keeps entity columns out of the query; the count
			// runs in the database and returns an int.
			var query = this.ObjectContext.TCS_PARAMETRO.Where(queryFilterText, parameter.ToArray()).Select(entity => 1).Count();
			return query;
        }
        
        /// <summary>
        /// Counts TCS_PARAMETRO_VALOR rows through the filter pipeline mapped for
        /// TcsParametroValor; like GetTcsParametroCounting it has no inline authorization step.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [TcsParametroValorQueryCustomAuthorization]
        [TcsParametroValorQueryCustomAuthorizationAuto]
        public int GetTcsParametroValorCounting(string serializedEntitySearch)
        {
        	List<EntitySearch> searchFields = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilterText = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
			
            List<EntitySearch> dataFilterSearchFields = EntitySearch.ReplaceFieldToFilterDataKey(searchFields, typeof(TcsParametroValor), true);
            
			ObjectContextExtensions.GetEntityQueryExpression(dataFilterSearchFields, ref queryFilterText, parameter, "", "it", 0);
			
			if(queryFilterText.IsNullOrEmpty())
			{
				queryFilterText = "true";
			}
			
			// The pairing with TCS_PARAMETRO mirrors the shape of the paged value query before the
			// rows are reduced to a constant and counted.
			var query = this.ObjectContext.TCS_PARAMETRO_VALOR.Where(queryFilterText, parameter.ToArray()).Select(entity => new { entity, entityAl1 = entity.TCS_PARAMETRO }).Select(item => 1).Count();
			return query;
        }
        #endregion

		#region PagedTcsParametroGrupo Methods

        /// <summary>
        /// Json twin delegating to GetPagedTcsParametroGrupo.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsParametroGrupoQueryCustomAuthorization]
		[TcsParametroGrupoQueryCustomAuthorizationAuto]
		public IQueryable<TcsParametroGrupo> GetJsonPagedTcsParametroGrupo(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedTcsParametroGrupo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Filtered page of TcsParametroGrupo; GetTcsParametroGrupoCounting with the same search
        /// gives the total.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsParametroGrupoQueryCustomAuthorization]
		[TcsParametroGrupoQueryCustomAuthorizationAuto]
		public IQueryable<TcsParametroGrupo> GetPagedTcsParametroGrupo(string serializedEntitySearch, int skip, int take)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !",GetPagedTcsParametroGrupo,GetJsonPagedTcsParametroGrupo,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
			        AuthorizationResult authorizationResult = new TcsParametroGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
			List<EntitySearch> searchFields = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilterText = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
            
            List<EntitySearch> dataFilterSearchFields = EntitySearch.ReplaceFieldToFilterDataKey(searchFields, typeof(TcsParametroGrupo), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(dataFilterSearchFields, ref queryFilterText, parameter, "", "it", 0);
            
            if(queryFilterText.IsNullOrEmpty())
            {
                queryFilterText = "true";
            }
            
			// Ordered by ID_GRUPO_PARAMETRO before paging so Skip runs on sorted input and pages
			// stay stable.
			IOrderedQueryable<TCS_PARAMETRO_GRUPO> query_filter = this.ObjectContext.TCS_PARAMETRO_GRUPO.Where(queryFilterText, parameter.ToArray()).OrderBy(entity0 => entity0.ID_GRUPO_PARAMETRO) ;
			IQueryable<TcsParametroGrupo> queryable = query_filter 	                           	               
					.Select(entity0 => new TcsParametroGrupo() { IdGrupoParametro = entity0.ID_GRUPO_PARAMETRO })
					.Skip(skip).Take(take);
			
			return queryable;
        }
       #endregion

		#region TcsParametroGrupoCounting Methods		
		
		/// <summary>
		/// Counts TCS_PARAMETRO_GRUPO rows through the filter pipeline mapped for
		/// TcsParametroGrupo; no inline authorization step runs here.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[TcsParametroGrupoQueryCustomAuthorization]
		[TcsParametroGrupoQueryCustomAuthorizationAuto]
        public int GetTcsParametroGrupoCounting(string serializedEntitySearch)
        {
        	List<EntitySearch> searchFields = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilterText = string.Empty;
			List<ObjectParameter> parameter = new List<ObjectParameter>();
			
            List<EntitySearch> dataFilterSearchFields = EntitySearch.ReplaceFieldToFilterDataKey(searchFields, typeof(TcsParametroGrupo), true);
            
			ObjectContextExtensions.GetEntityQueryExpression(dataFilterSearchFields, ref queryFilterText, parameter, "", "it", 0);
			
			if(queryFilterText.IsNullOrEmpty())
			{
				queryFilterText = "true";
			}
			
			var query = this.ObjectContext.TCS_PARAMETRO_GRUPO.Where(queryFilterText, parameter.ToArray()).Select(entity => 1).Count();
			return query;
        }
        #endregion
        
		#region TcsParametro CUD Methods
        
        /// <summary>
        /// Called by the framework for each TcsParametro Update entry while base.Submit executes
        /// the change set. Its inline check compares the operation name exactly, so it runs
        /// whenever IsSecure is false and the current operation is not UpdateTcsParametro by that
        /// exact name or no service context is available.
        /// </summary>
        [Update]
        [TcsParametroUpdateCustomAuthorizationAuto]
		[TcsParametroUpdateCustomAuthorization]
		public void UpdateTcsParametro(TcsParametro entity)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "UpdateTcsParametro"))
                {
			        AuthorizationResult authorizationResult = new TcsParametroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            // Hands the change to ApplyChanges against ObjectContext with no original and no
            // parent; the database write happens later, when PersistChangeSet saves.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Insert counterpart for TcsParametro, with the same exact-name inline check against
        /// InsertTcsParametro.
        /// </summary>
        [Insert]
        [TcsParametroInsertCustomAuthorizationAuto]
		[TcsParametroInsertCustomAuthorization]
		public void InsertTcsParametro(TcsParametro entity)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "InsertTcsParametro"))
                {
			        AuthorizationResult authorizationResult = new TcsParametroInsertCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete counterpart for TcsParametro; its TcsParametroValor children consult this entry's
        /// operation to decide whether to apply their own changes.
        /// </summary>
        [Delete]
        [TcsParametroDeleteCustomAuthorizationAuto]
		[TcsParametroDeleteCustomAuthorization]
		public void DeleteTcsParametro(TcsParametro entity)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "DeleteTcsParametro"))
                {
			        AuthorizationResult authorizationResult = new TcsParametroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

		#endregion

		#region TcsParametroValor CUD Methods
        
        /// <summary>
        /// Called for each TcsParametroValor Update entry. The change is applied with the parent
        /// TcsParametro as the last argument, except when that parent is being deleted in the same
        /// change set, in which case no separate update is applied for the child.
        /// </summary>
        [Update]
        [TcsParametroValorUpdateCustomAuthorizationAuto]
		[TcsParametroValorUpdateCustomAuthorization]
		public void UpdateTcsParametroValor(TcsParametroValor entity)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "UpdateTcsParametroValor"))
                {
			        AuthorizationResult authorizationResult = new TcsParametroValorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            // The tests short-circuit: no parent, or no ChangeSet because the call came from
            // outside a submit, always lets the change through; only a parent whose own entry is
            // Delete suppresses it.
            if(entity.TcsParametro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsParametro) != ChangeOperation.Delete)
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsParametro);
        }
        
        /// <summary>
        /// Insert counterpart for TcsParametroValor, skipping a child whose parent is deleted in
        /// the same change set.
        /// </summary>
        [Insert]
        [TcsParametroValorInsertCustomAuthorizationAuto]
		[TcsParametroValorInsertCustomAuthorization]
		public void InsertTcsParametroValor(TcsParametroValor entity)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "InsertTcsParametroValor"))
                {
			        AuthorizationResult authorizationResult = new TcsParametroValorInsertCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            if(entity.TcsParametro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsParametro) != ChangeOperation.Delete)
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsParametro);
        }

        /// <summary>
        /// Delete counterpart for TcsParametroValor; a child whose parent is also deleted in the
        /// same change set is not deleted through this method.
        /// </summary>
        [Delete]
        [TcsParametroValorDeleteCustomAuthorizationAuto]
		[TcsParametroValorDeleteCustomAuthorization]
		public void DeleteTcsParametroValor(TcsParametroValor entity)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "DeleteTcsParametroValor"))
                {
			        AuthorizationResult authorizationResult = new TcsParametroValorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            if(entity.TcsParametro.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsParametro) != ChangeOperation.Delete)
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsParametro);
        }

		#endregion

		#region TcsParametroGrupo CUD Methods
        
        /// <summary>
        /// Update for TcsParametroGrupo; no parent or child is involved, so the change is applied
        /// unconditionally after the inline check.
        /// </summary>
        [Update]
        [TcsParametroGrupoUpdateCustomAuthorizationAuto]
		[TcsParametroGrupoUpdateCustomAuthorization]
		public void UpdateTcsParametroGrupo(TcsParametroGrupo entity)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "UpdateTcsParametroGrupo"))
                {
			        AuthorizationResult authorizationResult = new TcsParametroGrupoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Insert for TcsParametroGrupo, applied unconditionally after the exact-name inline check.
        /// </summary>
        [Insert]
        [TcsParametroGrupoInsertCustomAuthorizationAuto]
		[TcsParametroGrupoInsertCustomAuthorization]
		public void InsertTcsParametroGrupo(TcsParametroGrupo entity)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "InsertTcsParametroGrupo"))
                {
			        AuthorizationResult authorizationResult = new TcsParametroGrupoInsertCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete for TcsParametroGrupo, applied unconditionally after the exact-name inline check.
        /// </summary>
        [Delete]
        [TcsParametroGrupoDeleteCustomAuthorizationAuto]
		[TcsParametroGrupoDeleteCustomAuthorization]
		public void DeleteTcsParametroGrupo(TcsParametroGrupo entity)
        {
            if(!IsSecure)
                if(this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "DeleteTcsParametroGrupo"))
                {
			        AuthorizationResult authorizationResult = new TcsParametroGrupoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != AuthorizationResult.Allowed)
				        throw new DomainException(authorizationResult.ErrorMessage);
				    
				    IsSecure = true;
                }
            
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

		#endregion
	}
	
}
