/*
 * Exposes price tables and product prices, each with one child type, as a WCF RIA Services domain
 * service over the Entity Framework context Omni_Stage_ERP. The four entity types are
 * ProdutosPrecos with child ProdutosPrecoCor, and TabelasPreco with child LojaOperacoesVenda.
 * Reads pass a serialized EntitySearch list through key replacement and an Entity SQL where
 * clause, then through per-entity OnSearchingReplacement and OnSearching hooks. Writes go through
 * the Submit override: hierarchy adjustment, base submit, PersistChangeSet opening a
 * TransactionScope, key refresh and optional temp-to-real key mapping, then Complete. The instance
 * keeps state across these calls, so one instance should serve one submit at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using System.Data;


namespace Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos
{
    /// <summary>
    /// Class-level custom authorization applies to every operation; per-entity query, insert,
    /// update and delete attributes add further checks on top of it.
    /// </summary>
    [EnableClientAccess]
    [BeltaroOmniTabPrecosDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewBeltaroOmniTabPrecosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class BeltaroOmniTabPrecosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
        #region Atributos

        /// <summary>
        /// True only while SaveEntities is running, so that Submit records key mappings for that
        /// call and not for submits coming straight from the RIA pipeline.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit during SaveEntities, one entry per change set entry. The same list
        /// instance is cleared and returned by each SaveEntities call, so a caller keeping the
        /// previous result sees it emptied on the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Either injected through the constructor or created lazily by CreateObjectContext; once
        /// set, it is reused for the life of the service.
        /// </summary>
        private Omni_Stage_ERP dataContext;
        /// <summary>
        /// Used only when CreateObjectContext has to build the context itself; an injected context
        /// ignores it.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Lets Initialize run its body once, so SubmitData can call Initialize on every call
        /// without replacing the authorization context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Set by Submit to the change set after hierarchy adjustment and exposed by GetChangeSet;
        /// it keeps the last submitted set after Submit returns.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened inside PersistChangeSet, which runs during base.Submit, and completed or disposed
        /// back in Submit. Spanning two methods this way means the scope stays ambient between
        /// persisting and the key refresh, and it is null again after each Submit.
        /// </summary>
        private TransactionScope transactionScope;
        #endregion


        #region Propriedades

        public bool IsSecure{ get;set;}
        /// <summary>
        /// Passed to ExtendedOmni_Stage_ERP when the context is created here, so headers must be
        /// set before the first use of ObjectContext to take effect.
        /// </summary>
        public Dictionary<string,string> Headers{get;set;}

        #endregion

        #region Construtores
        /// <summary>
        /// The convenience constructors all forward to the three-argument one, filling the missing
        /// pieces with an empty connection string or nulls.
        /// </summary>
        public BeltaroOmniTabPrecosDomainService() : this("", null,  null)
        {
        }

        public BeltaroOmniTabPrecosDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public BeltaroOmniTabPrecosDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// With an injected context, CreateObjectContext returns it unchanged, so the long command
        /// timeout and metadata refresh set there are not applied to it.
        /// </summary>
        public BeltaroOmniTabPrecosDomainService(Omni_Stage_ERP dataContext, Dictionary<string,string> headers) :
            this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the values; no context is created until ObjectContext is first read.
        /// </summary>
        public BeltaroOmniTabPrecosDomainService(string connectionString, Omni_Stage_ERP dataContext, Dictionary<string,string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Submits raw change set entries and returns, for every entry, the entity type name with
        /// its key value before and after saving. An empty input returns null, not an empty list.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if(changeSetEntries.Count==0)
                return null;

            // The mapping list is shared with Submit, so it is emptied first and the flag raised
            // before submitting; Submit reads the flag while looping over the entries.
            _keyMappings.Clear();
            _controlKeyMapping = true;

            var changeSet = new ChangeSet(changeSetEntries);

            // Initialize is not called here, so the service must already have been initialized
            // when SaveEntities is used.
            this.Submit(changeSet);

            _controlKeyMapping = false;
            // Mappings are only added when the change set has no errors and a transaction scope
            // was opened; otherwise the returned list is empty.
            return _keyMappings;
        }



        /// <summary>
        /// Guarded so repeated calls, such as those from SubmitData, keep the first
        /// DomainServiceContext; a later call with a different context has no effect.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);

                // Set after base.Initialize, from a service provider built around this instance,
                // so the authorization attributes on the operations get their context from it.
                AuthorizationContext = new AuthorizationContext(new BeltaroOmniTabPrecosServiceProvider(this));

                this._isInitialized = true;
            }
        }


        /// <summary>
        /// Lazily builds the extended context when none was injected and hands back the cached one
        /// afterwards, so all operations share one context.
        /// </summary>
        protected override Omni_Stage_ERP CreateObjectContext()
        {
            if(dataContext==null)
            {
                dataContext = new ExtendedOmni_Stage_ERP(connectionString, Headers);
                 // int.MaxValue removes any practical timeout on commands from this context, which
                 // matters for long-running bulk loads.
                 dataContext.CommandTimeout = int.MaxValue;
                // Runs once, right after creation; an injected context does not get this call.
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Returns the change set from the most recent Submit, after hierarchy adjustment, or null
        /// if Submit has not run.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext goes through CreateObjectContext, so this also creates the context
        /// on first use.
        /// </summary>
        [Ignore]
        public Omni_Stage_ERP GetEDM()
        {
            return this.ObjectContext;
        }


        /// <summary>
        /// Applies one entity change straight onto the context, outside the Submit pipeline;
        /// nothing is saved until SaveCustomChanges or a later save.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by enum name with Enum.Parse, so every
            // operation name used must exist in DomainOperation or Enum.Parse throws. The single
            // entry gets id 0.
            var changes = new ChangeSetEntry[]{
                            new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation),
                                                                                                        operation.ToString()) )
                        };

            // Initialize must run before Submit so the service context and authorization context
            // exist; the guard inside Initialize makes repeated calls cheap.
            this.Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Batch version of SubmitData; all changes go in one change set, so they share one Submit
        /// and one transaction scope.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so no context is attached and nothing is
            // submitted.
            if (entityChanges.Count == 0)
                return;

            var changes = new List<ChangeSetEntry>();

            // Entry ids are the list positions, 0 to Count-1, which keeps them unique inside the
            // change set.
            for(int i=0; i<entityChanges.Count; i++)
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            

            this.Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges or other direct context edits queued, without
        /// TransactionScope, hierarchy adjustment or key mapping, and marks the saved objects
        /// unchanged afterwards.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        
        /// <summary>
        /// The validation hook returns true, so the early return in Submit is not taken; the hooks
        /// below are empty and mark where Submit and PersistChangeSet call out.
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

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope opens and before the context
        /// saves; OnTransactedChanges is called from Submit just before Complete.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Lets each top-level ProdutosPrecos and TabelasPreco entry rework the change set for its
        /// own hierarchy, then rebuilds the ChangeSet only if any entity reports a change.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var adjustedChangeSet = false;

            // Selects entries whose entity is exactly named ProdutosPrecos and that carry no
            // associations or original associations; ToList takes a snapshot so the loop is not
            // affected by changes the entity makes to the change set.
            var lstProdutosPrecos = changeSet.ChangeSetEntries.Where(e => e.Entity is ProdutosPrecos && e.Entity.GetType().Name == "ProdutosPrecos" && e.Associations == null && e.OriginalAssociations == null).ToList();
            
            foreach(var item in lstProdutosPrecos)
            { 
                ProdutosPrecos ProdutosPrecosItem = (ProdutosPrecos)item.Entity;
                
                // The entity gets both its own entry and the whole change set; a true result marks
                // that the entry list must be rewrapped below.
                if(ProdutosPrecosItem.AdjustHierarchyForSaving(item, changeSet))
                    adjustedChangeSet = true;
            }

            // Same selection for TabelasPreco; these run after all ProdutosPrecos entries have
            // been adjusted.
            var lstTabelasPreco = changeSet.ChangeSetEntries.Where(e => e.Entity is TabelasPreco && e.Entity.GetType().Name == "TabelasPreco" && e.Associations == null && e.OriginalAssociations == null).ToList();
            
            foreach(var item in lstTabelasPreco)
            { 
                TabelasPreco TabelasPrecoItem = (TabelasPreco)item.Entity;
                
                if(TabelasPrecoItem.AdjustHierarchyForSaving(item, changeSet))
                    adjustedChangeSet = true;
            }

            // A new ChangeSet is built from the possibly altered entries so the base pipeline
            // works on the adjusted set; with no changes the original instance is returned.
            if(adjustedChangeSet) changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        /// <summary>
        /// Drives the whole save. Hierarchy adjustment comes first, then the RIA base Submit, which
        /// calls PersistChangeSet and so opens the transaction scope. On success the keys of
        /// inserted entities are refreshed while the scope is still open, mappings are recorded
        /// when SaveEntities asked for them, and the scope is completed. The scope is disposed in
        /// every path, so a missing Complete rolls the work back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            var saved = false;
            try
            {
                // The adjusted set is stored both for GetChangeSet and for the rest of this
                // method.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) return false;

                                OnSavingChanges(changeSet);

                // base.Submit runs authorization, validation and the Insert, Update and Delete
                // methods below, then PersistChangeSet; if it stops before persisting,
                // transactionScope stays null.
                saved = base.Submit(changeSet);

                // Both conditions are needed: errors in the change set or no open scope skip key
                // refresh, mapping and Complete, so the save is rolled back when the scope is
                // disposed.
                if (!changeSet.HasError && !transactionScope.IsNull() )
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyName = String.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        var entity = entry.Entity;

                        if (_controlKeyMapping)
                        {
                            // Only the first key property is mapped; for a composite key the other
                            // parts are not recorded.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            // The key is read before RefreshKeys, so it holds the value the client
                            // sent.
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted entities have their keys refreshed; for updates and
                        // deletes the before and after values below are the same.
                        if (entity is Entity && changeSet.GetChangeOperation(entity) == ChangeOperation.Insert)
                            ((Entity)entity).RefreshKeys();

                        if(_controlKeyMapping)
                        {
                            // Read after the refresh; for example, an insert sent with key -1
                            // whose key becomes 42 after RefreshKeys gives TempValue -1 and
                            // RealValue 42.
                            realValue = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping {  EntityTypeName = entry.Entity.GetType().FullName,
                                                                RealValue = realValue,
                                                                TempValue = tempValue
                                                             });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Completing here, after the key refresh, keeps the refresh reads inside the
                    // same transaction as the save.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The rethrown DomainException carries the caught exception's message and that
                // exception's own inner exception; OnSavedChanges is not reached on this path.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing without Complete rolls back, and clearing the field lets the next
                // Submit start without a stale scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the scope is disposed, only when no exception escaped and the validation
            // hook passed.
            OnSavedChanges(changeSet);

            return saved;
        }

        /// <summary>
        /// Called by the base Submit pipeline; opens the transaction that Submit later completes or
        /// rolls back, so it must not be disposed here.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an existing ambient transaction if there is one, otherwise starts a
            // new one; ReadCommitted sets its isolation.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});

            OnTransactingChanges(this.ChangeSet);

            // The base save runs inside the ambient scope opened above, so the database work is
            // enlisted in it.
            var isPresisted = base.PersistChangeSet();

            return isPresisted;
        }

        #region Consulta Metadados

        /// <summary>
        /// The Json variants are marked without side effects, which WCF RIA Services lets callers
        /// reach by GET; the plain variants are marked with side effects and so go by POST. Both
        /// return the same result.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list describing the entity asked for and its child, with the names
        /// of the clear, paged query and counting operations a client should call for each.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            var lstMetaData = new List<BeltaroEntityReferenceInfo>();
            
            // A ProdutosPrecos name yields two entries, this one and ProdutosPrecoCor; a child
            // type name, such as the ProdutosPrecoCor full name, matches none of these checks.
            if(entityName.InList(
                                "Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos.ProdutosPrecos"
                                )
            )    
            {
                lstMetaData.Add(new BeltaroEntityReferenceInfo { ClassName = "ProdutosPrecos", 
                                                           NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos", 
                                                           ParentClassName = null, 
                                                           DisplayName = "ProdutosPrecos",
                                                           ClearMethodName = "ClearProdutosPrecos",
                                                           QueryMethodName = "GetPagedProdutosPrecos",
                                                           CountingMethodName = "GetProdutosPrecosCounting",           
                                                           Properties = typeof(Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos.ProdutosPrecos).GetFunctionalPoints()});
            }
            
            // The child entry points back to its parent through ParentClassName, which is how a
            // client can rebuild the tree.
            if(entityName.InList(
                                "Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos.ProdutosPrecos"
                                )
            )    
            {
                lstMetaData.Add(new BeltaroEntityReferenceInfo { ClassName = "ProdutosPrecoCor", 
                                                           NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos", 
                                                           ParentClassName = "ProdutosPrecos", 
                                                           DisplayName = "ProdutosPrecoCor",
                                                           ClearMethodName = "ClearProdutosPrecoCor",
                                                           QueryMethodName = "GetPagedProdutosPrecoCor",
                                                           CountingMethodName = "GetProdutosPrecoCorCounting",           
                                                           Properties = typeof(Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos.ProdutosPrecoCor).GetFunctionalPoints()});
            }
            
            // A TabelasPreco name likewise yields TabelasPreco and its child LojaOperacoesVenda.
            if(entityName.InList(
                                "Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos.TabelasPreco"
                                )
            )    
            {
                lstMetaData.Add(new BeltaroEntityReferenceInfo { ClassName = "TabelasPreco", 
                                                           NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos", 
                                                           ParentClassName = null, 
                                                           DisplayName = "TabelasPreco",
                                                           ClearMethodName = "ClearTabelasPreco",
                                                           QueryMethodName = "GetPagedTabelasPreco",
                                                           CountingMethodName = "GetTabelasPrecoCounting",           
                                                           Properties = typeof(Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos.TabelasPreco).GetFunctionalPoints()});
            }
            
            if(entityName.InList(
                                "Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos.TabelasPreco"
                                )
            )    
            {
                lstMetaData.Add(new BeltaroEntityReferenceInfo { ClassName = "LojaOperacoesVenda", 
                                                           NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos", 
                                                           ParentClassName = "TabelasPreco", 
                                                           DisplayName = "LojaOperacoesVenda",
                                                           ClearMethodName = "ClearLojaOperacoesVenda",
                                                           QueryMethodName = "GetPagedLojaOperacoesVenda",
                                                           CountingMethodName = "GetLojaOperacoesVendaCounting",           
                                                           Properties = typeof(Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos.LojaOperacoesVenda).GetFunctionalPoints()});
            }
            
            // An unrecognised name serializes an empty list rather than failing.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lstMetaData);
        }
		
		[Query(HasSideEffects = false)]
		public IEnumerable<ProdutosPrecos> ClearJsonProdutosPrecos()
        {
            return ClearProdutosPrecos();
        }
        
        /// <summary>
        /// Returns a blank ProdutosPrecos template holding one blank ProdutosPrecoCor, so a client
        /// gets both levels of the tree in one call; it is the ClearMethodName given in the
        /// metadata.
        /// </summary>
        [Query(HasSideEffects = true)]
		public IEnumerable<ProdutosPrecos> ClearProdutosPrecos()
        {
            var lst = new List<ProdutosPrecos>();
			lst.Add(new ProdutosPrecos());
            // The child collection is set to a concrete List so the cast on the next line can add
            // to it.
            lst[0].ProdutosPrecoCorList = new List<ProdutosPrecoCor>();
            ((List<ProdutosPrecoCor>)lst[0].ProdutosPrecoCorList).Add(new ProdutosPrecoCor());
            return lst;
        }
        
		[Query(HasSideEffects = false)]
        public IEnumerable<ProdutosPrecoCor> ClearJsonProdutosPrecoCor()
        {
            return ClearProdutosPrecoCor();
        }
        
        /// <summary>
        /// Child templates are a single blank entity with no parent attached.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosPrecoCor> ClearProdutosPrecoCor()
        {
            return new List<ProdutosPrecoCor>{new ProdutosPrecoCor()};
        }
        
		[Query(HasSideEffects = false)]
        public IEnumerable<TabelasPreco> ClearJsonTabelasPreco()
        {
            return ClearTabelasPreco();
        }
        
        /// <summary>
        /// Same two-level template shape as ClearProdutosPrecos, for TabelasPreco and one blank
        /// LojaOperacoesVenda.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TabelasPreco> ClearTabelasPreco()
        {
            var lst = new List<TabelasPreco>();
			lst.Add(new TabelasPreco());
            lst[0].LojaOperacoesVendaList = new List<LojaOperacoesVenda>();
            ((List<LojaOperacoesVenda>)lst[0].LojaOperacoesVendaList).Add(new LojaOperacoesVenda());
            return lst;
        }
        
		[Query(HasSideEffects = false)]
        public IEnumerable<LojaOperacoesVenda> ClearJsonLojaOperacoesVenda()
        {
            return ClearLojaOperacoesVenda();
        }
        
        /// <summary>
        /// Blank LojaOperacoesVenda template, parallel to ClearProdutosPrecoCor.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaOperacoesVenda> ClearLojaOperacoesVenda()
        {
            return new List<LojaOperacoesVenda>{new LojaOperacoesVenda()};
        }

		[Query(HasSideEffects = false)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetJsonProdutosPrecos()
        {
            return GetProdutosPrecos();
        }
		
        /// <summary>
        /// Unfiltered ProdutosPrecos query: the replacement hook gets null filters and returns the
        /// base set, and OnSearching is told false, the variant with associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetProdutosPrecos()
        {
            // Null where clause, parameters and search list tell the hook no filter applies.
            var entities = ProdutosPrecos.OnSearchingReplacement(this.ObjectContext, null, null, null);
        
            var query = from entity0 in entities
                       
                        select entity0;

            
            // OnSearching can rewrite the query by ref; the false flag is what separates this from
            // GetProdutosPrecosNoAssociations.
            ProdutosPrecos.OnSearching(ref query, false, null);
             
            return query;
        }
        
		[Query(HasSideEffects = false)]
        [ProdutosPrecoCorQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoCor> GetJsonProdutosPrecoCor()
        {
            return GetProdutosPrecoCor();
        }
		
        /// <summary>
        /// Child queries use only the replacement hook; no OnSearching call is made for
        /// ProdutosPrecoCor.
        /// </summary>
        [ProdutosPrecoCorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCor()
        {
            var entities = ProdutosPrecoCor.OnSearchingReplacement(this.ObjectContext, null, null, null);
        
            var query = from entity0 in entities
                       
                        select entity0;

             
            return query;
        }
        
		[Query(HasSideEffects = false)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetJsonProdutosPrecosNoAssociations()
        {
            return GetProdutosPrecosNoAssociations();
        }
		
        /// <summary>
        /// Identical to GetProdutosPrecos except that OnSearching receives true.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetProdutosPrecosNoAssociations()
        {
            var entities = ProdutosPrecos.OnSearchingReplacement(this.ObjectContext, null, null, null);
        
            var query = from entity0 in entities
                       
                        select entity0;

            
            ProdutosPrecos.OnSearching(ref query, true, null);
             
            return query;
        }
        
		[Query(HasSideEffects = false)]
        [ProdutosPrecoCorQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoCor> GetJsonProdutosPrecoCorNoAssociations()
        {
            return GetProdutosPrecoCorNoAssociations();
        }
		
        /// <summary>
        /// The NoAssociations child query has the same body as GetProdutosPrecoCor, since the child
        /// has no OnSearching step to receive the flag.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecoCorQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorNoAssociations()
        {
            var entities = ProdutosPrecoCor.OnSearchingReplacement(this.ObjectContext, null, null, null);
        
            var query = from entity0 in entities
                       
                        select entity0;

             
            return query;
        }
        
		[Query(HasSideEffects = false)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetJsonTabelasPreco()
        {
            return GetTabelasPreco();
        }
		
        /// <summary>
        /// Unfiltered TabelasPreco query, following the same pattern as GetProdutosPrecos with its
        /// own hooks.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetTabelasPreco()
        {
            var entities = TabelasPreco.OnSearchingReplacement(this.ObjectContext, null, null, null);
        
            var query = from entity0 in entities
                       
                        select entity0;

            
            TabelasPreco.OnSearching(ref query, false, null);
             
            return query;
        }

		[Query(HasSideEffects = false)]
        [LojaOperacoesVendaQueryCustomAuthorization]
        public IQueryable<LojaOperacoesVenda> GetJsonLojaOperacoesVenda()
        {
            return GetLojaOperacoesVenda();
        }
		
        /// <summary>
        /// Unfiltered LojaOperacoesVenda query through its replacement hook only.
        /// </summary>
        [LojaOperacoesVendaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaOperacoesVenda> GetLojaOperacoesVenda()
        {
            var entities = LojaOperacoesVenda.OnSearchingReplacement(this.ObjectContext, null, null, null);
        
            var query = from entity0 in entities
                       
                        select entity0;

             
            return query;
        }
        
		[Query(HasSideEffects = false)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetJsonTabelasPrecoNoAssociations()
        {
            return GetTabelasPrecoNoAssociations();
        }
		
        /// <summary>
        /// TabelasPreco with OnSearching told true.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetTabelasPrecoNoAssociations()
        {
            var entities = TabelasPreco.OnSearchingReplacement(this.ObjectContext, null, null, null);
        
            var query = from entity0 in entities
                       
                        select entity0;

            
            TabelasPreco.OnSearching(ref query, true, null);
             
            return query;
        }
        
		[Query(HasSideEffects = false)]
        [LojaOperacoesVendaQueryCustomAuthorization]
        public IQueryable<LojaOperacoesVenda> GetJsonLojaOperacoesVendaNoAssociations()
        {
            return GetLojaOperacoesVendaNoAssociations();
        }
		
        /// <summary>
        /// Same body as GetLojaOperacoesVenda.
        /// </summary>
        [LojaOperacoesVendaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaOperacoesVenda> GetLojaOperacoesVendaNoAssociations()
        {
            var entities = LojaOperacoesVenda.OnSearchingReplacement(this.ObjectContext, null, null, null);
        
            var query = from entity0 in entities
                       
                        select entity0;

             
            return query;
        }
        #endregion

        #region Método para pesquisa por EntitySearch
		/// <summary>
		/// Stores a serialized search under its Guid so later ById queries can send only the id; 8
		/// is passed through to the cache helper as given.
		/// </summary>
		[Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
            
        }

        /// <summary>
        /// Drops a stored search; the ById queries that follow then find nothing under that id.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
            
        }
        /// <summary>
        /// Looks up the stored search and runs the ordinary EntitySearch query with it. A missing
        /// or non-string cache entry becomes null, which the called method treats as no filter and
        /// so returns every row.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetProdutosPrecosByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetProdutosPrecosByEntitySearch(serializedEntitySearch);
        }
		

        /// <summary>
        /// Same lookup for ProdutosPrecoCor; the missing-entry rule of
        /// GetProdutosPrecosByEntitySearchId holds here and in every ById method below.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecoCorQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetProdutosPrecoCorByEntitySearch(serializedEntitySearch);
        }
		

        /// <summary>
        /// Cached-search lookup feeding the NoAssociations variant for ProdutosPrecos.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetProdutosPrecosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);
        }
		

        [Query(HasSideEffects = true)]
        [ProdutosPrecoCorQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch);
        }
		

        /// <summary>
        /// Cached-search lookup for TabelasPreco, with associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetTabelasPrecoByEntitySearch(serializedEntitySearch);
        }
		

        /// <summary>
        /// Cached-search lookup for LojaOperacoesVenda.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaOperacoesVendaQueryCustomAuthorization]
        public IQueryable<LojaOperacoesVenda> GetLojaOperacoesVendaByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLojaOperacoesVendaByEntitySearch(serializedEntitySearch);
        }
		

        [Query(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetTabelasPrecoByEntitySearchNoAssociations(serializedEntitySearch);
        }
		

        [Query(HasSideEffects = true)]
        [LojaOperacoesVendaQueryCustomAuthorization]
        public IQueryable<LojaOperacoesVenda> GetLojaOperacoesVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLojaOperacoesVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }
		

        /// <summary>
        /// Query by example: the filled properties of the given entity become an EntitySearch list,
        /// which is serialized and then parsed again by the string-based query, so both paths share
        /// one filter builder.
        /// </summary>
        [Ignore]
        public IEnumerable<ProdutosPrecos> GetProdutosPrecosByExample(ProdutosPrecos entity)
        {
            // What counts as a filled property is decided by ReadQueryFromEntityObject; an entity
            // that yields no conditions leads to an unfiltered query.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			  
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetProdutosPrecosByEntitySearch(serializedEntitySearch);			  
        }
		

        /// <summary>
        /// Query-by-example for ProdutosPrecoCor, following the same serialize-then-query round
        /// trip.
        /// </summary>
        [Ignore]
        public IEnumerable<ProdutosPrecoCor> GetProdutosPrecoCorByExample(ProdutosPrecoCor entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			  
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetProdutosPrecoCorByEntitySearch(serializedEntitySearch);			  
        }
		

        /// <summary>
        /// Example-based search routed to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IEnumerable<ProdutosPrecos> GetProdutosPrecosByExampleNoAssociations(ProdutosPrecos entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			  
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);			  
        }
		

        [Ignore]
        public IEnumerable<ProdutosPrecoCor> GetProdutosPrecoCorByExampleNoAssociations(ProdutosPrecoCor entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			  
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch);			  
        }
		

        /// <summary>
        /// Example-based search for TabelasPreco.
        /// </summary>
        [Ignore]
        public IEnumerable<TabelasPreco> GetTabelasPrecoByExample(TabelasPreco entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			  
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetTabelasPrecoByEntitySearch(serializedEntitySearch);			  
        }
		

        /// <summary>
        /// Example-based search for LojaOperacoesVenda.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaOperacoesVenda> GetLojaOperacoesVendaByExample(LojaOperacoesVenda entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			  
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetLojaOperacoesVendaByEntitySearch(serializedEntitySearch);			  
        }
		

        /// <summary>
        /// Example-based search for TabelasPreco without associations.
        /// </summary>
        [Ignore]
        public IEnumerable<TabelasPreco> GetTabelasPrecoByExampleNoAssociations(TabelasPreco entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			  
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetTabelasPrecoByEntitySearchNoAssociations(serializedEntitySearch);			  
        }
		

        /// <summary>
        /// Example-based search for LojaOperacoesVenda through its NoAssociations query.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaOperacoesVenda> GetLojaOperacoesVendaByExampleNoAssociations(LojaOperacoesVenda entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			  
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            return GetLojaOperacoesVendaByEntitySearchNoAssociations(serializedEntitySearch);			  
        }
		

        [Query(HasSideEffects = false)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetJsonProdutosPrecosByEntitySearch(string serializedEntitySearch)
        {
            return GetProdutosPrecosByEntitySearch(serializedEntitySearch);
        }
		
        /// <summary>
        /// Filtered ProdutosPrecos query built from a serialized EntitySearch list. The list is
        /// rewritten for data keys, turned into an Entity SQL where clause over the alias it with
        /// positional parameters, then handed with the original list to the entity hooks.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetProdutosPrecosByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string means no search conditions, giving an empty list rather than
            // a parse attempt.
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            // The key replacement works on a separate list; the unreplaced list is what
            // OnSearchingReplacement and OnSearching receive below.
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecos), true);

            // Appends the where text and fills parameters; the empty prefix and index 0 start the
            // clause and parameter numbering fresh.
            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			// With no conditions the clause would be empty, so the literal true keeps the Entity
			// SQL valid and matches every row.
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var entitiesAux = ProdutosPrecos.OnSearchingReplacement(this.ObjectContext, whereCondition, parameters, entitySearchList);
            
            var entities = entitiesAux;
        
            var query = from entity0 in entities
                       
                        select entity0;

            
            // The search list is passed on so OnSearching can act on conditions the where clause
            // does not cover; false selects the variant with associations.
            ProdutosPrecos.OnSearching(ref query, false, entitySearchList);
             
            return query;
        }
        
		[Query(HasSideEffects = false)]
        [ProdutosPrecoCorQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoCor> GetJsonProdutosPrecoCorByEntitySearch(string serializedEntitySearch)
        {
            return GetProdutosPrecoCorByEntitySearch(serializedEntitySearch);
        }
		
        /// <summary>
        /// Filtered ProdutosPrecoCor query; it ends after the replacement hook because the child
        /// type has no OnSearching step.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecoCorQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorByEntitySearch(string serializedEntitySearch)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoCor), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var entitiesAux = ProdutosPrecoCor.OnSearchingReplacement(this.ObjectContext, whereCondition, parameters, entitySearchList);
            
            var entities = entitiesAux;
        
            var query = from entity0 in entities
                       
                        select entity0;

             
            return query;
        }
        
		[Query(HasSideEffects = false)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetJsonProdutosPrecosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);
        }
		
        /// <summary>
        /// Same filter path as GetProdutosPrecosByEntitySearch, with OnSearching told true.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetProdutosPrecosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecos), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var entitiesAux = ProdutosPrecos.OnSearchingReplacement(this.ObjectContext, whereCondition, parameters, entitySearchList);
            
            var entities = entitiesAux;
        
            var query = from entity0 in entities
                       
                        select entity0;

            
            ProdutosPrecos.OnSearching(ref query, true, entitySearchList);
             
            return query;
        }
        
		[Query(HasSideEffects = false)]
        [ProdutosPrecoCorQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoCor> GetJsonProdutosPrecoCorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch);
        }
		
        /// <summary>
        /// Same body as GetProdutosPrecoCorByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecoCorQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoCor), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var entitiesAux = ProdutosPrecoCor.OnSearchingReplacement(this.ObjectContext, whereCondition, parameters, entitySearchList);
            
            var entities = entitiesAux;
        
            var query = from entity0 in entities
                       
                        select entity0;

             
            return query;
        }
		
        /// <summary>
        /// Applies the FiltroRep and TabelaRep conditions in a ProdutosPrecos search as LINQ Where
        /// calls. The search list is a flat token sequence in which a Field token is followed by an
        /// Operator token and a Value token. Each matching triple adds one Where to the query
        /// passed by ref.
        /// </summary>
        [Ignore]
        void SetProdutosPrecosBusinessFilter(ref IQueryable<ProdutosPrecos> query, List<EntitySearch> entitySearchList)
        { 
			// An empty list leaves the query untouched.
			if (entitySearchList.Count > 0)
            {
                #region Filtros de uso interno do comando principal ('FiltroRep' do controlador da TelaSa√≠da)
                    
                // Only search entries addressed to ProdutosPrecos are read; entries for the child
                // type are skipped.
                foreach (var item in entitySearchList.Where(e => e.EntityName == nameof(ProdutosPrecos) ))
                {
                    // A field matches either by its property name or by the literal column
                    // expression string, so both spellings of the condition are handled.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field"
                                                                           && (e.Value.ToString() == "FiltroRep" ||                                                                               e.Value.ToString() == "'CODIGO_TAB_PRECO=' + PRODUTOS_PRECOS.CODIGO_TAB_PRECO + '{#}PRODUTO=' + PRODUTOS_PRECOS.PRODUTO" )
                       ))
                    {
                        // IndexOf finds the Field token's position so its Operator and Value
                        // neighbours can be read.
                        var index = item.Expressions.IndexOf(expression);
                        // The bounds test comes first so a Field token near the end of the list
                        // cannot read past it; a triple with wrong token names is ignored.
                        if (index + 2 < item.Expressions.Count && item.Expressions[index + 1].Name == "Operator"
                                                               && item.Expressions[index + 2].Name == "Value")
                        {
                            var operatorType = item.Expressions[index + 1].Value.ToString();
                            var value = item.Expressions[index + 2].Value;

                            // Empty or null values add no filter.
                            if (!value.IsNullOrEmpty())
                            {
                                // Like is turned into a string method by where the percent signs
                                // sit. For example %abc% gives Contains abc, %abc gives EndsWith
                                // abc, and abc% or abc give StartsWith. Every percent sign is
                                // removed, so a%b gives StartsWith ab.
                                if (operatorType == "Like"){
                                    var tmpValue = value.ToString(); 
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", ""); operatorType = "Contains"; 
                                    } else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", ""); operatorType = "EndsWith";
                                    } else
                                    {
                                        tmpValue = tmpValue.Replace("%", ""); operatorType = "StartsWith";
                                    }
                                     value = tmpValue;
                                }
                                // Only ==, !=, Contains, StartsWith and EndsWith add a filter; any
                                // other operator is passed over, and the value must be a string or
                                // the cast throws.
                                switch (operatorType)
                                {
                                     case "==":
                                        // Each branch copies the value into its own local so the
                                        // lambda captures a fixed string.
                                        var tmpFiltroRep1 = (string)value;
                                         query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                         break;
                                     case "!=":
                                        var tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        var tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith( tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith( tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    #region Filtros de uso interno do comando principal ('TabelaRep' do grid próprio da TelaSa√≠da)
                    
                    // Second pass over the same tokens for TabelaRep, matched by property name or
                    // the quoted table name literal, with the same Like and operator rules as
                    // FiltroRep.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field"
                                                                           && (e.Value.ToString() == "TabelaRep" ||                                                                               e.Value.ToString() == "'PRODUTOS_PRECOS'" )
                       ))
                    {
                        var index = item.Expressions.IndexOf(expression);
                        if (index + 2 < item.Expressions.Count && item.Expressions[index + 1].Name == "Operator"
                                                               && item.Expressions[index + 2].Name == "Value")
                        {
                            var operatorType = item.Expressions[index + 1].Value.ToString();
                            var value = item.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                if (operatorType == "Like"){
                                    var tmpValue = value.ToString(); 
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", ""); operatorType = "Contains"; 
                                    } else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", ""); operatorType = "EndsWith";
                                    } else
                                    {
                                        tmpValue = tmpValue.Replace("%", ""); operatorType = "StartsWith";
                                    }
                                     value = tmpValue;
                                }
                                switch (operatorType)
                                {
                                     case "==":
                                        var tmpTabelaRep1 = (string)value;
                                         query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                         break;
                                     case "!=":
                                        var tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith( tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => r.TabelaRep.EndsWith( tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                    #endregion

                }
            }
        }
        
		[Query(HasSideEffects = false)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetJsonTabelasPrecoByEntitySearch(string serializedEntitySearch)
        {
            return GetTabelasPrecoByEntitySearch(serializedEntitySearch);
        }
		
        /// <summary>
        /// Filtered TabelasPreco query, the same pipeline as GetProdutosPrecosByEntitySearch with
        /// TabelasPreco hooks.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearch(string serializedEntitySearch)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasPreco), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var entitiesAux = TabelasPreco.OnSearchingReplacement(this.ObjectContext, whereCondition, parameters, entitySearchList);
            
            var entities = entitiesAux;
        
            var query = from entity0 in entities
                       
                        select entity0;

            
            TabelasPreco.OnSearching(ref query, false, entitySearchList);
             
            return query;
        }

		[Query(HasSideEffects = false)]
        [LojaOperacoesVendaQueryCustomAuthorization]
        public IQueryable<LojaOperacoesVenda> GetJsonLojaOperacoesVendaByEntitySearch(string serializedEntitySearch)
        {
            return GetLojaOperacoesVendaByEntitySearch(serializedEntitySearch);
        }
		
        /// <summary>
        /// Filtered LojaOperacoesVenda query through its replacement hook only.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaOperacoesVendaQueryCustomAuthorization]
        public IQueryable<LojaOperacoesVenda> GetLojaOperacoesVendaByEntitySearch(string serializedEntitySearch)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaOperacoesVenda), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var entitiesAux = LojaOperacoesVenda.OnSearchingReplacement(this.ObjectContext, whereCondition, parameters, entitySearchList);
            
            var entities = entitiesAux;
        
            var query = from entity0 in entities
                       
                        select entity0;

             
            return query;
        }
        
		[Query(HasSideEffects = false)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetJsonTabelasPrecoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetTabelasPrecoByEntitySearchNoAssociations(serializedEntitySearch);
        }
		
        /// <summary>
        /// Filtered TabelasPreco query with OnSearching told true.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasPreco), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var entitiesAux = TabelasPreco.OnSearchingReplacement(this.ObjectContext, whereCondition, parameters, entitySearchList);
            
            var entities = entitiesAux;
        
            var query = from entity0 in entities
                       
                        select entity0;

            
            TabelasPreco.OnSearching(ref query, true, entitySearchList);
             
            return query;
        }
        
		[Query(HasSideEffects = false)]
        [LojaOperacoesVendaQueryCustomAuthorization]
        public IQueryable<LojaOperacoesVenda> GetJsonLojaOperacoesVendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLojaOperacoesVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }
		
        /// <summary>
        /// Same body as GetLojaOperacoesVendaByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaOperacoesVendaQueryCustomAuthorization]
        public IQueryable<LojaOperacoesVenda> GetLojaOperacoesVendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaOperacoesVenda), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var entitiesAux = LojaOperacoesVenda.OnSearchingReplacement(this.ObjectContext, whereCondition, parameters, entitySearchList);
            
            var entities = entitiesAux;
        
            var query = from entity0 in entities
                       
                        select entity0;

             
            return query;
        }
		
        /// <summary>
        /// TabelasPreco counterpart of SetProdutosPrecosBusinessFilter: the same Field, Operator,
        /// Value triples and Like conversion, read from entries named TabelasPreco.
        /// </summary>
        [Ignore]
        void SetTabelasPrecoBusinessFilter(ref IQueryable<TabelasPreco> query, List<EntitySearch> entitySearchList)
        { 
			if (entitySearchList.Count > 0)
            {
                #region Filtros de uso interno do comando principal ('FiltroRep' do controlador da TelaSa√≠da)
                    
                foreach (var item in entitySearchList.Where(e => e.EntityName == nameof(TabelasPreco) ))
                {
                    // The alternate field spelling here is the TabelasPreco column expression
                    // instead of the ProdutosPrecos one.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field"
                                                                           && (e.Value.ToString() == "FiltroRep" ||                                                                               e.Value.ToString() == "'CODIGO_TAB_PRECO=' + TABELAS_PRECO.CODIGO_TAB_PRECO" )
                       ))
                    {
                        var index = item.Expressions.IndexOf(expression);
                        if (index + 2 < item.Expressions.Count && item.Expressions[index + 1].Name == "Operator"
                                                               && item.Expressions[index + 2].Name == "Value")
                        {
                            var operatorType = item.Expressions[index + 1].Value.ToString();
                            var value = item.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                if (operatorType == "Like"){
                                    var tmpValue = value.ToString(); 
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", ""); operatorType = "Contains"; 
                                    } else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", ""); operatorType = "EndsWith";
                                    } else
                                    {
                                        tmpValue = tmpValue.Replace("%", ""); operatorType = "StartsWith";
                                    }
                                     value = tmpValue;
                                }
                                switch (operatorType)
                                {
                                     case "==":
                                        var tmpFiltroRep1 = (string)value;
                                         query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                         break;
                                     case "!=":
                                        var tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        var tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith( tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith( tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    #region Filtros de uso interno do comando principal ('TabelaRep' do grid próprio da TelaSa√≠da)
                    
                    // TabelaRep matches by name or by the quoted TABELAS_PRECO literal.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field"
                                                                           && (e.Value.ToString() == "TabelaRep" ||                                                                               e.Value.ToString() == "'TABELAS_PRECO'" )
                       ))
                    {
                        var index = item.Expressions.IndexOf(expression);
                        if (index + 2 < item.Expressions.Count && item.Expressions[index + 1].Name == "Operator"
                                                               && item.Expressions[index + 2].Name == "Value")
                        {
                            var operatorType = item.Expressions[index + 1].Value.ToString();
                            var value = item.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                if (operatorType == "Like"){
                                    var tmpValue = value.ToString(); 
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", ""); operatorType = "Contains"; 
                                    } else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", ""); operatorType = "EndsWith";
                                    } else
                                    {
                                        tmpValue = tmpValue.Replace("%", ""); operatorType = "StartsWith";
                                    }
                                     value = tmpValue;
                                }
                                switch (operatorType)
                                {
                                     case "==":
                                        var tmpTabelaRep1 = (string)value;
                                         query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                         break;
                                     case "!=":
                                        var tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith( tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => r.TabelaRep.EndsWith( tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                    #endregion

                }
            }
        }
        #endregion
        #region Métodos de Paginação
		[Query(HasSideEffects = false)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetJsonPagedProdutosPrecos(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedProdutosPrecos(serializedEntitySearch, skip, take);			  
        }
		
        /// <summary>
        /// Builds its filter exactly as GetProdutosPrecosByEntitySearchNoAssociations does and
        /// returns the same query shape; OnSearching is told true here.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetPagedProdutosPrecos(string serializedEntitySearch, int skip, int take)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecos), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var entitiesAux = ProdutosPrecos.OnSearchingReplacement(this.ObjectContext, whereCondition, parameters, entitySearchList);
            
            var entities = entitiesAux;
        
            var query = from entity0 in entities
                       
                        select entity0;

            
            ProdutosPrecos.OnSearching(ref query, true, entitySearchList);
             
            return query;
        }
        
		[Query(HasSideEffects = false)]
        [ProdutosPrecoCorQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoCor> GetJsonPagedProdutosPrecoCor(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedProdutosPrecoCor(serializedEntitySearch, skip, take);			  
        }
		
        /// <summary>
        /// Same filter path as GetProdutosPrecoCorByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecoCorQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoCor> GetPagedProdutosPrecoCor(string serializedEntitySearch, int skip, int take)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoCor), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var entitiesAux = ProdutosPrecoCor.OnSearchingReplacement(this.ObjectContext, whereCondition, parameters, entitySearchList);
            
            var entities = entitiesAux;
        
            var query = from entity0 in entities
                       
                        select entity0;

             
            return query;
        }
        
        /// <summary>
        /// Counts ProdutosPrecos rows matching the search. Only the where clause is applied,
        /// straight on the PRODUTOS_PRECOS set, so anything the OnSearchingReplacement or
        /// OnSearching hooks would add is not reflected in the count.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetProdutosPrecosCounting(string serializedEntitySearch)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecos), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            // Entity SQL Where over the it alias with the built parameters; selecting a constant
            // keeps the counted rows small before Count runs in the database.
            var query = this.ObjectContext.PRODUTOS_PRECOS.Where(whereCondition, parameters.ToArray()).Select(entity => 1);

            return query.Count();
        }
        
        /// <summary>
        /// Counts ProdutosPrecoCor rows on the PRODUTOS_PRECO_COR set, with the same where-only
        /// rule.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetProdutosPrecoCorCounting(string serializedEntitySearch)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoCor), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var query = this.ObjectContext.PRODUTOS_PRECO_COR.Where(whereCondition, parameters.ToArray()).Select(entity => 1);

            return query.Count();
        }
		[Query(HasSideEffects = false)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetJsonPagedTabelasPreco(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedTabelasPreco(serializedEntitySearch, skip, take);			  
        }
		
        /// <summary>
        /// Paged TabelasPreco query, built the same way as the NoAssociations search with
        /// OnSearching told true.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetPagedTabelasPreco(string serializedEntitySearch, int skip, int take)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasPreco), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var entitiesAux = TabelasPreco.OnSearchingReplacement(this.ObjectContext, whereCondition, parameters, entitySearchList);
            
            var entities = entitiesAux;
        
            var query = from entity0 in entities
                       
                        select entity0;

            
            TabelasPreco.OnSearching(ref query, true, entitySearchList);
             
            return query;
        }
		
        [Query(HasSideEffects = false)]
        [LojaOperacoesVendaQueryCustomAuthorization]
        public IQueryable<LojaOperacoesVenda> GetJsonPagedLojaOperacoesVenda(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLojaOperacoesVenda(serializedEntitySearch, skip, take);			  
        }
		
        /// <summary>
        /// Paged LojaOperacoesVenda query through its replacement hook only.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaOperacoesVendaQueryCustomAuthorization]
        public IQueryable<LojaOperacoesVenda> GetPagedLojaOperacoesVenda(string serializedEntitySearch, int skip, int take)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaOperacoesVenda), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var entitiesAux = LojaOperacoesVenda.OnSearchingReplacement(this.ObjectContext, whereCondition, parameters, entitySearchList);
            
            var entities = entitiesAux;
        
            var query = from entity0 in entities
                       
                        select entity0;

             
            return query;
        }
        
        /// <summary>
        /// Where-only count over TABELAS_PRECO.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetTabelasPrecoCounting(string serializedEntitySearch)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasPreco), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var query = this.ObjectContext.TABELAS_PRECO.Where(whereCondition, parameters.ToArray()).Select(entity => 1);

            return query.Count();
        }
        
        /// <summary>
        /// Where-only count over LOJA_OPERACOES_VENDA.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaOperacoesVendaCounting(string serializedEntitySearch)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                                   ?new List<EntitySearch>()
                                   :SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            var entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaOperacoesVenda), true);

            entitySearchListReplace.GetEntityQueryExpression(ref whereCondition, parameters, "", "it", 0);
            
			if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";
            
            var query = this.ObjectContext.LOJA_OPERACOES_VENDA.Where(whereCondition, parameters.ToArray()).Select(entity => 1);

            return query.Count();
        }
        #endregion
        #region UpdateMethods

        /// <summary>
        /// Called by the RIA pipeline for each updated ProdutosPrecos entry; top-level entities
        /// pass null as the parent to ApplyChanges.
        /// </summary>
        [ProdutosPrecosUpdateCustomAuthorization]
        [Update]
        public void UpdateProdutosPrecos(ProdutosPrecos entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }
        

        /// <summary>
        /// Insert for a top-level ProdutosPrecos, with no parent passed.
        /// </summary>
        [ProdutosPrecosInsertCustomAuthorization]
        [Insert]
        public void InsertProdutosPrecos(ProdutosPrecos entity)
        { 
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }
        

        /// <summary>
        /// Delete for a top-level ProdutosPrecos, with no parent passed.
        /// </summary>
        [ProdutosPrecosDeleteCustomAuthorization]
        [Delete]
        public void DeleteProdutosPrecos(ProdutosPrecos entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
        

        /// <summary>
        /// A child update is applied unless its parent is in the same change set as a delete. For
        /// example, with the parent marked Delete, this method does nothing for the child; with the
        /// parent updated or absent, the child is applied with its parent reference.
        /// </summary>
        [ProdutosPrecoCorUpdateCustomAuthorization]
        [Update]
        public void UpdateProdutosPrecoCor(ProdutosPrecoCor entity)
        { 
            // The checks short-circuit in order: no parent, or no ChangeSet, applies the change
            // without asking for the parent's operation.
            if (entity.ProdutosPrecos.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosPrecos) != ChangeOperation.Delete) 
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.ProdutosPrecos); 
            }

        }
        

        /// <summary>
        /// Same parent-deletion rule for inserted ProdutosPrecoCor.
        /// </summary>
        [ProdutosPrecoCorInsertCustomAuthorization]
        [Insert]
        public void InsertProdutosPrecoCor(ProdutosPrecoCor entity)
        { 
            if (entity.ProdutosPrecos.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosPrecos) != ChangeOperation.Delete) 
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.ProdutosPrecos); 
            }

        }
        

        /// <summary>
        /// Same rule for deletes: a child whose parent is deleted in this submit is not deleted
        /// here on its own.
        /// </summary>
        [ProdutosPrecoCorDeleteCustomAuthorization]
        [Delete]
        public void DeleteProdutosPrecoCor(ProdutosPrecoCor entity)
        {
            if (entity.ProdutosPrecos.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosPrecos) != ChangeOperation.Delete) 
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.ProdutosPrecos); 
            }

        }
        

        /// <summary>
        /// Top-level TabelasPreco update, no parent passed.
        /// </summary>
        [TabelasPrecoUpdateCustomAuthorization]
        [Update]
        public void UpdateTabelasPreco(TabelasPreco entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }
        

        /// <summary>
        /// Top-level TabelasPreco insert.
        /// </summary>
        [TabelasPrecoInsertCustomAuthorization]
        [Insert]
        public void InsertTabelasPreco(TabelasPreco entity)
        { 
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }
        

        /// <summary>
        /// Top-level TabelasPreco delete.
        /// </summary>
        [TabelasPrecoDeleteCustomAuthorization]
        [Delete]
        public void DeleteTabelasPreco(TabelasPreco entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
        

        /// <summary>
        /// LojaOperacoesVenda follows the same parent-deletion rule with TabelasPreco as the
        /// parent.
        /// </summary>
        [LojaOperacoesVendaUpdateCustomAuthorization]
        [Update]
        public void UpdateLojaOperacoesVenda(LojaOperacoesVenda entity)
        { 
            if (entity.TabelasPreco.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TabelasPreco) != ChangeOperation.Delete) 
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.TabelasPreco); 
            }

        }
        

        /// <summary>
        /// Insert of LojaOperacoesVenda, skipped when its TabelasPreco is being deleted in this
        /// change set.
        /// </summary>
        [LojaOperacoesVendaInsertCustomAuthorization]
        [Insert]
        public void InsertLojaOperacoesVenda(LojaOperacoesVenda entity)
        { 
            if (entity.TabelasPreco.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TabelasPreco) != ChangeOperation.Delete) 
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.TabelasPreco); 
            }

        }
        

        /// <summary>
        /// Delete of LojaOperacoesVenda, skipped under the same condition.
        /// </summary>
        [LojaOperacoesVendaDeleteCustomAuthorization]
        [Delete]
        public void DeleteLojaOperacoesVenda(LojaOperacoesVenda entity)
        {
            if (entity.TabelasPreco.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TabelasPreco) != ChangeOperation.Delete) 
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.TabelasPreco); 
            }

        }
        #endregion
        #endregion
    }

}
