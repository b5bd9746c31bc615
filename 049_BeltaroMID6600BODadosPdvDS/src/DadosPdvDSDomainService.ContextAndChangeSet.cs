using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [EnableClientAccess()]
    [DadosPdvDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewDadosPdvDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        private object dataContext;
        private string connectionString;
        private bool _isInitialized;
        public Dictionary<String, string> Headers { get; set; }

        public DadosPdvDSDomainService() : this("", null, null) { }

        public DadosPdvDSDomainService(string connectionString) : this(connectionString, null, null) { }

        public DadosPdvDSDomainService(Dictionary<String, string> headers) : this("", null, headers) { }

        public DadosPdvDSDomainService(object dataContext, Dictionary<String, string> headers) : this("", dataContext, headers) { }

        public DadosPdvDSDomainService(string connectionString, object dataContext, Dictionary<String, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }


        #region Operacao Save Customizada

        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private ChangeSet currentChangeSet = null;
        private TransactionScope transactionScope = null;
      
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null, not an empty list, and submits nothing.
            if (changeSetEntries.Count == 0) return null;
            // The same list instance is returned on every call, so the next call clears the
            // mappings handed back before.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        #endregion

        #region Interface IDataServiceContext

        /// <summary>
        /// Initializes the dataservice context with appropriate values to be used during the operations
        /// </summary>
        /// <param name="context">The DomainService context</param>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard lets SubmitData call Initialize on every submit while the base context and
            // AuthorizationContext are set only once.
            if (!_isInitialized)
            {
                base.Initialize(context);

                this.AuthorizationContext = new AuthorizationContext(new DadosPdvDSServiceProvider(this));

                _isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context,
            Entity changedEntity,
            Entity originalEntity,
            ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by name, so Enum.Parse throws if a
            // name has no counterpart.
            ChangeSetEntry[] changeSetEntries = {
								new ChangeSetEntry(0,
									 changedEntity,
									 originalEntity,
									(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
								};

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions, so they are unique within the batch.
                changeSetEntries.Add(new ChangeSetEntry(i,
                    entityChanges[i].Entity,
                    entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
        }

        #endregion


        #region Funcoes customizadas

        /// <summary>
        /// Validar as alteracoes que estao no ChangeSet antes de gravar no banco de dados.
        /// Retornando falso, a função Submit nao executa nenhuma operacao no banco de dados.
        /// </summary>
        /// <param name="changeSet">Alteracoes a validar.</param>
        /// <returns>True tudo validado, false algum item do ChangeSet está com erro</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Operacoes que podem ser executadas antes de gravar as alteracoes no banco de dados
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Operacoes que podem ser executadas depois de gravar as alteracoes no banco de dados
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Operacoes que podem ser executadas depois transacao aberta e antes de gravar as alteracoes no banco de dados
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Operacoes que podem ser executadas depois de gravar as alteracoes e antes de concluir a transacao
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método para alterar a lista de mudanças da transação
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Salvar as alteracoes no banco de dados
        /// </summary>
        /// <param name="changeSet">Entidades (com suas alterações) que precisam ser gravadas no banco de dados.</param>
        /// <returns>True - Todas as alterações foram realizadas com sucesso / falso - Alguma exception aconteceu</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool allChangesSubmitted = false;
            try
            {
                // The adjusted set is stored so GetChangeSet returns it while the hooks run.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);

                allChangesSubmitted = base.Submit(changeSet);

                // The scope is created only in PersistChangeSet, so when base.Submit stops before
                // persisting, no keys are mapped and nothing is completed.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realKey = null;
                    object tempKey = null;
                    string keyField = string.Empty;
                    foreach (ChangeSetEntry cse in changeSet.ChangeSetEntries)
                    {

                        if (_controlKeyMapping)
                        {
                            // Only the first key property is mapped, so with a composite key the
                            // other parts are not reported. Entries of every operation are mapped,
                            // so updates and deletes yield a mapping whose temporary and real
                            // values are equal.
                            keyField = cse.Entity.GetType().GetKeyProperties().First();
                            // The temporary key must be read before RefreshKeys and the real key
                            // after it. For example, an insert sent with key -1 that the database
                            // stores as 57 gives TempValue -1 and RealValue 57.
                            tempKey = cse.Entity.GetPropertyValue(keyField);
                        }

                        if ((cse.Entity is Entity) && (changeSet.GetChangeOperation(cse.Entity) == ChangeOperation.Insert))
                            ((Entity)cse.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            realKey = cse.Entity.GetPropertyValue(keyField);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = cse.Entity.GetType().FullName, RealValue = realKey, TempValue = tempKey });
                        }

                    }

                    this.OnTransactedChanges(changeSet);

                    // Complete must stay after the key loop and OnTransactedChanges: any exception
                    // before it leaves the scope incomplete, and the Dispose in finally then rolls
                    // back every write of the batch.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Failures reach clients as a DomainException carrying the original message and
                // inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // This runs after the scope is disposed, so its work is outside the transaction. It is
            // skipped when an exception is thrown or validation fails, but still runs when the
            // change set has errors.
            this.OnSavedChanges(changeSet);

            return allChangesSubmitted;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if there is one. The scope is opened before
            // base.PersistChangeSet so the database writes and OnTransactingChanges enlist in it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            

            this.OnTransactingChanges(this.ChangeSet);

            var result = base.PersistChangeSet();

            return result;
        }
        #endregion
        #region Metadados

        /// <summary>
        /// Allows clients to manually retrieve the metadata for the entities defined in the datamodel
        /// </summary>        
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        #endregion
    }
}
