using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using System.Transactions;
using System.Xml.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;
using Beltaro.Resources.Localization;
namespace Beltaro.TCS0101.BO.DocMultimidia
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
	/// <summary>
	/// Classe para acesso a dados da entidade DocMultimidia.
	/// </summary>
	[DocMultimidiaDomainServiceCustomAuthorization]
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewDocMultimidiaDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
	public partial class DocMultimidiaDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
	{
		#region | Atributos |
		private string connectionString;
		private TCS0101 dataContext;

		private bool _isInitialized;
		private bool _isSecure;
		private Dictionary<string, string> _headers;
		/// <summary>
		/// Indica o uso de acesso seguro, utilizando a propriedade Segurança da AppEmpresa selecionada.
		/// </summary>
        public bool IsSecure
        {
            get { return _isSecure; }
            set { _isSecure = value; }
        }
		/// <summary>
		/// Identifica a empresa a ser acessada em ExtendedTCS0101
		/// </summary>
        public Dictionary<string, string> Headers
        {
            get { return _headers; }
            set { _headers = value; }
        }
		#endregion
		#region | Construtor |
		/// <summary>
		/// Possibilita a criação de uma nova classe de acesso a dados utilizando a string de conexão default (Web.config / ContextServices).
		/// </summary>
		public DocMultimidiaDomainService() : this("", null, null) { }
		
		/// <summary>
		/// Possibilita a criação de uma nova classe de acesso a dados utilizando uma string de conexão específica (Web.config / ContextServices).
		/// </summary>
		/// <param name="connectionString">String de conexão do Entity Framework.</param>
		public DocMultimidiaDomainService(string connectionString) : this(connectionString, null, null) { }
		
		public DocMultimidiaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

		public DocMultimidiaDomainService(TCS0101 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
		
		public DocMultimidiaDomainService(string connectionString, TCS0101 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
            this.Headers = headers;
		}
		#endregion
		#region | Atributos DataServiceContext |
		private bool _controlKeyMapping = false;
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		#endregion
        #region| Métodos Utilizados no DataServiceContext |
        private ChangeSet currentChangeSet = null;
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return (null);
            }
            else
            {
                this._keyMappings.Clear();
                this._controlKeyMapping = true;

                this.Submit(new ChangeSet(changeSetEntries));

                this._controlKeyMapping = false;
                return (this._keyMappings);
            }
        }

        /// <summary>
        /// Inicializa a objeto para a execução de um método. Apenas uma inicialização será executada caso exista mais de um método sendo chamado.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                this.AuthorizationContext = new AuthorizationContext(new DocMultimidiaServiceProvider(this));

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Cria um novo contexto EF e guarda o controle das propriedades da entidade EF 
        /// para efetuar as chamadas dos métodos.
        /// </summary>
        protected override TCS0101 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedTCS0101(this.connectionString, this.Headers);
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext; 
        }
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [IgnoreAttribute()]
        public TCS0101 GetEDM()
        {
            return this.ObjectContext;
        }

        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }


        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1]{
                                                    new ChangeSetEntry(0, 
                                                    changedEntity, 
                                                    originalEntity, 
                                                    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))}; 
            this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) { return; }

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, 
                                                        entityChanges[i].Entity, 
                                                        entityChanges[i].Original, 
                                                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
        #endregion

		#region | Manipulação do saving dos dados |
		
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>
		/// Ponto de entrada para ser utilizado antes do submit a ser disparado. Nesse método deve ser escrito o código antes de realizar uma manipulação nos Sets definidos.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{				
		}

		/// <summary>
		/// Ponto de entrada para ser utilizado depois do submit ser disparado.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{			
		}

		/// <summary>
		/// Ponto de entrada para ser utilizado antes das alterações na hierarquia serem executado.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Ponto de entrada para ser utilizado depois das alterações na hierarquia ser executado. Esse método é executado antes da realização de um transaction commit.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Ajusta as entidades de acordo com o modelo customizado de hierarquia antes do saving.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool isChanged = false;

			// Entidade principal - Manter sempre essa
			List<ChangeSetEntry> csEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is DocMultimidia && e.Entity.GetType().Name == "DocMultimidia" && e.Associations == null && e.OriginalAssociations == null)).ToList();
			
			// Objetos de modificação de hierarquias 1-N
            foreach (ChangeSetEntry csEntry in csEntries)
                if (((DocMultimidia)csEntry.Entity).AdjustHierarchyForSaving(csEntry, changeSet))
                    isChanged = true;

			if (isChanged)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries);

			return(changeSet);
		}
		#endregion
		#region | Submit com transaction e mudanças hierárquicas |
		/// <summary>
		/// Dispara das rotinas necessárias para a manutenção dos dados no banco de dados.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool returnValue = false;
			try
			{
			    // Antes de realizar a criação da transação, ajuste as entidades de acordo com o modelo customizado de hierarquia.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);
			    returnValue = base.Submit(changeSet);

                // Caso não exista nenhum erro, finalize a transacion scope para a realização do success do framework.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    string keyName = string.Empty;
                    object tempValue = null;
                    foreach (ChangeSetEntry e in changeSet.ChangeSetEntries) 
                    {
                        if (this._controlKeyMapping)
                        {
                            keyName = ((IEnumerable<string>)(e.Entity.GetType().GetKeyProperties())).First();
                            tempValue = e.Entity.GetPropertyValue(keyName);
                        }

                        // Dispara o Refresh das chaves caso esse seja o controlador utilizado.
                        if ((e.Entity is Entity) && (changeSet.GetChangeOperation(e.Entity) == ChangeOperation.Insert))
                            ((Entity)e.Entity).RefreshKeys();

                        if (this._controlKeyMapping)
                        {
                            object realValue = e.Entity.GetPropertyValue(keyName);
                            this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = e.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                    } 

					this.OnTransactedChanges(changeSet);

					this.transactionScope.Complete();
                }
			}
			catch (Exception ex)
			{
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Finaliza o transaction scope aqui, inclusive em caso de erro.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
			}
			this.OnSavedChanges(changeSet);

			return returnValue;
		}
		#endregion
        #region | Métodos da TransactionScope |
        private TransactionScope transactionScope = null;
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required,
                                            new TransactionOptions()
                                            {
                                                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                            });

            // Dispara evento para ser utilizado antes da realização da transação.
            this.OnTransactingChanges(base.ChangeSet);

            bool returnValue = base.PersistChangeSet();
            return returnValue;
        }
        #endregion
        #region | Operações para DOC_CLASSIFICADOR |
        /// <summary>
        /// Método de recuperação de informações de DOC_CLASSIFICADOR da base de dados.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpDocClassificador> GetAllJsonLookUpDocClassificador()
        {
            return GetLookUpDocClassificador(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método de recuperação de informações de DOC_CLASSIFICADOR da base de dados.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpDocClassificador> GetAllLookUpDocClassificador()
        {
            return GetLookUpDocClassificador(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método de recuperação de informações de DOC_CLASSIFICADOR da base de dados.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpDocClassificador> GetLookUpDocClassificadorByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpDocClassificador(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método de recuperação de informações de DOC_CLASSIFICADOR da base de dados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser utilizado como filtro principal da pesquisa.</param>
        /// <param name="serializedPropertyValue">Objeto com o conteúdo a ser utilizado na propriedade informada para filtro da pesquisa.</param>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpDocClassificador> GetJsonLookUpDocClassificador(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpDocClassificador(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Método de recuperação de informações de DOC_CLASSIFICADOR da base de dados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser utilizado como filtro principal da pesquisa.</param>
        /// <param name="serializedPropertyValue">Objeto com o conteúdo a ser utilizado na propriedade informada para filtro da pesquisa.</param>
        /// <param name="serializedEntitySearch">Informações de paginação e filtros serializadas em string.</param>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpDocClassificador> GetLookUpDocClassificador(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "DOC_CLASSIFICADOR" } : 
                                                                                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpDocClassificador";

            object propertyObjectValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? 
                SerializationManager<object>.StringToObject(serializedPropertyValue) : (null);
            if (!propertyObjectValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyObjectValue != null && propertyObjectValue is string && ((string)propertyObjectValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyObjectValue));
            }

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> sqlParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpDocClassificador), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref entityQueryExpression, sqlParameters);
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            ObjectQuery<DOC_CLASSIFICADOR> query = this.ObjectContext.DOC_CLASSIFICADOR.Where(entityQueryExpression, sqlParameters.ToArray());
            IQueryable<LookUpDocClassificador> iQueryable = query.Select(entity => new LookUpDocClassificador()
				{
					DescDocClassificador = entity.DESC_DOC_CLASSIFICADOR
					, IdDocClassificador = entity.ID_DOC_CLASSIFICADOR
				});
            return iQueryable;
        }
        #endregion
        #region | JsonMetaData |
        /// <summary>
        /// Método de recuperação de informações da entidade informada.
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <returns>Um objeto fortemente tipado com as informações do entityName.</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

		/// <summary>
        /// Método de recuperação de informações da entidade informada.
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <returns>Um objeto fortemente tipado com as informações do entityName.</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entityLinks = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.TCS0101.BO.DocMultimidia.DocMultimidia"))
            {
                entityLinks.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "DocMultimidia",
					NameSpace = "Beltaro.TCS0101.BO.DocMultimidia",					
					ParentClassName = null, 
					DisplayName = "DocMultimidia",
					ClearMethodName = "ClearDocMultimidia",
					QueryMethodName = "GetPagedDocMultimidia",
					CountingMethodName = "GetDocMultimidiaCounting",
					Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.TCS0101.BO.DocMultimidia.DocMultimidia"), false)
                });
            }
            if (entityName.InList("Beltaro.TCS0101.BO.DocMultimidia.DocMultimidia"))
            {
                entityLinks.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "DocMultimidiaTabela",
					NameSpace = "Beltaro.TCS0101.BO.DocMultimidia",
					ParentClassName = "DocMultimidia", 
					DisplayName = "DocMultimidiaTabela",
					ClearMethodName = "ClearDocMultimidiaTabela",
					QueryMethodName = "GetPagedDocMultimidiaTabela",
					CountingMethodName = "GetDocMultimidiaTabelaCounting",
					Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaTabela"), false)
                });
            }
            if (entityName.InList("Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaConfig"))
            {
                entityLinks.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "DocMultimidiaConfig",
					NameSpace = "Beltaro.TCS0101.BO.DocMultimidia",					
					ParentClassName = null, 
					DisplayName = "DocMultimidiaConfig",
					ClearMethodName = "ClearDocMultimidiaConfig",
					QueryMethodName = "GetPagedDocMultimidiaConfig",
					CountingMethodName = "GetDocMultimidiaConfigCounting",
					Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.TCS0101.BO.DocMultimidia.DocMultimidiaConfig"), false)
                });
            }
			return(SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityLinks));
        }
        #endregion
		#region | JsonClear |
        /// <summary>
        /// Método de retorno de informações vazias para uso com a hierarquia.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<DocMultimidia> ClearJsonDocMultimidia()
        {
			return ClearDocMultimidia();

        }
        /// <summary>
        /// Método de retorno de informações vazias para uso com a hierarquia.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DocMultimidia> ClearDocMultimidia()
        {
            List<DocMultimidia> listReturn = new List<DocMultimidia>();
            listReturn.Add(new DocMultimidia());
            listReturn[0].DocMultimidiaTabelaList = new List<DocMultimidiaTabela>();
            ((List<DocMultimidiaTabela>)listReturn[0].DocMultimidiaTabelaList).Add(new DocMultimidiaTabela());

            return (listReturn);
        }
        /// <summary>
        /// Método de retorno de informações vazias para uso com a hierarquia.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<DocMultimidiaTabela> ClearJsonDocMultimidiaTabela()
        {
			return ClearDocMultimidiaTabela();
        }
        /// <summary>
        /// Método de retorno de informações vazias para uso com a hierarquia.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DocMultimidiaTabela> ClearDocMultimidiaTabela()
        {
            return (new List<DocMultimidiaTabela>() { new DocMultimidiaTabela() });
        }
        /// <summary>
        /// Método de retorno de informações vazias para uso com a hierarquia.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<DocMultimidiaConfig> ClearJsonDocMultimidiaConfig()
        {
			return ClearDocMultimidiaConfig();
        }
        /// <summary>
        /// Método de retorno de informações vazias para uso com a hierarquia.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DocMultimidiaConfig> ClearDocMultimidiaConfig()
        {
            return (new List<DocMultimidiaConfig>() { new DocMultimidiaConfig() });
        }
		#endregion
		#region | Query |
		/// <summary>
        /// Método de recuperação de informações de DocMultimidia da base de dados.
        /// </summary>
		[DocMultimidiaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<DocMultimidia> GetJsonDocMultimidia()
        {
            return GetDocMultimidia();
        }
		#endregion
    }
}
