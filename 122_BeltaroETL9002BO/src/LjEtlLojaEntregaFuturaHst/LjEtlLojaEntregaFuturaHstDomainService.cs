/*
 * Exposes rows of the LOJA_ENTREGA_FUTURA_HST table as LojaEntregaFuturaHst objects through a WCF
 * RIA Services domain service. Every read builds a LINQ to Entities projection over one shared
 * object context. The projection adds a composite FiltroRep text and a constant TabelaRep, and
 * those two can then be filtered after projection. Writes arrive through Submit, SubmitData or
 * SaveEntities, reach the Insert, Update and Delete methods, and are persisted inside a
 * TransactionScope that PersistChangeSet opens and Submit completes and disposes. All operations
 * share one IsSecure flag, so the first authorization check that passes also releases every later
 * operation on the same instance.
 */
using System;
using System.Data;
using System.Transactions;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.SqlClient;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntregaFuturaHst
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Datasources representam a lógica de autorização e validação das operações realizadas pela camada de Serviço de domínio.
    // Elas incluem regras de autorização, que determinam se um usuário pode acessar ou modificar os dados, e invariantes de negócio, que
    // verificam a consistência dos dados no caso de operações de modificação como inserir, atualizar ou excluir.
    // Datasources podem ser adicionadas por método ou por entidade na Camada de serviço de domínio.
    // Podem ainda ser baseadas nas classes LinqToEntitiesDomainService e LinqToSqlDomainService.
    // Para mais informações sobre como habilitar a autorização na Camada de serviço de domínio,
    // consulte http://go.microsoft.com/fwlink/?LinkId=344343.
    [EnableClientAccess()]
    [LjEtlLojaEntregaFuturaHstDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaEntregaFuturaHstDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlLojaEntregaFuturaHstDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Shared by every query and write method below. While false, each one may run its Auto
        /// authorization attribute by hand. Once any such check passes, it is set to true and stays
        /// true, so all later checks on this instance are skipped, whatever the operation.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedPOS9502 when CreateObjectContext builds the context, so it must be set
        /// before the first use of ObjectContext.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// True only while SaveEntities is running its Submit call. In that state Submit records a
        /// temporary-to-real key pair for every change set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either given to a constructor or created lazily in CreateObjectContext. After that the
        /// same instance serves every operation of this service.
        /// </summary>
        private POS9502 dataContext;
        /// <summary>
        /// Empty unless the string or main constructor supplies it. It is only read when
        /// CreateObjectContext has to build the context itself.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Makes Initialize a one-time operation for this instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// The change set most recently passed through AdjustHierarchyForSaving in Submit. It stays
        /// null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened in PersistChangeSet, completed in Submit after keys are refreshed, and disposed
        /// and set to null in Submit's finally block. Outside a Submit call it is null.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by reference. A list handed
        /// to one caller is therefore emptied by the next SaveEntities call on the same instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Construtor padrão
        /// </summary>
        public LjEtlLojaEntregaFuturaHstDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Construtor com string de conexão
        /// </summary>
        public LjEtlLojaEntregaFuturaHstDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Construtor com Headers
        /// </summary>
        /// <param name="headers"></param>
        public LjEtlLojaEntregaFuturaHstDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Construtor com o objetoDataContext
        /// </summary>
        public LjEtlLojaEntregaFuturaHstDomainService(POS9502 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Construtor principal
        /// </summary>
        public LjEtlLojaEntregaFuturaHstDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            // Only stores the values. No context is created and no authorization is set up until
            // CreateObjectContext and Initialize run.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// As operações Create, Update, Delete deverão ser realizadas através deste método.
        /// Com isso é montada a lista de de/para (DataKeyMapping).
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // submitted. A null list fails on Count.
            if (changeSetEntries.Count == 0)
                return null;
            // Clearing comes before the flag is set, so the list returned holds only this call's
            // mappings, one per change set entry.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            // Unlike SubmitData, this path never calls Initialize, so the service must already be
            // initialized. On success the key loop in Submit fills _keyMappings before the flag is
            // reset.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return this._keyMappings;
        }

        /// <summary>
        /// Inicializa o objeto DataContext se o mesmo não tiver sido instanciado.
        /// </summary> 
        public override void Initialize(DomainServiceContext context)
        {
            // Only the first call does any work. A later call with a different
            // DomainServiceContext is ignored, so SubmitData's context only counts on the first
            // call.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Replaces the base authorization context with one built on a service provider
                // wrapping this instance. The query and write methods treat a null
                // AuthorizationContext as a reason to run their own check.
                base.AuthorizationContext = new AuthorizationContext(new LjEtlLojaEntregaFuturaHstServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Cria o objeto objecontext, com todas suas configurações.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // Built only when no context was given to a constructor. The command timeout is
                // int.MaxValue seconds, and RefreshMetadata is called once, right after creation.
                this.dataContext = new ExtendedPOS9502(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                ((ObjectContext)this.dataContext).RefreshMetadata();
            }
			// Returns the same instance on every call, so Submit, the queries and the ApplyChanges
			// calls all work on one shared context.
			return (POS9502)this.dataContext;
        }

        /// <summary>
        /// Retorna o changeset para o método que chamou.
        /// </summary> 
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Null until Submit has run at least once. Afterwards it holds the change set from the
            // latest Submit, even one that stopped at validation.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Retorna o objeto da base de dados.
        /// </summary> 
        [Ignore()]
        public POS9502 GetEDM()
        {
            // ObjectContext is the base-class property backed by CreateObjectContext, so this
            // returns the shared context and creates it on first use.
            return ObjectContext;
        }

        /// <summary>
        /// Aplica alterações on-the-fly ao objeto editado no formulário .cs.pages .js
        /// </summary> 
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only records the change in the context and saves nothing. SaveCustomChanges or a
            // later Submit has to persist it.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Persiste os dados submetidos via changeset
        /// </summary> 
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The entry id is always 0. The operation is converted by name, so the ChangeOperation
            // name must also be a DomainOperation member; otherwise Enum.Parse throws
            // ArgumentException.
            var singleChange = new ChangeSetEntry
            (
                0,
                changedEntity,
                originalEntity,
                (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())             
            );

            ChangeSetEntry[] entries = { singleChange };
            // Initialize runs before Submit so the authorization context exists when the base
            // submit checks permissions.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Persiste os dados submetidos via lista de changeset
        /// </summary> 
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list submits nothing and returns quietly; a null list fails on Count.
            if (entityChanges.Count == 0)
                return;
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            // Entry ids are the list positions 0 to n-1, which keeps them unique within the change
            // set. Each operation is converted by name in the same way as the single-entity
            // overload.
            for (var i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry
                (
                    i,
                    entityChanges[i].Entity,
                    entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
                ));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Salva o objeto context, pode ser utilizado quando o AcceptChangeAfterSave está setado como falso.
        /// </summary> 
        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave marks every tracked entity as unchanged once the save
            // succeeds, so a second call saves nothing again.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Evento antes da validação do changeset que aconteceram durante o submit.
        /// </summary> 
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Submit returns false without calling the base submit whenever this returns false.
            return true;
        }

        /// <summary>
        /// Evento antes de salvar os dados (antes dos eventos de persistência).
        /// </summary> 
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Evento depois de salvar os dados.
        /// </summary> 
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Evento antes de salvar os dados (antes dos eventos de persistência), de transação.
        /// </summary> 
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Evento antes de concluir a transação do submit.
        /// </summary> 
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Ajusta o changeset antes de salvar.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // The returned change set replaces the one passed to Submit. It is also what
            // currentChangeSet and every later step use.
            return changeSet;
        }

        /// <summary>
        /// Persiste os dados no banco
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation stops the submit or when the base submit reports
            // failure.
            var submitSucceeded = false;
            try
            {
                // Stored before validation, so GetChangeSet reflects this submit even when it
                // returns early.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    // An early return still passes through the finally block, which disposes any
                    // scope left open.
                    return false;
                }

				// The hooks run in this order: OnSavingChanges; the base submit, whose
				// PersistChangeSet opens the scope and calls OnTransactingChanges; the key loop;
				// OnTransactedChanges; Complete; dispose; and last OnSavedChanges.
				this.OnSavingChanges(changeSet);
                // The base submit runs the change set through the framework's authorization and
                // validation. It then dispatches each entry to the Insert, Update or Delete method
                // below, and finally calls PersistChangeSet.
                submitSucceeded = base.Submit(changeSet);
                
                // Keys are refreshed and the transaction completed only when no entry has errors
                // and PersistChangeSet actually opened a scope. If errors are present, the finally
                // block disposes the scope without Complete, and the TransactionScope rolls the
                // work back.
                if ((!changeSet.HasError) && (!transactionScope.IsNull()))
                {
                    #region Variáveis de controle
					// Declared outside the loop. When mapping is off, chaveProperty stays empty
					// and the two key values are never read.
					var chaveRetorno = (object) null;
					var chaveTemporaria = (object) null;
					var chaveProperty = string.Empty;
                    #endregion

                    #region Percorre beseado no ChangeSet para pegar a chave de retorno
                    // Entries are visited in change set order, so _keyMappings holds one pair per
                    // entry in that same order.
                    foreach (var si in changeSet.ChangeSetEntries)
					{
						if (this._controlKeyMapping)
						{
							//pega a chave (Key) da tabela.
							chaveProperty = si.Entity.GetType().GetKeyProperties().First();
							// Read before RefreshKeys, so this is the value the client sent. Only
							// the first key property is used, so a key made of several properties
							// is mapped by its first part alone.
							chaveTemporaria = si.Entity.GetPropertyValue(chaveProperty);
						}

						//atualiza as chaves da entidade inserida
						if ((si.Entity is Entity) && (changeSet.GetChangeOperation(si.Entity) == ChangeOperation.Insert))
						{
							((Entity)si.Entity).RefreshKeys();
						}

						//pega a chave de retorno depois do Save
						if (this._controlKeyMapping)
						{							
							// Read after the refresh. For an insert whose key goes from -1 to 37,
							// the pair holds TempValue -1 and RealValue 37.
							chaveRetorno = si.Entity.GetPropertyValue(chaveProperty);
                    		// The full type name lets a caller tell apart pairs from different
                    		// entity types that share the same key values.
                    		this._keyMappings.Add(new DataKeyMapping { EntityTypeName = si.Entity.GetType().FullName, RealValue = chaveRetorno, TempValue = chaveTemporaria });
						}
                    }
					#endregion

                    // Runs while the transaction is still open, after the keys have been read
                    // inside it.
                    this.OnTransactedChanges(changeSet);
                    // Complete marks the scope to commit, and the commit takes effect when the
                    // finally block disposes it.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
				// Any failure, including an authorization DomainException, is rethrown as a new
				// DomainException. It carries the message and the InnerException of the caught
				// exception, so OnSavedChanges is skipped.
				throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
				// Runs on success, failure and early return. Setting the field to null lets the
				// next PersistChangeSet open a fresh scope, and it keeps a disposed scope from
				// being checked in a later Submit.
				if (! transactionScope.IsNull())
				{
                    transactionScope.Dispose();
                    transactionScope = null;
				}
            }

            // Runs only when no exception escaped, and after the transaction is finished, so work
            // done here is outside it.
            this.OnSavedChanges(changeSet);
            return submitSucceeded;
        }

        
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction when one exists and otherwise starts a new one
            // at ReadCommitted. The scope is opened here so that it exists only once the base
            // submit reaches persisting.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
			// ChangeSet here is the base-class property, the change set the base submit is
			// currently persisting.
			this.OnTransactingChanges(this.ChangeSet);
			return base.PersistChangeSet();
        }
        
        /// <summary>
	    /// Method GetMetaData
	    /// </summary>
	    /// <returns>Retorna um json contendo os metadados das entidades solicitadas</returns>
		[Invoke(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName)
        {
           // Same result as GetMetaData. The only difference is the HasSideEffects flag on the
           // Invoke attribute.
           return GetMetaData(entityName);
        }
        /// <summary>
	    /// Method EntityMetaData
	    /// </summary>
	    /// <returns>Retorna um json contendo os metadados da entidade solicitada</returns>
        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName)
        {
            var retorno = new List<BeltaroEntityReferenceInfo>();
            
            // Only this exact full type name produces an entry. Any other name returns the
            // serialized form of an empty list.
            if(entityName.InList(new string[] {"Beltaro.ETL9002.BO.LjEtlLojaEntregaFuturaHst.LojaEntregaFuturaHst"}))
            {
				retorno.Add(
					new BeltaroEntityReferenceInfo()
					{
					    ClassName = "LojaEntregaFuturaHst",
					    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaEntregaFuturaHst",
					    ParentClassName = null,
					    DisplayName = "LojaEntregaFuturaHst",
					    ClearMethodName = "ClearLojaEntregaFuturaHst",
					    QueryMethodName = "GetPagedLojaEntregaFuturaHst",
					    CountingMethodName = "GetLojaEntregaFuturaHstCounting",
						Properties = typeof(Beltaro.ETL9002.BO.LjEtlLojaEntregaFuturaHst.LojaEntregaFuturaHst).GetFunctionalPoints(false)
                	}
                );
            }

            // The list, whether empty or holding one entry, is returned as a string produced by
            // SerializationManager.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(retorno);
        }

		/// <summary>
		/// Method GetLojaEntregaFuturaHst - Limpar Query
		/// </summary>
		[Query(HasSideEffects = false)] 
		public IEnumerable<LojaEntregaFuturaHst> ClearJsonLojaEntregaFuturaHst()
        {
            // Delegates to ClearLojaEntregaFuturaHst; the two differ only in the HasSideEffects
            // flag.
            return ClearLojaEntregaFuturaHst();
        }
		/// <summary>
		/// Method GetLojaEntregaFuturaHst - Limpar Query
		/// </summary>
		[Query(HasSideEffects = true)] 
		public IEnumerable<LojaEntregaFuturaHst> ClearLojaEntregaFuturaHst()
        {
			// Always yields exactly one default-constructed LojaEntregaFuturaHst and never touches
			// the database.
			var clearQuery = new List<LojaEntregaFuturaHst>();
			clearQuery.Add(new LojaEntregaFuturaHst());
			return clearQuery as IEnumerable<LojaEntregaFuturaHst>;
        }
        
        /// <summary>
		/// Method GetLojaEntregaFuturaHst
		/// </summary>
		[Query(HasSideEffects = false)]
        [LojaEntregaFuturaHstQueryCustomAuthorization()]
        [LojaEntregaFuturaHstQueryCustomAuthorizationAuto()]
        public IQueryable<LojaEntregaFuturaHst> GetJsonLojaEntregaFuturaHst()
        {
			// Delegates to GetLojaEntregaFuturaHst, where the authorization check and the query
			// are built.
			return GetLojaEntregaFuturaHst();
        }
        /// <summary>
		/// Method GetLojaEntregaFuturaHst
		/// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntregaFuturaHstQueryCustomAuthorization()]
        [LojaEntregaFuturaHstQueryCustomAuthorizationAuto()]
        public IQueryable<LojaEntregaFuturaHst> GetLojaEntregaFuturaHst()
        {
            // The manual check runs only while IsSecure is still false. It runs when there is no
            // authorization or service context, or when the current operation is neither this
            // method nor its Json twin, for example when it is called from inside another
            // operation.
            if (!this.IsSecure)
            {
                // The names are wrapped in commas so that only whole names match. Without them,
                // GetLojaEntregaFuturaHstNoAssociations would contain ",GetLojaEntregaFuturaHst"
                // and be taken for this method.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !((",GetLojaEntregaFuturaHst,GetJsonLojaEntregaFuturaHst,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
					// A new instance of the Auto attribute runs its Authorize against this
					// service. This is the same check the attribute declares on the method.
					var customAuthorization = new LojaEntregaFuturaHstQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// The result is compared by reference with the AuthorizationResult.Allowed
					// instance. Any other object counts as a denial, and its ErrorMessage becomes
					// the exception text.
					if (!object.ReferenceEquals(customAuthorization, AuthorizationResult.Allowed)) 
					{
						throw new DomainException(customAuthorization.ErrorMessage);
					}
					// From here on IsSecure is true for the rest of this instance's life, so even
					// the write methods skip their own checks.
					this.IsSecure = true;
				}
			}			
            // Only a deferred query is built here. Nothing runs against the database until the
            // returned IQueryable is enumerated.
            var query =(from entity0 in this.ObjectContext.LOJA_ENTREGA_FUTURA_HST
            select new LojaEntregaFuturaHst{ 
               
        // Each property copies one column. The last member, FiltroRep, joins key columns with {#}.
        // Numbers go through StringConvert and Trim, and text is padded and cut to a fixed width.
        // With ID_HST 5, filial AB, PEDIDO 7, romaneio R1 and ITEM 3, it becomes ID_HST=5,
        // CODIGO_FILIAL_ORIGEM= AB followed by 4 spaces, PEDIDO=7, ROMANEIO_PRODUTO= R1 followed
        // by 13 spaces, and ITEM=3.
        CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
               
        DataHst = entity0.DATA_HST,
               
        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
               
        IdHst = entity0.ID_HST,
               
        Item = entity0.ITEM,
               
        ItemImpressaoCancelamento = entity0.ITEM_IMPRESSAO_CANCELAMENTO,
               
        ItemImpressaoRemessa = entity0.ITEM_IMPRESSAO_REMESSA,
               
        MotivoCancelamentoItem = entity0.MOTIVO_CANCELAMENTO_ITEM,
               
        MotivoCancelamentoPedido = entity0.MOTIVO_CANCELAMENTO_PEDIDO,
               
        NfCancelamento = entity0.NF_CANCELAMENTO,
               
        NfRemessa = entity0.NF_REMESSA,
               
        Pedido = entity0.PEDIDO,
               
        QtdeCancelada = entity0.QTDE_CANCELADA,
               
        QtdeEntregue = entity0.QTDE_ENTREGUE,
               
        RomaneioProduto = entity0.ROMANEIO_PRODUTO,
               
        SerieNfCancelamento = entity0.SERIE_NF_CANCELAMENTO,
               
        SerieNfRemessa = entity0.SERIE_NF_REMESSA,
               
        StatusPedido = entity0.STATUS_PEDIDO,
               
        SubItemTamanhoCancelamento = entity0.SUB_ITEM_TAMANHO_CANCELAMENTO,
               
        SubItemTamanhoRemessa = entity0.SUB_ITEM_TAMANHO_REMESSA,
               
        UsuarioHst = entity0.USUARIO_HST,FiltroRep = "ID_HST=" + SqlFunctions.StringConvert((decimal)entity0.ID_HST).Trim() + "{#}CODIGO_FILIAL_ORIGEM=" + EntityFunctions.Left(entity0.CODIGO_FILIAL_ORIGEM + "      ", 6) + "{#}PEDIDO=" + SqlFunctions.StringConvert((decimal)entity0.PEDIDO).Trim() + "{#}ROMANEIO_PRODUTO=" + EntityFunctions.Left(entity0.ROMANEIO_PRODUTO + "              ", 15) + "{#}ITEM=" + SqlFunctions.StringConvert((decimal)entity0.ITEM).Trim(),
                TabelaRep="LOJA_ENTREGA_FUTURA_HST"
            });

            // Passes false and an empty search list. OnSearching gets the query by ref and may
            // replace it before it is returned.
            LojaEntregaFuturaHst.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }

		/// <summary>
		/// Method GetLojaEntregaFuturaHstNoAssociations
		/// </summary>
		[Query(HasSideEffects = false)]
        [LojaEntregaFuturaHstQueryCustomAuthorization()]
        [LojaEntregaFuturaHstQueryCustomAuthorizationAuto()]
        public IQueryable<LojaEntregaFuturaHst> GetJsonLojaEntregaFuturaHstNoAssociations()
        {
			// Delegates to GetLojaEntregaFuturaHstNoAssociations, where the check and the query
			// are built.
			return GetLojaEntregaFuturaHstNoAssociations();
        }
        /// <summary>
		/// Method GetLojaEntregaFuturaHstNoAssociations
		/// </summary>
        [LojaEntregaFuturaHstQueryCustomAuthorization()]
        [LojaEntregaFuturaHstQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntregaFuturaHst> GetLojaEntregaFuturaHstNoAssociations()
        {
            // The same one-time check as in GetLojaEntregaFuturaHst. It is skipped only when the
            // current operation is this method or its Json twin.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !((",GetLojaEntregaFuturaHstNoAssociations,GetJsonLojaEntregaFuturaHstNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
					var customAuthorization = new LojaEntregaFuturaHstQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (!object.ReferenceEquals(customAuthorization, AuthorizationResult.Allowed)) 
					{
						throw new DomainException(customAuthorization.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}			
            // Builds the same deferred projection and composite FiltroRep as
            // GetLojaEntregaFuturaHst.
            var query =(from entity0 in this.ObjectContext.LOJA_ENTREGA_FUTURA_HST
            select new LojaEntregaFuturaHst{ 
               
        CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
               
        DataHst = entity0.DATA_HST,
               
        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
               
        IdHst = entity0.ID_HST,
               
        Item = entity0.ITEM,
               
        ItemImpressaoCancelamento = entity0.ITEM_IMPRESSAO_CANCELAMENTO,
               
        ItemImpressaoRemessa = entity0.ITEM_IMPRESSAO_REMESSA,
               
        MotivoCancelamentoItem = entity0.MOTIVO_CANCELAMENTO_ITEM,
               
        MotivoCancelamentoPedido = entity0.MOTIVO_CANCELAMENTO_PEDIDO,
               
        NfCancelamento = entity0.NF_CANCELAMENTO,
               
        NfRemessa = entity0.NF_REMESSA,
               
        Pedido = entity0.PEDIDO,
               
        QtdeCancelada = entity0.QTDE_CANCELADA,
               
        QtdeEntregue = entity0.QTDE_ENTREGUE,
               
        RomaneioProduto = entity0.ROMANEIO_PRODUTO,
               
        SerieNfCancelamento = entity0.SERIE_NF_CANCELAMENTO,
               
        SerieNfRemessa = entity0.SERIE_NF_REMESSA,
               
        StatusPedido = entity0.STATUS_PEDIDO,
               
        SubItemTamanhoCancelamento = entity0.SUB_ITEM_TAMANHO_CANCELAMENTO,
               
        SubItemTamanhoRemessa = entity0.SUB_ITEM_TAMANHO_REMESSA,
               
        UsuarioHst = entity0.USUARIO_HST,FiltroRep = "ID_HST=" + SqlFunctions.StringConvert((decimal)entity0.ID_HST).Trim() + "{#}CODIGO_FILIAL_ORIGEM=" + EntityFunctions.Left(entity0.CODIGO_FILIAL_ORIGEM + "      ", 6) + "{#}PEDIDO=" + SqlFunctions.StringConvert((decimal)entity0.PEDIDO).Trim() + "{#}ROMANEIO_PRODUTO=" + EntityFunctions.Left(entity0.ROMANEIO_PRODUTO + "              ", 15) + "{#}ITEM=" + SqlFunctions.StringConvert((decimal)entity0.ITEM).Trim(),
                TabelaRep="LOJA_ENTREGA_FUTURA_HST"
            });

            // Differs from GetLojaEntregaFuturaHst only in passing true here.
            LojaEntregaFuturaHst.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }
        
        /// <summary>
        /// Method AddEntitySearchId
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
			// Stores the search definition under the Guid's string form, with 8 as the third
			// argument. GetLojaEntregaFuturaHstByEntitySearchId later reads it back under the same
			// key.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}
        
        /// <summary>
        /// Method RemoveEntitySearchId
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
			// Removes the cached definition. A later lookup by the same id then reads null and
			// runs with no filter.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
        
		/// <summary>
		/// Method GetLojaEntregaFuturaHstByEntitySearchId
		/// </summary>
		[Query(HasSideEffects = true)] 
		public IQueryable<LojaEntregaFuturaHst> GetLojaEntregaFuturaHstByEntitySearchId(Guid entitySearchId)
		{
			// The cast with as turns a missing or non-string cache entry into null. The callee
			// treats null as an empty search, so every row comes back.
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaEntregaFuturaHstByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// Method GetLojaEntregaFuturaHstByEntitySearchIdNoAssociations
		/// </summary>
		[Query(HasSideEffects = true)] 
		public IQueryable<LojaEntregaFuturaHst> GetLojaEntregaFuturaHstByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same lookup as above, but the result goes to the NoAssociations search.
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaEntregaFuturaHstByEntitySearchNoAssociations(serializedEntitySearch);
		}
		/// <summary>
		/// Method GetLojaEntregaFuturaHstByExample
		/// </summary>
		[Ignore]
		public IEnumerable<LojaEntregaFuturaHst> GetLojaEntregaFuturaHstByExample(LojaEntregaFuturaHst entity)
		{
			// Builds the search list from the example entity and serializes it, because the callee
			// accepts only the serialized form and deserializes it again.
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLojaEntregaFuturaHstByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// Method GetLojaEntregaFuturaHstByExampleNoAssociations
		/// </summary>
		[Ignore]
		public IEnumerable<LojaEntregaFuturaHst> GetLojaEntregaFuturaHstByExampleNoAssociations(LojaEntregaFuturaHst entity)
		{
			// Same as GetLojaEntregaFuturaHstByExample but routed to the NoAssociations search.
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLojaEntregaFuturaHstByEntitySearchNoAssociations(serializedEntitySearch);
		}
		/// <summary>
		/// Method GetJsonLojaEntregaFuturaHstByEntitySearch
		/// </summary>
		[Query(HasSideEffects = false)] 
		[LojaEntregaFuturaHstQueryCustomAuthorization()]
		[LojaEntregaFuturaHstQueryCustomAuthorizationAuto()]
        public IQueryable<LojaEntregaFuturaHst> GetJsonLojaEntregaFuturaHstByEntitySearch(string serializedEntitySearch)
        {
			// Delegates to GetLojaEntregaFuturaHstByEntitySearch with the same serialized search.
			return GetLojaEntregaFuturaHstByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// Method GetLojaEntregaFuturaHstByEntitySearch
		/// </summary>
		[Query(HasSideEffects = true)] 
		[LojaEntregaFuturaHstQueryCustomAuthorization()]
		[LojaEntregaFuturaHstQueryCustomAuthorizationAuto()]
		public IQueryable<LojaEntregaFuturaHst> GetLojaEntregaFuturaHstByEntitySearch(string serializedEntitySearch)
        {
            // The same one-time check, matched against this method's own pair of operation names.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !((",GetLojaEntregaFuturaHstByEntitySearch,GetJsonLojaEntregaFuturaHstByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
					var customAuthorization = new LojaEntregaFuturaHstQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (!object.ReferenceEquals(customAuthorization, AuthorizationResult.Allowed)) 
					{
						throw new DomainException(customAuthorization.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}			
			// A null or empty string gives an empty list, which means no column filter and no
			// business filter.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereClause = string.Empty;
			var whereParameters = new List<ObjectParameter>();
			// The converted list feeds only the Entity SQL filter. The list as it came in is kept
			// for the business filter and OnSearching below.
			var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntregaFuturaHst), true);
            // Fills whereClause with Entity SQL text that uses the alias it, and fills
            // whereParameters with the values the text refers to.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereClause, whereParameters, "", "it", 0);
			// With no conditions the clause would be empty, and ObjectQuery.Where needs a
			// predicate. The literal true keeps every row.
			if (whereClause.IsNullOrEmpty())
			{
				whereClause = "true";
			}
            // The Entity SQL filter works on table columns before the projection. FiltroRep and
            // TabelaRep exist only after it, so they are filtered separately below.
            var query =(from entity0 in this.ObjectContext.LOJA_ENTREGA_FUTURA_HST.Where(whereClause, whereParameters.ToArray())
            select new LojaEntregaFuturaHst{ 
               
        CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
               
        DataHst = entity0.DATA_HST,
               
        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
               
        IdHst = entity0.ID_HST,
               
        Item = entity0.ITEM,
               
        ItemImpressaoCancelamento = entity0.ITEM_IMPRESSAO_CANCELAMENTO,
               
        ItemImpressaoRemessa = entity0.ITEM_IMPRESSAO_REMESSA,
               
        MotivoCancelamentoItem = entity0.MOTIVO_CANCELAMENTO_ITEM,
               
        MotivoCancelamentoPedido = entity0.MOTIVO_CANCELAMENTO_PEDIDO,
               
        NfCancelamento = entity0.NF_CANCELAMENTO,
               
        NfRemessa = entity0.NF_REMESSA,
               
        Pedido = entity0.PEDIDO,
               
        QtdeCancelada = entity0.QTDE_CANCELADA,
               
        QtdeEntregue = entity0.QTDE_ENTREGUE,
               
        RomaneioProduto = entity0.ROMANEIO_PRODUTO,
               
        SerieNfCancelamento = entity0.SERIE_NF_CANCELAMENTO,
               
        SerieNfRemessa = entity0.SERIE_NF_REMESSA,
               
        StatusPedido = entity0.STATUS_PEDIDO,
               
        SubItemTamanhoCancelamento = entity0.SUB_ITEM_TAMANHO_CANCELAMENTO,
               
        SubItemTamanhoRemessa = entity0.SUB_ITEM_TAMANHO_REMESSA,
               
        UsuarioHst = entity0.USUARIO_HST,FiltroRep = "ID_HST=" + SqlFunctions.StringConvert((decimal)entity0.ID_HST).Trim() + "{#}CODIGO_FILIAL_ORIGEM=" + EntityFunctions.Left(entity0.CODIGO_FILIAL_ORIGEM + "      ", 6) + "{#}PEDIDO=" + SqlFunctions.StringConvert((decimal)entity0.PEDIDO).Trim() + "{#}ROMANEIO_PRODUTO=" + EntityFunctions.Left(entity0.ROMANEIO_PRODUTO + "              ", 15) + "{#}ITEM=" + SqlFunctions.StringConvert((decimal)entity0.ITEM).Trim(),
                TabelaRep="LOJA_ENTREGA_FUTURA_HST"
            });
			// Adds conditions on FiltroRep and TabelaRep by replacing the query through ref.
			SetLojaEntregaFuturaHstBusinessFilter(ref query, entitySearch);
            // Called with false, after the business filter, on the fully filtered query.
            LojaEntregaFuturaHst.OnSearching(ref query, false, entitySearch);
            return query;
        }

		/// <summary>
		/// Method GetJsonLojaEntregaFuturaHstByEntitySearchNoAssociations
		/// </summary>
		[Query(HasSideEffects = false)] 
		[LojaEntregaFuturaHstQueryCustomAuthorization()]
		[LojaEntregaFuturaHstQueryCustomAuthorizationAuto()]
        public IQueryable<LojaEntregaFuturaHst> GetJsonLojaEntregaFuturaHstByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			// Delegates to the NoAssociations search with the same serialized search.
			return GetLojaEntregaFuturaHstByEntitySearchNoAssociations(serializedEntitySearch);
		}
		/// <summary>
		/// Method GetLojaEntregaFuturaHstByEntitySearchNoAssociations
		/// </summary>
		[LojaEntregaFuturaHstQueryCustomAuthorization()]
		[LojaEntregaFuturaHstQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)] 
		public IQueryable<LojaEntregaFuturaHst> GetLojaEntregaFuturaHstByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The same one-time check, matched against this method's own pair of operation names.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !((",GetLojaEntregaFuturaHstByEntitySearchNoAssociations,GetJsonLojaEntregaFuturaHstByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
					var customAuthorization = new LojaEntregaFuturaHstQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (!object.ReferenceEquals(customAuthorization, AuthorizationResult.Allowed)) 
					{
						throw new DomainException(customAuthorization.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}			
			// Null or empty input gives an empty search list, as in the associated version.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereClause = string.Empty;
			var whereParameters = new List<ObjectParameter>();
			// Only the converted list drives the Entity SQL filter; the list as it came in is used
			// below.
			var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntregaFuturaHst), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereClause, whereParameters, "", "it", 0);
			// An empty clause becomes true so that Where keeps every row.
			if (whereClause.IsNullOrEmpty())
			{
				whereClause = "true";
			}
            // The same projection as the other searches, filtered first on the table columns.
            var query =(from entity0 in this.ObjectContext.LOJA_ENTREGA_FUTURA_HST.Where(whereClause, whereParameters.ToArray())
            select new LojaEntregaFuturaHst{ 
               
        CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
               
        DataHst = entity0.DATA_HST,
               
        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
               
        IdHst = entity0.ID_HST,
               
        Item = entity0.ITEM,
               
        ItemImpressaoCancelamento = entity0.ITEM_IMPRESSAO_CANCELAMENTO,
               
        ItemImpressaoRemessa = entity0.ITEM_IMPRESSAO_REMESSA,
               
        MotivoCancelamentoItem = entity0.MOTIVO_CANCELAMENTO_ITEM,
               
        MotivoCancelamentoPedido = entity0.MOTIVO_CANCELAMENTO_PEDIDO,
               
        NfCancelamento = entity0.NF_CANCELAMENTO,
               
        NfRemessa = entity0.NF_REMESSA,
               
        Pedido = entity0.PEDIDO,
               
        QtdeCancelada = entity0.QTDE_CANCELADA,
               
        QtdeEntregue = entity0.QTDE_ENTREGUE,
               
        RomaneioProduto = entity0.ROMANEIO_PRODUTO,
               
        SerieNfCancelamento = entity0.SERIE_NF_CANCELAMENTO,
               
        SerieNfRemessa = entity0.SERIE_NF_REMESSA,
               
        StatusPedido = entity0.STATUS_PEDIDO,
               
        SubItemTamanhoCancelamento = entity0.SUB_ITEM_TAMANHO_CANCELAMENTO,
               
        SubItemTamanhoRemessa = entity0.SUB_ITEM_TAMANHO_REMESSA,
               
        UsuarioHst = entity0.USUARIO_HST,FiltroRep = "ID_HST=" + SqlFunctions.StringConvert((decimal)entity0.ID_HST).Trim() + "{#}CODIGO_FILIAL_ORIGEM=" + EntityFunctions.Left(entity0.CODIGO_FILIAL_ORIGEM + "      ", 6) + "{#}PEDIDO=" + SqlFunctions.StringConvert((decimal)entity0.PEDIDO).Trim() + "{#}ROMANEIO_PRODUTO=" + EntityFunctions.Left(entity0.ROMANEIO_PRODUTO + "              ", 15) + "{#}ITEM=" + SqlFunctions.StringConvert((decimal)entity0.ITEM).Trim(),
                TabelaRep="LOJA_ENTREGA_FUTURA_HST"
            });
			// FiltroRep and TabelaRep conditions are applied after the projection.
			SetLojaEntregaFuturaHstBusinessFilter(ref query, entitySearch);
            // Differs from the associated version only in passing true.
            LojaEntregaFuturaHst.OnSearching(ref query, true, entitySearch);
            return query;
        }
        /// <summary>
        /// Method SetLojaEntregaFuturaHstBusinessFilter
        /// </summary>
        [Ignore()]
		private void SetLojaEntregaFuturaHstBusinessFilter(ref IQueryable<LojaEntregaFuturaHst> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves the query as it is.
			if (entitySearchList.Count > 0)
			{
				// Only entries whose EntityName is exactly LojaEntregaFuturaHst are looked at;
				// searches for other entities add nothing here.
				foreach(var es in entitySearchList.Where(e => e.EntityName == "LojaEntregaFuturaHst"))
				{
					// A FiltroRep condition is recognised by a Field expression whose value is
					// either the property name or the whole text of its composite expression.
					// Expressions form a flat list in which a Field is followed by its Operator
					// and Value.
					foreach(var ee in es.Expressions.Where(e => e.Name == "Field" && 
						(e.Value.ToString() == "FiltroRep" || 
						      e.Value.ToString() == "'ID_HST=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_ENTREGA_FUTURA_HST.ID_HST)).Trim() + '{#}CODIGO_FILIAL_ORIGEM=' + System.Data.Objects.EntityFunctions.Left(LOJA_ENTREGA_FUTURA_HST.CODIGO_FILIAL_ORIGEM + '      ',6) + '{#}PEDIDO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_ENTREGA_FUTURA_HST.PEDIDO)).Trim() + '{#}ROMANEIO_PRODUTO=' + System.Data.Objects.EntityFunctions.Left(LOJA_ENTREGA_FUTURA_HST.ROMANEIO_PRODUTO + '              ',15) + '{#}ITEM=' +  (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_ENTREGA_FUTURA_HST.ITEM)).Trim()")))
					{
				        // The Field's position in the flat list, used to reach the Operator and
				        // Value that follow it.
				        var index = es.Expressions.IndexOf(ee);
						// The bounds test and name checks require Field, Operator and Value in
						// three consecutive slots. For example, a list of those three has the
						// Field at index 0 and passes because 2 is less than 3; otherwise the
						// condition is skipped.
						if (((index + 2) < es.Expressions.Count) && (es.Expressions[index + 1].Name == "Operator") && (es.Expressions[index + 2].Name == "Value"))
						{
							var op = es.Expressions[index + 1].Value.ToString();
				            var val = es.Expressions[index + 2].Value;
				            
				            // A null or empty value drops the condition and adds no filter.
				            if (!val.IsNullOrEmpty())
				            {
				                // Like is turned into a string method. %ab% becomes Contains ab,
				                // %ab becomes EndsWith ab, and ab% or plain ab becomes StartsWith
				                // ab. Every % is removed, so a%b becomes StartsWith ab.
				                if (op == "Like")
				                {
				                    var temp = val.ToString();

				                    if ((temp.Right(1) == "%") && (temp.Left(1) == "%"))
				                    {
				                        temp = temp.Replace("%", "");
				                        op = "Contains";
				                    }
				                    else if ((temp.Left(1) == "%"))
				                    {
				                        temp = temp.Replace("%", "");
				                        op = "EndsWith";
				                    }
				                    else
				                    {
				                        temp = temp.Replace("%", "");
				                        op = "StartsWith";
				                    }

				                    val = temp;
				                }
				                            
				                // Each case has its own variable so that each lambda captures its
				                // own value.
				                string tmpFiltroRep1, tmpFiltroRep2, tmpFiltroRep7, tmpFiltroRep8, tmpFiltroRep9;
				
			                    // Only these five operators add a filter; any other operator, such
			                    // as >, leaves the query unchanged. Outside the Like path the
			                    // value is cast straight to string, so a non-string value throws
			                    // InvalidCastException.
			                    switch (op)
			                    {
			                        case "==":
			                            tmpFiltroRep1 = (string)val;
				                        // Each condition adds another Where, so several conditions
				                        // on FiltroRep or TabelaRep must all hold.
				                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
			                        break;
			                        case "!=":
			                            tmpFiltroRep2 = (string)val;
				                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
			                        break;
			                        case "Contains":
			                            tmpFiltroRep7 = (string)val;
				                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
			                        break;
			                        case "StartsWith":
			                            tmpFiltroRep8 = (string)val;
				                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
			                        break;
			                        case "EndsWith":
			                            tmpFiltroRep9 = (string)val;
				                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
			                        break;
			                    }
			                }
			            }
			        }
			        
					// The same handling for TabelaRep. Every row carries the constant
					// LOJA_ENTREGA_FUTURA_HST, so == with that text keeps all rows and == with any
					// other text keeps none.
					foreach(var ee in es.Expressions.Where(e => e.Name == "Field" && 
						(e.Value.ToString() == "TabelaRep" || 
						      e.Value.ToString() == "'LOJA_ENTREGA_FUTURA_HST'")))
					{
				        // Position of this Field in the flat list, used as in the FiltroRep loop
				        // above.
				        var index = es.Expressions.IndexOf(ee);
						// The same three-slot Field, Operator, Value rule as for FiltroRep.
						if (((index + 2) < es.Expressions.Count) && (es.Expressions[index + 1].Name == "Operator") && (es.Expressions[index + 2].Name == "Value"))
						{
							var op = es.Expressions[index + 1].Value.ToString();
				            var val = es.Expressions[index + 2].Value;
				            
				            // An empty or null value skips the condition.
				            if (!val.IsNullOrEmpty())
				            {
				                // The same Like to Contains, EndsWith or StartsWith rewrite as for
				                // FiltroRep.
				                if (op == "Like")
				                {
				                    var temp = val.ToString();

				                    if ((temp.Right(1) == "%") && (temp.Left(1) == "%"))
				                    {
				                        temp = temp.Replace("%", "");
				                        op = "Contains";
				                    }
				                    else if ((temp.Left(1) == "%"))
				                    {
				                        temp = temp.Replace("%", "");
				                        op = "EndsWith";
				                    }
				                    else
				                    {
				                        temp = temp.Replace("%", "");
				                        op = "StartsWith";
				                    }

				                    val = temp;
				                }
				                            
				                string tmpTabelaRep1, tmpTabelaRep2, tmpTabelaRep7, tmpTabelaRep8, tmpTabelaRep9;
			                    // Unlisted operators are ignored, and a non-string value fails the
			                    // cast, just as for FiltroRep.
			                    switch (op)
			                    {
			                        case "==":
			                            tmpTabelaRep1 = (string)val;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
			                        break;
			                        case "!=":
			                            tmpTabelaRep2 = (string)val;
				                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
			                        break;
			                        case "Contains":
			                            tmpTabelaRep7 = (string)val;
				                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
			                        break;
			                        case "StartsWith":
			                            tmpTabelaRep8 = (string)val;
				                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
			                        break;
			                        case "EndsWith":
			                            tmpTabelaRep9 = (string)val;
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
		/// Method GetJsonPagedLojaEntregaFuturaHst
		/// </summary>
		[Query(HasSideEffects = false)] 
		[LojaEntregaFuturaHstQueryCustomAuthorization()]
		[LojaEntregaFuturaHstQueryCustomAuthorizationAuto()]
        public IQueryable<LojaEntregaFuturaHst> GetJsonPagedLojaEntregaFuturaHst(string serializedEntitySearch, int skip, int take)
        {
			// Delegates to GetPagedLojaEntregaFuturaHst with the same arguments.
			return GetPagedLojaEntregaFuturaHst(serializedEntitySearch, skip, take);
		}
		/// <summary>
		/// Method GetPagedLojaEntregaFuturaHst
		/// </summary>
		[Query(HasSideEffects = true)] 
		[LojaEntregaFuturaHstQueryCustomAuthorization()]
		[LojaEntregaFuturaHstQueryCustomAuthorizationAuto()]
		public IQueryable<LojaEntregaFuturaHst> GetPagedLojaEntregaFuturaHst(string serializedEntitySearch, int skip, int take)
        {
            // The same one-time check, matched against this method's own pair of operation names.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !((",GetPagedLojaEntregaFuturaHst,GetJsonPagedLojaEntregaFuturaHst,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
					var customAuthorization = new LojaEntregaFuturaHstQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (!object.ReferenceEquals(customAuthorization, AuthorizationResult.Allowed)) 
					{
						throw new DomainException(customAuthorization.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}			
			// Null or empty input gives an empty search, so the whole table is paged.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereClause = string.Empty;
			var whereParameters = new List<ObjectParameter>();
			// The converted list drives only the Entity SQL filter; the list as it came in is used
			// later for the business filter and OnSearching.
			var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntregaFuturaHst), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereClause, whereParameters, "", "it", 0);
			// An empty clause becomes true so that Where keeps every row.
			if (whereClause.IsNullOrEmpty())
			{
				whereClause = "true";
			}
            // LINQ to Entities accepts Skip only on ordered input. Ordering by these five columns
            // gives a fixed row order, so consecutive pages neither overlap nor skip rows.
            var query =
				(from entity0 in this.ObjectContext.LOJA_ENTREGA_FUTURA_HST.Where(whereClause, whereParameters.ToArray())
				orderby 
                  
            entity0.CODIGO_FILIAL_ORIGEM,
                  
            entity0.ID_HST,
                  
            entity0.ITEM,
                  
            entity0.PEDIDO,
                  
            entity0.ROMANEIO_PRODUTO
				 select new LojaEntregaFuturaHst
			{ 
               
        CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
               
        DataHst = entity0.DATA_HST,
               
        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
               
        IdHst = entity0.ID_HST,
               
        Item = entity0.ITEM,
               
        ItemImpressaoCancelamento = entity0.ITEM_IMPRESSAO_CANCELAMENTO,
               
        ItemImpressaoRemessa = entity0.ITEM_IMPRESSAO_REMESSA,
               
        MotivoCancelamentoItem = entity0.MOTIVO_CANCELAMENTO_ITEM,
               
        MotivoCancelamentoPedido = entity0.MOTIVO_CANCELAMENTO_PEDIDO,
               
        NfCancelamento = entity0.NF_CANCELAMENTO,
               
        NfRemessa = entity0.NF_REMESSA,
               
        Pedido = entity0.PEDIDO,
               
        QtdeCancelada = entity0.QTDE_CANCELADA,
               
        QtdeEntregue = entity0.QTDE_ENTREGUE,
               
        RomaneioProduto = entity0.ROMANEIO_PRODUTO,
               
        SerieNfCancelamento = entity0.SERIE_NF_CANCELAMENTO,
               
        SerieNfRemessa = entity0.SERIE_NF_REMESSA,
               
        StatusPedido = entity0.STATUS_PEDIDO,
               
        SubItemTamanhoCancelamento = entity0.SUB_ITEM_TAMANHO_CANCELAMENTO,
               
        SubItemTamanhoRemessa = entity0.SUB_ITEM_TAMANHO_REMESSA,
               
        UsuarioHst = entity0.USUARIO_HST,FiltroRep = "ID_HST=" + SqlFunctions.StringConvert((decimal)entity0.ID_HST).Trim() + "{#}CODIGO_FILIAL_ORIGEM=" + EntityFunctions.Left(entity0.CODIGO_FILIAL_ORIGEM + "      ", 6) + "{#}PEDIDO=" + SqlFunctions.StringConvert((decimal)entity0.PEDIDO).Trim() + "{#}ROMANEIO_PRODUTO=" + EntityFunctions.Left(entity0.ROMANEIO_PRODUTO + "              ", 15) + "{#}ITEM=" + SqlFunctions.StringConvert((decimal)entity0.ITEM).Trim(),
                TabelaRep="LOJA_ENTREGA_FUTURA_HST"
            });
			// The business filter runs before paging, so pages are cut from rows that already
			// passed it.
			SetLojaEntregaFuturaHstBusinessFilter(ref query, entitySearch);
            // With skip 20 and take 10, this returns rows 21 to 30 of the ordered, filtered
            // result.
            query = query.Skip(skip).Take(take);
            // OnSearching receives the query after it has been paged, with true.
            LojaEntregaFuturaHst.OnSearching(ref query, true, entitySearch);
            return query;
        }
        
		/// <summary>
		/// Method GetLojaEntregaFuturaHstCounting
		/// </summary>
		[Invoke(HasSideEffects = true)] 
		[LojaEntregaFuturaHstQueryCustomAuthorization()]
		[LojaEntregaFuturaHstQueryCustomAuthorizationAuto()]
		public int GetLojaEntregaFuturaHstCounting(string serializedEntitySearch)
		{	
            if (!this.IsSecure)
            {
                // Only GetLojaEntregaFuturaHstCounting is listed, since it has no Json twin.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !((",GetLojaEntregaFuturaHstCounting,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
					var customAuthorization = new LojaEntregaFuturaHstQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (!object.ReferenceEquals(customAuthorization, AuthorizationResult.Allowed)) 
					{
						throw new DomainException(customAuthorization.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}			
			// Null or empty input gives an empty search, so the whole table is counted.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereClause = string.Empty;
			var whereParameters = new List<ObjectParameter>();
			// Only the converted list builds the Entity SQL filter used for the count.
			var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntregaFuturaHst), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereClause, whereParameters, "", "it", 0);
			// An empty clause becomes true so that every row is counted.
			if (whereClause.IsNullOrEmpty())
			{
				whereClause = "true";
			}
			// The count uses only this Entity SQL filter, applied directly to the table without a
			// projection.
			var query = this.ObjectContext.LOJA_ENTREGA_FUTURA_HST.Where(whereClause, whereParameters.ToArray());
			// Count runs the query at once and returns the number of matching rows.
			return (from entity in query select 1).Count();
		}
        
        /// <summary>
        /// Atualiza os dados persistidos no LojaEntregaFuturaHst de acordo com o objeto informado.
        /// </summary>
		[Update(UsingCustomMethod = false)]
        [LojaEntregaFuturaHstUpdateCustomAuthorization()]
        [LojaEntregaFuturaHstUpdateCustomAuthorizationAuto()]
        public void UpdateLojaEntregaFuturaHst(LojaEntregaFuturaHst entity)
        {
            if (!this.IsSecure)
            {
                // Here the operation name must match exactly, with no Json twin. The check still
                // runs only while IsSecure is false.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "UpdateLojaEntregaFuturaHst"))
                {
					var customAuthorization = new LojaEntregaFuturaHstUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (!object.ReferenceEquals(customAuthorization, AuthorizationResult.Allowed)) 
					{
						throw new DomainException(customAuthorization.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}			
            // Passes null as the original and only marks the entity for update in the shared
            // context. The write reaches the database when the base submit calls PersistChangeSet.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insere os dados do LojaEntregaFuturaHst no banco de dados de acordo com o objeto informado
        /// </summary>
		[Insert(UsingCustomMethod = false)]
        [LojaEntregaFuturaHstInsertCustomAuthorization()]
        [LojaEntregaFuturaHstInsertCustomAuthorizationAuto()]
        public void InsertLojaEntregaFuturaHst(LojaEntregaFuturaHst entity)
        {
            if (!this.IsSecure)
            {
                // Exact-name match on InsertLojaEntregaFuturaHst. A single pass of any earlier
                // check sets IsSecure, and then this is skipped.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "InsertLojaEntregaFuturaHst"))
                {
					var customAuthorization = new LojaEntregaFuturaHstInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (!object.ReferenceEquals(customAuthorization, AuthorizationResult.Allowed)) 
					{
						throw new DomainException(customAuthorization.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}			
            // Marks the entity for insert in the shared context. Its key can change later in
            // Submit's RefreshKeys step, which SaveEntities reports as a key mapping.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Exclui os dados do LojaEntregaFuturaHst do banco de dados de acordo com o objeto de entrada.
        /// </summary>
		[Delete(UsingCustomMethod = false)]
        [LojaEntregaFuturaHstDeleteCustomAuthorization()]
        [LojaEntregaFuturaHstDeleteCustomAuthorizationAuto()]
		public void DeleteLojaEntregaFuturaHst(LojaEntregaFuturaHst entity)
        {
            if (!this.IsSecure)
            {
                // Exact-name match on DeleteLojaEntregaFuturaHst, skipped once IsSecure is true.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "DeleteLojaEntregaFuturaHst"))
                {
					var customAuthorization = new LojaEntregaFuturaHstDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (!object.ReferenceEquals(customAuthorization, AuthorizationResult.Allowed)) 
					{
						throw new DomainException(customAuthorization.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}			
            // Marks the entity for deletion in the shared context; the row is removed when the
            // change set is persisted inside the transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
    }
}
