namespace Beltaro.MID6601.BO.MidOperacaoLimiteDS
{
	using System;
	using System.Collections.Generic;
	using System.Data.EntityClient;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System.Linq;
	using System.Linq.Expressions;
    using System.Web;
    using System.Web.Security;
    using System.Web.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.ServiceModel.DomainServices.EntityFramework;
    using System.Configuration;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using System.Xml.Linq;
    using Beltaro.MID6601.EDM;
    using Beltaro.Data;

    /// <summary>
    /// This attribute allows to enable custom method authorization.
    /// </summary>
    [MidOperacaoLimiteDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewMidOperacaoLimiteDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public class MidOperacaoLimiteDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        #region Context and Constructor
        // variavel utilizada para controlar se o mapeamento das chaves temporárias deve ser gerado (usado em alguns cenários como no EDI)
        private bool _controlKeyMapping = false;

        private Beltaro.MID6601.EDM.MID6601 dataContext;
        private string connectionString;
        #endregion

        private bool _isInitialized = false;

        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope;

        public Boolean IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Construtor default do serviço de dominio de Mid_operacao_limiteDS.
        /// </summary>
        public MidOperacaoLimiteDSDomainService() : this("", null, null)
        {

        }

        /// <summary>
        /// Este construtor deve ser utilizado para instanciar o serviço de dominio 
        /// e passar uma string de conexão que será utilizada para acessar o banco.
        /// Codigo exemplo:
        /// [C#]
        ///     string connectionString = ConfigurationManager.ConnectionStrings["DefaultConnection"].ConnectionString;
        ///     MidOperacaoLimiteDSDomainService domainService = new MidOperacaoLimiteDSDomainService(connectionString);
        ///     DomainServiceHost host = domainService.CreateDomainServiceHost();
        /// [Visual Basic]
        ///     Dim connectionString As String = ConfigurationManager.ConnectionStrings("DefaultConnection").ConnectionString
        ///     Dim domainService As New MidOperacaoLimiteDSDomainService(connectionString)
        ///     Dim host As DomainServiceHost = domainService.CreateDomainServiceHost()
        /// [/CODE]
        /// </summary>
        public MidOperacaoLimiteDSDomainService(string connectionString) : this(connectionString, null, null)
        {
                
        }

        public MidOperacaoLimiteDSDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {

        }

        public MidOperacaoLimiteDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {

        }

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Este construtor deve ser utilizado para instanciar o serviço de dominio 
        /// e passar uma string de conexão que será utilizada para acessar o banco.
        /// Codigo exemplo:
        /// [C#]
        ///     string connectionString = ConfigurationManager.ConnectionStrings["DefaultConnection"].ConnectionString;
        ///     MidOperacaoLimiteDSDomainService domainService = new MidOperacaoLimiteDSDomainService(connectionString);
        ///     DomainServiceHost host = domainService.CreateDomainServiceHost();
        /// [Visual Basic]
        ///     Dim connectionString As String = ConfigurationManager.ConnectionStrings("DefaultConnection").ConnectionString
        ///     Dim domainService As New MidOperacaoLimiteDSDomainService(connectionString)
        ///     Dim host As DomainServiceHost = domainService.CreateDomainServiceHost()
        /// [/CODE]
        /// </summary>
        public MidOperacaoLimiteDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;

        }

        /// <summary>
        /// Chamado sempre que uma operação for efetuada no entitySet Mid_operacao_limite
        /// que retorne um ChangeSet válido.
        /// É possivel alterar o ChangeSet original nesse método.
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty list, so callers must check for null before
            // reading the mappings.
            if (changeSetEntries.Count == 0)
                return null;

            // limpa partes anteriores
            _keyMappings.Clear();
            // Setting this flag makes Submit record a temporary and real key pair for each entry.
            // The flag is reset afterwards so that ordinary submits do not build mappings. If
            // Submit throws, the reset is skipped and the flag stays true.
            _controlKeyMapping = true;

