/*
 * Exposes a WCF RIA domain service over an Entity Framework context for certificate records and
 * their linked registrations. It offers lookups, filtered and cached-search queries, blank
 * templates, metadata, KPI data, certificate import and insert, update and delete. Every write
 * goes through Submit, which adjusts the change set and runs entity hooks. Submit then lets the
 * base service call the Insert/Update/Delete methods and PersistChangeSet, and afterwards
 * refreshes keys and completes the transaction that PersistChangeSet opened. The object context,
 * current change set, transaction scope and key-mapping list are instance state shared by one
 * submit. SaveEntities and SubmitData let other server code push changes through this same
 * pipeline.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidCertificadoDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.BO.Classes;
    using Beltaro.MID6601.EDM;
    using Beltaro.Resources.Localization;
    using Beltaro.Tools;

    /// <summary>
    /// Classe de domínio criada para permitir operações CRUD (Create, Retrieve, Update and Delete) em cima da entidade 'MidCertificado'.
    /// </summary>
    [MidCertificadoDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewMidCertificadoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    public partial class MidCertificadoDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Variável interna.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Contexto do EF.
        /// </summary>
        private Beltaro.MID6601.EDM.MID6601 dataContext;

        /// <summary>
        /// String de conexão criptografada.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Indica se o serviço já foi inicializado.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Changeset atual da transação.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Transação utilizada na persistência do changeset.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;

        #region Properties

        /// <summary>
        /// Variável interna utilizada para segurança dos métodos.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Cabeçalhos repassados ao contexto do EF.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #endregion

        #region Constructor

        #region Base

        /// <summary> 
        /// Construtor da classe de domínio, sem parâmetros.  
        /// </summary>  
        public MidCertificadoDSDomainService() : 
            this(string.Empty, null, null) {}

        /// <summary>
        /// Construtor da classe de domínio.  
        /// </summary>  
        /// <param name="connectionString">String de conexão criptografada.</param>  
        public MidCertificadoDSDomainService(string connectionString) : 
            this(connectionString, null, null) {}

        /// <summary>
        /// Construtor da classe de domínio que recebe os cabeçalhos repassados ao contexto do EF.
        /// </summary>
        /// <param name="headers">Cabeçalhos da conexão.</param>
        public MidCertificadoDSDomainService(Dictionary<string, string> headers) : 
            this(string.Empty, null, headers) { }

        /// <summary>
        /// Construtor da classe de domínio que recebe como parâmetro um contexto ObjectContext do EF.
        /// </summary>
        /// <param name="dataContext">Contexto do EF.</param>
        /// <param name="headers">Cabeçalhos da conexão.</param>
        public MidCertificadoDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers) : 
            this(string.Empty, dataContext, headers) {}

        #endregion

        #region Personalized

        /// <summary>
        /// Construtor da classe de domínio.  
        /// </summary>  
        /// <param name="connectionString">String de conexão criptografada.</param>  
        /// <param name="dataContext">Contexto do EF.</param>
        /// <param name="headers">Cabeçalhos da conexão.</param>
        public MidCertificadoDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            // All public constructors end here. An empty connection string and a null context are
            // stored as given. CreateObjectContext builds a context only when the stored one is
            // null, so an injected context always takes priority over the connection string.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            // Headers are read only when CreateObjectContext builds its own context. When a
            // context is injected they are stored on the property but are not handed to that
            // context here.
            this.Headers = headers;
        }

        #endregion

        #endregion

        #region _keyMappings

        /// <summary>
        /// Variável interna utilizada para armazenar os _keyMappings das entidades contidas em uma operação.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Salva as entidades contidas em uma coleção de ChangeSetEntry.
        /// </summary>
        /// <param name="changeSetEntries">Uma coleção de objetos do tipo ChangeSetEntry.</param>
        /// <returns>Retorna a lista de _keyMappings para as entidades persistidas ou null, caso não tenha sido persistido nenhum registro.</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null without submitting, so callers must handle null as well
            // as a filled list. A null list throws here, because Count is read with no check.
            if (changeSetEntries.Count == 0) return null;

            // The same list instance is cleared and refilled on every call. A list returned by an
            // earlier call is emptied by the next one, so callers that need to keep mappings must
            // copy them first.
            _keyMappings.Clear();
            // While this flag is set, Submit records for each entry the first key property's value
            // before and after the keys are refreshed. It is raised only around this one Submit
            // call.
            _controlKeyMapping = true;
            // Wrapping the entries in a new ChangeSet sends them through the full pipeline:
            // hierarchy adjustment, the saving hooks, the Insert/Update/Delete methods,
            // persistence inside a transaction scope, and the key refresh.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Returns the mappings that Submit filled. If the change set had errors or no
            // transaction scope was opened, Submit skips the key loop, so the list comes back
            // empty rather than null.
            return _keyMappings;
        }

        #endregion

        #region Authorization

        /// <summary>
        /// Executa um código customizado antes de uma operação do objeto.
        /// </summary>
        /// <param name="context">Contexto do <see cref="DomainService"/>.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes Initialize run its body once per instance. SubmitData can therefore
            // call it on every use without re-running base initialization or replacing the
            // authorization context created on the first call.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context is built on a service provider that wraps this
                // instance. Authorization attributes evaluated later receive that provider rather
                // than a blank one.
                this.AuthorizationContext = new AuthorizationContext(new MidCertificadoDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        #endregion

        #region CreateObjectContext

        /// <summary>
        /// Cria o Contexto do EDM.
        /// </summary>
        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            // Creates the context lazily, once per service instance. The ObjectContext property
            // returns this same object, so every query and write in the instance shares one
            // context and its change tracking.
            if (dataContext == null)
            {
                dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(connectionString, Headers);
                // int.MaxValue removes any practical command timeout, so long queries and saves
                // made through a self-built context are not cut off by the context.
                dataContext.CommandTimeout = int.MaxValue;
                // The timeout and the metadata refresh apply only to contexts built here. An
                // injected context keeps whatever settings it came with.
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        #endregion

        #region Submit
        
        /// <summary>
        /// Método de extensão utilizado para obter acesso às informações do changeset atual da transação.
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set stored at the start of Submit, after hierarchy adjustment. It
            // is null before the first Submit and keeps the last one afterwards, even when that
            // submit failed.
            return currentChangeSet;
        }

        /// <summary>
        /// Método de extensão utilizado para obter acesso às informações do EDM.
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            // Reading ObjectContext goes through CreateObjectContext on first use, so this call
            // also creates the context when none exists yet.
            return this.ObjectContext;
        }

        /// <summary>
        /// Método de extensão utilizado pelos DomainServices de extensão para adicionar customizações do DomainService.
        /// </summary>
        /// <param name="changedEntity">Entidade do atual conjunto de mudanças.</param>
        /// <param name="originalEntity">Entidade original.</param>
        /// <param name="operation">Operação (insert, update ou delete) que foi alterada na entidade.</param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Delegates to the entity's ApplyChanges with this service's context. That only
            // attaches the change; SaveCustomChanges or a later Submit must still persist it.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Método de extensão utilizado pelos DomainServices de extensão para submeter os dados de forma manual para a camada de seviços WCF RIA.
        /// </summary>
        /// <param name="context">Contexto do <see cref="DomainService"/>.</param>
        /// <param name="changedEntity">Entidade que sofreu as mudanças.</param>
        /// <param name="originalEntity">Entidade original.</param>
        /// <param name="operation">Operação (insert, update ou delete) que foi alterada na entidade.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation value is turned into a DomainOperation by matching enum member
            // names. Both enums must share the member name, or Enum.Parse throws
            // ArgumentException.
            DomainOperation operationEnum = (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString());
            // A single-entity submit always uses entry id 0. The original entity may be null,
            // which suits inserts.
            ChangeSetEntry changeSetEntry = new ChangeSetEntry(0, changedEntity, originalEntity, operationEnum);
            // Initialize must run before Submit so that the authorization context and the service
            // context exist when the Insert/Update/Delete methods run their authorization checks.
            Initialize(context);
            Submit(new ChangeSet(new ChangeSetEntry[] { changeSetEntry }));
        }

        /// <summary>
        /// Método de extensão utilizado pelos DomainServices de extensão para submeter os dados de forma manual para a camada de seviços WCF RIA.
        /// </summary>
        /// <param name="context">Contexto do <see cref="DomainService"/>.</param>
        /// <param name="entityChanges">Listagem que contém a entidade que sofreu as mudanças, a entidade original e a operação que foi alterada na entidade.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so nothing is initialized or submitted.
            if (entityChanges.Count == 0) return;

            DomainOperation operationEnum;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry takes its list index as its id, so three changes become entries 0, 1
                // and 2. This keeps ids unique within the change set.
                operationEnum = (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString());
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, operationEnum));
            }
            // Follows the same order as the single-entity overload: initialize, then submit one
            // change set holding every entry, so all of them share one transaction scope.
            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Persiste todas entidades dos serviços DS do EDM.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves straight on the context and accepts the changes, bypassing Submit. None of the
            // saving, transacting or saved hooks run, and the TransactionScope from
            // PersistChangeSet is not involved.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Obtém a trigger kpiStatus do KPI.
        /// </summary>
        /// <returns>Série de ixrano a serem exibidos no KPI, seguindo o padrão JSON.</returns>
        [Invoke(HasSideEffects = true)]
        public string GetkpiStatusKpiInfo()
        {
            // UpdateKpiInfo runs before any copy is taken, so the serialized snapshot built below
            // reflects the KPI after that update.
            KpiManager.UpdateKpiInfo(MidCertificado.GetkpiStatusKPI());
            KpiInfo kpiInfo = new KpiInfo();
            // Copies the definition's instance values into a new KpiInfo. The ranges are rebuilt
            // separately below.
            kpiInfo.CopyInstanceFrom(MidCertificado.GetkpiStatusKPI());

            foreach (var item in MidCertificado.GetkpiStatusKPI().Ranges)
            {
                KpiRangeItem kpiRangeItem = new KpiRangeItem();
                kpiRangeItem.CopyInstanceFrom(item.Value);
                // Each range is copied into a fresh KpiRangeItem under its original key, so the
                // result holds no references to the source range objects.
                kpiInfo.Ranges.Add(item.Key, kpiRangeItem);
            }

            // The client receives the serialized text of the snapshot, not an entity.
            return SerializationManager<KpiInfo>.ObjectToString(kpiInfo);
        }

        #endregion Invokes

        #region Mudanças

        /// <summary>
        /// Valida se uma entidade contida no changeSet pode ser alterada.
        /// </summary>
        /// <param name="changeSet">Changeset atual do genialDS.</param>
        /// <returns>Informa se a entidade pode ser atualizada.</returns>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returns true for every change set. If it returned false, Submit would return false
            // before any hook, save or transaction.
            return true;
        }

        /// <summary>
        /// Antes de quaisquer comandos ISaveChanges, insert, update, and delete. Não chamada para queries. 
        /// </summary>
        /// <param name="changeSet">Changeset atual do genialDS.</param>
        void OnSavingChanges(ChangeSet changeSet)
        {
            // Runs before base.Submit, so the entity-level OnSavingChanges sees the change set
            // after AdjustHierarchyForSaving. The as-cast filter also picks up subclasses of
            // MidCertificado.
            foreach (ChangeSetEntry item in changeSet.ChangeSetEntries.Where(e => (e.Entity as MidCertificado) != null))
            {
                ((MidCertificado)item.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(item.Entity));
            }
            // Registrations are notified only after all certificates, so calls follow type order
            // rather than change-set order.
            foreach (ChangeSetEntry item in changeSet.ChangeSetEntries.Where(e => (e.Entity as MidCadastroCertificado) != null))
            {
                ((MidCadastroCertificado)item.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(item.Entity));
            }
        }

        /// <summary>
        /// Ocorre após ISaveChanges(), após insert, update, e delete. Não chamada para queries.
        /// </summary>
        /// <param name="changeSet">Changeset atual do genialDS.</param>
        void OnSavedChanges(ChangeSet changeSet)
        {
            // Submit calls this only after its try block ends without an exception, which is after
            // the transaction scope has been disposed. Only MidCertificado entries are notified.
            foreach (ChangeSetEntry item in changeSet.ChangeSetEntries.Where(e => (e.Entity as MidCertificado) != null))
            {
                ((MidCertificado)item.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(item.Entity));
            }
        }

        /// <summary>
        /// Antes de mudanças na transação. Utilizado para mudanças no ObjectContext e checagem de segurança.
        /// </summary>
        /// <param name="changeSet">Changeset atual do genialDS.</param>
        void OnTransactingChanges(ChangeSet changeSet)
        {
            // PersistChangeSet invokes this right after it creates the transaction scope and
            // before the base persists, so entity code here runs inside the open transaction. Only
            // MidCertificado entries are notified.
            foreach (ChangeSetEntry item in changeSet.ChangeSetEntries.Where(e => (e.Entity as MidCertificado) != null))
            {
                ((MidCertificado)item.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(item.Entity));
            }
        }

        /// <summary>
        /// Ocorre após uma transação de mudanças. Sempre que uma transação ocorrer.
        /// </summary>
        /// <param name="changeSet">Changeset atual do genialDS.</param>
        void OnTransactedChanges(ChangeSet changeSet)
        {
            // Called once with all MidCertificado entries as an array, after the keys are
            // refreshed and just before Complete. Work done here is committed or rolled back
            // together with the save.
            MidCertificado.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => (e.Entity as MidCertificado) != null).ToArray());
        }

        #endregion

        #region AdjustHierarchyForSaving

        /// <summary>
        /// Ajusta a hierarquia de objetos do ChangeSet para ser persistida por completa utilizando o paramêtro IncludeDependentAssociationsInGraph do atributo EntityKey.
        /// </summary>
        /// <param name="changeSet">Changeset atual do domainService a ser alterado.</param>
        /// <returns>Changeset modificado ou o próprio atual caso não tenha alterações.</returns>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Tracks whether any entity reported an adjustment, so a new ChangeSet is built only
            // when one is needed.
            bool changeSetModified = false;

            // Selects entries whose entity type name is exactly MidCertificado, which excludes
            // subclasses despite the as-cast. It also requires that the entries arrived with no
            // association data, current or original.
            List<ChangeSetEntry> listMidCertificado = changeSet.ChangeSetEntries.Where(e => (e.Entity as MidCertificado) != null &&
                                                                                            e.Entity.GetType().Name == "MidCertificado" &&
                                                                                            e.Associations == null &&
                                                                                            e.OriginalAssociations == null).ToList();


            foreach (ChangeSetEntry changeEntry in listMidCertificado)
            {
                // Each entity receives its own entry and the whole change set. It may alter
                // entries and returns true when it did.
                if (((MidCertificado)changeEntry.Entity).AdjustHierarchyForSaving(changeEntry, changeSet))
                    changeSetModified = true;
            }

            // A modified set is rebuilt from its entry collection, so the returned instance
            // differs from the input and Submit continues with the rebuilt one.
            if (changeSetModified)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        #endregion

        #region Submit

        /// <summary>
        /// Salva a alteração da entidade no banco relacional.
        /// </summary>
        /// <returns>Retorna true caso tenha persistido algo.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation rejects the change set. Otherwise it holds the value
            // returned by base.Submit.
            bool returnValue = false;

            try
            {
                // The adjusted change set is both stored for GetChangeSet and assigned back to the
                // local variable. Every later step, including base.Submit, therefore works on the
                // adjusted set.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // The hooks run before base.Submit, which authorizes and validates the entries,
                // calls the Insert/Update/Delete methods and then PersistChangeSet.
                this.OnSavingChanges(changeSet);

                // PersistChangeSet, reached from inside base.Submit, opens the scope tested below.
                // If persistence is never reached, the scope stays null and the post-save block is
                // skipped.
                returnValue = base.Submit(changeSet);

                // The key refresh, the transacted hooks and Complete run only when no entry has
                // errors and a scope exists. In every other case the scope is disposed in finally
                // without being completed, which rolls the transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object originalValue, realValue;
                    string keyName;

                    foreach (ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
                    {
                        realValue = null;
                        originalValue = null;
                        keyName = string.Empty;

                        // With key mapping on, the first key property name is found by reflection
                        // and its value is captured before the refresh, preserving the key value
                        // the entry was sent with.
                        if (_controlKeyMapping)
                        {
                            keyName = changeEntry.Entity.GetType().GetKeyProperties().First();
                            originalValue = changeEntry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserts of Entity instances refresh their keys, since only they can
                        // receive database-generated values. Updates and deletes keep their keys.
                        if (changeEntry.Entity is Entity && changeSet.GetChangeOperation(changeEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)changeEntry.Entity).RefreshKeys();
                        }

                        // Records the old and new key for every entry. For example, an insert sent
                        // with key 0 that the database stored as 1057 yields TempValue 0 and
                        // RealValue 1057. Updates and deletes record equal values.
                        if (_controlKeyMapping)
                        {
                            realValue = changeEntry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeEntry.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = originalValue
                            });
                        }
                    }

                    // The transacted hooks run before Complete. An exception here leaves the scope
                    // uncompleted, and the finally block then rolls it back.
                    this.OnTransactedChanges(changeSet);
                    // Complete only marks the scope as successful; the commit happens when the
                    // scope is disposed in finally.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Devido ao retorno do erro para o browser não conseguir identificar quando a exception ocorre no servidor
                // foi implementado essa abordagem, que gera uma nova DomainException para retornar o erro de forma correta.
                throw new DomainException(e.Message + "Erro no Salvar", e.InnerException);
            }
            finally
            {
                // Runs on success, on failure and on the early false return. It disposes the scope
                // and clears the field so the next Submit starts without a stale scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when the try block did not throw and did not return early, so the saved
            // hooks never run for a rejected or failed submit.
            OnSavedChanges(changeSet);

            return returnValue;
        }

        /// <summary>
        /// Realiza a operação de alteração na transação
        /// </summary>
        /// <returns>Retorna true se a operação obteve sucesso ao realizar a ação</returns>
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction when one exists and
            // otherwise starts a new one with ReadCommitted isolation. The scope stays open until
            // Submit completes and disposes it.
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Uses the base ChangeSet property, which holds the set being processed. It runs after
            // the scope opens, so hook work is enlisted in the transaction.
            OnTransactingChanges(this.ChangeSet);

            // The base call saves the tracked changes inside the open scope. Its result is passed
            // back to the framework unchanged.
            bool returnValue = base.PersistChangeSet();

            return returnValue;
        }

        #endregion

        #region Metodos

        #region LookUpCadastroMatriz

        /// <summary>
        /// GetAllJsonLookUpCadastroMatriz serial número.
        /// </summary>
        /// <returns>Lista de todas as entidades correspondente.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroMatriz> GetAllJsonLookUpCadastroMatriz()
        {
        // The Json and non-Json variants call the same method and differ only in HasSideEffects.
        // In WCF RIA Services a query marked HasSideEffects true is sent by HTTP POST rather than
        // GET.
        return this.GetLookUpCadastroMatriz(string.Empty,string.Empty,string.Empty);
        }

        /// <summary>
        /// GetAllLookUpCadastroMatriz serial boleano.
        /// </summary>
        /// <returns>Lista de todas as entidades correspondente.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroMatriz> GetAllLookUpCadastroMatriz()
        {
        // Empty arguments mean no property filter and a default search, so only the economic-group
        // restriction can limit the rows.
        return this.GetLookUpCadastroMatriz(string.Empty,string.Empty,string.Empty);
        }

        /// <summary>
        /// Entry point for a client-built search. The serialized EntitySearch replaces the default
        /// one, and no extra property filter is added.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroMatriz> GetLookUpCadastroMatrizByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpCadastroMatriz(string.Empty,string.Empty,serializedEntitySearch);
        }

        /// <summary>
        /// GetJsonLookUpCadastroMatriz serial número.
        /// </summary>
        /// <returns>Lista de todas as entidades correspondente.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroMatriz> GetJsonLookUpCadastroMatriz(string propertyName, string serializedPropertyValue)
        {
            // A property name plus a serialized value adds one equality or Like condition to a
            // default search.
            return this.GetLookUpCadastroMatriz(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// GetLookUpCadastroMatriz serial boleano.
        /// </summary>
        /// <returns>Lista de todas as entidades correspondente.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroMatriz> GetLookUpCadastroMatriz(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new one targeting the MID_CADASTRO set is created.
            // Otherwise the string is deserialized and keeps its own EdmEntityName.
            EntitySearch entitySearch =
                string.IsNullOrEmpty(serializedEntitySearch) ?
                new EntitySearch() { EdmEntityName = "MID_CADASTRO" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is always overwritten with the lookup type name, whatever the serialized
            // search said, so filter translation works with lookup property names.
            entitySearch.EntityName = "LookUpCadastroMatriz";

            // Filtros adicionados para controlar busca pelo campo ID da Propriedade
            object internalValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // The value is deserialized only when both the property name and the serialized value
            // are present. A null or empty result adds no expression.
            if (!internalValue.IsNullOrEmpty())
            {
                // When the search already holds expressions, an "&&" Condition is added first so
                // the new field test is ANDed onto them.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % becomes a Like test, for example "ABC%" on
                // NomeFantasiaApelido. Any other value, numbers included, uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", internalValue is String && ((String)internalValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", internalValue));
            }
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Without any expression no translation runs and filter stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch>();
                searchList.Add(entitySearch);

                // Lookup property names are swapped for data-key filter names, based on the lookup
                // type, before the Entity SQL text is generated.
                List<EntitySearch> searchListNewFilter = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpCadastroMatriz), true);

                // Produces the predicate text and its ObjectParameters. It uses "it", the row
                // alias that ObjectQuery.Where expects, and starts numbering at 0.
                searchListNewFilter.GetEntityQueryExpression(ref filter, parameters, string.Empty, "it", 0);
            }

            // Gets the economic-group restriction as Entity SQL text, reached through the row's
            // TBC_GRUPO_ECONOMICO navigation. The literal "true" means no restriction.
            string econocmicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            // A real restriction is ANDed with the search filter: search filter F and restriction
            // G become "(F) And G". With no search filter, G is used alone.
            if (econocmicGroupFilter != "true")
                filter = (string.IsNullOrEmpty(filter) ? string.Empty : "(" + filter + ") And ") + econocmicGroupFilter;

            // "true" is used when neither the search nor the group adds a condition, so Where
            // always gets a predicate and every row is returned.
            if (string.IsNullOrEmpty(filter))
                filter = "true";

            // The query is composed here but not run. It is returned as IQueryable, so client
            // query operators can still be applied before it executes.
            ObjectQuery<Beltaro.MID6601.EDM.MID_CADASTRO> entityQuery = ObjectContext.MID_CADASTRO.Where(filter, parameters.ToArray());

            // The CADASTRO navigation supplies the document number, the code and the display name.
            // The projection is composed into the same query, so it is translated along with the
            // filter.
            var queryable = from entity in entityQuery
                            let mid_pfj = entity.CADASTRO
                            select new LookUpCadastroMatriz()
                            {
                                CnpjCpf= mid_pfj.CNPJ_CPF,
                                CodigoPfj= mid_pfj.CODIGO_PFJ,
                                IdCadastro= entity.ID_CADASTRO,
                                IdCadastroMatrizFk= entity.ID_CADASTRO_MATRIZ_FK,
                                IdGpeconFk= entity.ID_GPECON_FK,
                                IndicaPrincipal= entity.INDICA_PRINCIPAL,
                                NomeFantasiaApelido= mid_pfj.NOME_FANTASIA_APELIDO
                            };
            return queryable;
        }

        #endregion

        #region LookUpTbcGrupoEconomico

        /// <summary>
        /// GetAllJsonLookUpTbcGrupoEconomico serial número.
        /// </summary>
        /// <returns>Lista de todas as entidades correspondente.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
        // Same wrapper pattern as the other lookups, targeting the TBC_GRUPO_ECONOMICO set.
        return this.GetLookUpTbcGrupoEconomico(string.Empty,string.Empty,string.Empty);
        }

        /// <summary>
        /// GetAllLookUpTbcGrupoEconomico serial boleano.
        /// </summary>
        /// <returns>Lista de todas as entidades correspondente.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
        return this.GetLookUpTbcGrupoEconomico(string.Empty,string.Empty,string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            // A serialized search passed here replaces the default TBC_GRUPO_ECONOMICO search,
            // with no property filter added.
            return this.GetLookUpTbcGrupoEconomico(string.Empty,string.Empty,serializedEntitySearch);
        }

        /// <summary>
        /// GetJsonLookUpTbcGrupoEconomico serial número.
        /// </summary>
        /// <returns>Lista de todas as entidades correspondente.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// GetLookUpTbcGrupoEconomico serial boleano.
        /// </summary>
        /// <returns>Lista de todas as entidades correspondente.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets TBC_GRUPO_ECONOMICO. A serialized search keeps its own
            // EdmEntityName, while EntityName is forced to LookUpTbcGrupoEconomico below.
            EntitySearch entitySearch =
                string.IsNullOrEmpty(serializedEntitySearch) ?
                new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            // Filtros adicionados para controlar busca pelo campo ID da Propriedade
            object internalValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!internalValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                // Field, Operator and Value are added as consecutive expressions, which is the
                // triple layout the filter translation reads.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", internalValue is String && ((String)internalValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", internalValue));
            }
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch>();
                searchList.Add(entitySearch);

                List<EntitySearch> searchListNewFilter = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpTbcGrupoEconomico), true);

                searchListNewFilter.GetEntityQueryExpression(ref filter, parameters, string.Empty, "it", 0);
            }

            // Here each row is itself the group, so "it" is passed as the path instead of a
            // navigation property.
            string econocmicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext, "TBC_GRUPO_ECONOMICO", "it", entitySearch != null ? entitySearch.EconomicGroups : "");
            if (econocmicGroupFilter != "true")
                filter = (string.IsNullOrEmpty(filter) ? string.Empty : "(" + filter + ") And ") + econocmicGroupFilter;

            // As in the other lookups, "true" keeps Where valid when there is no condition at all.
            if (string.IsNullOrEmpty(filter))
                filter = "true";

            ObjectQuery<Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO> entityQuery = ObjectContext.TBC_GRUPO_ECONOMICO.Where(filter, parameters.ToArray());

            var queryable = from entity in entityQuery
                            select new LookUpTbcGrupoEconomico()
                            {
                                // Only the description and the id are projected, with no
                                // navigation.
                                DescGrupoEconomico= entity.DESC_GRUPO_ECONOMICO,
                                IdGpecon= entity.ID_GPECON
                            };
            return queryable;
        }

        #endregion

        #region LookUpMcadastro

        /// <summary>
        /// GetAllJsonLookUpMcadastro serial número.
        /// </summary>
        /// <returns>Lista de todas as entidades correspondente.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMcadastro> GetAllJsonLookUpMcadastro()
        {
        // Same filter path as the LookUpCadastroMatriz lookup over MID_CADASTRO, with a different
        // projection.
        return this.GetLookUpMcadastro(string.Empty,string.Empty,string.Empty);
        }

        /// <summary>
        /// GetAllLookUpMcadastro serial boleano.
        /// </summary>
        /// <returns>Lista de todas as entidades correspondente.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMcadastro> GetAllLookUpMcadastro()
        {
        return this.GetLookUpMcadastro(string.Empty,string.Empty,string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMcadastro> GetLookUpMcadastroByEntitySearch(string serializedEntitySearch)
        {
            // A serialized search passed here replaces the default MID_CADASTRO search, with no
            // property filter added.
            return this.GetLookUpMcadastro(string.Empty,string.Empty,serializedEntitySearch);
        }

        /// <summary>
        /// GetJsonLookUpMcadastro serial número.
        /// </summary>
        /// <returns>Lista de todas as entidades correspondente.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMcadastro> GetJsonLookUpMcadastro(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMcadastro(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// GetLookUpMcadastro serial boleano.
        /// </summary>
        /// <returns>Lista de todas as entidades correspondente.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMcadastro> GetLookUpMcadastro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch =
                string.IsNullOrEmpty(serializedEntitySearch) ?
                new EntitySearch() { EdmEntityName = "MID_CADASTRO" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is forced to LookUpMcadastro, so field replacement uses this lookup's
            // property names.
            entitySearch.EntityName = "LookUpMcadastro";

            // Filtros adicionados para controlar busca pelo campo ID da Propriedade
            object internalValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!internalValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", internalValue is String && ((String)internalValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", internalValue));
            }
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch>();
                searchList.Add(entitySearch);

                List<EntitySearch> searchListNewFilter = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpMcadastro), true);

                searchListNewFilter.GetEntityQueryExpression(ref filter, parameters, string.Empty, "it", 0);
            }

            // Applies the same group restriction through the TBC_GRUPO_ECONOMICO navigation as the
            // matrix lookup.
            string econocmicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            if (econocmicGroupFilter != "true")
                filter = (string.IsNullOrEmpty(filter) ? string.Empty : "(" + filter + ") And ") + econocmicGroupFilter;

            if (string.IsNullOrEmpty(filter))
                filter = "true";

            ObjectQuery<Beltaro.MID6601.EDM.MID_CADASTRO> entityQuery = ObjectContext.MID_CADASTRO.Where(filter, parameters.ToArray());

            var queryable = from entity in entityQuery
                            let mid_pfj = entity.CADASTRO
                            select new LookUpMcadastro()
                            {
                                // Matches the matrix lookup's projection except that
                                // IndicaPrincipal is left out.
                                CnpjCpf= mid_pfj.CNPJ_CPF,
                                CodigoPfj= mid_pfj.CODIGO_PFJ,
                                IdCadastro= entity.ID_CADASTRO,
                                IdCadastroMatrizFk= entity.ID_CADASTRO_MATRIZ_FK,
                                IdGpeconFk= entity.ID_GPECON_FK,
                                NomeFantasiaApelido= mid_pfj.NOME_FANTASIA_APELIDO
                            };
            return queryable;
        }

        #endregion

        #region MetaData

        /// <summary>
        /// Retorna todas as entidades e metodos marcados para um serviço de domínio.
        /// </summary>
        /// <param name="entityName">Nome da Entidade.</param>
        /// <returns>Lista de todas as entidades e metodos marcados para um serviço de domínio.</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // A thin wrapper; both names produce the same serialized text.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Retorna todas as entidades e metodos marcados para um serviço de domínio.
        /// </summary>
        /// <param name="entityName">Nome da Entidade.</param>
        /// <returns>Lista de todas as entidades e metodos marcados para um serviço de domínio.</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> infos = new List<BeltaroEntityReferenceInfo>();

            // Only the exact full MidCertificado type name matches. Any other name, including the
            // registration type's own name, returns a serialized empty list.
            if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidCertificadoDS.MidCertificado" }))
            {
                // Describes the root entity with no parent and names its clear, paged-query and
                // counting methods, so a client can call them by name.
                infos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidCertificado",
                    NameSpace = "Beltaro.MID6601.BO.MidCertificadoDS",
                    ParentClassName = null,
                    DisplayName = "MidCertificado",
                    ClearMethodName = "ClearMidCertificado",
                    QueryMethodName = "GetPagedMidCertificado",
                    CountingMethodName = "GetMidCertificadoCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidCertificadoDS.MidCertificado"), false)
                });
            }
            // Tests the same name as above, so a request for MidCertificado also returns the child
            // MidCadastroCertificado, with ParentClassName linking it to the root.
            if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidCertificadoDS.MidCertificado" }))
            {
                infos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidCadastroCertificado",
                    NameSpace = "Beltaro.MID6601.BO.MidCertificadoDS",
                    ParentClassName = "MidCertificado",
                    DisplayName = "MidCadastroCertificado",
                    ClearMethodName = "ClearMidCadastroCertificado",
                    QueryMethodName = "GetPagedMidCadastroCertificado",
                    CountingMethodName = "GetMidCadastroCertificadoCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidCertificadoDS.MidCadastroCertificado"), false)
                });
            }
            // The list is serialized even when it is empty.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(infos);
        }

        #endregion

        #region Clear

        #region Clear

        /// <summary>
        /// Limpa um objeto.
        /// </summary>
        /// <returns>Objeto limpo.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidCertificado> ClearJsonMidCertificado()
        {
            // Delegates to the side-effect variant; the two differ only in the HasSideEffects
            // flag.
            return ClearMidCertificado();
        }

        /// <summary>
        /// Limpa um objeto.
        /// </summary>
        /// <returns>Objeto limpo.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidCertificado> ClearMidCertificado()
        {
            List<MidCertificado> list = new List<MidCertificado>();
            // The false argument goes to MidCertificado's constructor. The blank object then gets
            // a child list holding one empty registration, so the template includes both levels.
            list.Add(new MidCertificado(false));
            list[0].MidCadastroCertificadoList = new List<MidCadastroCertificado>();
            ((List<MidCadastroCertificado>)list[0].MidCadastroCertificadoList).Add(new MidCadastroCertificado());
            // Always returns exactly one element.
            return list;
        }

        #endregion

        #endregion

        #region ClearChilds

        #region MidCadastroCertificado

        /// <summary>
        /// Limpa um objeto.
        /// </summary>
        /// <returns>Objeto limpo.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidCadastroCertificado> ClearJsonMidCadastroCertificado()
        {
            // Delegates to the side-effect variant, which returns a fresh blank registration on
            // every call.
            return ClearMidCadastroCertificado();
        }

        /// <summary>
        /// Limpa um objeto.
        /// </summary>
        /// <returns>Objeto limpo.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidCadastroCertificado> ClearMidCadastroCertificado()
        {
            // One blank registration, with no parent set.
            return new List<MidCadastroCertificado>() { new MidCadastroCertificado() };
        }

        #endregion

        #endregion

        #region Get

        #region Json

        /// <summary>
        /// Obtém uma lista de todas as entidades.
        /// </summary>
        /// <returns>Lista de todas as entidades.</returns>
        [Query(HasSideEffects = false)]
        [MidCertificadoQueryCustomAuthorization]
        [MidCertificadoQueryCustomAuthorizationAuto]
        public IQueryable<MidCertificado> GetJsonMidCertificado()
        {
            // Delegates with no arguments. The authorization attributes on this wrapper match
            // those of the target type.
            return this.GetMidCertificado();
        }

        /// <summary>
        /// Obtém uma lista de todas as entidades.
        /// </summary>
        /// <returns>Lista de todas as entidades.</returns>
        [Query(HasSideEffects = false)]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificado()
        {
            // Same wrapper pattern for registrations.
            return this.GetMidCadastroCertificado();
        }

        /// <summary>
        /// Obtém uma lista de todas as entidades.
        /// </summary>
        /// <returns>Lista de todas as entidades.</returns>
        [Query(HasSideEffects = false)]
        [MidCertificadoQueryCustomAuthorization]
        [MidCertificadoQueryCustomAuthorizationAuto]
        public IQueryable<MidCertificado> GetJsonMidCertificadoNoAssociations()
        {
            // NoAssociations variant, following the same wrapper pattern.
            return this.GetMidCertificadoNoAssociations();
        }

        /// <summary>
        /// Obtém uma lista de todas as entidades.
        /// </summary>
        /// <returns>Lista de todas as entidades.</returns>
        [Query(HasSideEffects = false)]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificadoNoAssociations()
        {
            return this.GetMidCadastroCertificadoNoAssociations();
        }

        #endregion
            
        #region Serial

        #region AddEntitySearchId

        /// <summary>
        /// Adiciona um registro no cache para ser recuperado posteriormente.
        /// </summary>
        /// <param name="entitySearchId">Chave de acesso ao registro no cache.</param>
        /// <param name="searchDefinition">Definição de pesquisa para ser persistida.</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The GUID's string form is the cache key. The stored value is the serialized search
            // text that the ByEntitySearchId queries read back. The third argument is passed
            // through to the helper unchanged.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        #endregion

        #region RemoveEntitySearchId

        /// <summary>
        /// Remove um registro no cache.
        /// </summary>
        /// <param name="entitySearchId">Chave de acesso ao registro no cache.</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry under the same GUID string key that AddEntitySearchId used.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #endregion

        /// <summary>
        /// Obtém uma lista de todas as entidades filtradas obtendo os parâmetros do cache.
        /// </summary>
        /// <returns>Lista de todas as entidades.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidCertificado> GetMidCertificadoByEntitySearchId(Guid entitySearchId)
        {
            //obtém beltaro search do cache utilizando o parametro
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A missing cache entry, or one that is not a string, becomes null through the as cast
            // and is passed on unchanged.
            return GetMidCertificadoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Obtém uma lista de todas as entidades filtradas obtendo os parâmetros do cache.
        /// </summary>
        /// <returns>Lista de todas as entidades.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchId(Guid entitySearchId)
        {
            //obtém beltaro search do cache utilizando o parametro
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Same cache lookup as for certificates, feeding the registration search.
            return GetMidCadastroCertificadoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Obtém uma lista de todas as entidades.
        /// </summary>
        /// <returns>Lista de todas as entidades.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidCertificado> GetMidCertificadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            //obtém beltaro search do cache
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Same cache lookup, feeding the NoAssociations search.
            return GetMidCertificadoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Obtém uma lista de todas as entidades.
        /// </summary>
        /// <returns>Lista de todas as entidades.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            //obtém beltaro search do cache
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Same cache lookup, feeding the registration NoAssociations search.
            return GetMidCadastroCertificadoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Obtém uma lista de todas as entidades filtradas por exemplo.
        /// </summary>
        /// <param name="entity">Exemplo para consulta.</param>
        /// <returns>Lista de todas as entidades filtradas.</returns>
        [Ignore()]
        public IEnumerable<MidCertificado> GetMidCertificadoByExample(MidCertificado entity)
        {
            // Builds search conditions from the example's property values and serializes them, so
            // an example goes through the same string-based path as a client search.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            // The IQueryable result is exposed as IEnumerable; the query runs when the caller
            // enumerates it.
            return GetMidCertificadoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Obtém uma lista de todas as entidades filtradas por exemplo.
        /// </summary>
        /// <param name="entity">Exemplo para consulta.</param>
        /// <returns>Lista de todas as entidades filtradas.</returns>
        [Ignore()]
        public IEnumerable<MidCadastroCertificado> GetMidCadastroCertificadoByExample(MidCadastroCertificado entity)
        {
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            // Same example round trip for registrations.
            return GetMidCadastroCertificadoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Obtém uma lista de todas as entidades filtradas por exemplo.
        /// </summary>
        /// <param name="entity">Exemplo para consulta.</param>
        /// <returns>Lista de todas as entidades filtradas.</returns>
        [Ignore()]
        public IEnumerable<MidCertificado> GetMidCertificadoByExampleNoAssociations(MidCertificado entity)
        {
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            // Same example round trip, feeding the NoAssociations search.
            return GetMidCertificadoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Obtém uma lista de todas as entidades filtradas por exemplo.
        /// </summary>
        /// <param name="entity">Exemplo para consulta.</param>
        /// <returns>Lista de todas as entidades filtradas.</returns>
        [Ignore()]
        public IEnumerable<MidCadastroCertificado> GetMidCadastroCertificadoByExampleNoAssociations(MidCadastroCertificado entity)
        {
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            // Same example round trip for registrations without associations.
            return GetMidCadastroCertificadoByEntitySearchNoAssociations(searchDefinition);
        }
        
        #endregion Serial

        #endregion

        #region GetBy BeltaroSeach

            #region Json

            /// <summary>
            /// Obtém uma lista de todas as entidades filtradas.
            /// </summary>
            /// <param name="serializedEntitySearch">Beltaro Search serializado.</param>
            /// <returns>Lista de todas as entidades filtradas.</returns>
            [Query(HasSideEffects = false)]
            [MidCertificadoQueryCustomAuthorization]
            [MidCertificadoQueryCustomAuthorizationAuto]
            public IQueryable<MidCertificado> GetJsonMidCertificadoByEntitySearch(string serializedEntitySearch)
            {
                // Forwards the serialized search unchanged. This wrapper carries the certificate
                // authorization attributes.
                return GetMidCertificadoByEntitySearch(serializedEntitySearch);
            }
            /// <summary>
            /// Obtém uma lista de todas as entidades filtradas.
            /// </summary>
            /// <param name="serializedEntitySearch">Beltaro Search serializado.</param>
            /// <returns>Lista de todas as entidades filtradas.</returns>
            [Query(HasSideEffects = false)]
            [MidCadastroCertificadoQueryCustomAuthorization]
            [MidCadastroCertificadoQueryCustomAuthorizationAuto]
            public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificadoByEntitySearch(string serializedEntitySearch)
            {
                // Forwards unchanged, carrying the registration authorization attributes.
                return GetMidCadastroCertificadoByEntitySearch(serializedEntitySearch);
            }

            /// <summary>
            /// Obtém uma lista de todas as entidades filtradas.
            /// </summary>
            /// <param name="serializedEntitySearch">Beltaro Search serializado.</param>
            /// <returns>Lista de todas as entidades filtradas.</returns>
            [Query(HasSideEffects = false)]
            [MidCertificadoQueryCustomAuthorization]
            [MidCertificadoQueryCustomAuthorizationAuto]
            public IQueryable<MidCertificado> GetJsonMidCertificadoByEntitySearchNoAssociations(string serializedEntitySearch)
            {
                return GetMidCertificadoByEntitySearchNoAssociations(serializedEntitySearch);
            }

            /// <summary>
            /// Obtém uma lista de todas as entidades filtradas.
            /// </summary>
            /// <param name="serializedEntitySearch">Beltaro Search serializado.</param>
            /// <returns>Lista de todas as entidades filtradas.</returns>
            [Query(HasSideEffects = false)]
            [MidCadastroCertificadoQueryCustomAuthorization]
            [MidCadastroCertificadoQueryCustomAuthorizationAuto]
            public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificadoByEntitySearchNoAssociations(string serializedEntitySearch)
            {
                return GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch);
            }
            #endregion Json

            #region Serial

            #region EntityQueryExpression

            #region MidCertificado

            /// <summary>
            /// Applies conditions on MidCertificado's computed properties as LINQ predicates over
            /// an already projected query. The query is taken by ref, so each matching condition
            /// narrows the caller's query.
            /// </summary>
            [Ignore()]
            private void SetMidCertificadoBusinessFilter(ref IQueryable<MidCertificado> query, List<EntitySearch> entitySearchList)
            {
                // An empty list leaves the query untouched.
                if (entitySearchList.Count > 0)
                {
                    int index;
                    string operation;
                    object value;
                    // Only searches whose EntityName is MidCertificado are examined.
                    if (entitySearchList.Where(e => e.EntityName == "MidCertificado").Any())
                    {
                        foreach (EntitySearch search in entitySearchList.Where(e => e.EntityName == "MidCertificado"))
                        {
                            // A Field expression whose value is IndicaCriptografado, or whose text
                            // is "true", starts a condition.
                            if (search.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString()) == "IndicaCriptografado" || (e.Value.ToString()) == "true")).Any())
                            {
                                foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString()) == "IndicaCriptografado" || (e.Value.ToString()) == "true")))
                                {
                                    // IndexOf returns the position of the first equal expression.
                                    // The expected layout is Field, Operator and Value at
                                    // consecutive positions.
                                    index = search.Expressions.IndexOf(expression);
                                    // The bounds check comes first. With Field at 4 in a list of
                                    // 7, Operator is at 5 and Value at 6. With only 6 items the
                                    // triple is incomplete and is skipped.
                                    if (index + 2 < search.Expressions.Count &&
                                        search.Expressions[index + 1].Name == "Operator" &&
                                        search.Expressions[index + 2].Name == "Value")
                                    {
                                        operation = search.Expressions[index + 1].Value.ToString();
                                        value = search.Expressions[index + 2].Value;

                                        // Null or empty values add no predicate.
                                        if (!value.IsNullOrEmpty())
                                        {
                                            // Only == and != apply to this boolean; any other
                                            // operator is ignored.
                                            switch (operation)
                                            {
                                                case "==":
                                                    // Unboxing needs the value to be boxed as bool, or
                                                    // it throws InvalidCastException. The local copy
                                                    // gives the lambda a fixed value to capture.
                                                    bool tmpIndicaCriptografado = (bool)value;
                                                    query = query.Where(r => r.IndicaCriptografado == tmpIndicaCriptografado);
                                                    break;
                                                case "!=":
                                                    bool tmpIndicaCriptografado1 = (bool)value;
                                                    query = query.Where(r => r.IndicaCriptografado != tmpIndicaCriptografado1);
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                            // The same triple scan runs for kpiStatus, which is also matched by
                            // the given field expression text.
                            if (search.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString()) == "kpiStatus" || (e.Value.ToString()) == "(int)EntityFunctions.DiffDays(DateTime.Now, entity0.DATA_VALIDADE_TERMINO)")).Any())
                            {
                                foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString()) == "kpiStatus" || (e.Value.ToString()) == "(int)EntityFunctions.DiffDays(DateTime.Now, entity0.DATA_VALIDADE_TERMINO)")))
                                {
                                    index = search.Expressions.IndexOf(expression);
                                    if (index + 2 < search.Expressions.Count &&
                                        search.Expressions[index + 1].Name == "Operator" &&
                                        search.Expressions[index + 2].Name == "Value")
                                    {
                                        operation = search.Expressions[index + 1].Value.ToString();
                                        value = search.Expressions[index + 2].Value;

                                        if (!value.IsNullOrEmpty())
                                        {
                                            // Six comparison operators are supported. Any other
                                            // operator leaves the query unchanged.
                                            switch (operation)
                                            {
                                                case "==":
                                                    // The value must be boxed as an int; a long or a
                                                    // string throws InvalidCastException. For example,
                                                    // "<" with 30 keeps the rows whose kpiStatus is
                                                    // below 30.
                                                    int tmpkpiStatus = (int)value;
                                                    query = query.Where(r => r.kpiStatus == tmpkpiStatus);
                                                    break;
                                                case "!=":
                                                    int tmpkpiStatus1 = (int)value;
                                                    query = query.Where(r => r.kpiStatus != tmpkpiStatus1);
                                                    break;
                                                case "<":
                                                    int tmpkpiStatus2 = (int)value;
                                                    query = query.Where(r => r.kpiStatus < tmpkpiStatus2);
                                                    break;
                                                case "<=":
                                                    int tmpkpiStatus3 = (int)value;
                                                    query = query.Where(r => r.kpiStatus <= tmpkpiStatus3);
                                                    break;
                                                case ">":
                                                    int tmpkpiStatus4 = (int)value;
                                                    query = query.Where(r => r.kpiStatus > tmpkpiStatus4);
                                                    break;
                                                case ">=":
                                                    int tmpkpiStatus5 = (int)value;
                                                    query = query.Where(r => r.kpiStatus >= tmpkpiStatus5);
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            #endregion

            #endregion

            /// <summary>
            /// Obtém uma lista de todas as entidades filtradas.
            /// </summary>
            /// <param name="serializedEntitySearch">Beltaro Search serializado.</param>
            /// <param name="skip">Registros a pular.</param>
            /// <param name="take">Registros a retornar.</param>
            /// <returns>Lista de todas as entidades filtradas.</returns>
            [Query(HasSideEffects = false)]
            [MidCertificadoQueryCustomAuthorization]
            [MidCertificadoQueryCustomAuthorizationAuto]
            public IQueryable<MidCertificado> GetJsonPagedMidCertificado(string serializedEntitySearch, int skip, int take)
            {
                // Forwards the search text, skip and take unchanged; GetPagedMidCertificado does
                // the paging.
                return GetPagedMidCertificado(serializedEntitySearch, skip, take);
            }


            /// <summary>
            /// Obtém uma lista de todas as entidades filtradas.
            /// </summary>
            /// <param name="serializedEntitySearch">Beltaro Search serializado.</param>
            /// <param name="skip">Registros a pular.</param>
            /// <param name="take">Registros a retornar.</param>
            /// <returns>Lista de todas as entidades filtradas.</returns>
            [Query(HasSideEffects = false)]
            [MidCadastroCertificadoQueryCustomAuthorization]
            [MidCadastroCertificadoQueryCustomAuthorizationAuto]
            public IQueryable<MidCadastroCertificado> GetJsonPagedMidCadastroCertificado(string serializedEntitySearch, int skip, int take)
            {
                // Forwards unchanged to the paged registration query.
                return GetPagedMidCadastroCertificado(serializedEntitySearch, skip, take);
            }

            #endregion Serial

        #endregion

        #region Update

        /// <summary>
        /// Atualiza uma entidade no contexto atual.
        /// </summary>
        /// <param name="entity">Entidade a ser alterada no banco de dados.</param>
        [Update()]
        [MidCertificadoUpdateCustomAuthorization]
        [MidCertificadoUpdateCustomAuthorizationAuto]
        public void UpdateMidCertificado(MidCertificado entity)
        {
            // IsSecure lasts for the whole service instance. Once one automatic authorization
            // succeeds, later calls on this instance skip the check.
            if (!IsSecure)
            {
                bool isSecure = true;
                // The automatic check runs only when the call did not arrive as this exact
                // operation. That covers calls from SaveEntities, SubmitData, another operation,
                // or calls with no service or authorization context. For a direct
                // UpdateMidCertificado operation the framework evaluates the method's
                // authorization attributes.
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateMidCertificado")
                {
                    MidCertificadoUpdateCustomAuthorizationAutoAttribute authorization = new MidCertificadoUpdateCustomAuthorizationAutoAttribute();
                    // The auto attribute is evaluated straight against this service. A denied
                    // result throws with its message, and nothing is applied.
                    AuthorizationResult authorizationResult = authorization.Authorize(this);
                    isSecure = authorizationResult == AuthorizationResult.Allowed;
                    if (!isSecure) throw new DomainException(authorizationResult.ErrorMessage);
                    // Sets the instance-wide flag, so later operations of any entity type on this
                    // instance skip their own checks.
                    IsSecure = true;
                }
            }
            // A null original means ApplyChanges receives only the current values for the update.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
        }

        #endregion

        #region Insert

        /// <summary>
        /// Insere uma entidade no contexto atual.
        /// </summary>
        /// <param name="entity">Entidade a ser inserida no banco de dados.</param>
        [MidCertificadoInsertCustomAuthorization]
        [MidCertificadoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertMidCertificado(MidCertificado entity)
        {
            // Same authorization pattern as the update, keyed on the InsertMidCertificado
            // operation name.
            if (!IsSecure)
            {
                bool isSecure = true;
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertMidCertificado")
                {
                    MidCertificadoInsertCustomAuthorizationAutoAttribute authorization = new MidCertificadoInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = authorization.Authorize(this);
                    isSecure = authorizationResult == AuthorizationResult.Allowed;
                    if (!isSecure) throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Attaches the entity as an insert. Its key is refreshed in Submit after the save.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
        }

        #endregion

        #region Delete

        /// <summary>
        /// Remove uma entidade no contexto atual.
        /// </summary>
        /// <param name="entity">Entidade a ser removida no banco de dados.</param>
        [Delete()]
        [MidCertificadoDeleteCustomAuthorization]
        [MidCertificadoDeleteCustomAuthorizationAuto]
        public void DeleteMidCertificado(MidCertificado entity)
        {
            // Same authorization pattern, keyed on the DeleteMidCertificado operation name.
            if (!IsSecure)
            {
                bool isSecure = true;
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteMidCertificado")
                {
                    MidCertificadoDeleteCustomAuthorizationAutoAttribute authorization = new MidCertificadoDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = authorization.Authorize(this);
                    isSecure = authorizationResult == AuthorizationResult.Allowed;
                    if (!isSecure) throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Marks the entity for deletion in the context. The row is removed when
            // PersistChangeSet saves.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
        }

        #endregion

            #region MidCadastroCertificado

            #region Update

            /// <summary>
            /// Atualiza uma entidade no contexto atual.
            /// </summary>
            /// <param name="entity">Entidade a ser alterada no banco de dados.</param>
            [Update()]
            [MidCadastroCertificadoUpdateCustomAuthorization]
            [MidCadastroCertificadoUpdateCustomAuthorizationAuto]
            public void UpdateMidCadastroCertificado(MidCadastroCertificado entity)
            {
                // Same authorization pattern for registrations, keyed on the
                // UpdateMidCadastroCertificado operation name.
                if (!IsSecure)
                {
                    bool isSecure = true;
                    if (this.AuthorizationContext == null || 
                        this.ServiceContext == null ||
                        this.ServiceContext.Operation == null ||
                        this.ServiceContext.Operation.Name != "UpdateMidCadastroCertificado")
                    {
                        MidCadastroCertificadoUpdateCustomAuthorizationAutoAttribute authorization = new MidCadastroCertificadoUpdateCustomAuthorizationAutoAttribute();
                        AuthorizationResult authorizationResult = authorization.Authorize(this);
                        isSecure = authorizationResult == AuthorizationResult.Allowed;
                        if (!isSecure) throw new DomainException(authorizationResult.ErrorMessage);
                        IsSecure = true;
                    }
                }
                // The change is skipped when the parent certificate is being deleted in the same
                // change set. With no parent, or no change set, it always applies. For example,
                // submitting a certificate delete together with an edit of its registration drops
                // the registration edit.
                if (entity.MidCertificado.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidCertificado) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
                {
                    // The parent is passed as an extra argument so ApplyChanges can relate the
                    // registration to it.
                    entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.MidCertificado);
                }
            }

            #endregion

            #region Insert

            /// <summary>
            /// Insere uma entidade no contexto atual.
            /// </summary>
            /// <param name="entity">Entidade a ser inserida no banco de dados.</param>
            [Insert()]
            [MidCadastroCertificadoInsertCustomAuthorization]
            [MidCadastroCertificadoInsertCustomAuthorizationAuto]
            public void InsertMidCadastroCertificado(MidCadastroCertificado entity)
            {
                // Same authorization pattern, keyed on the InsertMidCadastroCertificado operation
                // name.
                if (!IsSecure)
                {
                    bool isSecure = true;
                    if (this.AuthorizationContext == null || 
                        this.ServiceContext == null ||
                        this.ServiceContext.Operation == null ||
                        this.ServiceContext.Operation.Name != "InsertMidCadastroCertificado")
                    {
                        MidCadastroCertificadoInsertCustomAuthorizationAutoAttribute authorization = new MidCadastroCertificadoInsertCustomAuthorizationAutoAttribute();
                        AuthorizationResult authorizationResult = authorization.Authorize(this);
                        isSecure = authorizationResult == AuthorizationResult.Allowed;
                        if (!isSecure) throw new DomainException(authorizationResult.ErrorMessage);
                        IsSecure = true;
                    }
                }
                // Inserts follow the same rule and are skipped when the parent is deleted in this
                // change set.
                if (entity.MidCertificado.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidCertificado) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
                {
                    entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.MidCertificado);
                }
            }

            #endregion

            #region Delete

            /// <summary>
            /// Remove uma entidade no contexto atual.
            /// </summary>
            /// <param name="entity">Entidade a ser removida no banco de dados.</param>
            [Delete()]
            [MidCadastroCertificadoDeleteCustomAuthorization]
            [MidCadastroCertificadoDeleteCustomAuthorizationAuto]
            public void DeleteMidCadastroCertificado(MidCadastroCertificado entity)
            {
                // Same authorization pattern, keyed on the DeleteMidCadastroCertificado operation
                // name.
                if (!IsSecure)
                {
                    bool isSecure = true;
                    if (this.AuthorizationContext == null || 
                        this.ServiceContext == null ||
                        this.ServiceContext.Operation == null ||
                        this.ServiceContext.Operation.Name != "DeleteMidCadastroCertificado")
                    {
                        MidCadastroCertificadoDeleteCustomAuthorizationAutoAttribute authorization = new MidCadastroCertificadoDeleteCustomAuthorizationAutoAttribute();
                        AuthorizationResult authorizationResult = authorization.Authorize(this);
                        isSecure = authorizationResult == AuthorizationResult.Allowed;
                        if (!isSecure) throw new DomainException(authorizationResult.ErrorMessage);
                        IsSecure = true;
                    }
                }
                // Deletes are also skipped when the parent is deleted in the same change set.
                if (entity.MidCertificado.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidCertificado) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
                {
                    entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.MidCertificado);
                }
            }

            #endregion


            #endregion

        #endregion

        #region Invokes

        /// <summary>
        /// Importa Certificado e Captura seus dados para salvar na base.
        /// </summary>
        /// <param name="fileBytes">Arquivo contendo o certificado.</param>
        /// <param name="senha">Senha do arquivo do certificado.</param>
        /// <returns>MidCertificado com os dados capturados.</returns>
        [Invoke(HasSideEffects = true)]
        public MidCertificado ImportaCertificadoItem(byte[] fileBytes, string senha)
        {
            // Two catch blocks turn every failure into a DomainException. Cryptographic load
            // failures get the password message. Everything else, including the duplicate-serial
            // DomainException thrown below, is wrapped again with the import error prefix.
            try
            {
                // Carrega o certificado com a senha informada e lança exceção caso não seja compatível
                System.Security.Cryptography.X509Certificates.X509Certificate2 certificadoArquivo = new System.Security.Cryptography.X509Certificates.X509Certificate2(fileBytes, senha, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.MachineKeySet);
                // Verifica se Numero de Serie já cadastrado no Banco.
                ExtendedMID6601 dataContext = new ExtendedMID6601();
                // The duplicate check uses a new context, separate from the service's own. It
                // compares NR_SERIE with the certificate's serial text and runs at once through
                // FirstOrDefault.
                MID_CERTIFICADO certExistente = dataContext.MID_CERTIFICADO.Where(p => p.NR_SERIE == certificadoArquivo.SerialNumber).FirstOrDefault();

                if (certExistente != null)
                {
                    throw new DomainException("Número de série já cadastrado. " + certificadoArquivo.SerialNumber);
                }
                // The returned object is not saved here; the client has to submit it.
                MidCertificado midCerticado = new MidCertificado();
                // Keeps the original file bytes, so the stored content is the whole uploaded file.
                midCerticado.Conteudo = fileBytes;
                // Both validity dates are parsed from the certificate's date strings with
                // Convert.ToDateTime, which uses the current culture.
                midCerticado.DataValidadeInicio = Convert.ToDateTime(certificadoArquivo.GetEffectiveDateString());
                midCerticado.DataValidadeTermino = Convert.ToDateTime(certificadoArquivo.GetExpirationDateString());
                midCerticado.NrSerie = certificadoArquivo.SerialNumber;
                // The given password stays on the object unless the private-key probe below fails.
                midCerticado.Senha = senha;
                try
                {
                    // Exporting only the public parameters probes whether a usable private key is
                    // present. Any exception, including one from a null PrivateKey, replaces the
                    // password with the marker text.
                    certificadoArquivo.PrivateKey.ToXmlString(false);
                }
                catch
                {
                    midCerticado.Senha = "SEM CHAVE PRIVADA";
                }

                return midCerticado;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                // Any CryptographicException, such as a wrong password or an unreadable file, maps
                // to the invalid-password message.
                throw new DomainException("A Senha do Certificado é invalida, favor verificar.");
            }
            catch (Exception ex)
            {
                throw new DomainException(string.Format("Erro Importar Certificado: {0}", ex.ToString()));
            }
        }

        /// <summary>
        /// Criptografia da senha do certificado.
        /// </summary>
        /// <param name="senha">Senha do Certificado.</param>
        /// <returns>Sempre null.</returns>
        [Invoke(HasSideEffects = true)]
        public string Criptografa(string senha)
        {
            return null;
        }

        /// <summary>
        /// Descriptografia da senha do certificado.
        /// </summary>
        /// <param name="senha">Senha do Certificado.</param>
        /// <returns>Sempre null.</returns>
        [Invoke(HasSideEffects = true)]
        public string Descriptografa(string senha)
        {
            return null;
        }

        /// <summary>
        /// Selecionar todos os Emissores com a mesma Raiz
        /// </summary>
        /// <param name="EmissorMatriz">Emissor Matriz.</param>
        /// <param name="Cnpj">Cnpj do Emissor Matriz.</param>
        /// <param name="midCertificado">Cerfificado com base para Busca de Emissores</param>
        /// <returns>Emissores vinculados ao emissor matriz com a mesma raiz de CNPJ.</returns>
        [Invoke(HasSideEffects = true)]
        public List<MidCadastroCertificado> SelecionaEmissores(int? EmissorMatriz, string Cnpj, MidCertificado midCertificado)
        {
            // obtém raiz do cnpj a partir do certificado, caso não tenha obtém a partir do parâmetro
            string raizCnpjCpf = string.Empty;
            // The parameter rule's result decides whether a certificate must be present before
            // emissores can be selected.
            TcsParametrosRules parametrosTcs = new Beltaro.MID6601.BO.Classes.TcsParametrosRules();
            bool CnpjCertificado_Obrigatorio = parametrosTcs.IgnorarValidacaoRaizCnpjNosCadastros();

            bool ForcarCapturarRaizCnpj_Certificado = false;
            // When the rule returns true, a null certificate, or one with neither content nor
            // password, makes the call throw before any query runs.
            if (CnpjCertificado_Obrigatorio)
            {
                if (midCertificado == null)
                {
                    ForcarCapturarRaizCnpj_Certificado = true;
                }
                else if(midCertificado != null && (midCertificado.Conteudo == null && midCertificado.Senha.IsNullOrEmpty()))
                {
                    ForcarCapturarRaizCnpj_Certificado = true;
                }
            }
            if (ForcarCapturarRaizCnpj_Certificado)
            {
                throw new DomainException("Importe o certificado antes de Relacionar Emissores!");
            }

            // Any certificate passed in is asked for its CNPJ root, even when it has no content.
            if (midCertificado != null)
            {
                Beltaro.MID6601.BO.Classes.MidCertificadoRules rules = new Beltaro.MID6601.BO.Classes.MidCertificadoRules();
                // A root found in the certificate takes priority over the Cnpj argument.
                raizCnpjCpf = rules.BuscaRaizCnpjDoCertificado(midCertificado);
            }
            if (string.IsNullOrEmpty(raizCnpjCpf))
            {
                 // The fallback root is the first eight characters of Cnpj. Cnpj must then be
                 // non-null and at least eight characters long, or Substring throws. For example,
                 // "12345678000190" gives "12345678".
                 raizCnpjCpf = Cnpj.Substring(0, 8);
            }
            // Uses a new context rather than the service's ObjectContext, so nothing here is
            // tracked by the submit pipeline.
            ExtendedMID6601 dataContext = new ExtendedMID6601();
            // Joins each registration to its MID_PFJ row by the shared id and keeps those whose
            // matrix FK equals EmissorMatriz. The projected IdCadastroMatrizFk is the argument
            // itself.
            var dataReturn = from tMidCad in dataContext.MID_CADASTRO
                             join tMidPfj in dataContext.MID_PFJ on tMidCad.ID_CADASTRO equals tMidPfj.ID_MID_PFJ
                where tMidCad.ID_CADASTRO_MATRIZ_FK == EmissorMatriz
                select new MidCadastroCertificado
                {
                    IdCadastro = tMidCad.ID_CADASTRO,
                    CodigoPfj = tMidPfj.CODIGO_PFJ,
                    CnpjCpf = tMidPfj.CNPJ_CPF,
                    NomeFantasiaApelido = tMidPfj.NOME_FANTASIA_APELIDO,
                    IdCadastroMatrizFk = EmissorMatriz
                };

            // Keeps rows whose CnpjCpf starts with the same eight-character root. Root "12345678"
            // keeps "12345678000271" and drops "87654321000100". The query runs once, at ToList.
            dataReturn = dataReturn.Where(x => x.CnpjCpf.Substring(0, 8).Equals(raizCnpjCpf));
            return dataReturn.ToList();
        }

        #endregion
    }
}
