/*
 * Exposes a RIA Services domain service over the MID6601 entity context. It saves client change
 * sets inside a ReadCommitted transaction and forwards MidCadastroProduto changes to a
 * MidCadastroProdutoDSDomainService that is handed this service's own context. Submit drives the
 * flow: it adjusts hierarchical MidCadastro entries and runs the entity hooks, then lets the base
 * class persist, with PersistChangeSet opening the transaction scope. After that it refreshes
 * inserted keys, can record key pairs, saves the product representations and completes the scope.
 * SubmitData, SaveEntities and AddCustomChanges are server-side entry points, and the other public
 * methods serve KPI data and federative-unit lookups. The fields currentChangeSet,
 * transactionScope and the key-mapping pair are instance state carried from one step of a submit
 * to the next.
 */
namespace Beltaro.MID6601.BO.MidCadastroDS
{
    #region Imports

    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.MID6601.BO.MidCadastroProdutoDS;

    #endregion Imports

    [MidCadastroDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewMidCadastroDSDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccessAttribute()]
    public partial class MidCadastroDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Copied onto every child MidCadastroProdutoDSDomainService this class creates, so the
        /// child runs with the same flag.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the ExtendedMID6601 context built in CreateObjectContext and to each child
        /// service. It is null when a constructor without headers is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #region Constructors

        /// <summary>
        /// Every shorter constructor chains to the three-argument one, filling in an empty
        /// connection string, a null context or null headers as needed.
        /// </summary>
        public MidCadastroDSDomainService()
            : this(string.Empty, null, null)
        { }

        public MidCadastroDSDomainService(string connectionString)
            : this(connectionString, null, null)
        { }

        public MidCadastroDSDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        { }

        public MidCadastroDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        { }

        /// <summary>
        /// Construtor Padrão.
        /// </summary>
        /// <param name="connectionString">String de Conexão com o Banco de Dados</param>
        /// <param name="dataContext">Contexto de Dados EDM (uso em testes unitátios)</param>
        public MidCadastroDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            // With a null dataContext, CreateObjectContext builds a context lazily from
            // connectionString. A supplied context is used as is and never replaced.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion Constructors

        #region Private Members

        /// <summary>
        /// True only during the Submit call made by SaveEntities. While it is set, Submit adds one
        /// DataKeyMapping for every change set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by it, so a list a caller
        /// already holds is emptied by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        MID6601 dataContext;
        string connectionString;
        /// <summary>
        /// Makes Initialize run its body once per instance, because both SubmitData overloads call
        /// Initialize on every use.
        /// </summary>
        bool _isInitialized = false;
        /// <summary>
        /// Holds the adjusted change set of the latest Submit, which GetChangeSet returns. It is
        /// kept after Submit finishes.
        /// </summary>
        ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet. Submit then completes it on success and always disposes it
        /// and resets it to null, so a later submit starts with no scope.
        /// </summary>
        TransactionScope transactionScope;

        #endregion Private Members


        #region Custom Methods

        /// <summary>
        /// Submits the entries as one change set with key mapping switched on. It returns, per
        /// entry, the entity's full type name with the first key value read before and after
        /// RefreshKeys. An empty list returns null and nothing is submitted.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if(changeSetEntries.Count == 0)
                return null;
            