            // Executar Submit para salvar os dados
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            // Retorna os co-relacionamento das chaves
            return this._keyMappings;
        }

        /// <summary>
        /// Inicializar contexto do serviço de domínio.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard is needed because SubmitData calls Initialize again on an instance that
            // may already be initialized. Without it, base.Initialize and the AuthorizationContext
            // would be set up a second time.
            if (!this._isInitialized)
            {
                base.Initialize(context);

                //Define classe responsável pela authorization nos métodos customizados.
                this.AuthorizationContext = new AuthorizationContext(new MidOperacaoLimiteDSServiceProvider(this));

                this._isInitialized = true;
            }
        }

        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            // A context passed to the constructor is used as given. A context is only built from
            // connectionString and Headers when none was passed in, and once built it is reused by
            // every later call on this instance.
            if (this.dataContext == null)
            {
                this.dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(connectionString, Headers);
                // The timeout is int.MaxValue seconds, so commands run through this context are
                // never stopped by a timeout.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }


        #region Custom Submit Methods

        /// <summary>
        /// Retorna o ChangeSet corrente.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        /// <summary>
        /// Retorna o contexto do EDM.
        /// </summary>
        [Ignore]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Metodo utilizado para chamar o método responsavel por aplicar as alterações customizadas dentro das entidades.
        /// </summary>
        /// <param name="changedEntity">Changed Entity to Submit.</param>
        /// <param name="originalEntity">Original Entity to Submit.</param>
        /// <param name="operation">DomainOperation to execute.</param>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Metodo CustomSubmit
        /// </summary>
        /// <param name="context">DomainServiceContext</param>
        /// <param name="changedEntity">Changed Entity to Submit.</param>
        /// <param name="originalEntity">Original Entity to Submit.</param>
        /// <param name="operation">DomainOperation to execute.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The single entry always gets id 0. The operation is converted between the two enums
            // by name, so ChangeOperation and DomainOperation must keep matching member names, or
            // Enum.Parse throws.
            ChangeSetEntry[] changes = {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Executa Submit na lista de entidades informadas 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entityChanges"></param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize is called, so nothing is initialized and
            // nothing is submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();

            // Each entry id is its position in the list, which keeps the ids unique within the
            // change set. Operations are converted by name, as in the single-entity overload.
            for (int Index = 0; Index < entityChanges.Count; Index++)
                changes.Add(new ChangeSetEntry(Index, entityChanges[Index].Entity, entityChanges[Index].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[Index].Operation.ToString())));

            Initialize(context);
            this.Submit(new ChangeSet(changes));

        }
        /// <summary>
        /// Metodo para expor SaveChanges.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // This saves the pending changes directly. It does not go through Submit, so it runs
            // without the transaction scope and without the key mapping done there.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region Submit Methods

        /// <summary>
        /// Method OnValidatingChanges.
        /// Este método é chamado antes do método SubmitChanges ser executado.
        /// Deve ser utilizado para efetuar validações globais do modelo, caso alguma entidade chame o método DomainContext.SubmitChanges todas as alterações pendentes
        /// serão enviadas para o servidor antes do métodos específicos para inserir, atualizar e remover as entidades serem chamados.
        /// </summary>
        /// <param name="changeSet">The ChangeSet containing all changes to validate</param>
        /// <returns>Returns true if the changes are valid; otherwise false.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false here makes Submit return false before anything is saved.
            return true;
        }

        /// <summary>
        /// Method OnSavingChanges.
        /// Este método é chamado antes do método SubmitChanges processar o changeset.
        /// </summary>
        /// <param name="changeSet">The ChangeSet containing all changes to validate</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Chamar o onSacingChanges de todas entidades presentes no ChangeSet. 
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidOperacaoLimite))
            {
                ((MidOperacaoLimite)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        /// <summary>
        /// Method OnSavedChanges.
        /// Este método é chamado antes do método SubmitChanges retornar, nessa fase o changeset já deve ter sido aplicado na base e o
        /// método pode ser utilizado, por exemplo, para efetuar um refresh na entidade.
        /// </summary>
        /// <param name="changeSet">The ChangeSet containing all the changes that were saved.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Method OnTransactingChanges.
        /// Este método é chamado antes do método SubmitChanges executar todas as operações de insert, update e delete, esse métodos ocorre antes do LinqToEntitiesDomainService iniciar a transação.
        /// Pode ser utilizado para efetuar alguns ajustes antes das operações serem executadas.
        /// </summary>
        /// <param name="changeSet">The ChangeSet with the changes to be saved.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Method OnTransactedChanges.
        /// Este método é chamado depois do LinqToEntitiesDomainService executar as operações de insert, update e delete mas ainda dentro do contexto da transação que está em execução.
        /// Esse método pode ser utilizado por exemplo para enviar transações para terceiros, caso algo ocorra pode lançar exceção que fará um rollback de todas operações efetuadas pelo changeset.
        /// </summary>
        /// <param name="changeSet">The ChangeSet with the changes already saved.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // Chamar o método OnTransactedChanges de todas entidades presentes no ChangeSet.
            MidOperacaoLimite.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidOperacaoLimite).ToArray());
        }

        /// <summary>
        /// Method AdjustHierarchyForSaving
        /// Method that adjust a current ChangeSet in order to accommodate entities that have interdependent associations.
        /// </summary>
        /// <param name="changeSet">ChangeSet for adjustment</param>
        /// <returns>Adjusted changeSet</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Classe responsável por solicitar as alterações ao banco.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // AdjustHierarchyForSaving returns its argument unchanged, so currentChangeSet
                // holds the same change set the caller passed in. GetChangeSet exposes that set to
                // entity rules while the submit is running.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                //Chama o método que executa as validações gerais. Caso esse metodo retorne False o service fará um rollback e retornará para o cliente informando de que havia algo errado.
                if (this.OnValidatingChanges(changeSet) == false)
                    return false;

                //Método resposável por chamar o OnSavingChanges de todas regras de negócios envolvidas com os Updates só podem ser executados aqui dentro do método submit do contexto do serviço
                // caso isso ocorra em outros métodos os objetos não estarão devidamente presente no ChangeSet
                this.OnSavingChanges(changeSet);

                // Invocar o método Submit para gerar as triggers de UPDATE, INSERT, DELETE na base. (Este passo não efetiva as alterações na base. Somente o método SaveChanges faz isso).
                result = base.Submit(changeSet);

                // Persiste os datakey mapping
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    String propertyName = String.Empty;

                    // Entries are handled in change set order, so _keyMappings lists each
                    // temporary and real key pair in the same order as the entries that were
                    // submitted.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Quando controlar keymapping, guardar a chave temporária (ID = 0)
                        if (_controlKeyMapping)
                        {
                            // Capturar o valor temporário do objeto
                            propertyName = entry.Entity.GetType().GetKeyProperties().First();
                            // The key is read before RefreshKeys runs, so tempValue keeps the
                            // client value, such as 0 for a new row. Only the first key property
                            // is used, so a composite key maps through its first member only.
                            tempValue = entry.Entity.GetPropertyValue(propertyName);
                        }

                        // Atualizar as chaves para ter o valor correto
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Capturar o valor real do objeto e salvar no DatakeyMapping
                        if (_controlKeyMapping)
                        {
                            // This reads the same property named above, after the refresh. For
                            // example, an inserted row sent with ID 0 that the database stored as
                            // 42 gives TempValue 0 and RealValue 42.
                            realValue = entry.Entity.GetPropertyValue(propertyName);

                            // Guardar o mapeamento
                            this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }

                    //Chama o método que efetiva todas operações depois que gerou o saveChanges()
                    this.OnTransactedChanges(changeSet);
                    //Dá commit na transação
                    this.transactionScope.Complete();
                }
            }
            catch (Exception err)
            {
                //Desfaz a transação
                throw new DomainException(err.Message, err.InnerException);

            }
            finally
            {           //Limpar o objeto de transaction
                // The scope is disposed and set to null so that the next Submit on this same
                // instance starts with no scope. Without this, the IsNull check above would see a
                // scope left over from an earlier submit.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            //Chama o método responsável por finalizar a solicitação atual. Override simples, podendo ser removido caso não seja necessária esta chamada.
            this.OnSavedChanges(changeSet);

            //Retorna o resultado. Em caso de erro é possivel realizar tratamentos adicionais dos dados e reenviar uma solicitação de inserção/atualização/deleção.
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // The scope uses Required, so it joins an ambient transaction if there is one, or
            // starts a new one with ReadCommitted isolation. The scope is left open on purpose:
            // Submit completes it after key mapping and OnTransactedChanges, and always disposes
            // it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // This hook runs before base.PersistChangeSet, so any adjustment it makes is applied
            // before the inserts, updates and deletes are saved.
            this.OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }

        #endregion
        #region Invoke's

        /// <summary>
        /// Exemplo de como criar um invoke que não "toca" na base de dados..
        /// Quando este invoke é chamado ele tenta traduzir os enums para string e os valores das chaves extrangeiras.<para/>
        /// Caso o banco esteja desativado a aplicação cliente dispara um erro.
        /// Desta forma, quando não querer que a aplicação se comunique com o banco adicione o:
        /// attribute<InvokeAttribute(HasSideEffects = false)>
        /// Preferencialmente esse exemplo deveria estar no banco Basico, mas não insistimos nisso.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public String GetJsonMetaData(String entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// This method gets the definition structure (metadata) of all the editable properties in the edm.<para/>
        /// - This method should be used by MetaData conscious forms and reports<para/>
        /// - This method doesn't toch the database<para/>
        /// - Even a disabled database, the client will get a result<para/>
        /// 
        /// This method converts all the enumerators of Beltaro.Tools into strings<para/>
        /// - This conversion eases the readability of the 'searchExpression'
        /// 
        /// This method converts all the foreign key properties of the objects into their equivalent with display name<para/>
        /// - For a quick reference, here's a table with examples of all properties
        ///<pre>
        /// /------------------------------+------------+---------------------------------\
        /// |       IdPropertyName         | Is a FK to |   DisplayName of the referenced |
        /// |                              |   Entity   |      Entity representation      |
        /// |------------------------------+------------+---------------------------------|
        /// |      <legacy_exception>      |     null   |           null                  |
        /// |          IdGrupoServico      |     null   |           null                  |
        /// |         IdSincGrupServico    | "MdCliente"|        "Desc:CategCliente"      |
        /// |          CategCliente        | "MdCliente"|        "Desc:CategCliente"      |
        /// |      <referenced_entityName> |     null   |   SizeOf("<referenced_entityName>") - 2 == "Id" 
        ///                                                          ? SubString(type.Name, 0, <7)
        ///                                                          : null;
        /// \------------------------------+------------+---------------------------------/
        /// </pre>
        /// </summary>
        /// <param name="entityName">Convert this string to a List og BeltaroEntityReferenceInfo with the definitions of the EDM entities</param>
        /// <returns>A Serialized list of BeltaroEntityReferenceInfo with the definitions of the EDM entities</returns>
        [Invoke(HasSideEffects = true)]
        public String GetMetaData(String entityName)
        {
            List<BeltaroEntityReferenceInfo> MetaData = new List<BeltaroEntityReferenceInfo>();

            // Only the fully qualified type name gets metadata. Any other name, including a short
            // class name, serializes an empty list. A null entityName depends on InList.
            if (entityName.InList(new[] { "Beltaro.MID6601.BO.MidOperacaoLimiteDS.MidOperacaoLimite" }))
            {
                MetaData.Add(new BeltaroEntityReferenceInfo
                                             {
                                                 ClassName = "MidOperacaoLimite",
                                                 NameSpace = "Beltaro.MID6601.BO.MidOperacaoLimiteDS",
                                                 ParentClassName = null,
                                                 DisplayName = "MidOperacaoLimite",
                                                 ClearMethodName = "ClearMidOperacaoLimite",
                                                 QueryMethodName = "GetPagedMidOperacaoLimite",
                                                 CountingMethodName = "GetMidOperacaoLimiteCounting",
                                                 Properties = Type.GetType("Beltaro.MID6601.BO.MidOperacaoLimiteDS.MidOperacaoLimite").GetFunctionalPoints(false)
                                             });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(MetaData);
        }
        #endregion

        #region Query methods

        /// <summary>
        /// Gets a unsearchable, non-associated template of MidOperacaoLimite.
        /// </summary>
        /// <returns>Returns a new instance of MidOperacaoLimite (uses the seriailizable constructor).</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidOperacaoLimite> ClearJsonMidOperacaoLimite()
        {
            return this.ClearMidOperacaoLimite();
        }
        /// <summary>
        /// Gets a unsearchable, non-associated template of MidOperacaoLimite.
        /// </summary>
        /// <returns>Returns a new instance of MidOperacaoLimite (uses the seriailizable constructor).</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidOperacaoLimite> ClearMidOperacaoLimite()
        {
            // The template is one new, detached instance that is not taken from the database.
            // Clients use it as an empty form template.
            return new List<MidOperacaoLimite>() {
                new MidOperacaoLimite()
            };
        }

        /// <summary>
        /// Gets all MidOperacaoLimite.
        /// </summary>
        /// <returns>Returns a IQueryable-Enumerable of all MidOperacaoLimite.</returns>
        [Query(HasSideEffects = false)]
        [MidOperacaoLimiteQueryCustomAuthorization]
        [MidOperacaoLimiteQueryCustomAuthorizationAuto]
        public IQueryable<MidOperacaoLimite> GetJsonMidOperacaoLimite()
        {
            return GetMidOperacaoLimite();
        }

        /// <summary>
        /// Gets all MidOperacaoLimite associated to its parent classes:<para/>
        /// - MidOperacaoLimite (both columns as references)<para/>
        /// by default this method retrieves all the records of the entity unless programmatically modified by the developer
        /// </summary>
        /// <returns>Returns a IQueryable-Enumerable of all MidOperacaoLimite.</returns>
        [Query(HasSideEffects = true)]
        [MidOperacaoLimiteQueryCustomAuthorization]
        [MidOperacaoLimiteQueryCustomAuthorizationAuto]
        public IQueryable<MidOperacaoLimite> GetMidOperacaoLimite()
        {
            // The auto-authorization check is skipped when the instance is already marked secure,
            // or when the current operation is this query or its Json variant, because in those
            // cases the service's authorization context has already checked the attributes. A
            // direct server-side call, or a call from a different operation, is checked here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidOperacaoLimite,GetJsonMidOperacaoLimite,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var results = new MidOperacaoLimiteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }
            }
            // The projection builds new MidOperacaoLimite objects that the context does not track.
            // Edits to them are only saved through the Update, Insert and Delete methods.
            return this.ObjectContext.MID_OPERACAO_LIMITE.Select(entity0 => 
                new MidOperacaoLimite {
                    DiasLimpeza = entity0.DIAS_LIMPEZA, 
                    IdOperacaoLimite = entity0.ID_OPERACAO_LIMITE, 
                    LxGrupoServico = entity0.LX_GRUPO_SERVICO, 
                    Qtde = entity0.QTDE, 
                    TempoBloqueio = entity0.TEMPO_BLOQUEIO
                });
        }

        /// <summary>
        /// Gets all MidOperacaoLimite NO associated to its parent classes:<para/>
        /// - MidOperacaoLimite (both columns as references)<para/>
        /// </summary>
        /// <returns>Returns a IQueryable-Enumerable of all MidOperacaoLimite.</returns>
        [Query(HasSideEffects = false)]
        [MidOperacaoLimiteQueryCustomAuthorization]
        [MidOperacaoLimiteQueryCustomAuthorizationAuto]
        public IQueryable<MidOperacaoLimite> GetJsonMidOperacaoLimiteNoAssociations()
        {
            return GetMidOperacaoLimiteNoAssociations();
        }

        /// <summary>
        /// Gets all MidOperacaoLimite NO associated to its parent classes (neither Foreign Keys):<para/>
        /// by default this method retrieves all the records of the entity unless programmatically modified by the developer
        /// </summary>
        /// <returns>Returns a IQueryable-Enumerable of all MidOperacaoLimite.</returns>
        [Query(HasSideEffects = true)]
        [MidOperacaoLimiteQueryCustomAuthorization]
        [MidOperacaoLimiteQueryCustomAuthorizationAuto]
        public IQueryable<MidOperacaoLimite> GetMidOperacaoLimiteNoAssociations()
        {
            // This uses the same guard as GetMidOperacaoLimite, with a list naming this query and
            // its Json variant. The names are wrapped in commas so that one name cannot match as
            // part of a longer one.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidOperacaoLimiteNoAssociations,GetJsonMidOperacaoLimiteNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var results = new MidOperacaoLimiteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }
            }
            return this.ObjectContext.MID_OPERACAO_LIMITE.Select(entity0 => 
                new MidOperacaoLimite {
                    DiasLimpeza = entity0.DIAS_LIMPEZA, 
                    IdOperacaoLimite = entity0.ID_OPERACAO_LIMITE, 
                    LxGrupoServico = entity0.LX_GRUPO_SERVICO, 
                    Qtde = entity0.QTDE, 
                    TempoBloqueio = entity0.TEMPO_BLOQUEIO
                });
        }


        /// <summary>
        /// Adds a EntitySearchId and its MidOperacaoLimite/EntitySearch in a static IDictionary
        /// that can be accessed later.
        /// </summary>
        /// <param name="entitySearchId">The identificator of the EntitySearch</param>
        /// <param name="searchDefinition">The EntitySearch that must be added to Dictionary</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // The search definition is cached under the Guid text. The argument 8 is passed
            // through to WebCacheHelper as given. A lookup after the entry has been removed or has
            // expired finds no string.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes a EntitySearchId and its MidOperacaoLimite/EntitySearch in a static IDictionary.
        /// </summary>
        /// <param name="entitySearchId">The EntitySearchId/EntitySearch that must be removed</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Gets all MidOperacaoLimite.
        /// </summary>
        /// <param name="entitySearchId">The LxGuid used to identify the EntitySearch object.</param>
        /// <returns>Returns a IQueryable-Enumerable of all Mid_operacao_limite. The query is executed normally as defined by the EntitySearch</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidOperacaoLimite> GetMidOperacaoLimiteByEntitySearchId(Guid entitySearchId)
        {
            // If the cache has no entry, or the entry is not a string, the value is null. The
            // search then runs with no filter and returns every row.
            String serializedEntitySearchQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return this.GetMidOperacaoLimiteByEntitySearch(serializedEntitySearchQuery);
        }

        /// <summary>
        /// Gets all MidOperacaoLimite NO associated with the given TEntitySearchId.
        /// </summary>
        /// <param name="entitySearchId">The LxGuid used to identify the EntitySearch object.</param>
        /// <returns>Returns a IQueryable-Enumerable of all Mid_operacao_limite. The query is executed normally as defined by the EntitySearch</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidOperacaoLimite> GetMidOperacaoLimiteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearchQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return this.GetMidOperacaoLimiteByEntitySearchNoAssociations(serializedEntitySearchQuery);
        }


        /// <summary>
        /// Gets all MidOperacaoLimite.
        /// </summary>
        /// <param name="entity">The object that will be used to interpret the restrictions.
        /// Restrictions are added to the searchExpression if any property of entity is != null.
        /// Only direct properties are considered.</param>
        /// <returns>Returns a IQueryable-Enumerable of all Mid_operacao_limite.
        /// Restrictions are added to the searchExpression if any property of 'entity' is != null.
        /// Only direct properties are considered.</returns>
        [Ignore]
        public IEnumerable<MidOperacaoLimite> GetMidOperacaoLimiteByExample(MidOperacaoLimite entity)
        {
            // Only non-null direct properties of the example become restrictions, so an example
            // with all properties null matches every row.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetMidOperacaoLimiteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Gets all MidOperacaoLimite NO associated.
        /// </summary>
        /// <param name="entity">The object that will be used to interpret the restrictions.
        /// Restrictions are added to the searchExpression if any property of entity is != null.
        /// Only direct properties are considered.</param>
        /// <returns>Returns a IQueryable-Enumerable of all Mid_operacao_limite.
        /// Restrictions are added to the searchExpression if any property of 'entity' is != null.
        /// Only direct properties are considered.</returns>
        [Ignore]
        public IEnumerable<MidOperacaoLimite> GetMidOperacaoLimiteByExampleNoAssociations(MidOperacaoLimite entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetMidOperacaoLimiteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets all MidOperacaoLimite.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>Returns a IQueryable-Enumerable of all Mid_operacao_limite.  The query is executed normally as defined by the EntitySearch </returns>
        [Query(HasSideEffects = false)]
        [MidOperacaoLimiteQueryCustomAuthorization]
        [MidOperacaoLimiteQueryCustomAuthorizationAuto]
        public IQueryable<MidOperacaoLimite> GetJsonMidOperacaoLimiteByEntitySearch(String serializedEntitySearch)
        {
            return GetMidOperacaoLimiteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// This method is the outThat allows grours all the queries for this entity.
        /// All the queries conver to this entity.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [MidOperacaoLimiteQueryCustomAuthorization]
        [MidOperacaoLimiteQueryCustomAuthorizationAuto]
        public IQueryable<MidOperacaoLimite> GetMidOperacaoLimiteByEntitySearch(String serializedEntitySearch)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidOperacaoLimiteByEntitySearch,GetJsonMidOperacaoLimiteByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var results = new MidOperacaoLimiteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }
            }
            // A null or empty search is turned into an empty list, not an error, and an empty list
            // produces an empty expression.
            List<EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string searchExpression = string.Empty;
            List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();
 
            // Fields are swapped for their data-key filters before the Entity SQL text is built,
            // so the expression uses persisted column values.
            List<EntitySearch> replacedEntitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(MidOperacaoLimite), true);
            // The expression uses the alias "it" and fills listObjectParameter with the values.
            // Values are passed as parameters, not put into the text, and the array below must
            // stay in step with the parameter names used in the expression.
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitiesSearch, ref searchExpression, listObjectParameter, "", "it", 0);
 
            if (searchExpression.IsNullOrEmpty())
            {
                // Where needs a predicate, so an empty filter becomes "true", which matches every
                // row.
                searchExpression = "true";
            }

            return this.ObjectContext.MID_OPERACAO_LIMITE.Where(searchExpression, listObjectParameter.ToArray()).Select(entity0 => 
                new MidOperacaoLimite {
                    DiasLimpeza = entity0.DIAS_LIMPEZA, 
                    IdOperacaoLimite = entity0.ID_OPERACAO_LIMITE, 
                    LxGrupoServico = entity0.LX_GRUPO_SERVICO, 
                    Qtde = entity0.QTDE, 
                    TempoBloqueio = entity0.TEMPO_BLOQUEIO
                });
        }


        /// <summary>
        /// Gets all MidOperacaoLimite NO associated.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>Returns a IQueryable-Enumerable of all Mid_operacao_limite. </returns>
        [Query(HasSideEffects = false)]
        [MidOperacaoLimiteQueryCustomAuthorization]
        [MidOperacaoLimiteQueryCustomAuthorizationAuto]
        public IQueryable<MidOperacaoLimite> GetJsonMidOperacaoLimiteByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetMidOperacaoLimiteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// This method is the outThat allows grours all the queries for this entity.
        /// All the queries conver to this entity.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [MidOperacaoLimiteQueryCustomAuthorizationAuto]
        [MidOperacaoLimiteQueryCustomAuthorization]
        public IQueryable<MidOperacaoLimite> GetMidOperacaoLimiteByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidOperacaoLimiteByEntitySearchNoAssociations,GetJsonMidOperacaoLimiteByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var results = new MidOperacaoLimiteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }
            }
            List<EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string searchExpression = string.Empty;
            List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();
 
            // This is the same filter pipeline as GetMidOperacaoLimiteByEntitySearch.
            List<EntitySearch> replacedEntitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(MidOperacaoLimite), true);
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitiesSearch, ref searchExpression, listObjectParameter, "", "it", 0);
 
            if (searchExpression.IsNullOrEmpty())
            {
                searchExpression = "true";
            }

            return this.ObjectContext.MID_OPERACAO_LIMITE.Where(searchExpression, listObjectParameter.ToArray()).Select(entity0 => 
                new MidOperacaoLimite {
                    DiasLimpeza = entity0.DIAS_LIMPEZA, 
                    IdOperacaoLimite = entity0.ID_OPERACAO_LIMITE, 
                    LxGrupoServico = entity0.LX_GRUPO_SERVICO, 
                    Qtde = entity0.QTDE, 
                    TempoBloqueio = entity0.TEMPO_BLOQUEIO
                });
        }


        /// <summary>
        /// Gets a list of filtered MidOperacaoLimite for a determined Search
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <param name="skip">Quantos registros serão saltados para a resposta.</param>
        /// <param name="take">Quantos registros a resposta terá.</param>
        /// <returns>Returns a IQueryable-Enumerable of all Mid_operacao_limite. The query is executed normally as defined by the EntitySearch</returns>
        [Query(HasSideEffects = false)]
        [MidOperacaoLimiteQueryCustomAuthorization]
        [MidOperacaoLimiteQueryCustomAuthorizationAuto]
        public IQueryable<MidOperacaoLimite> GetJsonPagedMidOperacaoLimite(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            return GetPagedMidOperacaoLimite(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// This method is the outThat allows grours all the queries for this entity.
        /// All the queries conver to this entity.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="skip">Skip Requested Entities.</param>
        /// <param name="take">Take Requested Entities.</param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [MidOperacaoLimiteQueryCustomAuthorization]
        [MidOperacaoLimiteQueryCustomAuthorizationAuto]
        public IQueryable<MidOperacaoLimite> GetPagedMidOperacaoLimite(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidOperacaoLimite,GetJsonPagedMidOperacaoLimite,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var results = new MidOperacaoLimiteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }
            }
            List<EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string searchExpression = string.Empty;
            List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();
 
            List<EntitySearch> replacedEntitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(MidOperacaoLimite), true);
            // The expression and parameters are built the same way as in the unpaged query.
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitiesSearch, ref searchExpression, listObjectParameter, "", "it", 0);
 
            if (searchExpression.IsNullOrEmpty())
            {
                searchExpression = "true";
            }

            // The rows are ordered by ID before Skip and Take. Entity Framework needs a stable
            // order to page, and without it Skip would throw. For example, skip 20 and take 10
            // returns the rows in positions 21 to 30 by ID. A negative skip or take is passed
            // through unchanged.
            return this.ObjectContext.MID_OPERACAO_LIMITE.Where(searchExpression, listObjectParameter.ToArray()).OrderBy(entity0 => entity0.ID_OPERACAO_LIMITE).Select(entity0 => 
                new MidOperacaoLimite {
                    DiasLimpeza = entity0.DIAS_LIMPEZA, 
                    IdOperacaoLimite = entity0.ID_OPERACAO_LIMITE, 
                    LxGrupoServico = entity0.LX_GRUPO_SERVICO, 
                    Qtde = entity0.QTDE, 
                    TempoBloqueio = entity0.TEMPO_BLOQUEIO
                }).Skip(skip).Take(take);
        }


        /// <summary>
        /// Gets the counting of an ANONYMOUS existent MidOperacaoLimiteCounting.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>Returns a counting of a possible set of entities.</returns>
        [Invoke(HasSideEffects = true)]
        [MidOperacaoLimiteQueryCustomAuthorization]
        [MidOperacaoLimiteQueryCustomAuthorizationAuto]
        public Int32 GetMidOperacaoLimiteCounting(String serializedEntitySearch)
        {
            // The allowed list holds only this operation, because counting has no Json variant.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidOperacaoLimiteCounting,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var results = new MidOperacaoLimiteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }
            }
            List<EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string searchExpression = string.Empty;
            List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();
 
            List<EntitySearch> replacedEntitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(MidOperacaoLimite), true);
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitiesSearch, ref searchExpression, listObjectParameter, "", "it", 0);
 
            if (searchExpression.IsNullOrEmpty())
            {
                searchExpression = "true";
            }
            // The count is taken with the same filter as the paged query, so its result equals the
            // total across all pages for the same search.
            return this.ObjectContext.MID_OPERACAO_LIMITE.Where(searchExpression, listObjectParameter.ToArray()).Select(entity => 1).Count();
        }

        #endregion

        #region Update methods

        /// <summary>
        /// Updates a known MidOperacaoLimite.
        /// </summary>
        /// <param name="entity"></param>
        [Update()]
        [MidOperacaoLimiteUpdateCustomAuthorization]
        [MidOperacaoLimiteUpdateCustomAuthorizationAuto]
        public void UpdateMidOperacaoLimite(MidOperacaoLimite entity)
        {
            // Write operations compare the operation name exactly, not against a comma list. A
            // call that arrives under any other operation name, such as SaveEntities or
            // SubmitData, has to pass the auto-authorization attribute unless IsSecure is already
            // set.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidOperacaoLimite"))
            {
                var results = new MidOperacaoLimiteUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }
            }
            // The original is passed as null, so ApplyChanges gets only the current values.
            // Nothing is saved here; the save happens in PersistChangeSet.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion

        #region Insert methods

        /// <summary>
        /// Inserts an unknown MidOperacaoLimite.
        /// </summary>
        /// <param name="entity"></param>
        [Insert]
        [MidOperacaoLimiteInsertCustomAuthorization]
        [MidOperacaoLimiteInsertCustomAuthorizationAuto]
        public void InsertMidOperacaoLimite(MidOperacaoLimite entity)
        {
            // This is the same guard as Update, for the insert operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidOperacaoLimite"))
            {
                var results = new MidOperacaoLimiteInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }
            }
            // Inserts are only queued here. The real key is read afterwards in Submit through
            // RefreshKeys.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion

        #region Delete methods

        /// <summary>
        /// Deletes a known MidOperacaoLimite.
        /// </summary>
        /// <param name="entity"></param>
        [Delete]
        [MidOperacaoLimiteDeleteCustomAuthorization]
        [MidOperacaoLimiteDeleteCustomAuthorizationAuto]
        public void DeleteMidOperacaoLimite(MidOperacaoLimite entity)
        {
            // This is the same guard as Update, for the delete operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidOperacaoLimite"))
            {
                var results = new MidOperacaoLimiteDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }
            }
            // The delete is queued and runs inside the transaction scope with the other entries in
            // the change set.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

    }
    }
