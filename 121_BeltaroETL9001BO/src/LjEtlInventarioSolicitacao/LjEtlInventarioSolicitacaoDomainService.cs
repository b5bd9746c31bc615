using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao
{
    /// <summary>
    /// Esta classe foi gerada através do template DomainServiceClass.txt.
    /// Caso deseje alterar o código modifique o template caso seja necessário ou sub-classe-a caso seja uma alteração específica para este Domain Service.
    /// </summary>
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlInventarioSolicitacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlInventarioSolicitacaoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public class LjEtlInventarioSolicitacaoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        #region Variables Private

        private bool _controlKeyMapping;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #endregion
        
        #region Propriedades e Campos

        private Beltaro.POS9531.EDM.POS9531 dataContext;
        private string connectionString;
        private bool _isInitialized;
        private ChangeSet currentChangeSet;
        private System.Transactions.TransactionScope transactionScope;
        public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }

        #endregion
        
        #region Construtores

        public LjEtlInventarioSolicitacaoDomainService() : this("", null, null){}
        public LjEtlInventarioSolicitacaoDomainService(string connectionString): this(connectionString, null, null) {}
		public LjEtlInventarioSolicitacaoDomainService(Dictionary<string, string> headers): this("", null, headers) {}
        public LjEtlInventarioSolicitacaoDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers): this("", dataContext, headers) {}
        public LjEtlInventarioSolicitacaoDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
			this.Headers = headers;
        }

        #endregion

        #region Persistência
        
        /// <summary>
        /// Método para a gravação de uma lista de entidades no contexto do Domain Service.
        /// </summary>
        /// <param name="changeSetEntries">Lista de entidades. <see cref="System.ServiceModel.DomainServices.Server.ChangeSetEntry"/></param>
        /// <permission cref="System.Runtime.Serialization.IDataServiceContext.SaveEntities">Serializável</permission>
        /// <returns>Uma lista de informações contendo vínculo entre a chave primária real e a gerada temporariamente no momento da gravação. <see cref="Beltaro.Data.DataKeyMapping"/></returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null instead of an empty mapping list, so callers must check
            // for null.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // The list is shared by the whole instance and is cleared on each call. A caller that
            // keeps the returned reference will see it change on the next save.
            _keyMappings.Clear();

            {
                // Key mapping is recorded only while this flag is set, so a direct Submit or
                // SubmitData call returns no mappings. If Submit throws, the flag stays true,
                // because it is not reset in a finally block.
                _controlKeyMapping = true;
                Submit(new ChangeSet(changeSetEntries));
                _controlKeyMapping = false;
            }

            // This returns the internal list itself, not a copy.
            return _keyMappings;
        }

        #endregion

        #region Overrides

        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes Initialize idempotent, because SubmitData calls it on every
            // submission. The AuthorizationContext is set once, on the first call.
            if (!this._isInitialized)
            {
                 base.Initialize(context);

				// The authorization context wraps this service instance, so authorization
				// attributes can resolve the service while they run.
				base.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlInventarioSolicitacaoServiceProvider(this));
				
				this._isInitialized = true;
            }
        }

        protected override  Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
        {
            // A context passed to the constructor is reused as is. A new one is built only when
            // none was supplied, using the connection string and headers.
            if (dataContext == null)
            {
				// CommandTimeout is set to int.MaxValue, which removes the practical limit on how
				// long database commands may run.
				this.dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(this.connectionString, this.Headers) { 
					CommandTimeout = int.MaxValue
				};
                this.dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        #endregion
      
        #region Métodos Personalizados

        /// <summary>
        /// Obtém o conjunto de mudanças efetuados neste contexto.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Obtém o contexto de objetos da EDM.
        /// </summary>
        [Ignore()]
        public Beltaro.POS9531.EDM.POS9531 GetEDM()
        {
            return ObjectContext;
        }

		/// <summary>
		/// Mapear e adicionar objetos de comparação original e alterado no reconhecimento dos objetos da EDM.
		/// </summary>
		/// <param name="changedEntity">Objeto alterado</param>
		/// <param name="originalEntity">Objeto original</param>
		/// <param name="operation">Operação a ser realizada</param>
		[Ignore()]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
		}

		[Ignore()]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			var entityChanges = new System.ServiceModel.DomainServices.Server.ChangeSetEntry[]{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};
			// Initialize must run before Submit so the authorization and service contexts exist.
			// After the first call, the guard in Initialize skips it.
			this.Initialize(context);
            this.Submit(new ChangeSet(entityChanges));
		}

		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns without initializing or submitting.
			if (entityChanges.Count == 0)
			{
				return;
			}

			var changeSetEntries = new List<ChangeSetEntry>();
			for(int x = 0; x < entityChanges.Count; x++)
			{
				// Each entry's id is its position in the list, so the ids within one change set
				// are unique and start at 0.
				changeSetEntries.Add(new ChangeSetEntry(x, entityChanges[x].Entity, entityChanges[x].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[x].Operation.ToString())));
			}
			this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore()]
		public void SaveCustomChanges()
		{
			// AcceptAllChangesAfterSave resets entity states once the save succeeds, so a second
			// call does not write the same changes again.
			this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
		}
        /// <summary>
        /// Método para gravação das alterações efetuadas no contexto de objetos.
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações a efetuar. <see cref="System.ServiceModel.DomainServices.Server.ChangeSet"/></param>
        /// <permission cref="System.ServiceModel.DomainServices.Server.DomainService.Submit">Serializável</permission>
        /// <returns>Define se a gravação ocorreu corretamente.</returns>
        #region Validações
        
        /// <summary>
        /// Efetua as validações antes da alteração de uma entidade no contexto. Caso precise cancelar a gravação retorne falso.
        /// </summary>
        /// <param name="changeSet">Conjunto de entidades. <see cref="System.ServiceModel.DomainServices.Server.ChangeSet"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.OnValidatingChanges">Serializável</permission>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {   
            // This always returns true, so Submit never stops at validation.
            return true;
        }

        /// <summary>
        /// Efetua as operações antes da alteração de uma entidade no contexto.
        /// </summary>
        /// <param name="changeSet">Conjunto de entidades. <see cref="System.ServiceModel.DomainServices.Server.ChangeSet"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.OnSavingChanges">Serializável</permission>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Efetua as operações após a alteração de uma entidade no contexto.
        /// </summary>
        /// <param name="changeSet">Conjunto de entidades. <see cref="System.ServiceModel.DomainServices.Server.ChangeSet"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.OnSavedChanges">Serializável</permission>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Efetua as operações antes da alteração de uma entidade em uma transação de dados. Esse método é chamado imediatamente antes de abrir a transação.
        /// </summary>
        /// <param name="changeSet">Conjunto de entidades. <see cref="System.ServiceModel.DomainServices.Server.ChangeSet"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.OnTransactingChanges">Serializável</permission>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Efetua as operações após a alteração de uma entidade em uma transação de dados. Esse método é chamado imediatamente antes de encerrar a transação.
        /// </summary>
        /// <param name="changeSet">Conjunto de entidades. <see cref="System.ServiceModel.DomainServices.Server.ChangeSet"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.OnTransactedChanges">Serializável</permission>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Efetua algumas regras de gravação hierárquica como por exemplo atualizar as chaves estrageiras das entidades filhas.
        /// </summary>
        /// <param name="changeSet">Conjunto de entidades. <see cref="System.ServiceModel.DomainServices.Server.ChangeSet"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.AdjustHierarchyForSaving">Serializável</permission>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var modifiedInventarioSolicitacaoChangeSetEntries = false;
			
            #region InventarioSolicitacaoProduto

            // The filter keeps only root InventarioSolicitacao entries that arrived with no
            // association data. The exact-name check excludes subclasses, even though the type
            // test alone would accept them.
            var insertedInventarioSolicitacaoProdutoChangeSetEntries = changeSet.ChangeSetEntries
                .Where(e => e.Entity is InventarioSolicitacao && e.Entity.GetType().Name == "InventarioSolicitacao" && e.Associations == null && e.OriginalAssociations == null)
            .ToList();
            foreach (var changeSetEntry in insertedInventarioSolicitacaoProdutoChangeSetEntries)
            {
                // If any entity reports a change, the ChangeSet is rebuilt from the same entries.
                if(((InventarioSolicitacao)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
			    {
				    modifiedInventarioSolicitacaoChangeSetEntries = true;
			    }
            }
            #endregion
           

			if(modifiedInventarioSolicitacaoChangeSetEntries)
			{
				 // A new ChangeSet is built from the possibly modified entries, so the framework
				 // works from that entry list.
				 changeSet = new ChangeSet(changeSet.ChangeSetEntries);
			}

            return changeSet;
        }        

        /// <summary>
        /// Grava as alterações efetuadas no DomainService.
        /// </summary> 
        /// <param name="changeSet">Conjunto de mudanças.</param>        
        /// <permission cref="System.ServiceModel.DomainServices.Server.DomainService.Submit">Serializável</permission>
        /// <returns>Define se a gravação ocorreu corretamente</returns>
        #endregion
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                #region Task #16654 - MVP - Implementação da listagem e edição de Templates de processamento

                // AdjustHierarchyForSaving may rebuild the ChangeSet, so the result is stored in
                // currentChangeSet and in the local variable. Every later step, including
                // base.Submit, has to see the adjusted set, and GetChangeSet returns this same
                // instance.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                #endregion

                // Verifica se as valições para alteração / inserção / deleção são válidas
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                returnValue = base.Submit(changeSet);

                // Caso as opções de gravação estejam setadas para executar em uma transação.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object originalId = null, tempId = null;
                    string keyName = string.Empty;
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // The temporary key is read before RefreshKeys and the real key after it.
                        // Each mapping therefore pairs the client-side value with the value the
                        // database assigned. Only the first key property is used, so a composite
                        // key maps by its first column alone.
                        if (this._controlKeyMapping)
                        {
                            keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempId = changeSetEntry.Entity.GetPropertyValue(keyName);
                        }
                        // Para Inserções e Deleções o EF não faz refresh em chaves similares automaticamente.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Entity)changeSetEntry.Entity).RefreshKeys();

                        if (this._controlKeyMapping)
                        {
                            originalId = changeSetEntry.Entity.GetPropertyValue(keyName);
                            // A mapping is added for every entry in the change set, not just
                            // inserts. For updates and deletes, RealValue and TempValue hold the
                            // same key.
                            this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = originalId, TempValue = tempId });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Complete comes after the key refresh and OnTransactedChanges, so anything
                    // those steps do to the database is part of the same commit.
                    this.transactionScope.Complete();

                }
            }
            catch (Exception e)
            {
                // Only the message and the inner exception are carried into the DomainException.
                // The original exception's own stack trace is not passed on.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // The scope is disposed and cleared on every exit path, including the early return
                // on failed validation. A later Submit on the same instance then starts with no
                // leftover scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // OnSavedChanges runs only when no exception escaped, and it runs after the
            // transaction scope has already been disposed.
            OnSavedChanges(changeSet);

            return returnValue;
        }

        /// <summary>
        /// Executa a gravação das alterações efetuadas no Domain Service e define a Transação de gravação caso necessário.
        /// </summary> 
        /// <permission cref="System.ServiceModel.DomainServices.Server.DomainService.PersistChangeSet">Serializável</permission>
        /// <returns>Execução com sucesso.</returns>
        protected override bool PersistChangeSet()
        {
            // The scope opens here, inside base.Submit, so it covers only the persistence step.
            // Required joins an ambient transaction if there is one, and ReadCommitted sets the
            // isolation when a new one is created.
            this.transactionScope = new System.Transactions.TransactionScope(
                System.Transactions.TransactionScopeOption.Required,
                new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }
            );

            // This runs after the scope exists, so work done here is inside the transaction.
            OnTransactingChanges(this.ChangeSet);

            return base.PersistChangeSet();
        }

        /// <summary>
        /// Serviço para obter o metadata da entidade para montar o funcionário
        /// </summary>
        /// <param name="entityName">Entidade a ser consultar os metadata</param>
        /// <returns>Lista o modelo EDM da entidade com os metadado necessários</returns>
        [Invoke(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Serviço para obter o metadata da entidade para montar o funcionário
        /// </summary>
        /// <param name="entityName">Entidade a ser consultar os metadata</param>
        /// <returns>Lista o modelo EDM da entidade com os metadado necessários</returns>
        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName)
        {
			var entitiesEdm = new List<BeltaroEntityReferenceInfo>();
			
			// Both branches test the same parent type name. Asking for the parent returns the
			// metadata for both the parent and its child line entity, and no name returns the
			// child alone.
			if(entityName.InList("Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao.InventarioSolicitacao"))
			{
				entitiesEdm.Add(new BeltaroEntityReferenceInfo{ClassName="InventarioSolicitacao", NameSpace="Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao", ParentClassName=null, DisplayName="InventarioSolicitacao", ClearMethodName="ClearInventarioSolicitacao", QueryMethodName="GetPagedInventarioSolicitacao", CountingMethodName="GetInventarioSolicitacaoCounting", Properties = ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao.InventarioSolicitacao"))});
			}if(entityName.InList("Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao.InventarioSolicitacao"))
			{
				entitiesEdm.Add(new BeltaroEntityReferenceInfo{ClassName="InventarioSolicitacaoProduto", NameSpace="Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao", ParentClassName="InventarioSolicitacao", DisplayName="InventarioSolicitacaoProduto", ClearMethodName="ClearInventarioSolicitacaoProduto", QueryMethodName="GetPagedInventarioSolicitacaoProduto", CountingMethodName="GetInventarioSolicitacaoProdutoCounting", Properties = ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao.InventarioSolicitacaoProduto"))});
			}
          
            // Retorno do método
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entitiesEdm);

        }
        #region Funções para instanciar novos registros

		/// <summary>
        /// Método para gerar uma nova entidade sem salvar na persistência de Inventario. Pode ser utilizado 
        /// para definir e gerar um novo registro antes de gravar a entidade no banco de dados.
        /// </summary>
        /// <returns>Uma entidade Inventario.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<InventarioSolicitacao> ClearJsonInventarioSolicitacao()
        {
            return ClearInventarioSolicitacao();
        }        
        /// <summary>
        /// Método para gerar uma nova entidade sem salvar na persistência de Inventario. Pode ser utilizado 
        /// para definir e gerar um novo registro antes de gravar a entidade no banco de dados.
        /// </summary>
        /// <returns>Uma entidade Inventario.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<InventarioSolicitacao> ClearInventarioSolicitacao()
        {
            var _entity = new List<InventarioSolicitacao>();
            _entity.Add(new InventarioSolicitacao());
            _entity[0].InventarioSolicitacaoProdutoList = new List<InventarioSolicitacaoProduto>();
            ((List<InventarioSolicitacaoProduto>)_entity[0].InventarioSolicitacaoProdutoList).Add(new InventarioSolicitacaoProduto());
            return _entity;
        }

		/// <summary>
        /// Método para gerar uma nova entidade sem salvar na persistência de InventarioSolicitacaoProduto. Pode ser utilizado 
        /// para definir e gerar um novo registro antes de gravar a entidade no banco de dados.
        /// </summary>
        /// <returns>Uma entidade InventarioSolicitacaoProduto.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<InventarioSolicitacaoProduto> ClearJsonInventarioSolicitacaoProduto()
        {
            return ClearInventarioSolicitacaoProduto();
        }        
        /// <summary>
        /// Método para gerar uma nova entidade sem salvar na persistência de InventarioSolicitacaoProduto. Pode ser utilizado 
        /// para definir e gerar um novo registro antes de gravar a entidade no banco de dados.
        /// </summary>
        /// <returns>Uma entidade InventarioSolicitacaoProduto.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<InventarioSolicitacaoProduto> ClearInventarioSolicitacaoProduto()
        {
            return new List<InventarioSolicitacaoProduto>(){new InventarioSolicitacaoProduto()};
        }
        #endregion

		#region Consulta

        #region InventarioSolicitacao
		/// <summary>
        /// Consulta todas as informações da entidade InventarioSolicitacao.
        /// </summary>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacao" >Serializável</permission>
        /// <returns>Consulta de entidade InventarioSolicitacao.</returns>
        [Query(HasSideEffects = false)]
        [InventarioSolicitacaoQueryCustomAuthorization]
        [InventarioSolicitacaoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacao> GetJsonInventarioSolicitacao()
        {
            return GetInventarioSolicitacao();
        }
        /// <summary>
        /// Consulta todas as informações da entidade InventarioSolicitacao.
        /// </summary>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacao" >Serializável</permission>
        /// <returns>Consulta de entidade InventarioSolicitacao.</returns>
        [Query(HasSideEffects = true)]
        [InventarioSolicitacaoQueryCustomAuthorization]
        [InventarioSolicitacaoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacao> GetInventarioSolicitacao()
        {
            // Authorization is checked only when the call does not come in directly as this query,
            // or its Json twin, through an operation the framework has already authorized. Once it
            // passes, IsSecure stays true, so later checks on this instance are skipped.
            if (!this.IsSecure)
            {
                // The names are wrapped in commas so Contains matches a whole name. For example,
                // ",GetInventarioSolicitacao," does not match inside
                // ",GetInventarioSolicitacaoProduto,".
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (",GetInventarioSolicitacao,GetJsonInventarioSolicitacao,".Contains("," + base.ServiceContext.Operation.Name + ",") == false)))
                {
                    var AuthorizationResult = new InventarioSolicitacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            var byQuery = base.ObjectContext.INVENTARIO_SOLICITACAO.Select(entity0 => new InventarioSolicitacao
            {
                CodigoFilial = entity0.CODIGO_FILIAL, 
                CodigoInventario = entity0.CODIGO_INVENTARIO, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DataProcesso = entity0.DATA_PROCESSO, 
                IdInventario = entity0.ID_INVENTARIO, 
                Processado = entity0.PROCESSADO, 
                Responsavel = entity0.RESPONSAVEL, 
                FiltroRep = "ID_INVENTARIO=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_INVENTARIO)).Trim()
, 
                TabelaRep = "INVENTARIO_SOLICITACAO", 
                InventarioSolicitacaoProdutoList = this.ObjectContext.INVENTARIO_SOLICITACAO_PRODUTO.Where(entity1 => entity1.ID_INVENTARIO == entity0.ID_INVENTARIO).Select(entity1 => new InventarioSolicitacaoProduto
{
    CorProduto = entity1.COR_PRODUTO, 
    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
    IdInventario = entity1.ID_INVENTARIO, 
    Item = entity1.ITEM, 
    Produto = entity1.PRODUTO
})
            });

            // OnSearching can replace the query through the ref parameter, so the value returned
            // is whatever it leaves there.
            InventarioSolicitacao.OnSearching(ref byQuery, false, new List<EntitySearch>());

            return byQuery;
        }

		#endregion

		#region InventarioSolicitacaoProduto
		/// <summary>
        /// Consulta todas as informações da entidade InventarioSolicitacaoProduto.
        /// </summary>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoProduto" >Serializável</permission>
        /// <returns>Consulta de entidade InventarioSolicitacaoProduto.</returns>
        [Query(HasSideEffects = false)]
        [InventarioSolicitacaoProdutoQueryCustomAuthorization]
        [InventarioSolicitacaoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacaoProduto> GetJsonInventarioSolicitacaoProduto()
        {
            return GetInventarioSolicitacaoProduto();
        }
        /// <summary>
        /// Consulta todas as informações da entidade InventarioSolicitacaoProduto.
        /// </summary>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoProduto" >Serializável</permission>
        /// <returns>Consulta de entidade InventarioSolicitacaoProduto.</returns>
        [Query(HasSideEffects = true)]
        [InventarioSolicitacaoProdutoQueryCustomAuthorization]
        [InventarioSolicitacaoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacaoProduto> GetInventarioSolicitacaoProduto()
        {
            if (!this.IsSecure)
            {
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (",GetInventarioSolicitacaoProduto,GetJsonInventarioSolicitacaoProduto,".Contains("," + base.ServiceContext.Operation.Name + ",") == false)))
                {
                    var AuthorizationResult = new InventarioSolicitacaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            var byQuery = base.ObjectContext.INVENTARIO_SOLICITACAO_PRODUTO.Select(entity0 => new InventarioSolicitacaoProduto
            {
                CorProduto = entity0.COR_PRODUTO, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                IdInventario = entity0.ID_INVENTARIO, 
                Item = entity0.ITEM, 
                Produto = entity0.PRODUTO
            });

            return byQuery;
        }

        /// <summary>
        /// Consulta todas as informações da entidade InventarioSolicitacao sem as associações
        /// </summary>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetAllInventarioSolicitacaoNoAssociations" >Serializável</permission>
        /// <returns>Consulta de entidade InventarioSolicitacao.</returns>
        [Query(HasSideEffects = false)]
        [InventarioSolicitacaoQueryCustomAuthorization]
        [InventarioSolicitacaoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacao> GetJsonInventarioSolicitacaoNoAssociations()
        {
            return GetInventarioSolicitacaoNoAssociations();
        }
        /// <summary>
        /// Consulta todas as informações da entidade InventarioSolicitacao sem as associações
        /// </summary>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetAllInventarioSolicitacaoNoAssociations" >Serializável</permission>
        /// <returns>Consulta de entidade InventarioSolicitacao.</returns>
        [Query(HasSideEffects = true)]
        [InventarioSolicitacaoQueryCustomAuthorization]
        [InventarioSolicitacaoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacao> GetInventarioSolicitacaoNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (",GetInventarioSolicitacaoNoAssociations,GetJsonInventarioSolicitacaoNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ",") == false)))
                {
                    var AuthorizationResult = new InventarioSolicitacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            var byQuery = base.ObjectContext.INVENTARIO_SOLICITACAO.Select(entity0 => new InventarioSolicitacao
            {
                CodigoFilial = entity0.CODIGO_FILIAL, 
                CodigoInventario = entity0.CODIGO_INVENTARIO, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DataProcesso = entity0.DATA_PROCESSO, 
                IdInventario = entity0.ID_INVENTARIO, 
                Processado = entity0.PROCESSADO, 
                Responsavel = entity0.RESPONSAVEL, 
                FiltroRep = "ID_INVENTARIO=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_INVENTARIO)).Trim()
, 
                TabelaRep = "INVENTARIO_SOLICITACAO"
            });

            // The true argument marks this as the version without associations.
            InventarioSolicitacao.OnSearching(ref byQuery, true, new List<EntitySearch>());

            return byQuery;
        }

		#endregion

		#region InventarioSolicitacaoProduto
		/// <summary>
        /// Consulta todas as informações da entidade InventarioSolicitacaoProduto sem as associações
        /// </summary>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetAllInventarioSolicitacaoProdutoNoAssociations" >Serializável</permission>
        /// <returns>Consulta de entidade InventarioSolicitacaoProduto.</returns>
        [Query(HasSideEffects = false)]
        [InventarioSolicitacaoProdutoQueryCustomAuthorization]
        [InventarioSolicitacaoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacaoProduto> GetJsonInventarioSolicitacaoProdutoNoAssociations()
        {
            return GetInventarioSolicitacaoProdutoNoAssociations();
        }
        /// <summary>
        /// Consulta todas as informações da entidade InventarioSolicitacaoProduto sem as associações
        /// </summary>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetAllInventarioSolicitacaoProdutoNoAssociations" >Serializável</permission>
        /// <returns>Consulta de entidade InventarioSolicitacaoProduto.</returns>
        [Query(HasSideEffects = true)]
        [InventarioSolicitacaoProdutoQueryCustomAuthorization]
        [InventarioSolicitacaoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacaoProduto> GetInventarioSolicitacaoProdutoNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (",GetInventarioSolicitacaoProdutoNoAssociations,GetJsonInventarioSolicitacaoProdutoNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ",") == false)))
                {
                    var AuthorizationResult = new InventarioSolicitacaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            var byQuery = base.ObjectContext.INVENTARIO_SOLICITACAO_PRODUTO.Select(entity0 => new InventarioSolicitacaoProduto
            {
                CorProduto = entity0.COR_PRODUTO, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                IdInventario = entity0.ID_INVENTARIO, 
                Item = entity0.ITEM, 
                Produto = entity0.PRODUTO
            });

            return byQuery;
        }

		#endregion

		#region EntitySearch

        #region Persistir filtros de consultas rápidas
		
        /// <summary>
        /// Método para persistir (inserir) um registro que armazena a definição de busca para ser retornado por uma chamada de serviço.
        /// </summary>
        /// <param name="entitySearchId">Identificador da busca. <see cref="System.Guid"/></param>
        /// <param name="searchDefinition">Valor serializado de um objeto que possui os parâmetro de busca dos registros. <see cref="Beltaro.Tools.EntitySearch"/></param>
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is cached under the Guid text. The 8 is passed straight to the
            // cache helper as its expiry setting.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Método para excluir uma definição de busca do cache estático em memória do ASP.NET.
        /// </summary>
        /// <param name="entitySearchId">Identificador da busca. <see cref="System.Guid"/></param>
		[Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #endregion


        #endregion
        #region Serviços GetBy

		#region InventarioSolicitacao

        /// <summary>
        /// Consulta a entidade InventarioSolicitacao pelo identificador da da busca.
        /// </summary>
        /// <param name="entitySearchId">Identificador da busca da entidade. <see cref="System.Guid"/></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoByEntitySearchId" >Serializável</permission>
        /// <returns>Lista filtrada da entidade InventarioSolicitacao.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<InventarioSolicitacao> GetInventarioSolicitacaoByEntitySearchId(Guid entitySearchId)
        {
            // If the entry is missing or has expired, the cast yields null, and the search then
            // runs with no filter at all.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetInventarioSolicitacaoByEntitySearch(searchDefinition);
        }

		#endregion

		#region InventarioSolicitacaoProduto

        /// <summary>
        /// Consulta a entidade InventarioSolicitacaoProduto pelo identificador da da busca.
        /// </summary>
        /// <param name="entitySearchId">Identificador da busca da entidade. <see cref="System.Guid"/></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoProdutoByEntitySearchId" >Serializável</permission>
        /// <returns>Lista filtrada da entidade InventarioSolicitacaoProduto.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<InventarioSolicitacaoProduto> GetInventarioSolicitacaoProdutoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetInventarioSolicitacaoProdutoByEntitySearch(searchDefinition);
        }

		#endregion

        #region InventarioSolicitacao

        /// <summary>
        /// Consulta a entidade InventarioSolicitacao pelo identificador da da busca.
        /// </summary>
        /// <param name="entitySearchId">Identificador da busca da entidade. <see cref="System.Guid"/></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoByEntitySearchIdNoAssociations" >Serializável</permission>
        /// <returns>Lista filtrada da entidade InventarioSolicitacao.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<InventarioSolicitacao> GetInventarioSolicitacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetInventarioSolicitacaoByEntitySearchNoAssociations(searchDefinition);
        }

        #endregion


        #region InventarioSolicitacaoProduto

        /// <summary>
        /// Consulta a entidade InventarioSolicitacaoProduto pelo identificador da da busca.
        /// </summary>
        /// <param name="entitySearchId">Identificador da busca da entidade. <see cref="System.Guid"/></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoProdutoByEntitySearchIdNoAssociations" >Serializável</permission>
        /// <returns>Lista filtrada da entidade InventarioSolicitacaoProduto.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<InventarioSolicitacaoProduto> GetInventarioSolicitacaoProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetInventarioSolicitacaoProdutoByEntitySearchNoAssociations(searchDefinition);
        }

        #endregion

        #endregion
        #region Serviços GetByExample

		#region InventarioSolicitacao

		/// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacao filtrado através de exemplo.
        /// </summary>
        /// <param name="entity">Lista filtrada da entidade InventarioSolicitacao a ser filtradas e buscadas.  <see cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.InventarioSolicitacao"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoByExample" >Serializável</permission>
        /// <returns>Uma lista filtrada da entidade InventarioSolicitacao</returns>
        [Ignore()]
        public IEnumerable<InventarioSolicitacao> GetInventarioSolicitacaoByExample(InventarioSolicitacao entity)
        {
			// The example entity is turned into a serialized search definition so that it goes
			// through the same authorized EntitySearch path as client filters.
			var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return GetInventarioSolicitacaoByEntitySearch(serializedSearchDefinition);
        }

		#endregion

		#region InventarioSolicitacaoProduto

		/// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacaoProduto filtrado através de exemplo.
        /// </summary>
        /// <param name="entity">Lista filtrada da entidade InventarioSolicitacaoProduto a ser filtradas e buscadas.  <see cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.InventarioSolicitacaoProduto"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoProdutoByExample" >Serializável</permission>
        /// <returns>Uma lista filtrada da entidade InventarioSolicitacaoProduto</returns>
        [Ignore()]
        public IEnumerable<InventarioSolicitacaoProduto> GetInventarioSolicitacaoProdutoByExample(InventarioSolicitacaoProduto entity)
        {
			var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return GetInventarioSolicitacaoProdutoByEntitySearch(serializedSearchDefinition);
        }

		#endregion

        #region InventarioSolicitacao

        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacao filtrado através de exemplo.
        /// </summary>
        /// <param name="entity">Lista filtrada da entidade InventarioSolicitacao a ser filtradas e buscadas.  <see cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.InventarioSolicitacao"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoByExampleNoAssociations" >Serializável</permission>
        /// <returns>Uma lista filtrada da entidade InventarioSolicitacao</returns>
        [Ignore()]
        public IEnumerable<InventarioSolicitacao> GetInventarioSolicitacaoByExampleNoAssociations(InventarioSolicitacao entity)
        {
			var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return GetInventarioSolicitacaoByEntitySearchNoAssociations(serializedSearchDefinition);
        }

        #endregion


        #region InventarioSolicitacaoProduto

        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacaoProduto filtrado através de exemplo.
        /// </summary>
        /// <param name="entity">Lista filtrada da entidade InventarioSolicitacaoProduto a ser filtradas e buscadas.  <see cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.InventarioSolicitacaoProduto"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoProdutoByExampleNoAssociations" >Serializável</permission>
        /// <returns>Uma lista filtrada da entidade InventarioSolicitacaoProduto</returns>
        [Ignore()]
        public IEnumerable<InventarioSolicitacaoProduto> GetInventarioSolicitacaoProdutoByExampleNoAssociations(InventarioSolicitacaoProduto entity)
        {
			var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return GetInventarioSolicitacaoProdutoByEntitySearchNoAssociations(serializedSearchDefinition);
        }

        #endregion

        #endregion
        #region Serviços por EntitySearch

		#region InventarioSolicitacao

        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacao filtrada através de uma definição de pesquisa.
        /// </summary>
		/// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoByEntitySearch" >Serializável</permission>
        /// <returns>Uma lista filtrada da entidade InventarioSolicitacao</returns>
        [Query(HasSideEffects = false)]
        [InventarioSolicitacaoQueryCustomAuthorization]
        [InventarioSolicitacaoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacao> GetJsonInventarioSolicitacaoByEntitySearch(string serializedEntitySearch)
        {
            return GetInventarioSolicitacaoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacao filtrada através de uma definição de pesquisa.
        /// </summary>
		/// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoByEntitySearch" >Serializável</permission>
        /// <returns>Uma lista filtrada da entidade InventarioSolicitacao</returns>
        [Query(HasSideEffects = true)]
        [InventarioSolicitacaoQueryCustomAuthorization]
        [InventarioSolicitacaoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacao> GetInventarioSolicitacaoByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (",GetInventarioSolicitacaoByEntitySearch,GetJsonInventarioSolicitacaoByEntitySearch,".Contains("," + base.ServiceContext.Operation.Name + ",") == false)))
                {
                    var AuthorizationResult = new InventarioSolicitacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			// A null or empty definition becomes an empty filter list. That gives an empty query
			// body, which is replaced with "true" below, so every row is returned.
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var entitySearchQueryBody = string.Empty;
			var entitySearchQueryParms = new List<System.Data.Objects.ObjectParameter>();
			// ReplaceFieldToFilterDataKey rewrites the field names for this entity type. The
			// rewritten list is what both the Entity SQL body and the business filter use.
			var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSolicitacao));
			tmpEntitySearchList.GetEntityQueryExpression(ref entitySearchQueryBody, entitySearchQueryParms);
			if(entitySearchQueryBody.IsNullOrEmpty())
			{
				// Where needs a non-empty predicate, so "true" stands in for an empty filter and
				// matches every row.
				entitySearchQueryBody = "true";
			}
			// The string Where runs the Entity SQL body built from the search, using the collected
			// ObjectParameters for the values.
			var byQuery = base.ObjectContext.INVENTARIO_SOLICITACAO.Where(entitySearchQueryBody, entitySearchQueryParms.ToArray()).Select(entity0 => new InventarioSolicitacao
{
    CodigoFilial = entity0.CODIGO_FILIAL, 
    CodigoInventario = entity0.CODIGO_INVENTARIO, 
    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
    DataProcesso = entity0.DATA_PROCESSO, 
    IdInventario = entity0.ID_INVENTARIO, 
    Processado = entity0.PROCESSADO, 
    Responsavel = entity0.RESPONSAVEL, 
    FiltroRep = "ID_INVENTARIO=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_INVENTARIO)).Trim()
, 
    TabelaRep = "INVENTARIO_SOLICITACAO", 
    InventarioSolicitacaoProdutoList = this.ObjectContext.INVENTARIO_SOLICITACAO_PRODUTO.Where(entity1 => entity1.ID_INVENTARIO == entity0.ID_INVENTARIO).Select(entity1 => new InventarioSolicitacaoProduto
{
    CorProduto = entity1.COR_PRODUTO, 
    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
    IdInventario = entity1.ID_INVENTARIO, 
    Item = entity1.ITEM, 
    Produto = entity1.PRODUTO
})
});

			// FiltroRep and TabelaRep are computed, not columns, so they cannot appear in the
			// Entity SQL. They are filtered afterwards on the projected query instead.
			SetInventarioSolicitacaoBusinessFilter(ref byQuery, tmpEntitySearchList);
			
			InventarioSolicitacao.OnSearching(ref byQuery, false, entitySearchList);

            return byQuery;
        }

		#endregion

		#region InventarioSolicitacaoProduto

        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacaoProduto filtrada através de uma definição de pesquisa.
        /// </summary>
		/// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoProdutoByEntitySearch" >Serializável</permission>
        /// <returns>Uma lista filtrada da entidade InventarioSolicitacaoProduto</returns>
        [Query(HasSideEffects = false)]
        [InventarioSolicitacaoProdutoQueryCustomAuthorization]
        [InventarioSolicitacaoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacaoProduto> GetJsonInventarioSolicitacaoProdutoByEntitySearch(string serializedEntitySearch)
        {
            return GetInventarioSolicitacaoProdutoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacaoProduto filtrada através de uma definição de pesquisa.
        /// </summary>
		/// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoProdutoByEntitySearch" >Serializável</permission>
        /// <returns>Uma lista filtrada da entidade InventarioSolicitacaoProduto</returns>
        [Query(HasSideEffects = true)]
        [InventarioSolicitacaoProdutoQueryCustomAuthorization]
        [InventarioSolicitacaoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacaoProduto> GetInventarioSolicitacaoProdutoByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (",GetInventarioSolicitacaoProdutoByEntitySearch,GetJsonInventarioSolicitacaoProdutoByEntitySearch,".Contains("," + base.ServiceContext.Operation.Name + ",") == false)))
                {
                    var AuthorizationResult = new InventarioSolicitacaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var entitySearchQueryBody = string.Empty;
			var entitySearchQueryParms = new List<System.Data.Objects.ObjectParameter>();
			var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSolicitacaoProduto));
			tmpEntitySearchList.GetEntityQueryExpression(ref entitySearchQueryBody, entitySearchQueryParms);
			if(entitySearchQueryBody.IsNullOrEmpty())
			{
				entitySearchQueryBody = "true";
			}
			var byQuery = base.ObjectContext.INVENTARIO_SOLICITACAO_PRODUTO.Where(entitySearchQueryBody, entitySearchQueryParms.ToArray()).Select(entity0 => new InventarioSolicitacaoProduto
{
    CorProduto = entity0.COR_PRODUTO, 
    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
    IdInventario = entity0.ID_INVENTARIO, 
    Item = entity0.ITEM, 
    Produto = entity0.PRODUTO
});

            return byQuery;
        }

        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacao filtrada através de uma definição de pesquisa e desconsidera as propriedades de associação.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoByEntitySearchNoAssociations" >Serializável</permission>
        /// <returns>Uma lista filtrada da entidade InventarioSolicitacao</returns>
        [Query(HasSideEffects = false)]
        [InventarioSolicitacaoQueryCustomAuthorization]
        [InventarioSolicitacaoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacao> GetJsonInventarioSolicitacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetInventarioSolicitacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacao filtrada através de uma definição de pesquisa e desconsidera as propriedades de associação.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoByEntitySearch" >Serializável</permission>
        /// <returns>Uma lista filtrada da entidade InventarioSolicitacao</returns>
        [Query(HasSideEffects = true)]
        [InventarioSolicitacaoQueryCustomAuthorization]
        [InventarioSolicitacaoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacao> GetInventarioSolicitacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (",GetInventarioSolicitacaoByEntitySearchNoAssociations,GetJsonInventarioSolicitacaoByEntitySearchNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ",") == false)))
                {
                    var AuthorizationResult = new InventarioSolicitacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySearchQueryBody = string.Empty;
            var entitySearchQueryParms = new List<System.Data.Objects.ObjectParameter>();
            var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSolicitacao));
            tmpEntitySearchList.GetEntityQueryExpression(ref entitySearchQueryBody, entitySearchQueryParms);
            if(entitySearchQueryBody.IsNullOrEmpty())
            {
                entitySearchQueryBody = "true";
            }
            var byQuery = base.ObjectContext.INVENTARIO_SOLICITACAO.Where(entitySearchQueryBody, entitySearchQueryParms.ToArray()).Select(entity0 => new InventarioSolicitacao
{
    CodigoFilial = entity0.CODIGO_FILIAL, 
    CodigoInventario = entity0.CODIGO_INVENTARIO, 
    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
    DataProcesso = entity0.DATA_PROCESSO, 
    IdInventario = entity0.ID_INVENTARIO, 
    Processado = entity0.PROCESSADO, 
    Responsavel = entity0.RESPONSAVEL, 
    FiltroRep = "ID_INVENTARIO=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_INVENTARIO)).Trim()
, 
    TabelaRep = "INVENTARIO_SOLICITACAO"
});

            SetInventarioSolicitacaoBusinessFilter(ref byQuery, tmpEntitySearchList);
            
            InventarioSolicitacao.OnSearching(ref byQuery, true, entitySearchList);

            return byQuery;
        }

		#endregion

		#region InventarioSolicitacaoProduto

        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacaoProduto filtrada através de uma definição de pesquisa e desconsidera as propriedades de associação.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoProdutoByEntitySearchNoAssociations" >Serializável</permission>
        /// <returns>Uma lista filtrada da entidade InventarioSolicitacaoProduto</returns>
        [Query(HasSideEffects = false)]
        [InventarioSolicitacaoProdutoQueryCustomAuthorization]
        [InventarioSolicitacaoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacaoProduto> GetJsonInventarioSolicitacaoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetInventarioSolicitacaoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacaoProduto filtrada através de uma definição de pesquisa e desconsidera as propriedades de associação.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoProdutoByEntitySearch" >Serializável</permission>
        /// <returns>Uma lista filtrada da entidade InventarioSolicitacaoProduto</returns>
        [Query(HasSideEffects = true)]
        [InventarioSolicitacaoProdutoQueryCustomAuthorization]
        [InventarioSolicitacaoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSolicitacaoProduto> GetInventarioSolicitacaoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (",GetInventarioSolicitacaoProdutoByEntitySearchNoAssociations,GetJsonInventarioSolicitacaoProdutoByEntitySearchNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ",") == false)))
                {
                    var AuthorizationResult = new InventarioSolicitacaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySearchQueryBody = string.Empty;
            var entitySearchQueryParms = new List<System.Data.Objects.ObjectParameter>();
            var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSolicitacaoProduto));
            tmpEntitySearchList.GetEntityQueryExpression(ref entitySearchQueryBody, entitySearchQueryParms);
            if(entitySearchQueryBody.IsNullOrEmpty())
            {
                entitySearchQueryBody = "true";
            }
            var byQuery = base.ObjectContext.INVENTARIO_SOLICITACAO_PRODUTO.Where(entitySearchQueryBody, entitySearchQueryParms.ToArray()).Select(entity0 => new InventarioSolicitacaoProduto
{
    CorProduto = entity0.COR_PRODUTO, 
    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
    IdInventario = entity0.ID_INVENTARIO, 
    Item = entity0.ITEM, 
    Produto = entity0.PRODUTO
});

            return byQuery;
        }

		#endregion
        #region Métodos Auxiliares EntitySearch

        #region Filtro de negócio para compor o filtro rep de acordo com as chaves nas estruturas de relacionamento.

		/// <summary>
        /// Metodo que permite adincionar um filtro de negócio que depende de uma consulta rest.
        /// </summary>
        /// <param name="query">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.SetInventarioSolicitacaoBusinessFilter" >Serializável</permission>
        [Ignore()]
        private void SetInventarioSolicitacaoBusinessFilter(ref IQueryable<InventarioSolicitacao> query, List<EntitySearch> entitySearchList)
        {
            
			// Only "InventarioSolicitacao" entries are read. Each one is a sequence of Field,
			// Operator and Value expressions in that order.
			if (entitySearchList.Count > 0)
            {
                int tmpEntitySearchExpressionIndex;
                string tmpEntitySearchOperator;
                object  tmpEntitySearchValue;
                string singularChartFilter;

                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "InventarioSolicitacao"))
                {
                    // A field matches either by its property name or by the SQL text the key
                    // replacement produces for the computed FiltroRep.
                    foreach (var filterRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep"
 || e.Value.ToString() == "'ID_INVENTARIO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)INVENTARIO_SOLICITACAO.ID_INVENTARIO)).Trim()"
)))
                    {
                        #region Filtro de usuário FiltroRep
                        // IndexOf returns the first equal expression, so if the same field appears
                        // twice, both passes read the operator and value that follow the first
                        // occurrence.
                        tmpEntitySearchExpressionIndex = entitySearch.Expressions.IndexOf(filterRep);

                        // Field must be followed directly by Operator and then Value. If that
                        // triple is incomplete, the filter is skipped.
                        if (tmpEntitySearchExpressionIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[tmpEntitySearchExpressionIndex + 1].Name == "Operator"
                            && entitySearch.Expressions[tmpEntitySearchExpressionIndex + 2].Name == "Value")
                        {
                            tmpEntitySearchOperator = entitySearch.Expressions[tmpEntitySearchExpressionIndex + 1].Value.ToString();
                            tmpEntitySearchValue = entitySearch.Expressions[tmpEntitySearchExpressionIndex + 2].Value;

                            if (!tmpEntitySearchValue.IsNullOrEmpty())
                            {                                
                                // A Like pattern is turned into a string method, and every % is
                                // removed. For example, "%12%" becomes Contains "12", "%12"
                                // becomes EndsWith, and "12%" or "12" becomes StartsWith.
                                if (tmpEntitySearchOperator == "Like")
                                {
                                    singularChartFilter = tmpEntitySearchValue.ToString();
                                    if (singularChartFilter.Right(1) == "%" && singularChartFilter.Left(1) == "%")
                                    {
                                        singularChartFilter = singularChartFilter.Replace("%", "");
                                        tmpEntitySearchOperator = "Contains";
                                    }
                                    else if (singularChartFilter.Left(1) == "%")
                                    {
                                        singularChartFilter = singularChartFilter.Replace("%", "");
                                        tmpEntitySearchOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        singularChartFilter = singularChartFilter.Replace("%", "");
                                        tmpEntitySearchOperator = "StartsWith";
                                    }

                                    tmpEntitySearchValue = singularChartFilter;
                                }
                                string tmpFiltroRep1;
                                string tmpFiltroRep2;
                                string tmpFiltroRep7;
                                string tmpFiltroRep8;
                                string tmpFiltroRep9;
                                // Any operator not listed here, such as "<", adds no condition.
                                switch (tmpEntitySearchOperator)
                                {

                                    case "==":
                                        // The value is captured in its own local for each case so
                                        // that each Where lambda closes over a separate variable.
                                        tmpFiltroRep1 = (string)tmpEntitySearchValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);

                                        break;
                                    case "!=":
                                        tmpFiltroRep2 = (string)tmpEntitySearchValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);

                                        break;
                                    case "Contains":
                                        tmpFiltroRep7 = (string)tmpEntitySearchValue;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));

                                        break;
                                    case "StartsWith":
                                        tmpFiltroRep8 = (string)tmpEntitySearchValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));

                                        break;
                                    case "EndsWith":
                                        tmpFiltroRep9 = (string)tmpEntitySearchValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));

                                        break;
                                }
                            }
                        }
                        #endregion
                    }
                    foreach (var filterRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep"
 || e.Value.ToString() == "'INVENTARIO_SOLICITACAO'"
)))
                    {
                        #region Filtro de usuário TabelaRep
                        tmpEntitySearchExpressionIndex = entitySearch.Expressions.IndexOf(filterRep);

                        // The same Field, Operator, Value layout applies to TabelaRep, which is
                        // the constant "INVENTARIO_SOLICITACAO" for every row.
                        if (tmpEntitySearchExpressionIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[tmpEntitySearchExpressionIndex + 1].Name == "Operator"
                            && entitySearch.Expressions[tmpEntitySearchExpressionIndex + 2].Name == "Value")
                        {
                            tmpEntitySearchOperator = entitySearch.Expressions[tmpEntitySearchExpressionIndex + 1].Value.ToString();
                            tmpEntitySearchValue = entitySearch.Expressions[tmpEntitySearchExpressionIndex + 2].Value;

                            if (!tmpEntitySearchValue.IsNullOrEmpty())
                            {                                
                                if (tmpEntitySearchOperator == "Like")
                                {
                                    singularChartFilter = tmpEntitySearchValue.ToString();
                                    if (singularChartFilter.Right(1) == "%" && singularChartFilter.Left(1) == "%")
                                    {
                                        singularChartFilter = singularChartFilter.Replace("%", "");
                                        tmpEntitySearchOperator = "Contains";
                                    }
                                    else if (singularChartFilter.Left(1) == "%")
                                    {
                                        singularChartFilter = singularChartFilter.Replace("%", "");
                                        tmpEntitySearchOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        singularChartFilter = singularChartFilter.Replace("%", "");
                                        tmpEntitySearchOperator = "StartsWith";
                                    }

                                    tmpEntitySearchValue = singularChartFilter;
                                }
                                string tmpTabelaRep1;
                                string tmpTabelaRep2;
                                string tmpTabelaRep7;
                                string tmpTabelaRep8;
                                string tmpTabelaRep9;
                                switch (tmpEntitySearchOperator)
                                {

                                    case "==":
                                        tmpTabelaRep1 = (string)tmpEntitySearchValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);

                                        break;
                                    case "!=":
                                        tmpTabelaRep2 = (string)tmpEntitySearchValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);

                                        break;
                                    case "Contains":
                                        tmpTabelaRep7 = (string)tmpEntitySearchValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));

                                        break;
                                    case "StartsWith":
                                        tmpTabelaRep8 = (string)tmpEntitySearchValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));

                                        break;
                                    case "EndsWith":
                                        tmpTabelaRep9 = (string)tmpEntitySearchValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));

                                        break;
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
		}
        #endregion

        #endregion
        #region Serviço por EntitySearch Paginado

        #region InventarioSolicitacao

        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacao filtrada através de uma definição de pesquisa com paginação.
        /// </summary>
		/// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <param name="skip">Indica a página atual na paginação de dados do cliente.</param>
        /// <param name="take">Indica o tamanho da página na paginação de dados do cliente.</param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetPagedInventarioSolicitacao" >Serializável</permission>
        /// <returns>Uma lista filtrada paginada da entidade InventarioSolicitacao</returns>
        [Query(HasSideEffects = false)]
        [InventarioSolicitacaoQueryCustomAuthorizationAuto]
        [InventarioSolicitacaoQueryCustomAuthorization]
        public IQueryable<InventarioSolicitacao> GetJsonPagedInventarioSolicitacao(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedInventarioSolicitacao(serializedEntitySearch, skip, take);

        }
        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacao filtrada através de uma definição de pesquisa com paginação.
        /// </summary>
		/// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <param name="skip">Indica a página atual na paginação de dados do cliente.</param>
        /// <param name="take">Indica o tamanho da página na paginação de dados do cliente.</param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetPagedInventarioSolicitacao" >Serializável</permission>
        /// <returns>Uma lista filtrada paginada da entidade InventarioSolicitacao</returns>
        [Query(HasSideEffects = true)]
        [InventarioSolicitacaoQueryCustomAuthorizationAuto]
        [InventarioSolicitacaoQueryCustomAuthorization]
        public IQueryable<InventarioSolicitacao> GetPagedInventarioSolicitacao(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (",GetPagedInventarioSolicitacao,GetJsonPagedInventarioSolicitacao,".Contains("," + base.ServiceContext.Operation.Name + ",") == false)))
                {
                    var AuthorizationResult = new InventarioSolicitacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var entitySearchQueryBody = string.Empty;
			var entitySearchQueryParms = new List<System.Data.Objects.ObjectParameter>();
			var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSolicitacao));
			tmpEntitySearchList.GetEntityQueryExpression(ref entitySearchQueryBody, entitySearchQueryParms);
			if(entitySearchQueryBody.IsNullOrEmpty())
			{
				entitySearchQueryBody = "true";
			}
			// A stable order by ID_INVENTARIO is needed before Skip and Take, because Entity
			// Framework rejects Skip on an unordered query and pages would otherwise shift.
			var byQuery = base.ObjectContext.INVENTARIO_SOLICITACAO.Where(entitySearchQueryBody, entitySearchQueryParms.ToArray()).OrderBy(entity0 => entity0.ID_INVENTARIO)
