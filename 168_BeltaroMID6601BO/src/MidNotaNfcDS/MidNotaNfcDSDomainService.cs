/*
 * Saves MidNotaNfc change sets through an Entity Framework context and copies changed
 * MidNotaNfcLog, MidNotaNfcEvento and MidNotaLote entities into the entity types of separate
 * domain services. Submit reshapes MidNotaNfcAux hierarchies, runs entity save hooks, and lets the
 * base pipeline persist. PersistChangeSet opens a read-committed TransactionScope inside that
 * pipeline, and Submit later completes or disposes it. After a clean persist, inserted keys are
 * refreshed, temp-to-real key pairs are optionally recorded for SaveEntities, and the copies are
 * submitted to the other services, which are handed this service's context. AddCustomChanges and
 * SaveCustomChanges skip Submit and write directly to the context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidNotaNfcLogDS;
using Beltaro.MID6601.BO.MidNotaNfcEventoDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    [MidNotaNfcDSDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidNotaNfcDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
                /// <summary>
                /// Turned on only for the duration of SaveEntities. While it is true, Submit
                /// records a key mapping for every entry after a successful persist.
                /// </summary>
                private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through a constructor or created lazily by CreateObjectContext. Once
        /// set, it is reused for every later save, including the nested services built from GetEDM.
        /// </summary>
        private MID6601 dataContext = null;
        private string connectionString;
        /// <summary>
        /// Null until Initialize runs once. After that, repeated Initialize calls from SubmitData
        /// leave the existing context and authorization untouched.
        /// </summary>
        private bool? _isInitialized = null;
        /// <summary>
        /// Holds the change set after hierarchy adjustment, so GetChangeSet returns what is
        /// actually submitted rather than what the caller passed in.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and released in Submit's finally block. A non-null value
        /// after base.Submit is how Submit knows the persist stage was reached.
        /// </summary>
        private TransactionScope transactionScope = null;
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Each shorter constructor delegates to the three-argument one. An empty connection string
        /// or a null context is only resolved later, in CreateObjectContext.
        /// </summary>
        public MidNotaNfcDSDomainService() : this("", null, null) { }
        public MidNotaNfcDSDomainService(string connectionString) : this(connectionString, null, null) { }
        public MidNotaNfcDSDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public MidNotaNfcDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is on. SaveEntities clears it and then
        /// returns this same list instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// A supplied dataContext makes CreateObjectContext skip creating its own context. This is
        /// how the nested services below end up sharing the caller's context.
        /// </summary>
        public MidNotaNfcDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;

        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null rather than an empty list, so callers must handle both
            // results.
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing first keeps mappings from an earlier SaveEntities call out of this result.
            _keyMappings.Clear();
            _controlKeyMapping = true;

            Submit(new ChangeSet(changeSetEntries));

            // Mappings are only recorded inside Submit, so the flag is switched off as soon as the
            // submit returns.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Guards against re-running base.Initialize and replacing AuthorizationContext when
            // SubmitData is called on an already initialized instance.
            if (!_isInitialized.HasValue)
            {
                base.Initialize(context);
                // Authorization checks run against a service provider that wraps this instance.
                this.AuthorizationContext = new AuthorizationContext(new MidNotaNfcDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Método que cria um novo contexto de objeto, caso ainda não exista,
        /// e define o CommandTimeout como o valor máximo dos números inteiros.
        /// Chama o RefreshMetadata após a criação.
        /// </summary>
        /// <returns>ObjectContext que foi criado</returns>
        protected override MID6601 CreateObjectContext()
        {
            if (dataContext == null)
            {
                // The context is built from the stored connection string and headers. Its command
                // timeout is raised to int.MaxValue so long-running saves are not cut off by the
                // default timeout.
                dataContext = new ExtendedMID6601(connectionString, Headers)
                {
                    CommandTimeout = int.MaxValue
                };
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        /// <summary>
        /// retorna o changeset atual.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {

            // Null until Submit has run on this instance.
            return currentChangeSet;
        }

        /// <summary>
        /// Retorna a instancia do EDM MID6601.
        /// </summary>
        [Ignore]
        public MID6601 GetEDM()
        {
            // Returns the ObjectContext property, which the base class obtains through
            // CreateObjectContext, so nested services receive the same context instance.
            return ObjectContext;
        }


     
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Dispatches on the runtime type. The three mirrored types are converted to
            // representation copies and saved through their own services one by one; any other
            // entity is applied directly to this context.
            if (changedEntity is MidNotaNfcLog)
            {
                List<EntityChange> entityChanges = this.GetRepresentations((MidNotaNfcLog)changedEntity, originalEntity as MidNotaNfcLog, operation);

                MidNotaNfcLogDSDomainService serviceContext = new MidNotaNfcLogDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };

                // Only copies whose Mark matches this service's tag are forwarded. Each copy is
                // saved right away, so the keys it generates can be read back before the next copy
                // is handled.
                foreach (var change in entityChanges.Where(e => e.Mark == "serviceContext3").ToList())
                {
                    serviceContext.AddCustomChanges(change.Entity, change.Original, operation);
                    serviceContext.SaveCustomChanges();

                    // Only inserts can receive new keys, so RefreshKeys is called only for that
                    // operation.
                    if (operation == ChangeOperation.Insert)
                        change.RefreshKeys();
                }
            }
            else if (changedEntity is MidNotaNfcEvento)
            {
                List<EntityChange> entityChanges = this.GetRepresentations((MidNotaNfcEvento)changedEntity, originalEntity as MidNotaNfcEvento, operation);

                MidNotaNfcEventoDSDomainService serviceContext = new MidNotaNfcEventoDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };

                foreach (var change in entityChanges.Where(e => e.Mark == "serviceContext2").ToList())
                {
                    serviceContext.AddCustomChanges(change.Entity, change.Original, operation);
                    serviceContext.SaveCustomChanges();

                    if (operation == ChangeOperation.Insert)
                        change.RefreshKeys();
                }
            }
            else if (changedEntity is MidNotaLote)
            {
                List<EntityChange> entityChanges = this.GetRepresentations((MidNotaLote)changedEntity, originalEntity as MidNotaLote, operation);

                MidNotaLoteDSDomainService serviceContext = new MidNotaLoteDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };

                foreach (var change in entityChanges.Where(e => e.Mark == "serviceContext0").ToList())
                {
                    serviceContext.AddCustomChanges(change.Entity, change.Original, operation);
                    serviceContext.SaveCustomChanges();

                    if (operation == ChangeOperation.Insert)
                        change.RefreshKeys();
                }
            }
            else
            {
                // Applies the change to this service's own ObjectContext without saving it;
                // SaveCustomChanges does the saving.
                changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);

            }
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name, so ChangeOperation.Insert becomes
            // DomainOperation.Insert. A name with no matching DomainOperation member makes
            // Enum.Parse throw.
            ChangeSetEntry[] entries = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must run before Submit so that the authorization context exists. When
            // this instance was already initialized, the call has no effect.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Returning early lets SaveAllRepresentations pass filtered lists that may be empty
            // without starting an empty submit.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The entry id is the list index, so ids run from 0 to Count-1 in the same order
                // as entityChanges.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave marks tracked entities as unchanged after saving, so
            // calling this per item in AddCustomChanges does not write the same change twice.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returns true at present, so submission always continues. Returning false would make
        /// Submit return false before any save hook or persist runs.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            //Validação de mudanças
            //atua de acordo com o resultado
            //Retorne true para continuar persistindo
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Uses "is", so subclasses of MidNotaNfc also get the hook. Each one receives this
            // service and its own change operation before anything is persisted.
            foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfc))
                ((MidNotaNfc)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
            //Démais operações para serem tomadas apos a persitencia das mudancas
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
            //Démais operações para serem tomadas dentro do trasactionscope das mudanças
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changes = false;

            // Matching both "is" and the exact type name leaves out subclasses. Entries that
            // already carry associations in either direction are skipped.
            var MidNotaNfcAuxChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfcAux && e.Entity.GetType().Name == "MidNotaNfcAux" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var change in MidNotaNfcAuxChanges)
            {
                if (((MidNotaNfcAux)change.Entity).AdjustHierarchyForSaving(change, changeSet))
                    changes = true;
            }

            // When any MidNotaNfcAux entry reports an adjustment, the change set is rebuilt from
            // its entries so that the altered entries are what gets submitted.
            if (changes)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool success = false;

            try
            {
                // The adjusted set replaces both the local and the stored change set, so the
                // hooks, base.Submit and GetChangeSet all see the same entries.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) return false;

                OnSavingChanges(changeSet);

                // The base pipeline authorizes, validates and executes the entries, and then calls
                // PersistChangeSet, which opens the transaction scope this method relies on below.
                success = base.Submit(changeSet);

                // Post-save work only runs when there were no errors and the persist stage
                // actually created a scope. Otherwise the finally block disposes an uncompleted
                // scope, which rolls the transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realKeyValue = null, tempKeyValue = null;
                    string keyProperty = string.Empty;

                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property of each entity type is tracked. The
                            // value is read before RefreshKeys, so it holds whatever key the
                            // client sent.
                            keyProperty = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempKeyValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted Beltaro entities are refreshed. Updates and deletes keep
                        // the keys they arrived with.
                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // The same property is read again after the refresh. For example, a
                            // key that read -1 before and 42 after yields a mapping with TempValue
                            // -1 and RealValue 42. For entries that are not inserts, both values
                            // are the same.
                            realKeyValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realKeyValue, TempValue = tempKeyValue });
                        }
                    }

                    // Runs while the scope is still open, so the representation saves belong to
                    // the same transaction as the main save.
                    SaveAllRepresentations();

                    OnTransactedChanges(changeSet);

                    // Complete must come last. If anything above throws, the scope is disposed
                    // without being completed and every save is rolled back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception error)
            {
                // The wrapper keeps the original message but takes the caught error's
                // InnerException, not the error itself, as its inner exception.
                throw new DomainException(error.Message, error.InnerException);
            }
            finally
            {
                // Disposing and clearing the field here means the next Submit on this instance
                // starts without a leftover scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Only reached when no exception escaped, after the transaction has been completed or
            // disposed.
            OnSavedChanges(changeSet);

            return success;
        }

        protected override bool PersistChangeSet()
        {
            // The scope is opened just before the base class saves, so the save runs inside it as
            // the ambient transaction. Submit owns completing and disposing it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            bool persistChangeSet = base.PersistChangeSet();
            return persistChangeSet;
        }

        #region [Código método gravar representações em lote]

        [Ignore]
        private void SaveAllRepresentations()
        {
            // Collects copies from all three buffers before anything is submitted, so a single
            // pass can route them by mark.
            List<EntityChange> entityChanges = new List<EntityChange>();

            SaveBufferRepresentationsOfMidNotaNfcLog(entityChanges);
            SaveBufferRepresentationsOfMidNotaNfcEvento(entityChanges);
            SaveBufferRepresentationsOfMidNotaLote(entityChanges);

            // When no mirrored entities were in the change set, no nested services are created.
            if (entityChanges.Count == 0)
                return;

            // Each service receives only the copies carrying its own mark. SubmitData returns
            // early when the filtered list is empty.
            MidNotaNfcLogDSDomainService midNotaNfcLog = new MidNotaNfcLogDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure }; midNotaNfcLog.SubmitData(this.ServiceContext, entityChanges.Where(e => e.Mark == "serviceContext3").ToList());
            MidNotaNfcEventoDSDomainService midNotaNfcEvento = new MidNotaNfcEventoDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure }; midNotaNfcEvento.SubmitData(this.ServiceContext, entityChanges.Where(e => e.Mark == "serviceContext2").ToList());
            MidNotaLoteDSDomainService midNotaLote = new MidNotaLoteDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure }; midNotaLote.SubmitData(this.ServiceContext, entityChanges.Where(e => e.Mark == "serviceContext0").ToList());

            // Runs after all three services have saved, so every copy is refreshed after the
            // nested saves.
            foreach (EntityChange entityChange in entityChanges)
                entityChange.RefreshKeys();
        }

        #region [Código construtor de representações]

        [Ignore]
        private void SaveBufferRepresentationsOfMidNotaNfcLog(List<EntityChange> entityChanges)
        {
            // Reads the base change set and skips subclasses through the exact type-name check,
            // matching the filter used for MidNotaNfcAux.
            foreach (var changeSetEntry in base.ChangeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfcLog && e.Entity.GetType().Name == "MidNotaNfcLog").ToList())
            {
                MidNotaNfcLog entity = ((MidNotaNfcLog)changeSetEntry.Entity);
                // The original entity is fetched only for updates. Inserts and deletes pass null,
                // which the Delete and Insert branches do not read.
                entityChanges.AddRange(GetRepresentations(entity, (base.ChangeSet.GetChangeOperation(entity) == ChangeOperation.Update) ? base.ChangeSet.GetOriginal(entity) : null, base.ChangeSet.GetChangeOperation(entity)));
            }
        }

        [Ignore]
        private List<EntityChange> GetRepresentations(MidNotaNfcLog entity, MidNotaNfcLog original, ChangeOperation operation)
        {
            List<EntityChange> entityChanges = new List<EntityChange>();

            // Every branch copies the same fields, renaming CodStatusLog to CodStatus and
            // DescrStatusLog to DescrStatus. The branches differ only in the operation, the
            // original and the representation they attach.
            switch (operation)
            {
                case ChangeOperation.None:

                    Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog midNotaNfcLog = new Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog { CodStatus = entity.CodStatusLog, CodStatusNota = entity.CodStatusNota, DataEnvioEmail = entity.DataEnvioEmail, DataEnvioMov = entity.DataEnvioMov, DataLote = entity.DataLote, DataRetornoEmail = entity.DataRetornoEmail, DataRetornoMov = entity.DataRetornoMov, DescrServico = entity.DescrServico, DescrServicoTipo = entity.DescrServicoTipo, DescrStatus = entity.DescrStatusLog, DescrStatusNota = entity.DescrStatusNota, EmailEnvio = entity.EmailEnvio, IdNota = entity.IdNota, IdNotaCc = entity.IdNotaCc, IdServicoDetalhe = entity.IdServicoDetalhe, IdToken = entity.IdToken, LxGrupoServico = entity.LxGrupoServico, NrRecibo = entity.NrRecibo, QtdeEnvio = entity.QtdeEnvio };

                    // An unchanged source still produces an Update, with the copy used as both
                    // entity and original, so the target sees no field differences.
                    entityChanges.Add(new EntityChange { Entity = midNotaNfcLog, Original = midNotaNfcLog, Operation = ChangeOperation.Update, Representation = null, Mark = "serviceContext3" }); 

                    break;

                case ChangeOperation.Delete:

                    Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog midNotaNfcLog1 = new Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog { CodStatus = entity.CodStatusLog, CodStatusNota = entity.CodStatusNota, DataEnvioEmail = entity.DataEnvioEmail, DataEnvioMov = entity.DataEnvioMov, DataLote = entity.DataLote, DataRetornoEmail = entity.DataRetornoEmail, DataRetornoMov = entity.DataRetornoMov, DescrServico = entity.DescrServico, DescrServicoTipo = entity.DescrServicoTipo, DescrStatus = entity.DescrStatusLog, DescrStatusNota = entity.DescrStatusNota, EmailEnvio = entity.EmailEnvio, IdNota = entity.IdNota, IdNotaCc = entity.IdNotaCc, IdServicoDetalhe = entity.IdServicoDetalhe, IdToken = entity.IdToken, LxGrupoServico = entity.LxGrupoServico, NrRecibo = entity.NrRecibo, QtdeEnvio = entity.QtdeEnvio };

                    entityChanges.Add(new EntityChange { Entity = midNotaNfcLog1, Original = null, Operation = ChangeOperation.Delete, Representation = null, Mark = "serviceContext3" }); 

                    break;

                case ChangeOperation.Insert:

                    Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog midNotaNfcLog2 = new Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog { CodStatus = entity.CodStatusLog, CodStatusNota = entity.CodStatusNota, DataEnvioEmail = entity.DataEnvioEmail, DataEnvioMov = entity.DataEnvioMov, DataLote = entity.DataLote, DataRetornoEmail = entity.DataRetornoEmail, DataRetornoMov = entity.DataRetornoMov, DescrServico = entity.DescrServico, DescrServicoTipo = entity.DescrServicoTipo, DescrStatus = entity.DescrStatusLog, DescrStatusNota = entity.DescrStatusNota, EmailEnvio = entity.EmailEnvio, IdNota = entity.IdNota, IdNotaCc = entity.IdNotaCc, IdServicoDetalhe = entity.IdServicoDetalhe, IdToken = entity.IdToken, LxGrupoServico = entity.LxGrupoServico, NrRecibo = entity.NrRecibo, QtdeEnvio = entity.QtdeEnvio };

                    // Only the insert keeps a reference to the source entity in Representation.
                    // Every other branch leaves it null.
                    entityChanges.Add(new EntityChange { Entity = midNotaNfcLog2, Original = null, Operation = ChangeOperation.Insert, Representation = entity, Mark = "serviceContext3" }); 

                    break;

                case ChangeOperation.Update:

                    Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog midNotaNfcLog3 = new Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog { CodStatus = entity.CodStatusLog, CodStatusNota = entity.CodStatusNota, DataEnvioEmail = entity.DataEnvioEmail, DataEnvioMov = entity.DataEnvioMov, DataLote = entity.DataLote, DataRetornoEmail = entity.DataRetornoEmail, DataRetornoMov = entity.DataRetornoMov, DescrServico = entity.DescrServico, DescrServicoTipo = entity.DescrServicoTipo, DescrStatus = entity.DescrStatusLog, DescrStatusNota = entity.DescrStatusNota, EmailEnvio = entity.EmailEnvio, IdNota = entity.IdNota, IdNotaCc = entity.IdNotaCc, IdServicoDetalhe = entity.IdServicoDetalhe, IdToken = entity.IdToken, LxGrupoServico = entity.LxGrupoServico, NrRecibo = entity.NrRecibo, QtdeEnvio = entity.QtdeEnvio };

                    // When no original is available, the update is sent with a null original
                    // instead of failing.
                    Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog midNotaNfcLog4 = original == null ? null : new Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog { CodStatus = original.CodStatusLog, CodStatusNota = original.CodStatusNota, DataEnvioEmail = original.DataEnvioEmail, DataEnvioMov = original.DataEnvioMov, DataLote = original.DataLote, DataRetornoEmail = original.DataRetornoEmail, DataRetornoMov = original.DataRetornoMov, DescrServico = original.DescrServico, DescrServicoTipo = original.DescrServicoTipo, DescrStatus = original.DescrStatusLog, DescrStatusNota = original.DescrStatusNota, EmailEnvio = original.EmailEnvio, IdNota = original.IdNota, IdNotaCc = original.IdNotaCc, IdServicoDetalhe = original.IdServicoDetalhe, IdToken = original.IdToken, LxGrupoServico = original.LxGrupoServico, NrRecibo = original.NrRecibo, QtdeEnvio = original.QtdeEnvio };

                    entityChanges.Add(new EntityChange { Entity = midNotaNfcLog3, Original = midNotaNfcLog4, Operation = ChangeOperation.Update, Representation = null, Mark = "serviceContext3" }); 

                    break;
            }

            return entityChanges;
        }

        #endregion

        #region [Código construtor de representações]

        [Ignore]
        private void SaveBufferRepresentationsOfMidNotaNfcEvento(List<EntityChange> entityChanges)
        {
            // Like the log buffer, this takes only exact MidNotaNfcEvento entries from the base
            // change set and passes the original only for updates.
            foreach (var changeSetEntry in base.ChangeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfcEvento && e.Entity.GetType().Name == "MidNotaNfcEvento").ToList())
            {
                MidNotaNfcEvento entity = ((MidNotaNfcEvento)changeSetEntry.Entity);
                entityChanges.AddRange(GetRepresentations(entity, (base.ChangeSet.GetChangeOperation(entity) == ChangeOperation.Update) ? base.ChangeSet.GetOriginal(entity) : null, base.ChangeSet.GetChangeOperation(entity)));
            }
        }

        #endregion

        #endregion
    }
}
