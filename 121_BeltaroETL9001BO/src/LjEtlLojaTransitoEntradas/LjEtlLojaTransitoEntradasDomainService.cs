/*
 * Saves changes to store entry records through a domain service over the POS9503 entity context.
 * Each wLojaTransitoEntradas change is also copied into a matching LojaEntradas change. Submit
 * adjusts the change set and lets the base pipeline save it inside a ReadCommitted transaction
 * scope that PersistChangeSet opens. After the save it refreshes generated keys and, only for
 * SaveEntities, records temporary-to-real key mappings. It then saves the LojaEntradas copies
 * through a second service instance that shares the same object context, and only after that
 * completes the scope; the finally block disposes the scope, so any earlier failure rolls the
 * whole submission back. The SubmitData overloads initialize the service before submitting;
 * SaveEntities does not.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using POS9503 = Beltaro.POS9503.EDM.POS9503;
    [EnableClientAccess()] 
    [DomainIdentifier("ProcessorOverviewLjEtlLojaTransitoEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {
        /// <summary>
        /// Copied to every nested service instance this class creates, so they run with the same
        /// setting.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Handed to ExtendedPOS9503 when this service builds its own context, and passed on to
        /// nested instances.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// True only while SaveEntities is running; it makes Submit record one DataKeyMapping per
        /// saved entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either supplied by the caller, so that several service instances share one context and
        /// its transaction, or created lazily in CreateObjectContext.
        /// </summary>
        private POS9503 dataContext;
        /// <summary>
        /// Filled by Submit while _controlKeyMapping is set and returned as-is by SaveEntities. It
        /// is cleared at the start of each SaveEntities call, so a caller still holding an earlier
        /// result sees it emptied.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Empty when a constructor without a connection string is used; read only if
        /// CreateObjectContext has to build the context itself.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Keeps repeated Initialize calls from the SubmitData overloads from rerunning base
        /// initialization or replacing the authorization context.
        /// </summary>
        private Boolean _isInitialized = false;
        /// <summary>
        /// The change set after hierarchy adjustment, kept so GetChangeSet returns what was
        /// actually submitted.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened in PersistChangeSet and kept open across Submit's post-save work. It is null
        /// outside a submission, and Submit reads null as a sign that the persist step never ran.
        /// </summary>
        private TransactionScope transactionScope;

        public LjEtlLojaTransitoEntradasDomainService() : this("", null, null) { }
        public LjEtlLojaTransitoEntradasDomainService(string connectionString) : this(connectionString, null, null) { }
        public LjEtlLojaTransitoEntradasDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public LjEtlLojaTransitoEntradasDomainService(POS9503 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Every other constructor chains here. A non-null dataContext makes CreateObjectContext
        /// reuse it instead of creating a new one.
        /// </summary>
        public LjEtlLojaTransitoEntradasDomainService(string connectionString, POS9503 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // submitted.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();

            // The flag is raised only around this Submit, so mappings are recorded for this path
            // and not for SubmitData. Example: an entity inserted with key -1 that the database
            // assigns 57 yields TempValue -1 and RealValue 57.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context wraps a service provider built around this instance
                // and replaces whatever base.Initialize set.
                base.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlLojaTransitoEntradasServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override POS9503 CreateObjectContext()
        {
            // A context passed to the constructor is returned unchanged, which is how nested
            // instances end up writing through the parent's context.
            if (dataContext == null)
            {
                // A CommandTimeout of int.MaxValue seconds means commands on this context
                // practically never time out.
                dataContext = new ExtendedPOS9503(connectionString, Headers)
                {
                    CommandTimeout = int.MaxValue
                };

                this.dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Null until Submit has run; afterwards it holds the adjusted change set of the latest
            // Submit that got past hierarchy adjustment, even if saving then failed.
            return currentChangeSet;
        }

        [Ignore]
        public POS9503 GetEDM()
        {
            // Goes through ObjectContext, which calls CreateObjectContext on first use, so this is
            // the same context that nested services receive.
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only wLojaTransitoEntradas changes are translated into LojaEntradas changes here;
            // any other entity is applied directly to this context in the else branch.
            if (changedEntity is Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas)
            {
                List<EntityChange> entityChanges = GetRepresentations((Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas)changedEntity, originalEntity as Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas, operation);

                // The nested service gets this service's context, so its saves use the same
                // connection and join any ambient transaction.
                LjEtlLojaTransitoEntradasDomainService lojaTransitoEntradasDomainService = new LjEtlLojaTransitoEntradasDomainService(this.GetEDM(), Headers) { IsSecure = this.IsSecure };
                foreach (EntityChange ec in entityChanges.Where(e => e.Mark == "serviceContext0").ToList())
                {
                    lojaTransitoEntradasDomainService.AddCustomChanges(ec.Entity, ec.Original, operation);
                    // Saving after each translated change, not once at the end, means an insert's
                    // generated keys exist before RefreshKeys reads them.
                    lojaTransitoEntradasDomainService.SaveCustomChanges();

                    if (operation == ChangeOperation.Insert)
                        ec.RefreshKeys();
                }
            }

            else
                changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Builds a single entry with id 0. The ChangeOperation is converted to DomainOperation
            // by name, so Enum.Parse throws if a name has no counterpart.
            ChangeSetEntry[] changeSetEntrys = new ChangeSetEntry[]
                  {
                      new ChangeSetEntry(0,changedEntity,originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))   
                  };

            // Runs before Submit so the authorization context exists; it does nothing after the
            // first call.
            Initialize(context);
            Submit(new ChangeSet(changeSetEntrys));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntrys = new List<ChangeSetEntry>();
            // Entry ids are the list positions, which keeps them unique within this change set.
            for (int i = 0; i < entityChanges.Count; i++)
                changeSetEntrys.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            Initialize(context);
            Submit(new ChangeSet(changeSetEntrys));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave marks the saved entities unchanged afterwards, so a later
            // save on the shared context does not write them again.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Retornar "false" se você determinar que as alterações atualmente submetidas não devem
            // ser salvas (se, por exemplo, o usuário não tem permissão de efetuar as alterações) e 
            // a operação de submissão será interrompida.
            return true;
        }

        /// <summary>
        /// Empty hook; Submit calls it after validation and before the base save.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook; Submit calls it after the scope is disposed, and it is skipped when
        /// validation fails or an exception escapes.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook; PersistChangeSet calls it right after opening the transaction scope and
        /// before the base persist.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook; Submit calls it after the copies are saved and before the scope completes,
        /// so work added here commits or rolls back with the save.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Passes each LojaTransitoEntradas, LojaEntradas and wLojaTransitoEntradas entry that
        /// carries no association data to that entity's own AdjustHierarchyForSaving, together with
        /// the whole change set. Comparing the type name excludes subclasses whose runtime name
        /// differs. ToList fixes each candidate list before its loop starts.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool needNewChangeSet = false;

            // Types are handled in a fixed order: LojaTransitoEntradas first, then LojaEntradas,
            // then wLojaTransitoEntradas.
            List<ChangeSetEntry> changeSetEntryWhere = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaTransitoEntradas && e.Entity.GetType().Name == "LojaTransitoEntradas" && e.Associations == null && e.OriginalAssociations == null).ToList();
            
            foreach (ChangeSetEntry changeSetEntry in changeSetEntryWhere)
            {
                if (((Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaTransitoEntradas)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    needNewChangeSet = true;
            }

            List<ChangeSetEntry> changeSetEntryWhere1 = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas && e.Entity.GetType().Name == "LojaEntradas" && e.Associations == null && e.OriginalAssociations == null).ToList();            
            
            foreach (ChangeSetEntry changeSetEntry in changeSetEntryWhere1)
            {
                if (((Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    needNewChangeSet = true;
            }

            List<ChangeSetEntry> changeSetEntryWhere2 = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas && e.Entity.GetType().Name == "wLojaTransitoEntradas" && e.Associations == null && e.OriginalAssociations == null).ToList();            
            
            foreach (ChangeSetEntry changeSetEntry in changeSetEntryWhere2)
            {
                if (((Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    needNewChangeSet = true;
            }            

            // If any entity method reports a change, a new ChangeSet is built from the entries as
            // they stand; otherwise the same instance is returned.
            if (needNewChangeSet)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet); // define a hierarquia para salvar melhor e guarda o changeset corrente

                if (!OnValidatingChanges(changeSet)) // chama evento para validar as entidades do changeset
                    return false;

                OnSavingChanges(changeSet); // chama evento indicando que as entidades estão para ser salvas

                // base.Submit runs validation and authorization and, through the PersistChangeSet
                // override, the actual save; the transaction scope is still open when it returns.
                returnValue = base.Submit(changeSet);
                // Post-save work runs only when the change set has no errors and PersistChangeSet
                // opened a scope. Otherwise the finally block disposes the scope without
                // completing it, which rolls back anything written.
                if (!changeSet.HasError && !(transactionScope.IsNull()))
                {
                    object oldPropertyValue = null, propertyValue = null;
                    var keyMappingPropertyName = string.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) // verifica as entidades no changeset para resolver as pendências depois de salva
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is mapped, so an entity with a composite
                            // key reports just that one column; an entity with no key property
                            // makes First throw.
                            keyMappingPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so this is the value the client sent.
                            propertyValue = changeSetEntry.Entity.GetPropertyValue(keyMappingPropertyName);
                        }

                        // Caso alguma coluna que faça parte da PK era null e na insert for gerada via identity, o método RefreshKeys dá refresh nessas informações
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Entity)changeSetEntry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // Guarda o valor que foi mudado no banco para informar ao cliente o novo valor
                            oldPropertyValue = propertyValue;
                            propertyValue = changeSetEntry.Entity.GetPropertyValue(keyMappingPropertyName);
                            // An entry is added for every change set entry, not only inserts; for
                            // updates and deletes the key is read twice with no refresh in
                            // between.
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = propertyValue, TempValue = oldPropertyValue });
                        }
                    }

                    // Saves the LojaEntradas copies of the wLojaTransitoEntradas changes inside
                    // the still-open transaction, so both sets of rows commit together.
                    SaveAllRepresentations();

                    OnTransactedChanges(changeSet); // chama evento indicando que as entidades foram salvas
                    // Because Complete is called only here, a failure during key refresh or while
                    // saving the copies leaves the scope uncompleted and rolls back the entire
                    // submission.
                    transactionScope.Complete(); // finaliza a transação explicita
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException that carries the caught exception's
                // message and that exception's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was never completed rolls the transaction back. Setting
                // the field to null stops a later Submit from seeing a stale scope.
                if (!(transactionScope.IsNull()))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            OnSavedChanges(changeSet); // chama evento indicando que as entidades não ocorreu erro na execução, porém podem ter sido revertida

            return returnValue;
        }

        protected override bool PersistChangeSet()
        {
            // Opened before base.PersistChangeSet so the context's save enlists in it. A nested
            // service's own PersistChangeSet joins this ambient transaction because of Required.
            // The scope is not disposed here; Submit completes and disposes it.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            bool returnValue = base.PersistChangeSet();

            return returnValue;
        }

        [Ignore]
        private void SaveAllRepresentations()
        {
            // Collects the LojaEntradas changes derived from every wLojaTransitoEntradas entry in
            // the current change set.
            List<EntityChange> entityChanges = new List<EntityChange>();

            SaveBufferRepresentationsOfwLojaTransitoEntradas(entityChanges);

            // With no such entries, no nested service is created.
            if (entityChanges.Count == 0)
                return;

            // The nested instance shares this context, so its writes join the open transaction;
            // ServiceContext is passed in so the nested instance can initialize itself.
            LjEtlLojaTransitoEntradasDomainService lojaTransitoEntradasDomainService = new LjEtlLojaTransitoEntradasDomainService(this.GetEDM(), Headers) { IsSecure = this.IsSecure };
            // The filter keeps entries marked serviceContext0, and GetRepresentations gives that
            // mark to every entry it creates.
            lojaTransitoEntradasDomainService.SubmitData(this.ServiceContext, entityChanges.Where(e => e.Mark == "serviceContext0").ToList());

            foreach (EntityChange ec in entityChanges)
            {
                // Runs after the nested save, so keys generated for the inserted LojaEntradas rows
                // are available to each change.
                ec.RefreshKeys();
            }
        }

       [Ignore]
        private void SaveBufferRepresentationsOfwLojaTransitoEntradas(List<EntityChange> entityChanges)
        {
            // Reads the base ChangeSet property, which holds the set being submitted; the exact
            // type-name match leaves out subclasses with other names.
            foreach (ChangeSetEntry item in ChangeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas && e.Entity.GetType().Name == "wLojaTransitoEntradas"))
            {
                Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas entity = (Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas)item.Entity;
                                // An original is passed only for updates; inserts, deletes and
                                // unchanged entries get null.
                                entityChanges.AddRange(GetRepresentations(entity, ChangeSet.GetChangeOperation(entity) == ChangeOperation.Update ? ChangeSet.GetOriginal(entity) as Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas : null, ChangeSet.GetChangeOperation(entity)));
            }
        }
 
        [Ignore]
        private List<EntityChange> GetRepresentations(Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas entity, Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas original, ChangeOperation operation)
        {
            List<EntityChange> entityChanges = new List<EntityChange>();

            // Every branch copies the same fields into a new LojaEntradas, mapping FilialOrigem to
            // FilialOrigemFk and TipoEntradaSaida to TipoEntradaSaidaFk. An operation value that
            // matches no case yields an empty list.
            switch (operation)
            {
                case ChangeOperation.None:
                    Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas lojaEntradas9001 = new Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas()
                    {
                        CgcFornecedor = entity.CgcFornecedor,
                        ChaveNfe = entity.ChaveNfe,
                        CodigoFilial = entity.CodigoFilial,
                        CodigoTabPreco = entity.CodigoTabPreco,
                        DataParaTransferencia = entity.DataParaTransferencia,
                        Emissao = entity.Emissao,
                        EntradaPor = entity.EntradaPor,
                        FatorPreco = entity.FatorPreco,
                        Filial = entity.Filial,
                        FilialOrigemFk = entity.FilialOrigem,
                        FiltroRep = entity.FiltroRep,
                        Fornecedor = entity.Fornecedor,
                        NumeroNfTransferencia = entity.NumeroNfTransferencia,
                        Obs = entity.Obs,
                        QtdeTotal = entity.QtdeTotal,
                        Responsavel = entity.Responsavel,
                        RomaneioNfSaida = entity.RomaneioNfSaida,
                        RomaneioProduto = entity.RomaneioProduto,
                        SerieNfEntrada = entity.SerieNfEntrada,
                        TabelaRep = entity.TabelaRep,
                        TipoEntradaSaidaFk = entity.TipoEntradaSaida,
                        ValorTotal = entity.ValorTotal
                    };

                    // An unchanged entity becomes an Update whose original is the same instance,
                    // so its current and original values are identical.
                    entityChanges.Add(new EntityChange { Entity = lojaEntradas9001, Original = lojaEntradas9001, Operation = ChangeOperation.Update, Representation = null, Mark = "serviceContext0" });
                    break;

                case ChangeOperation.Delete:
                    Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas lojaEntradas90010 = new Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas()
                    {
                        CgcFornecedor = entity.CgcFornecedor,
                        ChaveNfe = entity.ChaveNfe,
                        CodigoFilial = entity.CodigoFilial,
                        CodigoTabPreco = entity.CodigoTabPreco,
                        DataParaTransferencia = entity.DataParaTransferencia,
                        Emissao = entity.Emissao,
                        EntradaPor = entity.EntradaPor,
                        FatorPreco = entity.FatorPreco,
                        Filial = entity.Filial,
                        FilialOrigemFk = entity.FilialOrigem,
                        FiltroRep = entity.FiltroRep,
                        Fornecedor = entity.Fornecedor,
                        NumeroNfTransferencia = entity.NumeroNfTransferencia,
                        Obs = entity.Obs,
                        QtdeTotal = entity.QtdeTotal,
                        Responsavel = entity.Responsavel,
                        RomaneioNfSaida = entity.RomaneioNfSaida,
                        RomaneioProduto = entity.RomaneioProduto,
                        SerieNfEntrada = entity.SerieNfEntrada,
                        TabelaRep = entity.TabelaRep,
                        TipoEntradaSaidaFk = entity.TipoEntradaSaida,
                        ValorTotal = entity.ValorTotal
                    };

                    // A delete carries no original; the copy holds every copied field, including
                    // Filial and RomaneioProduto.
                    entityChanges.Add(new EntityChange { Entity = lojaEntradas90010, Original = null, Operation = ChangeOperation.Delete, Representation = null, Mark = "serviceContext0" });
                    break;

                case ChangeOperation.Insert:
                    Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas lojaEntradas90012 = new Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas()
                    {
                        CgcFornecedor = entity.CgcFornecedor,
                        ChaveNfe = entity.ChaveNfe,
                        CodigoFilial = entity.CodigoFilial,
                        CodigoTabPreco = entity.CodigoTabPreco,
                        DataParaTransferencia = entity.DataParaTransferencia,
                        Emissao = entity.Emissao,
                        EntradaPor = entity.EntradaPor,
                        FatorPreco = entity.FatorPreco,
                        Filial = entity.Filial,
                        FilialOrigemFk = entity.FilialOrigem,
                        FiltroRep = entity.FiltroRep,
                        Fornecedor = entity.Fornecedor,
                        NumeroNfTransferencia = entity.NumeroNfTransferencia,
                        Obs = entity.Obs,
                        QtdeTotal = entity.QtdeTotal,
                        Responsavel = entity.Responsavel,
                        RomaneioNfSaida = entity.RomaneioNfSaida,
                        RomaneioProduto = entity.RomaneioProduto,
                        SerieNfEntrada = entity.SerieNfEntrada,
                        TabelaRep = entity.TabelaRep,
                        TipoEntradaSaidaFk = entity.TipoEntradaSaida,
                        ValorTotal = entity.ValorTotal
                    };

                    // Representation points back to the source entity. The two loops below add
                    // Filial and RomaneioProduto to KeysForRefresh for this insert.
                    entityChanges.Add(new EntityChange { Entity = lojaEntradas90012, Original = null, Operation = ChangeOperation.Insert, Representation = entity, Mark = "serviceContext0" });

                    // The list holds only the insert entry at this point, so both loops change
                    // just that one entry.
                    foreach (EntityChange ec in entityChanges)
                    {
                        ec.KeysForRefresh.Add("Filial", "Filial");
                    }

                    foreach (EntityChange ec in entityChanges)
                    {
                        ec.KeysForRefresh.Add("RomaneioProduto", "RomaneioProduto");
                    }

                    break;

                case ChangeOperation.Update:
                    Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas lojaEntradas90013 = new Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas()
                    {
                        CgcFornecedor = entity.CgcFornecedor,
                        ChaveNfe = entity.ChaveNfe,
                        CodigoFilial = entity.CodigoFilial,
                        CodigoTabPreco = entity.CodigoTabPreco,
                        DataParaTransferencia = entity.DataParaTransferencia,
                        Emissao = entity.Emissao,
                        EntradaPor = entity.EntradaPor,
                        FatorPreco = entity.FatorPreco,
                        Filial = entity.Filial,
                        FilialOrigemFk = entity.FilialOrigem,
                        FiltroRep = entity.FiltroRep,
                        Fornecedor = entity.Fornecedor,
                        NumeroNfTransferencia = entity.NumeroNfTransferencia,
                        Obs = entity.Obs,
                        QtdeTotal = entity.QtdeTotal,
                        Responsavel = entity.Responsavel,
                        RomaneioNfSaida = entity.RomaneioNfSaida,
                        RomaneioProduto = entity.RomaneioProduto,
                        SerieNfEntrada = entity.SerieNfEntrada,
                        TabelaRep = entity.TabelaRep,
                        TipoEntradaSaidaFk = entity.TipoEntradaSaida,
                        ValorTotal = entity.ValorTotal
                    };

                    // Null when no original was supplied, for example when AddCustomChanges
                    // receives an original of another type or GetOriginal finds none.
                    Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas lojaEntradas90014 = original.IsNull() ? null : new Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas()
                    {
                        CgcFornecedor = original.CgcFornecedor,
                        ChaveNfe = original.ChaveNfe,
                        CodigoFilial = original.CodigoFilial,
                        CodigoTabPreco = original.CodigoTabPreco,
                        DataParaTransferencia = original.DataParaTransferencia,
                        Emissao = original.Emissao,
                        EntradaPor = original.EntradaPor,
                        FatorPreco = original.FatorPreco,
                        Filial = original.Filial,
                        FilialOrigemFk = original.FilialOrigem,
                        FiltroRep = original.FiltroRep,
                        Fornecedor = original.Fornecedor,
                        NumeroNfTransferencia = original.NumeroNfTransferencia,
                        Obs = original.Obs,
                        QtdeTotal = original.QtdeTotal,
                        Responsavel = original.Responsavel,
                        RomaneioNfSaida = original.RomaneioNfSaida,
                        RomaneioProduto = original.RomaneioProduto,
                        SerieNfEntrada = original.SerieNfEntrada,
                        TabelaRep = original.TabelaRep,
                        TipoEntradaSaidaFk = original.TipoEntradaSaida,
                        ValorTotal = original.ValorTotal
                    };

                    entityChanges.Add(new EntityChange { Entity = lojaEntradas90013, Original = lojaEntradas90014, Operation = ChangeOperation.Update, Representation = null, Mark = "serviceContext0" });
                    break;
            }

            return entityChanges;
        }

        /// <summary>
        /// Exposed as an invoke operation marked as having no side effects; it returns
        /// GetMetaData's result for the given entity name unchanged.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);         
        }
    }
}