.Select(entity0 => new InventarioSolicitacao
{
    CodigoFilial = entity0.CODIGO_FILIAL, 
    CodigoInventario = entity0.CODIGO_INVENTARIO, 
    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
    DataProcesso = entity0.DATA_PROCESSO, 
    IdInventario = entity0.ID_INVENTARIO, 
    Processado = entity0.PROCESSADO, 
    Responsavel = entity0.RESPONSAVEL, 
    FiltroRep = "ID_INVENTARIO=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_INVENTARIO)).Trim()
, 
    TabelaRep = "INVENTARIO_SOLICITACAO"
});
			// With an empty search list there is nothing to filter, so the business filter is not
			// called.
			if(tmpEntitySearchList.Count > 0)
			{
				SetInventarioSolicitacaoBusinessFilter(ref byQuery, tmpEntitySearchList);
			}
			
           
				InventarioSolicitacao.OnSearching(ref byQuery, true, entitySearchList);

            // Paging is applied last, after filters and OnSearching. For example, skip 20 and take
            // 10 returns rows 21 to 30 in that order.
            return byQuery.Skip(skip).Take(take);
        }

		#endregion

		#region InventarioSolicitacaoProduto

        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacaoProduto filtrada através de uma definição de pesquisa com paginação.
        /// </summary>
		/// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <param name="skip">Indica a página atual na paginação de dados do cliente.</param>
        /// <param name="take">Indica o tamanho da página na paginação de dados do cliente.</param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetPagedInventarioSolicitacaoProduto" >Serializável</permission>
        /// <returns>Uma lista filtrada paginada da entidade InventarioSolicitacaoProduto</returns>
        [Query(HasSideEffects = false)]
        [InventarioSolicitacaoProdutoQueryCustomAuthorizationAuto]
        [InventarioSolicitacaoProdutoQueryCustomAuthorization]
        public IQueryable<InventarioSolicitacaoProduto> GetJsonPagedInventarioSolicitacaoProduto(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedInventarioSolicitacaoProduto(serializedEntitySearch, skip, take);

        }
        /// <summary>
        /// Obtém uma lista da entidade InventarioSolicitacaoProduto filtrada através de uma definição de pesquisa com paginação.
        /// </summary>
		/// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <param name="skip">Indica a página atual na paginação de dados do cliente.</param>
        /// <param name="take">Indica o tamanho da página na paginação de dados do cliente.</param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetPagedInventarioSolicitacaoProduto" >Serializável</permission>
        /// <returns>Uma lista filtrada paginada da entidade InventarioSolicitacaoProduto</returns>
        [Query(HasSideEffects = true)]
        [InventarioSolicitacaoProdutoQueryCustomAuthorizationAuto]
        [InventarioSolicitacaoProdutoQueryCustomAuthorization]
        public IQueryable<InventarioSolicitacaoProduto> GetPagedInventarioSolicitacaoProduto(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (",GetPagedInventarioSolicitacaoProduto,GetJsonPagedInventarioSolicitacaoProduto,".Contains("," + base.ServiceContext.Operation.Name + ",") == false)))
                {
                    var AuthorizationResult = new InventarioSolicitacaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var entitySearchQueryBody = string.Empty;
			var entitySearchQueryParms = new List<System.Data.Objects.ObjectParameter>();
			var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSolicitacaoProduto));
			tmpEntitySearchList.GetEntityQueryExpression(ref entitySearchQueryBody, entitySearchQueryParms);
			if(entitySearchQueryBody.IsNullOrEmpty())
			{
				entitySearchQueryBody = "true";
			}
			// The order is by ID_INVENTARIO and then ITEM, which places each line uniquely within
			// its parent for stable paging.
			var byQuery = base.ObjectContext.INVENTARIO_SOLICITACAO_PRODUTO.Where(entitySearchQueryBody, entitySearchQueryParms.ToArray()).OrderBy(entity0 => entity0.ID_INVENTARIO)
