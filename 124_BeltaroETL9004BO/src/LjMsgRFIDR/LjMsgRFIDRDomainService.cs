using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices;
using MegaEpcMovLog = Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMovLog;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using IsolationLevel = System.Transactions.IsolationLevel;

namespace Beltaro.ETL9004.BO.LjMsgRFIDR
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Domain service for the MEGA_EPC_DETALHE and MEGA_EPC_MOV_LOG tables. Each public read or
    /// write has two authorization paths. When the call is the service operation itself, the
    /// attributes run through the framework. When it is a direct call from code, IsSecure and the
    /// auto attribute do the check. Once IsSecure is true on an instance, later calls on that same
    /// instance skip the check.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewLjMsgRFIDRDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjMsgRFIDRDomainServiceCustomAuthorization]
    public class LjMsgRFIDRDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        //Variável que controla quando os KeyMappings devem ser retornados, ou seja, se êste método está sendo chamado pelo SaveEntities.
        private bool _controlKeyMapping;

        // mantém lista de KeyMappings produzidos a partir dos ChanceSetEntry mantidos
        private readonly List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        //Mantém o datacontext, connection e CurrentChangeSet utilizado no momento para persistência dos dados
        private POS9508 dataContext;
        private string connectionString;

        //Controla quando o DomainDataContext já foi inicializado
        private bool _isInitialized;

        // ChangeSet em processamento no Submit atual
        private ChangeSet currentChangeSet;

        // Mantém o bloco de comandos a ser executado entre Submits(rios)
        // Dependendo do comportamento da transação, após o commit explícito, esta instância de scopo é liberada, nesse caso será necessário criar um novo blocos
        private TransactionScope transactionScope;

        /// <summary>
        /// True if AuthorizationHelper of custom Authorization was evaluated in the primary Authorization Class
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        ///  Exposes query strings and headers to DomainServices
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        public LjMsgRFIDRDomainService()
            : this("", null, null)
        {
        }

        public LjMsgRFIDRDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public LjMsgRFIDRDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjMsgRFIDRDomainService(POS9508 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        public LjMsgRFIDRDomainService(string connectionString, POS9508 dataContext, Dictionary<string,string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty entry list returns null, not an empty list, and no transaction is opened.
            if (changeSetEntries.Count == 0)
                return null;

            // The returned list is this same field instance. The next SaveEntities call clears it,
            // so callers must copy it if they keep it across calls.
            _keyMappings.Clear();
            // The flag makes Submit build key mappings. It is reset only after Submit returns
            // normally.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Guards against a second base initialization. SubmitData calls Initialize on every
            // call.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Replaces the framework authorization context with one built around this
                // instance, so authorization code can reach the service.
                base.AuthorizationContext = new AuthorizationContext( new LjMsgRFIDRServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override POS9508 CreateObjectContext()
        {
            // An injected context is reused as is and never gets the timeout or metadata refresh
            // below. Only a context created here gets them.
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9508(connectionString, Headers);
                // int.MaxValue seconds means commands run with no practical time limit.
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }
        
        /// <summary>
        /// Obtém o ChangeSet em questão
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Obtém o contexto do EDM em questão
        /// </summary>
        [Ignore]
        public POS9508 GetEDM()
        {
            return ObjectContext;
        }

        /// <summary>
        /// Aplica as alterações causadas por Triggers e Keys no banco a fim de refletir 
        /// essas mesmas alterações nas entidades locais
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Passes the context, the original entity and the operation so that values changed by
            // triggers or keys in the database are copied back to the local entity.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Permite realizar a persistência de uma única entidade sem a necessidade 
        /// de montar o ChangeSet
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is translated by name. Every ChangeOperation name used here must exist
            // in DomainOperation, or Enum.Parse throws ArgumentException.
            var changes = new []{new ChangeSetEntry(0, changedEntity, originalEntity,
                                                    (DomainOperation) Enum.Parse(typeof (DomainOperation), operation.ToString()))};
            
            // Initialize runs before Submit so the service context and authorization context exist
            // when the save starts. A second call is ignored by the guard.
            Initialize(context);
            Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Permite realizar a persistência de várias entidades sem a necessidade 
        /// de montar o ChangeSet
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without opening a transaction.
            if (entityChanges.Count == 0)
                return;

            var changes = new List<ChangeSetEntry>();
            // The loop index is used as the ChangeSetEntry id, so ids are unique and follow the
            // order of the list.
            for (var i = 0; i < entityChanges.Count; i++)
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            Initialize(context);
            Submit(new ChangeSet(changes));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked entities to unchanged after saving, so
            // a later SaveChanges does not write them again.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region Pré-Save

        /// <summary>
        /// Chamado antes de qualquer processamento do Save. Retornando false, o Submit é interrompido.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Chamado após a validação dos dados. Antes de passar para os algoritmos de Insert, Update e Delete
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Chamado após o Save das alterações, fora da transação.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        #endregion

        #region Pós Save

        /// <summary>
        /// Chamado após o inicio da transação
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Chamado após o Save realizado dentro da transação com as entidades.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        #endregion

        #region Submit

        /// <summary>
        /// Configura a série de operações que serão executadas 
        /// </summary>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Submits all changes in a modified entity set to the data store as a transaction.
        /// </summary>
        /// <param name="changeSet">The modified entity set.</param>
        /// <returns>true if all changes successfully submitted; otherwise, false.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            var lResult = false;
            try
            {
                // The adjusted set is stored before anything else, so that GetChangeSet returns it
                // to code running during the save, such as the insert, update and delete handlers
                // and the hooks.
                changeSet = currentChangeSet = AdjustHierarchyForSaving(changeSet);

                // A false result here returns before base.Submit runs. No transaction is opened,
                // and the finally block has no scope to dispose.
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);//Configura a série de operações que serão executadas
                
                //Realiza o save dos dados executando os algoritmos de insert, delete e update
                lResult = base.Submit(changeSet);//Esse Wrapper da classe base inclui todas as chamadas de trigger no Save  

                //Commit caso a transação ainda não tenha sido comitada
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realKeyValue = null;
                    object tempKeyValue = null;
                    var keyFieldName = string.Empty;

                    //Loop de todas as alterações realizadas
                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // The temporary key must be read before RefreshKeys overwrites it. Reading
                        // it after would give the new key for both values.
                        if (_controlKeyMapping) // Só será alterado _keyMappings quando vem do SaveEntities
                        {
                            // Only the first key property is mapped. For a composite key, the
                            // mapping carries just that one column.
                            keyFieldName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempKeyValue = changeSetEntry.Entity.GetPropertyValue(keyFieldName);
                        }

                        //Se a entidade deve ter suas chaves atualizadas após o Save, isso é realizado aqui!
                        if (changeSetEntry.Entity is Entity &&
                            changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Entity) changeSetEntry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys, so it holds the key stored by the database.
                            // For example, a client temp value of -1 and a database value of 42
                            // give TempValue -1, RealValue 42.
                            realKeyValue = changeSetEntry.Entity.GetPropertyValue(keyFieldName);
                            _keyMappings.Add(new DataKeyMapping
                                                 {
                                                     EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                                     RealValue = realKeyValue,
                                                     TempValue = tempKeyValue
                                                 });
                        }
                    }

                    // Já passou pelo mapeamento de keys, é hora de definir os dados no banco
                    OnTransactedChanges(changeSet);

                    // Grava no banco de dados e finaliza a transação. 
                    // Lembrem-se que, caso a exception abaixo venha a ocorrer, a SqlTransaction não será dada como CommitedTransaction,
                    // e sim como AbortedTransaction, pois há uma excessão dentro da transactedScope que será repassada posteriormente.
                    // Significado: Os dados não serão persistidos.
                    transactionScope.Complete();

                    /* Caso algo dê errado dentro da transação, é jogado uma excessão e o dispose do que está na finally é chamado na sequencia,
                     * dessa forma o banco será rollbacked. Caso tudo ocorra bem, a transação é completada (Complete) e os dados são persistidos. */
                }
                //Caso tudo ocorra bem, não realizará o rollback
            }
            catch (Exception e)
            {
                // The new DomainException gets e.InnerException as its inner exception, not e
                // itself, so the original exception's type and stack trace do not travel with it.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            { // Se ocorrer exception, a transação abortará. Portanto, de qq jeito vai dar o dispose para finalizar a transação
                // Dispose runs on both success and failure. Without a prior Complete, Dispose
                // aborts the transaction. Setting the field to null lets the next Submit's
                // PersistChangeSet create a fresh scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the transaction has ended and only when no exception was thrown. When
            // validation failed earlier, the method has already returned and this line is not
            // reached.
            this.OnSavedChanges(changeSet); //Método é chamado após o Save das alterações fora da Transaction

            return lResult;
        }

        /// <summary>
        /// Opens the scope inside base.Submit, so that every insert, update and delete of this
        /// change set runs in one ReadCommitted transaction. With Required, it joins an ambient
        /// transaction if one exists. The commit is deferred to Submit.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            //Criado uma transação com o POS9508
            transactionScope = new TransactionScope(
            TransactionScopeOption.Required,
            new TransactionOptions
            {
                IsolationLevel = IsolationLevel.ReadCommitted
            });

            // Runs after the scope exists, so work done in this hook is part of the same
            // transaction.
            OnTransactingChanges(ChangeSet); //Chama evento e inicia a transação

            //Método base com toda a parte de insert, update e delete das entidades
            var lResult = base.PersistChangeSet();

            //Chamado no método Submit
            //Caso a transação não seja completada haverá rollback

            return lResult;
        } 
        #endregion

        #region Busca Entidades

        #region Busca MetaData
        /// <summary>
        /// Realiza a busca os meta dados
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // The Json variant is marked as having no side effects and delegates to the variant
            // marked as having them, so each kind of client can call whichever fits its transport.
            // The result is the same.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Realiza a busca os meta dados
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // An unknown entity name returns a serialized empty list rather than an error.
            var metaDatas = new List<BeltaroEntityReferenceInfo>();

            // Both blocks test the name, so a value that passes both InList checks returns two
            // entries.
            if (entityName.InList("Beltaro.ETL9004.BO.LjMsgRFIDR.MegaEpcDetalhe"))
            {
                metaDatas.Add(
                    new BeltaroEntityReferenceInfo
                        {
                            ClassName = "MegaEpcDetalhe",
                            NameSpace = "Beltaro.ETL9004.BO.LjMsgRFIDR",
                            ParentClassName = null,
                            DisplayName = "MegaEpcDetalhe",
                            ClearMethodName = "ClearMegaEpcDetalhe",
                            QueryMethodName = "GetPagedMegaEpcDetalhe",
                            CountingMethodName = "GetMegaEpcDetalheCounting",
                            Properties =
                                Type.GetType("Beltaro.ETL9004.BO.LjMsgRFIDR.MegaEpcDetalhe").GetFunctionalPoints(false)
                        });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LjMsgRFIDR.MegaEpcMovLog"))
            {
                metaDatas.Add(
                    new BeltaroEntityReferenceInfo
                        {
                            ClassName = "MegaEpcMovLog",
                            NameSpace = "Beltaro.ETL9004.BO.LjMsgRFIDR",
                            ParentClassName = null,
                            DisplayName = "MegaEpcMovLog",
                            ClearMethodName = "ClearMegaEpcMovLog",
                            QueryMethodName = "GetPagedMegaEpcMovLog",
                            CountingMethodName = "GetMegaEpcMovLogCounting",
                            Properties =
                                Type.GetType("Beltaro.ETL9004.BO.LjMsgRFIDR.MegaEpcMovLog").GetFunctionalPoints(false)
                        });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaDatas);
        }

        #endregion

        #region Clear
        /// <summary>
        /// Criado para ser utilizado pelos clientes SILVERLIGHT ou WINFORM para criar uma nova entidade inicializando com os valores defaults existentes no database.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MegaEpcDetalhe> ClearJsonMegaEpcDetalhe()
        {
            return ClearMegaEpcDetalhe();
        }

        /// <summary>
        /// Criado para ser utilizado pelos clientes SILVERLIGHT ou WINFORM para criar uma nova entidade inicializando com os valores defaults existentes no database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MegaEpcDetalhe> ClearMegaEpcDetalhe()
        {
            // A single new instance is returned, carrying whatever defaults its constructor sets.
            return new List<MegaEpcDetalhe> { new MegaEpcDetalhe() };
        }

        /// <summary>
        /// Criado para ser utilizado pelos clientes SILVERLIGHT ou WINFORM para criar uma nova entidade inicializando com os valores defaults existentes no database.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MegaEpcMovLog> ClearJsonMegaEpcMovLog()
        {
            return ClearMegaEpcMovLog();
        }

        /// <summary>
        /// Criado para ser utilizado pelos clientes SILVERLIGHT ou WINFORM para criar uma nova entidade inicializando com os valores defaults existentes no database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MegaEpcMovLog> ClearMegaEpcMovLog()
        {
            // A single new instance is returned, carrying whatever defaults its constructor sets.
            return new List<MegaEpcMovLog> { new MegaEpcMovLog() };
        }
        #endregion

        #region Busca Entidades
        /// <summary>
        /// Delegates to GetMegaEpcDetalhe. When this is the called operation, its name is in the
        /// list GetMegaEpcDetalhe checks, so the auto authorization is not repeated there.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MegaEpcDetalheQueryCustomAuthorizationAuto]
        [MegaEpcDetalheQueryCustomAuthorization]
        public IQueryable<MegaEpcDetalhe> GetJsonMegaEpcDetalhe()
        {
            return GetMegaEpcDetalhe();
        }

        ///<summary>
        /// Obtém todas as entidades do tipo MegaEpcDetalhe
        ///</summary>
        [MegaEpcDetalheQueryCustomAuthorization]
        [MegaEpcDetalheQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcDetalhe> GetMegaEpcDetalhe()
        {
            //Verificar se proteção já não aconteceu, caso tenha ocorrido então, 
            //não executa novamente o metodo.
            if (!IsSecure)
            {
                //Executa a validação de segurança apartir do método original 
                //que pode ter sido sobrecarregado por um partial class.
                //Esta condição evita recursividade sem salvar as alterações do banco de dados
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetMegaEpcDetalhe,GetJsonMegaEpcDetalhe,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Reached when the method is called directly, not as its own service
                    // operation, so the framework attributes did not run for it. The auto
                    // attribute is run by hand.
                    var allDomain = new MegaEpcDetalheQueryCustomAuthorizationAutoAttribute();
                    var resultDomainService = allDomain.Authorize(this);

                    if (resultDomainService != AuthorizationResult.Allowed)
                                throw new DomainException(resultDomainService.ErrorMessage);

                    // Set only after a successful check. A failed check throws and leaves IsSecure
                    // false.
                    IsSecure = true;
                }
            }

            // The query is built but not executed. Execution happens when the caller enumerates
            // it, which requires the context to still be open.
            ObjectSet<Beltaro.POS9508.EDM.MEGA_EPC_DETALHE> objectContext = ObjectContext.MEGA_EPC_DETALHE;

            // FiltroRep is built per row as "EPC=" followed by the EPC value, for example
            // "EPC=ABC123". TabelaRep is the table name as a constant. These are the two fields
            // that SetMegaEpcDetalheBusinessFilter can filter on.
            var qr = objectContext.Select(entity0 => new MegaEpcDetalhe()
{
CodFilial = entity0.COD_FILIAL,
CorMaterial = entity0.COR_MATERIAL,
CorProduto = entity0.COR_PRODUTO,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
Ean13 = entity0.EAN13,
Epc = entity0.EPC,
IdEpc = entity0.ID_EPC,
Inativo = entity0.INATIVO,
Material = entity0.MATERIAL,
Produto = entity0.PRODUTO,
Serial = entity0.SERIAL,
Tamanho = entity0.TAMANHO,
UltimoTipoMov = entity0.ULTIMO_TIPO_MOV,
FiltroRep = "EPC=" + entity0.EPC,
TabelaRep = "MEGA_EPC_DETALHE"
});

            // The flag is false on this path. The NoAssociations and paged queries pass true. No
            // search list is given here.
            MegaEpcDetalhe.OnSearching(ref qr, false, null);
            return qr;
        }

        [Query(HasSideEffects = false)]
        [MegaEpcDetalheQueryCustomAuthorizationAuto]
        [MegaEpcDetalheQueryCustomAuthorization]
        public IQueryable<MegaEpcDetalhe> GetJsonMegaEpcDetalheNoAssociations()
        {
            return GetMegaEpcDetalheNoAssociations();
        }

        ///<summary>
        /// Obtém todas as entidades do tipo MegaEpcDetalhe
        ///</summary>
        [MegaEpcDetalheQueryCustomAuthorization]
        [MegaEpcDetalheQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcDetalhe> GetMegaEpcDetalheNoAssociations()
        {
            //Verificar se proteção já não aconteceu, caso tenha ocorrido então, 
            //não executa novamente o metodo.
            if (!IsSecure)
            {
                //Executa a validação de segurança apartir do método original 
                //que pode ter sido sobrecarregado por um partial class.
                //Esta condição evita recursividade sem salvar as alterações do banco de dados
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetMegaEpcDetalheNoAssociations,GetJsonMegaEpcDetalheNoAssociations,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var allDomain = new MegaEpcDetalheQueryCustomAuthorizationAutoAttribute();
                    var resultDomainService = allDomain.Authorize(this);

                    if (resultDomainService != AuthorizationResult.Allowed)
                                throw new DomainException(resultDomainService.ErrorMessage);

                    IsSecure = true;
                }
            }

            ObjectSet<Beltaro.POS9508.EDM.MEGA_EPC_DETALHE> objectContext = ObjectContext.MEGA_EPC_DETALHE;

            var qr = objectContext.Select(entity0 => new MegaEpcDetalhe()
{
CodFilial = entity0.COD_FILIAL,
CorMaterial = entity0.COR_MATERIAL,
CorProduto = entity0.COR_PRODUTO,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
Ean13 = entity0.EAN13,
Epc = entity0.EPC,
IdEpc = entity0.ID_EPC,
Inativo = entity0.INATIVO,
Material = entity0.MATERIAL,
Produto = entity0.PRODUTO,
Serial = entity0.SERIAL,
Tamanho = entity0.TAMANHO,
UltimoTipoMov = entity0.ULTIMO_TIPO_MOV,
FiltroRep = "EPC=" + entity0.EPC,
TabelaRep = "MEGA_EPC_DETALHE"
});

            // true marks the query as a no-associations query for OnSearching.
            MegaEpcDetalhe.OnSearching(ref qr, true, null);
            return qr;
        }
        #endregion
        
        #region Busca Entidades
        [Query(HasSideEffects = false)]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        [MegaEpcMovLogQueryCustomAuthorization]
        public IQueryable<MegaEpcMovLog> GetJsonMegaEpcMovLog()
        {
            return GetMegaEpcMovLog();
        }

        ///<summary>
        /// Obtém todas as entidades do tipo MegaEpcMovLog
        ///</summary>
        [MegaEpcMovLogQueryCustomAuthorization]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcMovLog> GetMegaEpcMovLog()
        {
            //Verificar se proteção já não aconteceu, caso tenha ocorrido então, 
            //não executa novamente o metodo.
            if (!IsSecure)
            {
                //Executa a validação de segurança apartir do método original 
                //que pode ter sido sobrecarregado por um partial class.
                //Esta condição evita recursividade sem salvar as alterações do banco de dados
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetMegaEpcMovLog,GetJsonMegaEpcMovLog,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var allDomain = new MegaEpcMovLogQueryCustomAuthorizationAutoAttribute();
                    var resultDomainService = allDomain.Authorize(this);

                    if (resultDomainService != AuthorizationResult.Allowed)
                                throw new DomainException(resultDomainService.ErrorMessage);

                    IsSecure = true;
                }
            }

            ObjectSet<Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG> objectContext = ObjectContext.MEGA_EPC_MOV_LOG;

            // FiltroRep is "ID_LOG=" plus ID_LOG, for example "ID_LOG=15". TabelaRep is the table
            // name as a constant.
            var qr = objectContext.Select(entity0 => new MegaEpcMovLog()
{
Chave = entity0.CHAVE,
CodFilial = entity0.COD_FILIAL,
Conteudo = entity0.CONTEUDO,
Data = entity0.DATA,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
IdLog = entity0.ID_LOG,
Tipo = entity0.TIPO,
Usuario = entity0.USUARIO,
FiltroRep = "ID_LOG=" + entity0.ID_LOG,
TabelaRep = "MEGA_EPC_MOV_LOG"
});

            // The flag is false here. The NoAssociations and paged queries pass true.
            MegaEpcMovLog.OnSearching(ref qr, false, null);
            return qr;
        }

        [Query(HasSideEffects = false)]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        [MegaEpcMovLogQueryCustomAuthorization]
        public IQueryable<MegaEpcMovLog> GetJsonMegaEpcMovLogNoAssociations()
        {
            return GetMegaEpcMovLogNoAssociations();
        }

        ///<summary>
        /// Obtém todas as entidades do tipo MegaEpcMovLog
        ///</summary>
        [MegaEpcMovLogQueryCustomAuthorization]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcMovLog> GetMegaEpcMovLogNoAssociations()
        {
            //Verificar se proteção já não aconteceu, caso tenha ocorrido então, 
            //não executa novamente o metodo.
            if (!IsSecure)
            {
                //Executa a validação de segurança apartir do método original 
                //que pode ter sido sobrecarregado por um partial class.
                //Esta condição evita recursividade sem salvar as alterações do banco de dados
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetMegaEpcMovLogNoAssociations,GetJsonMegaEpcMovLogNoAssociations,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var allDomain = new MegaEpcMovLogQueryCustomAuthorizationAutoAttribute();
                    var resultDomainService = allDomain.Authorize(this);

                    if (resultDomainService != AuthorizationResult.Allowed)
                                throw new DomainException(resultDomainService.ErrorMessage);

                    IsSecure = true;
                }
            }

            ObjectSet<Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG> objectContext = ObjectContext.MEGA_EPC_MOV_LOG;

            var qr = objectContext.Select(entity0 => new MegaEpcMovLog()
{
Chave = entity0.CHAVE,
CodFilial = entity0.COD_FILIAL,
Conteudo = entity0.CONTEUDO,
Data = entity0.DATA,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
IdLog = entity0.ID_LOG,
Tipo = entity0.TIPO,
Usuario = entity0.USUARIO,
FiltroRep = "ID_LOG=" + entity0.ID_LOG,
TabelaRep = "MEGA_EPC_MOV_LOG"
});

            MegaEpcMovLog.OnSearching(ref qr, true, null);
            return qr;
        }
        #endregion
                
        #endregion

        #region Implementação da Interface IDataSearch
        #region Criação de métodos de search genéricos
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is stored under the Guid text, so the ById queries can look it
            // up later. The 8 is passed to the cache helper as is.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removing the entry makes later ById calls with this Guid run with no filter.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        #endregion

        #region Métodos principais que constroem as queries com por entitySearchDefinitionId
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcDetalhe> GetMegaEpcDetalheByEntitySearchId(Guid entitySearchId)
        {
            // When the entry is missing, or is not a string, "as string" gives null. A null or
            // empty search builds no filter, so all rows are returned.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMegaEpcDetalheByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcDetalhe> GetMegaEpcDetalheByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMegaEpcDetalheByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcMovLog> GetMegaEpcMovLogByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMegaEpcMovLogByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcMovLog> GetMegaEpcMovLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMegaEpcMovLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #region Métodos principais que constroem as queries com por query by example (QBE)
        [Ignore]
        public IEnumerable<MegaEpcDetalhe> GetMegaEpcDetalheByExample(MegaEpcDetalhe entity)
        {
            // The example entity is turned into a search list and serialized, so that it goes
            // through the same parsing and filtering path as a client search string.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMegaEpcDetalheByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MegaEpcDetalhe> GetMegaEpcDetalheByExampleNoAssociations(MegaEpcDetalhe entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMegaEpcDetalheByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MegaEpcMovLog> GetMegaEpcMovLogByExample(MegaEpcMovLog entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMegaEpcMovLogByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MegaEpcMovLog> GetMegaEpcMovLogByExampleNoAssociations(MegaEpcMovLog entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMegaEpcMovLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #region Métodos secundários que constroem as queries com por query by example (QBE)
    

        /// <summary>
        /// Obtém todas entidades do tipo MegaEpcDetalhe pelo uso do Data Search.
        /// Exemplo de uso:
		///		WHERE (it.[PAR_P2] = @p2)
		///		ORDER BY it.[PAR_P1]
        /// </summary>
        /// <param name="serializedEntitySearch">Janela contendo seus controles e binds que serão transformados em string</param>
        [Query(HasSideEffects = false)]
        [MegaEpcDetalheQueryCustomAuthorization]
        [MegaEpcDetalheQueryCustomAuthorizationAuto]
        public IQueryable<MegaEpcDetalhe> GetJsonMegaEpcDetalheByEntitySearch(string serializedEntitySearch)
        {
            return GetMegaEpcDetalheByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Obtém todas entidades do tipo MegaEpcDetalhe pelo uso do Data Search.
        /// Exemplo de uso:
		///		WHERE (it.[PAR_P2] = @p2)
		///		ORDER BY it.[PAR_P1]
        /// </summary>
        /// <param name="serializedEntitySearch">Janela contendo seus controles e binds que serão transformados em string</param>
        [MegaEpcDetalheQueryCustomAuthorization]
        [MegaEpcDetalheQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcDetalhe> GetMegaEpcDetalheByEntitySearch(string serializedEntitySearch)
        {
            //Verificar se proteção já não aconteceu, caso tenha ocorrido então, 
            //não executa novamente o metodo.
            if (!IsSecure)
            {
                //Executa a validação de segurança apartir do método original 
                //que pode ter sido sobrecarregado por um partial class.
                //Esta condição evita recursividade sem salvar as alterações do banco de dados
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetMegaEpcDetalheByEntitySearch,GetJsonMegaEpcDetalheByEntitySearch,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var allDomain = new MegaEpcDetalheQueryCustomAuthorizationAutoAttribute();
                    var resultDomainService = allDomain.Authorize(this);

                    if (resultDomainService != AuthorizationResult.Allowed)
                                throw new DomainException(resultDomainService.ErrorMessage);

                    IsSecure = true;
                }
            }

            // A null or empty search string gives an empty list. That produces no filter text and
            // no business filters, so every row matches.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty()
                                       ? new List<EntitySearch>()
                                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var objParameters = new List<ObjectParameter>();
            // The key field named in the search is replaced by its data collection expression when
            // one exists, before the Entity SQL text is built.
            var entityQuerySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MegaEpcDetalhe), true);
            // substitui o nome do campo chave da pesquisa pela expressão da DataCollection se houver alguma
            entityQuerySearchFilter.GetEntityQueryExpression(ref filter, objParameters, "", "it", 0);
            // Where(string) needs a predicate, so an empty filter becomes "true" and matches every
            // row.
            if (filter.IsNullOrEmpty()) filter = "true";

            ObjectSet<Beltaro.POS9508.EDM.MEGA_EPC_DETALHE> objectContext = ObjectContext.MEGA_EPC_DETALHE;
			// The filter text and its parameters must match. Each parameter named in the text has
			// to be in the array, or the query fails when it runs.
			ObjectQuery<Beltaro.POS9508.EDM.MEGA_EPC_DETALHE> objectQuery = objectContext.Where(filter, objParameters.ToArray());

            var qr = objectQuery.Select(entity0 => new MegaEpcDetalhe()
{
CodFilial = entity0.COD_FILIAL,
CorMaterial = entity0.COR_MATERIAL,
CorProduto = entity0.COR_PRODUTO,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
Ean13 = entity0.EAN13,
Epc = entity0.EPC,
IdEpc = entity0.ID_EPC,
Inativo = entity0.INATIVO,
Material = entity0.MATERIAL,
Produto = entity0.PRODUTO,
Serial = entity0.SERIAL,
Tamanho = entity0.TAMANHO,
UltimoTipoMov = entity0.ULTIMO_TIPO_MOV,
FiltroRep = "EPC=" + entity0.EPC,
TabelaRep = "MEGA_EPC_DETALHE"
});

            // The business filters go after the projection, because FiltroRep and TabelaRep exist
            // only on the projected type and not in the table.
            SetMegaEpcDetalheBusinessFilter(ref qr, entitySearchList);
            MegaEpcDetalhe.OnSearching(ref qr, false, entitySearchList);
            return qr;
        }
        
        /// <summary>
        /// Obtém todas entidades do tipo MegaEpcDetalhe pelo uso do Data Search.
        /// Exemplo de uso:
		///		WHERE (it.[PAR_P2] = @p2)
		///		ORDER BY it.[PAR_P1]
        /// </summary>
        /// <param name="serializedEntitySearch">Janela contendo seus controles e binds que serão transformados em string</param>
        [Query(HasSideEffects = false)]
        [MegaEpcDetalheQueryCustomAuthorizationAuto]
        [MegaEpcDetalheQueryCustomAuthorization]
        public IQueryable<MegaEpcDetalhe> GetJsonMegaEpcDetalheByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMegaEpcDetalheByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Obtém todas entidades do tipo MegaEpcDetalhe pelo uso do Data Search.
        /// Exemplo de uso:
		///		WHERE (it.[PAR_P2] = @p2)
		///		ORDER BY it.[PAR_P1]
        /// </summary>
        /// <param name="serializedEntitySearch">Janela contendo seus controles e binds que serão transformados em string</param>
        [MegaEpcDetalheQueryCustomAuthorization]
        [MegaEpcDetalheQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcDetalhe> GetMegaEpcDetalheByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            //Verificar se proteção já não aconteceu, caso tenha ocorrido então, 
            //não executa novamente o metodo.
            if (!IsSecure)
            {
                //Executa a validação de segurança apartir do método original 
                //que pode ter sido sobrecarregado por um partial class.
                //Esta condição evita recursividade sem salvar as alterações do banco de dados
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetMegaEpcDetalheByEntitySearchNoAssociations,GetJsonMegaEpcDetalheByEntitySearchNoAssociations,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var allDomain = new MegaEpcDetalheQueryCustomAuthorizationAutoAttribute();
                    var resultDomainService = allDomain.Authorize(this);

                    if (resultDomainService != AuthorizationResult.Allowed)
                                throw new DomainException(resultDomainService.ErrorMessage);

                    IsSecure = true;
                }
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty()
                                       ? new List<EntitySearch>()
                                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var objParameters = new List<ObjectParameter>();
            var entityQuerySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MegaEpcDetalhe), true);
            // substitui o nome do campo chave da pesquisa pela expressão da DataCollection se houver alguma
            entityQuerySearchFilter.GetEntityQueryExpression(ref filter, objParameters, "", "it", 0);
            // An empty filter becomes "true", so all rows match.
            if (filter.IsNullOrEmpty()) filter = "true";

            ObjectSet<Beltaro.POS9508.EDM.MEGA_EPC_DETALHE> objectContext = ObjectContext.MEGA_EPC_DETALHE;
			ObjectQuery<Beltaro.POS9508.EDM.MEGA_EPC_DETALHE> objectQuery = objectContext.Where(filter, objParameters.ToArray());

            var qr = objectQuery.Select(entity0 => new MegaEpcDetalhe()
{
CodFilial = entity0.COD_FILIAL,
CorMaterial = entity0.COR_MATERIAL,
CorProduto = entity0.COR_PRODUTO,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
Ean13 = entity0.EAN13,
Epc = entity0.EPC,
IdEpc = entity0.ID_EPC,
Inativo = entity0.INATIVO,
Material = entity0.MATERIAL,
Produto = entity0.PRODUTO,
Serial = entity0.SERIAL,
Tamanho = entity0.TAMANHO,
UltimoTipoMov = entity0.ULTIMO_TIPO_MOV,
FiltroRep = "EPC=" + entity0.EPC,
TabelaRep = "MEGA_EPC_DETALHE"
});

            SetMegaEpcDetalheBusinessFilter(ref qr, entitySearchList);
            MegaEpcDetalhe.OnSearching(ref qr, true, entitySearchList);
            return qr;
        }


        /// <summary>
        /// Aplica à query os filtros de pesquisa sobre os campos calculados de MegaEpcDetalhe (FiltroRep e TabelaRep).
        /// </summary>
        [Ignore]
        void SetMegaEpcDetalheBusinessFilter(ref IQueryable<MegaEpcDetalhe> query, List<EntitySearch> entitySearchList)
        {
        // Only search entries whose EntityName is "MegaEpcDetalhe" apply. An empty search list
        // leaves the query unchanged.
        foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "MegaEpcDetalhe"))
        {

                    // The field can arrive under its property name or under the expression form of
                    // the computed column. Both forms are matched here, and each matching entry
                    // adds one more Where, so the conditions combine with AND.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'EPC=' + MEGA_EPC_DETALHE.EPC")))
                    {
                        // Confere se há pelo menos 2 itens na lista depois da coluna relacionada ao campo da entidade (Operator, Value)
                        var pos = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // An expression is used only when the Field entry is followed directly by
                        // an Operator entry and then a Value entry. The pos + 2 bound stops
                        // indexing past the end of the list when the Field entry is last or next
                        // to last.
                        if (
                            pos + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[pos + 1].Name == "Operator" &&
                            entitySearch.Expressions[pos + 2].Name == "Value"
                            )
                        {
                            var lOperator = entitySearch.Expressions[pos + 1].Value.ToString();
                            var lValue = entitySearch.Expressions[pos + 2].Value;
                            if (!lValue.IsNullOrEmpty())
                            {
                            // Converte o like em uma expressão que o entity framework reconheça para exemplificar os diferentes comportamentos entre StartsWith, EndsWith e Contais
                            if (lOperator == "Like")
                            {
                                var filterValue = lValue.ToString();
                                // Maps a Like value to a string method by where the % signs sit.
                                // "%abc%" becomes Contains "abc", "%abc" becomes EndsWith "abc",
                                // and "abc%" or "abc" becomes StartsWith "abc". A lone "%" matches
                                // both the first and the last character test, so it becomes
                                // Contains "", which keeps every row with a non-null value.
                                if (filterValue.Right(1) == "%" && filterValue.Left(1) == "%")
                                {
                                    // Replace removes every %, including ones in the middle, so
                                    // "a%b%" turns into StartsWith "ab" rather than a pattern with
                                    // a gap.
                                    filterValue = filterValue.Replace("%", "");
                                    lOperator = "Contains";
                                }
                                else if (filterValue.Left(1) == "%")
                                {
                                    filterValue = filterValue.Replace("%", "");
                                    lOperator = "EndsWith";
                                }
                                else
                                {
                                    filterValue = filterValue.Replace("%", "");
                                    lOperator = "StartsWith";
                                }
                                lValue = filterValue;
                            }
                                // Only ==, !=, Contains, StartsWith and EndsWith add a condition.
                                // Any other operator leaves the query as it is, with no error
                                // raised.
                                switch (lOperator)
                                {
                                    case "==":
                                        // The cast throws InvalidCastException when the Value
                                        // expression holds something other than a string, for
                                        // example a number.
                                        var tmpFiltroRep1 = (string) (lValue);
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (string) (lValue);
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        var tmpFiltroRep7 = (string) (lValue);
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string) (lValue);
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string) (lValue);
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // TabelaRep is the constant "MEGA_EPC_DETALHE" on every row. A condition on it
                    // therefore either keeps all rows or removes all of them.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'MEGA_EPC_DETALHE'")))
                    {
                        // Confere se há pelo menos 2 itens na lista depois da coluna relacionada ao campo da entidade (Operator, Value)
                        var pos = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (
                            pos + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[pos + 1].Name == "Operator" &&
                            entitySearch.Expressions[pos + 2].Name == "Value"
                            )
                        {
                            var lOperator = entitySearch.Expressions[pos + 1].Value.ToString();
                            var lValue = entitySearch.Expressions[pos + 2].Value;
                            if (!lValue.IsNullOrEmpty())
                            {
                            // Converte o like em uma expressão que o entity framework reconheça para exemplificar os diferentes comportamentos entre StartsWith, EndsWith e Contais
                            if (lOperator == "Like")
                            {
                                var filterValue = lValue.ToString();
                                if (filterValue.Right(1) == "%" && filterValue.Left(1) == "%")
                                {
                                    filterValue = filterValue.Replace("%", "");
                                    lOperator = "Contains";
                                }
                                else if (filterValue.Left(1) == "%")
                                {
                                    filterValue = filterValue.Replace("%", "");
                                    lOperator = "EndsWith";
                                }
                                else
                                {
                                    filterValue = filterValue.Replace("%", "");
                                    lOperator = "StartsWith";
                                }
                                lValue = filterValue;
                            }
                                switch (lOperator)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = (string) (lValue);
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (string) (lValue);
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (string) (lValue);
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string) (lValue);
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string) (lValue);
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
        }
        }
    

        /// <summary>
        /// Obtém todas entidades do tipo MegaEpcMovLog pelo uso do Data Search.
        /// Exemplo de uso:
		///		WHERE (it.[PAR_P2] = @p2)
		///		ORDER BY it.[PAR_P1]
        /// </summary>
        /// <param name="serializedEntitySearch">Janela contendo seus controles e binds que serão transformados em string</param>
        [Query(HasSideEffects = false)]
        [MegaEpcMovLogQueryCustomAuthorization]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        public IQueryable<MegaEpcMovLog> GetJsonMegaEpcMovLogByEntitySearch(string serializedEntitySearch)
        {
            return GetMegaEpcMovLogByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Obtém todas entidades do tipo MegaEpcMovLog pelo uso do Data Search.
        /// Exemplo de uso:
		///		WHERE (it.[PAR_P2] = @p2)
		///		ORDER BY it.[PAR_P1]
        /// </summary>
        /// <param name="serializedEntitySearch">Janela contendo seus controles e binds que serão transformados em string</param>
        [MegaEpcMovLogQueryCustomAuthorization]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcMovLog> GetMegaEpcMovLogByEntitySearch(string serializedEntitySearch)
        {
            //Verificar se proteção já não aconteceu, caso tenha ocorrido então, 
            //não executa novamente o metodo.
            if (!IsSecure)
            {
                //Executa a validação de segurança apartir do método original 
                //que pode ter sido sobrecarregado por um partial class.
                //Esta condição evita recursividade sem salvar as alterações do banco de dados
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetMegaEpcMovLogByEntitySearch,GetJsonMegaEpcMovLogByEntitySearch,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var allDomain = new MegaEpcMovLogQueryCustomAuthorizationAutoAttribute();
                    var resultDomainService = allDomain.Authorize(this);

                    if (resultDomainService != AuthorizationResult.Allowed)
                                throw new DomainException(resultDomainService.ErrorMessage);

                    IsSecure = true;
                }
            }

            // A null or empty string gives an empty search list, so no filter applies.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty()
                                       ? new List<EntitySearch>()
                                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var objParameters = new List<ObjectParameter>();
            var entityQuerySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MegaEpcMovLog), true);
            // substitui o nome do campo chave da pesquisa pela expressão da DataCollection se houver alguma
            entityQuerySearchFilter.GetEntityQueryExpression(ref filter, objParameters, "", "it", 0);
            // Where(string) needs a predicate, so an empty filter becomes "true" and matches every
            // row.
            if (filter.IsNullOrEmpty()) filter = "true";

            ObjectSet<Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG> objectContext = ObjectContext.MEGA_EPC_MOV_LOG;
			ObjectQuery<Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG> objectQuery = objectContext.Where(filter, objParameters.ToArray());

            var qr = objectQuery.Select(entity0 => new MegaEpcMovLog()
{
Chave = entity0.CHAVE,
CodFilial = entity0.COD_FILIAL,
Conteudo = entity0.CONTEUDO,
Data = entity0.DATA,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
IdLog = entity0.ID_LOG,
Tipo = entity0.TIPO,
Usuario = entity0.USUARIO,
FiltroRep = "ID_LOG=" + entity0.ID_LOG,
TabelaRep = "MEGA_EPC_MOV_LOG"
});

            // Applied after the projection because FiltroRep and TabelaRep exist only on
            // MegaEpcMovLog.
            SetMegaEpcMovLogBusinessFilter(ref qr, entitySearchList);
            MegaEpcMovLog.OnSearching(ref qr, false, entitySearchList);
            return qr;
        }
        
        /// <summary>
        /// Obtém todas entidades do tipo MegaEpcMovLog pelo uso do Data Search.
        /// Exemplo de uso:
		///		WHERE (it.[PAR_P2] = @p2)
		///		ORDER BY it.[PAR_P1]
        /// </summary>
        /// <param name="serializedEntitySearch">Janela contendo seus controles e binds que serão transformados em string</param>
        [Query(HasSideEffects = false)]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        [MegaEpcMovLogQueryCustomAuthorization]
        public IQueryable<MegaEpcMovLog> GetJsonMegaEpcMovLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMegaEpcMovLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Obtém todas entidades do tipo MegaEpcMovLog pelo uso do Data Search.
        /// Exemplo de uso:
		///		WHERE (it.[PAR_P2] = @p2)
		///		ORDER BY it.[PAR_P1]
        /// </summary>
        /// <param name="serializedEntitySearch">Janela contendo seus controles e binds que serão transformados em string</param>
        [MegaEpcMovLogQueryCustomAuthorization]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcMovLog> GetMegaEpcMovLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            //Verificar se proteção já não aconteceu, caso tenha ocorrido então, 
            //não executa novamente o metodo.
            if (!IsSecure)
            {
                //Executa a validação de segurança apartir do método original 
                //que pode ter sido sobrecarregado por um partial class.
                //Esta condição evita recursividade sem salvar as alterações do banco de dados
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetMegaEpcMovLogByEntitySearchNoAssociations,GetJsonMegaEpcMovLogByEntitySearchNoAssociations,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var allDomain = new MegaEpcMovLogQueryCustomAuthorizationAutoAttribute();
                    var resultDomainService = allDomain.Authorize(this);

                    if (resultDomainService != AuthorizationResult.Allowed)
                                throw new DomainException(resultDomainService.ErrorMessage);

                    IsSecure = true;
                }
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty()
                                       ? new List<EntitySearch>()
                                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var objParameters = new List<ObjectParameter>();
            var entityQuerySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MegaEpcMovLog), true);
            // substitui o nome do campo chave da pesquisa pela expressão da DataCollection se houver alguma
            entityQuerySearchFilter.GetEntityQueryExpression(ref filter, objParameters, "", "it", 0);
            if (filter.IsNullOrEmpty()) filter = "true";

            ObjectSet<Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG> objectContext = ObjectContext.MEGA_EPC_MOV_LOG;
			ObjectQuery<Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG> objectQuery = objectContext.Where(filter, objParameters.ToArray());

            var qr = objectQuery.Select(entity0 => new MegaEpcMovLog()
{
Chave = entity0.CHAVE,
CodFilial = entity0.COD_FILIAL,
Conteudo = entity0.CONTEUDO,
Data = entity0.DATA,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
IdLog = entity0.ID_LOG,
Tipo = entity0.TIPO,
Usuario = entity0.USUARIO,
FiltroRep = "ID_LOG=" + entity0.ID_LOG,
TabelaRep = "MEGA_EPC_MOV_LOG"
});

            SetMegaEpcMovLogBusinessFilter(ref qr, entitySearchList);
            MegaEpcMovLog.OnSearching(ref qr, true, entitySearchList);
            return qr;
        }


        /// <summary>
        /// Aplica à query os filtros de pesquisa sobre os campos calculados de MegaEpcMovLog (FiltroRep e TabelaRep).
        /// </summary>
        [Ignore]
        void SetMegaEpcMovLogBusinessFilter(ref IQueryable<MegaEpcMovLog> query, List<EntitySearch> entitySearchList)
        {
        // Only search entries whose EntityName is "MegaEpcMovLog" apply. An empty list leaves the
        // query unchanged.
        foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "MegaEpcMovLog"))
        {

                    // FiltroRep here is "ID_LOG=" followed by the ID_LOG value, for example
                    // "ID_LOG=7". The field can be named by the property or by that expression,
                    // and each match adds one condition joined with AND.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_LOG=' + MEGA_EPC_MOV_LOG.ID_LOG")))
                    {
                        // Confere se há pelo menos 2 itens na lista depois da coluna relacionada ao campo da entidade (Operator, Value)
                        var pos = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (
                            pos + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[pos + 1].Name == "Operator" &&
                            entitySearch.Expressions[pos + 2].Name == "Value"
                            )
                        {
                            var lOperator = entitySearch.Expressions[pos + 1].Value.ToString();
                            var lValue = entitySearch.Expressions[pos + 2].Value;
                            if (!lValue.IsNullOrEmpty())
                            {
                            // Converte o like em uma expressão que o entity framework reconheça para exemplificar os diferentes comportamentos entre StartsWith, EndsWith e Contais
                            if (lOperator == "Like")
                            {
                                var filterValue = lValue.ToString();
                                // Same Like mapping as in MegaEpcDetalhe. "%x%" becomes Contains,
                                // a leading % becomes EndsWith, and anything else becomes
                                // StartsWith. Every % is removed from the value.
                                if (filterValue.Right(1) == "%" && filterValue.Left(1) == "%")
                                {
                                    filterValue = filterValue.Replace("%", "");
                                    lOperator = "Contains";
                                }
                                else if (filterValue.Left(1) == "%")
                                {
                                    filterValue = filterValue.Replace("%", "");
                                    lOperator = "EndsWith";
                                }
                                else
                                {
                                    filterValue = filterValue.Replace("%", "");
                                    lOperator = "StartsWith";
                                }
                                lValue = filterValue;
                            }
                                // Operators outside the five handled cases leave the query
                                // unchanged.
                                switch (lOperator)
                                {
                                    case "==":
                                        var tmpFiltroRep1 = (string) (lValue);
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (string) (lValue);
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        var tmpFiltroRep7 = (string) (lValue);
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string) (lValue);
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string) (lValue);
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // TabelaRep is always "MEGA_EPC_MOV_LOG", so a condition on it keeps either
                    // every row or none.
                    foreach (var entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'MEGA_EPC_MOV_LOG'")))
                    {
                        // Confere se há pelo menos 2 itens na lista depois da coluna relacionada ao campo da entidade (Operator, Value)
                        var pos = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (
                            pos + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[pos + 1].Name == "Operator" &&
                            entitySearch.Expressions[pos + 2].Name == "Value"
                            )
                        {
                            var lOperator = entitySearch.Expressions[pos + 1].Value.ToString();
                            var lValue = entitySearch.Expressions[pos + 2].Value;
                            if (!lValue.IsNullOrEmpty())
                            {
                            // Converte o like em uma expressão que o entity framework reconheça para exemplificar os diferentes comportamentos entre StartsWith, EndsWith e Contais
                            if (lOperator == "Like")
                            {
                                var filterValue = lValue.ToString();
                                // A value of "%" alone becomes Contains "", which keeps every row
                                // with a non-null value.
                                if (filterValue.Right(1) == "%" && filterValue.Left(1) == "%")
                                {
                                    filterValue = filterValue.Replace("%", "");
                                    lOperator = "Contains";
                                }
                                else if (filterValue.Left(1) == "%")
                                {
                                    filterValue = filterValue.Replace("%", "");
                                    lOperator = "EndsWith";
                                }
                                else
                                {
                                    filterValue = filterValue.Replace("%", "");
                                    lOperator = "StartsWith";
                                }
                                lValue = filterValue;
                            }
                                switch (lOperator)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = (string) (lValue);
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (string) (lValue);
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (string) (lValue);
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string) (lValue);
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string) (lValue);
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
        }
        }
    
        #endregion
    
        #region Métodos principais que constroem as queries gerenciadas pelo IDataPage
        [Query(HasSideEffects = false)]
        [MegaEpcDetalheQueryCustomAuthorization]
        [MegaEpcDetalheQueryCustomAuthorizationAuto]
        public IQueryable<MegaEpcDetalhe> GetJsonPagedMegaEpcDetalhe(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMegaEpcDetalhe(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [MegaEpcDetalheQueryCustomAuthorization]
        [MegaEpcDetalheQueryCustomAuthorizationAuto]
        public IQueryable<MegaEpcDetalhe> GetPagedMegaEpcDetalhe(string serializedEntitySearch, int skip, int take)
        {
            //Verificar se proteção já não aconteceu, caso tenha ocorrido então, 
            //não executa novamente o metodo.
            if (!IsSecure)
            {
                //Executa a validação de segurança apartir do método original 
                //que pode ter sido sobrecarregado por um partial class.
                //Esta condição evita recursividade sem salvar as alterações do banco de dados
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetPagedMegaEpcDetalhe,GetJsonPagedMegaEpcDetalhe,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var allDomain = new MegaEpcDetalheQueryCustomAuthorizationAutoAttribute();
                    var resultDomainService = allDomain.Authorize(this);

                    if (resultDomainService != AuthorizationResult.Allowed)
                                throw new DomainException(resultDomainService.ErrorMessage);

                    IsSecure = true;
                }
            }

            // A null or empty search string gives an empty list, so the whole table is paged.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty()
                                       ? new List<EntitySearch>()
                                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var objParameters = new List<ObjectParameter>();
            var entityQuerySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MegaEpcDetalhe), true);
            // substitui o nome do campo chave da pesquisa pela expressão da DataCollection se houver alguma
            entityQuerySearchFilter.GetEntityQueryExpression(ref filter, objParameters, "", "it", 0);
            if (filter.IsNullOrEmpty()) filter = "true";

            // Skip in LINQ to Entities needs an ordered source, so the OrderBy must come before
            // Skip/Take. Ordering by EPC keeps pages stable between calls, so skip=20, take=10
            // always returns rows 21 to 30 of the filtered set in EPC order.
            var query = ObjectContext.MEGA_EPC_DETALHE.Where(filter, objParameters.ToArray()).OrderBy(entity0 => entity0.EPC);

            // Paging runs after SetMegaEpcDetalheBusinessFilter and before OnSearching, so
            // filters on FiltroRep or TabelaRep narrow all rows and the page is cut from the
            // matching ones. GetMegaEpcDetalheCounting does not apply those filters, so its total
            // can be larger than the number of rows the pages actually show.
            var qr = query.Select(entity0 => new MegaEpcDetalhe()
{
CodFilial = entity0.COD_FILIAL,
CorMaterial = entity0.COR_MATERIAL,
CorProduto = entity0.COR_PRODUTO,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
Ean13 = entity0.EAN13,
Epc = entity0.EPC,
IdEpc = entity0.ID_EPC,
Inativo = entity0.INATIVO,
Material = entity0.MATERIAL,
Produto = entity0.PRODUTO,
Serial = entity0.SERIAL,
Tamanho = entity0.TAMANHO,
UltimoTipoMov = entity0.ULTIMO_TIPO_MOV,
FiltroRep = "EPC=" + entity0.EPC,
TabelaRep = "MEGA_EPC_DETALHE"
});

            SetMegaEpcDetalheBusinessFilter(ref qr, entitySearchList);
            qr = qr.Skip(skip).Take(take);
            MegaEpcDetalhe.OnSearching(ref qr, true, entitySearchList);
            return qr;
        }
        
        [Invoke(HasSideEffects = true)]
        [MegaEpcDetalheQueryCustomAuthorization]
        [MegaEpcDetalheQueryCustomAuthorizationAuto]
        public int GetMegaEpcDetalheCounting(string serializedEntitySearch)
        {
            //Verificar se proteção já não aconteceu, caso tenha ocorrido então, 
            //não executa novamente o metodo.
            if (!IsSecure)
            {
                //Executa a validação de segurança apartir do método original 
                //que pode ter sido sobrecarregado por um partial class.
                //Esta condição evita recursividade sem salvar as alterações do banco de dados
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetMegaEpcDetalheCounting,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var allDomain = new MegaEpcDetalheQueryCustomAuthorizationAutoAttribute();
                    var resultDomainService = allDomain.Authorize(this);

                    if (resultDomainService != AuthorizationResult.Allowed)
                                throw new DomainException(resultDomainService.ErrorMessage);

                    IsSecure = true;
                }
            }

            // A null or empty search string counts every row.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty()
                                       ? new List<EntitySearch>()
                                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var objParameters = new List<ObjectParameter>();
            var entityQuerySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MegaEpcDetalhe), true);
            // substitui o nome do campo chave da pesquisa pela expressão da DataCollection se houver alguma
            entityQuerySearchFilter.GetEntityQueryExpression(ref filter, objParameters, "", "it", 0);
            if (filter.IsNullOrEmpty()) filter = "true";

            ObjectSet<Beltaro.POS9508.EDM.MEGA_EPC_DETALHE> objectContext = ObjectContext.MEGA_EPC_DETALHE;
			ObjectQuery<Beltaro.POS9508.EDM.MEGA_EPC_DETALHE> objectQuery = objectContext.Where(filter, objParameters.ToArray());

            // Counts the rows that match the Entity SQL filter only. Filters on
            // FiltroRep/TabelaRep and OnSearching are not part of this count. Selecting the
            // constant 1 keeps the projection minimal before Count.
            return objectQuery.Select(entity => 1).Count();
        }
        
        [Query(HasSideEffects = false)]
        [MegaEpcMovLogQueryCustomAuthorization]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        public IQueryable<MegaEpcMovLog> GetJsonPagedMegaEpcMovLog(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMegaEpcMovLog(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [MegaEpcMovLogQueryCustomAuthorization]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        public IQueryable<MegaEpcMovLog> GetPagedMegaEpcMovLog(string serializedEntitySearch, int skip, int take)
        {
            //Verificar se proteção já não aconteceu, caso tenha ocorrido então, 
            //não executa novamente o metodo.
            if (!IsSecure)
            {
                //Executa a validação de segurança apartir do método original 
                //que pode ter sido sobrecarregado por um partial class.
                //Esta condição evita recursividade sem salvar as alterações do banco de dados
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetPagedMegaEpcMovLog,GetJsonPagedMegaEpcMovLog,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var allDomain = new MegaEpcMovLogQueryCustomAuthorizationAutoAttribute();
                    var resultDomainService = allDomain.Authorize(this);

                    if (resultDomainService != AuthorizationResult.Allowed)
                                throw new DomainException(resultDomainService.ErrorMessage);

                    IsSecure = true;
                }
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty()
                                       ? new List<EntitySearch>()
                                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var objParameters = new List<ObjectParameter>();
            var entityQuerySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MegaEpcMovLog), true);
            // substitui o nome do campo chave da pesquisa pela expressão da DataCollection se houver alguma
            entityQuerySearchFilter.GetEntityQueryExpression(ref filter, objParameters, "", "it", 0);
            if (filter.IsNullOrEmpty()) filter = "true";

            // Ordering by ID_LOG before Skip/Take is required by LINQ to Entities and keeps the
            // pages stable. For example, skip=0, take=50 returns the 50 lowest ID_LOG values that
            // match the filter.
            var query = ObjectContext.MEGA_EPC_MOV_LOG.Where(filter, objParameters.ToArray()).OrderBy(entity0 => entity0.ID_LOG);

            // As in GetPagedMegaEpcDetalhe, the FiltroRep/TabelaRep filters are applied before
            // paging and OnSearching after it.
            var qr = query.Select(entity0 => new MegaEpcMovLog()
{
Chave = entity0.CHAVE,
CodFilial = entity0.COD_FILIAL,
Conteudo = entity0.CONTEUDO,
Data = entity0.DATA,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
IdLog = entity0.ID_LOG,
Tipo = entity0.TIPO,
Usuario = entity0.USUARIO,
FiltroRep = "ID_LOG=" + entity0.ID_LOG,
TabelaRep = "MEGA_EPC_MOV_LOG"
});

            SetMegaEpcMovLogBusinessFilter(ref qr, entitySearchList);
            qr = qr.Skip(skip).Take(take);
            MegaEpcMovLog.OnSearching(ref qr, true, entitySearchList);
            return qr;
        }
        
        [Invoke(HasSideEffects = true)]
        [MegaEpcMovLogQueryCustomAuthorization]
        [MegaEpcMovLogQueryCustomAuthorizationAuto]
        public int GetMegaEpcMovLogCounting(string serializedEntitySearch)
        {
            //Verificar se proteção já não aconteceu, caso tenha ocorrido então, 
            //não executa novamente o metodo.
            if (!IsSecure)
            {
                //Executa a validação de segurança apartir do método original 
                //que pode ter sido sobrecarregado por um partial class.
                //Esta condição evita recursividade sem salvar as alterações do banco de dados
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetMegaEpcMovLogCounting,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var allDomain = new MegaEpcMovLogQueryCustomAuthorizationAutoAttribute();
                    var resultDomainService = allDomain.Authorize(this);

                    if (resultDomainService != AuthorizationResult.Allowed)
                                throw new DomainException(resultDomainService.ErrorMessage);

                    IsSecure = true;
                }
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty()
                                       ? new List<EntitySearch>()
                                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            var objParameters = new List<ObjectParameter>();
            var entityQuerySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MegaEpcMovLog), true);
            // substitui o nome do campo chave da pesquisa pela expressão da DataCollection se houver alguma
            entityQuerySearchFilter.GetEntityQueryExpression(ref filter, objParameters, "", "it", 0);
            if (filter.IsNullOrEmpty()) filter = "true";

            ObjectSet<Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG> objectContext = ObjectContext.MEGA_EPC_MOV_LOG;
			ObjectQuery<Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG> objectQuery = objectContext.Where(filter, objParameters.ToArray());

            // Counts the rows that match the Entity SQL filter only. The business filters and
            // OnSearching used by the query methods are not applied here.
            return objectQuery.Select(entity => 1).Count();
        }
        
        #endregion
        #endregion
        
        [Update]
        [MegaEpcDetalheUpdateCustomAuthorizationAuto]
        [MegaEpcDetalheUpdateCustomAuthorization]
        public void UpdateMegaEpcDetalhe(MegaEpcDetalhe entity)
        {
            // The check is skipped when the call is the UpdateMegaEpcDetalhe operation itself,
            // because the framework attributes already ran for it. A direct call runs the auto
            // attribute instead.
            if(!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    ServiceContext.Operation.Name != "UpdateMegaEpcDetalhe")
                {
                    //Executa a validação de segurança apartir do método original 
                    //que pode ter sido sobrecarregado por um partial class.
                    //Esta condição evita recursividade sem salvar as alterações do banco de dados
                    var allBase = new MegaEpcDetalheUpdateCustomAuthorizationAutoAttribute();
                    var resultBase = allBase.Authorize(this);

                    if (resultBase != AuthorizationResult.Allowed)
                                throw new DomainException(resultBase.ErrorMessage);
                                
                    IsSecure = true;
                }
            }
            
            // No original entity is passed, so ApplyChanges gets only the current values for the
            // update.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update, null);//Esse Wrapper da classe base inclui todas as chamadas de trigger no Save  
        }

        [Insert]
        [MegaEpcDetalheInsertCustomAuthorization]
        [MegaEpcDetalheInsertCustomAuthorizationAuto]
        public void InsertMegaEpcDetalhe(MegaEpcDetalhe entity)
        {        
            // As in Update, the auto check runs only for direct calls or when there is no service
            // context.
            if(!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    ServiceContext.Operation.Name != "InsertMegaEpcDetalhe")
                {
                    //Executa a validação de segurança apartir do método original 
                    //que pode ter sido sobrecarregado por um partial class.
                    //Esta condição evita recursividade sem salvar as alterações do banco de dados
                    var allBase = new MegaEpcDetalheInsertCustomAuthorizationAutoAttribute();
                    var resultBase = allBase.Authorize(this);

                    if (resultBase != AuthorizationResult.Allowed)
                                throw new DomainException(resultBase.ErrorMessage);
                                
                    IsSecure = true;
                }
            }
            
            // The insert is registered with the context. The real key is read later by RefreshKeys
            // inside Submit.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert, null);//Esse Wrapper da classe base inclui todas as chamadas de trigger no Save  
        }

        [Delete]
        [MegaEpcDetalheDeleteCustomAuthorization]
        [MegaEpcDetalheDeleteCustomAuthorizationAuto]
        public void DeleteMegaEpcDetalhe(MegaEpcDetalhe entity)
        {
            if(!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    ServiceContext.Operation.Name != "DeleteMegaEpcDetalhe")
                {
                    //Executa a validação de segurança apartir do método original 
                    //que pode ter sido sobrecarregado por um partial class.
                    //Esta condição evita recursividade sem salvar as alterações do banco de dados
                    var allBase = new MegaEpcDetalheDeleteCustomAuthorizationAutoAttribute();
                    var resultBase = allBase.Authorize(this);

                    if (resultBase != AuthorizationResult.Allowed)
                                throw new DomainException(resultBase.ErrorMessage);
                                
                    IsSecure = true;
                }
            }
            
            // The delete is registered with the context, and the row is removed when the change
            // set is persisted.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete, null);//Esse Wrapper da classe base inclui todas as chamadas de trigger no Save  
        }

		[Update]
        [MegaEpcMovLogUpdateCustomAuthorization]
        [MegaEpcMovLogUpdateCustomAuthorizationAuto]
        public void UpdateMegaEpcMovLog(MegaEpcMovLog entity)
        {
            if(!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    ServiceContext.Operation.Name != "UpdateMegaEpcMovLog")
                {
                    //Executa a validação de segurança apartir do método original 
                    //que pode ter sido sobrecarregado por um partial class.
                    //Esta condição evita recursividade sem salvar as alterações do banco de dados
                    var allBase = new MegaEpcMovLogUpdateCustomAuthorizationAutoAttribute();
                    var resultBase = allBase.Authorize(this);

                    if (resultBase != AuthorizationResult.Allowed)
                                throw new DomainException(resultBase.ErrorMessage);
                                
                    IsSecure = true;
                }
            }
            
            // No original entity is passed, so only the current values are available to the
            // update.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update, null);//Esse Wrapper da classe base inclui todas as chamadas de trigger no Save  
        }

        [Insert]
        [MegaEpcMovLogInsertCustomAuthorization]
        [MegaEpcMovLogInsertCustomAuthorizationAuto]
        public void InsertMegaEpcMovLog(MegaEpcMovLog entity)
        {        
            if(!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    ServiceContext.Operation.Name != "InsertMegaEpcMovLog")
                {
                    //Executa a validação de segurança apartir do método original 
                    //que pode ter sido sobrecarregado por um partial class.
                    //Esta condição evita recursividade sem salvar as alterações do banco de dados
                    var allBase = new MegaEpcMovLogInsertCustomAuthorizationAutoAttribute();
                    var resultBase = allBase.Authorize(this);

                    if (resultBase != AuthorizationResult.Allowed)
                                throw new DomainException(resultBase.ErrorMessage);
                                
                    IsSecure = true;
                }
            }
            
            // The insert is registered with the context. Submit then reads the database key
            // through RefreshKeys.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert, null);//Esse Wrapper da classe base inclui todas as chamadas de trigger no Save  
        }

        [Delete]
        [MegaEpcMovLogDeleteCustomAuthorization]
        [MegaEpcMovLogDeleteCustomAuthorizationAuto]
        public void DeleteMegaEpcMovLog(MegaEpcMovLog entity)
        {
            // A direct call, or one made without a service context, runs the auto delete
            // authorization once per instance.
            if(!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    ServiceContext.Operation.Name != "DeleteMegaEpcMovLog")
                {
                    //Executa a validação de segurança apartir do método original 
                    //que pode ter sido sobrecarregado por um partial class.
                    //Esta condição evita recursividade sem salvar as alterações do banco de dados
                    var allBase = new MegaEpcMovLogDeleteCustomAuthorizationAutoAttribute();
                    var resultBase = allBase.Authorize(this);

                    if (resultBase != AuthorizationResult.Allowed)
                                throw new DomainException(resultBase.ErrorMessage);
                                
                    IsSecure = true;
                }
            }
            
            // The delete is registered with the context and sent to the database when the change
            // set is persisted.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete, null);//Esse Wrapper da classe base inclui todas as chamadas de trigger no Save  
        }

    }
}
