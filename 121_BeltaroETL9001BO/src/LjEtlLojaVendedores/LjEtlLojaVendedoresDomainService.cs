using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlLojaVendedoresDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaVendedoresDomainServiceCustomAuthorization]
    public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Properties ...

        #region SecurityProperties ...

        public Boolean IsSecure { get; set; }
        
        public Dictionary<string, string> Headers { get; set; }

        #endregion

        #region ModelProperties ...

        /// <summary>
        /// Determina se no final do método estará encaminhando o mapeamento de retorno de chaves das entidades inseridas.
        /// </summary>
        private Boolean _controlKeyMapping;

        /// <summary>
        /// Lista com a relação de geração de chaves de entidades que não possuem identity.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        private POS9531 dataContext;

        private string connectionString;

        private Boolean _isInitialized;

        private ChangeSet currentChangeSet;

        private TransactionScope transactionScope;

        #endregion       

        #endregion

        #region BaseDomainServiceMethods ...

        /// <summary>
        /// Instanciação da classe LjEtlLojaVendedoresDomainService
        /// </summary> 
        public LjEtlLojaVendedoresDomainService() : this("", null, null) { }

        /// <summary>
        /// Instanciação da classe LjEtlLojaVendedoresDomainService passando a
        /// string de conexão com o banco de dados
        /// </summary> 
        public LjEtlLojaVendedoresDomainService(string connectionString) : this(connectionString, null, null) { }

        /// <summary>
        /// Instanciação da classe LjEtlLojaVendedoresDomainService
        /// </summary> 
        public LjEtlLojaVendedoresDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        /// <summary>
        /// Instanciação da classe LjEtlLojaVendedoresDomainService passando o contexto de banco de dados
        /// </summary> 
        public LjEtlLojaVendedoresDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Instanciação da classe LjEtlLojaVendedoresDomainService passando a
        /// string de conexão com o banco de dados e o contexto de banco de dados
        /// </summary> 
        public LjEtlLojaVendedoresDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// Método personalizado de salva entidades. 
        /// </summary> 
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) 
        {
            // An empty batch returns null rather than an empty list, so callers must check for
            // null.
            if (changeSetEntries.Count == 0) { return null; }

            // The mapping list is shared by the instance, so it is cleared per call and the
            // returned list is the same object the next call will clear.
            _keyMappings.Clear();

            // The flag is set only around this Submit, so the SubmitData paths never collect key
            // mappings; it is not reset if Submit throws.
            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Método executado antes dos outros, sendo ele responsável pela autenticação do usuário antes de executar uma ação passando por
        /// esse domain service.
        /// </summary>
        /// <param name="context">Contexto do domain service repassado à inicialização base.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard lets SubmitData call Initialize on an instance that is already set up
            // without rebuilding the authorization context.
            if (!this._isInitialized)
            {
                base.Initialize(context);

                // The authorization context is built after base initialization so the service
                // provider wraps a fully initialized service.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaVendedoresServiceProvider(this));

                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Método que controla a criação de contextos de banco de dados a inserção dos dados para refletir o model deste DomainService.
        /// </summary>
        /// <returns>Retorna o model deste DomainService.</returns>
        protected override POS9531 CreateObjectContext()
        {
            if (dataContext == null)
            {
                // A context is created only when none was injected; an injected context is used as
                // given, with its own timeout and metadata.
                dataContext = new ExtendedPOS9531(this.connectionString, Headers);
                // Int32.MaxValue removes any practical command timeout, so long loads are never
                // cut off by the client.
                dataContext.CommandTimeout = Int32.MaxValue;
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore]
        public POS9531 GetEDM()
        {
            return ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // DomainOperation is parsed from the ChangeOperation name, so both enums must share
            // member names or Enum.Parse throws.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]{
                                                                        new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                                                          };


            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so no context or authorization is set up
            // for it.
            if (entityChanges.Count == 0) { return; }

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list position becomes the entry id, giving each entry in the change set a
                // distinct id.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Changes are accepted after saving, so the tracked entities return to Unchanged and
            // are not saved again by a later call.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region InternalEvents

        #region CUD ...

        /// <summary>
        /// Método chamado antes do processamento do changeset para validação das alterações.
        /// </summary>
        /// <param name="changeSet">Parâmetro contendo o changeSet a ser processado.</param>
        /// <returns>Retorna a resposta booleana da clausula em que é chamada, a resposta determinará se o changeset será processado ou não.</returns>
        private Boolean OnValidatingChanges(ChangeSet changeSet)
        {
            Boolean result = true;

            return result;
        }

        /// <summary>
        /// Evento chamado antes da aplicação de alterações no contexto de banco de dados.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as entidades que serão consideradas.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Evento chamado depois da aplicação de alterações no contexto de banco de dados.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as entidades que foram consideradas.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        #endregion

        #region Transaction...

        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        #endregion

        #endregion

        /// <summary>
        /// Ponto de ajuste da ordem das entidades antes da gravação; retorna o ChangeSet sem alterações.
        /// </summary>
        /// <param name="changeSet">ChangeSet que será avaliado.</param>
        /// <returns>Retorna o ChangeSet recebido.</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) 
        {
            return changeSet;
        }
         
        public override Boolean Submit(ChangeSet changeSet)
        {
            Boolean result = false;

            try
            {
                #region Validations ...

                /// validations necessities before all threads begin.

                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result here returns before the transaction is opened or the base submit
                // runs.
                if (!this.OnValidatingChanges(changeSet)) { return false; }

                this.OnSavingChanges(changeSet);

                #endregion

                // base.Submit runs PersistChangeSet, which opens transactionScope; when that never
                // ran (validation failed in the base), the scope stays null and no key mapping or
                // Complete happens.
                result = base.Submit(changeSet);

                #region KeyMapping...
                /// applying realValues and assignment of keyMappings.

                if (!changeSet.HasError && (!transactionScope.IsNull())) 
                {
                
                    String keyName;
                    Object tempValue, realValue;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        tempValue = null;
                        realValue = null;
                        keyName = String.Empty;

                        #region KeyMappingIfNecessary ...
                        //getting keyMapping if necessary.

                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is recorded, so an entity with a
                            // composite key reports just one of its key values in the mapping.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            // The key is read before RefreshKeys so tempValue holds the
                            // client-side placeholder that the database value will replace.
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                        }
                        #endregion

                        #region RefreshEntityValues ...
                        /// forcing entities to refresh keys and modifyconcurrency fields if necessary.

                        if ((entry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)) { (entry.Entity as Beltaro.Data.Entity).RefreshKeys(); }
                        #endregion

                        #region StoreKeyMapping ...
                        /// storing keyMappings if necessary.

                        if (this._controlKeyMapping)
                        {
                            // Reading the key again after the refresh gives the database-assigned
                            // value; for example a record sent with key -1 and stored as 57 yields
                            // TempValue -1, RealValue 57.
                            realValue = entry.Entity.GetPropertyValue(keyName);
                            this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                        #endregion
                    }

                    this.OnTransactedChanges(changeSet);
                    // Completing the scope only after every key has been read keeps the inserts
                    // committed together; if anything above throws, the scope is disposed without
                    // Complete and the whole batch rolls back.
                    transactionScope.Complete();
                }
                #endregion 
            }
            catch (Exception ex)
            {
                // The exception is rewrapped so the client receives a DomainException, carrying
                // the original message and the original inner exception rather than the caught
                // exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                /// restaurando classes de uso para que o object fique válido para próximas transaçẽos e mais métodos.

                if (!transactionScope.IsNull())
                {
                    // Disposing and clearing the scope here, on success and on failure alike, lets
                    // the same service instance open a fresh scope on the next Submit.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // This runs only when Submit did not throw, and also after a change set with errors,
            // because only the early validation return skips it.
            OnSavedChanges(changeSet);

            return result;
        }

        protected override Boolean PersistChangeSet()
        {
            //É aqui que colocamos tudo deste domain service dentro de uma transação para que as chamadas de query aninhadas sejam aceitas.

            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);

            // The scope opened above stays live after this returns; Submit decides whether to
            // complete it.
            var returnValue = base.PersistChangeSet();

            return returnValue;
        }

        #endregion

        #region Métodos e queries expostas pelo domain service

	    [Invoke(HasSideEffects=false)]
        public String GetJsonMetaData(String entityName) 
        {
            // This wrapper is marked free of side effects so it can be called over the JSON
            // endpoint, while it delegates to GetMetaData.
            return this.GetMetaData(entityName);
        }

		[Invoke(HasSideEffects=true)]
        public String GetMetaData(String entityName)
        {
            List<BeltaroEntityReferenceInfo> references = new List<BeltaroEntityReferenceInfo>();
            
			// Unknown entity names add nothing, so the result is the serialized empty list rather
			// than an error.
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores"))
			{
			  references.Add(new BeltaroEntityReferenceInfo()
                                {
                                    ClassName = "LojaVendedores",
                                    NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaVendedores",
                                    ParentClassName = null,
                                    DisplayName = "LojaVendedores",
                                    ClearMethodName = "ClearLojaVendedores",
                                    QueryMethodName = "GetPagedLojaVendedores",
                                    CountingMethodName = "GetLojaVendedoresCounting",
                                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores").GetFunctionalPoints(false)
                                });
			}
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaVendedores.WEtlLojaVendedores"))
			{
			  references.Add(new BeltaroEntityReferenceInfo()
                                {
                                    ClassName = "WEtlLojaVendedores",
                                    NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaVendedores",
                                    ParentClassName = null,
                                    DisplayName = "WEtlLojaVendedores",
                                    ClearMethodName = "ClearWEtlLojaVendedores",
                                    QueryMethodName = "GetPagedWEtlLojaVendedores",
                                    CountingMethodName = "GetWEtlLojaVendedoresCounting",
                                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaVendedores.WEtlLojaVendedores").GetFunctionalPoints(false)
                                });
			}
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(references);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaVendedores> ClearJsonLojaVendedores()
        {
            return this.ClearLojaVendedores();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaVendedores> ClearLojaVendedores()
        {
            // A single unsaved instance is returned so the client gets an entity carrying its
            // default values.
            return new List<LojaVendedores> { new LojaVendedores() };
        }


        [Query(HasSideEffects = false)]
        public IEnumerable<WEtlLojaVendedores> ClearJsonWEtlLojaVendedores()
        {
            return this.ClearWEtlLojaVendedores();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<WEtlLojaVendedores> ClearWEtlLojaVendedores()
        {
            return new List<WEtlLojaVendedores> { new WEtlLojaVendedores() };
        }



		#region GetServices ...

        [Query(HasSideEffects = false)]
        [LojaVendedoresQueryCustomAuthorizationAuto]
        [LojaVendedoresQueryCustomAuthorization]
        public IQueryable<LojaVendedores> GetJsonLojaVendedores()
        {
            // Authorization for this path comes from the attributes above; GetLojaVendedores
            // itself is applied afterwards.
            return this.GetLojaVendedores();
        }

		#endregion

        #endregion
    }
}
