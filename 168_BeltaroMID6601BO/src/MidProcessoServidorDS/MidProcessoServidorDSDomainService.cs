using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.Xml.Linq;
using Beltaro;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
    /// <summary>
    /// Classe que define comportamentos caracteristicos de um serviço de dominio.
    /// </summary>
    [EnableClientAccess()]
    [MidProcessoServidorDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewMidProcessoServidorDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MidProcessoServidorDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        // Para indicar que está a processar um checkin para evitar problemas nos métodos OnCreated
        private bool _controlKeyMapping;

        // Data Context externo
        private Beltaro.MID6601.EDM.MID6601 dataContext;
        private string connectionString;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        // Changeset corrente
        private ChangeSet currentChangeSet;

        // Propriedades que indicam que o serviço está seguro e os headers
        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// An empty connection string is stored; it is used only if CreateObjectContext has to
        /// build a context.
        /// </summary>
        public MidProcessoServidorDSDomainService()
            : this("", null, null)
        {
        }

        public MidProcessoServidorDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public MidProcessoServidorDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public MidProcessoServidorDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        public MidProcessoServidorDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Método que salva as entidades controlando os KeyMappings
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty list; callers must handle both.
            if( changeSetEntries.Count == 0 )
                return null;

            // Cleared per call because the same list object is returned; a caller holding a
            // previous result sees it emptied on the next save.
            _keyMappings.Clear();
            // Indica que a save deve controlar os KeyMappings
            _controlKeyMapping = true;
                // The flag must be set before Submit so the key mapping loop in Submit records
                // temporary to real keys; it is reset only if Submit returns, so an exception
                // leaves it true.
                Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        // Indica se o serviço de dominio já foi inicializado para evitar que o mesmo seja feito mais de uma vez.
        // Isto pode acontecer quando uma operação do serviço invoca método outro serviço local utilizando a
        // operação Submit.
        private bool _isInitialized = false;

        // Inicializa o serviço de dominio
        public override void Initialize(DomainServiceContext context)
        {
            // Guard so a nested local Submit does not reinitialize and replace the
            // AuthorizationContext already set up for this instance.
            if( _isInitialized == false )
            {
                base.Initialize(context);

                // Cria um authorization context que utiliza como service provider a propria instancia do domain service
                AuthorizationContext = new AuthorizationContext(new MidProcessoServidorDSServiceProvider(this));

                // Set only after base initialization and the authorization context succeed, so a
                // failure there lets a later call try again.
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Sobrescrita do método que cria o data context de acordo com o ConnectionString
        /// </summary>
        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            // A context passed to the constructor is reused as is; only when none was given is one
            // built from the connection string and headers.
            if( this.dataContext == null )
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, Headers);
                // int.MaxValue seconds effectively removes the command timeout for queries on this
                // context.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Método usado no código do cliente para pegar o current changeset
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Método para recuperar o EntityObject 
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Método para aplicar modificações na entidade antes da SaveChanges
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Quando changeset só vai parar no submit, esse apply vai tratar as associações
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Método para salvar dados como changeset
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Cria o ChangeSetEntry
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // inicializa esse dominio service com o contexto passado
            base.Initialize(context);

            // Salva 
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Método para salvar dados como changeset
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            // Cria os ChangeSetEntries
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            // inicializa esse dominio service com o contexto passado
            base.Initialize(context);

            // Salva 
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Método para salvar dados como changeset
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Método que ocorre antes de chamar o save do SqlData
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always true, so Submit never stops at validation here.
            return true;
        }

        /// <summary>
        /// Método que ocorre antes de chamar o save do SqlData
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Chama OnSavingChanges das próprias entidades
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoServidor))
            {
                ((MidProcessoServidor)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }

            // Chama OnSavingChanges das próprias entidades
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoServidorAgenda))
            {
                ((MidProcessoServidorAgenda)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }

            // Chama o OnSavingChanges estático das entidades
            MidProcessoServidor.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoServidor).ToArray());
            // The static handlers run after the per-entity ones, each receiving only the entries
            // of its own type; an empty array is passed when the changeset has none.
            MidProcessoServidorCadastro.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoServidorCadastro).ToArray());
            MidProcessoServidorAgenda.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoServidorAgenda).ToArray());
        }

        /// <summary>
        /// Método que ocorre depois que o save do SqlData ocorre
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            // Chama o OnSavedChanges das próprias entidades
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoServidorAgenda))
            {
                ((MidProcessoServidorAgenda)changeSetEntry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método que ajusta a hierarquia das entidades para salvar
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool needToRecreateChangeSet = false;

            // Ajusta a hierarquia das entidades filhas
            List<ChangeSetEntry> changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoServidor &&
                                                                                          e.Entity.GetType().Name == "MidProcessoServidor" && 
                                                                                          e.Associations == null && 
                                                                                          e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry changeSetEntry in changeSetEntries)
            {
                // Any entry whose hierarchy changed forces the changeset to be rebuilt from its
                // own entries so the adjusted associations are taken into account.
                if (((MidProcessoServidor)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    needToRecreateChangeSet = true;
            }

            // Caso tenha ajustado, recria o mesmo
            if (needToRecreateChangeSet)
            {
                // The rebuilt changeset replaces the caller's one; Submit stores this new instance
                // in currentChangeSet.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            return changeSet;
        }

        /// <summary>
        /// Método Submit para controle de transação
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnedValue = false;

            try
            {
                // Ajusta a hierarquia das entidades para salvar e guarda o current changeset para usar no get
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Chama o método OnValidatingChanges
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Chama o método OnSavingChanges
                OnSavingChanges(changeSet);

                // Tenta salvar
                returnedValue = base.Submit(changeSet);

                // Only a save with no errors that actually opened a transaction (PersistChangeSet
                // ran) gets here; if validation or authorization fails before persisting,
                // transactionScope stays null and nothing is completed, so the work is rolled back
                // when the scope is disposed.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // Caso seja checkin, precisa replicar a mudança nas temporarias
                    object realValue = null;
                    object tempValue = null;
                    string pkPropertyName = String.Empty;
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // Caso seja checkin, guarda o valor da pk
                        if (_controlKeyMapping)
                        {
                            // The key is read before RefreshKeys so tempValue holds the
                            // client-side temporary key; reading it after would record the real
                            // key twice. Only the first key property is used, so composite keys
                            // map just their first part.
                            pkPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(pkPropertyName);
                        }

                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();

                        // Caso seja checkin salva o keyMapping
                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys, so for an inserted entity this is the
                            // store-generated key. For updates and deletes RefreshKeys is not
                            // called and RealValue equals TempValue, e.g. TempValue -1 on insert
                            // may become RealValue 57, while an update of 12 maps 12 to 12.
                            realValue = changeSetEntry.Entity.GetPropertyValue(pkPropertyName);
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }

                    // Chama o OnTransactedChanges
                    OnTransactedChanges(changeSet);

                    // Complete must come after the key mappings are built and OnTransactedChanges
                    // runs; anything that throws before this line leaves the transaction
                    // uncommitted when it is disposed in finally.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a DomainException built from the message and the
                // inner exception of the original; the original exception object itself is not
                // passed on.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is disposed and cleared on every path, success or failure, so a later
                // Submit on the same instance starts from a null scope and cannot complete a stale
                // transaction.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Chama o método OnSavedChanges
            OnSavedChanges(changeSet);

            return returnedValue;
        }

        #region Controle de Transação

        // Escopo de transação
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Método que cria o scopo de transação
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // Created here rather than in Submit so only the persist step runs inside the
            // ReadCommitted transaction; Submit checks this field afterwards to know whether
            // persisting was reached. Required joins an ambient transaction when one exists.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            // Chama o método OnTransactingChanges
            OnTransactingChanges(this.ChangeSet);

            bool returnedValue = base.PersistChangeSet();
            
            return returnedValue;

        }
        #endregion

        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMprocesso com todos os registros
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMprocesso> GetAllJsonLookUpMprocesso()
        {
            return GetLookUpMprocesso(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMprocesso com todos os registros
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMprocesso> GetAllLookUpMprocesso()
        {
            return GetLookUpMprocesso(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMprocesso a partir de um EntitySearch serializado
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMprocesso> GetLookUpMprocessoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMprocesso(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMprocesso a partir de um campo e valor serializados no formato JSON
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMprocesso> GetJsonLookUpMprocesso(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMprocesso(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMprocesso a partir de um campo e valor serializados no formato JSON e EntitySearch do WCF RIA
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMprocesso> GetLookUpMprocesso(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Recupera o valor da propriedade para realizar a busca
            EntitySearch searchEntity = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_PROCESSO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));

            // Seta o nome da entidade
            searchEntity.EntityName = "LookUpMprocesso";

            // Caso tenha informado um campo e valor, cria as expressões de acordo com os valores
            object value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
            // A property filter is added only when both the name and a non-empty deserialized
            // value are present; otherwise the search runs with whatever the EntitySearch already
            // holds.
            if (!value.IsNullOrEmpty())
            {
                // Caso já tenha expressões, adiciona o && para concatenar com a nova expressão, caso contrário, não há nada a concatenar
                if (searchEntity.Expressions.Count > 0)
                    searchEntity.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                searchEntity.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % becomes a Like filter, e.g. "ABC%"; any other value,
                // including numbers, becomes an equality test.
                searchEntity.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%")) ? "Like" : "=="));
                searchEntity.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            // Recupera a expressão LINQ criada a partir da EntitySearch
            string linqEntitySearch = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (searchEntity.Expressions.Count > 0)
            {
                var searchEntityList = new List<EntitySearch> { searchEntity };
                var searchsByDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchEntityList, typeof(LookUpMprocesso), true);
                Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(searchsByDataKey, ref linqEntitySearch, parameters, "");
            }

            // Caso não tenha sido informado EntiySearch, usa o default =true
            if (linqEntitySearch.IsNullOrEmpty())
            {
                // With no expressions the dynamic Where receives "true", so all MID_PROCESSO rows
                // are returned.
                linqEntitySearch = "true";
            }

            // Recupera o LINQ EntityQuery
            ObjectQuery<MID_PROCESSO> rowsObjectQuery = this.ObjectContext.MID_PROCESSO.Where(linqEntitySearch, parameters.ToArray());

            // Recupera um IQueryable de JsonEntity LookUpMprocesso com os dados da LINQ EntityQuery.
            var rows = from entity in rowsObjectQuery
                       select new LookUpMprocesso
                                {
                                    DescrProcesso = entity.DESCR_PROCESSO,
                                    IdProcesso = entity.ID_PROCESSO,
};

        // Método que pode ser implementado para modificar o LINQ
        MidProcessoServidor.OnLookUpingMPROCESSO(ref rows, propertyName, searchEntity);

        // Retorna o EntityQuery de EntityDS
        return rows;
        }



        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMproduto com todos os registros
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetAllJsonLookUpMproduto()
        {
            return GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMproduto com todos os registros
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetAllLookUpMproduto()
        {
            return GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMproduto a partir de um EntitySearch serializado
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMprodutoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMproduto(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMproduto a partir de um campo e valor serializados no formato JSON
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetJsonLookUpMproduto(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMproduto(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMproduto a partir de um campo e valor serializados no formato JSON e EntitySearch do WCF RIA
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMproduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Recupera o valor da propriedade para realizar a busca
            EntitySearch searchEntity = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));

            // Seta o nome da entidade
            searchEntity.EntityName = "LookUpMproduto";

            // Caso tenha informado um campo e valor, cria as expressões de acordo com os valores
            object value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
            if (!value.IsNullOrEmpty())
            {
                // Caso já tenha expressões, adiciona o && para concatenar com a nova expressão, caso contrário, não há nada a concatenar
                if (searchEntity.Expressions.Count > 0)
                    searchEntity.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                searchEntity.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Same rule as the process lookup: a string with % is matched with Like, anything
                // else with ==.
                searchEntity.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%")) ? "Like" : "=="));
                searchEntity.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            // Recupera a expressão LINQ criada a partir da EntitySearch
            string linqEntitySearch = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (searchEntity.Expressions.Count > 0)
            {
                var searchEntityList = new List<EntitySearch> { searchEntity };
                var searchsByDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchEntityList, typeof(LookUpMproduto), true);
                Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(searchsByDataKey, ref linqEntitySearch, parameters, "");
            }

            // Caso não tenha sido informado EntiySearch, usa o default =true
            if (linqEntitySearch.IsNullOrEmpty())
            {
                // With no expressions the dynamic Where receives "true", so all MID_PRODUTO rows
                // are returned.
                linqEntitySearch = "true";
            }

            // Recupera o LINQ EntityQuery
            ObjectQuery<MID_PRODUTO> rowsObjectQuery = this.ObjectContext.MID_PRODUTO.Where(linqEntitySearch, parameters.ToArray());

            // Recupera um IQueryable de JsonEntity LookUpMproduto com os dados da LINQ EntityQuery.
            var rows = from entity in rowsObjectQuery
                       select new LookUpMproduto
                                {
                                    DescrProduto = entity.DESCR_PRODUTO,
                                    IdProduto = (int?)entity.ID_PRODUTO,
};



        // Retorna o EntityQuery de EntityDS
        return rows;
        }



        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMservidor com todos os registros
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservidor> GetAllJsonLookUpMservidor()
        {
            return GetLookUpMservidor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMservidor com todos os registros
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservidor> GetAllLookUpMservidor()
        {
            return GetLookUpMservidor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMservidor a partir de um EntitySearch serializado
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservidor> GetLookUpMservidorByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMservidor(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método utilizado para recuperar um EntityQuery de JsonEntity LookUpMservidor a partir de um campo e valor serializados no formato JSON
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservidor> GetJsonLookUpMservidor(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMservidor(propertyName, serializedPropertyValue, string.Empty);
        }
    }
}
