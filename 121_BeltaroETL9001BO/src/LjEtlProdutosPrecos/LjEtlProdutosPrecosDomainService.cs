/*
 * Runs an Entity Framework domain service for product price data, where each Submit works inside a
 * TransactionScope. PersistChangeSet opens the scope, and Submit completes it after base
 * persistence succeeds. After the main save, Submit reloads generated keys for inserted entities.
 * When the call comes from SaveEntities, it also records the key value each entity had before and
 * after that reload. Every wProdutosPrecos entry is then copied into a ProdutosPrecos change and
 * submitted through a second service instance that shares the same object context. The finally
 * block disposes the scope and clears it, so a Submit call made without a persist step never
 * completes a transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlProdutosPrecosDomainServiceCustomAuthorization()]
    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Construtores
        /// <summary>
        /// No connection string and no context: CreateObjectContext later builds the context from
        /// an empty connection string, and Headers stays null.
        /// </summary>
        public LjEtlProdutosPrecosDomainService()
            : this(string.Empty, null, null)
        {

        }

        /// <summary>
        /// The connection string is used only because no context is supplied, so
        /// CreateObjectContext creates one from it when it is first needed.
        /// </summary>
        public LjEtlProdutosPrecosDomainService(string connectionString)
            : this(connectionString, null, null)
        {

        }

        /// <summary>
        /// The headers are passed to ExtendedPOS9531 when CreateObjectContext creates the context
        /// lazily.
        /// </summary>
        public LjEtlProdutosPrecosDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {

        }

        /// <summary>
        /// AddCustomChanges and SaveAllRepresentations use this overload to build a nested service
        /// over this instance's own context, so nested writes go through the same ObjectContext.
        /// </summary>
        public LjEtlProdutosPrecosDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {

        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Copied onto every nested service this class creates, so nested saves run with the same
        /// setting as the caller.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Set to true only while SaveEntities runs Submit; this tells Submit to record a key
        /// mapping for each change set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// The same list instance is cleared at the start of each SaveEntities call and then
        /// returned, so a caller holding a previous result sees it replaced.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        public Dictionary<string, string> Headers { get; set; }

        #endregion

        #region Campos
        /// <summary>
        /// Either injected through a constructor or created once by CreateObjectContext; after
        /// that, every call on this instance reuses it.
        /// </summary>
        private POS9531 dataContext;
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that the base initialization and the authorization context are set
        /// up only once per instance.
        /// </summary>
        private bool _isInitialized = false;
        #endregion
        #region Construtor
        /// <summary>
        /// Only stores the arguments; no context is created here, which keeps construction cheap
        /// until ObjectContext is first read.
        /// </summary>
        public LjEtlProdutosPrecosDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #endregion

        #region Métodos de Serviço
        /// <summary>
        /// Example: with three entries, Submit runs with mapping on and the method returns three
        /// mappings if the key-refresh block ran. An empty list returns null, not an empty list,
        /// and nothing is submitted.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            // Cleared before the flag is raised, so the result holds only mappings from this
            // submit.
            this._keyMappings.Clear();
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// A second call is ignored, so a different context passed later does not replace the first
        /// one or rebuild the authorization context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);

                // The service provider wraps this instance, so authorization checks can reach this
                // service's state.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlProdutosPrecosServiceProvider(this));

                this._isInitialized = true;
            }
        }

        /// <summary>
        /// The base class calls this when ObjectContext is first read. An injected context is
        /// returned as it is and keeps its own timeout, while a created one gets the longest
        /// possible command timeout.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9531(this.connectionString, this.Headers);
                ((POS9531)this.dataContext).CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Returns the set last assigned in Submit, after AdjustHierarchyForSaving. It is null
        /// before any Submit on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading base.ObjectContext triggers CreateObjectContext if no context exists yet.
        /// </summary>
        [Ignore]
        public POS9531 GetEDM()
        {
            return base.ObjectContext;
        }

        /// <summary>
        /// A wProdutosPrecos entity is not applied to this context directly. Its ProdutosPrecos
        /// copies are written and saved one at a time through a nested service. Any other entity is
        /// only attached to this context and stays unsaved until SaveCustomChanges is called.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            #region wProdutosPrecos
            if (changedEntity is wProdutosPrecos)
            {
                // The original is cast with as, so it becomes null when it is missing or of
                // another type, and an update copy then has no original.
                List<EntityChange> entityChanges = this.GetRepresentations((wProdutosPrecos)changedEntity, originalEntity as wProdutosPrecos, operation);
                // The nested instance shares this context, so its SaveChanges also writes anything
                // already pending on this context.
                LjEtlProdutosPrecosDomainService domainService = new LjEtlProdutosPrecosDomainService(this.GetEDM(), Headers);
                domainService.IsSecure = this.IsSecure;
                // Every change built by GetRepresentations carries the serviceContext0 mark, so
                // this filter currently keeps them all; ToList fixes the set before the loop
                // saves.
                foreach (var entityChange in entityChanges.Where(e => e.Mark == "serviceContext0").ToList())
                {
                    domainService.AddCustomChanges(entityChange.Entity, entityChange.Original, entityChange.Operation);
                    // Saving inside the loop writes each change before the next one is applied,
                    // rather than batching them.
                    domainService.SaveCustomChanges();
                    // Keys are refreshed only for inserts, and only after the save, so any values
                    // the store assigned on insert are present to copy back.
                    if (operation == ChangeOperation.Insert)
                        entityChange.RefreshKeys();
                }
            }
            #endregion
            else
            {
                // Applied but not saved here; the caller persists it later through
                // SaveCustomChanges.
                changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
            }
        }

        /// <summary>
        /// Submete dados para o domain service. Usado no  SaveCustomChanges chamado nos services geradores de arquivo.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name with Enum.Parse, so a ChangeOperation name
            // missing from DomainOperation throws ArgumentException. The single entry always gets
            // id 0.
            ChangeSetEntry[] changeSetEntries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Calls base.Initialize directly, which bypasses the _isInitialized guard and the
            // authorization context that the override sets up.
            base.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Submete dados para o domain service. Usado no QueueLog chamado nos services geradores de arquivo.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so the service context is left as it
            // was.
            if (entityChanges.Count == 0)
                return;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids follow list positions; for example, two changes become entries 0 and 1.
            for (int i = 0; i < entityChanges.Count; i++)
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            // The caller's context is applied before Submit, so the submit runs under that
            // context.
            base.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// AcceptAllChangesAfterSave marks the saved entries as unchanged after a successful save,
        /// so the next call does not write them again.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            /*
             * "The ObjectContext's implementation is still valid and it loads 
             * the associations during a SaveChanges if there are any added, 
             * modified or deleted objects in the ObjectStateManager tied to 
             * the association before it calls the InsertObject / UpdateObject / 
             * DeleteObject methods which can be an expensive call."
             * */
            ((ObjectContext)this.ObjectContext).SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returning false makes Submit return false before anything is persisted or any
        /// transaction is opened.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        /// <summary>
        /// Runs after validation and before base.Submit, so changes made here are still persisted.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Runs only when Submit finishes without an exception, after the transaction scope has
        /// been disposed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called from PersistChangeSet right after the transaction scope opens and before the base
        /// class writes anything.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// The last step before the scope completes; an exception here makes the finally block
        /// dispose the scope without committing it.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Lets each root entity adjust its own entry within the change set. If any entity reports
        /// a change, a new ChangeSet is built from the same entries so that the set reflects the
        /// adjusted entries.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjusted = false;
            #region ProdutosPrecos
            // The exact type name check excludes subclasses that pass the is test; entries with
            // associations are skipped.
            var entries1 = changeSet.ChangeSetEntries.Where(e =>
                e.Entity is ProdutosPrecos
                && e.Entity.GetType().Name == "ProdutosPrecos"
                && e.Associations == null
                && e.OriginalAssociations == null).ToList();
            // ToList above fixes the entries, so an adjustment that alters the set does not break
            // this loop.
            foreach (var entry in entries1)
            {
                if (((ProdutosPrecos)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    adjusted = true;
            }
            #endregion
            #region wProdutosPrecos
            var entries2 = changeSet.ChangeSetEntries.Where(e =>
                e.Entity is wProdutosPrecos
                && e.Entity.GetType().Name == "wProdutosPrecos"
                && e.Associations == null
                && e.OriginalAssociations == null).ToList();
            foreach (var entry in entries2)
            {
                if (((wProdutosPrecos)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    adjusted = true;
            }
            #endregion
            if (adjusted)
            {
                // Rebuilt only when at least one entity reported an adjustment; otherwise the same
                // instance is returned.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            return changeSet;
        }
        /// <summary>
        /// Stores the adjusted set for GetChangeSet, which is how nested callers read what was
        /// submitted.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet, then completed and disposed in Submit. It stays null when
        /// the base class never reaches persistence, and the key-refresh and commit block is then
        /// skipped.
        /// </summary>
        private TransactionScope transactionScope;
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation fails; otherwise it holds the result of base.Submit.
            Boolean returnValue = false;
            try
            {
                // Final validation before changes are submitted. 
                // Validations defined directly in the RIA Services project will not be enforced by default, because the application uses the ObjectContext directly. 
                // For more information, see http://go.microsoft.com/fwlink/?LinkId=166578. 
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                // Returning here still runs the finally block, but OnSavedChanges is skipped
                // because the method exits first.
                if (this.OnValidatingChanges(changeSet) == false)
                {
                    return false;
                }

                // This is the right place to perform additional operations before submiting changes. 
                this.OnSavingChanges(changeSet);

                // Persist changes to the database. 
                returnValue = base.Submit(changeSet);
                
                // There are no errors or conflicts. Let's do more stuff before commiting.
                // Pega as chaves geradas pelo banco de dados.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // These hold the first key value before and after the key refresh, so each
                    // mapping pairs the client value with the stored value.
                    object realValue = null;
                    object tempValue = null;
                    String keyName = String.Empty;
                    // Visits every entry, not only inserts, so every entry gets a mapping when
                    // mapping is on.
                    foreach (var item in changeSet.ChangeSetEntries)
                    {
                        // The key is read before RefreshKeys. For example, if an insert carries
                        // key 0 and the refresh sets it to 57, the mapping records TempValue 0 and
                        // RealValue 57.
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is recorded, so an entity with a
                            // composite key maps only that one member; First throws if the type
                            // reports no keys.
                            keyName = item.Entity.GetType().GetKeyProperties().First();
                            tempValue = item.Entity.GetPropertyValue(keyName);
                        }
                        // Entries whose entity is not an Entity skip the refresh, so their before
                        // and after values are equal.
                        if (item.Entity is Entity)
                        {
                            // Only inserted entities have their keys reloaded; updated and deleted
                            // entries keep their values.
                            if (changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                            {
                                ((Entity)item.Entity).RefreshKeys();
                            }
                        }
                        // A mapping is added for every entry when the flag is on; for non-inserts,
                        // RealValue equals TempValue.
                        if (_controlKeyMapping)
                        {
                            realValue = item.Entity.GetPropertyValue(keyName);
                            this._keyMappings.Add(
                                new DataKeyMapping
                                {
                                    EntityTypeName = item.Entity.GetType().FullName,
                                    RealValue = realValue,
                                    TempValue = tempValue,
                                });
                        }
                    }

                    // Runs inside the open scope before Complete, so the ProdutosPrecos copies
                    // commit or roll back together with the main changes.
                    this.SaveAllRepresentations();

                    /* At this point you may have the last chance to cancel changes.
                     * For example, some integration scenarios require external 
                     * non-transactional update of a WCF or Web service out of the 
                     * scope of the database transactions. To guarantee the resulting 
                     * consistency of your data, you can make downstream updates made 
                     * at the end of the handler and commit the database transactions 
                     * only if the downstream updates completed successfully. An 
                     * appropriate mechanism is needed in your service layer and clients 
                     * to perform extra failure checks after SubmitChanges is called.
                     */
                    this.OnTransactedChanges(changeSet);

                    // There were no problems. Commit all database transactions.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // Every failure is rethrown as a DomainException, using the original message and
                // inner exception.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Dispose transaction if exists
                if (!this.transactionScope.IsNull())
                {
                    // Disposing a scope that was never completed rolls the transaction back, so
                    // any error before Complete undoes the main writes and the copies.
                    this.transactionScope.Dispose();
                    // Cleared so that the next Submit on this instance does not see a finished
                    // scope.
                    this.transactionScope = null;
                }
            }

            // The data is persisted to the database after this point. You can perform more
            // actions at this stage, as long as transactional updates to the same database are avoided.  
            this.OnSavedChanges(changeSet);

            // Reports the result of base.Submit, which is false when the change set has errors.
            return returnValue;
        }

        /// <summary>
        /// The scope is opened here instead of in Submit, so a transaction exists only when the
        /// base class reaches persistence. Required joins an ambient transaction, which is how a
        /// nested service's save shares the caller's transaction.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Receives this.ChangeSet, the set the base class is persisting, which is the same set
            // Submit adjusted.
            this.OnTransactingChanges(this.ChangeSet);

            // The base save runs inside the scope opened above and enlists in its transaction.
            bool returnValue = base.PersistChangeSet();

            return returnValue;
        }

        [Ignore]
        private void SaveAllRepresentations()
        {
            // Collects the copies produced for every buffered source type before submitting them
            // in one batch.
            List<EntityChange> entityChanges = new List<EntityChange>();
            #region wProdutosPrecos
            this.SaveBufferRepresentationsOfwProdutosPrecos(entityChanges);
            #endregion

            // When the change set holds no wProdutosPrecos entries, no nested service is created.
            if (entityChanges.Count == 0)
                return;
            // The nested service shares this context, and because the scope is still open, its
            // submit joins the same transaction.
            LjEtlProdutosPrecosDomainService domainService = new LjEtlProdutosPrecosDomainService(this.GetEDM(), Headers);
            domainService.IsSecure = this.IsSecure;
            // Passes this service's context so the nested SubmitData initializes with the same
            // request context.
            domainService.SubmitData(base.ServiceContext, entityChanges.Where(e => e.Mark == "serviceContext0").ToList());
            // Keys are refreshed for every change, including any filtered out by the mark, after
            // the nested submit has written them.
            foreach (var entityChange in entityChanges)
                entityChange.RefreshKeys();
        }

        #region SaveBufferRepresentations
        #region wProdutosPrecos
        /// <summary>
        /// Reads the base ChangeSet being persisted and matches the exact type name, so subclasses
        /// of wProdutosPrecos are not copied.
        /// </summary>
        [Ignore]
        private void SaveBufferRepresentationsOfwProdutosPrecos(List<EntityChange> entityChanges)
        {
            wProdutosPrecos entity;
            foreach (var bufferedChangeSetEntry in this.ChangeSet.ChangeSetEntries.Where(e => e.Entity is wProdutosPrecos && e.Entity.GetType().Name == "wProdutosPrecos"))
            {
                entity = (wProdutosPrecos)bufferedChangeSetEntry.Entity;
                // The original is passed only for updates; inserts and deletes get null, which
                // GetRepresentations ignores for them.
                entityChanges.AddRange(GetRepresentations(entity, ChangeSet.GetChangeOperation(entity) == ChangeOperation.Update ? ChangeSet.GetOriginal(entity) : null, ChangeSet.GetChangeOperation(entity)));
            }
        }
        /// <summary>
        /// Copies every listed field of a wProdutosPrecos into a new ProdutosPrecos instance, and
        /// never reuses the source object. The operation decides whether that copy becomes the new,
        /// original or deleted value.
        /// </summary>
        [Ignore]
        private List<EntityChange> GetRepresentations(wProdutosPrecos entity, wProdutosPrecos original, ChangeOperation operation)
        {
            List<EntityChange> entityChanges = new List<EntityChange>();
            ProdutosPrecos newEntity0;
            ProdutosPrecos oldEntity0;
            switch (operation)
            {
                // An unchanged entity becomes an update whose Original is the same copy, so new
                // and original values are identical.
                case ChangeOperation.None:
                    newEntity0 = new ProdutosPrecos
                    {
                        CodigoTabPreco = entity.CodigoTabPreco,
                        DataParaTransferencia = entity.DataParaTransferencia,
                        EnviaLojaVarejo = entity.EnviaLojaVarejo,
                        FiltroRep = entity.FiltroRep,
                        FimPromocao = entity.FimPromocao,
                        Inativo = entity.Inativo,
                        InicioPromocao = entity.InicioPromocao,
                        LimiteDesconto = entity.LimiteDesconto,
                        LxHash = entity.LxHash,
                        Preco1 = entity.Preco1,
                        Preco2 = entity.Preco2,
                        Preco3 = entity.Preco3,
                        Preco4 = entity.Preco4,
                        PrecoLiquido1 = entity.PrecoLiquido1,
                        PrecoLiquido2 = entity.PrecoLiquido2,
                        PrecoLiquido3 = entity.PrecoLiquido3,
                        PrecoLiquido4 = entity.PrecoLiquido4,
                        Produto = entity.Produto,
                        PromocaoDesconto = entity.PromocaoDesconto,
                        RedeLojas = entity.RedeLojas,
                        TabelaRep = entity.TabelaRep,
                        TipoStatusProduto = entity.TipoStatusProduto,
                        UltAtualizacao = entity.UltAtualizacao
                    };
                    // Marked serviceContext0, which is the mark the callers filter on before
                    // submitting.
                    entityChanges.Add(new EntityChange
                    {
                        Entity = newEntity0,
                        Original = newEntity0,
                        Operation = ChangeOperation.Update,
                        Representation = null,
                        Mark = "serviceContext0"
                    });
                    break;
                // The current values become Entity, and copies of the original become Original.
                case ChangeOperation.Update:
                    newEntity0 = new ProdutosPrecos
                    {
                        CodigoTabPreco = entity.CodigoTabPreco,
                        DataParaTransferencia = entity.DataParaTransferencia,
                        EnviaLojaVarejo = entity.EnviaLojaVarejo,
                        FiltroRep = entity.FiltroRep,
                        FimPromocao = entity.FimPromocao,
                        Inativo = entity.Inativo,
                        InicioPromocao = entity.InicioPromocao,
                        LimiteDesconto = entity.LimiteDesconto,
                        LxHash = entity.LxHash,
                        Preco1 = entity.Preco1,
                        Preco2 = entity.Preco2,
                        Preco3 = entity.Preco3,
                        Preco4 = entity.Preco4,
                        PrecoLiquido1 = entity.PrecoLiquido1,
                        PrecoLiquido2 = entity.PrecoLiquido2,
                        PrecoLiquido3 = entity.PrecoLiquido3,
                        PrecoLiquido4 = entity.PrecoLiquido4,
                        Produto = entity.Produto,
                        PromocaoDesconto = entity.PromocaoDesconto,
                        RedeLojas = entity.RedeLojas,
                        TabelaRep = entity.TabelaRep,
                        TipoStatusProduto = entity.TipoStatusProduto,
                        UltAtualizacao = entity.UltAtualizacao
                    };
                    // With no original supplied, Original is null and the update has nothing to
                    // compare against.
                    oldEntity0 = original == null ? null : new ProdutosPrecos
                    {
                        CodigoTabPreco = original.CodigoTabPreco,
                        DataParaTransferencia = original.DataParaTransferencia,
                        EnviaLojaVarejo = original.EnviaLojaVarejo,
                        FiltroRep = original.FiltroRep,
                        FimPromocao = original.FimPromocao,
                        Inativo = original.Inativo,
                        InicioPromocao = original.InicioPromocao,
                        LimiteDesconto = original.LimiteDesconto,
                        LxHash = original.LxHash,
                        Preco1 = original.Preco1,
                        Preco2 = original.Preco2,
                        Preco3 = original.Preco3,
                        Preco4 = original.Preco4,
                        PrecoLiquido1 = original.PrecoLiquido1,
                        PrecoLiquido2 = original.PrecoLiquido2,
                        PrecoLiquido3 = original.PrecoLiquido3,
                        PrecoLiquido4 = original.PrecoLiquido4,
                        Produto = original.Produto,
                        PromocaoDesconto = original.PromocaoDesconto,
                        RedeLojas = original.RedeLojas,
                        TabelaRep = original.TabelaRep,
                        TipoStatusProduto = original.TipoStatusProduto,
                        UltAtualizacao = original.UltAtualizacao
                    };
                    entityChanges.Add(new EntityChange
                    {
                        Entity = newEntity0,
                        Original = oldEntity0,
                        Operation = ChangeOperation.Update,
                        Representation = null,
                        Mark = "serviceContext0"
                    });
                    break;
                // An insert keeps the source entity as Representation, so its keys can be
                // refreshed from the saved copy.
                case ChangeOperation.Insert:
                    newEntity0 = new ProdutosPrecos
                    {
                        CodigoTabPreco = entity.CodigoTabPreco,
                        DataParaTransferencia = entity.DataParaTransferencia,
                        EnviaLojaVarejo = entity.EnviaLojaVarejo,
                        FiltroRep = entity.FiltroRep,
                        FimPromocao = entity.FimPromocao,
                        Inativo = entity.Inativo,
                        InicioPromocao = entity.InicioPromocao,
                        LimiteDesconto = entity.LimiteDesconto,
                        LxHash = entity.LxHash,
                        Preco1 = entity.Preco1,
                        Preco2 = entity.Preco2,
                        Preco3 = entity.Preco3,
                        Preco4 = entity.Preco4,
                        PrecoLiquido1 = entity.PrecoLiquido1,
                        PrecoLiquido2 = entity.PrecoLiquido2,
                        PrecoLiquido3 = entity.PrecoLiquido3,
                        PrecoLiquido4 = entity.PrecoLiquido4,
                        Produto = entity.Produto,
                        PromocaoDesconto = entity.PromocaoDesconto,
                        RedeLojas = entity.RedeLojas,
                        TabelaRep = entity.TabelaRep,
                        TipoStatusProduto = entity.TipoStatusProduto,
                        UltAtualizacao = entity.UltAtualizacao
                    };
                    entityChanges.Add(new EntityChange
                    {
                        Entity = newEntity0,
                        Original = null,
                        Operation = ChangeOperation.Insert,
                        Representation = entity,
                        Mark = "serviceContext0"
                    });
                    // Both key pairs map a key property of the copy onto the same property name on
                    // the source. The list holds one change here, so each Add runs once.
                    foreach (var entityChange in entityChanges)
                        entityChange.KeysForRefresh.Add("CodigoTabPreco", "CodigoTabPreco");
                    foreach (var entityChange in entityChanges)
                        entityChange.KeysForRefresh.Add("Produto", "Produto");
                    break;
                // A delete is built from the entity itself and placed in Entity, not Original,
                // with Original left null.
                case ChangeOperation.Delete:
                    oldEntity0 = new ProdutosPrecos
                    {
                        CodigoTabPreco = entity.CodigoTabPreco,
                        DataParaTransferencia = entity.DataParaTransferencia,
                        EnviaLojaVarejo = entity.EnviaLojaVarejo,
                        FiltroRep = entity.FiltroRep,
                        FimPromocao = entity.FimPromocao,
                        Inativo = entity.Inativo,
                        InicioPromocao = entity.InicioPromocao,
                        LimiteDesconto = entity.LimiteDesconto,
                        LxHash = entity.LxHash,
                        Preco1 = entity.Preco1,
                        Preco2 = entity.Preco2,
                        Preco3 = entity.Preco3,
                        Preco4 = entity.Preco4,
                        PrecoLiquido1 = entity.PrecoLiquido1,
                        PrecoLiquido2 = entity.PrecoLiquido2,
                        PrecoLiquido3 = entity.PrecoLiquido3,
                        PrecoLiquido4 = entity.PrecoLiquido4,
                        Produto = entity.Produto,
                        PromocaoDesconto = entity.PromocaoDesconto,
                        RedeLojas = entity.RedeLojas,
                        TabelaRep = entity.TabelaRep,
                        TipoStatusProduto = entity.TipoStatusProduto,
                        UltAtualizacao = entity.UltAtualizacao
                    };
                    entityChanges.Add(new EntityChange
                    {
                        Entity = oldEntity0,
                        Original = null,
                        Operation = ChangeOperation.Delete,
                        Representation = null,
                        Mark = "serviceContext0"
                    });
                    break;
            }
            return entityChanges;
        }
        #endregion
        #endregion
        #endregion
        #region Métodos
        #region MetaData
        /// <summary>
        /// Delegates to GetMetaData, so both invoke operations return the same text for the same
        /// name.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Builds one descriptor for each entity whose name matches. Example: the ProdutosPrecos
        /// name adds ProdutosPrecos and then its child ProdutosPrecoLog. An unmatched name
        /// serializes an empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Every descriptor added below uses the same namespace and the Clear, GetPaged and
            // Counting method names.
            List<BeltaroEntityReferenceInfo> lList = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos"))
            {
                // Type.GetType with a name that has no assembly resolves only types visible to
                // that lookup.
                lList.Add(new BeltaroEntityReferenceInfo { ClassName = "ProdutosPrecos", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecos", ParentClassName = null, DisplayName = "ProdutosPrecos", ClearMethodName = "ClearProdutosPrecos", QueryMethodName = "GetPagedProdutosPrecos", CountingMethodName = "GetProdutosPrecosCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos").GetFunctionalPoints(false) });
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos"))
            {
                // The same name check as above, so a ProdutosPrecos request always returns the
                // parent descriptor followed by this child.
                lList.Add(new BeltaroEntityReferenceInfo { ClassName = "ProdutosPrecoLog", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecos", ParentClassName = "ProdutosPrecos", DisplayName = "ProdutosPrecoLog", ClearMethodName = "ClearProdutosPrecoLog", QueryMethodName = "GetPagedProdutosPrecoLog", CountingMethodName = "GetProdutosPrecoLogCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog").GetFunctionalPoints(false) });
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco"))
            {
                lList.Add(new BeltaroEntityReferenceInfo { ClassName = "TabelasPreco", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecos", ParentClassName = null, DisplayName = "TabelasPreco", ClearMethodName = "ClearTabelasPreco", QueryMethodName = "GetPagedTabelasPreco", CountingMethodName = "GetTabelasPrecoCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco").GetFunctionalPoints(false) });
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPrecoFilial"))
            {
                lList.Add(new BeltaroEntityReferenceInfo { ClassName = "TabelasPrecoFilial", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecos", ParentClassName = null, DisplayName = "TabelasPrecoFilial", ClearMethodName = "ClearTabelasPrecoFilial", QueryMethodName = "GetPagedTabelasPrecoFilial", CountingMethodName = "GetTabelasPrecoFilialCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPrecoFilial").GetFunctionalPoints(false) });
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecos"))
            {
                lList.Add(new BeltaroEntityReferenceInfo { ClassName = "wProdutosPrecos", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecos", ParentClassName = null, DisplayName = "wProdutosPrecos", ClearMethodName = "ClearwProdutosPrecos", QueryMethodName = "GetPagedwProdutosPrecos", CountingMethodName = "GetwProdutosPrecosCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecos").GetFunctionalPoints(false) });
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecos"))
            {
                // The child log descriptor names wProdutosPrecos as its parent, which mirrors the
                // ProdutosPrecos pair.
                lList.Add(new BeltaroEntityReferenceInfo { ClassName = "wProdutosPrecoLog", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecos", ParentClassName = "wProdutosPrecos", DisplayName = "wProdutosPrecoLog", ClearMethodName = "ClearwProdutosPrecoLog", QueryMethodName = "GetPagedwProdutosPrecoLog", CountingMethodName = "GetwProdutosPrecoLogCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecoLog").GetFunctionalPoints(false) });
            }
            // The whole list is serialized into one string and returned to the caller.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lList);
        }
        #endregion

        /// <summary>
        /// Exposes ClearProdutosPrecos as a query and returns whatever sequence it produces.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<ProdutosPrecos> ClearJsonProdutosPrecos()
        {
            return this.ClearProdutosPrecos();
        }
        #endregion

    }
}
