/*
 * Persists changes to the TCS0101 parameter entities through a RIA Services domain service that
 * wraps each submit in a read-committed transaction and completes it only after post-save work
 * succeeds. Submit first adjusts the TcsParametro hierarchy and runs a saving hook for
 * TcsParametroValorVariacao entries. It then hands off to the base pipeline, whose
 * PersistChangeSet override opens the transaction scope. On success it refreshes the generated
 * keys of inserted entities, optionally records each entity's temporary and real key, and saves
 * the buffered "representation" copies of selection entities through nested service instances. It
 * then completes the scope.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.TCS0101.BO.TcsAutorizacao;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using proj=Beltaro.TCS0101.EDM;
namespace Beltaro.TCS0101.BO.TcsParametro
{
    /// <summary>
    /// Apresenta os métodos que deverão ser implementados na camada
    /// de Acesso a Dados para acesso às informações do
    /// conjunto de entidades do banco de dados para a gestão
    /// do sistema EasyParametro.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewTcsParametroDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [TcsParametroDomainServiceCustomAuthorization()]
    public partial class TcsParametroDomainService : LinqToEntitiesDomainService<proj.TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Object context reused for every operation; when null, CreateObjectContext builds one
        /// lazily, and nested services can be handed this same instance so they share it.
        /// </summary>
        private proj.TCS0101 dataContext;
        private string connectionString;
        /// <summary>
        /// Guards Initialize so the base initialization and the authorization context are set up
        /// once per instance, even though SubmitData calls Initialize on every use.
        /// </summary>
        private bool _isInitialized;
        
        bool _isSecure;
        public bool IsSecure
        {
        	get { return _isSecure; }
        	set { _isSecure = value; }
        }
        /// <summary>
        /// Passed on to ExtendedTCS0101 when the context is created, and to every nested service
        /// spawned for representations.
        /// </summary>
        Dictionary<string, string> _headers;
        public Dictionary<string, string> Headers
        {
        	get { return _headers; }
        	set { _headers = value; }
        }

        /// <summary>
        /// Construtor que utiliza as configurações descritas no
        /// metadados distribuído com o projeto para instância
        /// de domínio TCS0101.
        /// </summary>
        public TcsParametroDomainService() : this ("", null, null)
        {
        }

        public TcsParametroDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }
        public TcsParametroDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }
        public TcsParametroDomainService(proj.TCS0101 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }


        /// <summary>
        /// True only for the duration of a SaveEntities call; while set, Submit records a
        /// temporary-to-real key pair for each change set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Holds the change set after hierarchy adjustment, so GetChangeSet returns the possibly
        /// regenerated set rather than the one the caller passed in.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet and disposed in Submit's finally block; a scope disposed
        /// without Complete is rolled back.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// All other constructors funnel here; a non-null dataContext stops CreateObjectContext
        /// from building a new one.
        /// </summary>
        public TcsParametroDomainService(string connectionString, proj.TCS0101 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the given entries and returns the key mappings gathered during that submit. An
        /// empty input returns null rather than an empty list. The returned list is the instance's
        /// own field, so the next call clears it.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            // Must be set before Submit so the key-refresh loop captures each entity's key both
            // before and after RefreshKeys.
            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                // The authorization provider receives this instance, so it is installed only after
                // the base context exists.
                base.Initialize(context);
                // Adiciona provedor a partir do qual serão obtidas as
                // informações de autorização.
                AuthorizationContext = new AuthorizationContext(new TcsParametroServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Função que retorna uma nova instância da classe que representa
        /// o contexto do banco de dados para acesso a banco de dados.
        /// </summary>
        /// <returns>Retorna uma instância do objeto de classe</returns>
        protected override proj.TCS0101 CreateObjectContext()
        {
        	// Injected contexts are returned as they are; only a missing one is built from
        	// connectionString and Headers.
        	if (dataContext == null)
            {
                dataContext = new ExtendedTCS0101(connectionString, this.Headers);
                // Gives commands an effectively unlimited timeout.
                dataContext.CommandTimeout = int.MaxValue;
                ((ObjectContext)dataContext).RefreshMetadata();
            }

            return dataContext;
        }

        /// <summary>
        /// Retorna o conjunto de alterações atual do DomainService
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Null until the first Submit on this instance.
            return currentChangeSet;
        }

        /// <summary>
        /// Goes through the ObjectContext property, which triggers CreateObjectContext on first
        /// access.
        /// </summary>
        [Ignore]
        public proj.TCS0101 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change directly to the object context, except for the two selection
        /// types. For those, each representation built by GetRepresentations is routed through a
        /// nested service and saved immediately, one SaveChanges per representation.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
             
            if (changedEntity is TcsParametroChaveSelecao)
            {
                List <EntityChange> entityChanges = GetRepresentations((TcsParametroChaveSelecao)changedEntity, originalEntity as TcsParametroChaveSelecao, operation);

                // Key-selection representations use a service bound to this instance's object
                // context.
                var serviceContext = new TcsParametroDomainService(this.GetEDM(), this.Headers);
                foreach (var item in entityChanges.Where(e => e.Mark == "serviceContext1").ToList())
                {
                    serviceContext.AddCustomChanges(item.Entity, item.Original, operation);
                    // Saves at once so that, for inserts, RefreshKeys can read the key just
                    // generated by the database.
                    serviceContext.SaveCustomChanges();

                    if (operation == ChangeOperation.Insert)
                        item.RefreshKeys();
                }
            }
            else
                if (changedEntity is TcsParametroTabelaSelecao)
                {
                    List <EntityChange> entityChanges = GetRepresentations((TcsParametroTabelaSelecao)changedEntity, originalEntity as TcsParametroTabelaSelecao, operation);

                    // Table-selection representations use a service with its own context built
                    // from the headers.
                    var serviceContext = new TcsParametroDomainService(this.Headers);
                    foreach (var item in entityChanges.Where(e => e.Mark == "serviceContext2").ToList())
                    {
                        serviceContext.AddCustomChanges(item.Entity, item.Original, operation);
                        serviceContext.SaveCustomChanges();

                        if (operation == ChangeOperation.Insert)
                            item.RefreshKeys();
                    }
                }
                else changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }
        
        /// <summary>
        /// Wraps a single change as entry 0 and submits it. The ChangeOperation name is parsed into
        /// DomainOperation, so the name must exist in both enums.
        /// </summary>
        [Ignore]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var arrayEntries = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize is a no-op after the first call, so repeating it on a reused instance is
            // harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(arrayEntries));
        }
        [Ignore]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize and Submit, so nothing is submitted for a
            // mark that has no changes.
            if (entityChanges.Count == 0) return;

            var arrayEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index becomes the entry id, e.g. three changes get ids 0, 1 and 2.
                arrayEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(arrayEntries));
        }
        /// <summary>
        /// Accepts all changes after saving, so the tracked entities return to Unchanged.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }


        /// <summary>
        /// Always approves, so Submit never stops at this step.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Hands only the TcsParametroValorVariacao entries to that type's static hook before the
        /// base submit runs.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            TcsParametroValorVariacao.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is TcsParametroValorVariacao).ToArray());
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
        /// Evento responsável por ajustar a hierarquia de associação dos objetos dos tipos: TcsParametro e TcsParametro
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Regeneration is needed only when at least one entity reports that it changed the
            // set.
            bool needsChangeSetRegeneration = false;

            #region Ajusta a hierarquia de acesso dos objetos do tipo TcsParametro

            // Comparing the exact type name leaves out subclasses of TcsParametro. Entries that
            // already carry association data are skipped.
            var tcsParametroHierarchySet = changeSet.ChangeSetEntries.Where(e => e.Entity is proj.TcsParametro
                //Validates name for type also because inheritance between entities
                && e.Entity.GetType().Name == "TcsParametro"
                && e.Associations == null
                && e.OriginalAssociations == null).ToList();


            foreach (var itemTcsParametroHierarchySet in tcsParametroHierarchySet)
            {
                // Each entity gets its own entry and the whole change set, and may add or alter
                // entries in it.
                if (((proj.TcsParametro)itemTcsParametroHierarchySet.Entity).AdjustHierarchyForSaving(itemTcsParametroHierarchySet, changeSet))
                    needsChangeSetRegeneration = true;
            }
            #endregion

            // Rebuilding the ChangeSet from the same entries lets the new instance reflect entries
            // added or changed above.
            if (needsChangeSetRegeneration)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        /// <summary>
        /// Método que salva as alterações pendentes no DataContext.
        /// </summary>
        /// <param name="changeSet">Objeto com as alterações pendentes.</param>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if validation rejects the set, and takes the base result otherwise.
            bool result = false;

            try
            {
                // The adjusted set is used for every later step and exposed through GetChangeSet.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);

                result = base.Submit(changeSet);

                // A null scope means PersistChangeSet never ran. In that case, or if errors were
                // recorded, keys are not refreshed, representations are not saved, and Complete is
                // never called, so the finally block rolls back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object value = null;
                    object tempValue = null;
                    string key = string.Empty;


                    //refresh keys for entities and save all representations
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // The first key property is read before the refresh, e.g. a temporary -1
                        // on a new row.
                        if (this._controlKeyMapping)
                        {
                            //Getting key and temporary value
                            key = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(key);
                        }

                        // Only inserted entities have their keys refreshed; other operations keep
                        // their values.
                        if (changeSetEntry.Entity is Entity &&
                            changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Entity)changeSetEntry.Entity).RefreshKeys();

                        if (this._controlKeyMapping)
                        {
                            //Getting real value of entity
                            value = changeSetEntry.Entity.GetPropertyValue(key);

                            // For the example above this records TempValue -1 and RealValue 42 if
                            // the database assigned 42. Non-insert entries record the same value
                            // twice.
                            this._keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = value,
                                TempValue = tempValue
                            });
                        }
                    }

                    // Runs while this scope is still open, so nested submits that open their own
                    // Required scopes join it rather than starting a separate one.
                    SaveAllRepresentations();
                    this.OnTransactedChanges(changeSet);
                    // Completes only after representations saved without throwing; any exception
                    // skips this line and the finally block rolls back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Rethrows as a DomainException carrying the message and the inner exception of
                // the caught one.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposes the scope and clears the field so a later Submit on this instance
                // starts from no scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Runs after the scope has been disposed.
            this.OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// Método que verifica a requisição de atualização para o DataContext
        /// </summary>
        /// <returns>True caso exista alterações.</returns>
        protected override bool PersistChangeSet()
        {

            // Read-committed isolation is applied to the scope below.
            var options = new TransactionOptions
                              {IsolationLevel = IsolationLevel.ReadCommitted};

            // Required joins an ambient transaction if one exists, which is how nested
            // representation submits share the outer one.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, options);
            this.OnTransactingChanges(this.ChangeSet);

            // The base persists through the object context inside this scope; Submit decides
            // afterwards whether to complete it.
            bool result = base.PersistChangeSet();

            return result;
        }

        [Ignore]
        private void SaveAllRepresentations()
        {
            // Filled by both buffer methods, each tagging its entries with the mark of the service
            // that must save them.
            var entityChanges = new List<EntityChange>();

            this.SaveBufferRepresentationsOfTcsParametroChaveSelecao(entityChanges);
            this.SaveBufferRepresentationsOfTcsParametroTabelaSelecao(entityChanges);

            if (entityChanges.Count == 0)
                return;

            // Entries marked serviceContext1 are saved by a service that shares this instance's
            // object context.
            var serviceContext = new TcsParametroDomainService(this.GetEDM(), this.Headers);
            serviceContext.SubmitData(this.ServiceContext, entityChanges.Where(e => e.Mark == "serviceContext1").ToList());

            // Entries marked serviceContext2 go to a service that builds a fresh context from the
            // headers.
            var serviceContext2 = new TcsParametroDomainService(this.Headers);
            serviceContext2.SubmitData(this.ServiceContext, entityChanges.Where(e => e.Mark == "serviceContext2").ToList());

            // Runs after both submits, so inserted representations have their database keys
            // refreshed.
            foreach (var item in entityChanges)
                item.RefreshKeys();
        }

        [Ignore]
        private void SaveBufferRepresentationsOfTcsParametroChaveSelecao(List<EntityChange> entityChanges)
        {
            // Comparing the exact type name keeps subclasses of TcsParametroChaveSelecao out of
            // this buffer.
            foreach (ChangeSetEntry itemChangeSetEntry in
                        this.ChangeSet.ChangeSetEntries.Where(e => e.Entity is TcsParametroChaveSelecao
                            //Validates name for type also because inheritance between entities
                            && e.Entity.GetType().Name == "TcsParametroChaveSelecao"))
            {
                TcsParametroChaveSelecao entity = (TcsParametroChaveSelecao)itemChangeSetEntry.Entity;

                // The original is passed only for updates; for every other operation
                // GetRepresentations gets null.
                entityChanges.AddRange(this.GetRepresentations(entity,
                    this.ChangeSet.GetChangeOperation(entity) == ChangeOperation.Update ? this.ChangeSet.GetOriginal(entity) : null,
                    this.ChangeSet.GetChangeOperation(entity)));
            }
        }

        /// <summary>
        /// Buffers representations to be saved in another distributed transactions context.</br>
        /// They are save after principal entity is saved.
        /// </summary>
        /// <param name="entity">Entity to be inspected</param>
        /// <param name="operation">Operation executed by entity</param>
        /// <returns>List with representations</returns>
        [Ignore]
        private List<EntityChange> GetRepresentations(TcsParametroChaveSelecao entity, TcsParametroChaveSelecao original, ChangeOperation operation)
        {
            // Any operation other than the four handled below yields an empty list.
            var entityChanges = new List<EntityChange>();

            switch (operation)
            {
                #region Syncronize unchanged entities to representations
                // An unchanged entity is synced as an update whose original is the same copy, so
                // the representation is rewritten with the current values.
                case ChangeOperation.None:
                var _p1 = new TcsParametroChaveSelecaoP { ChaveSelecao = entity.ChaveSelecao, IdParametroChaveSelecao = entity.IdParametroChaveSelecao, IdParametroValor = entity.IdParametroValor, UidTabela = entity.UidTabela };
                entityChanges.Add(new EntityChange { Entity = _p1, Original = _p1, Operation = ChangeOperation.Update, Representation = null, Mark = "serviceContext1" }); ;
                
                break;
                #endregion

                #region Syncronize deleting to representations
                // A deletion needs only the copied key values, so no original is attached.
                case ChangeOperation.Delete:
                var _p2 = new TcsParametroChaveSelecaoP { ChaveSelecao = entity.ChaveSelecao, IdParametroChaveSelecao = entity.IdParametroChaveSelecao, IdParametroValor = entity.IdParametroValor, UidTabela = entity.UidTabela };
                entityChanges.Add(new EntityChange { Entity = _p2, Original = null, Operation = ChangeOperation.Delete, Representation = null, Mark = "serviceContext1" }); ;
                
                break;
                #endregion

                #region Syncronize inserting to representations
                // Representation keeps a reference to the source entity, and KeysForRefresh pairs
                // the source key with the copy's key, so RefreshKeys can carry the generated
                // IdParametroChaveSelecao between them.
                case ChangeOperation.Insert:
                var _p3 = new TcsParametroChaveSelecaoP { ChaveSelecao = entity.ChaveSelecao, IdParametroChaveSelecao = entity.IdParametroChaveSelecao, IdParametroValor = entity.IdParametroValor, UidTabela = entity.UidTabela };
                entityChanges.Add(new EntityChange { Entity = _p3, Original = null, Operation = ChangeOperation.Insert, Representation = entity, Mark = "serviceContext1" });

				// At this point the list holds only the insert entry, so only that one gets the
				// key pair.
				foreach (var item in entityChanges)
                    item.KeysForRefresh.Add("IdParametroChaveSelecao", "IdParametroChaveSelecao");

	            
                break;
                #endregion

                #region Syncronize updating to representations
                // The original copy is built only when an original was supplied; otherwise the
                // update carries a null original.
                case ChangeOperation.Update:
                var _p4 = new TcsParametroChaveSelecaoP { ChaveSelecao = entity.ChaveSelecao, IdParametroChaveSelecao = entity.IdParametroChaveSelecao, IdParametroValor = entity.IdParametroValor, UidTabela = entity.UidTabela };
                var _p5 = original == null ? null : new TcsParametroChaveSelecaoP { ChaveSelecao = original.ChaveSelecao, IdParametroChaveSelecao = original.IdParametroChaveSelecao, IdParametroValor = original.IdParametroValor, UidTabela = original.UidTabela };
                entityChanges.Add(new EntityChange { Entity = _p4, Original = _p5, Operation = ChangeOperation.Update, Representation = null, Mark = "serviceContext1" });
                break;
                #endregion
            }

            // Holds at most one entry, and every entry carries the serviceContext1 mark.
            return entityChanges;
        }
    }
}
