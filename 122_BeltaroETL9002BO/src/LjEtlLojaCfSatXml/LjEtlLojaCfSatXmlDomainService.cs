/*
 * Exposes the LOJA_CF_SAT_XML table as a domain service over an Entity Framework object context.
 * Queries project each row into a LojaCfSatXml object, and insert, update and delete operations
 * pass entities to ApplyChanges on that context. Writes go through the overridden Submit:
 * base.Submit calls PersistChangeSet, which opens a ReadCommitted TransactionScope, and Submit
 * completes that scope only when no entry has an error, then always disposes it. SaveEntities
 * turns on key mapping so Submit records each entry's key before and after RefreshKeys. Each
 * operation runs its own authorization check unless IsSecure is already true and sets IsSecure
 * after passing, so this flag carries over between calls on one instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.ETL9002.BO;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;

namespace Beltaro.ETL9002.BO.LjEtlLojaCfSatXml
{
    /// <summary>
	/// Domain Service para a entidade ETL9002.Model.LojaCfSatXml
    /// </summary>
    [LjEtlLojaCfSatXmlDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaCfSatXmlDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlLojaCfSatXmlDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {

        #region ----- Variavéis Globais -----

        /// <summary>
        /// True only while SaveEntities is running Submit; Submit reads it to decide whether to
        /// fill _keyMappings.
        /// </summary>
        private Boolean _controlKeyMapping;
        /// <summary>
        /// Set either by a constructor or lazily by CreateObjectContext. Once it is non-null, every
        /// later CreateObjectContext call returns this same instance.
        /// </summary>
        private Beltaro.POS9502.EDM.POS9502 dataContext;
        /// <summary>
        /// Used only when no data context was supplied. The parameterless and headers-only
        /// constructors leave it as String.Empty.
        /// </summary>
        private String connectionString;
        /// <summary>
        /// Guards Initialize so the base initialization and the AuthorizationContext assignment
        /// happen once per instance. Later Initialize calls, including the ones made by both
        /// SubmitData overloads, keep the first DomainServiceContext.
        /// </summary>
        private Boolean _isInitialized;

        /// <summary>
        /// Indica se a chamada atual é segura
        /// </summary>
        public Boolean IsSecure { get; set; }

        /// <summary>
        /// Headers vindos do JSON
        /// </summary>
        public Dictionary<String, String> Headers { get; set; }

        //Changeset atual.
        ChangeSet currentChangeSet;

        //Todos os changes feito pelo BO são guardados no escopo.
        TransactionScope transactionScope;

        #endregion

        #region ----- Propriedades ------
        /// <summary>
        /// Cleared at the start of each SaveEntities and returned by reference. A caller holding
        /// the returned list will see it emptied by the next SaveEntities on the same instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>(); 

        #endregion

        #region ----- Construtores -----

        /// <summary>
        /// Inicializa uma nova isntancia da classe LjEtlLojaCfSatXmlDomainService.
        /// </summary>
        public LjEtlLojaCfSatXmlDomainService()
            : this(String.Empty, null, null)
        { }

        /// <summary>
        /// Inicializa uma nova isntancia da classe LjEtlLojaCfSatXmlDomainService.
        /// </summary>
        /// <param name="connectionString">String de conexao que será utilizada na criação do Object Context</param>
        public LjEtlLojaCfSatXmlDomainService(String connectionString)
            : this(connectionString, null, null)
        { }

        /// <summary>
        /// Inicializa uma nova isntancia da classe LjEtlLojaCfSatXmlDomainService.
        /// </summary>
        /// <param name="headers">Headers que serão utilizados na criação do Object Context</param>
        public LjEtlLojaCfSatXmlDomainService(Dictionary<String, String> headers)
            : this(String.Empty, null, headers)
        { }

        /// <summary>
        /// Inicializa uma nova isntancia da classe LjEtlLojaCfSatXmlDomainService.
        /// </summary>
        /// <param name="dataContext">Data Context que será utilizadao para o trabalho no dominio.</param>
        /// <param name="headers">Headers que serão utilizados na criação do Object Context</param>
        public LjEtlLojaCfSatXmlDomainService(Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<String, String> headers)
            : this(String.Empty, dataContext, headers)
        { }

        /// <summary>
        /// Inicializa uma nova isntancia da classe LjEtlLojaCfSatXmlDomainService.
        /// </summary>
        /// <param name="connectionString">String de conexao que será utilizada na criação do Object Context</param>
        /// <param name="dataContext">Data Context que será utilizadao para o trabalho no dominio.</param>
        /// <param name="headers">Headers que serão utilizados na criação do Object Context</param>
        public LjEtlLojaCfSatXmlDomainService(String connectionString, Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<String, String> headers)
        {
		    // Every other constructor chains here. A null dataContext defers context creation to
		    // CreateObjectContext, and a null headers dictionary is stored as is.
		    this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// An empty list returns null, not an empty list, and Submit is not called. Otherwise the
        /// flag is raised only around Submit, so key mappings are collected for this batch alone.
        /// Entries are added only when the transaction path in Submit runs, so a batch with errors
        /// returns an empty list.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            _keyMappings.Clear(); 
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries)); 
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// The guard makes a second call with a different context a no-op. The AuthorizationContext
        /// wraps this instance in a service provider, so authorization attributes evaluated later
        /// can reach this service.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = new AuthorizationContext(new LjEtlLojaCfSatXmlServiceProvider(this));
                _isInitialized = true;
            }
        }

        #endregion

        #region ----- Metodos -----

        /// <summary>
        /// The created context gets CommandTimeout Int32.MaxValue seconds. RefreshMetadata is
        /// called only on a context created here, never on one passed to a constructor.
        /// </summary>
        protected override Beltaro.POS9502.EDM.POS9502 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // The derived ExtendedPOS9502 type is built from connectionString and Headers.
                // With the parameterless constructor, both are empty or null at this point.
                this.dataContext = new Beltaro.POS9502.EDM.ExtendedPOS9502(connectionString, Headers) { CommandTimeout = Int32.MaxValue };
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Recupera o changeset atual.
        /// </summary>
        /// <returns>O Change Set do método atual.</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Holds the set last passed through Submit, after AdjustHierarchyForSaving. Before the
            // first Submit it is null. The value is not cleared afterwards, so it still refers to
            // the previous batch.
            return currentChangeSet;
        }

        [Ignore]
        public Beltaro.POS9502.EDM.POS9502 GetEDM()
        {
            // ObjectContext is the base-class property, which is filled through
            // CreateObjectContext. This returns the same context the queries and writes use.
            return ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // No SaveChanges call happens here. Changes applied this way reach the database only
            // when SaveCustomChanges or a later persist runs on the same context.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // DomainOperation is obtained by parsing the ChangeOperation member name, so each
            // ChangeOperation name used must also exist in DomainOperation, or Enum.Parse throws
            // ArgumentException. Example: ChangeOperation.Update becomes the string "Update",
            // which parses to DomainOperation.Update. The single entry always gets id 0.
            var changeSet = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))};

            ((DomainService)this).Initialize(context);
            // Runs the full overridden Submit, so authorization, the Insert/Update/Delete methods,
            // the transaction scope and the hooks all apply. Key mapping stays off because only
            // SaveEntities raises _controlKeyMapping.
            this.Submit(new ChangeSet(changeSet));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so the service context is left untouched.
            if (entityChanges.Count == 0)
            {
                return;
            }

            var changeSetList = new List<ChangeSetEntry>();
            // Entry ids follow list positions 0 to n-1, giving every entry in the change set a
            // distinct id. Operations are converted by name, as in the single-entity overload.
            for (var i = 0; i < entityChanges.Count; i++)
            {
                changeSetList.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            ((DomainService)this).Initialize(context);
            this.Submit(new ChangeSet(changeSetList));
        }
        
        [Ignore]
        public void SaveCustomChanges()
        {
            // Opens no TransactionScope of its own, unlike PersistChangeSet. It saves whatever is
            // pending in the shared context and then accepts the changes, so the same changes are
            // not sent twice.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always returns true, so the early return false in Submit is never taken as written.
            return true;
        }

        //Esse método é chamado antes de salvar o conjunto de changes feito pelo BO. 
        void OnSavingChanges(ChangeSet changeSet) { }
        //Esse método é chamado depois do conjunto de changes ser salvo pelo BO. 
        void OnSavedChanges(ChangeSet changeSet) { }

        //Esse método é chamado antes de salvar a transação dos changes do BO.
        void OnTransactingChanges(ChangeSet changeSet) { }
        //Esse método é chamado depois de salvar a transação dos changes do BO.
        //Quando for necessário fazer alterações adicionais que não sejam de responsabilidade da entdiade
        //esse método deve ser utilizado, para respeitar a transação do BO.
        void OnTransactedChanges(ChangeSet changeSet) { }


        /// <summary>
        /// Método executado antes de realizar a persistencia dos changes.
        /// Serve como gancho para que seja realizado o ajuste na hierarquia no caso de enviar entidades com relacionamento.
        /// </summary>
        /// <param name="changeSet">ChangeSet que está sendo persistido.</param>
        /// <returns>ChangeSet com a hierarquia acertada para persistir no banco.</returns>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Returns the set unchanged. Submit still assigns the result to currentChangeSet, so
            // anything this method returns is what gets submitted and exposed through
            // GetChangeSet.
            return changeSet;
        }

        /// <summary>
        /// Returns the result of base.Submit. The transaction is committed only when that base call
        /// has persisted, leaving a scope open, and no entry has an error. Exceptions are rethrown
        /// as DomainException, and OnSavedChanges runs only when nothing was thrown.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if validation fails or an exception is thrown before base.Submit
            // returns.
            var allOk = false;

            try
            {
                // Recupera o changeset atual
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Valida as entidades do changeset.
                if (!this.OnValidatingChanges(changeSet)) return false;

                // Dispara o evento de antes salvar
                this.OnSavingChanges(changeSet);

                // Operação de Submit Padrão usado pelo DomainService.
                allOk = base.Submit(changeSet);

                // Persiste apenas se não tiver nenhum item com erro e se a transação tiver sido iniciada.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // These values carry over between iterations. When key mapping is off, keyName
                    // stays empty and no mapping is built, so the values are never read.
                    Object keyValue = null;
                    Object tempKeyValue = null;
                    String keyName = String.Empty;
                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        #region ----- Preenche key mapping -----
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is read, so for a composite key the
                            // mapping records a single column. The name comes from the runtime
                            // type of the changed entity.
                            keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so this is the key value the caller sent,
                            // which for an insert is the temporary one.
                            tempKeyValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                        } 
                        #endregion

                        // Only inserted Beltaro.Data.Entity instances get their keys refreshed;
                        // for updates and deletes the recorded real and temporary values are the
                        // same.
                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        #region ----- Preenche key mapping -----
                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys with the same property name, so for an insert
                            // it holds the key assigned during persistence.
                            keyValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                            // Exactly one mapping is added per change-set entry, in entry order.
                            // Callers can therefore pair mappings with entries by position.
                            _keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = keyValue,
                                TempValue = tempKeyValue
                            });
                        } 
                        #endregion
                    }

                    // Runs inside the still-open scope and before Complete, so any database work
                    // done in this hook commits or rolls back together with the batch.
                    OnTransactedChanges(changeSet);

                    // Complete only marks the transaction for commit. The actual commit happens
                    // when the finally block disposes the scope.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps ex.Message and ex.InnerException. The caught exception
                // object itself is not attached, so its own stack trace is not carried along.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was never completed rolls the transaction back. This is
                // the path taken when entries had errors or an exception was thrown.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    // Resetting to null lets the next Submit on this instance start without a
                    // stale scope, since the condition and the finally block both test for null.
                    transactionScope = null;
                }
            }

            // Runs after the scope is disposed, so any work here is outside the batch transaction.
            // It also runs when entries had errors, but not when an exception was rethrown.
            OnSavedChanges(changeSet);

            return allOk;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if the caller already has one. In that case
            // the ambient isolation level must also be ReadCommitted, or the TransactionScope
            // constructor throws ArgumentException. The scope is left open on purpose so Submit
            // can decide whether to complete it.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            // this.ChangeSet is the base property holding the set now being persisted. It is the
            // same set Submit stored in currentChangeSet.
            OnTransactingChanges(this.ChangeSet);

            // The base implementation saves the context inside the scope just opened, so the
            // inserts, updates and deletes all share one transaction.
            var personChanges = base.PersistChangeSet();
            return personChanges;
        }
        #endregion

        #region ----- Querys -----
        #region Json
        //Método utilizado pelo JSRS na configuração dos metadados da entidade ETL9002.Model.LojaCfSatXml.
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
        {
            // Delegates to GetMetaData and returns its serialized string unchanged; this variant
            // differs only in being declared free of side effects.
            var metaData = this.GetMetaData(entityName);
            return metaData;
        }
                //Método utilizado pelo JSRS na configuração dos metadados da entidade ETL9002.Model.LojaCfSatXml.
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
        {
            // For any entity name other than the one matched below, the list stays empty, and the
            // serialized empty list is returned.
            var processorList = new List<BeltaroEntityReferenceInfo>();
        	
        	
        	if(entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaCfSatXml.LojaCfSatXml"))
        	{             	
            	// The method names given here are the query, count and clear operations defined
            	// further down. If one of them is renamed, the name here must change with it, or
            	// clients using this metadata will call a missing operation.
            	processorList.Add(new BeltaroEntityReferenceInfo 
				{ 
					ClassName = "LojaCfSatXml",
					NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaCfSatXml",
					ParentClassName = null, 
					DisplayName = "LojaCfSatXml",
					ClearMethodName = "ClearLojaCfSatXml",
					QueryMethodName = "GetPagedLojaCfSatXml",
					CountingMethodName = "GetLojaCfSatXmlCounting",
					Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaCfSatXml.LojaCfSatXml").GetFunctionalPoints(false)
				});
            }
        	
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(processorList);
        }
                //Método utilizado pelo JSRS para a limpeza da entidade na tela.
		[Query(HasSideEffects = false)] 
		public IEnumerable<LojaCfSatXml> ClearJsonLojaCfSatXml()
		{
            // Returns the same single blank record as ClearLojaCfSatXml.
            return this.ClearLojaCfSatXml();
        }
        //Método utilizado pelo JSRS para a limpeza da entidade na tela.
		[Query(HasSideEffects = true)] 
		public IEnumerable<LojaCfSatXml> ClearLojaCfSatXml()
		{
            // A list holding one default LojaCfSatXml gives the client an empty record to bind a
            // cleared screen to.
            var dummy = new List<LojaCfSatXml>();
            dummy.Add(new LojaCfSatXml());
            return dummy;
        }
        [LojaCfSatXmlQueryCustomAuthorization]
        [LojaCfSatXmlQueryCustomAuthorizationAuto]
        //Método utilizado pelo JSRS para consulta da entidade.
		[Query(HasSideEffects = false)] 
		public IQueryable<LojaCfSatXml> GetJsonLojaCfSatXml()
		{
        	// The authorization block runs inside GetLojaCfSatXml. Because GetJsonLojaCfSatXml is
        	// in that method's operation-name list, a call arriving through this wrapper skips the
        	// extra check there.
        	return this.GetLojaCfSatXml();
        }
		[LojaCfSatXmlQueryCustomAuthorization]
        [LojaCfSatXmlQueryCustomAuthorizationAuto]
		//Método utilizado pelo JSRS para consulta da entidade.
		[Query(HasSideEffects = true)] 
		public IQueryable<LojaCfSatXml> GetLojaCfSatXml()
		{
			#region Custom Authorization

            // The inner check is skipped when the current operation name is in the comma-wrapped
            // list, and runs for any other caller, including direct calls with no ServiceContext.
            // Wrapping both sides in commas prevents partial matches: ",GetLojaCfSatXmlCounting,"
            // is not found in ",GetLojaCfSatXml,GetJsonLojaCfSatXml,". Once authorized, IsSecure
            // stays true, so later calls on this instance skip the check.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaCfSatXml,GetJsonLojaCfSatXml,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var auttype = new LojaCfSatXmlQueryCustomAuthorizationAutoAttribute();
                    var customauth = auttype.Authorize(this);
                    if (customauth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(customauth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // FiltroRep is built in SQL from the three columns. StringConvert pads numbers to a
            // fixed width, so Trim removes the leading spaces. Example: ID_CF_SAT_XML 42,
            // ID_LOJA_CF_SAT 7 and CODIGO_FILIAL "001" give
            // "ID_CF_SAT_XML=42{#}ID_LOJA_CF_SAT=7{#}CODIGO_FILIAL=001". TabelaRep is the same
            // constant on every row.
            var query =   from entity0 in ObjectContext.LOJA_CF_SAT_XML
                         select new LojaCfSatXml
                         {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            EmailRetorno = entity0.EMAIL_RETORNO,
                            IdCfSatXml = entity0.ID_CF_SAT_XML,
                            IdLojaCfSat = entity0.ID_LOJA_CF_SAT,
                            UrlDanfe = entity0.URL_DANFE,
                            UrlDanfeCanc = entity0.URL_DANFE_CANC,
                            XmlCfAutorizacao = entity0.XML_CF_AUTORIZACAO,
                            XmlCfCancelamento = entity0.XML_CF_CANCELAMENTO,
                            FiltroRep = "ID_CF_SAT_XML=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_CF_SAT_XML).Trim() + "{#}ID_LOJA_CF_SAT=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_LOJA_CF_SAT).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                            TabelaRep = "LOJA_CF_SAT_XML",
                         };
 
            // The query is passed by ref so OnSearching can replace it. Here it gets false and an
            // empty search list, while the NoAssociations and paged variants pass true.
            LojaCfSatXml.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

            return query;
        }
        [LojaCfSatXmlQueryCustomAuthorizationAuto]
        [LojaCfSatXmlQueryCustomAuthorization]
        //Método utilizado pelo JSRS para consulta da entidade usando limitador de dados.
		[Query(HasSideEffects = false)] 
		public IQueryable<LojaCfSatXml> GetJsonLojaCfSatXmlNoAssociations()
		{
        	return this.GetLojaCfSatXmlNoAssociations();
        }
		[LojaCfSatXmlQueryCustomAuthorizationAuto]
        [LojaCfSatXmlQueryCustomAuthorization]
		//Método utilizado pelo JSRS para consulta da entidade
		[Query(HasSideEffects = true)] 
		public IQueryable<LojaCfSatXml> GetLojaCfSatXmlNoAssociations()
		{
			#region Custom Authorization

            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaCfSatXmlNoAssociations,GetJsonLojaCfSatXmlNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var auttype = new LojaCfSatXmlQueryCustomAuthorizationAutoAttribute();
                    var customauth = auttype.Authorize(this);
                    if (customauth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(customauth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // The projection is identical to GetLojaCfSatXml, so any column change must be made in
            // all five query methods and in the search match in SetLojaCfSatXmlBusinessFilter.
            var query =   from entity0 in ObjectContext.LOJA_CF_SAT_XML
                         select new LojaCfSatXml
                         {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            EmailRetorno = entity0.EMAIL_RETORNO,
                            IdCfSatXml = entity0.ID_CF_SAT_XML,
                            IdLojaCfSat = entity0.ID_LOJA_CF_SAT,
                            UrlDanfe = entity0.URL_DANFE,
                            UrlDanfeCanc = entity0.URL_DANFE_CANC,
                            XmlCfAutorizacao = entity0.XML_CF_AUTORIZACAO,
                            XmlCfCancelamento = entity0.XML_CF_CANCELAMENTO,
                            FiltroRep = "ID_CF_SAT_XML=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_CF_SAT_XML).Trim() + "{#}ID_LOJA_CF_SAT=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_LOJA_CF_SAT).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                            TabelaRep = "LOJA_CF_SAT_XML",
                         };
            // The only difference from GetLojaCfSatXml is the true flag passed to OnSearching.
            LojaCfSatXml.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is stored under the Guid's string form. The ById queries below
            // read it back with that same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry stored by AddEntitySearchId. Later ById queries for this Guid will
            // get no cached definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaCfSatXml> GetLojaCfSatXmlByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or a non-string value, becomes null through the as cast and is
            // passed on as the serialized search. This method runs no authorization itself; the
            // called method does.
            var query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCfSatXmlByEntitySearch(query);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LojaCfSatXml> GetLojaCfSatXmlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Same lookup as the method above, but routed to the NoAssociations search.
            return this.GetLojaCfSatXmlByEntitySearchNoAssociations(query);
	    }

        [Ignore]
        public IEnumerable<LojaCfSatXml> GetLojaCfSatXmlByExample(LojaCfSatXml entity)
        {
            // The example entity is turned into a search list and serialized, because the search
            // method only accepts the serialized form and parses it again.
            var serFilter = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(serFilter);

            return this.GetLojaCfSatXmlByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<LojaCfSatXml> GetLojaCfSatXmlByExampleNoAssociations(LojaCfSatXml entity)
        {
            // Same round trip as GetLojaCfSatXmlByExample, but ending in the NoAssociations
            // search.
            var serFilter = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(serFilter);

            return this.GetLojaCfSatXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        [LojaCfSatXmlQueryCustomAuthorization]
        [LojaCfSatXmlQueryCustomAuthorizationAuto]
        public IQueryable<LojaCfSatXml> GetJsonLojaCfSatXmlByEntitySearch(string serializedEntitySearch)
        {
            // Authorization runs inside GetLojaCfSatXmlByEntitySearch, whose name list includes
            // this wrapper's operation name.
            return this.GetLojaCfSatXmlByEntitySearch(serializedEntitySearch);
        }
        [LojaCfSatXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [LojaCfSatXmlQueryCustomAuthorization]
        public IQueryable<LojaCfSatXml> GetLojaCfSatXmlByEntitySearch(string serializedEntitySearch)
        {
            #region Custom Authorization

            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaCfSatXmlByEntitySearch,GetJsonLojaCfSatXmlByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var auttype = new LojaCfSatXmlQueryCustomAuthorizationAutoAttribute();
                    var customauth = auttype.Authorize(this);
                    if (customauth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(customauth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // An empty or null string produces an empty list, which ends up as the "true"
            // condition below, so every row is returned.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            // The treated list feeds the Entity SQL condition. The original entitySearchList is
            // what the business filter and OnSearching receive, so both lists are needed.
            var entitySearchTreated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaCfSatXml), true);

            // Builds an Entity SQL predicate over the alias "it" and appends its ObjectParameter
            // values to parameters. The condition string comes back through the ref argument.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchTreated, ref whereCondition, parameters, "", "it", 0);

            // The string overload of Where needs a predicate, so "true" acts as a no-op filter
            // when the search produced no condition.
            if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";

            var query =   from entity0 in ObjectContext.LOJA_CF_SAT_XML.Where(whereCondition, parameters.ToArray())
                         select new LojaCfSatXml
                         {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            EmailRetorno = entity0.EMAIL_RETORNO,
                            IdCfSatXml = entity0.ID_CF_SAT_XML,
                            IdLojaCfSat = entity0.ID_LOJA_CF_SAT,
                            UrlDanfe = entity0.URL_DANFE,
                            UrlDanfeCanc = entity0.URL_DANFE_CANC,
                            XmlCfAutorizacao = entity0.XML_CF_AUTORIZACAO,
                            XmlCfCancelamento = entity0.XML_CF_CANCELAMENTO,
                            FiltroRep = "ID_CF_SAT_XML=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_CF_SAT_XML).Trim() + "{#}ID_LOJA_CF_SAT=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_LOJA_CF_SAT).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                            TabelaRep = "LOJA_CF_SAT_XML",
                         };

            // FiltroRep and TabelaRep exist only on the projection, not on the table, so their
            // conditions are applied here in LINQ after the select. They are then translated into
            // SQL over the projected expressions.
            SetLojaCfSatXmlBusinessFilter(ref query, entitySearchList);

            LojaCfSatXml.OnSearching(ref query, false, entitySearchList);

            return query;
        }

        [LojaCfSatXmlQueryCustomAuthorization]
        [LojaCfSatXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaCfSatXml> GetJsonLojaCfSatXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLojaCfSatXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [LojaCfSatXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [LojaCfSatXmlQueryCustomAuthorization]
        public IQueryable<LojaCfSatXml> GetLojaCfSatXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Custom Authorization

            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaCfSatXmlByEntitySearchNoAssociations,GetJsonLojaCfSatXmlByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var auttype = new LojaCfSatXmlQueryCustomAuthorizationAutoAttribute();
                    var customauth = auttype.Authorize(this);
                    if (customauth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(customauth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // Parsing, treatment and the where clause follow the same steps as
            // GetLojaCfSatXmlByEntitySearch. Only the OnSearching flag below differs.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchTreated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaCfSatXml), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchTreated, ref whereCondition, parameters, "", "it", 0);

            if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";

            var query =   from entity0 in ObjectContext.LOJA_CF_SAT_XML.Where(whereCondition, parameters.ToArray())
                         select new LojaCfSatXml
                         {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            EmailRetorno = entity0.EMAIL_RETORNO,
                            IdCfSatXml = entity0.ID_CF_SAT_XML,
                            IdLojaCfSat = entity0.ID_LOJA_CF_SAT,
                            UrlDanfe = entity0.URL_DANFE,
                            UrlDanfeCanc = entity0.URL_DANFE_CANC,
                            XmlCfAutorizacao = entity0.XML_CF_AUTORIZACAO,
                            XmlCfCancelamento = entity0.XML_CF_CANCELAMENTO,
                            FiltroRep = "ID_CF_SAT_XML=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_CF_SAT_XML).Trim() + "{#}ID_LOJA_CF_SAT=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_LOJA_CF_SAT).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                            TabelaRep = "LOJA_CF_SAT_XML",
                         };

            SetLojaCfSatXmlBusinessFilter(ref query, entitySearchList);

            // Passes true, matching GetLojaCfSatXmlNoAssociations, with the parsed search list
            // instead of an empty one.
            LojaCfSatXml.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        [Ignore]
        private void SetLojaCfSatXmlBusinessFilter(ref IQueryable<LojaCfSatXml> query, List<EntitySearch> entitySearchList)
        {
            // An empty list means nothing to apply, so the query is left as projected.
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojaCfSatXml"))
                {
                    // A field matches either by its property name or by the Entity SQL text for
                    // the derived column. The query is filtered the same way whichever form the
                    // search carries.
                    foreach (var fieldExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_CF_SAT_XML=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CF_SAT_XML.ID_CF_SAT_XML)).Trim() + '{#}ID_LOJA_CF_SAT=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CF_SAT_XML.ID_LOJA_CF_SAT)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CF_SAT_XML.CODIGO_FILIAL")))
                    {
                        var index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // The triple is used only if two more expressions follow and they are
                        // named Operator and Value in that order; anything else is skipped.
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            var operatorName = entitySearch.Expressions[index + 1].Value.ToString();
                            var value = entitySearch.Expressions[index + 2].Value;
                            // Empty or null values add no condition at all, rather than filtering
                            // for empty.
                            if (!value.IsNullOrEmpty())
                            {
                                // Like is mapped by where the % signs sit. "%abc%" becomes
                                // Contains "abc", "%abc" becomes EndsWith "abc", and "abc%" or
                                // plain "abc" become StartsWith "abc". Replace removes every %,
                                // including inner ones, so "a%b%" becomes StartsWith "ab".
                                if (operatorName == "Like")
                                {
                                    var likeValue = value.ToString();
                                    if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        operatorName = "Contains";
                                    }
                                    else if (likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        operatorName = "EndsWith";
                                    }
                                    else
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        operatorName = "StartsWith";
                                    }
                                    value = likeValue;
                                }

                                switch (operatorName)
                                {
                                    case "==":
                                        // The value is cast to string here, so a non-string Value
                                        // throws InvalidCastException. Copying it into a local
                                        // gives the lambda its own captured variable for each
                                        // condition.
                                        var tmpFiltroRep1 = (string)value;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        var tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }

                    // TabelaRep is the constant "LOJA_CF_SAT_XML" on every row, so each condition
                    // keeps all rows or none. For example, == "LOJA_CF_SAT_XML" keeps everything,
                    // while != with the same value empties the result.
                    foreach (var fieldExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_CF_SAT_XML'")))
                    {
                        var index = entitySearch.Expressions.IndexOf(fieldExpression);
                        // Uses the same triple layout and bounds check as the FiltroRep loop
                        // above.
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            var operatorName = entitySearch.Expressions[index + 1].Value.ToString();
                            var value = entitySearch.Expressions[index + 2].Value;
                            if (!value.IsNullOrEmpty())
                            {
                                // The Like mapping is the same as for FiltroRep.
                                if (operatorName == "Like")
                                {
                                    var likeValue = value.ToString();
                                    if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        operatorName = "Contains";
                                    }
                                    else if (likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        operatorName = "EndsWith";
                                    }
                                    else
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        operatorName = "StartsWith";
                                    }
                                    value = likeValue;
                                }

                                switch (operatorName)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = (string)value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        [LojaCfSatXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [LojaCfSatXmlQueryCustomAuthorization]
        public IQueryable<LojaCfSatXml> GetJsonPagedLojaCfSatXml(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // Authorization runs in GetPagedLojaCfSatXml, whose name list includes this wrapper.
            return this.GetPagedLojaCfSatXml(serializedEntitySearch, skip, take);
        }
        [LojaCfSatXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [LojaCfSatXmlQueryCustomAuthorization]
        public IQueryable<LojaCfSatXml> GetPagedLojaCfSatXml(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            #region Custom Authorization

            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLojaCfSatXml,GetJsonPagedLojaCfSatXml,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var auttype = new LojaCfSatXmlQueryCustomAuthorizationAutoAttribute();
                    var customauth = auttype.Authorize(this);
                    if (customauth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(customauth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchTreated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaCfSatXml), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchTreated, ref whereCondition, parameters, "", "it", 0);

            if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";

            // Sorting by CODIGO_FILIAL, then ID_CF_SAT_XML, then ID_LOJA_CF_SAT gives a fixed
            // order that pages can rely on. LINQ to Entities also rejects Skip on an unordered
            // query with NotSupportedException.
            var query =  (from entity0 in ObjectContext.LOJA_CF_SAT_XML.Where(whereCondition, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_CF_SAT_XML).ThenBy(entity0 => entity0.ID_LOJA_CF_SAT)
                         select new LojaCfSatXml
                         {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            EmailRetorno = entity0.EMAIL_RETORNO,
                            IdCfSatXml = entity0.ID_CF_SAT_XML,
                            IdLojaCfSat = entity0.ID_LOJA_CF_SAT,
                            UrlDanfe = entity0.URL_DANFE,
                            UrlDanfeCanc = entity0.URL_DANFE_CANC,
                            XmlCfAutorizacao = entity0.XML_CF_AUTORIZACAO,
                            XmlCfCancelamento = entity0.XML_CF_CANCELAMENTO,
                            FiltroRep = "ID_CF_SAT_XML=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_CF_SAT_XML).Trim() + "{#}ID_LOJA_CF_SAT=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_LOJA_CF_SAT).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                            TabelaRep = "LOJA_CF_SAT_XML",
                         });

            // The derived-field filters are applied before Skip/Take, so they narrow the whole
            // set and each page is taken from the filtered rows.
            SetLojaCfSatXmlBusinessFilter(ref query, entitySearchList);

            // Example: skip 20 and take 10 return the 21st through 30th filtered rows in the sort
            // order above.
            query = query.Skip(skip).Take(take);

            // OnSearching receives the already-paged query, so anything it adds applies within the
            // page rather than before paging.
            LojaCfSatXml.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        [LojaCfSatXmlQueryCustomAuthorizationAuto]
        [Invoke(HasSideEffects = true)]
        [LojaCfSatXmlQueryCustomAuthorization]
        public Int32 GetLojaCfSatXmlCounting(string serializedEntitySearch)
        {
            #region Custom Authorization

            if (!IsSecure)
            {
                // There is no Json wrapper for counting, so the name list holds only this
                // operation.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaCfSatXmlCounting,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var auttype = new LojaCfSatXmlQueryCustomAuthorizationAutoAttribute();
                    var customauth = auttype.Authorize(this);
                    if (customauth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(customauth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // The search is parsed and turned into the same Entity SQL condition as in the paged
            // query, so the count follows that condition.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchTreated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaCfSatXml), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchTreated, ref whereCondition, parameters, "", "it", 0);

            if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";

            // Only the Entity SQL condition applies here; SetLojaCfSatXmlBusinessFilter and
            // OnSearching are not called. Selecting a constant lets Count become a SQL COUNT
            // without reading any columns.
            var query =   from entity in ObjectContext.LOJA_CF_SAT_XML.Where(whereCondition, parameters.ToArray())
                         select 1;
            return query.Count();
        }

        #endregion Json
        #endregion
        #region ----- Updates -----
        [LojaCfSatXmlUpdateCustomAuthorization]
        [LojaCfSatXmlUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLojaCfSatXml(LojaCfSatXml entity)
        {
			#region Custom Authorization

            if (!IsSecure)
            {
                // Unlike the query methods, this compares the operation name directly. The extra
                // check is skipped only when running as the UpdateLojaCfSatXml operation itself.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateLojaCfSatXml"))
                {
                    var auttype = new LojaCfSatXmlUpdateCustomAuthorizationAutoAttribute();
                    var customauth = auttype.Authorize(this);
                    if (customauth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(customauth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion
            // Called by base.Submit for each update entry. The null original means no original
            // values are passed to ApplyChanges.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion

        #region ----- Inserts -----
        [Insert]
        [LojaCfSatXmlInsertCustomAuthorization]
        [LojaCfSatXmlInsertCustomAuthorizationAuto]
        public void InsertLojaCfSatXml(LojaCfSatXml entity)
        {
			#region Custom Authorization

            if (!IsSecure)
            {
                // The check is skipped only when the current operation is InsertLojaCfSatXml;
                // direct calls and other operations run the Auto attribute.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertLojaCfSatXml"))
                {
                    var auttype = new LojaCfSatXmlInsertCustomAuthorizationAutoAttribute();
                    var customauth = auttype.Authorize(this);
                    if (customauth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(customauth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion
            // The insert is only applied to the context here. Persisting happens later in
            // PersistChangeSet, after which Submit refreshes the keys of inserted entities.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion

        #region ----- Deletes -----
        [LojaCfSatXmlDeleteCustomAuthorization]
        [LojaCfSatXmlDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLojaCfSatXml(LojaCfSatXml entity)
        {
    		#region Custom Authorization			      
            if (!this.IsSecure)
            {
                // The check is skipped only when the current operation is DeleteLojaCfSatXml.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteLojaCfSatXml"))
                {
                    var auttype = new LojaCfSatXmlDeleteCustomAuthorizationAutoAttribute();
                    var customauth = auttype.Authorize(this);
                    if (customauth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(customauth.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
            // The delete is applied with no original entity. It is saved, along with the rest of
            // the batch, inside the scope opened by PersistChangeSet.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);             
        }
        #endregion      
	}
} 
