/*
 * Serves the CTB_ESPECIE_SERIE table as a domain service. Query operations project each row into a
 * CtbEspecieSerie object, and the insert, update and delete operations pass entities to
 * ApplyChanges on one shared object context. Every read follows the same steps: an inline
 * authorization check that is skipped once IsSecure is set, a serialized search list turned into
 * an Entity SQL Where clause, a fixed projection, extra LINQ filters on the computed FiltroRep and
 * TabelaRep columns, and a final CtbEspecieSerie.OnSearching hook. Writes go through Submit. The
 * base class runs the operation methods and then PersistChangeSet, which opens a ReadCommitted
 * TransactionScope. Submit then refreshes the keys of inserted entities, can record key values
 * from before and after that refresh, and completes and disposes the scope.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using System.Transactions;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbEspecieSerie
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// Entitie Business Layer component for CtbEspecieSerie
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewLjEtlCtbEspecieSerieDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))] 
    [LjEtlCtbEspecieSerieDomainServiceCustomAuthorization]
    public class LjEtlCtbEspecieSerieDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        //controle
        private bool _controlKeyMapping = false;
        
        //Objeto de contexto corrente
        private POS9531 dataContext;
        
        // String de conexão do objeto de contexto
        private string connectionString;
        
        // Indica se inicialização do DomainService foi executado
        private bool _isInitialized = false;
        
        // Objeto de transação
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Set only by PersistChangeSet and cleared in Submit's finally block, so it is non-null
        /// only between the persist step of one Submit and the end of that Submit; Submit uses this
        /// non-null state to decide whether to refresh keys and complete the transaction.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Indica se a autorização automática deste Domain Service já foi verificada.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Headers retornados pelo ModuleInit e que serão usados para criar a conexão com o EDM
        ///</summary>
        public Dictionary<string,string> Headers {get;set;}

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        /// 
        public LjEtlCtbEspecieSerieDomainService() : this("", null, null) {}

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        /// 
        public LjEtlCtbEspecieSerieDomainService(string connectionString) : this(connectionString, null, null){}


        /// <summary>
        /// Construtor padrão.
        /// </summary>
        /// 
        public LjEtlCtbEspecieSerieDomainService(Dictionary<string,string> headers) : this("", null, headers) {}


        /// <summary>
        /// Construtor padrão.
        /// </summary>
        /// 
        public LjEtlCtbEspecieSerieDomainService(POS9531 dataContext, Dictionary<string,string> headers) : this("", dataContext, headers) {}



        /// <summary>
        /// Construtor padrão.
        /// </summary>
        /// 
        public LjEtlCtbEspecieSerieDomainService(string connectionString, POS9531 dataContext, Dictionary<string,string> headers)
        {
            // An empty string is what the parameterless and header-only constructors pass; it is
            // used only if CreateObjectContext has to build a context itself.
            this.connectionString = connectionString;
            // When a context is supplied here, CreateObjectContext returns it unchanged, so the
            // caller controls its connection, timeout and lifetime.
            this.dataContext = dataContext;
            // Headers are passed into the ExtendedPOS9531 constructor when the context is created
            // lazily; with a supplied context they are not used by this class.
            Headers = headers;
        }

        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true; SaveEntities clears it and
        /// returns this same instance, so a later SaveEntities call empties the list a caller may
        /// still hold.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #region Implementação de mapeamento de chaves em submit
        /// <summary>
        /// Salva a lista de entidades da mesma forma utilizada no momento que é chamado o metodo submitData do service
        /// </summary>
        /// <param name="changeSetEntries">Lista de ChangeSetEntry ao invés da lista de EntityChange</param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {            
            // An empty list returns null rather than an empty mapping list, and no Submit runs, so
            // callers must handle null.
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing before the submit keeps mappings from an earlier call out of this result.
            this._keyMappings.Clear();

            // The flag tells Submit to read each entity's first key value before and after the key
            // refresh and to record both; it must be set before Submit and reset after, because
            // Submit reads it for every entry.
            this._controlKeyMapping = true;

            // Wraps the entries in a ChangeSet and goes through the overridden Submit, so the same
            // authorization, operation methods, transaction scope and key refresh apply as for a
            // client submit.
            this.Submit(new ChangeSet(changeSetEntries));

            // If Submit throws, this line is not reached and the flag keeps its true value until
            // the next SaveEntities call resets it.
            this._controlKeyMapping = false;

            // Holds one DataKeyMapping per entry, in change set order, but only if the transaction
            // scope existed after base.Submit and the change set had no errors; otherwise the list
            // is empty.
            return this._keyMappings;
        }
        #endregion

        /// <summary>
        /// Inicializa o DomainService
        /// </summary>
        /// <param name="context">Contexto do DomainService</param>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes repeated Initialize calls cheap: only the first one initializes the
            // base class and builds the authorization context.
            if (this._isInitialized == false)
            {
                base.Initialize(context);                
                // The AuthorizationContext built here is what the inline checks in every operation
                // test for null; until Initialize has run it is null, so those checks fall through
                // to the explicit authorization attribute call.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlCtbEspecieSerieServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Cria objeto de contexto de negocio compatível com os objetos do dominio no EDM
        /// </summary>
        /// <returns>Objeto de contexto de negócio.</returns>  
        protected override POS9531 CreateObjectContext()
        {
            // Lazy creation: the first access to ObjectContext builds the context, and every later
            // access, including from GetEDM and ApplyChanges calls, reuses it.
            if (this.dataContext == null)
            {
                // Built from the stored connection string and headers; with the parameterless
                // constructor the connection string is empty.
                this.dataContext = new ExtendedPOS9531(this.connectionString, this.Headers);
                // int.MaxValue seconds lets long ETL queries run without a command timeout.
                this.dataContext.CommandTimeout = int.MaxValue;
                // Called once right after construction, before the context is handed to the base
                // class.
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Returns the change set stored by the most recent Submit, including one that failed
        /// validation or threw; it is null before any Submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        
        /// <summary>
        /// Recupera a instancia atual do EDM
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public POS9531 GetEDM()
        {
            // Accessing ObjectContext goes through CreateObjectContext, so this also forces lazy
            // creation of the context.
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change directly to the object context without Submit, so no
        /// authorization, no transaction scope and no key refresh take place; SaveCustomChanges
        /// must be called afterwards to write it.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Submits a single entity change as a one-entry change set with id 0.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Enum.Parse maps ChangeOperation to DomainOperation by member name, for example
            // Insert to DomainOperation.Insert; a ChangeOperation name with no DomainOperation
            // member of the same name makes Parse throw ArgumentException.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity,
                (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Calls the base initializer directly instead of the guarded Initialize override, so
            // it runs on every call and does not create the AuthorizationContext or set
            // _isInitialized.
            base.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        /// Batch form of SubmitData: the whole list becomes one ChangeSet and is persisted inside
        /// one Submit.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {            
            // An empty list does nothing at all, not even initialization.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its position in the list, so ids run from 0 to Count - 1 and
                // are unique within the change set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                                   (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            base.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Writes whatever AddCustomChanges or other direct context edits left pending;
        /// AcceptAllChangesAfterSave resets the tracked entities to unchanged after a successful
        /// save.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Always returns true, so Submit's early return false is never taken.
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
        /// Returns the change set unchanged; Submit stores this return value as the current change
        /// set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Wraps the base submit. The base class authorizes, runs the Insert, Update and Delete
        /// methods below and then calls PersistChangeSet, which opens transactionScope. After that,
        /// this method refreshes keys and completes the scope.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Storing the change set before anything else lets GetChangeSet return it even if
                // a later step throws.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Returning here still runs the finally block, which disposes any open scope.
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // When persisting fails or the change set has errors, HasError is true and the
                // block below is skipped, so the scope is disposed without Complete and the
                // transaction rolls back.
                result = base.Submit(changeSet);

                // Both conditions must hold: a clean change set and a scope opened by
                // PersistChangeSet; a submit whose persist step never ran has no scope, so no key
                // refresh, key mapping or completion happens.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realKeyValue = null;
                    object tmpKeyValue = null;
                    string keyFieldName = string.Empty;

                    // Runs inside the still-open transaction scope, so any database reads that
                    // RefreshKeys needs happen before the commit.
                    foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is recorded, so for a composite key the
                            // other key columns are left out of the mapping; First throws if the
                            // entity type reports no key properties.
                            keyFieldName = item.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so for an insert this is the value the
                            // client sent.
                            tmpKeyValue = item.Entity.GetPropertyValue(keyFieldName);
                        }

                        //se a entidade atual herda de Entity atualiza as propriedades que sao chaves primarias
                        if (item.Entity is Entity)
                        {
                            // Only inserted entities get their keys refreshed; updated and deleted
                            // entities keep the key they came with.
                            if (changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                            {
                                ((Entity)item.Entity).RefreshKeys();
                            }
                        }

                        // Read after the refresh: if an inserted entity held key 0 before and 57
                        // after, the mapping records TempValue 0 and RealValue 57; for updates and
                        // deletes no refresh happens between the two reads.
                        if (this._controlKeyMapping)
                        {
                            realKeyValue = item.Entity.GetPropertyValue(keyFieldName);
                            
                            // The entity's full type name keeps mappings for different entity
                            // types apart when keys overlap.
                            this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = item.Entity.GetType().FullName,
                                RealValue = realKeyValue,
                                TempValue = tmpKeyValue
                            });
                        }
                    }

                    // Called while the transaction is still open, just before it is committed.
                    OnTransactedChanges(changeSet);
                    // Complete only marks the scope for commit; the commit itself happens when the
                    // finally block disposes the scope.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from Complete or from the key refresh, reaches the
                // caller as a DomainException carrying the original message and the original
                // exception's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing an uncompleted scope rolls back; resetting the field to null lets the
                // next PersistChangeSet create a new scope and keeps a later Submit from seeing
                // this one.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Runs only when no exception escaped, after the scope has been disposed and the
            // transaction committed or rolled back.
            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// Called by the base Submit after the operation methods have applied their changes to the
        /// context; the scope opened here stays open after this method returns so that Submit can
        /// refresh keys inside the same transaction.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction if one already exists,
            // otherwise it starts a new one; ReadCommitted reads only committed data from other
            // transactions.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            OnTransactingChanges(base.ChangeSet);

            // The base call saves the object context inside the scope just opened; its result is
            // returned unchanged to the base Submit.
            bool result = base.PersistChangeSet();
            return result;
        }

        /// <summary>
        /// Obtém meta-dados de uma entidade do PriviNia em formato JSON, o formato padrão para WM
        /// </summary>
        /// <param name="entityName">Nome completo de uma entidade com namespace no PriviNia; Ex: Beltaro.Erp.Bo.Est.EntEstoque</param>
        /// <returns>Meta-dados de uma entidade em JSON no formato padrão para WM.</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Same result as GetMetaData; only the HasSideEffects setting differs.
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Obtém meta-dados de uma entidade do PriviNia
        /// </summary>
        /// <param name="entityName">Nome completo de uma entidade com namespace no PriviNia; Ex: Beltaro.Erp.Bo.Est.EntEstoque</param>
        /// <returns>Meta-dados de uma entidade.</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Returned empty, and serialized as such, for any entity name other than the one
            // handled below.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // The name must match the full type name exactly, namespace included.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCtbEspecieSerie.CtbEspecieSerie"))
            {
                result.Add(new BeltaroEntityReferenceInfo 
                { 
                    ClassName = "CtbEspecieSerie",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlCtbEspecieSerie",
                    ParentClassName = null,
                    DisplayName = "CtbEspecieSerie", 
                    ClearMethodName = "ClearCtbEspecieSerie",
                    QueryMethodName = "GetPagedCtbEspecieSerie",
                    CountingMethodName = "GetCtbEspecieSerieCounting",
                    Properties = typeof(CtbEspecieSerie).GetFunctionalPoints(false)
                });
            }

            // The list is serialized to a string, so callers receive text rather than objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

		
        /// <summary>
        /// Obtém uma entidade CtbEspecieSerie com valores padrão em formato JSON, o formato padrão para WM
        /// </summary>
        /// <returns>Uma entidade CtbEspecieSerie com valores padrão em JSON no formato padrão para WM.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<CtbEspecieSerie> ClearJsonCtbEspecieSerie()
        {
            // Same single default entity as ClearCtbEspecieSerie; only the HasSideEffects setting
            // differs.
            return this.ClearCtbEspecieSerie();
        }

        /// <summary>
        /// Obtém uma entidade CtbEspecieSerie com valores padrão
        /// </summary>
        /// <returns>Uma entidade CtbEspecieSerie com valores padrão</returns>        
        /// 
        [Query(HasSideEffects = true)]
        public IEnumerable<CtbEspecieSerie> ClearCtbEspecieSerie()
        {
            // Gives clients one entity with the default values set by the CtbEspecieSerie
            // constructor; nothing is read from the database.
            return new List<CtbEspecieSerie> { new CtbEspecieSerie() };
        }
        

        /// <summary>
        /// Obtém entidades CtbEspecieSerie em formato JSON, o formato padrão para WM
        /// </summary>
        /// <returns>Lista de todas as entidades CtbEspecieSerie em JSON no formato padrão para WM.</returns>
        [CtbEspecieSerieQueryCustomAuthorization, CtbEspecieSerieQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<CtbEspecieSerie> GetJsonCtbEspecieSerie()
        {
            // Delegates to GetCtbEspecieSerie, so this operation's name is also on that method's
            // skip list for the inline authorization check.
            return this.GetCtbEspecieSerie();
        }

        /// <summary>
        /// Obtém todas as entidades CtbEspecieSerie.
        /// </summary>
        /// <returns>Lista de todas as entidades CtbEspecieSerie.</returns>
        [Query(HasSideEffects = true)]
        [CtbEspecieSerieQueryCustomAuthorizationAuto, CtbEspecieSerieQueryCustomAuthorization]
        public IQueryable<CtbEspecieSerie> GetCtbEspecieSerie()
        {
            // Once any inline check has passed, IsSecure stays true for this instance and later
            // calls skip every inline check, for all operations.
            if (!this.IsSecure)
            {
                // The inline check is skipped when an authorization context exists and the running
                // operation is this method or its JSON counterpart, because the framework has
                // already evaluated the authorization attributes on that operation; it runs when
                // the method is reached from another operation or outside a service context.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && ",GetCtbEspecieSerie,GetJsonCtbEspecieSerie,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // A new attribute instance is created and evaluated against this service; any
                    // result other than Allowed stops the query with that result's message.
                    AuthorizationResult authorizationResult = new CtbEspecieSerieQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            // Ordered by DATA_PARA_TRANSFERENCIA. FiltroRep is built in SQL:
            // SqlFunctions.StringConvert right-aligns the number in a ten-character field and Trim
            // removes the padding, so ESPECIE_SERIE 5 gives FiltroRep "ESPECIE_SERIE=5". TabelaRep
            // is the same constant on every row.
            IQueryable<CtbEspecieSerie> result = this.ObjectContext.CTB_ESPECIE_SERIE.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new CtbEspecieSerie { DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DescEspecieSerie = entity0.DESC_ESPECIE_SERIE, EspecieSerie = entity0.ESPECIE_SERIE, NumeroModeloFiscal = entity0.NUMERO_MODELO_FISCAL, FiltroRep = "ESPECIE_SERIE=" + SqlFunctions.StringConvert((decimal)entity0.ESPECIE_SERIE).Trim(), TabelaRep = "CTB_ESPECIE_SERIE" });
            // The hook receives the query by reference and can replace it; false is passed here,
            // while the NoAssociations and paged variants pass true.
            CtbEspecieSerie.OnSearching(ref result, false, null);

            return result;
        }

        /// <summary>
        /// Obtém entidades CtbEspecieSerie em formato JSON, o formato padrão para WM
        /// </summary>
        /// <returns>Lista de todas as entidades CtbEspecieSerie em JSON no formato padrão para WM.</returns>
        [CtbEspecieSerieQueryCustomAuthorization, CtbEspecieSerieQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<CtbEspecieSerie> GetJsonCtbEspecieSerieNoAssociations()
        {
            // Delegates to GetCtbEspecieSerieNoAssociations, which lists this operation's name
            // among the ones that skip its inline check.
            return this.GetCtbEspecieSerieNoAssociations();
        }

        /// <summary>
        /// Obtém todas as entidades CtbEspecieSerie e todos os seus resultados.
        /// </summary>
        /// <returns>Lista de todas as entidades CtbEspecieSerie e todos os seus resultados.</returns>
        [Query(HasSideEffects = true)]
        [CtbEspecieSerieQueryCustomAuthorizationAuto, CtbEspecieSerieQueryCustomAuthorization]
        public IQueryable<CtbEspecieSerie> GetCtbEspecieSerieNoAssociations()
        {
            // Same inline authorization rule as GetCtbEspecieSerie, with this method's own pair of
            // operation names.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && ",GetCtbEspecieSerieNoAssociations,GetJsonCtbEspecieSerieNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new CtbEspecieSerieQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            // Same projection and ordering as GetCtbEspecieSerie; the only difference is the true
            // passed to OnSearching below.
            IQueryable<CtbEspecieSerie> result = this.ObjectContext.CTB_ESPECIE_SERIE.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new CtbEspecieSerie { DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DescEspecieSerie = entity0.DESC_ESPECIE_SERIE, EspecieSerie = entity0.ESPECIE_SERIE, NumeroModeloFiscal = entity0.NUMERO_MODELO_FISCAL, FiltroRep = "ESPECIE_SERIE=" + SqlFunctions.StringConvert((decimal)entity0.ESPECIE_SERIE).Trim(), TabelaRep = "CTB_ESPECIE_SERIE" });
            CtbEspecieSerie.OnSearching(ref result, true, null);

            return result;
        }

        /// <summary>
        /// Salva um identificador de pesquisa genérica para ser recuperado em consulta subsequente
        /// </summary>
        /// <param name="entitySearchId">Identificador único de uma pesquisa genérica de Entity Field, este foi gerado na chamada do BeltaroServiceClient.GetEntityList</param>
        /// <param name="searchDefinition">Definição da pesquisa, este conteudo foi gerado na chamada do BeltaroServiceClient.GetEntityList usando o método EntitySearch.WriteQueryFromEntityExpression</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is cached under the Guid's string form so that the ById query
            // methods can find it in a later request.
            entitySearchId.ToString().AddWebCache(searchDefinition, 8);
        }

        /// <summary>
        /// Remove o identificador de pesquisa genérica para ser recuperado em consulta subsequente
        /// </summary>
        /// <param name="entitySearchId">Identificador único de uma pesquisa genérica de Entity Field, este foi gerado na chamada do BeltaroServiceClient.GetEntityList</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition; ById queries made after this get no cached string.
            entitySearchId.ToString().RemoveWebCache();
        }

        /// <summary>
        /// Obtém entidades CtbEspecieSerie por ID de pesquisa genérica, este método somente funcionará após chamar AddEntitySearchId.
        /// </summary>
        /// <param name="entitySearchId">Identificador único de uma pesquisa genérica de Entity Field, este foi gerado na chamada do BeltaroServiceClient.GetEntityList</param>
        /// <returns>Lista de todas as entidades CtbEspecieSerie.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<CtbEspecieSerie> GetCtbEspecieSerieByEntitySearchId(Guid entitySearchId)
        {
            // If the cache holds nothing, or something that is not a string, the as cast yields
            // null, and the search method treats null as no filter and returns every row.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            // Delegates with the cached string, so the search method's inline authorization runs
            // here, because this operation's name is not on its skip list.
            return this.GetCtbEspecieSerieByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém todas as entidades CtbEspecieSerie e todos os seus resultados por ID de pesquisa genérica, este método somente funcionará após chamar AddEntitySearchId.
        /// </summary>
        /// <param name="entitySearchId">Identificador único de uma pesquisa genérica de Entity Field, este foi gerado na chamada do BeltaroServiceClient.GetEntityList</param>
        /// <returns>Lista de todas as entidades CtbEspecieSerie e todos os seus resultados.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<CtbEspecieSerie> GetCtbEspecieSerieByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;
            return this.GetCtbEspecieSerieByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<CtbEspecieSerie> GetCtbEspecieSerieByExample(CtbEspecieSerie entity)
        {
            // Builds search criteria from the sample entity's values; only criteria that
            // ReadQueryFromEntityObject produces take part in the filter.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is serialized and then deserialized again by the search method, so example
            // searches follow exactly the same path as client string searches.
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return this.GetCtbEspecieSerieByEntitySearch(searchDefinition);
        }

        [Ignore]
        public IEnumerable<CtbEspecieSerie> GetCtbEspecieSerieByExampleNoAssociations(CtbEspecieSerie entity)
        {
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return this.GetCtbEspecieSerieByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// Obtém entidades CtbEspecieSerie utilizando pesquisa genérica e em formato JSON, o formato padrão para WM
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros de uma pesquisa genérica serializada filtrando atributos de uma entidade</param>
        /// <returns>Lista de todas as entidades CtbEspecieSerie em JSON no formato padrão para WM.</returns>
        [Query(HasSideEffects = false)]
        [CtbEspecieSerieQueryCustomAuthorization, CtbEspecieSerieQueryCustomAuthorizationAuto]
        public IQueryable<CtbEspecieSerie> GetJsonCtbEspecieSerieByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to the search method, whose skip list names this operation.
            return this.GetCtbEspecieSerieByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém todas as entidades CtbEspecieSerie utilizando pesquisa genérica 
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros de uma pesquisa genérica serializada filtrando atributos de uma entidade</param>
        /// <returns>Lista de todas as entidades CtbEspecieSerie.</returns>
        [Query(HasSideEffects = true)]
        [CtbEspecieSerieQueryCustomAuthorizationAuto, CtbEspecieSerieQueryCustomAuthorization]
        public IQueryable<CtbEspecieSerie> GetCtbEspecieSerieByEntitySearch(string serializedEntitySearch)
        {

            // Same inline authorization rule as the other queries, keyed to this method and its
            // JSON counterpart.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && ",GetCtbEspecieSerieByEntitySearch,GetJsonCtbEspecieSerieByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new CtbEspecieSerieQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            // A null or empty string becomes an empty list, which leads to an always-true Where
            // below and the full table.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();

            // The Entity SQL expression is built from this returned list, while the business
            // filter and OnSearching below receive the list exactly as it was deserialized.
            List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbEspecieSerie), true);

            // Fills entityExpression and entityParameters together; "it" matches the default alias
            // ObjectQuery uses in Entity SQL predicates, and the empty string and 0 are passed
            // through as given.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref entityExpression, entityParameters, 
                String.Empty, "it", 0);

            // "true" keeps ObjectQuery.Where valid when no criteria produced an expression, and
            // matches every row.
            if (entityExpression.IsNullOrEmpty())
                entityExpression = "true";

            // The Entity SQL filter runs on the raw table before the projection; FiltroRep and
            // TabelaRep do not exist on the raw rows, and criteria on them are applied later by
            // SetCtbEspecieSerieBusinessFilter.
            IQueryable<CtbEspecieSerie> result = this.ObjectContext.CTB_ESPECIE_SERIE.Where(entityExpression, entityParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new CtbEspecieSerie { DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DescEspecieSerie = entity0.DESC_ESPECIE_SERIE, EspecieSerie = entity0.ESPECIE_SERIE, NumeroModeloFiscal = entity0.NUMERO_MODELO_FISCAL, FiltroRep = "ESPECIE_SERIE=" + SqlFunctions.StringConvert((decimal)entity0.ESPECIE_SERIE).Trim(), TabelaRep = "CTB_ESPECIE_SERIE" });

            // Adds LINQ conditions on the computed FiltroRep and TabelaRep columns, which the
            // Entity SQL Where on the raw table cannot express.
            this.SetCtbEspecieSerieBusinessFilter(ref result, entitySearchList);
            // Called last, so the hook sees the query with every filter already applied.
            CtbEspecieSerie.OnSearching(ref result, false, entitySearchList);

            return result;
        }

        /// <summary>
        /// Obtém entidades CtbEspecieSerie utilizando pesquisa genérica e em formato JSON, o formato padrão para WM
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros de uma pesquisa genérica serializada filtrando atributos de uma entidade</param>
        /// <returns>Lista de todas as entidades CtbEspecieSerie em JSON no formato padrão para WM.</returns>
        [Query(HasSideEffects = false)]
        [CtbEspecieSerieQueryCustomAuthorization, CtbEspecieSerieQueryCustomAuthorizationAuto]
        public IQueryable<CtbEspecieSerie> GetJsonCtbEspecieSerieByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetCtbEspecieSerieByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém todas as entidades CtbEspecieSerie e todos os seus resultados utilizando pesquisa genérica
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros de uma pesquisa genérica serializada filtrando atributos de uma entidade</param>
        /// <returns>Lista de todas as entidades CtbEspecieSerie e todos os seus resultados.</returns>
        [Query(HasSideEffects = true)]
        [CtbEspecieSerieQueryCustomAuthorization, CtbEspecieSerieQueryCustomAuthorizationAuto]
        public IQueryable<CtbEspecieSerie> GetCtbEspecieSerieByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && ",GetCtbEspecieSerieByEntitySearchNoAssociations,GetJsonCtbEspecieSerieByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new CtbEspecieSerieQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            // Same empty-string rule as GetCtbEspecieSerieByEntitySearch: no criteria means every
            // row.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();

            // Only this returned list feeds the Entity SQL expression; the original list goes to
            // the business filter and the hook.
            List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbEspecieSerie), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref entityExpression, entityParameters, 
                String.Empty, "it", 0);

            // With no criteria the predicate becomes "true", keeping every row.
            if (entityExpression.IsNullOrEmpty())
                entityExpression = "true";

            // Identical to the query in GetCtbEspecieSerieByEntitySearch; only the flag passed to
            // OnSearching differs.
            IQueryable<CtbEspecieSerie> result = this.ObjectContext.CTB_ESPECIE_SERIE.Where(entityExpression, entityParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new CtbEspecieSerie { DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DescEspecieSerie = entity0.DESC_ESPECIE_SERIE, EspecieSerie = entity0.ESPECIE_SERIE, NumeroModeloFiscal = entity0.NUMERO_MODELO_FISCAL, FiltroRep = "ESPECIE_SERIE=" + SqlFunctions.StringConvert((decimal)entity0.ESPECIE_SERIE).Trim(), TabelaRep = "CTB_ESPECIE_SERIE" });

            this.SetCtbEspecieSerieBusinessFilter(ref result, entitySearchList);
            CtbEspecieSerie.OnSearching(ref result, true, entitySearchList);

            return result;
        }
        
        /// <summary>
        /// Translates criteria on the computed FiltroRep and TabelaRep columns into LINQ Where
        /// calls on the projected query, each one narrowing the query further, so several matching
        /// criteria combine with AND.
        /// </summary>
        [Ignore]
        private void SetCtbEspecieSerieBusinessFilter(ref IQueryable<CtbEspecieSerie> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                // Only searches whose EntityName is exactly "CtbEspecieSerie" are read; searches
                // for other entity names are ignored here.
                foreach (EntitySearch searchQuery in entitySearchList.Where(e => e.EntityName == "CtbEspecieSerie"))
                {
                    // A field can be named either by the property name or by the same SQL
                    // expression text the projection uses to build FiltroRep, and both forms
                    // select the same filter.
                    foreach (EntitySearchExpression atributeExpression in searchQuery.Expressions.Where(e => e.Name == "Field" && 
                        (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ESPECIE_SERIE=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_ESPECIE_SERIE.ESPECIE_SERIE)).Trim()")))
                    {
                        // The expressions list is read as triplets: the Field entry at this index,
                        // then an Operator entry, then a Value entry.
                        int atributeWhereIndex = searchQuery.Expressions.IndexOf(atributeExpression);
                        // The bounds test comes first so that a Field entry at the end of the
                        // list, with no Operator or Value after it, is skipped instead of
                        // throwing.
                        if (atributeWhereIndex + 2 < searchQuery.Expressions.Count && 
                            searchQuery.Expressions[atributeWhereIndex + 1].Name == "Operator" && 
                            searchQuery.Expressions[atributeWhereIndex + 2].Name == "Value")
                        {
                            string atributeCompareOperator = searchQuery.Expressions[atributeWhereIndex + 1].Value.ToString();
                            object atributeValue = searchQuery.Expressions[atributeWhereIndex + 2].Value;
                            // A null or empty value adds no filter, so a criterion left blank
                            // matches everything instead of matching an empty string.
                            if (!atributeValue.IsNullOrEmpty())
                            {
                                string atributeValueString;
                                // Like patterns are turned into string methods. "%abc%" becomes
                                // Contains "abc", "%abc" becomes EndsWith "abc", and both "abc%"
                                // and "abc" become StartsWith "abc".
                                if (atributeCompareOperator == "Like")
                                {
                                    atributeValueString = atributeValue.ToString();
                                    // Checks both ends before checking the start alone, so "%x%"
                                    // ends up as Contains rather than EndsWith.
                                    if (atributeValueString.Right(1) == "%" && atributeValueString.Left(1) == "%")
                                    {
                                        atributeValueString = atributeValueString.Replace("%", "");
                                        atributeCompareOperator = "Contains";
                                    }
                                    else if (atributeValueString.Left(1) == "%")
                                    {
                                        // Replace removes every %, including any inside the text,
                                        // so "%a%b" searches for "ab".
                                        atributeValueString = atributeValueString.Replace("%", "");
                                        atributeCompareOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // This branch also covers a Like value with no % at all,
                                        // which becomes a StartsWith match rather than an exact
                                        // match.
                                        atributeValueString = atributeValueString.Replace("%", "");
                                        atributeCompareOperator = "StartsWith";
                                    }
                                    atributeValue = atributeValueString;
                                }
                                string tmpFiltroRep1;
                                string tmpFiltroRep2;
                                string tmpFiltroRep7;
                                string tmpFiltroRep8;
                                string tmpFiltroRep9;
                                // Only these five operators add a filter; any other operator adds
                                // none. For these five the value is cast to string, so a value
                                // that is not a string makes the cast throw.
                                switch (atributeCompareOperator)
                                {
                                    case "==":
                                        tmpFiltroRep1 = (string)atributeValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        tmpFiltroRep2 = (string)atributeValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        tmpFiltroRep7 = (string)atributeValue;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        tmpFiltroRep8 = (string)atributeValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        tmpFiltroRep9 = (string)atributeValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // Same triplet rules and operator handling as the FiltroRep loop above,
                    // applied to the constant TabelaRep column.
                    foreach (EntitySearchExpression atributeExpression in searchQuery.Expressions.Where(e => e.Name == "Field" && 
                        (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CTB_ESPECIE_SERIE'")))
                    {
                        int atributeWhereIndex = searchQuery.Expressions.IndexOf(atributeExpression);
                        if (atributeWhereIndex + 2 < searchQuery.Expressions.Count && 
                            searchQuery.Expressions[atributeWhereIndex + 1].Name == "Operator" && 
                            searchQuery.Expressions[atributeWhereIndex + 2].Name == "Value")
                        {
                            string atributeCompareOperator = searchQuery.Expressions[atributeWhereIndex + 1].Value.ToString();
                            object atributeValue = searchQuery.Expressions[atributeWhereIndex + 2].Value;
                            if (!atributeValue.IsNullOrEmpty())
                            {
                                string atributeValueString;
                                if (atributeCompareOperator == "Like")
                                {
                                    atributeValueString = atributeValue.ToString();
                                    if (atributeValueString.Right(1) == "%" && atributeValueString.Left(1) == "%")
                                    {
                                        atributeValueString = atributeValueString.Replace("%", "");
                                        atributeCompareOperator = "Contains";
                                    }
                                    else if (atributeValueString.Left(1) == "%")
                                    {
                                        atributeValueString = atributeValueString.Replace("%", "");
                                        atributeCompareOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        atributeValueString = atributeValueString.Replace("%", "");
                                        atributeCompareOperator = "StartsWith";
                                    }
                                    atributeValue = atributeValueString;
                                }
                                string tmpTabelaRep1;
                                string tmpTabelaRep2;
                                string tmpTabelaRep7;
                                string tmpTabelaRep8;
                                string tmpTabelaRep9;
                                switch (atributeCompareOperator)
                                {
                                    case "==":
                                        tmpTabelaRep1 = (string)atributeValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        tmpTabelaRep2 = (string)atributeValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        tmpTabelaRep7 = (string)atributeValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        tmpTabelaRep8 = (string)atributeValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        tmpTabelaRep9 = (string)atributeValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Obtém entidades CtbEspecieSerie paginadas e em formato JSON, o formato padrão para WM
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros de uma pesquisa genérica serializada filtrando atributos de uma entidade</param> 
        /// <param name="skip">Representa a quantidade de entidades correspondentes devem ser ignoradas</param> 
        /// <param name="take">Representa a quantidade de entidades correspondentes à pesquisa a serem retornadas</param> 
        /// <returns>Lista de todas as entidades CtbEspecieSerie em JSON no formato padrão para WM.</returns>
        [Query(HasSideEffects = false)]
        [CtbEspecieSerieQueryCustomAuthorizationAuto, CtbEspecieSerieQueryCustomAuthorization]
        public IQueryable<CtbEspecieSerie> GetJsonPagedCtbEspecieSerie(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedCtbEspecieSerie, whose skip list includes this operation's
            // name.
            return this.GetPagedCtbEspecieSerie(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Obtém entidades CtbEspecieSerie paginadas
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros de uma pesquisa genérica serializada filtrando atributos de uma entidade</param> 
        /// <param name="skip">Representa a quantidade de entidades correspondentes devem ser ignoradas</param> 
        /// <param name="take">Representa a quantidade de entidades correspondentes à pesquisa a serem retornadas</param> 
        /// <returns>Lista de todas as entidades CtbEspecieSerie.</returns>
        [Query(HasSideEffects = true)]
        [CtbEspecieSerieQueryCustomAuthorizationAuto, CtbEspecieSerieQueryCustomAuthorization]
        public IQueryable<CtbEspecieSerie> GetPagedCtbEspecieSerie(string serializedEntitySearch, int skip, int take)
        {
            // Same inline authorization rule as the other queries, keyed to the paged method and
            // its JSON counterpart.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && ",GetPagedCtbEspecieSerie,GetJsonPagedCtbEspecieSerie,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new CtbEspecieSerieQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbEspecieSerie), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref entityExpression, entityParameters, 
                String.Empty, "it", 0);

            if (entityExpression.IsNullOrEmpty())
                entityExpression = "true";

            // Unlike the other queries, this one orders by ESPECIE_SERIE. Entity Framework
            // requires an OrderBy before Skip, and the order decides which rows each page gets.
            IQueryable<CtbEspecieSerie> result = this.ObjectContext.CTB_ESPECIE_SERIE.Where(entityExpression, entityParameters.ToArray()).OrderBy(entity0 => entity0.ESPECIE_SERIE).Select(entity0 => new CtbEspecieSerie { DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DescEspecieSerie = entity0.DESC_ESPECIE_SERIE, EspecieSerie = entity0.ESPECIE_SERIE, NumeroModeloFiscal = entity0.NUMERO_MODELO_FISCAL, FiltroRep = "ESPECIE_SERIE=" + SqlFunctions.StringConvert((decimal)entity0.ESPECIE_SERIE).Trim(), TabelaRep = "CTB_ESPECIE_SERIE" });

            // Filtering happens before paging, so pages are cut from the filtered rows and a page
            // is never partly empty because a filter ran afterwards.
            this.SetCtbEspecieSerieBusinessFilter(ref result, entitySearchList);
            // With skip 20 and take 10, the result is the 21st through the 30th matching row in
            // ESPECIE_SERIE order; a skip past the end gives an empty result.
            result = result.Skip(skip).Take(take);
            // The hook runs after paging, so any change it makes applies only to the page already
            // cut.
            CtbEspecieSerie.OnSearching(ref result, true, entitySearchList);

            return result;
        }

        /// <summary>
        /// Obtém quantidade de entidades CtbEspecieSerie com pesquisa genérica.
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros de uma pesquisa genérica serializada filtrando atributos de uma entidade</param>
        /// <returns>Quantidade de entidades CtbEspecieSerie que correspondem à pesquisa.</returns>
        [Invoke(HasSideEffects = true)]
        [CtbEspecieSerieQueryCustomAuthorizationAuto, CtbEspecieSerieQueryCustomAuthorization]
        public int GetCtbEspecieSerieCounting(string serializedEntitySearch)
        {
            // Only GetCtbEspecieSerieCounting is on this skip list, as there is no JSON
            // counterpart.
            if (!this.IsSecure)
            {
                // When this method is called by another operation, the inline check runs against
                // the query authorization attribute.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && ",GetCtbEspecieSerieCounting,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authorizationResult = new CtbEspecieSerieQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbEspecieSerie), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref entityExpression, entityParameters, 
                String.Empty, "it", 0);

            if (entityExpression.IsNullOrEmpty())
                entityExpression = "true";

            // Only the Entity SQL criteria are applied. SetCtbEspecieSerieBusinessFilter and
            // OnSearching are not called, so criteria on FiltroRep or TabelaRep, and anything the
            // hook adds, do not affect the count.
            ObjectQuery<CTB_ESPECIE_SERIE> result = this.ObjectContext.CTB_ESPECIE_SERIE.Where(entityExpression, entityParameters.ToArray());
            
            // Counts the rows after projecting each one to the constant 1; the query does not
            // order or project any columns.
            return result.Select(entity => 1).Count();
        }


        /// <summary>
        /// Atualiza a entidade CtbEspecieSerie informada.
        /// </summary>
        /// <param name="entity">Entidade CtbEspecieSerie.</param>
        [Update]
        [CtbEspecieSerieUpdateCustomAuthorization, CtbEspecieSerieUpdateCustomAuthorizationAuto]
        public void UpdateCtbEspecieSerie(CtbEspecieSerie entity)
        {
            // The update check compares against a single operation name; it runs when this method
            // is reached through any other operation.
            if (!this.IsSecure)
            {
                // When the framework is running UpdateCtbEspecieSerie itself, the authorization
                // attributes on the method have already been evaluated.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && this.ServiceContext.Operation.Name == "UpdateCtbEspecieSerie"))
                {
                    AuthorizationResult result = new CtbEspecieSerieUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Only marks the entity as modified in the object context with no original entity
            // given; the database write happens later, in PersistChangeSet.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere a entidade CtbEspecieSerie informada.
        /// </summary>
        /// <param name="entity">Entidade CtbEspecieSerie.</param>
        [Insert]
        [CtbEspecieSerieInsertCustomAuthorization, CtbEspecieSerieInsertCustomAuthorizationAuto]
        public void InsertCtbEspecieSerie(CtbEspecieSerie entity)
        {
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && this.ServiceContext.Operation.Name == "InsertCtbEspecieSerie"))
                {
                    AuthorizationResult result = new CtbEspecieSerieInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Adds the entity to the object context as an insert; Submit refreshes its keys after
            // saving, and SaveEntities can record the values read before and after that refresh.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Deleta a entidade CtbEspecieSerie informada.
        /// </summary>
        /// <param name="entity">Entidade CtbEspecieSerie.</param>
        [Delete]
        [CtbEspecieSerieDeleteCustomAuthorization, CtbEspecieSerieDeleteCustomAuthorizationAuto]
        public void DeleteCtbEspecieSerie(CtbEspecieSerie entity)
        {
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && this.ServiceContext.Operation.Name == "DeleteCtbEspecieSerie"))
                {
                    AuthorizationResult result = new CtbEspecieSerieDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Marks the entity for deletion in the object context; the row is removed when
            // PersistChangeSet saves inside the transaction scope.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

    }
}
