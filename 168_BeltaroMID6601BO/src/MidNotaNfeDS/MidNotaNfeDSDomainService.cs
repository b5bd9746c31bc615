/*
 * Exposes MidNotaNfe data and lookups as a client-accessible domain service and saves changed
 * entities in one transaction. Submit first regroups MidNotaNfeAux entries, then runs the base
 * pipeline, whose PersistChangeSet opens the transaction scope. On success, Submit refreshes
 * inserted keys, can record temporary-to-real key pairs for SaveEntities, and hands MidNotaLote
 * copies to a MidNotaLoteDSDomainService. That secondary service is built on this service's own
 * object context, so its saves fall inside the same scope, which Submit completes only at the end.
 * The lookup queries all funnel into GetLookUpCadastroEmissor, which builds an Entity SQL filter
 * over MID_CADASTRO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Security;
using System.Security.Principal;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    [EnableClientAccess()]
    [MidNotaNfeDSDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewMidNotaNfeDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MidNotaNfeDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Set only while SaveEntities runs Submit; it makes Submit record each entry's key before
        /// and after the key refresh in _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either supplied by a caller, so several services share one context, or created lazily by
        /// CreateObjectContext.
        /// </summary>
        private Beltaro.MID6601.EDM.MID6601 dataContext;
        /// <summary>
        /// Used only when CreateObjectContext has to build a new context; an empty string is passed
        /// on as is.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that repeated calls from SubmitData do not initialize the base
        /// service again.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// The change set that Submit last worked on, after hierarchy adjustment; GetChangeSet
        /// returns it, and it is null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet during base.Submit, completed in Submit only on success, and
        /// always disposed and cleared in Submit's finally block.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Sobrecarga do construtor da classe <see cref="MidNotaNfeDSDomainService"/>, sem parâmetros.
        /// </summary>
        public MidNotaNfeDSDomainService() :
            this("", null, null)
        {
        }

        /// <summary>
        /// Sobrecarga do construtor da classe <see cref="MidNotaNfeDSDomainService"/>, onde é enviado o parâmetro de conexão do
        /// Data Service (EDM).
        /// </summary>
        /// <param name="connectionString">Parâmetro de conexão que será utilizado na formação do respectivo Data Service (EDM).</param>
        public MidNotaNfeDSDomainService(string connectionString) :
            this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Sobrecarga do construtor da classe <see cref="MidNotaNfeDSDomainService"/>, onde são enviados os cabeçalhos HTTP.
        /// </summary>
        /// <param name="headers">Cabeçalhos HTTP carregados pela classe do Front-End que invoca este BO.</param>
        public MidNotaNfeDSDomainService(Dictionary<string, string> headers) :
            this("", null, headers)
        {
        }

        /// <summary>
        /// Primeira sobrecarga do construtor da classe <see cref="MidNotaNfeDSDomainService"/>, onde é enviado o objeto de contexto de execução
        /// do Data Service (EDM).
        /// </summary>
        /// <param name="dataContext">Objeto que representa o Data Service (EDM) que está em execução.</param>
        /// <param name="headers">Cabeçalhos HTTP carregados pela classe do Front-End que invoca este BO.</param>
        public MidNotaNfeDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers) :
            this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Segunda sobrecarga do construtor da classe <see cref="MidNotaNfeDSDomainService"/>, onde é enviado o parâmetro de conexão do
        /// Data Service (EDM).
        /// </summary>
        /// <param name="connectionString">Parâmetro de conexão que será utilizado na formação do respectivo Data Service (EDM).</param>
        /// <param name="dataContext">Objeto que representa o Data Service (EDM) que está em execução.</param>
        /// <param name="headers">Cabeçalhos HTTP carregados pela classe do Front-End que invoca este BO.</param>
        public MidNotaNfeDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            // With a null dataContext, the connection string and headers are used later by
            // CreateObjectContext to build its own context.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// Copied onto every MidNotaLoteDSDomainService this class creates, so the secondary saves
        /// run with the same setting.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the created context and to the secondary services.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is set; SaveEntities clears it first and
        /// returns this same list instance.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Salva as entidades que foram alteradas.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and Submit is never reached.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            _keyMappings.Clear();

            // The flag must be raised before Submit, because Submit reads it per entry to decide
            // whether to capture keys.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        #region Data source methods

        /// <summary>
        /// Inicializa a classe do DomainService
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // SubmitData calls Initialize on every submission, so later calls return here without
            // touching the authorization context.
            if (this._isInitialized)
            {
                return;
            }

            // Simula a inicialização do DomainService, e previne problemas de inicializações em chamada de classe em BO.
            base.Initialize(context);
            // Authorization is routed through a provider wrapping this instance, replacing
            // whatever the base initialization set up.
            this.AuthorizationContext = new AuthorizationContext(new MidNotaNfeDSServiceProvider(this));
            this._isInitialized = true;
        }

        /// <summary>
        /// Cria o objeto de contexto do Data Service (EDM) que será utilizado durante a execução dos métodos deste DomainService.
        /// </summary>
        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            // A context handed in through the constructor is reused as is, without the timeout or
            // metadata steps below.
            if (dataContext == null)
            {
                // The timeout is raised to int.MaxValue so long-running commands are not cut off.
                this.dataContext = new ExtendedMID6601(connectionString, Headers)
                {
                    CommandTimeout = int.MaxValue
                };

                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        /// <summary>
        /// Hides the base GetChangeSet and returns the adjusted change set kept by Submit, not the
        /// base property.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public new ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Returning ObjectContext lets secondary services be built on this same context, so their
        /// saves join this service's transaction.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // MidNotaLote changes are not applied here; they are copied and saved through the
            // MidNotaLote domain service instead.
            if (changedEntity is MidNotaLote)
            {
                List<EntityChange> representations = GetRepresentations((MidNotaLote)changedEntity, originalEntity as MidNotaLote, operation);

                #region SecondaryDataContexts

                MidNotaLoteDSDomainService serviceContext0 = new MidNotaLoteDSDomainService(GetEDM(), Headers)
                {
                    IsSecure = IsSecure
                };

                // Each representation is applied and saved at once, one SaveChanges per change,
                // rather than in a batch.
                foreach (EntityChange entityChange in representations.Where(e => e.Mark == "serviceContext0").ToList())
                {
                    serviceContext0.AddCustomChanges(entityChange.Entity, entityChange.Original, operation);
                    serviceContext0.SaveCustomChanges();

                    // After an insert, the generated key has to be copied back before the next
                    // representation or the caller uses it.
                    if (operation == ChangeOperation.Insert)
                    {
                        entityChange.RefreshKeys();
                    }
                }
                #endregion
            }
            else
            {
                // Every other entity type is applied directly to this service's context, and
                // nothing is saved until SaveCustomChanges or Submit runs.
                changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
            }
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is turned into a DomainOperation by member name, so Enum.Parse
            // throws if DomainOperation has no member of the same name.
            ChangeSetEntry[] array = new ChangeSetEntry[1]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof (DomainOperation), operation.ToString()))
            };

            // Initialize must run before Submit so the base service has its context; repeat calls
            // are harmless because of the _isInitialized guard.
            Initialize(context);
            Submit(new ChangeSet(array));
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> array = new List<ChangeSetEntry>();

            // Each entry's id is its list index, so three changes get the ids 0, 1 and 2.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                ChangeOperation operation = entityChanges[i].Operation;
                Entity changedEntity = entityChanges[i].Entity;
                Entity originalEntity = entityChanges[i].Original;
                array.Add(new ChangeSetEntry(i, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())));
            }

            Initialize(context);
            Submit(new ChangeSet(array));
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked entities to unchanged once the save
            // succeeds, so a second call does not write them again.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region IData Service Method

        /// <summary>
        /// Returns true, so every change set goes on to be saved.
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
        /// Only entries whose runtime type is named exactly MidNotaNfeAux and that carry neither
        /// associations nor original associations are handed to the entity's own
        /// AdjustHierarchyForSaving.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changeSetChanged = false;
            List<ChangeSetEntry> changeSetEntriesOfAux = changeSet.ChangeSetEntries.Where(e => 
                e.Entity is MidNotaNfeAux &&
                e.Entity.GetType().Name == "MidNotaNfeAux" &&
                e.Associations == null &&
                e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeSetEntryOfAux in changeSetEntriesOfAux)
            {
                if(((MidNotaNfeAux)changeSetEntryOfAux.Entity).AdjustHierarchyForSaving(changeSetEntryOfAux, changeSet))
                {
                    changeSetChanged = true;
                }
            }

            // When any entity reports a change, a new ChangeSet is built from the entries so that
            // the base pipeline sees the regrouped set.
            if (changeSetChanged)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The adjusted set is both stored for GetChangeSet and used for every step below.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (OnValidatingChanges(changeSet))
                {
                    OnSavingChanges(changeSet);
                    // The base Submit authorizes, validates and executes the set, then calls the
                    // PersistChangeSet override, which opens transactionScope.
                    result = base.Submit(changeSet);

                    // Key handling and secondary saves run only when the base pass reported no
                    // errors and a scope was opened.
                    if (!changeSet.HasError && !transactionScope.IsNull())
                    {

                        object finalValue = null;
                        object originalValue = null;
                        string pk = string.Empty;
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            // The first key property is read before the refresh, so for an insert
                            // it holds the value the client sent; for example a placeholder of 0
                            // is stored as TempValue.
                            if (_controlKeyMapping)
                            {
                                pk = entry.Entity.GetType().GetKeyProperties().First();
                                originalValue = entry.Entity.GetPropertyValue(pk);
                            }

                            // Inserted entities reload their keys, so a store-generated IdNota
                            // replaces the placeholder before it is read again.
                            if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            {
                                ((Entity)entry.Entity).RefreshKeys();
                            }

                            if (_controlKeyMapping)
                            {
                                // Read after the refresh, so a pair such as TempValue 0 and
                                // RealValue 4711 lets the caller of SaveEntities swap its
                                // temporary keys.
                                finalValue = entry.Entity.GetPropertyValue(pk);
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entry.Entity.GetType().FullName,
                                    RealValue = finalValue,
                                    TempValue = originalValue
                                });
                            }

                        }

                        // MidNotaLote copies are saved while the scope is still open, so a failure
                        // there rolls back the main save too.
                        SaveAllRepresentations();

                        OnTransactedChanges(changeSet);

                        // Complete is called only after every step succeeded; if an exception
                        // comes earlier, the finally block disposes the scope without completing
                        // it, which rolls the transaction back.
                        transactionScope.Complete();
                    }
                }
            }
            catch (Exception exception)
            {
                // The DomainException carries the caught exception's message and its
                // InnerException, not the caught exception itself.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // The scope is cleared so that a later Submit on the same instance opens a new
                // one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }


            // Reached only when no exception was thrown, after the transaction has already been
            // committed or rolled back.
            OnSavedChanges(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if there is one; ReadCommitted sets the
            // isolation. The scope stays open until Submit completes or disposes it.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = IsolationLevel.ReadCommitted
            });

            OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }

        #endregion

        #region SecondaryDataContexts

        [System.ServiceModel.DomainServices.Server.Ignore()]
        private void SaveAllRepresentations()
        {
            // The list starts empty and is filled by the buffer functions; each returned change
            // carries the Mark that selects its target service.
            List<EntityChange> representations = new List<EntityChange>();

            SaveBufferRepresentationsOfMidNotaLote(representations);

            // Caso não exista nenhuma nova representação para ser salva, não há nada o que fazer.
            if (representations.Count == 0)
            {
                return;
            }

            // Criando a instância do DomainService.
            MidNotaLoteDSDomainService serviceContext0 = new MidNotaLoteDSDomainService(GetEDM(), Headers) 
            { 
                IsSecure = IsSecure
            };

            // Only changes marked serviceContext0 go to the MidNotaLote service; it shares GetEDM
            // and this ServiceContext, so its work stays in the open transaction.
            serviceContext0.SubmitData(ServiceContext, representations.Where(e => e.Mark == "serviceContext0").ToList());

            // Keys are refreshed for every collected change after the submit, so inserted
            // MidNotaLote rows can pass their generated IdNotaLote back through Representation.
            foreach (EntityChange entityChange in representations)
            {
                entityChange.RefreshKeys();
            }
        }

        #region Functions to Save Buffer Representations

        [System.ServiceModel.DomainServices.Server.Ignore()]
        private void SaveBufferRepresentationsOfMidNotaLote(List<EntityChange> entityChanges)
        {
            // The type name check leaves out entities whose runtime type is not named exactly
            // MidNotaLote.
            foreach (ChangeSetEntry entry in this.ChangeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaLote && e.Entity.GetType().Name == "MidNotaLote"))
            {
                MidNotaLote entity = (MidNotaLote)entry.Entity;
                // An original is looked up only for updates; inserts, deletes and unchanged
                // entries pass null.
                entityChanges.AddRange(GetRepresentations(entity, this.ChangeSet.GetChangeOperation(entity) == ChangeOperation.Update
                    ? this.ChangeSet.GetOriginal<MidNotaLote>(entity)
                    : null, this.ChangeSet.GetChangeOperation(entity)));
            }
        }

        #endregion

        /// <summary>
        /// Cria a lista de alterações que deve ser executada pelo(s) respectivo(s) DomainService(s).
        /// </summary>
        /// <returns>Lista de alterações, de acordo com as consultas utilizadas no DomainService atual.</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        private List<EntityChange> GetRepresentations(MidNotaLote entity, MidNotaLote original, ChangeOperation operation)
        {
            // Each case copies the same eight fields into a new MidNotaLoteDS entity; an operation
            // no case matches returns an empty list.
            List<EntityChange> result = new List<EntityChange>();

            switch (operation)
            {
                case ChangeOperation.None:
                    Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote midNotaLoteCopyN = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote()
                    {
                            DataLote = entity.DataLote,
                            DescrServicoTipo = entity.DescrServicoTipo,
                            IdNota = entity.IdNota,
                            IdNotaLote = entity.IdNotaLote,
                            IdServicoDetalhe = entity.IdServicoDetalhe,
                            LxGrupoServico = entity.LxGrupoServico,
                            LxStatusLote = entity.LxStatusLote,
                            NrRecibo = entity.NrRecibo
                    };
                    // An unchanged entity is sent as an update whose Original is the same copy, so
                    // the target service gets a change with no differing values.
                    result.Add(new EntityChange() { Entity = midNotaLoteCopyN, Original = midNotaLoteCopyN, Operation = ChangeOperation.Update, Representation = null, Mark = "serviceContext0" });
                    break;
                case ChangeOperation.Delete:
                    Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote midNotaLoteCopyD = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote()
                    {
                            DataLote = entity.DataLote,
                            DescrServicoTipo = entity.DescrServicoTipo,
                            IdNota = entity.IdNota,
                            IdNotaLote = entity.IdNotaLote,
                            IdServicoDetalhe = entity.IdServicoDetalhe,
                            LxGrupoServico = entity.LxGrupoServico,
                            LxStatusLote = entity.LxStatusLote,
                            NrRecibo = entity.NrRecibo
                    };
                    // A delete needs only the current values, so Original is null.
                    result.Add(new EntityChange() { Entity = midNotaLoteCopyD, Original = null, Operation = ChangeOperation.Delete, Representation = null, Mark = "serviceContext0"});
                    break;
                case ChangeOperation.Insert:
                    Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote midNotaLoteCopyI = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote()
                    {
                            DataLote = entity.DataLote,
                            DescrServicoTipo = entity.DescrServicoTipo,
                            IdNota = entity.IdNota,
                            IdNotaLote = entity.IdNotaLote,
                            IdServicoDetalhe = entity.IdServicoDetalhe,
                            LxGrupoServico = entity.LxGrupoServico,
                            LxStatusLote = entity.LxStatusLote,
                            NrRecibo = entity.NrRecibo
                    };
                    // Representation keeps the source entity and KeysForRefresh maps IdNotaLote to
                    // IdNotaLote, so the key generated by the insert can be written back to the
                    // source.
                    result.Add(new EntityChange() { Entity = midNotaLoteCopyI, Original = null, Operation = ChangeOperation.Insert, Representation = entity, Mark = "serviceContext0" });
                    foreach (EntityChange entityChange in result)
                    {
                        entityChange.KeysForRefresh.Add("IdNotaLote", "IdNotaLote");
                    }
                    break;
                case ChangeOperation.Update:
                    Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote midNotaLoteCopyU = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote()
                    {
                            DataLote = entity.DataLote,
                            DescrServicoTipo = entity.DescrServicoTipo,
                            IdNota = entity.IdNota,
                            IdNotaLote = entity.IdNotaLote,
                            IdServicoDetalhe = entity.IdServicoDetalhe,
                            LxGrupoServico = entity.LxGrupoServico,
                            LxStatusLote = entity.LxStatusLote,
                            NrRecibo = entity.NrRecibo
                    };
                    // Without an original, the update is sent with a null Original.
                    Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote midNotaLoteCopyU_Original = original == null ? null : new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote()
                    {
                            DataLote = original.DataLote,
                            DescrServicoTipo = original.DescrServicoTipo,
                            IdNota = original.IdNota,
                            IdNotaLote = original.IdNotaLote,
                            IdServicoDetalhe = original.IdServicoDetalhe,
                            LxGrupoServico = original.LxGrupoServico,
                            LxStatusLote = original.LxStatusLote,
                            NrRecibo = original.NrRecibo
                    };
                    result.Add(new EntityChange() { Entity = midNotaLoteCopyU, Original = midNotaLoteCopyU_Original, Operation = ChangeOperation.Update, Representation = null, Mark = "serviceContext0" });
                    break;
            }

            return result;
        }

        #endregion

        #region Custom Queries

        /// <summary>
        /// Same result as GetAllLookUpCadastroEmissor; the two differ only in HasSideEffects, which
        /// decides whether clients may send the query as a GET or must use POST.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
        {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor()
        {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, string.Empty);
        }

        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one targeting MID_CADASTRO is used; EntityName is
            // always overwritten afterwards.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpCadastroEmissor";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // The property filter is joined to any existing expressions with "&&"; on an empty
                // search it becomes the first expression.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % is matched with Like, so "AB%" matches codes
                // starting with AB; any other value is compared with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
                lstEntitySearch.Add(entitySearch);
                // The search is converted into an Entity SQL filter over "it" with named
                // parameters only when it has expressions.
                List<EntitySearch> finalLstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LookUpCadastroEmissor), true);
                ObjectContextExtensions.GetEntityQueryExpression(finalLstEntitySearch, ref filterExpression, parameters, "", "it");
            }

            // Access is limited by economic group; a result of "true" means no restriction, so
            // nothing is added.
            string economicGroupFilter = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(base.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch == null ? "" : entitySearch.EconomicGroups);
            if (economicGroupFilter != "true")
            {
                // For example, a filter f combined with a group filter g becomes "(f) And g".
                filterExpression = (filterExpression.IsNullOrEmpty() ? String.Empty : "(" + filterExpression + ") And ") + economicGroupFilter;
            }

            // With no search and no group restriction, "true" makes the Where keep all rows.
            if (filterExpression.IsNullOrEmpty())
            {
                filterExpression = "true";
            }

            ObjectQuery<Beltaro.MID6601.EDM.MID_CADASTRO> entity = this.ObjectContext.MID_CADASTRO.Where(filterExpression, parameters.ToArray());
            // Each MID_CADASTRO row is paired with its CADASTRO navigation, and the lookup takes
            // IdCadastro from the row and the document, code and trade name from CADASTRO.
            IQueryable<LookUpCadastroEmissor> result = entity.Select(entity1 => new { entity = entity1, entityAl1 = entity1.CADASTRO }).Select(item => new LookUpCadastroEmissor()
            {
                    CnpjCpf = item.entityAl1.CNPJ_CPF, CodigoPfj = item.entityAl1.CODIGO_PFJ, IdCadastro = item.entity.ID_CADASTRO, NomeFantasiaApelido = item.entityAl1.NOME_FANTASIA_APELIDO
            });
            return result;
        }


        #endregion


        #endregion
    }
}
