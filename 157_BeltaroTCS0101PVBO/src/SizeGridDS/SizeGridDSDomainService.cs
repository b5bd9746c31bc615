/*
 * Exposes the size-grid domain service through WCF RIA Services on an Entity Framework context,
 * letting clients read entity metadata, get blank ProdutosTamanhos and Parametros rows and submit
 * change sets. Submissions go through the overridden Submit, which runs the base pipeline; the
 * base calls PersistChangeSet, which opens a read-committed TransactionScope kept in a field. Back
 * in Submit, inserted entities get their keys refreshed, before-and-after key pairs are recorded
 * when SaveEntities has raised the mapping flag, and the scope is completed and then disposed in
 * finally. The object context is built lazily once and reused, and Initialize does its setup only
 * on the first call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101PV.EDM;

namespace Beltaro.TCS0101PV.BO.SizeGridDS
{
    using TCS0101PV = Beltaro.TCS0101PV.EDM.TCS0101PV;
    /// <summary>
    /// Serviço de domínio da grade de tamanhos.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewSizeGridDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [SizeGridDSDomainServiceCustomAuthorization]
    public partial class SizeGridDSDomainService : LinqToEntitiesDomainService<TCS0101PV>, IDataServiceContext
    {
        #region self methods
        /// <summary>
        /// Context handed in by a constructor or built lazily by CreateObjectContext; once set, it
        /// is reused for every later call.
        /// </summary>
        TCS0101PV dataContext;
        string connectionString;
        /// <summary>
        /// Guards Initialize so the base setup and authorization context are assigned once per
        /// instance, even though each SubmitData call invokes Initialize.
        /// </summary>
        private bool _isInitialized = false;
        private bool _isSecure;
        public bool IsSecure {
            get {
                return _isSecure;
            }
            set {
                 _isSecure = value;
            }
        }

        /// <summary>
        /// Headers passed to the extended context when CreateObjectContext builds it; they stay
        /// null when the chosen constructor gets none.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.String, System.String> _headers;
        public System.Collections.Generic.Dictionary<System.String, System.String> Headers {
            get
            {
                 return _headers;
            } 
            set
            {
                 _headers = value;
            }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// Chains to the three-argument constructor with no context and no headers.
        /// </summary>
        public SizeGridDSDomainService()
            : this("", null, null)
        {
        }

        public SizeGridDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public SizeGridDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public SizeGridDSDomainService(TCS0101PV dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores its arguments; no context is built here, so a null dataContext is resolved
        /// later by CreateObjectContext.
        /// </summary>
        public SizeGridDSDomainService(string connectionString, TCS0101PV dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        #region Atributos auxiliares para gerenciamento das chaves

        /// <summary>
        /// Atributo de controle para gerar o keyMapping de cada entidade no método SaveEntities
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Lista de mapeamento de chaves das entidades salvas no método SaveEntities
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #endregion Atributos auxiliares para gerenciamento das chaves

        #region Métodos auxiliares para adicionar, alterar ou excluir entidades de servidores OData e WCF

        /// <summary>
        /// Adiciona, Altera ou Exclui entidades de servidores OData e WCF
        /// </summary>        
        /// <param name="changeSetEntries">Lista de entidades a serem alteradas, com as respectivas entidades originais (Primary Keys apenas na entidade original)</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, so callers must handle
            // both results.
            if (changeSetEntries.Count == 0) return null;

            // Mappings from an earlier call are cleared and the flag is raised just for this
            // Submit, so only entries saved through this method are mapped; the returned list is
            // the shared field itself, which the next call clears again.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        #endregion Métodos auxiliares para adicionar, alterar ou excluir entidades de servidores OData e WCF

        /// <summary>
        /// Método Initialize da classe.
        /// </summary>
        /// <param name="context">Contexto de inicialização do domain service.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Repeated calls are ignored, so the context and authorization setup from the first
            // call stay in force.
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Authorization checks get a service provider built around this service instance.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new SizeGridDSServiceProvider(this));

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Implentação do método CreateObjectContext da classe DomainService.
        /// </summary>        
        protected override TCS0101PV CreateObjectContext()
        {
            // The context is built at most once; a context passed to a constructor is returned as
            // is.
            if (dataContext == null)
            {
                // The command timeout is set to Int32.MaxValue so long-running commands are not
                // cut off by a timeout.
                dataContext = new ExtendedTCS0101PV(connectionString, this.Headers)
                {
                    CommandTimeout = Int32.MaxValue
                };
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        #region custom methods

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set stored by the last Submit, or null before any submit.
            return currentChangeSet;
        }

        [Ignore]
        public TCS0101PV GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Adiciona alterações a serem salvas.
        /// </summary>        
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the object context only; nothing is saved until
            // SaveCustomChanges runs.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, (Entity)null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is mapped to DomainOperation by member name, so Enum.Parse throws
            // for any name DomainOperation lacks; the single entry gets id 0.
            ChangeSetEntry[] changesetarray =
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())),
            };

            // Initialize must run before Submit; after its first call it does nothing.
            this.Initialize(context);
            this.Submit(new ChangeSet(changesetarray));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Empty input returns without initializing or submitting anything.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> changesetarray = new List<ChangeSetEntry>();
            
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions; for example, three changes get ids 0, 1 and 2.
                changesetarray.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changesetarray));
        }

        /// <summary>
        /// Salva as alterações.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges applied and accepts the changes, outside the Submit
            // pipeline and its transaction scope.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Hook points for the Submit pipeline; returning false here makes Submit return false
        /// before the base submit runs.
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

        /// <summary>
        /// Submit stores and uses whatever this returns; here the change set passes through
        /// unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Set by PersistChangeSet during base.Submit and cleared in Submit's finally block, so it
        /// lives for a single submission only.
        /// </summary>
        private TransactionScope transactionScope = null;

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The adjusted change set is kept in currentChangeSet for GetChangeSet and is used
                // for the rest of the pipeline.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);
                result = base.Submit(changeSet);

                // Post-save work runs only when the base submit left no errors and a scope was
                // opened; otherwise the scope is disposed uncompleted in finally, which rolls the
                // transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object tempValue = null;
                    object realValue = null;
                    string keyName = String.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The first key property is read before RefreshKeys so its value can
                            // be paired with the one read after; with a composite key, only that
                            // first key is mapped. For example, a row inserted with key -1 that
                            // refreshes to 42 yields TempValue -1 and RealValue 42.
                            keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                        }
                        // Only inserts refresh keys; updates and deletes, when mapping is on, get
                        // a pair holding the same property read twice.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            (changeSetEntry.Entity as Entity).RefreshKeys();
                        if (_controlKeyMapping)
                        {
                            realValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(
                                new DataKeyMapping()
                                    {
                                        EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                        RealValue = realValue,
                                        TempValue = tempValue
                                    }
                            );
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing the scope lets the transaction commit when the scope is disposed
                    // in finally.
                    transactionScope.Complete();
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, including one from a hook or a key refresh, is rethrown as a
                // DomainException carrying the original message and the original's inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown and validation passed; it also runs when
            // the change set has errors.
            OnSavedChanges(changeSet);
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // The scope is opened here, inside base.Submit, so the persist and the later key
            // refresh in Submit share one read-committed transaction, which Submit then completes
            // or abandons.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }

        #endregion

        #region File Services.

        /// <summary>
        /// Delegates to GetMetaData; the two methods differ only in their HasSideEffects setting.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entityReferenceInfos = new List<BeltaroEntityReferenceInfo>();

            // Each matching full type name adds one descriptor naming the methods clients call to
            // clear, page and count that entity; a name matching neither branch serializes an
            // empty list.
            if (entityName.InList("Beltaro.TCS0101PV.BO.SizeGridDS.ProdutosTamanhos"))
            {
                entityReferenceInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ProdutosTamanhos",
                    NameSpace = "Beltaro.TCS0101PV.BO.SizeGridDS",
                    ParentClassName = null,
                    DisplayName = "ProdutosTamanhos",
                    ClearMethodName = "ClearProdutosTamanhos",
                    QueryMethodName = "GetPagedProdutosTamanhos",
                    CountingMethodName = "GetProdutosTamanhosCounting",
                    Properties = System.Type.GetType("Beltaro.TCS0101PV.BO.SizeGridDS.ProdutosTamanhos").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.TCS0101PV.BO.SizeGridDS.Parametros"))
            {
                entityReferenceInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Parametros",
                    NameSpace = "Beltaro.TCS0101PV.BO.SizeGridDS",
                    ParentClassName = null,
                    DisplayName = "Parametros",
                    ClearMethodName = "ClearParametros",
                    QueryMethodName = "GetPagedParametros",
                    CountingMethodName = "GetParametrosCounting",
                    Properties = System.Type.GetType("Beltaro.TCS0101PV.BO.SizeGridDS.Parametros").GetFunctionalPoints(false)
                });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferenceInfos);
        }

        #endregion File Services.

        #region PageInit

        #region ProdutosTamanhos
        /// <summary>
        /// Delegates to ClearProdutosTamanhos under a query marked as having no side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<ProdutosTamanhos> ClearJsonProdutosTamanhos()
        {
            return ClearProdutosTamanhos();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosTamanhos> ClearProdutosTamanhos()
        {
            // Returns a single newly constructed entity so the client can start from a blank row.
            return new List<ProdutosTamanhos>() { new ProdutosTamanhos() };
        }
        #endregion ProdutosTamanhos

        #region Parametros
        [Query(HasSideEffects = false)]
        public IEnumerable<Parametros> ClearJsonParametros()
        {
            // Delegates to ClearParametros, which likewise returns one blank Parametros.
            return ClearParametros();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Parametros> ClearParametros()
        {
            return new List<Parametros>() { new Parametros() };
        }
        #endregion Parametros

        #endregion

        #region Queries

        [ProdutosTamanhosQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosTamanhos> GetJsonProdutosTamanhos()
        {
            // Delegates to GetProdutosTamanhos under this method's own custom query authorization
            // attribute.
            return GetProdutosTamanhos();
        }

        #endregion Queries
    }
}
