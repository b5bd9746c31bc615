using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using Beltaro.POS9531.EDM;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlLcfLxUf
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// Every public operation of this service is first checked by this class-level authorization
    /// attribute. The per-method attributes and the manual checks inside the methods are applied on
    /// top of it.
    /// </summary>
    [LjEtlLcfLxUfDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLcfLxUfDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlLcfLxUfDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        // Parâmetro que define se os keymappings devem ser montados no domainservice
        private bool _controlKeyMapping = false;

        // Parâmetro usado para salvar toda a estrutura de keymapping
        private List<DataKeyMapping>
            _keyMappings = new List<DataKeyMapping>();

        // Armazena o DataContext atual
        private POS9531
            dataContext;

        // Armazena a connectionString atual
        private string
            connectionString;

        // Indica se o serviço já foi inicializado
        private bool _isInitialized = false;

        // Armazena o ChangeSet atual
        private ChangeSet currentChangeSet;

        // Transação usada durante a persistência do ChangeSet
        private TransactionScope transactionScope;

        /// <summary>
        /// Once set to true, this skips the explicit authorization blocks in every method of this
        /// instance.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// The headers are passed to ExtendedPOS9531 when the context is created here. They have no
        /// effect when a context was supplied.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        ///     Classe construtora padrão
        /// </summary>
        public LjEtlLcfLxUfDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        ///     Construtor com informação da string de conexão para uso em selects
        /// </summary>
        /// <param name="connectionString"></param>
        public LjEtlLcfLxUfDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        ///     Construtor com informação de headers 
        /// </summary>
        /// <param name="headers"></param>
        public LjEtlLcfLxUfDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {

        }

        /// <summary>
        ///     Construtor com informação do contexto de objeto e dos Headers 
        /// </summary>
        /// <param name="headers"></param>
        public LjEtlLcfLxUfDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {

        }

        /// <summary>
        ///     Construtor com informação da string de conexão e do contexto de objeto para uso em inserções (preenchendo inclusive os ids criados no cliente)
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="dataContext"></param>
        public LjEtlLcfLxUfDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        ///     Salva as entidades baseadas na coleção de ChangeSetEntries
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Inválido algum dado não refresca
            if (changeSetEntries.Count == 0)
            {
                // An empty batch returns null, not an empty list, and nothing is submitted.
                return null;
            }

            // The list is cleared and then filled again by Submit. The same list instance is
            // returned, so a caller that keeps it sees it emptied by the next SaveEntities call.
            _keyMappings.Clear();
            // The flag is raised only around this call, so key mappings are collected only for
            // batches saved through SaveEntities, not through SubmitData.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            // The flag is reset after Submit returns normally, so later submits on this instance
            // do not record mappings.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        ///     Inicializa as propriedades do DomainService
        /// </summary>
        /// <param name="context">Context do DomainService</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialize runs only once per instance. SubmitData calls it on every use, and later
            // contexts passed in are ignored.
            if (!_isInitialized)
            {

                base.Initialize(context);
                // The AuthorizationContext set up by the base class is replaced by one backed by
                // this service's provider. This is what the attribute checks later evaluate
                // against.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLcfLxUfServiceProvider(this));
                _isInitialized = true;
            }

        }

        /// <summary>
        ///     Cria um objeto de contexto POS9531 atualizando os metadados e definindo o TimeOut dos comandos como o maior valor possível. Usado para evitar timeout em buscas que se demoram 
        /// </summary>
        /// <returns></returns>
        protected override POS9531 CreateObjectContext()
        {
            // A context passed in through the constructor is reused as is. Only when none was
            // given is a new one created, with the maximum command timeout and refreshed metadata.
            // Either way it is kept for the life of the instance.
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9531(connectionString, Headers);
                // int.MaxValue seconds disables the practical timeout for long searches. A stuck
                // query therefore holds its connection until the server gives up.
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        ///     Retorna o objeto que traz as informações da operação que está sendo manipulada
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        ///     Retorna a instância do objeto do contexto POS9531 que está sendo manipulado
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public POS9531 GetEDM()
        {
            return ObjectContext;
        }

        /// <summary>
        ///     Adiciona mudanças customizadas na operação. A classe pai (anterior) recebe os dados a serem alterados na ENTIDADE PRINCIPAL e na ENTIDADE ORIGINAL e a classe filha (subsequente) recebe as mudanças das ENTIDADES SECUNDÁRIAS (ex.: Produto.Marca = MarcaOriginal)
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Aplica as mudanças na entidade do changeset com loader customizado
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        ///     Submete os dados sem levar em consideração o ChangeSetEntries (created, modified, deleted). Todo o processo de Submit é preparado para que tudo seja Criado, O que estiver a ser editado será editado e o que estiver a ser deletado será deletado antes de chamar a função de Submit
        /// </summary>
        /// <param name="context"></param>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Monta um ChangeSetEntry
            var changeSetEntries = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            // Inicializa o DomainService
            Initialize(context);

            // Realiza o submit
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        ///     Submete os dados a serem manipulados no contexto com relação ao entityChanges informado. Ideal para ser usado quando se quer definir todas as operações numa transação apenas. Todo o processo de Submit é preparado para que tudo seja Criado, O que estiver a ser editado será editado e o que estiver a ser deletado será deletado antes de chamar a função de Submit
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entityChanges"></param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
            {
                return;
            }

            // Monta um ChangeSetEntry
            var changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index becomes the ChangeSetEntry id, so ids are 0..n-1 in the given
                // order. The DomainOperation is parsed by name, so ChangeOperation names must
                // match DomainOperation names.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            // Inicializa o DomainService
            Initialize(context);

            // Realiza o submit
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        ///     Salva as mudanças efetuadas diretamente no objectContext, retirando do changeset
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // This saves directly on the ObjectContext, outside Submit. It uses no
            // TransactionScope from this class and collects no key mappings.
            ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #region "Validating, Saving and Saved"

        /// <summary>
        /// Returning false stops Submit before anything is persisted, and Submit then returns
        /// false.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Validação de alteração das entidades no Client; retorna true se puder continuar
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Processo a ser executado depois das validações, porém antes de atualizar o banco.
            // É um bom local para realizar procedimentos de totalização ou busca de dados, antes da gravação no banco.
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
            // Processo a ser executado depois de persistir as informações em banco de dados.
            // É um bom local para gravar entidades de log e etc.
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
            // Executado antes de iniciar a Transaction
        }

        /// <summary>
        /// This is called after all entries are saved and keys refreshed, just before Complete, so
        /// work done here commits or rolls back with the batch.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // Executado depois de iniciar a Transaction, com todos os banco de dados abertos na transação
        }

        #endregion

        #region "Hierarquia de adição"

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Recupera todas as entidades do changeset que abra hierarquia
            var RecreateChangeset = false;

            // Only entries whose runtime type name is exactly LcfLxUf are selected, so subclasses
            // that pass the "is" test are still excluded. Entries that carry association data from
            // the client are also left out.
            var validChangeSets = changeSet.ChangeSetEntries
                .Where(e => e.Entity is LcfLxUf)
                .Where(e => e.Entity.GetType().Name == typeof(LcfLxUf).Name)
                .Where(e => e.Associations == null)
                .Where(e => e.OriginalAssociations == null)
                .ToList();

            foreach (var changeSetEntry in validChangeSets)
            {
                // Verifica se a hierarquia foi alterada
                if (((LcfLxUf)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                {
                    RecreateChangeset = true;
                }
            }

            if (RecreateChangeset)
            {
                // A new ChangeSet is built from the same entries, so entries added or changed by
                // the entity's own AdjustHierarchyForSaving are part of the set that gets
                // submitted. When nothing changed, the original instance is kept.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        #endregion

        #region "Submit"

        /// <summary>
        ///     Método que valida e trata os dados a serem submetidos em banco de dados. Se sobrescrito, o método base precisa ser chamado: Dessa forma, toda a estrutura de aplicação de regras estará consistente (e você saberá o que está invocando). Ele realiza o Submit do ChangeSet informado 
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;

            try
            {
                // currentChangeSet is set to the adjusted change set before validation, so
                // GetChangeSet returns the same instance that is validated and persisted.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Saída antecipada caso informe que não está válida
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // Submete
                OnSavingChanges(changeSet);
                result = base.Submit(changeSet);

                // Atualiza colunas cujos valores são gerados pelo servidor e finaliza a transação
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object tempValue = null;
                    object realValue = null;
                    string firstKeyPropertyName = string.Empty;

                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // The temporary key must be read before RefreshKeys runs, because
                        // RefreshKeys overwrites the same property with the value the database
                        // generated. If these two blocks are swapped, TempValue and RealValue come
                        // out equal and the client cannot match its rows.
                        if (_controlKeyMapping)
                        {
                            // Guarda o valor colocado temporariamente da entidade sendo alterada
                            firstKeyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(firstKeyPropertyName);
                        }

                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        // A mapping entry is recorded for every entry in the change set, not only
                        // for inserts. For updates and deletes, TempValue and RealValue are the
                        // same. Example: an inserted LcfLxUf sent with IdUf -1 and stored as 27
                        // gives TempValue -1 and RealValue 27.
                        if (_controlKeyMapping)
                        {
                            // Guarda o novo valor da mesma entidade
                            realValue = changeSetEntry.Entity.GetPropertyValue(firstKeyPropertyName);

                            // Inclui no mapeamente de chaves temporárias versus as chaves reais no banco de dados
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Complete is called only after the key refresh and OnTransactedChanges. An
                    // exception thrown before this line leaves the scope uncompleted, so disposing
                    // it in the finally block rolls back the whole batch.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every failure reaches the caller as a DomainException that carries the original
                // message. The inner exception passed on is the original's inner exception, not
                // the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Garante que a TransactionScope será colocada em 'null' para a próxima operação
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Finaliza chamando o AfterCommitTransaction informando o resultado do Submit
            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        ///     Método que persiste as entidades do serviço atual. Ele realiza o Submit do ChangeSet interno
        /// </summary>
        /// <returns>True caso tenha gravado as informações</returns>
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction if one exists, so an
            // outer scope decides the final commit. ReadCommitted is used for the connections
            // opened inside this scope.
            transactionScope = new TransactionScope(System.Transactions.TransactionScopeOption.Required,
                new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // OnTransactingChanges runs after the scope is opened, so any database work done there
            // is part of the same transaction.
            OnTransactingChanges(ChangeSet);
            var result = base.PersistChangeSet();

            return result;
        }

        #endregion

        #region "MetaData"

        /// <summary>
        /// HasSideEffects false lets the client call the Json variants with GET. Each one delegates
        /// to the method below it.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Objeto a ser retornado
            var metaData = new List<BeltaroEntityReferenceInfo>();

            // Both blocks test for the LcfLxUf name, so that name returns the state and its
            // municipality child. Any other name, including the municipality's own, returns an
            // empty list.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLcfLxUf.LcfLxUf"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfLxUf",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlLcfLxUf",
                    ParentClassName = null,
                    DisplayName = "LcfLxUf",
                    ClearMethodName = "ClearLcfLxUf",
                    QueryMethodName = "GetPagedLcfLxUf",
                    CountingMethodName = "GetLcfLxUfCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlLcfLxUf.LcfLxUf").
                        GetFunctionalPoints(false),
                });
            }

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLcfLxUf.LcfLxUf"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfLxMunicipio",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlLcfLxUf",
                    ParentClassName = "LcfLxUf",
                    DisplayName = "LcfLxMunicipio",
                    ClearMethodName = "ClearLcfLxMunicipio",
                    QueryMethodName = "GetPagedLcfLxMunicipio",
                    CountingMethodName = "GetLcfLxMunicipioCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlLcfLxUf.LcfLxMunicipio").
                        GetFunctionalPoints(false),
                });
            }
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
        }

        #endregion

        #region "Reference: LcfLxUf"
        /// <summary>
        /// Método base gerado automaticamente para forçar o IndexOf da classe filha 
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LcfLxUf> ClearJsonLcfLxUf()
        {
            return ClearLcfLxUf();
        }

        /// <summary>
        /// Método base gerado automaticamente para forçar o IndexOf da classe filha 
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LcfLxUf> ClearLcfLxUf()
        {
            // The result is a blank state holding one blank municipality, so the client receives
            // the full shape of both types without any database access.
            List<LcfLxUf> result = new List<LcfLxUf>();
            result.Add(new LcfLxUf());
            result[0].LcfLxMunicipioList = new List<LcfLxMunicipio>();
            ((List<LcfLxMunicipio>)result[0].LcfLxMunicipioList).Add(new LcfLxMunicipio());
            return result;
        }

        /// <summary>
        /// Método base gerado automaticamente para forçar o IndexOf da classe filha 
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LcfLxMunicipio> ClearJsonLcfLxMunicipio()
        {
            return ClearLcfLxMunicipio();
        }

        /// <summary>
        /// Método base gerado automaticamente para forçar o IndexOf da classe filha 
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LcfLxMunicipio> ClearLcfLxMunicipio()
        {
            List<LcfLxMunicipio> result = new List<LcfLxMunicipio>();
            result.Add(new LcfLxMunicipio());
            return result;
        }
        /// <summary>
        ///    Retorna a coleção de todos os itens a partir da entidade LcfLxUf 
        /// </summary>
        [Query(HasSideEffects = false)]
        [LcfLxUfQueryCustomAuthorizationAuto()]
        [LcfLxUfQueryCustomAuthorization()]
        public IQueryable<LcfLxUf> GetJsonLcfLxUf()
        {
            return GetLcfLxUf();
        }

        /// <summary>
        ///    Retorna a coleção de todos os itens a partir da entidade LcfLxUf 
        /// </summary>
        [Query(HasSideEffects = true)]
        [LcfLxUfQueryCustomAuthorization()]
        [LcfLxUfQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<LcfLxUf> GetLcfLxUf() {
            #region Autorização
            if (!IsSecure)
            {
                // When the current operation is one of this method's own entry points, the
                // attributes have already authorized the call. When it is called from another
                // operation, or with no context, the Auto attribute is evaluated by hand here.
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLcfLxUf,GetJsonLcfLxUf,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var authorizationResult = (new LcfLxUfQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Once any check passes, IsSecure stays true for the rest of this instance's
                    // life, and later calls on it skip their checks.
                    IsSecure = true;
                }
            }
            #endregion

            // Full listings are ordered by DATA_PARA_TRANSFERENCIA. Paged listings use ID_UF
            // instead, so the two orders can differ.
            var query = ObjectContext.LCF_LX_UF.OrderBy(entity0 => (entity0.DATA_PARA_TRANSFERENCIA));

            var query2 = query.Select(entity0 => new LcfLxUf() { 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DescUf = entity0.DESC_UF, 
                IdPais = entity0.ID_PAIS, 
                IdUf = entity0.ID_UF, 
                LimiteNfceUf = entity0.LIMITE_NFCE_UF, 
                Uf = entity0.UF, 
                FiltroRep = "ID_UF=" + (SqlFunctions.StringConvert((decimal)entity0.ID_UF)).Trim(), 
                TabelaRep = "LCF_LX_UF", 
                LcfLxMunicipioList = ObjectContext.LCF_LX_MUNICIPIO.Where(entity1 => entity1.ID_UF_FK == entity0.ID_UF).Select(entity1 => new LcfLxMunicipio() { 
                    CodMunicipioIbge = entity1.COD_MUNICIPIO_IBGE, 
                    DescMunicipio = entity1.DESC_MUNICIPIO, 
                    IdMunicipio = entity1.ID_MUNICIPIO, 
                    IdUf = entity1.ID_UF_FK
                })
            });
            // The second argument is false when the municipality list is projected, and true in
            // the NoAssociations variants.
            LcfLxUf.OnSearching(ref query2, false, null);
            return query2;
        }
        /// <summary>
        ///    Retorna a coleção de todos os itens a partir da entidade LcfLxUf 
        /// </summary>
        [Query(HasSideEffects = false)]
        [LcfLxUfQueryCustomAuthorizationAuto()]
        [LcfLxUfQueryCustomAuthorization()]
        public IQueryable<LcfLxUf> GetJsonLcfLxUfNoAssociations()
        {
            return GetLcfLxUfNoAssociations();
        }

        /// <summary>
        ///    Retorna a coleção de todos os itens a partir da entidade LcfLxUf 
        /// </summary>
        [Query(HasSideEffects = true)]
        [LcfLxUfQueryCustomAuthorizationAuto()]
        [LcfLxUfQueryCustomAuthorization()]
        public System.Linq.IQueryable<LcfLxUf> GetLcfLxUfNoAssociations() {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLcfLxUfNoAssociations,GetJsonLcfLxUfNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var authorizationResult = (new LcfLxUfQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            var query = ObjectContext.LCF_LX_UF.OrderBy(entity0 => (entity0.DATA_PARA_TRANSFERENCIA));

            var query2 = query.Select(entity0 => new LcfLxUf() { 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DescUf = entity0.DESC_UF, 
                IdPais = entity0.ID_PAIS, 
                IdUf = entity0.ID_UF, 
                LimiteNfceUf = entity0.LIMITE_NFCE_UF, 
                Uf = entity0.UF, 
                FiltroRep = "ID_UF=" + (SqlFunctions.StringConvert((decimal)entity0.ID_UF)).Trim(), 
                TabelaRep = "LCF_LX_UF"
            });
            LcfLxUf.OnSearching(ref query2, true, null);
            return query2;
        }
        #endregion

        #region "Reference: LcfLxMunicipio"
        /// <summary>
        ///    Retorna a coleção de todos os itens a partir da entidade LcfLxMunicipio 
        /// </summary>
        [Query(HasSideEffects = false)]
        [LcfLxMunicipioQueryCustomAuthorizationAuto()]
        [LcfLxMunicipioQueryCustomAuthorization()]
        public IQueryable<LcfLxMunicipio> GetJsonLcfLxMunicipio()
        {
            return GetLcfLxMunicipio();
        }

        /// <summary>
        ///    Retorna a coleção de todos os itens a partir da entidade LcfLxMunicipio 
        /// </summary>
        [Query(HasSideEffects = true)]
        [LcfLxMunicipioQueryCustomAuthorization()]
        [LcfLxMunicipioQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<LcfLxMunicipio> GetLcfLxMunicipio() {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLcfLxMunicipio,GetJsonLcfLxMunicipio,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var authorizationResult = (new LcfLxMunicipioQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            var query = ObjectContext.LCF_LX_MUNICIPIO;

            var query2 = query.Select(entity0 => new LcfLxMunicipio() { 
                CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE, 
                DescMunicipio = entity0.DESC_MUNICIPIO, 
                IdMunicipio = entity0.ID_MUNICIPIO, 
                IdUf = entity0.ID_UF_FK
            });
            return query2;
        }
        /// <summary>
        ///    Retorna a coleção de todos os itens a partir da entidade LcfLxMunicipio 
        /// </summary>
        [Query(HasSideEffects = false)]
        [LcfLxMunicipioQueryCustomAuthorizationAuto()]
        [LcfLxMunicipioQueryCustomAuthorization()]
        public IQueryable<LcfLxMunicipio> GetJsonLcfLxMunicipioNoAssociations()
        {
            return GetLcfLxMunicipioNoAssociations();
        }

        /// <summary>
        ///    Retorna a coleção de todos os itens a partir da entidade LcfLxMunicipio 
        /// </summary>
        [Query(HasSideEffects = true)]
        [LcfLxMunicipioQueryCustomAuthorizationAuto()]
        [LcfLxMunicipioQueryCustomAuthorization()]
        public System.Linq.IQueryable<LcfLxMunicipio> GetLcfLxMunicipioNoAssociations() {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLcfLxMunicipioNoAssociations,GetJsonLcfLxMunicipioNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var authorizationResult = (new LcfLxMunicipioQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            var query = ObjectContext.LCF_LX_MUNICIPIO;

            var query2 = query.Select(entity0 => new LcfLxMunicipio() { 
                CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE, 
                DescMunicipio = entity0.DESC_MUNICIPIO, 
                IdMunicipio = entity0.ID_MUNICIPIO, 
                IdUf = entity0.ID_UF_FK
            });
            return query2;
        }
        #endregion

        #region "EntitySearch"
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is stored under the Guid's string form, and the
            // ByEntitySearchId queries read it back from there. The third argument is passed to
            // WebCacheHelper unchanged.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        ///     Retorna uma pesquisa de acordo com um EntitySearchId previamente definido
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LcfLxUf> GetLcfLxUfByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null, which the search treats as no
            // filter.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfLxUfByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        ///     Retorna uma pesquisa de acordo com um EntitySearchId previamente definido
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LcfLxMunicipio> GetLcfLxMunicipioByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfLxMunicipioByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        ///     Retorna uma pesquisa de acordo com um EntitySearchId previamente definido
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LcfLxUf> GetLcfLxUfByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfLxUfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        ///     Retorna uma pesquisa de acordo com um EntitySearchId previamente definido
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LcfLxMunicipio> GetLcfLxMunicipioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLcfLxMunicipioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        ///     Retorna todas as entidades de acordo com um filtro baseado na entidade informada
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore()]
        public IEnumerable<LcfLxUf> GetLcfLxUfByExample(LcfLxUf entity)
        {
            // The example entity is turned into search criteria and serialized, so it follows the
            // same path as a client search string, including authorization.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLcfLxUfByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LcfLxMunicipio> GetLcfLxMunicipioByExample(LcfLxMunicipio entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLcfLxMunicipioByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LcfLxUf> GetLcfLxUfByExampleNoAssociations(LcfLxUf entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLcfLxUfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LcfLxMunicipio> GetLcfLxMunicipioByExampleNoAssociations(LcfLxMunicipio entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLcfLxMunicipioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        ///     Recupera os dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [LcfLxUfQueryCustomAuthorizationAuto()]
        [LcfLxUfQueryCustomAuthorization()]
        public IQueryable<LcfLxUf> GetJsonLcfLxUfByEntitySearch(string serializedEntitySearch)
        {
            return GetLcfLxUfByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        ///     Recupera os dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [LcfLxUfQueryCustomAuthorizationAuto()]
        [LcfLxUfQueryCustomAuthorization()]
        public IQueryable<LcfLxUf> GetLcfLxUfByEntitySearch(string serializedEntitySearch) {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLcfLxUfByEntitySearch,GetJsonLcfLxUfByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var authorizationResult = (new LcfLxUfQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // Recria a collection de EntitySearch
            List<EntitySearch> Searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Prepara a cláusula WHERE
            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            // Repassa os valores para replace caso sejam válidos
            var validSearchs = EntitySearch.ReplaceFieldToFilterDataKey(Searchs, typeof(LcfLxUf), true);

            // Monta a query e faz o filtro
            ObjectContextExtensions.GetEntityQueryExpression(validSearchs, ref where, whereParameters, "", "it", 0);
            // An empty search produces no Entity SQL condition. "true" keeps Where valid and
            // returns every row.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            var query = ObjectContext.LCF_LX_UF.Where(where, whereParameters.ToArray()).OrderBy(entity0 => (entity0.DATA_PARA_TRANSFERENCIA));

            var query2 = query.Select(entity0 => new LcfLxUf() { 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DescUf = entity0.DESC_UF, 
                IdPais = entity0.ID_PAIS, 
                IdUf = entity0.ID_UF, 
                LimiteNfceUf = entity0.LIMITE_NFCE_UF, 
                Uf = entity0.UF, 
                FiltroRep = "ID_UF=" + (SqlFunctions.StringConvert((decimal)entity0.ID_UF)).Trim(), 
                TabelaRep = "LCF_LX_UF", 
                LcfLxMunicipioList = ObjectContext.LCF_LX_MUNICIPIO.Where(entity1 => entity1.ID_UF_FK == entity0.ID_UF).Select(entity1 => new LcfLxMunicipio() { 
                    CodMunicipioIbge = entity1.COD_MUNICIPIO_IBGE, 
                    DescMunicipio = entity1.DESC_MUNICIPIO, 
                    IdMunicipio = entity1.ID_MUNICIPIO, 
                    IdUf = entity1.ID_UF_FK
                })
            });

            // Realiza filtros de substituição
            SetLcfLxUfBusinessFilter(ref query2, Searchs);

            LcfLxUf.OnSearching(ref query2, false, Searchs);
            return query2;
        }
        /// <summary>
        ///     Recupera os dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [LcfLxMunicipioQueryCustomAuthorizationAuto()]
        [LcfLxMunicipioQueryCustomAuthorization()]
        public IQueryable<LcfLxMunicipio> GetJsonLcfLxMunicipioByEntitySearch(string serializedEntitySearch)
        {
            return GetLcfLxMunicipioByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        ///     Recupera os dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [LcfLxMunicipioQueryCustomAuthorizationAuto()]
        [LcfLxMunicipioQueryCustomAuthorization()]
        public IQueryable<LcfLxMunicipio> GetLcfLxMunicipioByEntitySearch(string serializedEntitySearch) {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLcfLxMunicipioByEntitySearch,GetJsonLcfLxMunicipioByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var authorizationResult = (new LcfLxMunicipioQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // Recria a collection de EntitySearch
            List<EntitySearch> Searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Prepara a cláusula WHERE
            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            // Repassa os valores para replace caso sejam válidos
            var validSearchs = EntitySearch.ReplaceFieldToFilterDataKey(Searchs, typeof(LcfLxMunicipio), true);

            // Monta a query e faz o filtro
            ObjectContextExtensions.GetEntityQueryExpression(validSearchs, ref where, whereParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            var query = ObjectContext.LCF_LX_MUNICIPIO.Where(where, whereParameters.ToArray());

            var query2 = query.Select(entity0 => new LcfLxMunicipio() { 
                CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE, 
                DescMunicipio = entity0.DESC_MUNICIPIO, 
                IdMunicipio = entity0.ID_MUNICIPIO, 
                IdUf = entity0.ID_UF_FK
            });

            return query2;
        }
        /// <summary>
        ///     Recupera os dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [LcfLxUfQueryCustomAuthorizationAuto()]
        [LcfLxUfQueryCustomAuthorization()]
        public IQueryable<LcfLxUf> GetJsonLcfLxUfByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLcfLxUfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        ///     Recupera os dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [LcfLxUfQueryCustomAuthorizationAuto()]
        [LcfLxUfQueryCustomAuthorization()]
        public IQueryable<LcfLxUf> GetLcfLxUfByEntitySearchNoAssociations(string serializedEntitySearch) {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLcfLxUfByEntitySearchNoAssociations,GetJsonLcfLxUfByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var authorizationResult = (new LcfLxUfQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // Recria a collection de EntitySearch
            List<EntitySearch> Searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Prepara a cláusula WHERE
            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            // Repassa os valores para replace caso sejam válidos
            var validSearchs = EntitySearch.ReplaceFieldToFilterDataKey(Searchs, typeof(LcfLxUf), true);

            // Monta a query e faz o filtro
            ObjectContextExtensions.GetEntityQueryExpression(validSearchs, ref where, whereParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            // The same filter and ordering as the full search, but without municipalities.
            var query = ObjectContext.LCF_LX_UF.Where(where, whereParameters.ToArray()).OrderBy(entity0 => (entity0.DATA_PARA_TRANSFERENCIA));

            var query2 = query.Select(entity0 => new LcfLxUf() { 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DescUf = entity0.DESC_UF, 
                IdPais = entity0.ID_PAIS, 
                IdUf = entity0.ID_UF, 
                LimiteNfceUf = entity0.LIMITE_NFCE_UF, 
                Uf = entity0.UF, 
                FiltroRep = "ID_UF=" + (SqlFunctions.StringConvert((decimal)entity0.ID_UF)).Trim(), 
                TabelaRep = "LCF_LX_UF"
            });

            // Realiza filtros de substituição
            SetLcfLxUfBusinessFilter(ref query2, Searchs);

            LcfLxUf.OnSearching(ref query2, true, Searchs);
            return query2;
        }
        /// <summary>
        ///     Recupera os dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [LcfLxMunicipioQueryCustomAuthorizationAuto()]
        [LcfLxMunicipioQueryCustomAuthorization()]
        public IQueryable<LcfLxMunicipio> GetJsonLcfLxMunicipioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLcfLxMunicipioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        ///     Recupera os dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [LcfLxMunicipioQueryCustomAuthorizationAuto()]
        [LcfLxMunicipioQueryCustomAuthorization()]
        public IQueryable<LcfLxMunicipio> GetLcfLxMunicipioByEntitySearchNoAssociations(string serializedEntitySearch) {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLcfLxMunicipioByEntitySearchNoAssociations,GetJsonLcfLxMunicipioByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var authorizationResult = (new LcfLxMunicipioQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // Recria a collection de EntitySearch
            List<EntitySearch> Searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Prepara a cláusula WHERE
            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            // Repassa os valores para replace caso sejam válidos
            var validSearchs = EntitySearch.ReplaceFieldToFilterDataKey(Searchs, typeof(LcfLxMunicipio), true);

            // Monta a query e faz o filtro
            ObjectContextExtensions.GetEntityQueryExpression(validSearchs, ref where, whereParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            var query = ObjectContext.LCF_LX_MUNICIPIO.Where(where, whereParameters.ToArray());

            var query2 = query.Select(entity0 => new LcfLxMunicipio() { 
                CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE, 
                DescMunicipio = entity0.DESC_MUNICIPIO, 
                IdMunicipio = entity0.ID_MUNICIPIO, 
                IdUf = entity0.ID_UF_FK
            });

            return query2;
        }
        [Ignore()]
        private void SetLcfLxUfBusinessFilter(ref IQueryable<LcfLxUf> query, List<EntitySearch> entitySearchList)
        {
            // Verifica se existe uma coleção de pesquisa informada e faz replace devido a condição de uso
            if (entitySearchList.Count > 0)
            {
                int index;
                string symbol;
                object rightValue;
                string rightValueString;

                // Filtro da propriedade FiltroRep
                foreach (var searchList in entitySearchList.Where(e => e.EntityName == "LcfLxUf"))
                {
                    // A field is matched either by its property name or by the exact projection
                    // text. Any change to the FiltroRep expression in the queries must be copied
                    // into this string, or the filter stops matching.
                    foreach (var expression in from e in searchList.Expressions
                                               where e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_UF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LCF_LX_UF.ID_UF)).Trim()")
                                               select e)
                    {
                        index = searchList.Expressions.IndexOf(expression);
                        // The filter expects the three entries Field, Operator and Value in this
                        // order. If fewer than two entries follow the field, or the order differs,
                        // the field is ignored.
                        if (index + 2 < searchList.Expressions.Count)
                        {
                            if (searchList.Expressions[index + 1].Name == "Operator" &&
                                searchList.Expressions[index + 2].Name == "Value")
                            {
                                symbol = searchList.Expressions[index + 1].Value.ToString();
                                rightValue = searchList.Expressions[index + 2].Value;

                                // An empty or null value adds no condition.
                                if (!rightValue.IsNullOrEmpty())
                                {
                                    if (symbol == "Like")
                                    {
                                        // Filtrar a coluna FiltroRep usando o operador "Like" fará com que ele imite o comportamento de um filtro SQL comum,
                                        // O que no caso do FiltroRep não faz sentido. Logo, é necessário alterar o tipo de filtro para o mesmo imitar o SQL
                                        rightValueString = rightValue.ToString();
                                        // Like patterns become string methods. "%12%" becomes
                                        // Contains "12", "%12" becomes EndsWith "12", and "12%" or
                                        // "12" with no wildcard becomes StartsWith "12".
                                        if (rightValueString.Right(1) == "%" && rightValueString.Left(1) == "%")
                                        {
                                            // Every "%" is removed, including any in the middle.
                                            // "1%2%" therefore searches for StartsWith "12".
                                            rightValueString = rightValueString.Replace("%", "");
                                            symbol = "Contains";
                                        }
                                        else if (rightValueString.Left(1) == "%")
                                        {
                                            rightValueString = rightValueString.Replace("%", "");
                                            symbol = "EndsWith";
                                        }
                                        else
                                        {
                                            rightValueString = rightValueString.Replace("%", "");
                                            symbol = "StartsWith";
                                        }

                                        rightValue = rightValueString;
                                    }

                                    // Operators other than these five add no condition, so
                                    // comparisons such as ">" on FiltroRep have no effect.
                                    switch (symbol)
                                    {
                                        case "==":
                                            var tmpFiltroRep1 = (string)rightValue;
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            var tmpFiltroRep2 = (string)rightValue;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            var tmpFiltroRep7 = (string)rightValue;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            var tmpFiltroRep8 = (string)rightValue;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            var tmpFiltroRep9 = (string)rightValue;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // Filtro da propriedade TabelaRep
                    foreach (var expression in from e in searchList.Expressions
                                               where e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LCF_LX_UF'")
                                               select e)
                    {
                        index = searchList.Expressions.IndexOf(expression);
                        if (index + 2 < searchList.Expressions.Count)
                        {
                            if (searchList.Expressions[index + 1].Name == "Operator" &&
                                searchList.Expressions[index + 2].Name == "Value")
                            {
                                symbol = searchList.Expressions[index + 1].Value.ToString();
                                rightValue = searchList.Expressions[index + 2].Value;

                                if (!rightValue.IsNullOrEmpty())
                                {
                                    if (symbol == "Like")
                                    {
                                        // Filtrar a coluna TabelaRep usando o operador "Like" fará com que ele imite o comportamento de um filtro SQL comum,
                                        // O que no caso do TabelaRep não faz sentido. Logo, é necessário alterar o tipo de filtro para o mesmo imitar o SQL
                                        rightValueString = rightValue.ToString();
                                        if (rightValueString.Right(1) == "%" && rightValueString.Left(1) == "%")
                                        {
                                            rightValueString = rightValueString.Replace("%", "");
                                            symbol = "Contains";
                                        }
                                        else if (rightValueString.Left(1) == "%")
                                        {
                                            rightValueString = rightValueString.Replace("%", "");
                                            symbol = "EndsWith";
                                        }
                                        else
                                        {
                                            rightValueString = rightValueString.Replace("%", "");
                                            symbol = "StartsWith";
                                        }

                                        rightValue = rightValueString;
                                    }

                                    switch (symbol)
                                    {
                                        case "==":
                                            var tmpTabelaRep1 = (string)rightValue;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            var tmpTabelaRep2 = (string)rightValue;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            var tmpTabelaRep7 = (string)rightValue;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            var tmpTabelaRep8 = (string)rightValue;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            var tmpTabelaRep9 = (string)rightValue;
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region "PagedResult"
        /// <summary>
        ///     Recupera os dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [LcfLxUfQueryCustomAuthorizationAuto()]
        [LcfLxUfQueryCustomAuthorization()]
        public IQueryable<LcfLxUf> GetJsonPagedLcfLxUf(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLcfLxUf(serializedEntitySearch, skip, take);
        }

        /// <summary>
        ///     Recupera os dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [LcfLxUfQueryCustomAuthorization()]
        [LcfLxUfQueryCustomAuthorizationAuto()]
        public IQueryable<LcfLxUf> GetPagedLcfLxUf(string serializedEntitySearch, int skip, int take) {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetPagedLcfLxUf,GetJsonPagedLcfLxUf,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var authorizationResult = (new LcfLxUfQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // Recria a collection de EntitySearch
            List<EntitySearch> Searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Prepara a cláusula WHERE
            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            // Repassa os valores para replace caso sejam válidos
            var validSearchs = EntitySearch.ReplaceFieldToFilterDataKey(Searchs, typeof(LcfLxUf), true);

            // Monta a query e faz o filtro
            ObjectContextExtensions.GetEntityQueryExpression(validSearchs, ref where, whereParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // Paging is ordered by the unique key ID_UF, so Skip and Take produce stable pages.
            // Example: skip 20, take 10 returns rows 21 to 30 by ID_UF.
            var query = ObjectContext.LCF_LX_UF.Where(where, whereParameters.ToArray()).OrderBy(entity0 => (entity0.ID_UF));

            var query2 = query.Select(entity0 => new LcfLxUf() { 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DescUf = entity0.DESC_UF, 
                IdPais = entity0.ID_PAIS, 
                IdUf = entity0.ID_UF, 
                LimiteNfceUf = entity0.LIMITE_NFCE_UF, 
                Uf = entity0.UF, 
                FiltroRep = "ID_UF=" + (SqlFunctions.StringConvert((decimal)entity0.ID_UF)).Trim(), 
                TabelaRep = "LCF_LX_UF"
            });

            // Realiza filtros de substituição
            SetLcfLxUfBusinessFilter(ref query2, Searchs);
            query2 = query2.Skip(skip).Take(take);

            LcfLxUf.OnSearching(ref query2, true, Searchs);
            return query2;
        }
        /// <summary>
        ///     Recupera os dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [LcfLxMunicipioQueryCustomAuthorizationAuto()]
        [LcfLxMunicipioQueryCustomAuthorization()]
        public IQueryable<LcfLxMunicipio> GetJsonPagedLcfLxMunicipio(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLcfLxMunicipio(serializedEntitySearch, skip, take);
        }

        /// <summary>
        ///     Recupera os dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [LcfLxMunicipioQueryCustomAuthorizationAuto()]
        [LcfLxMunicipioQueryCustomAuthorization()]
        public IQueryable<LcfLxMunicipio> GetPagedLcfLxMunicipio(string serializedEntitySearch, int skip, int take) {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetPagedLcfLxMunicipio,GetJsonPagedLcfLxMunicipio,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var authorizationResult = (new LcfLxMunicipioQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // Recria a collection de EntitySearch
            List<EntitySearch> Searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Prepara a cláusula WHERE
            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            // Repassa os valores para replace caso sejam válidos
            var validSearchs = EntitySearch.ReplaceFieldToFilterDataKey(Searchs, typeof(LcfLxMunicipio), true);

            // Monta a query e faz o filtro
            ObjectContextExtensions.GetEntityQueryExpression(validSearchs, ref where, whereParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // Municipalities are paged by ID_MUNICIPIO. Unpaged municipality queries have no
            // explicit order.
            var query = ObjectContext.LCF_LX_MUNICIPIO.Where(where, whereParameters.ToArray()).OrderBy(entity0 => (entity0.ID_MUNICIPIO));

            var query2 = query.Select(entity0 => new LcfLxMunicipio() { 
                CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE, 
                DescMunicipio = entity0.DESC_MUNICIPIO, 
                IdMunicipio = entity0.ID_MUNICIPIO, 
                IdUf = entity0.ID_UF_FK
            }).Skip(skip).Take(take);

            return query2;
        }
        /// <summary>
        ///     Recupera a quantidade de dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        [LcfLxUfQueryCustomAuthorization()]
        [LcfLxUfQueryCustomAuthorizationAuto()]
        public int GetLcfLxUfCounting(string serializedEntitySearch)
        {
            // Recria a collection de EntitySearch
            List<EntitySearch> Searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Prepara a cláusula WHERE
            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            // Repassa os valores para replace caso sejam válidos
            var validSearchs = EntitySearch.ReplaceFieldToFilterDataKey(Searchs, typeof(LcfLxUf), true);

            // Monta a query e faz o filtro
            ObjectContextExtensions.GetEntityQueryExpression(validSearchs, ref where, whereParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            var query = ObjectContext.LCF_LX_UF.Where(where, whereParameters.ToArray());

            // Counting does not run SetLcfLxUfBusinessFilter, and it ignores skip and take. With
            // FiltroRep or TabelaRep criteria, the count can be larger than what the queries
            // return.
            return query.Select(entity => 1).Count();
        }
        /// <summary>
        ///     Recupera a quantidade de dados da pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        [LcfLxMunicipioQueryCustomAuthorization()]
        [LcfLxMunicipioQueryCustomAuthorizationAuto()]
        public int GetLcfLxMunicipioCounting(string serializedEntitySearch)
        {
            // Recria a collection de EntitySearch
            List<EntitySearch> Searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Prepara a cláusula WHERE
            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            // Repassa os valores para replace caso sejam válidos
            var validSearchs = EntitySearch.ReplaceFieldToFilterDataKey(Searchs, typeof(LcfLxMunicipio), true);

            // Monta a query e faz o filtro
            ObjectContextExtensions.GetEntityQueryExpression(validSearchs, ref where, whereParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            var query = ObjectContext.LCF_LX_MUNICIPIO.Where(where, whereParameters.ToArray());

            return query.Select(entity => 1).Count();
        }
        #endregion

        #region "Operators: LcfLxUf"

        #region "Update"
        /// <summary>
        ///     Atualiza a entidade LcfLxUf
        /// </summary>
        [LcfLxUfUpdateCustomAuthorization()]
        [LcfLxUfUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLcfLxUf(LcfLxUf entity) {
            #region Autorização
            if (!IsSecure)
            {
                // Change methods compare against a single operation name. Any call made inside a
                // different operation, such as a batch submit, goes through the explicit
                // authorization.
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "UpdateLcfLxUf"))
                {
                    var authorizationResult = (new LcfLxUfUpdateCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // Updates pass a null original, so the whole entity is applied rather than a diff.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion

        #region "Insert"
        /// <summary>
        ///     Insere a entidade LcfLxUf
        /// </summary>
        [Insert()]
        [LcfLxUfInsertCustomAuthorization()]
        [LcfLxUfInsertCustomAuthorizationAuto()]
        public void InsertLcfLxUf(LcfLxUf entity) {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "InsertLcfLxUf"))
                {
                    var authorizationResult = (new LcfLxUfInsertCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion

        #region "Delete"
        /// <summary>
        ///     Deleta a entidade LcfLxUf
        /// </summary>
        [Delete()]
        [LcfLxUfDeleteCustomAuthorization()]
        [LcfLxUfDeleteCustomAuthorizationAuto()]
        public void DeleteLcfLxUf(LcfLxUf entity) {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "DeleteLcfLxUf"))
                {
                    var authorizationResult = (new LcfLxUfDeleteCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

        #endregion

        #region "Operators: LcfLxMunicipio"

        #region "Update"
        /// <summary>
        ///     Atualiza a entidade LcfLxMunicipio
        /// </summary>
        [LcfLxMunicipioUpdateCustomAuthorization()]
        [LcfLxMunicipioUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLcfLxMunicipio(LcfLxMunicipio entity) {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "UpdateLcfLxMunicipio"))
                {
                    var authorizationResult = (new LcfLxMunicipioUpdateCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // If the parent LcfLxUf is being deleted in this same change set, the child operation
            // is not applied. The same rule applies when inserting or deleting a child. A child
            // with no parent, or a call made with no change set, is always applied.
            if (entity.LcfLxUf.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LcfLxUf) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LcfLxUf);
            }
        }
        #endregion

        #region "Insert"
        /// <summary>
        ///     Insere a entidade LcfLxMunicipio
        /// </summary>
        [Insert()]
        [LcfLxMunicipioInsertCustomAuthorization()]
        [LcfLxMunicipioInsertCustomAuthorizationAuto()]
        public void InsertLcfLxMunicipio(LcfLxMunicipio entity) {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "InsertLcfLxMunicipio"))
                {
                    var authorizationResult = (new LcfLxMunicipioInsertCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            if (entity.LcfLxUf.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LcfLxUf) != ChangeOperation.Delete)
            {
                // The parent is passed so the child can be attached under it within the same
                // batch.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LcfLxUf);
            }
        }
        #endregion

        #region "Delete"
        /// <summary>
        ///     Deleta a entidade LcfLxMunicipio
        /// </summary>
        [Delete()]
        [LcfLxMunicipioDeleteCustomAuthorization()]
        [LcfLxMunicipioDeleteCustomAuthorizationAuto()]
        public void DeleteLcfLxMunicipio(LcfLxMunicipio entity) {
            #region Autorização
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "DeleteLcfLxMunicipio"))
                {
                    var authorizationResult = (new LcfLxMunicipioDeleteCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            // Deleting a child is skipped when its parent is also marked for deletion in this
            // change set. The child is then left to whatever the parent's deletion does.
            if (entity.LcfLxUf.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LcfLxUf) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LcfLxUf);
            }
        }
        #endregion

        #endregion
    }
}
