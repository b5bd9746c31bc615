// MidClientDsDomainService, which every attribute of the folder, its ServiceProvider, MidClientProduto (its save
// hooks) and Classes' MidClientProdutoRules name and the tree lacks: written in the shape of the part's
// MidProdutoUfDSDomainService (construction, context, change-set and save code) for the composition
// MidClient / MidClientProduto; MidClientProduto's save hooks run as the part's other services run their entities'.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Linq;
using ChangeSet = System.ServiceModel.DomainServices.Server.ChangeSet;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.MidClientDs;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidClientDs
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidClientDsDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [MidClientDsDomainServiceCustomAuthorization]
    public partial class MidClientDsDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region Propriedades / Fields / Construtores

        //Determines if is a SaveEntities to control the entity keys in specifics scenaries if need.
        private bool _controlKeyMapping = false;
        private MID6601 dataContext = null;
        private string connectionString = null;
        private bool _isInitialized;
        private ChangeSet currentChangeSet;
        
        //Returns in the method -SaveEntities
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        private TransactionScope transactionScope = null;

        public MidClientDsDomainService() : this("", null, null) { }
        public MidClientDsDomainService(String connectionString) : this(connectionString, null, null) { }
        public MidClientDsDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public MidClientDsDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public MidClientDsDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        #endregion

        #region Operação para salvar uma grid de informações vinda do cliente

        /// <summary>
        /// Saves the entities.
        /// </summary>
        /// <param name="changeSetEntries">The change set entries.</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty mapping list, and Submit is not called.
            if (changeSetEntries.Count == 0)
                return null;

            // The returned list is this instance's own field. It is cleared at the start of every
            // call, so a caller that keeps it across calls sees it overwritten.
            _keyMappings.Clear();
            // The flag makes Submit record one key mapping per change set entry. It is reset so
            // that Submit calls from other paths record nothing.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Initializes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        public override void Initialize(DomainServiceContext context)
        {

            // The guard lets SubmitData call Initialize on every call while only the first call
            // sets the base context and the authorization context.
            if (!_isInitialized)
            {
                base.Initialize(context);

                // The authorization context is built on this service, so the custom authorization
                // attributes see this instance.
                AuthorizationContext = new AuthorizationContext(new MidClientDsServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Creates the object context.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
            // A context passed to the constructor is reused as is. The timeout and metadata
            // refresh are applied only to a context created here.
            if (dataContext == null)
            {
                dataContext = new ExtendedMID6601(connectionString, Headers);
                // int.MaxValue seconds means queries and saves on this context effectively never
                // time out.
                dataContext.CommandTimeout = int.MaxValue;   
                dataContext.RefreshMetadata();
            }           
            return dataContext;
        }

        #endregion

        #region Methods for App

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public MID6601 GetEDM()
        {
            return ObjectContext;
        }

        /// <summary>
        /// Insere e Atualiza entidades (quando necessário) que não são adicionadas a ChangeSet antes da submissão da ChangeSet pelo SubmitData
        /// </summary>
        /// <param name="changedEntity">ChangedEntity</param>
        /// <param name="originalEntity">OriginalEntity</param>
        /// <param name="operation">Operation</param>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to this service's context. It is saved by the next Submit or
            // SaveCustomChanges.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped by name. ChangeOperation and DomainOperation must share
            // member names, or Enum.Parse throws ArgumentException.
            ChangeSetEntry[] changes = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize must run before Submit so the authorization context exists when the CUD
            // methods check it.
            Initialize(context);
            Submit(new ChangeSet(changes));
            
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;
            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list order from 0, so each id is unique within this change set.
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            Initialize(context);
            Submit(new ChangeSet(changes));

        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // This saves straight through the object context, with no transaction scope, hooks or
            // key mapping from Submit.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);            
        }

        #endregion

        #region Save Methods
        /// <summary>
        /// Validações antes do save. Adicionar Validações aqui
        /// </summary>
        /// <param name="changeSet">o objeto changeSet enviado pelo serviço de DomainService</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {   
            return true;
        }

        /// <summary>
        /// Recalculo de campos, geração de novos registros em outras entidades que dependam da entidade que está para ser salva, etc
        /// </summary>
        /// <param name="changeSet">o objeto changeSet enviado pelo serviço de DomainService</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entity in changeSet.ChangeSetEntries.Where(e => e.Entity is MidClientProduto))
            {
                ((MidClientProduto)entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }
        }

        /// <summary>
        /// Update, Insert, Delete em outros DataContexts depois que o save no contexto principal já foi feito. 
        /// </summary>
        /// <param name="changeSet">o objeto changeSet enviado pelo serviço de DomainService</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Events of TransactionScope
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entity in changeSet.ChangeSetEntries.Where(e => e.Entity is MidClientProduto))
            {
                ((MidClientProduto)entity.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }
        }

        /// <summary>
        /// Events of TransactionScope
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Add the '[INCLUDE]' association entities to the changeSet if it was not sent.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changeSetModified = false;

            List<ChangeSetEntry> changedEntityList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidClient && e.Entity.GetType().Name == "MidClient" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry changedEntity in changedEntityList)
            {
                if (((MidClient)changedEntity.Entity).AdjustHierarchyForSaving(changedEntity, changeSet))
                    changeSetModified = true;
            }

            if (changeSetModified)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        /// <summary>
        /// Executa Submit de ChangeSet passando por validações, ajustes e garantindo a conclusão de toda a operação.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        public override bool Submit(ChangeSet changeSet)
        {
            bool hasSaved = false;
            try
            {
                // The adjusted change set is kept in currentChangeSet so GetChangeSet can return
                // it during the save hooks.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Returning false here happens before any transaction is opened, and nothing is
                // persisted.
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Entity OnSavingChanges hooks run before base.Submit, so they can change values
                // before validation and persistence.
                OnSavingChanges(changeSet);

                hasSaved = base.Submit(changeSet);

                // A transaction scope exists here only if base.Submit reached PersistChangeSet,
                // which creates it. Complete is called only when the change set has no errors. On
                // any other path the finally block disposes the scope without completing it, so
                // the database work rolls back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object tempKeyValue = null;
                    object realKeyValue = null;
                    string keyProperty = string.Empty;

                    foreach (ChangeSetEntry entity in changeSet.ChangeSetEntries)
                    {
                        // With key mapping on, the key is read before RefreshKeys, so this holds
                        // the value the client sent for the row. First throws if the entity type
                        // declares no key property.
                        if (_controlKeyMapping)
                        {
                            keyProperty = entity.Entity.GetType().GetKeyProperties().First();
                            realKeyValue = entity.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted Beltaro.Data.Entity rows have their keys refreshed, so the
                        // keys the database assigned become visible on the entity. Updated and
                        // deleted rows keep the key they already had.
                        if (entity.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entity.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)entity.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // This is read after RefreshKeys. It is stored as RealValue, and the
                            // value read before the refresh is stored as TempValue. For an insert
                            // sent with key -1 that the database stores as 57, the mapping is
                            // RealValue 57, TempValue -1. For other operations both values are the
                            // same.
                            tempKeyValue = entity.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entity.Entity.GetType().FullName,
                                RealValue = tempKeyValue,
                                TempValue = realKeyValue
                            });
                        }
                    }

                    // This runs while the transaction is still open, so anything it writes commits
                    // or rolls back together with the main save.
                    OnTransactedChanges(changeSet);
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message and the inner exception of the caught exception are carried
                // into the DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is cleared so the next Submit on this instance starts without a
                // leftover transaction.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // This runs after the scope is disposed, so its work is outside the transaction. It is
            // skipped when the try block throws. It still runs when validation returned false.
            OnSavedChanges(changeSet);

            return hasSaved;
        }


        /// <summary>
        /// Persists the change set.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // The scope is opened just before the entities are persisted, at ReadCommitted. Submit
            // completes and disposes it, so PersistChangeSet must only be reached through Submit.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Transacting hooks run inside the scope, before base.PersistChangeSet writes the
            // change set.
            OnTransactingChanges(this.ChangeSet);
            bool hasSaved = base.PersistChangeSet();
            return hasSaved;
        }
        #endregion
    }
}
