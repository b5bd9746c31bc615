/*
 * Serves the MidStatusSefazSolucao entity and two read-only lookup lists through a RIA domain
 * service over the MID6601 Entity Framework context, and saves client change sets inside a
 * database transaction. A save starts in Submit, which calls the entity save hooks and then
 * base.Submit; in RIA Services, base.Submit reaches PersistChangeSet, which opens the
 * TransactionScope. Back in Submit, keys of inserted entities are refreshed, temporary-to-real key
 * pairs are recorded when SaveEntities asked for them, and the scope is completed and then always
 * disposed. Queries turn a serialized EntitySearch into an Entity SQL predicate with parameters
 * and project the rows. The context, the current change set, the open scope and the key-mapping
 * flag are instance state shared by these methods.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidStatusSefazSolucaoDS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Security;
    using System.Xml.Linq;
    using System.Web;
    using System.Net.Mail;
    using Beltaro.Resources.Localization;
    using System.Transactions;
    using Beltaro;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.BO;
    using Beltaro.MID6601.EDM;

    /// <summary>
    /// Classe de 'DomainService' que aplica a lógica de negócios e de apresentação para a Entidade 'MID_STATUS_SEFAZ_SOLUCAO'.
    /// </summary>
    [MidStatusSefazSolucaoDSDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidStatusSefazSolucaoDSDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class MidStatusSefazSolucaoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext {

        /// <summary>
        /// When true, the Insert, Update and Delete methods skip their own authorization check and
        /// go straight to ApplyChanges.
        /// </summary>
        public Boolean IsSecure { get; set; }

        /// <summary>
        /// Handed to ExtendedMID6601 when CreateObjectContext builds the context, so headers set
        /// after the context exists are not passed on.
        /// </summary>
        public Dictionary<String, string> Headers { get; set; }

        /// <summary>
        /// Leaves the context null, so CreateObjectContext builds one on first use of
        /// ObjectContext.
        /// </summary>
        public MidStatusSefazSolucaoDSDomainService()
        {
            this.connectionString = "";
            this.dataContext = null;
            this.Headers = null;
        }

        public MidStatusSefazSolucaoDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public MidStatusSefazSolucaoDSDomainService(Dictionary<String, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// A context passed here is returned as is by CreateObjectContext, which then skips
        /// creating a context, setting the timeout and refreshing metadata.
        /// </summary>
        public MidStatusSefazSolucaoDSDomainService(MID6601 dataContext, Dictionary<String, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// The other constructors funnel into this one, passing "" and null for whatever they do
        /// not take.
        /// </summary>
        public MidStatusSefazSolucaoDSDomainService(string connectionString, MID6601 dataContext, Dictionary<String, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// True only while SaveEntities is running its Submit call; Submit reads it to decide
        /// whether to record key mappings after the save.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// The same list instance is cleared and refilled by each SaveEntities call, so a list
        /// returned earlier changes when SaveEntities runs again.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null, not an empty list, and leaves the mappings from the
            // previous call in place.
            if (changeSetEntries.Count == 0) return null;
            _keyMappings.Clear();

            // The flag must be set before Submit because the mapping loop runs inside Submit after
            // base.Submit returns.
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Created at most once per service instance by CreateObjectContext and reused for all
        /// queries and saves after that.
        /// </summary>
        MID6601 dataContext;
        string connectionString;

        /// <summary>
        /// Chamado pelo infra-estrutura do WCF RIA Services e permite que a aplicação do servidor personalize a lógica de inicialização depois que o objeto do 'Domain Service' for instanciado.
        /// </summary>
        /// <param name="context">Especifica o contexto do 'domain service' atual.</param>
        bool _isInitialized = false;

        /// <summary>
        /// The guard lets SubmitData call Initialize before every save without running base
        /// initialization twice or replacing the AuthorizationContext.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Authorization attributes on this service are evaluated against a context whose
                // service provider wraps this instance.
                this.AuthorizationContext = new AuthorizationContext(new MidStatusSefazSolucaoDSServiceProvider(this));
                this._isInitialized = true;
            }
        }

        #region Common methods
        
        /// <summary>
        /// Método implementado de 'DomainService', cria o ObjectContext em tempo de execução.
        /// </summary>
        /// <returns></returns>
        protected override MID6601 CreateObjectContext()
        {
            // Only the first call builds the context, and later calls return the same object.
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers);
                // Entity Framework reads CommandTimeout as seconds, so int.MaxValue is the largest
                // timeout the property accepts.
                dataContext.CommandTimeout = int.MaxValue;
                Beltaro.Data.ObjectContextExtensions.RefreshMetadata(this.dataContext);
            }

            return this.dataContext;
        }
        
        /// <summary>
        /// Obtém o change set atual.
        /// </summary>
        /// <returns>Se o change set não tiver valor, retorna nulo.</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Null until the first Submit call, and after that the change set used by the most
            // recent one.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Obtém o EDM MID6601.
        /// </summary>
        /// <returns>EDM MID6601.</returns>
        [Ignore]
        public new MID6601 GetEDM()
        {
            // The ObjectContext property of LinqToEntitiesDomainService obtains its context
            // through CreateObjectContext, so this returns the same lazily created context.
            return this.ObjectContext;
        }

        /// <summary>
        /// Adiciona alteração customizada no EDM.
        /// </summary>
        /// <param name="changedEntity">Entidade</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The change is only applied to the shared context, and nothing reaches the database
            // until SaveCustomChanges or a submit saves it.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Grava o registro no banco de dados.
        /// </summary>
        /// <param name="context">Contexto do DomainService.</param>
        /// <param name="changedEntity">Entidade a ser gravada.</param>
        /// <param name="originalEntity">Entidade original no caso de UPDATE ou DELETE.</param>
        /// <param name="operation">Operação a ser realizada.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Builds a one-entry change set with id 0, mapping the operation by enum name. For
            // example, ChangeOperation.Insert becomes DomainOperation.Insert, and Enum.Parse
            // throws ArgumentException for a name that DomainOperation lacks.
            System.ServiceModel.DomainServices.Server.ChangeSetEntry[] changeSetEntries = 
            { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            // Submit needs an initialized service, and the guard in Initialize makes repeated
            // calls harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Salva alterações.
        /// </summary>
        /// <param name="context">Contexto do 'domain service'.</param>
        /// <param name="entityChanges">Conjunto de alterações.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so no transaction is opened and nothing
            // is saved.
            if (entityChanges.Count == 0) return;

            List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>(); 
            for (int i = 0; i < entityChanges.Count;i++)
            {
                // The entry id is the list index, which keeps ids unique within the change set.
                // Three changes get ids 0, 1 and 2, and each operation is mapped to
                // DomainOperation by name as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));                
            }
           
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Salva o contexto atual.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves everything the shared context is tracking, outside Submit, so no
            // TransactionScope from PersistChangeSet wraps it and no key mappings are recorded.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
        #endregion

        #region Sobrescrita dos métodos de validação, salvamento e customização do change set

        /// <summary>
        /// This hook always returns true, so the early false return in Submit is never taken
        /// through it.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit, and so before RIA authorization, validation and persistence,
        /// letting each entity react to the save.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Only MidStatusSefazSolucao entries get the hook, each with the operation that the
            // change set reports for that entity.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidStatusSefazSolucao))
            {
                ((MidStatusSefazSolucao)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

        }

        /// <summary>
        /// Submit reaches this only when nothing was thrown and the validation hook did not stop
        /// the save, after the transaction scope has been disposed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método executado após a abertura de uma nova controller transaction.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método executado antes do fechamento da controller transaction.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Whatever this returns becomes both the change set that is saved and currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        
        /// <summary>
        /// Set at the start of every Submit and left in place afterwards for GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet and completed and disposed by Submit, so it lives only for
        /// the span of one Submit call.
        /// </summary>
        private TransactionScope transactionScope = null; 

        /// <summary>
        /// Wraps the base RIA submit so that commit, key refresh and key mapping happen in one
        /// place. Returns the base result, or false when the validation hook rejects the change
        /// set.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;
            try
            {
                // The adjusted change set replaces the parameter, so every later step, including
                // the base submit, uses the adjusted one.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // Returning here still runs the finally block, but OnSavedChanges is skipped.
                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }

                this.OnSavingChanges(changeSet);
                // In RIA Services, PersistChangeSet runs only when the earlier submit stages
                // raised no errors, so transactionScope can still be null after this call.
                result = base.Submit(changeSet);

                // Commits only when there are no errors and a scope was opened. A scope disposed
                // without Complete rolls the transaction back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyPropertyName = string.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // The first key property is read before the key refresh, so tempValue
                            // holds the value the client sent.
                            keyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                        }

                        // Only inserted entities of type Entity get RefreshKeys, so only their
                        // keys can change between the two reads.
                        if ((changeSetEntry.Entity is Entity) && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert))
                        {
                            ((Entity)changeSetEntry.Entity).RefreshKeys();
                        }
                        
                        if (this._controlKeyMapping)
                        {
                            // For entries that are not inserts, this read returns the same value
                            // as tempValue, but a mapping is still added for every entry.
                            realValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);

                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    // Marks the scope for commit, and the commit itself happens when the finally
                    // block disposes it.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                //Trata as exceções de unique constraint e relationship constraint que o RIA não trata sozinho.
                throw new System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on early return and on exceptions. Disposing without Complete
                // rolls back, and nulling the field lets the next Submit start without a scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, after the transaction has been committed
            // or rolled back.
            this.OnSavedChanges(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction when one exists and otherwise starts one at
            // ReadCommitted isolation. The scope is opened before base.PersistChangeSet so the
            // context's save enlists in it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            // Receives the base class ChangeSet property rather than currentChangeSet.
            this.OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }

        #endregion 

        /// <summary>
        /// Retorna as instâncias de LookUpMidSolucao.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LookUpMidSolucao> GetAllJsonLookUpMidSolucao()
        {
            // The Json variants differ from their siblings only by HasSideEffects=false, which
            // lets RIA clients call them with GET, while the true variants use POST.
            return this.GetLookUpMidSolucao(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Retorna as instâncias de LookUpMidSolucao.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LookUpMidSolucao> GetAllLookUpMidSolucao()
        {
            return this.GetLookUpMidSolucao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna as instâncias de LookUpMidSolucao segundo o critério de busca desejado.
        /// </summary>
        /// <param name="serializedEntitySearch">Configurações avançadas de busca.</param>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LookUpMidSolucao> GetLookUpMidSolucaoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMidSolucao(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna as instâncias de LookUpMidSolucao segundo o critério de busca desejado.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade desejada. Ex. Id, Name</param>
        /// <param name="serializedPropertyValue">Valor desejado para a propriedade selecionada.</param>
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LookUpMidSolucao> GetJsonLookUpMidSolucao(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMidSolucao(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Retorna as instâncias de LookUpMidSolucao segundo o critério de busca desejado.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade desejada. Ex. Id, Name</param>
        /// <param name="serializedPropertyValue">Valor desejado para a propriedade selecionada.</param>
        /// <param name="serializedEntitySearch">Configurações avançadas de busca.</param>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LookUpMidSolucao> GetLookUpMidSolucao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a search definition, a fresh EntitySearch over the MID_SOLUCAO entity set is
            // used. Either way, EntityName is then forced to the lookup type name.
            EntitySearch beltaroEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch() { EdmEntityName = "MID_SOLUCAO" } : serializedEntitySearch.StringToObject<EntitySearch>();
            beltaroEntitySearch.EntityName = "LookUpMidSolucao";

            // A value is parsed only when both the property name and the serialized value are
            // present, and otherwise no extra filter is added.
            object parsedPropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : serializedPropertyValue.StringToObject<object>();

            if (!parsedPropertyValue.IsNullOrEmpty())
            {
                // The "&&" joiner is added only when earlier expressions exist, so a lone filter
                // does not start with a condition.
                if (beltaroEntitySearch.Expressions.Count > 0)
                    beltaroEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                beltaroEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" is matched with Like, anything else with ==. For
                // example, "Sol%" gives Like, while "Sol" or 5 gives ==.
                beltaroEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (((parsedPropertyValue != null) && (parsedPropertyValue is System.String)) && (((string)parsedPropertyValue).Contains("%")) ? "Like" : "==")));
                beltaroEntitySearch.Expressions.Add(new EntitySearchExpression("Value", parsedPropertyValue));
            }

            string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (beltaroEntitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> beltaroEntitySearchs = new List<EntitySearch>();
                beltaroEntitySearchs.Add(beltaroEntitySearch);
                // Field names are rewritten against the LookUpMidSolucao type before the predicate
                // text and its ObjectParameter list are generated.
                List<EntitySearch> beltaroEntityTreatedSearch = EntitySearch.ReplaceFieldToFilterDataKey(beltaroEntitySearchs, typeof(LookUpMidSolucao), true);
                // The predicate is built with the alias "it", which is the alias that
                // ObjectQuery.Where expects in Entity SQL predicates.
                beltaroEntityTreatedSearch.GetEntityQueryExpression(ref predicate, parameters, "", "it", 0);
            }

            // An empty predicate becomes "true", which matches every row, so a call with no
            // criteria returns the whole table.
            if (predicate.IsNullOrEmpty())
                predicate = "true";

            // The query is deferred and the filter runs in the database. Only the id and solution
            // columns are projected into LookUpMidSolucao.
            var query = this.ObjectContext.MID_SOLUCAO.Where(predicate, parameters.ToArray())
                     .Select(entity => new LookUpMidSolucao
                     {
IdSolucao = entity.ID_SOLUCAO,
Solucao = entity.SOLUCAO
                     });
            return query;
        }
        /// <summary>
        /// Retorna as instâncias de LookUpMidStatusSefaz.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LookUpMidStatusSefaz> GetAllJsonLookUpMidStatusSefaz()
        {
            return this.GetLookUpMidStatusSefaz(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Retorna as instâncias de LookUpMidStatusSefaz.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LookUpMidStatusSefaz> GetAllLookUpMidStatusSefaz()
        {
            return this.GetLookUpMidStatusSefaz(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Retorna as instâncias de LookUpMidStatusSefaz segundo o critério de busca desejado.
        /// </summary>
        /// <param name="serializedEntitySearch">Configurações avançadas de busca.</param>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LookUpMidStatusSefaz> GetLookUpMidStatusSefazByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMidStatusSefaz(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Retorna as instâncias de LookUpMidStatusSefaz segundo o critério de busca desejado.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade desejada. Ex. Id, Name</param>
        /// <param name="serializedPropertyValue">Valor desejado para a propriedade selecionada.</param>
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LookUpMidStatusSefaz> GetJsonLookUpMidStatusSefaz(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMidStatusSefaz(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Retorna as instâncias de LookUpMidStatusSefaz segundo o critério de busca desejado.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade desejada. Ex. Id, Name</param>
        /// <param name="serializedPropertyValue">Valor desejado para a propriedade selecionada.</param>
        /// <param name="serializedEntitySearch">Configurações avançadas de busca.</param>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LookUpMidStatusSefaz> GetLookUpMidStatusSefaz(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Follows the same steps as GetLookUpMidSolucao, starting from the MID_STATUS_SEFAZ
            // entity set.
            EntitySearch beltaroEntitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch() { EdmEntityName = "MID_STATUS_SEFAZ" } : serializedEntitySearch.StringToObject<EntitySearch>();
            beltaroEntitySearch.EntityName = "LookUpMidStatusSefaz";

            object parsedPropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : serializedPropertyValue.StringToObject<object>();

            if (!parsedPropertyValue.IsNullOrEmpty())
            {
                if (beltaroEntitySearch.Expressions.Count > 0)
                    beltaroEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                beltaroEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                beltaroEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (((parsedPropertyValue != null) && (parsedPropertyValue is System.String)) && (((string)parsedPropertyValue).Contains("%")) ? "Like" : "==")));
                beltaroEntitySearch.Expressions.Add(new EntitySearchExpression("Value", parsedPropertyValue));
            }

            string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (beltaroEntitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> beltaroEntitySearchs = new List<EntitySearch>();
                beltaroEntitySearchs.Add(beltaroEntitySearch);
                List<EntitySearch> beltaroEntityTreatedSearch = EntitySearch.ReplaceFieldToFilterDataKey(beltaroEntitySearchs, typeof(LookUpMidStatusSefaz), true);
                beltaroEntityTreatedSearch.GetEntityQueryExpression(ref predicate, parameters, "", "it", 0);
            }

            if (predicate.IsNullOrEmpty())
                predicate = "true";

            // Three columns are projected: code, description and id.
            var query = this.ObjectContext.MID_STATUS_SEFAZ.Where(predicate, parameters.ToArray())
                     .Select(entity => new LookUpMidStatusSefaz
                     {
CodStatusSefaz = entity.COD_STATUS_SEFAZ,
DescrStatusSefaz = entity.DESCR_STATUS_SEFAZ,
IdStatusSefaz = entity.ID_STATUS_SEFAZ
                     });
            return query;
        }
        /// <summary>
        /// Método utilizado para retornar metadados da entidade em questão.
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <returns>String serializada como uma List&lt;BeltaroEntityReferenceInfo&gt; contendo metadados da entidade passada por parâmetro.</returns>
        [InvokeAttribute(HasSideEffects = false)]        
        public string GetJsonMetaData(string entityName)
        {
            // Json variant for GET, delegating to GetMetaData.
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Método utilizado para retornar metadados da entidade em questão.
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <returns>String serializada como uma List&lt;BeltaroEntityReferenceInfo&gt; contendo metadados da entidade passada por parâmetro.</returns>
        [InvokeAttribute(HasSideEffects = true)]        
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> beltaroEntitiesReferences = new List<BeltaroEntityReferenceInfo>();
            
            // Only the full type name of MidStatusSefazSolucao produces an entry. Any other name
            // serializes an empty list.
            if (entityName.InList("Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.MidStatusSefazSolucao"))
            {
                beltaroEntitiesReferences.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidStatusSefazSolucao",
                    NameSpace = "Beltaro.MID6601.BO.MidStatusSefazSolucaoDS",
                    ParentClassName = null,
                    DisplayName = "MidStatusSefazSolucao",
                    ClearMethodName = "ClearMidStatusSefazSolucao",
                    QueryMethodName = "GetPagedMidStatusSefazSolucao",
                    CountingMethodName = "GetMidStatusSefazSolucaoCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.MidStatusSefazSolucao"), false)
                });
            } 

            // The result is returned as a serialized string, not as objects, so clients must
            // deserialize it as a List of BeltaroEntityReferenceInfo.
            return Beltaro.Tools.SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntitiesReferences);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<MidStatusSefazSolucao> ClearJsonMidStatusSefazSolucao()
        {
            // Json variant for GET, returning the same single blank entity.
            return this.ClearMidStatusSefazSolucao();
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MidStatusSefazSolucao> ClearMidStatusSefazSolucao()
        {
            // Métodos do Ria Services necessitam que pelo menos uma entidade seja retornada para criar a entidade no lado cliente corretamente
            List<MidStatusSefazSolucao> lst = new List<MidStatusSefazSolucao>();
            // A single new entity, with no data loaded from the database.
            lst.Add(new MidStatusSefazSolucao());
            return lst;
        }

        /// <summary>
        /// Retorna as instâncias de MidStatusSefazSolucao.
        /// </summary>
        /// <returns>IQuerayable de MidStatusSefazSolucao.</returns>
        [QueryAttribute(HasSideEffects=false)]
        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto]
        [MidStatusSefazSolucaoQueryCustomAuthorization]
        public IQueryable<MidStatusSefazSolucao> GetJsonMidStatusSefazSolucao()
        {
            // Json variant of the full query, carrying the same two authorization attributes.
            return this.GetMidStatusSefazSolucao();
        }

        /// <summary>
        /// Retorna as instâncias de MidStatusSefazSolucao.
        /// </summary>
        /// <returns>IQuerayable de MidStatusSefazSolucao.</returns>
        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto]
        [MidStatusSefazSolucaoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<MidStatusSefazSolucao> GetJsonMidStatusSefazSolucaoNoAssociations()
        {
            // Json variant of the query without associations, carrying the same authorization
            // attributes.
            return this.GetMidStatusSefazSolucaoNoAssociations();
        }

        /// <summary>
        /// Adiciona uma pesquisa na WebCache do 'domain service'.
        /// </summary>
        /// <param name="entitySearchId">Identificador da pesquisa avançada.</param>
        /// <param name="searchDefinition">Definição da pesquisa avançada.</param>
        [InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The definition is stored under the Guid's string form, the same key the
            // EntitySearchId queries read back.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same Guid string key as AddEntitySearchId.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<MidStatusSefazSolucao> GetMidStatusSefazSolucaoByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast gives null when the cached value is not a string, and that null
            // is passed on as the search definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidStatusSefazSolucaoByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<MidStatusSefazSolucao> GetMidStatusSefazSolucaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as GetMidStatusSefazSolucaoByEntitySearchId, returning results without
            // associations.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidStatusSefazSolucaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MidStatusSefazSolucao> GetMidStatusSefazSolucaoByExample(MidStatusSefazSolucao entity)
        {
            // Builds the search from the example entity's values, then serializes it so it goes
            // through the same string-based search path as client calls.
            List<EntitySearch> entityObjectSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityObjectSearch);
            return this.GetMidStatusSefazSolucaoByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MidStatusSefazSolucao> GetMidStatusSefazSolucaoByExampleNoAssociations(MidStatusSefazSolucao entity)
        {
            List<EntitySearch> entityObjectSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Same steps as GetMidStatusSefazSolucaoByExample, returning results without
            // associations.
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityObjectSearch);
            return this.GetMidStatusSefazSolucaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects=false)]
        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto]
        [MidStatusSefazSolucaoQueryCustomAuthorization]
        public IQueryable<MidStatusSefazSolucao> GetJsonMidStatusSefazSolucaoByEntitySearch(string serializedEntitySearch)
        {
            // Json variant that adds the query authorization attributes.
            return this.GetMidStatusSefazSolucaoByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects=false)]
        [MidStatusSefazSolucaoQueryCustomAuthorization]
        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefazSolucao> GetJsonMidStatusSefazSolucaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Json variant that adds the query authorization attributes, returning results without
            // associations.
            return this.GetMidStatusSefazSolucaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidStatusSefazSolucaoQueryCustomAuthorizationAuto]
        [MidStatusSefazSolucaoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<MidStatusSefazSolucao> GetJsonPagedMidStatusSefazSolucao(string serializedEntitySearch, int skip, int take)
        {         
            // skip and take are passed through unchanged to the paged query.
            return this.GetPagedMidStatusSefazSolucao(serializedEntitySearch, skip, take);
        }

        [UpdateAttribute()]
        [MidStatusSefazSolucaoUpdateCustomAuthorization]
        [MidStatusSefazSolucaoUpdateCustomAuthorizationAuto]
        public void UpdateMidStatusSefazSolucao(MidStatusSefazSolucao entity)
        {
            // Para serviçoes chamados diretamente não serão executados pelo SubmitChanges, logo é validado se será executado um método esperado aqui
            if (!this.IsSecure)
            {
                // The manual check runs when the service is not marked secure and the current
                // operation is not UpdateMidStatusSefazSolucao, for example when other server code
                // calls this method directly. It then runs the Auto attribute's Authorize, and any
                // result other than Allowed throws with that result's message.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateMidStatusSefazSolucao"))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult vResult = new Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.MidStatusSefazSolucaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (vResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(vResult.ErrorMessage);
                    }
                }
            }

            // The update is applied with no original entity, and the database write happens later
            // in PersistChangeSet or SaveCustomChanges.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [MidStatusSefazSolucaoInsertCustomAuthorization]
        [MidStatusSefazSolucaoInsertCustomAuthorizationAuto]
        [InsertAttribute()]
        public void InsertMidStatusSefazSolucao(MidStatusSefazSolucao entity)
        {
            // Para serviçoes chamados diretamente não serão executados pelo SubmitChanges, logo é validado se será executado um método esperado aqui
            if (!this.IsSecure)
            {
                // Same check as in the update method, keyed on the name
                // InsertMidStatusSefazSolucao and using the Insert Auto attribute.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidStatusSefazSolucao"))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult vResult = new Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.MidStatusSefazSolucaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (vResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(vResult.ErrorMessage);
                    }
                }
            }

            // The entity is only added to the shared context here. RefreshKeys in Submit later
            // reads back the keys the database assigned.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [MidStatusSefazSolucaoDeleteCustomAuthorizationAuto]
        [MidStatusSefazSolucaoDeleteCustomAuthorization]
        [DeleteAttribute()]
        public void DeleteMidStatusSefazSolucao(MidStatusSefazSolucao entity)
        {
            // Para serviçoes chamados diretamente não serão executados pelo SubmitChanges, logo é validado se será executado um método esperado aqui
            if (!this.IsSecure)
            {
                // Same check as in the update method, keyed on the name
                // DeleteMidStatusSefazSolucao and using the Delete Auto attribute.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidStatusSefazSolucao"))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult vResult = new Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.MidStatusSefazSolucaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (vResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(vResult.ErrorMessage);
                    }
                }
            }

            // The deletion is only applied to the context and is written when the change set is
            // persisted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
   }
}