.ThenBy(entity0 => entity0.ITEM)
.Select(entity0 => new InventarioSolicitacaoProduto
{
    CorProduto = entity0.COR_PRODUTO, 
    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
    IdInventario = entity0.ID_INVENTARIO, 
    Item = entity0.ITEM, 
    Produto = entity0.PRODUTO
});
			

            return byQuery.Skip(skip).Take(take);
        }

		#endregion
        #endregion
        #region Serviços de Totalizador

        #region GetCount EntitySearch

        #region Counting InventarioSolicitacao

        /// <summary>
        /// Executa a contagem da consulta da entidade de InventarioSolicitacao.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoCounting" >Serializável</permission>
        /// <returns>Resultado da contagem dos registros na consulta da entidade de InventarioSolicitacao.</returns>
        [Invoke(HasSideEffects = true)]
        [InventarioSolicitacaoQueryCustomAuthorization]
        [InventarioSolicitacaoQueryCustomAuthorizationAuto]
        public int GetInventarioSolicitacaoCounting(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // This method has no Json twin, so only its own operation name is accepted as
                // already authorized.
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (",GetInventarioSolicitacaoCounting,".Contains("," + base.ServiceContext.Operation.Name + ",") == false)))
                {
                    var AuthorizationResult = new InventarioSolicitacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var entitySearchQueryBody = string.Empty;
			var entitySearchQueryParms = new List<System.Data.Objects.ObjectParameter>();
			var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSolicitacao));
			tmpEntitySearchList.GetEntityQueryExpression(ref entitySearchQueryBody, entitySearchQueryParms);
			if(entitySearchQueryBody.IsNullOrEmpty())
			{
				entitySearchQueryBody = "true";
			}
			var byQuery = base.ObjectContext.INVENTARIO_SOLICITACAO.Where(entitySearchQueryBody, entitySearchQueryParms.ToArray());
            // Counting over a constant projection lets the database count rows without loading
            // entities. The business filters on FiltroRep and TabelaRep are not applied here.
            return byQuery.Select(entity => 1).Count();
        }

		#endregion

		#region Counting InventarioSolicitacaoProduto

        /// <summary>
        /// Executa a contagem da consulta da entidade de InventarioSolicitacaoProduto.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de informações necessárias para montar a query que será executada, <see cref="Beltaro.Tools.EntitySearch" /></param> 
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.GetInventarioSolicitacaoProdutoCounting" >Serializável</permission>
        /// <returns>Resultado da contagem dos registros na consulta da entidade de InventarioSolicitacaoProduto.</returns>
        [Invoke(HasSideEffects = true)]
        [InventarioSolicitacaoProdutoQueryCustomAuthorization]
        [InventarioSolicitacaoProdutoQueryCustomAuthorizationAuto]
        public int GetInventarioSolicitacaoProdutoCounting(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (",GetInventarioSolicitacaoProdutoCounting,".Contains("," + base.ServiceContext.Operation.Name + ",") == false)))
                {
                    var AuthorizationResult = new InventarioSolicitacaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var entitySearchQueryBody = string.Empty;
			var entitySearchQueryParms = new List<System.Data.Objects.ObjectParameter>();
			var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSolicitacaoProduto));
			tmpEntitySearchList.GetEntityQueryExpression(ref entitySearchQueryBody, entitySearchQueryParms);
			if(entitySearchQueryBody.IsNullOrEmpty())
			{
				entitySearchQueryBody = "true";
			}
			var byQuery = base.ObjectContext.INVENTARIO_SOLICITACAO_PRODUTO.Where(entitySearchQueryBody, entitySearchQueryParms.ToArray());
            return byQuery.Select(entity => 1).Count();
        }

		#endregion

        #endregion

        #endregion
        #endregion

        #region Métodos de Inserção, Atualização e Remoção

		#region InventarioSolicitacao

		/// <summary>
        /// Método para excluir uma entidade InventarioSolicitacao.
        /// </summary>
        /// <param name="entity">Entidade a ser excluída. <see cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.InventarioSolicitacao"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.DeleteInventarioSolicitacao">Serializável</permission>
        [Delete()]
        [InventarioSolicitacaoDeleteCustomAuthorization]
        [InventarioSolicitacaoDeleteCustomAuthorizationAuto]
			public void DeleteInventarioSolicitacao(InventarioSolicitacao entity)
        {
          if (!this.IsSecure)
            {
                // For write methods, an exact name match means the framework already authorized
                // the call. Any other caller, including a nested call from another operation,
                // triggers an explicit check.
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteInventarioSolicitacao")))
                {
                    var AuthorizationResult = new InventarioSolicitacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The entity is passed with no original, so the change is applied against the context
            // without concurrency values.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

		[InventarioSolicitacaoInsertCustomAuthorization]
		[Insert()]
		[InventarioSolicitacaoInsertCustomAuthorizationAuto]
			public void InsertInventarioSolicitacao(InventarioSolicitacao entity)
		{
			if (!this.IsSecure)
			{
				if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertInventarioSolicitacao")))
				{
					var AuthorizationResult = new InventarioSolicitacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(AuthorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}

		[InventarioSolicitacaoUpdateCustomAuthorization]
		[Update()]
		[InventarioSolicitacaoUpdateCustomAuthorizationAuto]
			public void UpdateInventarioSolicitacao(InventarioSolicitacao entity)
		{
			if (!this.IsSecure)
			{
				if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateInventarioSolicitacao")))
				{
					var AuthorizationResult = new InventarioSolicitacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(AuthorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}
		#endregion

		#region InventarioSolicitacaoProduto

		/// <summary>
        /// Método para atualizar uma entidade InventarioSolicitacaoProduto.
        /// </summary>
        /// <param name="entity">Entidade a ser atualizada. <see cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.InventarioSolicitacaoProduto"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.UpdateInventarioSolicitacaoProduto">Serializável</permission>
        [InventarioSolicitacaoProdutoUpdateCustomAuthorization]
        [Update()]
        [InventarioSolicitacaoProdutoUpdateCustomAuthorizationAuto]
			public void UpdateInventarioSolicitacaoProduto(InventarioSolicitacaoProduto entity)
        {
          if (!this.IsSecure)
            {
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateInventarioSolicitacaoProduto")))
                {
                    var AuthorizationResult = new InventarioSolicitacaoProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Changes to a line are skipped when its parent is being deleted in the same change
            // set, so the parent's delete is left to handle them. When there is no parent or no
            // ChangeSet, the change is applied.
            if(entity.InventarioSolicitacao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.InventarioSolicitacao) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
               // The parent is passed so that ApplyChanges can attach the line under it.
               entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.InventarioSolicitacao);
            }

        }

        /// <summary>
        /// Método para excluir uma entidade InventarioSolicitacaoProduto.
        /// </summary>
        /// <param name="entity">Entidade a ser excluída. <see cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.InventarioSolicitacaoProduto"/></param>
        /// <permission cref="LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacao.LjEtlInventarioSolicitacaoDomainService.DeleteInventarioSolicitacaoProduto">Serializável</permission>
        [Delete()]
        [InventarioSolicitacaoProdutoDeleteCustomAuthorization]
        [InventarioSolicitacaoProdutoDeleteCustomAuthorizationAuto]
			public void DeleteInventarioSolicitacaoProduto(InventarioSolicitacaoProduto entity)
        {
          if (!this.IsSecure)
            {
                if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteInventarioSolicitacaoProduto")))
                {
                    var AuthorizationResult = new InventarioSolicitacaoProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            if(entity.InventarioSolicitacao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.InventarioSolicitacao) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null ,ChangeOperation.Delete, entity.InventarioSolicitacao);
            }

        }

		[InventarioSolicitacaoProdutoInsertCustomAuthorization]
		[Insert()]
		[InventarioSolicitacaoProdutoInsertCustomAuthorizationAuto]
			public void InsertInventarioSolicitacaoProduto(InventarioSolicitacaoProduto entity)
		{
			if (!this.IsSecure)
			{
				if (((base.AuthorizationContext == null) || (base.ServiceContext == null)) || ((base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertInventarioSolicitacaoProduto")))
				{
					var AuthorizationResult = new InventarioSolicitacaoProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(AuthorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
            if(entity.InventarioSolicitacao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.InventarioSolicitacao) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.InventarioSolicitacao);
            }
		}
        #endregion

        #endregion
        #region Auxiliares

        #region Métodos Auxiliares




        #endregion
        #endregion

        #endregion

        #endregion
    }   
}