            _keyMappings.Clear();
            _controlKeyMapping = true;
            // The entries become a new ChangeSet that goes through the overridden Submit, where
            // the flag makes the key loop fill _keyMappings.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs base initialization and installs an AuthorizationContext backed by a
        /// MidCadastroDSServiceProvider wrapping this service. Later calls, even with another
        /// context, do nothing because of the flag.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new MidCadastroDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base class to obtain ObjectContext. It builds the ExtendedMID6601 only
        /// once, with CommandTimeout set to int.MaxValue seconds so long statements are not cut
        /// off, and returns the cached instance afterwards.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
           if (dataContext == null)
            {
               dataContext = new ExtendedMID6601(connectionString, this.Headers);
               dataContext.CommandTimeout = int.MaxValue;
               dataContext.RefreshMetadata();
            }
            return dataContext;

        }

        #endregion Custom Methods

        /// <summary>
        /// Returns the change set stored by the last Submit after AdjustHierarchyForSaving, or null
        /// before any submit. The Ignore attribute keeps this and the other marked members out of
        /// the operations exposed to clients.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Returns the base ObjectContext that CreateObjectContext supplies. Child services are
        /// constructed with this object, so they receive the same context instance.
        /// </summary>
        [Ignore()]
        public MID6601 GetEDM()
        {
            return ObjectContext;
        }

        /// <summary>
        /// Adicionar alterações customizadas
        /// </summary>
        /// <param name="changedEntity">Entidade alterada</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação da alteração</param>
        /// <remarks>Pratica de projeto, aplicar as alterações customizadas nas propriedades, 
        /// e na execução do commit verificar todos os ChangesSet Adicionados com OnSubmitData(...)
        /// e somente nos casos em que esta função é reescrita, deverá perguntar se a alteração
        /// está contida no changeSet em execução, usando a função currentChangeSet.Contains(...).
        /// Usado para chamar métodos customizados dentro dos RIA Services.
        /// </remarks>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // A product change is translated into MidCadastroProdutoDS representations, and each
            // one is applied and saved at once through a child service built on this context.
            if (changedEntity is MidCadastroProduto) {
                List<EntityChange> entityChanges = GetRepresentations((MidCadastroProduto)changedEntity, originalEntity as MidCadastroProduto, operation);

                MidCadastroProdutoDSDomainService service = new MidCadastroProdutoDSDomainService(GetEDM(), Headers);
                service.IsSecure = this.IsSecure;

                // GetRepresentations yields exactly one change for each handled operation, always
                // marked "serviceContext1", so this loop runs once per call.
                foreach (EntityChange entityRepresentation in entityChanges.Where(e => e.Mark == "serviceContext1").ToList())
                {
                    service.AddCustomChanges(entityRepresentation.Entity, entityRepresentation.Original, operation);
                    service.SaveCustomChanges();

                    // On insert, RefreshKeys is called only after the child's SaveCustomChanges
                    // has run. For this case GetRepresentations registers IdCadastroProduto in
                    // KeysForRefresh.
                    if (operation == ChangeOperation.Insert)
                        entityRepresentation.RefreshKeys();
                }
            } 
            else {
                // Non-product entities are applied to this service's own ObjectContext rather than
                // through a child service, with null as the last ApplyChanges argument.
                changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);	
            }
        }

        /// <summary>
        /// Função de entrada para operações no domínio da entidade e seus relacionamentos com outros serviços.
        /// </summary>
        /// <param name="changedEntity">Entidade alterada.</param>
        /// <param name="originalEntity">Entidade original.</param>
        /// <param name="operation">Operação realizada: insert, update ou delete.</param>
        /// <remarks>Permite ao desenvolvedor aplicar regras de negócio manualmente, delegar entradas de dados para outros serviços e submeter as alterações dentro no mesmo changeset.</remarks>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one entity in a single-entry change set with id 0. The ChangeOperation is
            // converted to DomainOperation by its name, e.g. Update becomes
            // DomainOperation.Update, and Enum.Parse throws for a name DomainOperation lacks.
            ChangeSetEntry[] entityChanges = {
                        new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                    };

            // Initialize must run before Submit so the base service has its context and
            // authorization. Repeating it is harmless because of _isInitialized.
            Initialize(context);
            this.Submit(new ChangeSet(entityChanges));
        }

        /// <summary>
        /// Função de entrada para operações genéricas no domínio da entidade e seus relacionamentos customizados.
        /// </summary>
        /// <param name="entityChanges">Lista de entidades alteradas.</param>
        /// <remarks>Permite ao desenvolvedor aplicar regras de negócio manualmente, delegar entradas de dados para outros serviços e submeter as alterações dentro no mesmo changeset.</remarks>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so nothing is initialized or submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            // Entry ids follow list positions, from 0 to Count-1, so they are unique within the
            // change set and match the order of entityChanges.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Salvar alterações customizadas, nativas do ObjectContext-Edm-Linq-To-Entity 
        /// ou qualquer stored-procedure executada no escopo do provedor de domínio
        /// </summary>
        /// <remarks>Pratica de projeto, salvar todas as alterações customizadas, nativas e de Stored Procedures
        /// diretamente com este método no ObjectContext, então 
        /// todas nas alterações serão escritas no mesmo escopo da alteração do Custom Changes (ChangeSet)
        /// Usado para chamar métodos customizados dentro dos RIA Services.
        /// </remarks>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Writes pending ObjectContext changes immediately and accepts them, so a later
            // SaveChanges does not write the same changes again. AddCustomChanges calls this on
            // the child service after each representation.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Refreshes the certificate status KPI through KpiManager, then returns a serialized copy:
        /// a new KpiInfo filled by CopyInstanceFrom. Marked as an invoke with side effects,
        /// matching the KPI update it performs on every call.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetkpiStatusKpiInfo()
        {
            KpiManager.UpdateKpiInfo(MidCadastroCertificado.GetkpiStatusKPI());

            Beltaro.Tools.KpiInfo kpiInfo = new KpiInfo();
            kpiInfo.CopyInstanceFrom(Beltaro.MID6601.BO.MidCadastroDS.MidCadastroCertificado.GetkpiStatusKPI());
            // Each range gets its own new KpiRangeItem under the same key, so the serialized
            // object holds its own range items rather than the source's.
            foreach (KeyValuePair<string, Beltaro.Tools.KpiRangeItem> kpiRangeItem in Beltaro.MID6601.BO.MidCadastroDS.MidCadastroCertificado.GetkpiStatusKPI().Ranges)
            {
                Beltaro.Tools.KpiRangeItem kpiRangeItemAux = new KpiRangeItem();
                kpiRangeItemAux.CopyInstanceFrom(kpiRangeItem.Value);
                kpiInfo.Ranges.Add(kpiRangeItem.Key, kpiRangeItemAux);
            }

            return SerializationManager<Beltaro.Tools.KpiInfo>.ObjectToString(kpiInfo);
        }

        /// <summary>
        /// Same steps as GetkpiStatusKpiInfo, applied to the token status KPI of MidTokenCadastro.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetKpiStatusTokenKpiInfo()
        {
            KpiManager.UpdateKpiInfo(MidTokenCadastro.GetKpiStatusTokenKPI());

            Beltaro.Tools.KpiInfo kpiInfo = new KpiInfo();
            kpiInfo.CopyInstanceFrom(Beltaro.MID6601.BO.MidCadastroDS.MidTokenCadastro.GetKpiStatusTokenKPI());
            foreach (KeyValuePair<string, Beltaro.Tools.KpiRangeItem> kpiRangeItem in Beltaro.MID6601.BO.MidCadastroDS.MidTokenCadastro.GetKpiStatusTokenKPI().Ranges)
            {
                Beltaro.Tools.KpiRangeItem kpiRangeItemAux = new KpiRangeItem();
                kpiRangeItemAux.CopyInstanceFrom(kpiRangeItem.Value);
                kpiInfo.Ranges.Add(kpiRangeItem.Key, kpiRangeItemAux);
            }

            return SerializationManager<Beltaro.Tools.KpiInfo>.ObjectToString(kpiInfo);
        }

        /// <summary>
        /// First hook checked by Submit. Returning false would end the submit with false before any
        /// saving hook or persistence. As written it returns true for every change set.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit and outside any transaction scope. The is filter lets every
        /// MidCadastro entity, including derived types, react to its own change operation.
        /// </summary>
        void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastro))
            {
                ((MidCadastro)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
        }

        /// <summary>
        /// Reached only when Submit ends without an exception, after the scope has been completed
        /// or disposed. It does nothing here.
        /// </summary>
        void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope exists, so work done by the
        /// MidCadastro hooks runs inside the same transaction as the save.
        /// </summary>
        void OnTransactingChanges(ChangeSet changeSet)
        {
            //Executado antes de PersistChangeSet
            //Utilizado para alterar dados antes do método Submit ser executado, em um processo de terceiros.

            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastro))
            {
                ((MidCadastro)changeSetEntry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
        }

        /// <summary>
        /// Called only after a submit without errors, once keys are refreshed and representations
        /// saved, and just before the scope is completed.
        /// </summary>
        void OnTransactedChanges(ChangeSet changeSet)
        {
            //Executado depois de PersistChangeSet
            //Utilizado para executar processo de pós-alteração dentro
            //do escopo da transação onde foram executadas as alterações do ChangeSet.
        }

        /// <summary>
        /// Only entries whose runtime type name is exactly MidCadastro and that carry no
        /// associations or original associations go to the entity's own AdjustHierarchyForSaving.
        /// If any of them returns true, a new ChangeSet is built from the same entries.
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool Adjusted = false;

            //Procura alterações do tipo hierarquica (Pai e Filho) e indica que a classe herdada foi totalmente alterada.
            List<ChangeSetEntry> inheritedChangeSetEntries =
                changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastro && e.Entity.GetType().Name == "MidCadastro" && e.Associations == null && e.OriginalAssociations == null)
                .ToList();

            foreach (ChangeSetEntry changeSetEntry in inheritedChangeSetEntries)
            {
                if (((MidCadastro)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    Adjusted = true;
            }

            if (Adjusted) 
                changeSet = new ChangeSet(changeSet.ChangeSetEntries); //Remonta o changeset para detectar alterações feitas manualmente nas entidades pais.

            return changeSet;
        }

        /// <summary>
        /// A submit runs these steps in order: adjust hierarchy, validate, OnSavingChanges, then
        /// base.Submit, which reaches PersistChangeSet and opens the scope. Only without errors and
        /// with a scope does it go on to key handling, SaveAllRepresentations, OnTransactedChanges
        /// and Complete. The scope is disposed in every case, so a submit with errors or an
        /// exception never completes it and the transaction rolls back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool success = false;

            try
            {
                // The adjusted set is stored in currentChangeSet before validation, so
                // GetChangeSet returns it even when the submit stops early.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                //Executa o commit de dados das alterações
                success = base.Submit(changeSet);

                //Caso tenha sucesso na operação, e existe uma transação então completa a transação.
                if (!changeSet.HasError & !transactionScope.IsNull())
                {
                    object realKeyValue = null;
                    object tempKeyValue = null;
                    string keyName = string.Empty;

                    // Worked example with key mapping on: an inserted entry whose first key reads
                    // -1 before RefreshKeys and 42 after yields a DataKeyMapping with its type's
                    // full name, TempValue -1 and RealValue 42.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        #region Key Mapping

                        if (_controlKeyMapping)
                        {
                            // Only the first key property is tracked, and First throws if the type
                            // reports none. keyName set here is reused after RefreshKeys, which
                            // holds because both blocks test the same flag.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            tempKeyValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        #endregion Key Mapping

                        #region Refresh Keys
                
                        // RefreshKeys runs only for Entity instances inserted in this change set,
                        // after base persistence and before the real key value is read.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        #endregion Refresh Keys

                        #region Key Mapping

                        if (_controlKeyMapping)
                        {
                            realKeyValue = entry.Entity.GetPropertyValue(keyName);

                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = realKeyValue,
                                TempValue = tempKeyValue
                            });
                        }

                        #endregion Key Mapping
                    }

                    // Runs before Complete, while this service's transaction scope is still the
                    // current ambient scope.
                    this.SaveAllRepresentations();

                    OnTransactedChanges(changeSet);
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any exception is rethrown as a DomainException carrying the caught message. The
                // finally block still disposes the scope, and OnSavedChanges is skipped.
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

            OnSavedChanges(changeSet);

            return success;
        }

        /// <summary>
        /// Called by base.Submit to write the changes. It opens a Required, ReadCommitted
        /// TransactionScope that joins an ambient transaction if one exists, lets
        /// OnTransactingChanges run inside it, and then lets the context save. The scope is left
        /// open on return for Submit to complete or dispose.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            //Inicia a transação 
            transactionScope = new TransactionScope(TransactionScopeOption.Required,
                new System.Transactions.TransactionOptions
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                });
            
            // Reads the base ChangeSet property, which here is the set Submit handed to
            // base.Submit.
            OnTransactingChanges(ChangeSet);

            bool returnValue = base.PersistChangeSet();

            return returnValue;
        }

        #region Representation Methods

        /// <summary>
        /// Gathers representation changes for every product entry in the current change set. It
        /// submits them in one call to a child MidCadastroProdutoDSDomainService built on this
        /// ObjectContext and passed this ServiceContext.
        /// </summary>
        [Ignore()]
        private void SaveAllRepresentations()
        {
            List<EntityChange> entityChanges = new List<EntityChange>();
            SaveBufferRepresentationsOfMidCadastroProduto(entityChanges);

            if (entityChanges.Count == 0)
                return;

            MidCadastroProdutoDSDomainService service = new MidCadastroProdutoDSDomainService(GetEDM(), Headers);
            service.IsSecure = this.IsSecure;
            // Every change built by GetRepresentations carries the "serviceContext1" mark, so the
            // filter passes the whole list here.
            service.SubmitData(this.ServiceContext, entityChanges.Where(e => e.Mark == "serviceContext1").ToList());

            // Keys are refreshed on every change after the child submit has run. Only insert
            // changes register a key in KeysForRefresh.
            foreach (EntityChange entityChange in entityChanges)
            {
                entityChange.RefreshKeys();
            }
        }

        /// <summary>
        /// Selects entries of the base ChangeSet whose runtime type name is exactly
        /// MidCadastroProduto. The original is looked up only for updates, and other operations
        /// pass null.
        /// </summary>
        [Ignore()]
        private void SaveBufferRepresentationsOfMidCadastroProduto(List<EntityChange> entityChanges)
        {
            foreach (ChangeSetEntry changeSetEntry in ChangeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastroProduto && e.Entity.GetType().Name == "MidCadastroProduto"))
            {
                MidCadastroProduto entity = (MidCadastroProduto)changeSetEntry.Entity;

                entityChanges.AddRange(GetRepresentations(entity,
                    ChangeSet.GetChangeOperation(entity) == ChangeOperation.Update ? ChangeSet.GetOriginal(entity) : null,
                    ChangeSet.GetChangeOperation(entity)));
            }
        }

        /// <summary>
        /// Copies the sixteen listed properties into a new MidCadastroProdutoDS.MidCadastroProduto
        /// and wraps it in one EntityChange marked "serviceContext1". Original and Operation are
        /// chosen per case, and an operation outside the four cases gives an empty list.
        /// </summary>
        [Ignore()]
        private List<EntityChange> GetRepresentations(MidCadastroProduto entity, MidCadastroProduto original, ChangeOperation operation)
        {
            List<EntityChange> entityChanges = new List<EntityChange>();

            switch (operation)
            {
                // No operation becomes an Update whose Original is the very same copy as Entity.
                case ChangeOperation.None:
                    {
                        var entityProj1 = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto
                        {
                            CodigoPfj = entity.CodigoPfj,
                            DataFinalUtilizacao = entity.DataFinalUtilizacao,
                            DataInicioUtlizacao = entity.DataInicioUtlizacao,
                            DescrProduto = entity.DescrProduto,
                            IdCadastro = entity.IdCadastro,
                            IdCadastroProduto = entity.IdCadastroProduto,
                            IdGpeconFk = entity.IdGpeconFk,
                            IdProduto = entity.IdProduto,
                            Inativo = entity.Inativo,
                            IndicaAutorizaSincrono = entity.IndicaAutorizaSincrono,
                            IndicaContingenciaAuto = entity.IndicaContingenciaAuto,
                            LxAmbiente = entity.LxAmbiente,
                            LxSituacaoServico = entity.LxSituacaoServico,
                            NomeFantasiaApelido = entity.NomeFantasiaApelido,
                            ProdutoInativo = entity.ProdutoInativo,
                            TempoGuarda = entity.TempoGuarda
                        };
                        entityChanges.Add(new EntityChange{
                            Entity = entityProj1,
                            Original = entityProj1,
                            Operation = ChangeOperation.Update,
                            Representation = null,
                            Mark = "serviceContext1"
                        });
                    }
                    break;
                                    
                // A delete carries only the copied entity; Original stays null.
                case ChangeOperation.Delete:
                    {
                        var entityProj1 = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto
                        {
                            CodigoPfj = entity.CodigoPfj,
                            DataFinalUtilizacao = entity.DataFinalUtilizacao,
                            DataInicioUtlizacao = entity.DataInicioUtlizacao,
                            DescrProduto = entity.DescrProduto,
                            IdCadastro = entity.IdCadastro,
                            IdCadastroProduto = entity.IdCadastroProduto,
                            IdGpeconFk = entity.IdGpeconFk,
                            IdProduto = entity.IdProduto,
                            Inativo = entity.Inativo,
                            IndicaAutorizaSincrono = entity.IndicaAutorizaSincrono,
                            IndicaContingenciaAuto = entity.IndicaContingenciaAuto,
                            LxAmbiente = entity.LxAmbiente,
                            LxSituacaoServico = entity.LxSituacaoServico,
                            NomeFantasiaApelido = entity.NomeFantasiaApelido,
                            ProdutoInativo = entity.ProdutoInativo,
                            TempoGuarda = entity.TempoGuarda
                        };
                        entityChanges.Add(new EntityChange{
                            Entity = entityProj1,
                            Original = null,
                            Operation = ChangeOperation.Delete,
                            Representation = null,
                            Mark = "serviceContext1"
                        });
                    }
                    break;
                                    
                // Only inserts keep the source entity in Representation and register
                // IdCadastroProduto in KeysForRefresh, mapped to itself.
                case ChangeOperation.Insert:
                    {
                        var entityProj1 = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto
                        {
                            CodigoPfj = entity.CodigoPfj,
                            DataFinalUtilizacao = entity.DataFinalUtilizacao,
                            DataInicioUtlizacao = entity.DataInicioUtlizacao,
                            DescrProduto = entity.DescrProduto,
                            IdCadastro = entity.IdCadastro,
                            IdCadastroProduto = entity.IdCadastroProduto,
                            IdGpeconFk = entity.IdGpeconFk,
                            IdProduto = entity.IdProduto,
                            Inativo = entity.Inativo,
                            IndicaAutorizaSincrono = entity.IndicaAutorizaSincrono,
                            IndicaContingenciaAuto = entity.IndicaContingenciaAuto,
                            LxAmbiente = entity.LxAmbiente,
                            LxSituacaoServico = entity.LxSituacaoServico,
                            NomeFantasiaApelido = entity.NomeFantasiaApelido,
                            ProdutoInativo = entity.ProdutoInativo,
                            TempoGuarda = entity.TempoGuarda
                        };
                        entityChanges.Add(new EntityChange{
                            Entity = entityProj1,
                            Original = null,
                            Operation = ChangeOperation.Insert,
                            Representation = entity,
                            Mark = "serviceContext1"
                        });
                        // At this point the list holds just the insert change, so the loop adds
                        // the key pair once.
                        foreach (EntityChange entityRepresentation in entityChanges) {
                            entityRepresentation.KeysForRefresh.Add("IdCadastroProduto", "IdCadastroProduto");
                        }
                    }
                    break;
                                
                                    
                // The original is copied only when one is given. ChangeSet.GetOriginal, which
                // SaveBufferRepresentationsOfMidCadastroProduto passes here, returns null when no
                // original was sent.
                case ChangeOperation.Update:
                    {
                        var entityProj1 = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto
                        {
                            CodigoPfj = entity.CodigoPfj,
                            DataFinalUtilizacao = entity.DataFinalUtilizacao,
                            DataInicioUtlizacao = entity.DataInicioUtlizacao,
                            DescrProduto = entity.DescrProduto,
                            IdCadastro = entity.IdCadastro,
                            IdCadastroProduto = entity.IdCadastroProduto,
                            IdGpeconFk = entity.IdGpeconFk,
                            IdProduto = entity.IdProduto,
                            Inativo = entity.Inativo,
                            IndicaAutorizaSincrono = entity.IndicaAutorizaSincrono,
                            IndicaContingenciaAuto = entity.IndicaContingenciaAuto,
                            LxAmbiente = entity.LxAmbiente,
                            LxSituacaoServico = entity.LxSituacaoServico,
                            NomeFantasiaApelido = entity.NomeFantasiaApelido,
                            ProdutoInativo = entity.ProdutoInativo,
                            TempoGuarda = entity.TempoGuarda
                        };
                        var entityProj2 = original == null ? null : new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto{
                            CodigoPfj = original.CodigoPfj,
                            DataFinalUtilizacao = original.DataFinalUtilizacao,
                            DataInicioUtlizacao = original.DataInicioUtlizacao,
                            DescrProduto = original.DescrProduto,
                            IdCadastro = original.IdCadastro,
                            IdCadastroProduto = original.IdCadastroProduto,
                            IdGpeconFk = original.IdGpeconFk,
                            IdProduto = original.IdProduto,
                            Inativo = original.Inativo,
                            IndicaAutorizaSincrono = original.IndicaAutorizaSincrono,
                            IndicaContingenciaAuto = original.IndicaContingenciaAuto,
                            LxAmbiente = original.LxAmbiente,
                            LxSituacaoServico = original.LxSituacaoServico,
                            NomeFantasiaApelido = original.NomeFantasiaApelido,
                            ProdutoInativo = original.ProdutoInativo,
                            TempoGuarda = original.TempoGuarda
                        };
                        entityChanges.Add(new EntityChange{
                            Entity = entityProj1,
                            Original = entityProj2,
                            Operation = ChangeOperation.Update,
                            Representation = null,
                            Mark = "serviceContext1"
                        });
                    }
                    break;
                }

            return entityChanges;
        }

        #endregion

        #region LinkGeoUnidadeFederacao

        /// <summary>
        /// Executa uma consulta de dados em: LinkGeoUnidadeFederacao
        /// </summary>
        /// <returns>IQueryable do LookUpGeoUnidadeFederacao</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllJsonLookUpGeoUnidadeFederacao()
        {
            // Delegates to GetLookUpGeoUnidadeFederacao with an empty property name, value and
            // search. HasSideEffects = false lets RIA clients send this query as a GET, while
            // GetAllLookUpGeoUnidadeFederacao is sent as a POST.
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Executa uma consulta de dados em: LinkGeoUnidadeFederacao
        /// </summary>
        /// <returns>IQueryable do LookUpGeoUnidadeFederacao</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            // Same call as GetAllJsonLookUpGeoUnidadeFederacao; only the HasSideEffects flag
            // differs.
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Executa uma consulta de dados em: LinkGeoUnidadeFederacao
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serializada da entidade (utilizado em LookUp).</param>
        /// <returns>IQueryable do LookUpGeoUnidadeFederacao</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string serializedEntitySearch)
        {
            // Passes only the serialized EntitySearch, leaving the property name and value empty.
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, serializedEntitySearch);
        }        
        
        /// <summary>
        /// Executa uma consulta de dados em: LinkGeoUnidadeFederacao
        /// </summary>
        /// <param name="propertyName">Nome da propriedade.</param>
        /// <param name="serializedPropertyValue">Valor da propriedade serializado.</param>
        /// <returns>IQueryable do LookUpGeoUnidadeFederacao</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetJsonLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue)
        {
            // Passes the property name and serialized value with an empty EntitySearch. Like the
            // other Json query, it is marked as having no side effects.
            return this.GetLookUpGeoUnidadeFederacao(propertyName, serializedPropertyValue, string.Empty);
        }

        #endregion
    }
}
