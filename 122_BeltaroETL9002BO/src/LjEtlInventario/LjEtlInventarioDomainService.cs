/*
 * Exposes the Inventario aggregate (Inventario plus four child entity types) through a domain
 * service over the POS9522 Entity Framework context, and lets server code submit change sets to it
 * directly. Every save goes through Submit, which reshapes the change set, runs per-entity
 * validation and then calls the base pipeline. The base pipeline calls PersistChangeSet, which
 * opens a read-committed TransactionScope. Submit completes that scope only when no entry has
 * errors, and disposes it whether or not it was completed. The scope lives in a field between
 * those two calls, and a flag set by SaveEntities makes Submit record temporary-to-real key pairs
 * in a shared list. The metadata and Clear methods return entity descriptors and blank entity
 * templates.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Transactions;
using Beltaro.POS9522.EDM;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    [LjEtlInventarioDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// Set only for the length of the Submit call inside SaveEntities; while true, Submit
        /// records one key pair per change set entry into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through the constructor or created lazily by CreateObjectContext; once
        /// set it is reused for every later ObjectContext access.
        /// </summary>
        private POS9522 dataContext;
        private string connectionString;
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving has reshaped it, so GetChangeSet
        /// returns the adjusted set, not the one the caller passed in.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and completed and disposed in Submit. It stays null when
        /// validation fails before the base pipeline reaches persistence.
        /// </summary>
        private TransactionScope transactionScope;
        
        public bool IsSecure { get; set; }
    
        public Dictionary<string, string> Headers { get; set; }
    
        /// <summary>
        /// Construtor de LjEtlInventarioDomainService
        /// </summary>
        public LjEtlInventarioDomainService() : this("", null, null) { }
    
        /// <summary>
        /// Construtor de LjEtlInventarioDomainService
        /// </summary>
        /// <param name="connectionString">connectionString</param>
        public LjEtlInventarioDomainService(string connectionString) : this(connectionString, null, null) { }
        
        /// <summary>
        /// Construtor de LjEtlInventarioDomainService
        /// </summary>
        /// <param name="headers">Headers para Autenticação</param>
        public LjEtlInventarioDomainService(Dictionary<string, string> headers) : this("", null, headers) {}
    
        /// <summary>
        /// Construtor de LjEtlInventarioDomainService
        /// </summary>
        /// <param name="dataContext">dataContext</param>
        /// <param name="headers">Headers para Autenticação</param>
        public LjEtlInventarioDomainService(POS9522 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        
        /// <summary>
        /// A single list shared across calls: SaveEntities clears it and returns this same
        /// instance. A caller keeping an earlier result will see it emptied and refilled by the
        /// next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();    
        
        /// <summary>
        /// Construtor de LjEtlInventarioDomainService
        /// </summary>
        /// <param name="connectionString">connectionString</param>
        /// <param name="dataContext">dataContext</param>
        /// <param name="headers">Headers para Autenticação</param>
        public LjEtlInventarioDomainService(string connectionString, POS9522 dataContext, Dictionary<string, string> headers)
        {
            // An empty connection string from the shorter constructors is passed as-is to
            // ExtendedPOS9522 when CreateObjectContext builds the context.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        
        /// <summary>
        /// Salva as entidades e retorna o mapeamento de chaves
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and the mappings from the
            // previous call are left untouched.
            if (changeSetEntries.Count == 0) return null;
            
            _keyMappings.Clear();
            
            // The flag brackets the Submit call, so key pairs are recorded only for saves started
            // here. Submit calls made through SubmitData leave the list alone.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }
        
        /// <summary>
        /// Sobreposição do método Initialize para permitir a criação do AuthorizationContext
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // Guarded so that repeated SubmitData calls on the same instance run base
            // initialization and build the AuthorizationContext only once, even when a different
            // context is passed later.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The AuthorizationContext receives a service provider wrapping this instance, so
                // authorization attributes can reach the service while they are evaluated.
                base.AuthorizationContext = new AuthorizationContext(new LjEtlInventarioServiceProvider(this));
                this._isInitialized = true;
            }
        }
        
        /// <summary>
        /// Configura o ObjectContext quando está desacoplado do Construtor, por exemplo em Clear.
        /// </summary>
        protected override POS9522 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // Built lazily with the stored connection string and headers. The command timeout
                // is raised to int.MaxValue, so long ETL statements are not cut off by the default
                // timeout.
                this.dataContext = new ExtendedPOS9522(this.connectionString, this.Headers);
                this.dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            
            return this.dataContext;
        }
        
        //Métodos especiais
        
        /// <summary>
        /// Retorna o changeSet
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        
        /// <summary>
        /// Retorna o ObjectContext
        /// </summary>
        [Ignore()]
        public POS9522 GetEDM()
        {
            // The base ObjectContext property goes through CreateObjectContext, so this returns
            // the injected context or the lazily created one.
            return this.ObjectContext;
        }

        /// <summary>
        /// Adiciona as alterações customizadas
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the ObjectContext without Submit, validation or a
            // transaction. It takes effect only once SaveCustomChanges or a later save persists
            // the context.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }
         
        /// <summary>
        /// Salva os dados
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted by name. An operation whose name has no matching
            // DomainOperation member makes Enum.Parse throw ArgumentException.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            
            // Initialize must run before Submit so the base service has its context and
            // AuthorizationContext; the _isInitialized guard makes the repeat harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
            
        }
        
        /// <summary>
        /// Salva os dados para uma lista de EntityChange, para que seja possível a manipulação das mesmas
        /// entre validações e salvamento das alterações
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;
            
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            
            // Each entry gets its list index as its id. The entries keep the order of
            // entityChanges, and that order is the order in which Submit later maps keys.
            for (int i = 0; i < entityChanges.Count; i++)
                changeSetEntries.Add(new ChangeSetEntry(i, 
                                                     entityChanges[i].Entity, 
                                                     entityChanges[i].Original,
                                                     (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Salva os dados customizados
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // SaveChanges runs on the ObjectContext outside Submit, so no TransactionScope from
            // this class and none of the validation hooks apply here.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        
        private bool OnValidatingChanges(ChangeSet changeSet)
        {           
            #region Inventario
            // Stops at the first Inventario entity whose own validation returns false. Submit then
            // returns false without calling base.Submit, so nothing is persisted.
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is Inventario))
                if (!((Inventario)changeSetEntry.Entity).OnValidatingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity)))
                    return false;
            #endregion
                 
            return true;
        }
        
        /// <summary>
        /// Called by Submit after validation succeeds and before base.Submit runs.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Called after the transaction scope is disposed. It runs even when base.Submit reported
        /// errors, but not when validation failed or an exception was raised.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Called inside the newly opened TransactionScope, before the base persistence step.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called after key refresh and mapping, just before the scope is completed, so work here
        /// joins the same transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool refreshChangeSet = false;

            #region Inventario
            // Matches the exact runtime type name, so subclasses of Inventario are skipped, as are
            // entries that already carry association maps. ToList snapshots the matches before the
            // loop runs.
            List<ChangeSetEntry> inventarioChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Inventario && e.Entity.GetType().Name == "Inventario" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry changeSetEntry in inventarioChangeSetEntries)
                if (((Inventario)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    refreshChangeSet = true;
            #endregion
            
            // When any Inventario reports an adjustment, a new ChangeSet is built from the current
            // entries so the base pipeline sees the reshaped set.
            if (refreshChangeSet)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);  

            return changeSet;
        }

        /// <summary>
        /// Submete o changeSet dentro da transação
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            
            try 
            {
                // The adjusted set replaces the parameter and is also stored in currentChangeSet,
                // so later steps and GetChangeSet all work on the same instance.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;
                
                OnSavingChanges(changeSet);
                
                // base.Submit runs authorization, validation and execution, and then calls
                // PersistChangeSet, which is where transactionScope gets assigned.
                result = base.Submit(changeSet);
                
                // A null scope means persistence never started. Key refresh and Complete are
                // skipped, and disposing the scope without completing it rolls the transaction
                // back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object keyValue = null;
                    object keyTemp = null;
                    string keyName = string.Empty;
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is read, so composite keys map by their
                            // first member alone. The value is taken before RefreshKeys can
                            // replace it.
                            keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            keyTemp = changeSetEntry.Entity.GetPropertyValue(keyName);
                        }
                        
                        // Only inserted entities refresh their keys. For updates and deletes,
                        // TempValue and RealValue come out as the same key value.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Entity)changeSetEntry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // Read again after RefreshKeys. If an insert's key changes from -1 to
                            // 42, the mapping records TempValue -1 and RealValue 42 for that
                            // entity's full type name.
                            keyValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = keyValue              ,
                                TempValue = keyTemp
                            });
                        }
                    }
                    
                    OnTransactedChanges(changeSet);
                    
                    // Completing the scope commits the transaction when it is disposed in the
                    // finally block; any path that skips this line rolls back.
                    transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // The new DomainException receives the original message and the original inner
                // exception, not the caught exception itself, so the caught exception's own stack
                // trace is not carried over.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing and then clearing the field keeps the next Submit from seeing a scope
                // that has already ended.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            
            OnSavedChanges(changeSet);
            
            return result;
        }

        /// <summary>
        /// PersistChangeSet
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Opened here rather than in Submit so that the ambient transaction covers only base
            // persistence. The Required option joins a transaction that is already ambient instead
            // of starting a separate one.
            transactionScope = new TransactionScope(TransactionScopeOption.Required,
                                                    new TransactionOptions
                                                    {
                                                        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                                    });

            OnTransactingChanges(base.ChangeSet);
            
            bool result = base.PersistChangeSet();
            
            return result;
        }

        #region Serviço Lite
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Returns the same text as GetMetaData. HasSideEffects false lets clients call it with
            // an HTTP GET, whereas the other method is invoked with a POST.
            return GetMetaData(entityName);
        }
        
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Every condition below tests the same full name. Passing the Inventario type name
            // yields five descriptors, the root and four children whose parent is Inventario; any
            // other name yields an empty serialized list.
            List<BeltaroEntityReferenceInfo> lista = new List<BeltaroEntityReferenceInfo>();

            //----> Para cada entidade 
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlInventario.Inventario"))
                lista.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Inventario",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlInventario",
                    ParentClassName = null,
                    DisplayName = "Inventario",
                    ClearMethodName = "ClearInventario",
                    QueryMethodName = "GetPagedInventario",
                    CountingMethodName = "GetInventarioCounting",
                    Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlInventario.Inventario").GetFunctionalPoints()
                });
            // Type.GetType with a name that has no assembly part searches only the executing
            // assembly and mscorlib when resolving the child type.
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlInventario.Inventario"))
                lista.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Etl01InventarioProduto",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlInventario",
                    ParentClassName = "Inventario",
                    DisplayName = "Etl01InventarioProduto",
                    ClearMethodName = "ClearEtl01InventarioProduto",
                    QueryMethodName = "GetPagedEtl01InventarioProduto",
                    CountingMethodName = "GetEtl01InventarioProdutoCounting",
                    Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlInventario.Etl01InventarioProduto").GetFunctionalPoints()
                });
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlInventario.Inventario"))
                lista.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Etl02InventarioSetor",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlInventario",
                    ParentClassName = "Inventario",
                    DisplayName = "Etl02InventarioSetor",
                    ClearMethodName = "ClearEtl02InventarioSetor",
                    QueryMethodName = "GetPagedEtl02InventarioSetor",
                    CountingMethodName = "GetEtl02InventarioSetorCounting",
                    Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlInventario.Etl02InventarioSetor").GetFunctionalPoints()
                });
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlInventario.Inventario"))
                lista.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Etl03InventarioAjuste",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlInventario",
                    ParentClassName = "Inventario",
                    DisplayName = "Etl03InventarioAjuste",
                    ClearMethodName = "ClearEtl03InventarioAjuste",
                    QueryMethodName = "GetPagedEtl03InventarioAjuste",
                    CountingMethodName = "GetEtl03InventarioAjusteCounting",
                    Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlInventario.Etl03InventarioAjuste").GetFunctionalPoints()
                });
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlInventario.Inventario"))
                lista.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Etl04InventarioSaldoEstoque",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlInventario",
                    ParentClassName = "Inventario",
                    DisplayName = "Etl04InventarioSaldoEstoque",
                    ClearMethodName = "ClearEtl04InventarioSaldoEstoque",
                    QueryMethodName = "GetPagedEtl04InventarioSaldoEstoque",
                    CountingMethodName = "GetEtl04InventarioSaldoEstoqueCounting",
                    Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlInventario.Etl04InventarioSaldoEstoque").GetFunctionalPoints()
                });
            //----> Fim.

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lista);
        }          
        #endregion
                  
        #region Métodos Clear para entidades
        /// <summary>
        /// Retorna a Entidade 'Inventario' formatada para o LITE.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Inventario> ClearJsonInventario()
        {
            return ClearInventario();
        }
        
        /// <summary>
        /// Retorna a Entidade 'Inventario'.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Inventario> ClearInventario()
        {
    		// Builds a template tree: one blank Inventario whose four child lists each hold one
    		// blank entity, so a client receives the full nested shape.
    		List<Inventario> result = new List<Inventario>();
    		result.Add(new Inventario());

    		// Each child list is assigned a new List first, and the cast then reaches Add on that
    		// same list.
    		result[0].Etl01InventarioProdutoList = new List<Etl01InventarioProduto>();
    		((List<Etl01InventarioProduto>)result[0].Etl01InventarioProdutoList).Add(new Etl01InventarioProduto());
    		result[0].Etl02InventarioSetorList = new List<Etl02InventarioSetor>();
    		((List<Etl02InventarioSetor>)result[0].Etl02InventarioSetorList).Add(new Etl02InventarioSetor());
    		result[0].Etl03InventarioAjusteList = new List<Etl03InventarioAjuste>();
    		((List<Etl03InventarioAjuste>)result[0].Etl03InventarioAjusteList).Add(new Etl03InventarioAjuste());
    		result[0].Etl04InventarioSaldoEstoqueList = new List<Etl04InventarioSaldoEstoque>();
    		((List<Etl04InventarioSaldoEstoque>)result[0].Etl04InventarioSaldoEstoqueList).Add(new Etl04InventarioSaldoEstoque());
			
			return result;
        }
        
        /// <summary>
        /// Retorna a Entidade 'Etl01InventarioProduto' formatada para o LITE.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Etl01InventarioProduto> ClearJsonEtl01InventarioProduto()
        {
            // Delegates to ClearEtl01InventarioProduto. The only difference is that HasSideEffects
            // false allows GET requests.
            return ClearEtl01InventarioProduto();
        }
        
        /// <summary>
        /// Retorna a Entidade 'Etl01InventarioProduto'.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Etl01InventarioProduto> ClearEtl01InventarioProduto()
        {
    		// A single blank entity with default property values; nothing is read from or added to
    		// the ObjectContext.
    		List<Etl01InventarioProduto> result = new List<Etl01InventarioProduto>();
    		result.Add(new Etl01InventarioProduto());
			
			return result;
        }
        
        /// <summary>
        /// Retorna a Entidade 'Etl02InventarioSetor' formatada para o LITE.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Etl02InventarioSetor> ClearJsonEtl02InventarioSetor()
        {
            // Same delegation pattern as the other ClearJson methods, returning one blank
            // Etl02InventarioSetor.
            return ClearEtl02InventarioSetor();
        }
        
        /// <summary>
        /// Retorna a Entidade 'Etl02InventarioSetor'.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Etl02InventarioSetor> ClearEtl02InventarioSetor()
        {
    		// Returns a one-item list holding a default Etl02InventarioSetor that is not attached
    		// to any context.
    		List<Etl02InventarioSetor> result = new List<Etl02InventarioSetor>();
    		result.Add(new Etl02InventarioSetor());
			
			return result;
        }
        
        /// <summary>
        /// Retorna a Entidade 'Etl03InventarioAjuste' formatada para o LITE.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Etl03InventarioAjuste> ClearJsonEtl03InventarioAjuste()
        {
            // Delegates to ClearEtl03InventarioAjuste so the template can be fetched with GET.
            return ClearEtl03InventarioAjuste();
        }
        
        /// <summary>
        /// Retorna a Entidade 'Etl03InventarioAjuste'.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Etl03InventarioAjuste> ClearEtl03InventarioAjuste()
        {
    		// Returns a one-item list holding a default Etl03InventarioAjuste.
    		List<Etl03InventarioAjuste> result = new List<Etl03InventarioAjuste>();
    		result.Add(new Etl03InventarioAjuste());
			
			return result;
        }
        
        /// <summary>
        /// Retorna a Entidade 'Etl04InventarioSaldoEstoque' formatada para o LITE.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Etl04InventarioSaldoEstoque> ClearJsonEtl04InventarioSaldoEstoque()
        {
            // Delegates to ClearEtl04InventarioSaldoEstoque so the template can be fetched with
            // GET.
            return ClearEtl04InventarioSaldoEstoque();
        }
        
        /// <summary>
        /// Retorna a Entidade 'Etl04InventarioSaldoEstoque'.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Etl04InventarioSaldoEstoque> ClearEtl04InventarioSaldoEstoque()
        {
    		// Returns a one-item list holding a default Etl04InventarioSaldoEstoque.
    		List<Etl04InventarioSaldoEstoque> result = new List<Etl04InventarioSaldoEstoque>();
    		result.Add(new Etl04InventarioSaldoEstoque());
			
			return result;
        }
        
        #endregion

        #region Métodos Get para entidades

        		
    	/// <summary>
        /// Retorna a Entidade 'Inventario' formatada para o LITE.
        /// </summary>
        [InventarioQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Inventario> GetJsonInventario()
        {
            // Returns the same query as GetInventario, under the
            // InventarioQueryCustomAuthorization check and marked side-effect free.
            return GetInventario();
        }
        #endregion
   }
}
