using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.ETL9002.BO.LjEtlBlocoX;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlBlocoX
{    
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// DomainService class for the entity 'BlocoxControleGeraXml'.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlBlocoXDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlBlocoXDomainServiceCustomAuthorization]
	[EnableClientAccess]
    public class LjEtlBlocoXDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {    
        #region Declaração de campos da classe
        /// <summary>
        /// True only while SaveEntities runs its Submit call; it tells Submit's post-save loop to
        /// read each entry's first key before and after the key refresh and to append a
        /// DataKeyMapping to _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Context behind ObjectContext: either passed in through a constructor, in which case it
        /// is returned as is, or created once by CreateObjectContext on first use and reused for
        /// the instance's lifetime.
        /// </summary>
        private POS9502 dataContext = null;
        /// <summary>
        /// Used only when no context was injected, as the first argument to ExtendedPOS9502; the
        /// parameterless and header-only constructors leave it as an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Lets Initialize run its body once, so the Initialize calls made by both SubmitData
        /// overloads neither repeat base initialization nor replace the AuthorizationContext
        /// already installed.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Holds the change set returned by AdjustHierarchyForSaving in the most recent Submit;
        /// GetChangeSet returns it, and it stays null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet, which base.Submit calls once the change set has executed
        /// without errors; Submit completes it on success and disposes and clears it in its finally
        /// block, so a non-null value after base.Submit means the save ran inside this scope.
        /// </summary>
        private TransactionScope transactionScope;
        #endregion

        #region Construtores

        /// <summary>
        /// Construtor padrão da classe
        /// </summary>
        public LjEtlBlocoXDomainService()
            : this(string.Empty, null, null)
        {
        }

        /// <summary>
        /// Builds a context from this connection string on first use, with no headers.
        /// </summary>
        public LjEtlBlocoXDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Keeps the headers for ExtendedPOS9502 and passes it an empty connection string.
        /// </summary>
        public LjEtlBlocoXDomainService(Dictionary<string, string> headers) : this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// Uses the given context directly, so CreateObjectContext neither creates a new one nor
        /// changes its CommandTimeout or calls RefreshMetadata on it.
        /// </summary>
        public LjEtlBlocoXDomainService(POS9502 dataContext, Dictionary<string, string> headers) : this(string.Empty, dataContext, headers)
        {
        }

        #endregion

        #region Declaração de Propriedades

        /// <summary>
        /// Set to true the first time a manual authorization check passes; afterwards the
        /// operations on this instance skip their manual checks. Being public, it can also be set
        /// from outside before operations are called.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Shared result list: SaveEntities clears and refills it and returns this same instance,
        /// so a list held from an earlier call is emptied and refilled by the next SaveEntities
        /// call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Passed to ExtendedPOS9502 when CreateObjectContext builds the context; assigning a new
        /// dictionary after the context exists does not reach that context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #endregion
		
        #region Construtor da Classe

        /// <summary>
        /// Only stores its arguments; no context is created or connection opened until
        /// ObjectContext is first used.
        /// </summary>
        public LjEtlBlocoXDomainService(string connectionString, POS9502 dataContext,  Dictionary<string, string> headers)
		{
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
		}
		
		#endregion

        #region Métodos Operacionais

        /// <summary>
        /// Salva as entidades de uma ChangeSet
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and neither the flag
            // nor _keyMappings is touched, so callers must check for null.
            if (changeSetEntries.Count == 0) return null;
            
            // Limpa os Id
            _keyMappings.Clear();
            // Raised before Submit so the post-save loop in Submit records one DataKeyMapping per
            // change set entry into the freshly cleared list.
            _controlKeyMapping = true;
            
            // Entry ids, operations and originals are used as the caller built them; Submit wraps
            // any exception in a DomainException.
            this.Submit(new ChangeSet(changeSetEntries));
            
            // Lowered so later Submit calls made through SubmitData or by the framework do not
            // record mappings.
            _controlKeyMapping = false;
            
            // Retorna os keys
            return _keyMappings;
        }
        
		/// <summary>
        /// Inicializa o Domain Service da entidade
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes Initialize idempotent per instance; SubmitData relies on this, since
            // it calls Initialize before each Submit on an instance the framework may already have
            // initialized.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The base setup runs first, then its authorization context is replaced by one
                // whose service provider is an LjEtlBlocoXServiceProvider wrapping this service.
                base.AuthorizationContext = new AuthorizationContext(new LjEtlBlocoXServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Sobreescreve o método de criação do ObjectContext(EntityDataModel)
        /// </summary>
        /// <returns></returns>
        protected override POS9502 CreateObjectContext()
        {
            // With no injected context, the first call builds an ExtendedPOS9502 from the stored
            // connection string and headers, sets CommandTimeout to int.MaxValue seconds so
            // commands do not time out in practice, and refreshes its metadata once; later calls
            // return the same instance.
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9502(connectionString, Headers) { CommandTimeout = int.MaxValue };                
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Null until this instance has run Submit; afterwards the adjusted change set of the
            // latest Submit, kept even when that Submit later failed.
            return currentChangeSet;
        }

        /// <summary>
        /// Retorna o objeto EDM - Extended Data Model (ObjectContext)
        /// </summary>        
        [Ignore]
        public POS9502 GetEDM()
        {
            // Goes through the base ObjectContext property, which obtains the context from
            // CreateObjectContext on first access.
            return ObjectContext;
        }

        /// <summary>
        /// Adiciona alterações customizadas em uma entidade
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the context's tracked state only; nothing reaches the database
            // until SaveCustomChanges or a Submit saves the context.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
        }
        
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // A single-entry change set with id 0; the ChangeOperation is converted to
            // DomainOperation by its name, so ChangeOperation.Update becomes
            // DomainOperation.Update, and a name with no DomainOperation counterpart makes
            // Enum.Parse throw ArgumentException.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1];
            changeSetEntries[0] = new ChangeSetEntry(0, (object)changedEntity, (object)originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));

            // Initialize must come before Submit so the base service has its context; the guard in
            // Initialize turns the call into a no-op on an already initialized instance.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0) return;

            // Adiciona as entidades ao changeset
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for(int i = 0 ; i < entityChanges.Count ; i++)
            {
                // Entry ids are the list positions, 0 to n-1, so they are unique within the change
                // set; each operation is mapped by name as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, (object)entityChanges[i].Entity, (object)entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }            
            
            this.Initialize(context);
            // All entries go through one Submit and therefore share one transaction scope.
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves directly on the context and accepts all changes, bypassing Submit: no
            // TransactionScope from PersistChangeSet, no hierarchy adjustment, no key refresh and
            // no key mapping.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        
        /// <summary>
        /// Executa ações antes de persistir alterações
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Submit returns false before calling the base pipeline whenever this returns false;
            // as written, every change set passes.
            return true;
        }

        /// <summary>
        /// Executa ações após da iteração da lista de alterações do ChangeSet e antes de persistir as alterações
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Executa ações depois de confirmar o salvamento das alterações
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Executa ações antes de persistir alterações
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Executa ações antes de completar a transação
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Lets each header entry reshape the change set for its children before saving. Only
        /// entries whose entity is a BlocoxControleGeraXml with the runtime type name exactly
        /// "BlocoxControleGeraXml" and no association maps are handed to the entity's own
        /// AdjustHierarchyForSaving; if any of those calls reports a change, the entries are
        /// wrapped in a new ChangeSet, otherwise the same instance is returned.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changesSetAltered = false;
            // ToList takes a snapshot, so the loop runs over a fixed list even if an entity's
            // method changes the change set's entries while it runs.
            List<ChangeSetEntry> changeSetEntriesTemp = changeSet.ChangeSetEntries.Where(e => e.Entity is BlocoxControleGeraXml && e.Entity.GetType().Name == "BlocoxControleGeraXml" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entryBlocoxControleGeraXml in changeSetEntriesTemp)
            {                
                if (((BlocoxControleGeraXml)entryBlocoxControleGeraXml.Entity).AdjustHierarchyForSaving(entryBlocoxControleGeraXml, changeSet)) changesSetAltered = true;
            }

            // Rebuilt from the current entries only when at least one header reported an
            // alteration.
            if (changesSetAltered) changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }           
        
        
        /// <summary>
        /// Gerencia a submissão de alterações.
        /// </summary>
        /// <param name="changeSet">Alterações que serão submetidas</param>
        /// <returns>Retorna se foi transacionado ou não</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Inicializa variável que controla a transação. 
            // Transaction Scope começa como nulo, pois ela pode ser criada(new) no PersistChangeSet
            // Dessa forma, o supbiba não precisa ter suporte a transações e pode definir se ela será executada em uma ou não.
            bool hasTransaction = false;

            // Order matters: the change set is adjusted first, and that adjusted set is both
            // stored in currentChangeSet and passed on; the validation hook can stop with false;
            // base.Submit then authorizes, validates and executes the operations and calls
            // PersistChangeSet, where transactionScope is created, only if no errors arose. Key
            // mapping and Complete run only when no errors were recorded and a scope exists; any
            // exception is wrapped, and finally disposes the scope, rolling it back when Complete
            // was not reached.
            try
            {
                // Verifica se existem objetos com relacionamentos que precisam ser ajustados antes de persistir no banco
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Valida se as alterações da atribuição podem ser submetidas
                if (!OnValidatingChanges(changeSet)) return false;

                // Executa o gatilho de alterações antes do submit                        
                OnSavingChanges(changeSet);

                // Realiza o submit do Object Context
                hasTransaction = base.Submit(changeSet);

                // Transaction Scope é preenchido, caso seja necessária a criação(new) de uma nova transação no PersistChangeSet                
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // operationKey holds the key read before RefreshKeys and is stored as
                    // TempValue; originalKey holds the key read after it and is stored as
                    // RealValue.
                    object originalKey = null, operationKey = null;
                    string keyName = string.Empty;
                    
                    // Pega os keys originais e dos novos
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // The key property name is looked up per entry, since entries can be of
                        // either entity type; only the first key property from GetKeyProperties is
                        // mapped, so other parts of a composite key are not recorded.
                        if (_controlKeyMapping)
                        {
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            // Read before the refresh below, so for an inserted entity this is the
                            // key value the caller sent.
                            operationKey = entry.Entity.GetPropertyValue(keyName);
                        }

                        // Verifica se fiou alguma alteração depois do save das alterações.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Inserted entities deriving from Entity get RefreshKeys just before this
                        // point, so reading the same property again yields the stored key; for
                        // example, a key of 0 before and 57 after gives TempValue 0 and RealValue
                        // 57. Updates and deletes are mapped too, with the same value on both
                        // sides.
                        if (_controlKeyMapping)
                        {
                            originalKey = entry.Entity.GetPropertyValue(keyName);
                            // One mapping per entry, in change set order, tagged with the entity's
                            // full type name so keys of the two entity types can be told apart.
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = originalKey, TempValue = operationKey } );
                        }
                    }

                    // Executa ações antes de completar a transação
                    OnTransactedChanges(changeSet);
                    
                    // Indica o término da transação
                    transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // The wrapper carries the caught exception's message and its inner exception, not
                // the caught exception itself; the finally block below still disposes the scope
                // before the exception leaves Submit.
                throw new DomainException(e.Message, e.InnerException);
            }
            // Executa o dispose da transaction scope, caso esteja preenchida.
            finally
            {
                // Executa as ultimas tarefas na transação
                if (!transactionScope.IsNull())
                {
                    // Disposing without a prior Complete rolls the transaction back, which is what
                    // happens after an exception or when the change set has errors.
                    transactionScope.Dispose();
                    // Cleared so a later Submit on the same instance does not see this call's
                    // disposed scope.
                    transactionScope = null;
                }
            }

            // Executa as ações depois de confirmar a confirmação das alterações
            OnSavedChanges(changeSet);

            // The base result is returned; OnSavedChanges above runs only when Submit neither
            // threw nor stopped at the validation hook.
            return hasTransaction;
        }

        /// <summary>
        /// Called by base.Submit; opens a Required scope with ReadCommitted isolation, so it joins
        /// an ambient transaction if one exists and starts one otherwise. The scope is left open
        /// here: Submit completes and disposes it after refreshing keys.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Caso ocorra algum erro, a transação será cancelada no finally do método submit.
            transactionScope = new TransactionScope(TransactionScopeOption.Required,
            new TransactionOptions
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            // Executa as ações antes de iniciar a transação
            OnTransactingChanges(this.ChangeSet);
            
            // The base saves the context's changes inside the scope just opened; if it throws,
            // Submit's catch and finally wrap the error and roll the scope back.
            bool teste = base.PersistChangeSet();

            return teste;
        }

        #endregion

        #region Query BlocoxControleGeraXml
        /// <summary>
        /// Json and plain variants throughout differ only in HasSideEffects: false lets the
        /// operation be invoked with a GET request, true requires a POST; both return the same
        /// result.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
             return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> metadata = new List<BeltaroEntityReferenceInfo>();
            // Both blocks test the same header type name, so asking for BlocoxControleGeraXml
            // returns two entries, the header and BlocoxXml with the header as ParentClassName;
            // when InList finds no match, an empty list is serialized.
            if (StringExtension.InList(entityName, "Beltaro.ETL9002.BO.LjEtlBlocoX.BlocoxControleGeraXml"))
            {
                BeltaroEntityReferenceInfo entityInfo = new BeltaroEntityReferenceInfo();
                entityInfo.ClassName = "BlocoxControleGeraXml";
                entityInfo.NameSpace = "Beltaro.ETL9002.BO.LjEtlBlocoX";
                entityInfo.ParentClassName = null;
                entityInfo.DisplayName = "BlocoxControleGeraXml";
                // These names match ClearBlocoxControleGeraXml, GetPagedBlocoxControleGeraXml and
                // GetBlocoxControleGeraXmlCounting in this service.
                entityInfo.ClearMethodName = "ClearBlocoxControleGeraXml";
                entityInfo.QueryMethodName = "GetPagedBlocoxControleGeraXml";
                entityInfo.CountingMethodName = "GetBlocoxControleGeraXmlCounting";
                // Type.GetType with a namespace-qualified name and no assembly name finds the type
                // only in the executing assembly or mscorlib.
                entityInfo.Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9002.BO.LjEtlBlocoX.BlocoxControleGeraXml"));
                metadata.Add(entityInfo);
            }
            if (StringExtension.InList(entityName, "Beltaro.ETL9002.BO.LjEtlBlocoX.BlocoxControleGeraXml"))
            {
                BeltaroEntityReferenceInfo entityInfo = new BeltaroEntityReferenceInfo();
                entityInfo.ClassName = "BlocoxXml";
                entityInfo.NameSpace = "Beltaro.ETL9002.BO.LjEtlBlocoX";
                // ParentClassName ties this child entry to the header entry above.
                entityInfo.ParentClassName = "BlocoxControleGeraXml";
                entityInfo.DisplayName = "BlocoxXml";
                entityInfo.ClearMethodName = "ClearBlocoxXml";
                entityInfo.QueryMethodName = "GetPagedBlocoxXml";
                entityInfo.CountingMethodName = "GetBlocoxXmlCounting";
                entityInfo.Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9002.BO.LjEtlBlocoX.BlocoxXml"));
                metadata.Add(entityInfo);
            }
            // The list is serialized with SerializationManager, so callers receive text rather
            // than objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metadata);
        }
        
        /// <summary>
        /// Get method for entity 'BlocoxControleGeraXml'.
        /// Limpa a instância de BlocoxControleGeraXml para a criação de uma nova
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<BlocoxControleGeraXml> ClearJsonBlocoxControleGeraXml()
        {
            return ClearBlocoxControleGeraXml();
        }
        /// <summary>
        /// Returns a template header holding one empty BlocoxXml child, ready to be filled for a
        /// new record; nothing is read from or written to the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<BlocoxControleGeraXml> ClearBlocoxControleGeraXml()
        {
            List<BlocoxControleGeraXml> entity = new List<BlocoxControleGeraXml>();
            entity.Add(new BlocoxControleGeraXml());
            // Assigned as a concrete List so the cast on the next line can add the empty child.
            entity[0].BlocoxXmlList = new List<BlocoxXml>();
            ((List<BlocoxXml>)entity[0].BlocoxXmlList).Add(new BlocoxXml());
            return entity;
        }
        #endregion 

        #region Query BlocoxXml
        /// <summary>
        /// Get method for entity 'BlocoxXml'.
        /// Limpa a instância de BlocoxXml para a criação de uma nova
        /// </summary>
         [Query(HasSideEffects = false)]
        public IEnumerable<BlocoxXml> ClearJsonBlocoxXml()
		{
		    return ClearBlocoxXml();
		}
        [Query(HasSideEffects = true)]
		 public IEnumerable<BlocoxXml> ClearBlocoxXml()
		 {
			// A single empty BlocoxXml in a new list, with no database access.
			return new List<BlocoxXml>() { new BlocoxXml() };
		 }
        #endregion 

        [Query(HasSideEffects = false)]
        [BlocoxControleGeraXmlQueryCustomAuthorization]
        [BlocoxControleGeraXmlQueryCustomAuthorizationAuto]
		public IQueryable<BlocoxControleGeraXml> GetJsonBlocoxControleGeraXml() {
		    // Authorization attributes sit on both variants, and the inner call's manual check
		    // treats either name as the current operation.
		    return GetBlocoxControleGeraXml();
		}
		
        [BlocoxControleGeraXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [BlocoxControleGeraXmlQueryCustomAuthorization]
        public IQueryable<BlocoxControleGeraXml> GetBlocoxControleGeraXml()
        {
            // Manual check shared in form by the operations below. While IsSecure is false it runs
            // unless the framework is executing this very operation, found by looking up ",Name,"
            // in a comma-framed list: for an operation named
            // GetBlocoxControleGeraXmlNoAssociations, ",GetBlocoxControleGeraXmlNoAssociations,"
            // is not found, so prefix matches do not count. When the name matches, nothing is
            // checked here and IsSecure stays false.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(",GetBlocoxControleGeraXml,GetJsonBlocoxControleGeraXml,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // A missing authorization or service context, or a call from another
                    // operation, leads here; only the Auto attribute is evaluated, not the other
                    // custom attribute on the method.
                    AuthorizationResult result = new BlocoxControleGeraXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A refused result ends the call with its error message before any query
                        // is built.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Latched for this instance, so later operations, writes included, skip their
                    // manual checks.
                    IsSecure = true;
                }
            }
            // Deferred query: nothing runs until the result is enumerated. TabelaRep is the
            // constant table name and FiltroRep joins the two key columns; STR pads numbers to ten
            // characters, hence the Trim, so ID_BLOCOX 15 with CODIGO_FILIAL 000001 gives
            // "ID_BLOCOX=15{#}CODIGO_FILIAL=000001". Each header's BlocoxXmlList is a subquery of
            // BLOCOX_XML rows with the same ID_BLOCOX, compared as nullable int, and the same
            // CODIGO_FILIAL.
            var query= from entity in ObjectContext.BLOCOX_CONTROLE_GERA_XML
                        select new BlocoxControleGeraXml
                        {
                            CodigoFilial= entity.CODIGO_FILIAL,
                            CodRetSefaz= entity.COD_RET_SEFAZ,
                            Cro= entity.CRO,
                            Crz= entity.CRZ,
                            DataMes= entity.DATA_MES,
                            DataParaTransferencia= entity.DATA_PARA_TRANSFERENCIA,
                            IdBlocox= entity.ID_BLOCOX,
                            IdEquipamento= entity.ID_EQUIPAMENTO,
                            MsgRetSefaz= entity.MSG_RET_SEFAZ,
                            Recibo= entity.RECIBO,
                            Situacao= entity.SITUACAO,
                            TipoArquivo= entity.TIPO_ARQUIVO,
                            TabelaRep = "BLOCOX_CONTROLE_GERA_XML",
                            FiltroRep = "ID_BLOCOX=" + SqlFunctions.StringConvert((decimal)entity.ID_BLOCOX).Trim() + "{#}" + 
"CODIGO_FILIAL=" + entity.CODIGO_FILIAL,
                            BlocoxXmlList = from einterno in ObjectContext.BLOCOX_XML where (((int?)einterno.ID_BLOCOX==entity.ID_BLOCOX && (einterno.CODIGO_FILIAL==entity.CODIGO_FILIAL))) 
                            select new BlocoxXml()
                            {
                                CodigoFilial = einterno.CODIGO_FILIAL,
                                DataParaTransferencia = einterno.DATA_PARA_TRANSFERENCIA,
                                IdBlocox = einterno.ID_BLOCOX,
                                IdXml = einterno.ID_XML,
                                XmlArquivo = einterno.XML_ARQUIVO}
                        };
            // OnSearching receives the query by reference and may replace it; the second argument
            // is false here and in the search variant with children, and true in the
            // no-association and paged variants.
            BlocoxControleGeraXml.OnSearching(ref query, false, null);
            // Returned unexecuted, so the framework can compose further query operators from the
            // client before it runs.
            return query;
		}
		
		[BlocoxXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [BlocoxXmlQueryCustomAuthorization]
		public IQueryable<BlocoxXml> GetJsonBlocoxXml() {
		    return GetBlocoxXml();
		}
		
        [BlocoxXmlQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
        [BlocoxXmlQueryCustomAuthorizationAuto]
        public IQueryable<BlocoxXml> GetBlocoxXml()
        {
            // Same check pattern as the header query, with the BlocoxXml operation names and Auto
            // attribute.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(",GetBlocoxXml,GetJsonBlocoxXml,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new BlocoxXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Plain projection of every BLOCOX_XML row; unlike the header queries, no computed
            // columns or OnSearching hook apply.
            var query= from entity in ObjectContext.BLOCOX_XML
                        select new BlocoxXml
                        {
                            CodigoFilial= entity.CODIGO_FILIAL,
                            DataParaTransferencia= entity.DATA_PARA_TRANSFERENCIA,
                            IdBlocox= entity.ID_BLOCOX,
                            IdXml= entity.ID_XML,
                            XmlArquivo= entity.XML_ARQUIVO
                        };
            return query;
		}

        /// <summary>
        /// Get method for entity 'BlocoxControleGeraXml' with no associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [BlocoxControleGeraXmlQueryCustomAuthorizationAuto]
        [BlocoxControleGeraXmlQueryCustomAuthorization]
		public IQueryable<BlocoxControleGeraXml> GetJsonBlocoxControleGeraXmlNoAssociations() {
		    return GetBlocoxControleGeraXmlNoAssociations();
		}
		
        /// <summary>
        /// Get method for entity 'BlocoxControleGeraXml' with no associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        [BlocoxControleGeraXmlQueryCustomAuthorizationAuto]
        [BlocoxControleGeraXmlQueryCustomAuthorization]
        public IQueryable<BlocoxControleGeraXml> GetBlocoxControleGeraXmlNoAssociations()
        {
            // Same check pattern, keyed on the no-association operation names.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(",GetBlocoxControleGeraXmlNoAssociations,GetJsonBlocoxControleGeraXmlNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new BlocoxControleGeraXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Same projection as GetBlocoxControleGeraXml without the BlocoxXmlList subquery, so
            // BlocoxXmlList is left unset and no child rows are read.
            var query= from entity in ObjectContext.BLOCOX_CONTROLE_GERA_XML
                        select new BlocoxControleGeraXml
                        {
                            CodigoFilial= entity.CODIGO_FILIAL,
                            CodRetSefaz= entity.COD_RET_SEFAZ,
                            Cro= entity.CRO,
                            Crz= entity.CRZ,
                            DataMes= entity.DATA_MES,
                            DataParaTransferencia= entity.DATA_PARA_TRANSFERENCIA,
                            IdBlocox= entity.ID_BLOCOX,
                            IdEquipamento= entity.ID_EQUIPAMENTO,
                            MsgRetSefaz= entity.MSG_RET_SEFAZ,
                            Recibo= entity.RECIBO,
                            Situacao= entity.SITUACAO,
                            TipoArquivo= entity.TIPO_ARQUIVO,
                            TabelaRep = "BLOCOX_CONTROLE_GERA_XML",
                            FiltroRep = "ID_BLOCOX=" + SqlFunctions.StringConvert((decimal)entity.ID_BLOCOX).Trim() + "{#}" + 
"CODIGO_FILIAL=" + entity.CODIGO_FILIAL
                        };
            // Passes true as the second argument, unlike the variant with children.
            BlocoxControleGeraXml.OnSearching(ref query, true, null);
            return query;
		}

        /// <summary>
        /// Get method for entity 'BlocoxXml' with no associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [BlocoxXmlQueryCustomAuthorization]
        [BlocoxXmlQueryCustomAuthorizationAuto]
		public IQueryable<BlocoxXml> GetJsonBlocoxXmlNoAssociations() {
		    return GetBlocoxXmlNoAssociations();
		}
		
        /// <summary>
        /// Get method for entity 'BlocoxXml' with no associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        [BlocoxXmlQueryCustomAuthorization]
        [BlocoxXmlQueryCustomAuthorizationAuto]
        public IQueryable<BlocoxXml> GetBlocoxXmlNoAssociations()
        {
            // Same check pattern for the no-association BlocoxXml names.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(",GetBlocoxXmlNoAssociations,GetJsonBlocoxXmlNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new BlocoxXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Projection identical to GetBlocoxXml.
            var query= from entity in ObjectContext.BLOCOX_XML
                        select new BlocoxXml
                        {
                            CodigoFilial= entity.CODIGO_FILIAL,
                            DataParaTransferencia= entity.DATA_PARA_TRANSFERENCIA,
                            IdBlocox= entity.ID_BLOCOX,
                            IdXml= entity.ID_XML,
                            XmlArquivo= entity.XML_ARQUIVO
                        };
            return query;
		}
		
        /// <summary>
        /// Recupera a query informada em uma entidade do tipo EntitySearch e a adiciona o cache da aplicação com a chave EntitySearchId
        /// </summary>
		[Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition text under the Guid's string form, so the
            // ByEntitySearchId queries can fetch it later with the same Guid.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove do cache da aplicação a query associada à chave EntitySearchId
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry that AddEntitySearchId stored for this Guid.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        #region BlocoxControleGeraXml Methods for EntitySearchId

        [Query(HasSideEffects = true)]
        public IQueryable<BlocoxControleGeraXml> GetBlocoxControleGeraXmlByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that is not a string, becomes null through the as cast and
            // is passed on; the called query then takes the empty-search path and uses the where
            // text "true".
            string serializedEntitySearch  = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetBlocoxControleGeraXmlByEntitySearch(serializedEntitySearch);
        }

        #endregion
        
        #region BlocoxXml Methods for EntitySearchId

        [Query(HasSideEffects = true)]
        public IQueryable<BlocoxXml> GetBlocoxXmlByEntitySearchId(Guid entitySearchId)
        {
            // Same cached lookup, delegating to the BlocoxXml search.
            string serializedEntitySearch  = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetBlocoxXmlByEntitySearch(serializedEntitySearch);
        }

        #endregion

        #region BlocoxControleGeraXml Methods for EntitySearchId No Associations

        [Query(HasSideEffects = true)]
        public IQueryable<BlocoxControleGeraXml> GetBlocoxControleGeraXmlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cached lookup, delegating to the no-association header search.
            string serializedEntitySearch  = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetBlocoxControleGeraXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
        
        #region BlocoxXml Methods for EntitySearchId No Associations

        [Query(HasSideEffects = true)]
        public IQueryable<BlocoxXml> GetBlocoxXmlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cached lookup, delegating to the no-association BlocoxXml search.
            string serializedEntitySearch  = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetBlocoxXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
        
        
        #region BlocoxControleGeraXml Methods for Query by Example
        
        [Ignore]
        public IEnumerable<BlocoxControleGeraXml> GetBlocoxControleGeraXmlByExample(BlocoxControleGeraXml entity)
        {    
            // Query by example: the sample entity is turned into an EntitySearch list, which is
            // serialized and then parsed back by the search method, so the result follows the same
            // path as a client sending that text.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetBlocoxControleGeraXmlByEntitySearch(serializedSearch);
        }
        #endregion
        
        #region BlocoxXml Methods for Query by Example
        
        [Ignore]
        public IEnumerable<BlocoxXml> GetBlocoxXmlByExample(BlocoxXml entity)
        {    
            // Same round trip through serialization for BlocoxXml.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetBlocoxXmlByEntitySearch(serializedSearch);
        }
        #endregion

        #region BlocoxControleGeraXml Methods for Query by Example No Associations
        
        [Ignore]
        public IEnumerable<BlocoxControleGeraXml> GetBlocoxControleGeraXmlByExampleNoAssociations(BlocoxControleGeraXml entity)
        {
            // Same round trip, ending in the no-association header search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetBlocoxControleGeraXmlByEntitySearchNoAssociations(serializedSearch);
        }
        #endregion
        
        #region BlocoxXml Methods for Query by Example No Associations
        
        [Ignore]
        public IEnumerable<BlocoxXml> GetBlocoxXmlByExampleNoAssociations(BlocoxXml entity)
        {
            // Same round trip, ending in the no-association BlocoxXml search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetBlocoxXmlByEntitySearchNoAssociations(serializedSearch);
        }
        #endregion

        #region BlocoxControleGeraXml Methods for Query by Serialized EntitySearch
        
        [Query(HasSideEffects = false)]
        [BlocoxControleGeraXmlQueryCustomAuthorizationAuto]
        [BlocoxControleGeraXmlQueryCustomAuthorization]
		public IQueryable<BlocoxControleGeraXml> GetJsonBlocoxControleGeraXmlByEntitySearch(string serializedEntitySearch) {
		    return GetBlocoxControleGeraXmlByEntitySearch(serializedEntitySearch);
		}
		
        [BlocoxControleGeraXmlQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
        [BlocoxControleGeraXmlQueryCustomAuthorizationAuto]
        public IQueryable<BlocoxControleGeraXml> GetBlocoxControleGeraXmlByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(",GetBlocoxControleGeraXmlByEntitySearch,GetJsonBlocoxControleGeraXmlByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new BlocoxControleGeraXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Null or empty text gives an empty search list; otherwise the text is deserialized as
            // a List of EntitySearch.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string where = string.Empty;
            List<ObjectParameter> aParameters = new List<ObjectParameter>();
            // The list used to build the Entity SQL text is rewritten by
            // ReplaceFieldToFilterDataKey for this entity type; the business filter and
            // OnSearching below receive the entitySearchList variable instead.
            List<EntitySearch> customEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BlocoxControleGeraXml), true);
            // Fills where with Entity SQL predicate text and aParameters with its named values,
            // both through the arguments.
            ObjectContextExtensions.GetEntityQueryExpression(customEntitySearchList, ref where, aParameters);

            // An empty predicate becomes "true" so the Entity SQL Where still gets valid text,
            // matching every row.
            if(where.IsNullOrEmpty())
                where = "true";

            // The predicate runs against the table set in the database before projection, so it
            // works on table columns; conditions on the computed TabelaRep and FiltroRep are
            // handled by the business filter after projection.
            var query= from entity in ObjectContext.BLOCOX_CONTROLE_GERA_XML.Where(@where, aParameters.ToArray())
                        select new BlocoxControleGeraXml
                        {
                            CodigoFilial= entity.CODIGO_FILIAL,
                            CodRetSefaz= entity.COD_RET_SEFAZ,
                            Cro= entity.CRO,
                            Crz= entity.CRZ,
                            DataMes= entity.DATA_MES,
                            DataParaTransferencia= entity.DATA_PARA_TRANSFERENCIA,
                            IdBlocox= entity.ID_BLOCOX,
                            IdEquipamento= entity.ID_EQUIPAMENTO,
                            MsgRetSefaz= entity.MSG_RET_SEFAZ,
                            Recibo= entity.RECIBO,
                            Situacao= entity.SITUACAO,
                            TipoArquivo= entity.TIPO_ARQUIVO,
                            TabelaRep = "BLOCOX_CONTROLE_GERA_XML",
                            FiltroRep = "ID_BLOCOX=" + SqlFunctions.StringConvert((decimal)entity.ID_BLOCOX).Trim() + "{#}" + 
"CODIGO_FILIAL=" + entity.CODIGO_FILIAL,
                            BlocoxXmlList = from einterno in ObjectContext.BLOCOX_XML where (((int?)einterno.ID_BLOCOX==entity.ID_BLOCOX && (einterno.CODIGO_FILIAL==entity.CODIGO_FILIAL))) 
                            select new BlocoxXml()
                            {
                                CodigoFilial = einterno.CODIGO_FILIAL,
                                DataParaTransferencia = einterno.DATA_PARA_TRANSFERENCIA,
                                IdBlocox = einterno.ID_BLOCOX,
                                IdXml = einterno.ID_XML,
                                XmlArquivo = einterno.XML_ARQUIVO}
                        };

            // Adds LINQ conditions on TabelaRep and FiltroRep taken from the search list as
            // received.
            SetBlocoxControleGeraXmlBusinessFilter(ref query, entitySearchList);
            // Runs after the business filter, so the hook sees the fully filtered query.
            BlocoxControleGeraXml.OnSearching(ref query, false, entitySearchList);
            return query;
        }
        #endregion
        
        #region BlocoxXml Methods for Query by Serialized EntitySearch
        
        [Query(HasSideEffects = false)]
        [BlocoxXmlQueryCustomAuthorization]
        [BlocoxXmlQueryCustomAuthorizationAuto]
		public IQueryable<BlocoxXml> GetJsonBlocoxXmlByEntitySearch(string serializedEntitySearch) {
		    return GetBlocoxXmlByEntitySearch(serializedEntitySearch);
		}
		
        [BlocoxXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [BlocoxXmlQueryCustomAuthorization]
        public IQueryable<BlocoxXml> GetBlocoxXmlByEntitySearch(string serializedEntitySearch)
        {
            // Same check pattern for the BlocoxXml search names.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(",GetBlocoxXmlByEntitySearch,GetJsonBlocoxXmlByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new BlocoxXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Same parse, predicate and parameter steps as the header search, but with no business
            // filter or OnSearching step afterwards.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string where = string.Empty;
            List<ObjectParameter> aParameters = new List<ObjectParameter>();
            List<EntitySearch> customEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BlocoxXml), true);
            ObjectContextExtensions.GetEntityQueryExpression(customEntitySearchList, ref where, aParameters);

            if(where.IsNullOrEmpty())
                where = "true";

            // The where text filters BLOCOX_XML rows before they are projected.
            var query= from entity in ObjectContext.BLOCOX_XML.Where(@where, aParameters.ToArray())
                        select new BlocoxXml
                        {
                            CodigoFilial= entity.CODIGO_FILIAL,
                            DataParaTransferencia= entity.DATA_PARA_TRANSFERENCIA,
                            IdBlocox= entity.ID_BLOCOX,
                            IdXml= entity.ID_XML,
                            XmlArquivo= entity.XML_ARQUIVO
                        };

                
            return query;
        }
        #endregion

        #region BlocoxControleGeraXml Methods for Query by Serialized EntitySearch No Associations

        [BlocoxControleGeraXmlQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [BlocoxControleGeraXmlQueryCustomAuthorizationAuto]
        public IQueryable<BlocoxControleGeraXml> GetJsonBlocoxControleGeraXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {       
             return GetBlocoxControleGeraXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [BlocoxControleGeraXmlQueryCustomAuthorizationAuto]
        [BlocoxControleGeraXmlQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<BlocoxControleGeraXml> GetBlocoxControleGeraXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same check pattern for the no-association header search names.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(",GetBlocoxControleGeraXmlByEntitySearchNoAssociations,GetJsonBlocoxControleGeraXmlByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new BlocoxControleGeraXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string where = string.Empty;
            List<ObjectParameter> aParameters = new List<ObjectParameter>();
            List<EntitySearch> customEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BlocoxControleGeraXml), true);
            ObjectContextExtensions.GetEntityQueryExpression(customEntitySearchList, ref where, aParameters);
            
            if (where.IsNullOrEmpty())
                where = "true";

            // Same filtered projection as the header search, without the BlocoxXmlList subquery.
            var query= from entity in ObjectContext.BLOCOX_CONTROLE_GERA_XML.Where(@where, aParameters.ToArray())
                        select new BlocoxControleGeraXml
                        {
                            CodigoFilial= entity.CODIGO_FILIAL,
                            CodRetSefaz= entity.COD_RET_SEFAZ,
                            Cro= entity.CRO,
                            Crz= entity.CRZ,
                            DataMes= entity.DATA_MES,
                            DataParaTransferencia= entity.DATA_PARA_TRANSFERENCIA,
                            IdBlocox= entity.ID_BLOCOX,
                            IdEquipamento= entity.ID_EQUIPAMENTO,
                            MsgRetSefaz= entity.MSG_RET_SEFAZ,
                            Recibo= entity.RECIBO,
                            Situacao= entity.SITUACAO,
                            TipoArquivo= entity.TIPO_ARQUIVO,
                            TabelaRep = "BLOCOX_CONTROLE_GERA_XML",
                            FiltroRep = "ID_BLOCOX=" + SqlFunctions.StringConvert((decimal)entity.ID_BLOCOX).Trim() + "{#}" + 
"CODIGO_FILIAL=" + entity.CODIGO_FILIAL
                        };

            // Same business filter, then OnSearching with true as its second argument.
            SetBlocoxControleGeraXmlBusinessFilter(ref query, entitySearchList);
            BlocoxControleGeraXml.OnSearching(ref query, true, entitySearchList);
            return query; 
        }
        #endregion
            
        #region BlocoxXml Methods for Query by Serialized EntitySearch No Associations

        [BlocoxXmlQueryCustomAuthorization]
        [BlocoxXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<BlocoxXml> GetJsonBlocoxXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {       
             return GetBlocoxXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [BlocoxXmlQueryCustomAuthorizationAuto]
        [BlocoxXmlQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<BlocoxXml> GetBlocoxXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same check pattern for the no-association BlocoxXml search names.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(",GetBlocoxXmlByEntitySearchNoAssociations,GetJsonBlocoxXmlByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new BlocoxXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string where = string.Empty;
            List<ObjectParameter> aParameters = new List<ObjectParameter>();
            List<EntitySearch> customEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BlocoxXml), true);
            ObjectContextExtensions.GetEntityQueryExpression(customEntitySearchList, ref where, aParameters);
            
            if (where.IsNullOrEmpty())
                where = "true";

            // Filtered projection identical to GetBlocoxXmlByEntitySearch.
            var query= from entity in ObjectContext.BLOCOX_XML.Where(@where, aParameters.ToArray())
                        select new BlocoxXml
                        {
                            CodigoFilial= entity.CODIGO_FILIAL,
                            DataParaTransferencia= entity.DATA_PARA_TRANSFERENCIA,
                            IdBlocox= entity.ID_BLOCOX,
                            IdXml= entity.ID_XML,
                            XmlArquivo= entity.XML_ARQUIVO
                        };

            return query; 
        }
        #endregion
            
        #region Aplying business filters

        /// <summary>
        /// Turns conditions on the computed columns into LINQ Where calls on the projected query.
        /// For each search entry whose EntityName is BlocoxControleGeraXml it looks for a Field
        /// expression followed directly by an Operator and a Value expression; a field counts if it
        /// reads TabelaRep or FiltroRep, or the projection expression text that matches them.
        /// Conditions with other operators, or with null or empty values, add nothing.
        /// </summary>
        [Ignore]
        private void SetBlocoxControleGeraXmlBusinessFilter(ref IQueryable<BlocoxControleGeraXml> query, List<EntitySearch> entitySearchList)
        {
            // With an empty list nothing is added; conditions from several matching entries
            // combine as AND, since each adds another Where.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entity in entitySearchList.Where(e => e.EntityName == "BlocoxControleGeraXml"))
                {
                    foreach (EntitySearchExpression field in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'BLOCOX_CONTROLE_GERA_XML'")))
                    {
                        // The field's position locates its Operator and Value, which must sit at
                        // index + 1 and index + 2.
                        int index = entity.Expressions.IndexOf(field);

                        // The bounds check keeps a field near the end of the list from reading
                        // past it.
                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            string operatorr = entity.Expressions[index + 1].Value.ToString();
                            object value = entity.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                // Like becomes a string method by where the percent signs sit:
                                // "%REP%" gives Contains "REP", "%REP" gives EndsWith "REP", and
                                // anything else, such as "BLOCOX%" or plain "BLOCOX", gives
                                // StartsWith. Every percent sign is removed, inner ones included,
                                // so "A%B" becomes StartsWith "AB".
                                if (operatorr == "Like")
                                {
                                    string valueSearch = value.ToString();
                                    if ((valueSearch.Right(1) == "%" && valueSearch.Left(1) == "%"))
                                    {
                                        valueSearch = valueSearch.Replace("%", "");
                                        operatorr = "Contains";
                                    }
                                    else if (valueSearch.Left(1) == "%")
                                    {
                                        valueSearch = valueSearch.Replace("%", "");
                                        operatorr = "EndsWith";
                                    }
                                    else 
                                    {
                                        valueSearch = valueSearch.Replace("%", "");
                                        operatorr = "StartsWith";
                                    }
                                    value = valueSearch;
                                }

                                // Only ==, !=, Contains, StartsWith and EndsWith add a condition;
                                // any other operator, such as >, falls to default and is ignored.
                                // The value is cast to string, so a non-string value throws
                                // InvalidCastException.
                                switch (operatorr)
                                {
                                    case "==":                                    
                                        // Each case copies the value into its own local so the
                                        // lambda captures a fixed string.
                                        string tmpTabelaRep1 = ((string) value);
                                        // TabelaRep is a constant in the projection, so this
                                        // condition keeps or drops every row of the query
                                        // together.
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":                                    
                                        string tmpTabelaRep2 = ((string) value);
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":                                    
                                        string tmpTabelaRep7 = ((string) value);
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":                                    
                                        string tmpTabelaRep8 = ((string) value);
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":                                    
                                        string tmpTabelaRep9 = ((string) value);
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // Same handling for FiltroRep, whose field can appear by name or as the
                    // projection expression text; for example, == with
                    // "ID_BLOCOX=15{#}CODIGO_FILIAL=000001" keeps the headers with those two key
                    // values.
                    foreach (EntitySearchExpression field in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_BLOCOX=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)BLOCOX_CONTROLE_GERA_XML.ID_BLOCOX)).Trim() + '{#}CODIGO_FILIAL=' + BLOCOX_CONTROLE_GERA_XML.CODIGO_FILIAL")))
                    {
                        int index = entity.Expressions.IndexOf(field);

                        if (index + 2 < entity.Expressions.Count && entity.Expressions[index + 1].Name == "Operator" && entity.Expressions[index + 2].Name == "Value")
                        {
                            string operatorr = entity.Expressions[index + 1].Value.ToString();
                            object value = entity.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                // Same Like conversion as for TabelaRep, applied to the
                                // concatenated key text.
                                if (operatorr == "Like")
                                {
                                    string valueSearch = value.ToString();
                                    if ((valueSearch.Right(1) == "%" && valueSearch.Left(1) == "%"))
                                    {
                                        valueSearch = valueSearch.Replace("%", "");
                                        operatorr = "Contains";
                                    }
                                    else if (valueSearch.Left(1) == "%")
                                    {
                                        valueSearch = valueSearch.Replace("%", "");
                                        operatorr = "EndsWith";
                                    }
                                    else 
                                    {
                                        valueSearch = valueSearch.Replace("%", "");
                                        operatorr = "StartsWith";
                                    }
                                    value = valueSearch;
                                }

                                switch (operatorr)
                                {
                                    case "==":                                    
                                        string tmpFiltroRep1 = ((string) value);
                                        // Compared against the full text built in the projection,
                                        // so the value must use the same "{#}" separator and
                                        // trimmed number.
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":                                    
                                        string tmpFiltroRep2 = ((string) value);
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":                                    
                                        string tmpFiltroRep7 = ((string) value);
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":                                    
                                        string tmpFiltroRep8 = ((string) value);
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":                                    
                                        string tmpFiltroRep9 = ((string) value);
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }                          
        }
        #endregion
        
        #region BlocoxControleGeraXml Methods for Query Paged
        
        /// <summary>
        /// Paged variants follow the search path, then add ordering and Skip/Take.
        /// </summary>
        [Query(HasSideEffects = false)]
        [BlocoxControleGeraXmlQueryCustomAuthorizationAuto]
        [BlocoxControleGeraXmlQueryCustomAuthorization]
		public IQueryable<BlocoxControleGeraXml> GetJsonPagedBlocoxControleGeraXml(string serializedEntitySearch, int skip, int take) {
		    return GetPagedBlocoxControleGeraXml(serializedEntitySearch, skip, take);
		}
		
        [BlocoxControleGeraXmlQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [BlocoxControleGeraXmlQueryCustomAuthorizationAuto]
        public IQueryable<BlocoxControleGeraXml> GetPagedBlocoxControleGeraXml(string serializedEntitySearch, int skip, int take)
        {
            // Same check pattern for the paged header names.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(",GetPagedBlocoxControleGeraXml,GetJsonPagedBlocoxControleGeraXml,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new BlocoxControleGeraXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string where = string.Empty;
            List<ObjectParameter> aParameters = new List<ObjectParameter>();
            List<EntitySearch> customEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BlocoxControleGeraXml), true);
            ObjectContextExtensions.GetEntityQueryExpression(customEntitySearchList, ref where, aParameters);

            if(where.IsNullOrEmpty())
                where = "true";

            // Ordering by CODIGO_FILIAL then ID_BLOCOX before projection gives pages a stable
            // order, and LINQ to Entities needs an ordering before Skip; unlike the unpaged
            // search, no BlocoxXmlList subquery is projected.
            var query= (from entity in ObjectContext.BLOCOX_CONTROLE_GERA_XML.Where(@where, aParameters.ToArray()).OrderBy(p => p.CODIGO_FILIAL).ThenBy(p => p.ID_BLOCOX)
                        select new BlocoxControleGeraXml
                        {
                            CodigoFilial= entity.CODIGO_FILIAL,
                            CodRetSefaz= entity.COD_RET_SEFAZ,
                            Cro= entity.CRO,
                            Crz= entity.CRZ,
                            DataMes= entity.DATA_MES,
                            DataParaTransferencia= entity.DATA_PARA_TRANSFERENCIA,
                            IdBlocox= entity.ID_BLOCOX,
                            IdEquipamento= entity.ID_EQUIPAMENTO,
                            MsgRetSefaz= entity.MSG_RET_SEFAZ,
                            Recibo= entity.RECIBO,
                            Situacao= entity.SITUACAO,
                            TipoArquivo= entity.TIPO_ARQUIVO,
                            TabelaRep = "BLOCOX_CONTROLE_GERA_XML",
                            FiltroRep = "ID_BLOCOX=" + SqlFunctions.StringConvert((decimal)entity.ID_BLOCOX).Trim() + "{#}" + 
"CODIGO_FILIAL=" + entity.CODIGO_FILIAL});

            // The business filter runs before paging, so pages are cut from already filtered rows.
            SetBlocoxControleGeraXmlBusinessFilter(ref query, entitySearchList);
            // With skip 20 and take 10, the 21st to 30th rows in that order are returned; a skip
            // beyond the end gives an empty page.
            query = query.Skip(skip).Take(take);
            // OnSearching here works on the already paged query, with true as its second argument.
            BlocoxControleGeraXml.OnSearching(ref query, true, entitySearchList);
            return query;
        }
        #endregion
            
        #region BlocoxXml Methods for Query Paged
        
        [Query(HasSideEffects = false)]
        [BlocoxXmlQueryCustomAuthorization]
        [BlocoxXmlQueryCustomAuthorizationAuto]
		public IQueryable<BlocoxXml> GetJsonPagedBlocoxXml(string serializedEntitySearch, int skip, int take) {
		    return GetPagedBlocoxXml(serializedEntitySearch, skip, take);
		}
		
        [BlocoxXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [BlocoxXmlQueryCustomAuthorization]
        public IQueryable<BlocoxXml> GetPagedBlocoxXml(string serializedEntitySearch, int skip, int take)
        {
            // Same check pattern for the paged BlocoxXml names.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(",GetPagedBlocoxXml,GetJsonPagedBlocoxXml,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new BlocoxXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string where = string.Empty;
            List<ObjectParameter> aParameters = new List<ObjectParameter>();
            List<EntitySearch> customEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BlocoxXml), true);
            ObjectContextExtensions.GetEntityQueryExpression(customEntitySearchList, ref where, aParameters);

            if(where.IsNullOrEmpty())
                where = "true";

            // Ordered by CODIGO_FILIAL then ID_XML before paging; no business filter or
            // OnSearching step follows for BlocoxXml.
            var query= (from entity in ObjectContext.BLOCOX_XML.Where(@where, aParameters.ToArray()).OrderBy(p => p.CODIGO_FILIAL).ThenBy(p => p.ID_XML)
                        select new BlocoxXml
                        {
                            CodigoFilial= entity.CODIGO_FILIAL,
                            DataParaTransferencia= entity.DATA_PARA_TRANSFERENCIA,
                            IdBlocox= entity.ID_BLOCOX,
                            IdXml= entity.ID_XML,
                            XmlArquivo= entity.XML_ARQUIVO}).Skip(skip).Take(take);

            return query;
        }
        #endregion
        
        #region BlocoxControleGeraXml Methods for Query Counting

        /// <summary>
        /// Counts rows matching the translated where text only; the TabelaRep and FiltroRep
        /// conditions and the OnSearching hook that GetPagedBlocoxControleGeraXml applies are not
        /// reflected in this count.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [BlocoxControleGeraXmlQueryCustomAuthorization]
        [BlocoxControleGeraXmlQueryCustomAuthorizationAuto]
        public int GetBlocoxControleGeraXmlCounting(string serializedEntitySearch)
        {
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string where = string.Empty;
            List<ObjectParameter> aParameters = new List<ObjectParameter>();
            List<EntitySearch> customEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BlocoxControleGeraXml), true);
            ObjectContextExtensions.GetEntityQueryExpression(customEntitySearchList, ref where, aParameters);

            if (where.IsNullOrEmpty())
                where = "true";

            // Selecting a constant lets Count run in the database without materializing rows.
            var query = from entity in ObjectContext.BLOCOX_CONTROLE_GERA_XML.Where(@where, aParameters.ToArray())
                   select 1;
                   
            var count = query.Count();                   
                   
            return count;                    
        }
        #endregion
            
        #region BlocoxXml Methods for Query Counting

        [Invoke(HasSideEffects = true)]
        [BlocoxXmlQueryCustomAuthorization]
        [BlocoxXmlQueryCustomAuthorizationAuto]
        public int GetBlocoxXmlCounting(string serializedEntitySearch)
        {
            // Same steps for BlocoxXml; since GetPagedBlocoxXml adds no filters beyond the where
            // text, the count covers the same rows it pages through.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string where = string.Empty;
            List<ObjectParameter> aParameters = new List<ObjectParameter>();
            List<EntitySearch> customEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BlocoxXml), true);
            ObjectContextExtensions.GetEntityQueryExpression(customEntitySearchList, ref where, aParameters);

            if (where.IsNullOrEmpty())
                where = "true";

            var query = from entity in ObjectContext.BLOCOX_XML.Where(@where, aParameters.ToArray())
                   select 1;
                   
            var count = query.Count();                   
                   
            return count;                    
        }
        #endregion

        #region BlocoxControleGeraXml Methods

        /// <summary>
        /// Update method for entity 'BlocoxControleGeraXml'.
        /// </summary>
        [BlocoxControleGeraXmlUpdateCustomAuthorizationAuto]
        [BlocoxControleGeraXmlUpdateCustomAuthorization]
        [Update]
        public void UpdateBlocoxControleGeraXml(BlocoxControleGeraXml entity)
        {
            // Write operations compare a single exact operation name instead of a comma list,
            // otherwise following the same check pattern.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "UpdateBlocoxControleGeraXml"))
                {
                    AuthorizationResult result = new BlocoxControleGeraXmlUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            
            // Applies the update to the context with no original and no parent entity; the save
            // happens later in PersistChangeSet.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);

        }

        /// <summary>
        /// Insert method for entity 'BlocoxControleGeraXml'.
        /// </summary>
        [BlocoxControleGeraXmlInsertCustomAuthorization]
        [BlocoxControleGeraXmlInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertBlocoxControleGeraXml(BlocoxControleGeraXml entity)
        {
            // Same single-name check for InsertBlocoxControleGeraXml.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "InsertBlocoxControleGeraXml"))
                {
                    AuthorizationResult result = new BlocoxControleGeraXmlInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            
            // The insert is only applied to the context here; Submit refreshes the keys of
            // inserted entities after saving.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
            
        }
        
        /// <summary>
        /// Delete method for entity 'BlocoxControleGeraXml'.
        /// </summary>
        [BlocoxControleGeraXmlDeleteCustomAuthorization]
        [BlocoxControleGeraXmlDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteBlocoxControleGeraXml(BlocoxControleGeraXml entity)
        {
            // Same single-name check for DeleteBlocoxControleGeraXml.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "DeleteBlocoxControleGeraXml"))
                {
                    AuthorizationResult result = new BlocoxControleGeraXmlDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            
            // Applied to the context only; children deleted in the same change set skip their own
            // delete, see DeleteBlocoxXml.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);

        }
        #endregion 

        #region BlocoxXml Methods

        /// <summary>
        /// Update method for entity 'BlocoxXml'.
        /// </summary>
        [Update]
        [BlocoxXmlUpdateCustomAuthorization]
        [BlocoxXmlUpdateCustomAuthorizationAuto]
        public void UpdateBlocoxXml(BlocoxXml entity)
        {
            // Same single-name check for UpdateBlocoxXml.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "UpdateBlocoxXml"))
                {
                    AuthorizationResult result = new BlocoxXmlUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            
            // A child's change is applied unless its parent header is being deleted in the same
            // change set: it proceeds when the child has no parent reference, when there is no
            // change set, or when the parent's operation is anything but Delete. The parent is
            // passed to ApplyChanges as the last argument.
            if (entity.BlocoxControleGeraXml.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation((entity.BlocoxControleGeraXml)) != ChangeOperation.Delete)
            { 
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.BlocoxControleGeraXml);
            }

        }

        /// <summary>
        /// Insert method for entity 'BlocoxXml'.
        /// </summary>
        [BlocoxXmlInsertCustomAuthorizationAuto]
        [BlocoxXmlInsertCustomAuthorization]
        [Insert]
        public void InsertBlocoxXml(BlocoxXml entity)
        {
            // Same single-name check for InsertBlocoxXml.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "InsertBlocoxXml"))
                {
                    AuthorizationResult result = new BlocoxXmlInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            
            // Same parent-deletion rule as UpdateBlocoxXml, so an insert under a header being
            // deleted is not applied.
            if (entity.BlocoxControleGeraXml.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation((entity.BlocoxControleGeraXml)) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.BlocoxControleGeraXml);
            }            
        }
        
        /// <summary>
        /// Delete method for entity 'BlocoxXml'.
        /// </summary>
        [Delete]
        [BlocoxXmlDeleteCustomAuthorization]
        [BlocoxXmlDeleteCustomAuthorizationAuto]
        public void DeleteBlocoxXml(BlocoxXml entity)
        {
            // Same single-name check for DeleteBlocoxXml.
            if (!IsSecure )
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null || 
                    this.ServiceContext.Operation == null || 
                    !(this.ServiceContext.Operation.Name == "DeleteBlocoxXml"))
                {
                    AuthorizationResult result = new BlocoxXmlDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            
            // Same rule: when header and child are both deleted in one change set, only the
            // header's delete is applied here.
            if (entity.BlocoxControleGeraXml.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation((entity.BlocoxControleGeraXml)) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.BlocoxControleGeraXml);
            }

        }
        #endregion 

    }
}
