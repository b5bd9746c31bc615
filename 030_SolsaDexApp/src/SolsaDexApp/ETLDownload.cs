/*
 * Downloads pending ETL file rows from LJ_ETL_ARQUIVO and persists their contents through domain
 * classes that it loads by reflection from replication assemblies. Execute prepares the SolsaDex
 * context and the list of assembly paths. Download then loads each assembly and selects the rows
 * whose type, version and schedule match it. ProcessaArquivos routes those rows either to an HTTP
 * reprocess request or to local internalization. Local internalization decompresses each payload
 * into entities, and PersisteItem and PersisteFilhas queue a parent and its children in
 * _SaveCollection; the queue is then saved, inside a transaction when children exist, and followed
 * by post-import hooks. Row status, process rows and daily statistics are written back through the
 * same SolsaDex context, which Execute creates at the start and disposes at the end.
 */
namespace SolsaDex.App.SolsaDexApp
{
    #region Using

    using global::SolsaDex.App.Model;
	using global::SolsaDex.Tools;
	using global::SolsaDex.Tools.Compression;
	using global::SolsaDex.Tools.Serialization;
	using Beltaro.Data;
    using SolsaDex.BM;
    using SolsaDex.BV;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Validation;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Net.Http;
	using System.Net.Http.Headers;
	using System.Reflection;
    using System.ServiceModel.DomainServices.Server;
    using System.Text;
    using System.Threading;
    using System.Transactions;

    #endregion

    /// <summary>
    /// Classe responsável por fazer o Download de arquivos em um diretório (No momento utiliza WebAPI, para processar os arquivos presentes)
    /// </summary>
    [Serializable]
    public class ETLDownload : ETLBase
    {
        #region Variables

        /// <summary>
        /// Replication assembly currently being processed. Download sets it for each path and
        /// clears it in its finally. ProcessaArquivosWebApi and PersisteFilhas resolve entity and
        /// domain types from it by full name.
        /// </summary>
        private Assembly _Assembly = null;
        /// <summary>
        /// Paths of the replication assemblies returned by GetAssemblys. Execute only calls
        /// Download when this list is neither null nor empty.
        /// </summary>
        private List<string> _AssemblysForReplication = null;
        /// <summary>
        /// Message reported by the OnReplicationImporting hook for the entity being persisted. It
        /// is reset before each top-level entity and read right after PersisteItem returns, so it
        /// only describes the current entity.
        /// </summary>
        private string _MsgError = String.Empty;
        /// <summary>
        /// Outcome of the current entity. PersisteItem sets CriticaValidacao when the import hook
        /// rejects with a message, and the catch in ProcessaArquivosWebApi sets Erro. The value
        /// decides which process and statistics rows are written.
        /// </summary>
        private StatusProcessamento _ProcessingStatus = StatusProcessamento.Sucesso;
        /// <summary>
        /// Replication descriptors of the loaded assembly. A file's destination name is matched
        /// against their fullNameSpace, and the namespace and composition array are read from the
        /// first match.
        /// </summary>
        [NonSerialized] private List<TypeReplications> _TypeReplications;
        /// <summary>
        /// Set to true by PersisteItem when OnReplicationImporting rejects an entity. When it is
        /// set, the children, saves and post-save hooks of that entity are skipped. Every
        /// PersisteItem call resets it, including calls for children.
        /// </summary>
        private Boolean _Abort = false;
        /// <summary>
        /// Save queue for one top-level entity and its children, rebuilt empty before each entity.
        /// Entries with ExecutaAposSalvar false are saved in insertion order. Entries with it true
        /// only invoke OnReplicationImported after the saves.
        /// </summary>
        [NonSerialized] public List<LjEtlSaveCollection> _SaveCollection;
        #endregion

        #region Properties

        public Assembly Assembly
        {
            get { return _Assembly; }
            set { _Assembly = value; }
        }

        public List<string> AssemblysForReplication
        {
            get { return _AssemblysForReplication; }
            set { _AssemblysForReplication = value; }
        }

        public List<TypeReplications> TypeReplications
        {
            get { return _TypeReplications; }
            set { _TypeReplications = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Método responsável por executar a rotina de validação e verificação para fazer o download das informações do ETL
        /// </summary>
        [IgnoreAttribute]
        public void Execute()
        {
            // The steps run in order: clearing the list first makes GetAllExceptionCompleteMessage
            // report only this run. The SolsaDex context is created before Download and the status
            // methods, which read and write through it.
            try
            {
                ETLExceptionList.Clear();

                ValidaWebConfig();

                // A new context is created for each run, and the finally disposes it whether the
                // run succeeds or throws, so the context is not carried from one run to the next.
                this.SolsaDex = new global::SolsaDex.BM.SolsaDex();

                VerificaAmbiente();

                GetLjvLoja();

                AssemblysForReplication = GetAssemblys();

                // With no assembly paths the run ends without querying any file rows.
                if (!AssemblysForReplication.IsNullOrEmpty())
                {
                    Download();
                }
            }
            catch (ReflectionTypeLoadException exc)
            {
                // Each loader exception is recorded separately, so the final message lists every
                // load error and not only the wrapping exception.
                foreach (Exception e in exc.LoaderExceptions)
                {
                    SetETLExecption("[ETLDownload - Execute]", e.Message, e);
                }

                SetEtlLog();

                // The log is written before throwing. The caller receives a new Exception that
                // carries the aggregated text of every recorded error instead of the original
                // exception object.
                throw new Exception(String.Format("Não foi possível fazer o download devido ao(s) seguinte(s) erro(s): {0}", GetAllExceptionCompleteMessage()));
            }
            catch (Exception exc)
            {
                // Any other error is recorded once, then the same logging and rethrow as above
                // follow.
                SetETLExecption("[ETLDownload - Execute]", exc.Message, exc);

                SetEtlLog();

                throw new Exception(String.Format("Não foi possível fazer o download devido ao(s) seguinte(s) erro(s): {0}", GetAllExceptionCompleteMessage()));
            }
            finally
            {
                // Runs on success and on failure; by this point Download's own finally has already
                // reset the per-assembly state.
                if (this.SolsaDex != null) this.SolsaDex.Dispose();
            }
        }

        /// <summary>
        /// Método responsável por efetuar o Download de todos os arquivos existentes
        /// </summary>
        internal void Download()
        {
            try
            {
                foreach (string assemblyForReplication in AssemblysForReplication)
                {

                    #region Query Arquivos
                    IEnumerable<LjEtlArquivoPoco> queryArquivos = null;

                    // Each path is loaded and becomes the current Assembly for every type lookup
                    // made while its files are processed.
                    Assembly = Assembly.LoadFrom(assemblyForReplication);

                    Versao = Assembly.GetName().Version.ToString();

                    // A file whose destination type matches none of these descriptors is later
                    // skipped without any status, log or statistics change.
                    TypeReplications = GetTypeReplications(assemblyForReplication, false);

                    // Rows are queried and processed only for the ClienteGen origin. For any other
                    // origin the loop only loads each assembly and reads its descriptors.
                    if (EtlOrigem.Equals(global::SolsaDex.App.SolsaDexApp.EtlOrigem.ClienteGen))
                    {
                        // The fullNameSpace values, with null replaced by an empty string, form
                        // the DESC_EAD list the query accepts, so only file types that this
                        // assembly can replicate are selected.
                        List<string> resultText = new List<string>();
                        foreach (TypeReplications replication in TypeReplications)
                        {
                            resultText.Add(replication.fullNameSpace ?? "");
                        }

                        // Selects rows with PROCESSADO below 3 whose next-process time is empty or
                        // already reached, joined to active types with ORIGEM 1 or 3 and ordered
                        // by the type's ORDEM. Example: a row rescheduled for 10:03 is skipped by
                        // a run at 10:01 and picked by a run at 10:03 or later. ToArray runs the
                        // query once, before any status is written through the same context.
                        queryArquivos = (from entity0 in this.SolsaDex.LJ_ETL_ARQUIVO
                                         join entity1 in this.SolsaDex.LJ_LX_ETL_TIPO on entity0.ID_ETL_TIPO_FK equals entity1.ID_ETL_TIPO
                                         where (entity0.PROCESSADO < 3 && (entity0.DATA_HORA_PROXIMO_PROCESSO == null || entity0.DATA_HORA_PROXIMO_PROCESSO <= DateTime.Now) && (entity1.ORIGEM == 1 || entity1.ORIGEM == 3) && entity1.INATIVO == false && (entity0.VERSAO.Equals(Versao) || entity0.VERSAO.Equals(null) || entity0.VERSAO.Equals("")) && (resultText.Contains(entity1.DESC_EAD)))
                                         orderby entity1.ORDEM
                                         select new LjEtlArquivoPoco
                                         {
                                             IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                                             IdEtlTipo = entity0.ID_ETL_TIPO_FK,
                                             CodigoFilial = entity0.CODIGO_FILIAL,
                                             XmlArquivo = entity0.XML_ARQUIVO,
                                             DescEtlTipo = entity1.DESC_ETL_TIPO,
                                             DescEad = entity1.DESC_EAD,
                                             DescEadDestino = entity1.DESC_EAD_DESTINO,
                                             ExcluiProcessoConcluido = entity1.EXCLUI_PROCESSO_CONCLUIDO,
                                             Processado = entity0.PROCESSADO,
                                             Origem = entity1.ORIGEM,
                                             IdMsgEnsemble = entity0.ID_MSG_ENSEMBLE.Value
                                         }).ToArray();

                        // An assembly with no matching rows processes nothing and moves on to the
                        // next path.
                        if (queryArquivos.Count() > 0)
                        {
                            if (EtlOrigem.Equals(global::SolsaDex.App.SolsaDexApp.EtlOrigem.ClienteGen))
                            {
                                ProcessaArquivos(queryArquivos.ToArray());
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (ReflectionTypeLoadException exc)
            {
                foreach (Exception e in exc.LoaderExceptions)
                {
                    SetETLExecption("[ETLDownload - Execute]", e.Message, e);
                }

                // Errors are recorded here and recorded again by Execute's catch before the run
                // ends.
                throw exc;
            }
            catch (System.Exception exc)
            {
                SetETLExecption("[ETLDownload - Execute]", exc.Message, exc);

                throw exc;
            }
            finally
            {
                // Per-assembly state is cleared even when processing throws, so no later call sees
                // the last assembly or its version.
                Assembly = null;
                TypeReplications = null;
                this.Versao = null;
            }
        }

        /// <summary>
        /// Método responsavel pelo processamento dos arquivos
        /// </summary>
        /// <param name="arquivosParaProcessar">Arquivos para processar</param> 
        public void ProcessaArquivos(IEnumerable<LjEtlArquivoPoco> arquivosParaProcessar = null)
        {
            try
            {
                // UtilizaEnsemble makes the two branches exclusive. Without it, only rows with a
                // payload and no message id are internalized locally. With it, only rows without a
                // payload and with a message id are sent for reprocessing. Rows that match neither
                // filter keep their status.
                if (!this.UtilizaEnsemble)
                {
                    // The OrderBy by IdEtlArquivo replaces the ORDEM ordering as the primary sort.
                    // Example: ids 12, 7 and 9 are processed as 7, 9, 12.
                    var arquivosComXml = arquivosParaProcessar.Where(qr => !qr.XmlArquivo.IsNullOrEmpty() && qr.IdMsgEnsemble.IsNullOrEmpty()).OrderBy(qr => qr.IdEtlArquivo);
                    if (arquivosComXml.Count() > 0) ProcessaArquivosWebApi(arquivosComXml);
                }

                if (this.UtilizaEnsemble)
                {
                    var arquivosSemXml = arquivosParaProcessar.Where(qr => qr.XmlArquivo.IsNullOrEmpty() && !qr.IdMsgEnsemble.IsNullOrEmpty()).OrderBy(qr => qr.IdEtlArquivo);
                    if (arquivosSemXml.Count() > 0) ProcessaArquivosEnsemble(arquivosSemXml);
                }
            }
            catch (Exception exc)
            {
                SetETLExecption("[ETLDownload - ProcessaArquivos]", exc.Message, exc);
                throw exc;
            }
        }

        /// <summary>
        /// Método responsavel pelo processo de arquivos 
        /// </summary>
        /// <param name="arquivosEnsemnble">Arquivos ensembles a serem processados</param>
        public void ProcessaArquivosEnsemble(IEnumerable<LjEtlArquivoPoco> arquivosEnsemnble)
        {
            // Each file gets up to three POST attempts with a five-second pause after each failure
            // except the last. The counters are reset per file at the top of the loop.
            int tentativas = 3;
            bool sucesso = false;
            TimeSpan tempoDecorrer = TimeSpan.FromSeconds(5);
            HttpResponseMessage resultado = null;

            foreach (var item in arquivosEnsemnble)
            {
                try
                {
                    // The row is marked Processando before the request. If every attempt fails,
                    // the method throws before the Processado update, so the row keeps Processando
                    // and the remaining files of the batch are not sent.
                    this.ControlStatus(item, item.IdEtlArquivo, StatusDownload.Processando);
                    tentativas = 3;
                    sucesso = false;
                    resultado = null;

                    while (tentativas > 0 && !sucesso)
                    {
                        try
                        {
                            string result = string.Empty;
                            
                            // A new client is created for each attempt, with redirects and proxy
                            // disabled. The using block disposes it even when the request throws.
                            using (HttpClient httpClient = new HttpClient(new WebRequestHandler { AllowAutoRedirect = false, UseProxy = false }))
                            {
                                httpClient.BaseAddress = new Uri(UrlUploadReprocessoEnsemble);
                                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));
                                // Two minutes per attempt, so one file can take about three
                                // timeouts plus two five-second pauses before the batch stops.
                                httpClient.Timeout = new TimeSpan(0, 2, 0);
                                // Only the message id is sent, as the string IdEnsemble. The file
                                // payload is not part of the request.
                                LjEtlReprocesso reprocesso = new LjEtlReprocesso { IdEnsemble = item.IdMsgEnsemble.ToString() };

                                // .Result blocks the thread until the response arrives. A timeout
                                // or connection failure surfaces here as an exception and counts
                                // as a failed attempt.
                                resultado = httpClient.PostAsJsonAsync(UrlUploadReprocessoEnsemble, reprocesso).Result;
                                if (resultado.IsSuccessStatusCode)
                                {
                                    result = resultado.Content.ReadAsStringAsync().Result;
                                    sucesso = true;
                                }
                                else
                                {
                                    result = resultado.Content.ReadAsStringAsync().Result;
                                    // A non-success status throws here, so the following
                                    // assignment never runs and the inner catch counts the attempt
                                    // as failed. The body read just before is not used.
                                    resultado.EnsureSuccessStatusCode();
                                    sucesso = false;
                                }

                                if (sucesso) 
                                    if (resultado != null) resultado.Dispose();
                            }
                        }
                        catch (Exception exc)
                        {
                            // Attempt trace: 3 fails and drops to 2 with a sleep, 2 fails and
                            // drops to 1 with a sleep, 1 fails and drops to 0 and rethrows. That
                            // gives three attempts and ten seconds of waiting.
                            tentativas--;

                            if (tentativas == 0)
                            {
                                if (resultado != null) resultado.Dispose();

                                // The error is recorded here and again by the outer catch, so one
                                // failing file produces two entries before the exception leaves
                                // the method.
                                this.SetETLExecption("[ETLDownload - ProcessaArquivosEnsemble]", "Erro ao enviar os dados para o ENSEMBLE. O processo será interrompido.", exc);
                                throw exc;
                            }
                            else
                            {
                                Thread.Sleep(tempoDecorrer);
                            }
                        }
                    }

                    // Reached only after a successful attempt, because the last failed attempt
                    // always throws.
                    this.ControlStatus(item, item.IdEtlArquivo, StatusDownload.Processado);
                }
                catch (Exception exc)
                {
                    // Any failure, including one from the status updates, stops the whole loop
                    // here, so later files in the sequence are not attempted.
                    if (resultado != null) resultado.Dispose();

                    this.SetETLExecption("[ETLDownload - ProcessaArquivosEnsemble]", "Erro ao enviar os dados para o ENSEMBLE. O processo será interrompido.", exc);
                    throw exc;
                }
            }
        }
        
        /// <summary>
        /// Processa os arquivos
        /// </summary>
        /// <param name="arquivosWebApi">Arquivos para serem processados</param>
        public void ProcessaArquivosWebApi(IEnumerable<LjEtlArquivoPoco> arquivosWebApi = null)
        {
            Type DomainClassType = null;
            Type ClassType = null;


            object instantietedDomainClass = null;
            object InstantiatedClass = null;

            // breakControll stops both the entity loop and the file loop once a transient database
            // error has rescheduled the store. localBreakControll records that an entity of the
            // current file had children, which makes its saves run inside a TransactionScope.
            // doNotifyCompletition records that some entity of the file failed.
            bool breakControll = false;
            bool localBreakControll = false;
            bool doNotifyCompletition = false;

            // One scope variable is shared across entities. Every exit path (after Complete, the
            // catch, the inner finally and the outer finally) disposes it and sets it to null, so
            // a scope does not carry over to the next entity.
            TransactionScope scope = null;
            try
            {
                foreach (LjEtlArquivoPoco item in arquivosWebApi)
                {
                    #region Variables
                    localBreakControll = false;
                    doNotifyCompletition = false;

                    // Log file path built as CurrentDirectory + "\Log - ETL.txt". IgnoreException
                    // appends its rescheduling lines to this file.
                    StringBuilder excLog = new StringBuilder();

                    List<Beltaro.Data.Entity> deserializedFileData = new List<Beltaro.Data.Entity>();
                    List<Beltaro.Data.Entity> erroredFiles = new List<Beltaro.Data.Entity>();

                    string fileEntityName = string.Empty;

                    excLog.Append(this.CurrentDirectory);
                    excLog.Append("\\Log - ");
                    excLog.Append("ETL");
                    excLog.Append(".txt");
                    #endregion

                    // DescEadDestino takes precedence over DescEad when it is set. The chosen name
                    // must equal a descriptor's fullNameSpace; otherwise the file is skipped
                    // entirely.
                    string descEadServidor = item.DescEadDestino.IsNullOrEmpty() ? item.DescEad : item.DescEadDestino;

                    List<TypeReplications> replications = this.TypeReplications.Where(e => e.fullNameSpace == descEadServidor).ToList();

                    if (replications.Count > 0)
                    {
                        #region Common
                        // The composition entries at DomainIndex and ArrayEntityHierarchIndex give
                        // the domain class name and a comma-separated entity list, and
                        // EntidadePrincipalIndex picks the file's main entity. Example: with "A,B"
                        // and index 0 the main type is nameSpace + ".A".
                        string[] composition = replications[0].composition;
                        string domainEntityName = composition[this.DomainIndex];
                        List<string> hierarchEntitiesName = composition[this.ArrayEntityHierarchIndex].Split(',').ToList();
                        fileEntityName = hierarchEntitiesName[this.EntidadePrincipalIndex];

                        StringBuilder domainClass = new StringBuilder();
                        domainClass.Append(replications[0].nameSpace);
                        domainClass.Append(".");
                        domainClass.Append(domainEntityName);

                        StringBuilder fileClass = new StringBuilder();
                        fileClass.Append(replications[0].nameSpace);
                        fileClass.Append(".");
                        fileClass.Append(fileEntityName);

                        // Both types come from the current Assembly. GetType returns null for a
                        // name it cannot find, and the instantiation steps that follow then throw
                        // for this file.
                        DomainClassType = this.Assembly.GetType(domainClass.ToString());
                        ClassType = this.Assembly.GetType(fileClass.ToString());

                        // The domain instance is reused across files while the domain type name
                        // stays the same, and is created again when it changes. IsSecure is set to
                        // true on each new instance.
                        if (instantietedDomainClass == null || instantietedDomainClass.GetType().FullName != DomainClassType.FullName)
                        {
                            instantietedDomainClass = Activator.CreateInstance(DomainClassType);
                            instantietedDomainClass.SetPropertyValue("IsSecure", true);
                        }

                        InstantiatedClass = Activator.CreateInstance(ClassType);

                        // The resolver is registered once for each matched file. The handler
                        // removes one registration when it runs, so each registration serves one
                        // resolve request.
                        AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

                        MethodInfo metaDataMapsMethodName = ClassType.GetMethod("VerifyMetaDataMaps");
                        #endregion

                        #region Deserializa o arquivo
                        // CurrentAssembly is what the resolver returns for a request that names
                        // this assembly, so it is set before deserialization can raise such a
                        // request.
                        this.CurrentAssembly = this.Assembly;

                        string xmlArquivo = item.XmlArquivo;
                        // The stored text is decompressed into bytes and binary-deserialized into
                        // the list of entities that this row carries.
                        Byte[] bineryFileData = Zip.DescompressToByte(xmlArquivo);
                        deserializedFileData = BinarySerializer<List<Beltaro.Data.Entity>>.Deserialize(bineryFileData);
                        #endregion

                        // ControlStatus finds the row by item.IdEtlArquivo. The row is marked
                        // Processando before any entity of the file is saved.
                        if (EtlOrigem.Equals(global::SolsaDex.App.SolsaDexApp.EtlOrigem.ClienteGen)) ControlStatus(item, Convert.ToInt32(item.Processado), StatusDownload.Processando);

                        #region Replication File
                        foreach (Beltaro.Data.Entity desserializedFile in deserializedFileData)
                        {
                            // VerifyMetaDataMaps runs first when the entity class declares it.
                            // CheckExistence is then turned off on every metadata map of the
                            // entity.
                            if (metaDataMapsMethodName != null) metaDataMapsMethodName.Invoke(desserializedFile, null);
                            foreach (EdmEntityMetaData Maps in desserializedFile.CreateMetaDataMaps()) Maps.CheckExistence = false;

                            // A fresh queue for each top-level entity, so a failed entity never
                            // replays saves queued for another.
                            _SaveCollection = new List<LjEtlSaveCollection>();
                            
                            try
                            {
                                #region Persiste item e atualiza o repesentante no domain caso exista. Tambem populada SaveCollection para executar depois
                                // Status and message are reset before PersisteItem, so a previous
                                // entity's rejection does not carry over.
                                _MsgError = String.Empty;
                                _ProcessingStatus = StatusProcessamento.Sucesso;
                                PersisteItem(fileEntityName, ClassType, DomainClassType, desserializedFile, instantietedDomainClass, item.IdEtlTipo);
                                #endregion

                                #region Cira escopo da transação apatir da criação do escopo independe de ser elemento pai/filho
                                // When the import hook rejected the entity, its children, saves
                                // and post-save hooks are skipped, and only the status handling
                                // below runs.
                                if (!_Abort)
                                {
                                    #region Salva as filhas
                                    if (hierarchEntitiesName.Count > 0)
                                    {
                                        // Child lists are public properties whose name contains
                                        // "List" but not "State", ordered by name so that children
                                        // are queued in a predictable order. Example: "ItemList"
                                        // is handled before "PagamentoList".
                                        PropertyInfo[] propertyList = ClassType.GetProperties().Where(e => e.Name.Contains("List") && !e.Name.Contains("State")).OrderBy(it => it.Name).ToArray();
                                        if (propertyList.Count() > 0)
                                        {
                                            foreach (var property in propertyList)
                                            {
                                                string propertyTypeName = property.PropertyType.UnderlyingSystemType.Name;

                                                // A property is kept only when its type name
                                                // contains IList, IEnumerable or IQueryable,
                                                // ignoring case. A generic interface type such as
                                                // "IList`1" passes.
                                                if (!propertyTypeName.Contains("IList", StringComparison.OrdinalIgnoreCase))
                                                    if (!propertyTypeName.Contains("IEnumerable", StringComparison.OrdinalIgnoreCase))
                                                        if (!propertyTypeName.Contains("IQueryable", StringComparison.OrdinalIgnoreCase))
                                                            continue;

                                                //Primeiro elemento da propriedade e o nome de uma entidade que esta em outro assembly. por isso tentamos excluir o "List" na criacao de um novo NameSpace
                                                string nomeChildEntidade = property.Name.Replace("List", "");

                                                // Replace removes every "List" in the property name,
                                                // so a property named "ListItemList" becomes "Item"
                                                // and is then read back as "ItemList". A null or
                                                // empty list queues nothing.
                                                var listaEntidadesFilhas = ListaEntidadesFilhas(nomeChildEntidade, desserializedFile);

                                                if (!listaEntidadesFilhas.IsNullOrEmpty())
                                                {
                                                    // Once set, the flag stays true for the rest of this
                                                    // file's entities, so every later entity of the same
                                                    // file also saves inside a TransactionScope.
                                                    localBreakControll = true;

                                                    PersisteFilhas(listaEntidadesFilhas, nomeChildEntidade, replications, DomainClassType, instantietedDomainClass, item.IdEtlTipo, metaDataMapsMethodName);
                                                }
                                            }
                                        }
                                    }
                                    #endregion

                                    // The scope is created only after PersisteItem and
                                    // PersisteFilhas have run, so only the saves below execute
                                    // inside it. An entity of a file without children saves each
                                    // entry without an ambient transaction.
                                    if (localBreakControll) scope = new TransactionScope();

                                    // Entries are saved in queue order: the parent first, then its
                                    // children depth-first as PersisteFilhas added them. Each save
                                    // goes through SaveChangesEtl with its own retry.
                                    foreach (LjEtlSaveCollection save in _SaveCollection.Where(it => !it.ExecutaAposSalvar))
                                    {
                                        try
                                        {
                                            this.SaveChangesEtl(save.TipoDominio, save.InstanciaDominio, save.Contexto, save.EntidadeItem);
                                        }
                                        catch (Exception exc)
                                        {
                                            if (exc.InnerException is UpdateException)
                                            {
                                                UpdateException updateExc = (UpdateException)exc.InnerException;

                                                if (updateExc.InnerException is SqlException)
                                                {
                                                    SqlException sqlExc = (SqlException)updateExc.InnerException;

                                                    // A key violation (number 2627 or 2601, with a
                                                    // message mentioning PRIMARY KEY, VIOLAÇÃO DE CHAVE
                                                    // or DUPLICATE KEY) turns the insert into an update
                                                    // of the stored row. Any other failure is recorded
                                                    // and rethrown, and the catch below then disposes
                                                    // the scope without Complete.
                                                    if ((sqlExc.Number == 2627 || sqlExc.Number == 2601)
                                                        && ((sqlExc.Message.Contains("PRIMARY KEY")
                                                            || sqlExc.Message.Contains("VIOLAÇÃO DE CHAVE"))
                                                            || sqlExc.Message.ToUpper().Contains("DUPLICATE KEY")))
                                                    {
                                                        // UpdateChangesEtl looks up the stored row with the
                                                        // query saved by PersisteItem and registers an
                                                        // update. The next save passes null, so no second
                                                        // insert is registered and only the pending custom
                                                        // changes are saved.
                                                        this.UpdateChangesEtl(save.TipoDominio, save.EntidadeItem, save.InstanciaDominio, save.QueryMetodoNome, save.QuerySerializada);
                                                        this.SaveChangesEtl(save.TipoDominio, save.InstanciaDominio, save.Contexto, null);
                                                    }
                                                    else
                                                    {
                                                        this.SetETLExecption("ETLDownload - ProcessaArquivosWebApi", "Ocorreu um erro ao salvar as alterações efetuadas no contexto atual no banco de dados.", exc);
                                                        throw exc;
                                                    }
                                                }
                                                else
                                                {
                                                    this.SetETLExecption("ETLDownload - ProcessaArquivosWebApi", "Ocorreu um erro ao salvar as alterações efetuadas no contexto atual no banco de dados.", exc);
                                                    throw exc;
                                                }
                                            }
                                            else
                                            {
                                                this.SetETLExecption("ETLDownload - ProcessaArquivosWebApi", "Ocorreu um erro ao salvar as alterações efetuadas no contexto atual no banco de dados.", exc);
                                                throw exc;
                                            }
                                        }
                                    }

                                    #region Finaliza o escopo da transação caso ele exista
                                    // Complete is reached only when every queued save succeeded.
                                    // Setting the variable to null keeps the catch and the finally
                                    // from disposing the scope again.
                                    if (scope != null)
                                    {
                                        scope.Complete();
                                        scope.Dispose();
                                        scope = null;
                                    }
                                    #endregion

                                    // Post-save hooks run after the scope is completed and
                                    // disposed. A failure here goes to the catch below, but it
                                    // cannot undo the saves already completed.
                                    foreach (LjEtlSaveCollection save in _SaveCollection.Where(it => it.ExecutaAposSalvar))
                                        this.AfterSaveChangesEtl(save.TipoClasse, save.Contexto, save.EntidadeItem);
                                }
                                #endregion

                                if (EtlOrigem.Equals(global::SolsaDex.App.SolsaDexApp.EtlOrigem.ClienteGen))
                                {
                                    // Status bookkeeping runs only for ClienteGen. A validation
                                    // rejection writes a process row and marks the entity as
                                    // errored. A success writes a process row unless the type
                                    // deletes completed processes.
                                    if (_ProcessingStatus == StatusProcessamento.CriticaValidacao)
                                    {
                                        SetLjEtlProcesso(_ProcessingStatus, _MsgError, item, desserializedFile);
                                        erroredFiles.Add(desserializedFile);
                                    }
                                    else if (_ProcessingStatus == StatusProcessamento.Sucesso)
                                    {
                                        if (!item.ExcluiProcessoConcluido)
                                            SetLjEtlProcesso(_ProcessingStatus, _MsgError, item, desserializedFile);
                                    }

                                    // SetLjEtlProcesso already updates statistics, so this call
                                    // covers the success case in which no process row is written.
                                    // Each successful entity is therefore counted exactly once.
                                    if (_ProcessingStatus == StatusProcessamento.Sucesso && item.ExcluiProcessoConcluido)
                                        SetLjEtlEstatistica(false, item);
                                }
                            }
                            catch (Exception exc)
                            {
                                #region Finaliza o escopo de transacoes se oesmo nao ocorreu
                                // Any failure marks the file, which then keeps its row as
                                // Processado instead of being deleted.
                                doNotifyCompletition = true;

                                // Disposing the scope without Complete rolls back this entity's
                                // saves.
                                if (scope != null)
                                {
                                    scope.Dispose();
                                    scope = null;
                                }
                                #endregion

                                erroredFiles.Add(desserializedFile);

                                if (EtlOrigem.Equals(global::SolsaDex.App.SolsaDexApp.EtlOrigem.ClienteGen))
                                {
                                    _ProcessingStatus = StatusProcessamento.Erro;

                                    // A transient database error, recognized by its message text,
                                    // reschedules the store and stops all remaining work in this
                                    // batch. Any other error is logged for this entity, and
                                    // processing continues with the next entity.
                                    breakControll = IgnoreException(GetExceptionCompleteMessage(exc), "[Importação]", this.SolsaDex, excLog.ToString(), item, desserializedFile, CurrentDirectory);
                                    if (breakControll) break;

                                    // The process row gets the formatted key message and no
                                    // entity, so its critique starts with the type description
                                    // followed by that message.
                                    SetLjEtlProcesso(_ProcessingStatus,
                                   this.msgExceptionEtlLog("[ETLDownload - ProcessaArquivosWebApi]",
                                                                                         item.IdEtlTipo, item.DescEtlTipo,
                                                                                         desserializedFile,
                                                                                         StatusProcessamento.Erro, exc), item,
                                   null);
                                }                                    
                            }
                            finally
                            {
                                #region Finaliza o escopo de transacoes se oesmo nao ocorreu
                                if (scope != null)
                                {
                                    scope.Dispose();
                                    scope = null;
                                }
                                #endregion
                            }
                        }
                        #endregion

                        // Leaves the file loop after a rescheduling and skips the status update
                        // below, so the rows keep the PROCESSADO value and next-process time that
                        // IgnoreException set.
                        if (breakControll)
                        {
                            break;
                        }

                        #region Atualiza Status
                        if (EtlOrigem.Equals(global::SolsaDex.App.SolsaDexApp.EtlOrigem.ClienteGen))
                        {
                            // The row is deleted only when every entity succeeded and the type
                            // deletes completed processes; in every other case it is marked
                            // Processado. Example: with three entities and one failure, the row is
                            // kept even when ExcluiProcessoConcluido is true.
                            if (doNotifyCompletition)
                            {
                                ControlStatus(item, Convert.ToInt32(item.Processado), StatusDownload.Processado);
                            }
                            else
                            {
                                if (item.ExcluiProcessoConcluido)
                                    DeleteLjEtlArquivo(item);
                                else
                                    ControlStatus(item, Convert.ToInt32(item.Processado), StatusDownload.Processado);
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception exc)
            {
                // Any error that escapes the loops is recorded under this message and rethrown,
                // which ends the batch.
                SetETLExecption("[ETLDownload - ProcessaArquivosWebApi]", "Erro ao enviar os dados para o OMNI. O processo será interrompido.", exc);
                throw exc;
            }
            finally
            {
                // Reflection references are released and any scope still open is disposed, also
                // when an exception escapes to the catch above.
                DomainClassType = null;
                ClassType = null;
                InstantiatedClass = null;

                #region Finaliza o escopo de transacoes se oesmo nao ocorreu
                if (scope != null)
                {
                    scope.Dispose();
                    scope = null;
                }
                #endregion
            }
        }

        #region PersisteItem, PersisteFilhas, UpdateChangesEtl, SaveChangesEtl, AfterSaveChangesEtl, ClearContextEtl
        /// <summary>
        /// Efetua a internalização de UM item
        /// </summary>
        /// <param name="nomeEntidade">Nome da Entidade</param>
        /// <param name="tipoClasse">Tipo da Classe referente ao item.  FROM User OR FROM User.User ONLY FROM User NEVER FROM User.User</param>
        /// <param name="tipoDominio">Tipo da Classe do Dominio. IE: typeof(Classe)</param>
        /// <param name="item">Item</param>
        /// <param name="instanciaDomain">Instancia do Dominio</param>
        [IgnoreAttribute]
        public void PersisteItem(string nomeEntidade, Type tipoClasse, Type tipoDominio, Beltaro.Data.Entity item, object instanciaDomain, int idEtlTipo)
        {
            // The abort flag belongs to each call, so a child call overwrites the parent's value.
            // The caller reads it only right after the parent's call, before any child is
            // processed.
            _Abort = false;
            StringBuilder queryMethodName = new StringBuilder();
            // The query method name is "Get" + entity name + "ByEntitySearchNoAssociations", for
            // example "GetItemByEntitySearchNoAssociations" for entity "Item". It is stored in the
            // queue entry for the key-violation update path.
            queryMethodName.Append("Get");
            queryMethodName.Append(nomeEntidade);
            queryMethodName.Append("ByEntitySearchNoAssociations");

            MethodInfo classOnReplicationImporting = tipoClasse.GetMethod("OnReplicationImporting");
            MethodInfo classOnReplicationImported = tipoClasse.GetMethod("OnReplicationImported");

            // The domain instance's GetEDM supplies the DbContext that the hooks receive and that
            // ClearContextEtl detaches.
            DbContext context = (DbContext)tipoDominio.InvokeMember("GetEDM", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, instanciaDomain, null);

            //Atualiza o campo DataParaTransferencia do item com a data atual, caso o mesmo exista
            if (item.ExistsProperty("DataParaTransferencia"))
                item.SetPropertyValue("DataParaTransferencia", DateTime.Now);

            #region Verificando se existe método OnReplicationImporting na Entidade e retorna se o mesmo estiver inválido

            // The hook runs on a new instance of the entity class. It receives the context and the
            // item, and its return value replaces the item.
            if (classOnReplicationImporting != null)
            {
                object instantietedClass = Activator.CreateInstance(tipoClasse);

                // Positions 2 and 3 start as true and an empty message. They are read back after
                // the call, because reflection copies ref and out values back into this array.
                object[] invokedArgs = new Object[]
                       {
                           context,
                           item,
                           true,
                           ""
                       };

                object result = tipoClasse.InvokeMember("OnReplicationImporting", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, instantietedClass, invokedArgs);
                var castResult = result as Beltaro.Data.Entity;
                // A return value that is not an Entity becomes null through the as cast.
                item = castResult;
                instantietedClass = null;
                castResult = null;

                // A null result leaves the entity unqueued while _Abort stays false. The caller
                // therefore still processes this entity's children and saves whatever they queued.
                if (item == null)
                    return;

                // A false flag rejects the entity, and nothing is queued for it. Example: (false,
                // "") keeps Sucesso but aborts; (false, "x") sets CriticaValidacao with the
                // message "x".
                if (!(bool)invokedArgs[2])
                {
                    if (invokedArgs[3].IsNullOrEmpty())
                        _ProcessingStatus = StatusProcessamento.Sucesso;
                    else
                        _ProcessingStatus = StatusProcessamento.CriticaValidacao;

                    _Abort = true;
                    _MsgError = invokedArgs[3].ToString();
                    return;
                }
            }

            #endregion

            // The key query identifies the stored row by the entity's key values. It is kept for
            // the update used after a key violation.
            string serializedQuery = BuildEsSerializedQuery(item, tipoClasse);

            //Salva a coleção apos fazer todas as verificações e tentar persistir todos os objetos filhos
            _SaveCollection.Add(new LjEtlSaveCollection
            {
                TipoDominio = tipoDominio,
                EntidadeItem = item,
                InstanciaDominio = instanciaDomain,
                QueryMetodoNome = queryMethodName,
                QuerySerializada = serializedQuery,
                Contexto = context
            });
            
            // Entities tracked by the context, for example any the import hook attached, are
            // detached now. The queued item itself is saved later by the caller.
            ClearContextEtl(context);

            #region Verificando se existe método OnReplicationImported na Entidade
            // The post-save entry has no domain type and ExecutaAposSalvar set, so the save pass
            // filters it out. It only invokes OnReplicationImported once the saves are done.
            if (classOnReplicationImported != null)
            {
                _SaveCollection.Add(new LjEtlSaveCollection
                {
                    EntidadeItem = item,
                    Contexto = context,
                    TipoClasse = tipoClasse,
                    ExecutaAposSalvar = true
                });
            }
            #endregion

            serializedQuery = string.Empty;
            classOnReplicationImporting = null;
            classOnReplicationImported = null;
            queryMethodName = null;
            classOnReplicationImporting = null;
            classOnReplicationImported = null;
        }

        /// <summary>
        /// Efetua a internalização das entidades filhas
        /// </summary>
        /// <param name="filhas">Lista das EntidadesFilhas</param>
        /// <param name="nomeChildEntidade">Nome da Entidade Filha</param>
        /// <param name="replications">Lista das replicações</param>
        /// <param name="domainClassType">Tipo da Classe do Dominio. IE: typeof(Classe)</param>
        /// <param name="instantietedDomainClass">Instancia do Dominio</param>
        /// <param name="idEtlTipo">Id do tipo do ETL em processamento</param>
        /// <param name="methodInfo">Tipo do metodo info</param>
        public void PersisteFilhas(IEnumerable<Beltaro.Data.Entity> filhas, string nomeChildEntidade, List<TypeReplications> replications, Type domainClassType, object instantietedDomainClass, int idEtlTipo, MethodInfo methodInfo)
        {
            #region Foreach para gerar novamente as Query's
            // Each child is prepared like the parent: the MethodInfo passed in is invoked on it,
            // existence checks are turned off, and PersisteItem queues it into the same
            // _SaveCollection.
            foreach (Beltaro.Data.Entity itemFilha in filhas)
            {
                if (methodInfo != null)
                    methodInfo.Invoke(itemFilha, null);

                foreach (var Maps in itemFilha.CreateMetaDataMaps()) Maps.CheckExistence = false;
                
                // The child type name is the first descriptor's namespace plus the child name. A
                // name the assembly does not contain gives a null type, and PersisteItem then
                // throws.
                StringBuilder classType = new StringBuilder();
                classType.Append(replications[0].nameSpace);
                classType.Append(".");
                classType.Append(nomeChildEntidade);

                Type classDomainType = this.Assembly.GetType(classType.ToString());
                // A rejected child only sets _Abort and is not queued. Its own child lists are
                // still visited below.
                PersisteItem(nomeChildEntidade, classDomainType, domainClassType, itemFilha, instantietedDomainClass, idEtlTipo);

                //Caso exista lista filhas em outro objeto como Parent
                PropertyInfo[] filhasDasFilhas = itemFilha.GetType().GetProperties().Where(e => e.Name.Contains("List") && !e.Name.Contains("State")).ToArray();

                // Grandchild lists use the same name and type filters as the top level but are not
                // sorted, so they follow the order GetProperties returns.
                if (filhasDasFilhas.Count() > 0)
                {
                    foreach (var lastProperty in filhasDasFilhas)
                    {
                        string propertyTypeName = lastProperty.PropertyType.UnderlyingSystemType.Name;

                        if (!propertyTypeName.Contains("IList", StringComparison.OrdinalIgnoreCase))
                            if (!propertyTypeName.Contains("IEnumerable", StringComparison.OrdinalIgnoreCase))
                                if (!propertyTypeName.Contains("IQueryable", StringComparison.OrdinalIgnoreCase))
                                    continue;

                        //Primeiro elemento da propriedade e o nome de uma entidade que esta em outro assembly. por isso tentamos excluir o "List" na criacao de um novo NameSpace
                        string nomeChildEntidadeChild = lastProperty.Name.Replace("List", "");

                        var lastFilhas = ListaEntidadesFilhas(nomeChildEntidadeChild, itemFilha);

                        if (!lastFilhas.IsNullOrEmpty())
                        {
                            // The recursion follows the object graph, so each child's lists are
                            // queued right after that child. Example: parent P with children C1
                            // (which has grandchild G1) and C2 is queued as P, C1, G1, C2.
                            PersisteFilhas(lastFilhas, nomeChildEntidadeChild, replications, domainClassType, instantietedDomainClass, idEtlTipo, methodInfo);
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Retorna as filhas de uma determinada entidade
        /// </summary>
        /// <param name="nomeChildEntidade"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public IEnumerable<Beltaro.Data.Entity> ListaEntidadesFilhas(string nomeChildEntidade, Beltaro.Data.Entity item)
        {
            // Reads the property named child name + "List" by reflection and casts it to a
            // sequence of entities. A null property value returns null.
            StringBuilder childPropertyName = new StringBuilder();
            childPropertyName.Append(nomeChildEntidade);
            childPropertyName.Append("List");
            return (IEnumerable<Beltaro.Data.Entity>)item.GetPropertyValue(childPropertyName.ToString());
        }
        
        /// <summary>
        /// Sobreescreve os campos (CHAVE) key do registro existente no banco de dados com os dados do arquivo
        /// </summary>
        /// <param name="tipoDominio">Tipo da Classe do Dominio. IE: typeof(Classe)</param>
        /// <param name="item">Item</param>
        /// <param name="instanciaDomain">Instancia do Dominio</param>
        /// <param name="queryMethodName">Nome do método</param>
        /// <param name="serializedQuery">Query serializada</param>
        /// <returns></returns>
        private bool UpdateChangesEtl(Type tipoDominio, Beltaro.Data.Entity item, object instanciaDomain, StringBuilder queryMethodName, string serializedQuery)
        {
            // Returns true only when the key query found a stored row. With no row, nothing is
            // registered, and the caller's following save only flushes pending changes.
            bool result = false;

            //Verifica se existe no banco de dados
            IEnumerable<object> queryResult = (IEnumerable<object>)tipoDominio.InvokeMember(queryMethodName.ToString(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, instanciaDomain, new object[] { serializedQuery });

            // The result is materialized once, so Count and First do not run the query again.
            queryResult = queryResult.ToList();

            if (queryResult.Count() > 0)
            {
                result = true;
                Beltaro.Data.Entity queryItem = queryResult.First() as Beltaro.Data.Entity;

                // The stored row's key values are copied onto the incoming item, so the update
                // targets the existing row.
                List<string> keys = item.GetType().GetKeyProperties();

                var keyStrings = keys.Where(it => it.GetType().FullName == "System.String").ToList();

                keyStrings.ForEach(key => item.SetPropertyValue(key.ToString(), queryResult.First().GetPropertyValue(key.ToString())));

                // Registers an update with the incoming item as the new values and the stored row
                // as the original. Saving it is left to the caller's next SaveChangesEtl.
                tipoDominio.InvokeMember("AddCustomChanges", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, instanciaDomain, new object[] { item, queryItem, ChangeOperation.Update });

                queryItem = null;
                keys = null;
                keyStrings = null;
                queryResult = null;
            }

            return result;
        }

        /// <summary>
        /// Persiste os registros no banco de dados
        /// </summary>
        /// <param name="tipoDominio">Tipo da Classe do Dominio. IE: typeof(Classe)</param>
        /// <param name="instanciaDomain">Instancia do Dominio</param>
        /// <param name="context">Contexto definido quando atualizado a camada de domínio</param>
        /// <param name="item">Item</param>
        private void SaveChangesEtlSubmit(Type tipoDominio, object instanciaDomain, DbContext context, Beltaro.Data.Entity item)
        {
            // Uses the same three-attempt, five-second retry as SaveChangesEtl, but saves through
            // a single Insert ChangeSetEntry passed to SaveEntities instead of the custom-change
            // methods.
            int tentativas = 3;
            bool sucesso = false;
            TimeSpan tempoDecorrer = TimeSpan.FromSeconds(5);

            while (tentativas > 0 && !sucesso)
            {
                try
                {

                    // A null or empty item sends nothing, and the attempt counts as successful.
                    if (item != null && !item.IsNullOrEmpty())
                    {
                        IEnumerable<ValidationResultInfo> validationErrors = new List<ValidationResultInfo>();
                        List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>()
                        {
                            new ChangeSetEntry()
                            {
                                Entity = item,
                                Id = 0,
                                Operation = DomainOperation.Insert,
                                HasMemberChanges = true,
                                ValidationErrors = validationErrors
                            }
                        };

                        object[] Args = new object[] { changeSetEntries };
                        object retorno = instanciaDomain.InvokeMethod("SaveEntities", Args);
                    }

                    sucesso = true;
                }
                catch (DbEntityValidationException ex)
                {
                    var teste = ex.Message;
                }
                catch (Exception exc)
                {
                    if (exc.InnerException is UpdateException)
                    {
                        UpdateException updateExc = (UpdateException)exc.InnerException;

                        if (updateExc.InnerException is SqlException)
                        {
                            SqlException sqlExc = (SqlException)updateExc.InnerException;

                            // Only number 1205 inside an UpdateException is retried; any other
                            // failure is recorded and rethrown at once.
                            if (sqlExc.Number == 1205)
                            {
                                tentativas--;

                                if (tentativas == 0)
                                {
                                    this.SetETLExecption("ETLDownload - SaveChangesEtl", "Ocorreu um erro ao salvar as alterações efetuadas no contexto atual no banco de dados.", exc);
                                    throw exc;
                                }
                                else
                                {
                                    Thread.Sleep(tempoDecorrer);
                                }
                            }
                            else
                            {
                                this.SetETLExecption("ETLDownload - SaveChangesEtl", "Ocorreu um erro ao salvar as alterações efetuadas no contexto atual no banco de dados.", exc);
                                throw exc;
                            }
                        }
                        else
                        {
                            this.SetETLExecption("ETLDownload - SaveChangesEtl", "Ocorreu um erro ao salvar as alterações efetuadas no contexto atual no banco de dados.", exc);
                            throw exc;
                        }
                    }
                    else
                    {
                        this.SetETLExecption("ETLDownload - SaveChangesEtl", "Ocorreu um erro ao salvar as alterações efetuadas no contexto atual no banco de dados.", exc);
                        throw exc;
                    }
                }
                finally
                {
                    ClearContextEtl(context);
                }
            }

            // Clears the context once more after the loop; the finally has already cleared it
            // after each attempt.
            ClearContextEtl(context);
        }

        /// <summary>
        /// Persiste os registros no banco de dados
        /// </summary>
        /// <param name="tipoDominio">Tipo da Classe do Dominio. IE: typeof(Classe)</param>
        /// <param name="instanciaDomain">Instancia do Dominio</param>
        /// <param name="context">Contexto definido quando atualizado a camada de domínio</param>
        /// <param name="item">Item</param>
        private void SaveChangesEtl(Type tipoDominio, object instanciaDomain, DbContext context, Beltaro.Data.Entity item)
        {
            // Up to three attempts with five seconds between them, but only for SqlException
            // number 1205 wrapped in an UpdateException. Example: 1205 twice and then success
            // takes the counter from 3 to 2 to 1, with two pauses and one completed save.
            int tentativas = 3;
            bool sucesso = false;
            TimeSpan tempoDecorrer = TimeSpan.FromSeconds(5);

            while (tentativas > 0 && !sucesso)
            {
                try
                {
                    // Each attempt registers the insert again before saving. With a null item,
                    // only the pending custom changes are saved, which the key-violation path
                    // relies on.
                    if (item != null && !item.IsNullOrEmpty())
                    {
                        tipoDominio.InvokeMember("AddCustomChanges", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, instanciaDomain, new object[] { item, null, ChangeOperation.Insert });
                    }

                    tipoDominio.InvokeMember("SaveCustomChanges", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, instanciaDomain, null);
                    
                    sucesso = true;
                }
                catch (System.Exception exc)
                {
                    if (exc.InnerException is UpdateException)
                    {
                        UpdateException updateExc = (UpdateException)exc.InnerException;

                        if (updateExc.InnerException is SqlException)
                        {
                            SqlException sqlExc = (SqlException)updateExc.InnerException;

                            // On the third 1205 the error is recorded and rethrown. The caller's
                            // key-violation check does not match it, so the caller records and
                            // rethrows it again.
                            if (sqlExc.Number == 1205)
                            {
                                tentativas--;

                                if (tentativas == 0)
                                {
                                    this.SetETLExecption("ETLDownload - SaveChangesEtl", "Ocorreu um erro ao salvar as alterações efetuadas no contexto atual no banco de dados.", exc);
                                    throw exc;
                                }
                                else
                                {
                                    Thread.Sleep(tempoDecorrer);
                                }
                            }
                            else
                            {
                                this.SetETLExecption("ETLDownload - SaveChangesEtl", "Ocorreu um erro ao salvar as alterações efetuadas no contexto atual no banco de dados.", exc);
                                throw exc;
                            }
                        }
                        else
                        {
                            this.SetETLExecption("ETLDownload - SaveChangesEtl", "Ocorreu um erro ao salvar as alterações efetuadas no contexto atual no banco de dados.", exc);
                            throw exc;
                        }
                    }
                    else
                    {
                        this.SetETLExecption("ETLDownload - SaveChangesEtl", "Ocorreu um erro ao salvar as alterações efetuadas no contexto atual no banco de dados.", exc);
                        throw exc;
                    }
                }
                finally
                {
                    // The finally clears the context after every attempt, including a failing one,
                    // so a retry and the caller's update path start without entities left tracked
                    // by the failed attempt.
                    ClearContextEtl(context);
                }
            }

            ClearContextEtl(context);
        }

        /// <summary>
        /// Executa a replicação personalizada
        /// </summary>
        /// <param name="tipoClasse">Tipo da Classe referente ao item.  FROM User OR FROM User.User ONLY FROM User NEVER FROM User.User</param>
        /// <param name="context">Contexto definido quando atualizado a camada de domínio</param>
        /// <param name="item">Item</param>
        private void AfterSaveChangesEtl(Type tipoClasse, DbContext context, Beltaro.Data.Entity item)
        {
            //chame tipoClasse.OnReplicationImported caso ele exista;
            object instantietedClass = Activator.CreateInstance(tipoClasse);

            // The hook runs on a new instance of the entity class with the context and the saved
            // item. Its result is discarded, and any exception propagates to the entity's catch in
            // ProcessaArquivosWebApi.
            object[] invokedArgs = new Object[]
            {
                context,
                item
            };

            tipoClasse.InvokeMember("OnReplicationImported", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, instantietedClass, invokedArgs);
        }

        /// <summary>
        /// Remove os itens da memória
        /// </summary>
        /// <param name="context">Contexto definido quando atualizado a camada de domínio</param>
        private void ClearContextEtl(DbContext context)
        {
            // Detaches every entry in the Added, Modified or Unchanged state from the
            // ObjectContext behind the DbContext. Entries in the Deleted state stay attached.
            foreach (ObjectStateEntry item in ((IObjectContextAdapter)context).ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified | EntityState.Unchanged))
                ((IObjectContextAdapter)context).ObjectContext.Detach(item.Entity);
        }
        #endregion
        
        /// <summary>
        /// Controla o status dentro do banco de dados
        /// </summary>
        /// <param name="item">"Item" para atualizar</param>
        /// <param name="keyControl">Chave para buscar o item para ser atualizado (ID_ETL_ARQUIVO)</param>
        /// <param name="statusValue">Status</param>
        /// <param name="domainClassType">Tipo da Classe do Dominio. IE: typeof(Classe)</param>
        /// <param name="instantietedDomainClass">Instancia do Dominio</param>
        public void ControlStatus(object item, string keyControl, StatusUpload statusValue, Type domainClassType, object instantietedDomainClass, bool saveRepresentation = false)
        {
            object atualizador = null;
            ObjectContext objectContext = null;

            try
            {
                #region Monta a instância da entidade a ser atualizada
                Beltaro.Data.Entity itemToUpdate = null;
                
                // With saveRepresentation, the original values come from a copy of the item
                // itself. Otherwise the stored row found by the item's key query is the original,
                // and it stays null when no row is found.
                if (saveRepresentation)
                {
                    itemToUpdate = (Beltaro.Data.Entity)Activator.CreateInstance(item.GetType());
                    itemToUpdate.CopyFrom(item);
                }
                else
                {
                    // The method name is built from the item's runtime type name; for a type named
                    // Foo it is "GetFooByEntitySearchNoAssociations".
                    StringBuilder queryMethodName = new StringBuilder();
                    queryMethodName.Append("Get");
                    queryMethodName.Append(item.GetType().Name);
                    queryMethodName.Append("ByEntitySearchNoAssociations");

                    string serializedQuery = BuildEsSerializedQuery((Beltaro.Data.Entity)item, item.GetType());

                    //Verifica se existe no banco de dados
                    IEnumerable<object> queryResult = (IEnumerable<object>)domainClassType.InvokeMember(queryMethodName.ToString(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, instantietedDomainClass, new object[] { serializedQuery });

                    queryResult = queryResult.ToList();

                    if (queryResult.Count() > 0)
                    {
                        itemToUpdate = queryResult.First() as Beltaro.Data.Entity;

                        List<string> keys = item.GetType().GetKeyProperties();

                        // The stored row's key values are copied onto the item before the update
                        // is registered, so the update targets the existing row.
                        keys.Where(it => it.GetType().FullName == "System.String").ToList().ForEach(key => item.SetPropertyValue(key.ToString(), queryResult.First().GetPropertyValue(key.ToString())));
                    }
                }
                #endregion

                #region Atualiza a instância
                // A new domain instance is created for each call, independent of the instance used
                // for internalization.
                atualizador = Activator.CreateInstance(domainClassType);

                domainClassType.InvokeMember("AddCustomChanges", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, atualizador, new object[] { item, itemToUpdate, ChangeOperation.Update });

                // SaveCustomChanges persists the registered update. The EDM is then read from the
                // same instance, and AcceptAllChanges resets the change tracking of its entities.
                domainClassType.InvokeMember("SaveCustomChanges", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, atualizador, null);

                //Todas as entidades são limpas após a chamada do método acima(SaveCustomChanges)
                objectContext = (ObjectContext)domainClassType.InvokeMember("GetEDM", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, atualizador, null);

                //A chamada deste método, atualiza os atributos "IsChange" das Entidades
                objectContext.AcceptAllChanges();
                #endregion
            }
            catch (OptimisticConcurrencyException)
            {
                // A concurrency conflict ends the call silently with nothing recorded; any other
                // error is recorded and rethrown.
                return;
            }
            catch (Exception exc)
            {
                SetETLExecption("ETLDownload - ControlStatus", "", exc);
                throw exc;
            }
            finally
            {
                atualizador = null;

                // The ObjectContext obtained from GetEDM is disposed, so each call ends with that
                // instance's context closed.
                if (objectContext != null)
                    objectContext.Dispose();
            }
        }

        /// <summary>
        /// Controla o status dentro do banco de dados
        /// </summary>
        /// <param name="item">"Item" para atualizar</param>
        /// <param name="keyControlValue">Chave para buscar o item para ser atualizado (ID_ETL_ARQUIVO)</param>
        /// <param name="statusValue">Status</param>
        public void ControlStatus(LjEtlArquivoPoco item, int keyControlValue, StatusDownload statusValue, List<Beltaro.Data.Entity> entities = null)
        {
            try
            {
                // When entities are given, the payload is rebuilt from them and replaces
                // XML_ARQUIVO.
                byte[] newXmlFile = null;

                if (entities != null)
                    newXmlFile = ReSerialize(item, entities);

                int idEtlArquivo = item.IdEtlArquivo;
                // The row is looked up by item.IdEtlArquivo alone, and each matching row is saved
                // in its own SaveChanges.
                List<LJ_ETL_ARQUIVO> itemsToUpdate = this.SolsaDex.LJ_ETL_ARQUIVO.Where(it => it.ID_ETL_ARQUIVO.Equals(idEtlArquivo)).ToList();

                foreach (LJ_ETL_ARQUIVO itemToUpdate in itemsToUpdate)
                {
                    // PROCESSADO stores the numeric value of the StatusDownload enum. Marking a
                    // row Processado also clears the next-process time that IgnoreException may
                    // have set.
                    itemToUpdate.PROCESSADO = Convert.ToInt16(statusValue);
                    if (statusValue.Equals(StatusDownload.Processado)) itemToUpdate.DATA_HORA_PROXIMO_PROCESSO = null;
                    // Code page 1252 is a single-byte encoding, so each compressed byte becomes
                    // one character of the stored text.
                    if (newXmlFile != null) itemToUpdate.XML_ARQUIVO = Encoding.GetEncoding(1252).GetString(newXmlFile);
                    
                    this.SolsaDex.ChangeTracker.DetectChanges();
                    this.SolsaDex.SaveChanges();
                }
            }
            catch (OptimisticConcurrencyException)
            {
                // A concurrency conflict is swallowed and the status change is simply not written;
                // any other error propagates without being recorded here.
                return;
            }
        }

        /// <summary>
        /// Monta a query de refêrencia para a pasta
        /// </summary>
        /// <param name="entidade">Entidade fonte para ser clonada e montada a query</param>
        /// <param name="tipoEntidade">Tipo da entidade que esta sendo extraída da entidade fonte</param>
        /// <returns></returns>
        public string BuildEsSerializedQuery(Beltaro.Data.Entity entidade, Type tipoEntidade)
        {
            // The resulting text is the argument that the domain's
            // Get...ByEntitySearchNoAssociations methods receive to find the stored row by key.
            var entitySearch = new List<EntitySearch>();
            List<string> keys = tipoEntidade.GetKeyProperties();

            // One key gives a single search "key == value". Several keys give one search per key,
            // each named after the last dot-separated part of the entity's ToString. No key gives
            // an empty list. Example: keys CodigoFilial and Numero give two searches.
            if (keys.Count() == 1)
            {
                var search = new EntitySearch();
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, keys[0]));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, entidade.GetPropertyValue(keys[0])));

                entitySearch.Add(search);
            }
            else if (keys.Count() > 1)
            {
                for (int i = 0; i < keys.Count(); i++)
                {
                    var search = new EntitySearch(entidade.ToString().Split('.').Last());
                    search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, keys[i]));
                    search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                    search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, entidade.GetPropertyValue(keys[i])));

                    entitySearch.Add(search);
                }
            }

            // The search list is serialized to a string so it can be passed through reflection as
            // a single argument.
            return SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        }
        
        /// <summary>
        /// Re-serializa os itens lidos
        /// </summary>
        /// <param name="item">Item</param>
        /// <param name="entities">Entidades lidas</param>
        /// <returns></returns>
        private byte[] ReSerialize(LjEtlArquivoPoco item, List<Beltaro.Data.Entity> entities)
        {
            byte[] result = null;

            // The entities are copied with ToList, binary-serialized, and then compressed into a
            // single archive entry.
            byte[] serializedData = BinarySerializer<List<Beltaro.Data.Entity>>.Serialize(entities.ToList());
            // Example: DescEtlTipo "Produto" produces the entry name "PRODUTO.XML". A null
            // DescEtlTipo throws on ToUpper.
            result = Zip.Compress(serializedData, string.Format("{0}.XML", item.DescEtlTipo.ToUpper()));

            return result;
        }

        /// <summary>
        /// Verifica exceções
        /// </summary>
        /// <param name="message">Mensagem</param>
        /// <param name="origem">Origem</param>
        /// <param name="edm">Objeto Contexto</param>
        /// <param name="logFile">Arquivo de Log</param>
        /// <param name="arquivoAtual">Dados do arquivo atual</param>
        /// <param name="entidade">Arquivo logado</param>
        /// <param name="currentDirectory">Diretório atual</param>
        /// <returns></returns>
        [IgnoreAttribute]
        private bool IgnoreException(string message, string origem, global::SolsaDex.BM.SolsaDex edm, string logFile,
                                     LjEtlArquivoPoco arquivoAtual, Beltaro.Data.Entity entidade, string currentDirectory)
        {
            bool ignore = false;

            // The message is tested against fixed fragments for distributed-transaction, deadlock,
            // timeout, transport and data-reader failures. Only these make the batch stop and the
            // store be rescheduled. Matching is case-sensitive.
            ignore = message.Contains("The Microsoft Distributed Transaction Coordinator")
                     || message.Contains("was deadlocked on lock")
                     || message.Contains("underlying provider failed")
                     || message.Contains("The MSDTC transaction manager")
                     || message.Contains("timeout period elapsed prior to completion")
                     || message.Contains("Store update, insert, or delete statement affected an unexpected number of rows (0)")
                     || message.Contains("The transaction is in doubt")
                     || message.Contains("Calling 'Read' when the data reader is closed is not a valid operation")
                     || message.Contains("A transport-level error has occurred when receiving results from the server")
                     || message.Contains("The query processor could not start the necessary thread resources for parallel")
                     || message.Contains("An error occurred while reading from the store provider's data reader")
                     || message.Contains("communication buffer resources with another process and has been chosen as the deadlock victim");

            if (ignore)
            {
                try
                {
                    // Example: a failure at 10:00 sets the next-process time to 10:03, and
                    // Download's query skips these rows until then.
                    DateTime nextProcessTime = DateTime.Now.AddMinutes(3);
                    // Covers every row of the same store with PROCESSADO below 3, plus the current
                    // file whatever its status. Store codes are compared after trimming trailing
                    // whitespace, ignoring case. PROCESSADO is set to 1 for all of them.
                    List<global::SolsaDex.BM.LJ_ETL_ARQUIVO> itemList = edm.LJ_ETL_ARQUIVO.Where(e => (e.CODIGO_FILIAL ?? "").TrimEnd(new char[0]).Equals(arquivoAtual.CodigoFilial.TrimEnd(new char[0]), StringComparison.CurrentCultureIgnoreCase) && (e.PROCESSADO < 3 || e.ID_ETL_ARQUIVO == arquivoAtual.IdEtlArquivo)).ToList();
                    itemList.ForEach(item =>
                    {
                        item.PROCESSADO = 1;
                        item.DATA_HORA_PROXIMO_PROCESSO = nextProcessTime;
                    });

                    edm.ChangeTracker.DetectChanges();
                    edm.SaveChanges();

                    try
                    {
                        // A failing log write is turned into a new exception, which the catch
                        // below then tries to log to the same file.
                        File.AppendAllText(logFile, String.Format("{0} - Loja: {1} - Loja agendada para reprocessamento - Motivo: {2} - Origem: {3} - Chave: {4}\r\n", DateTime.Now, arquivoAtual.CodigoFilial, message, origem, arquivoAtual.DescEtlTipo ?? ""));
                    }
                    catch (Exception exc)
                    {
                        throw new Exception(this.GetExceptionCompleteMessage(exc));
                    }
                }
                catch (Exception exc)
                {
                    // Rescheduling errors are written to the log file and not thrown. Only a
                    // failing log write escapes, as a new Exception carrying the complete message.
                    try
                    {
                        File.AppendAllText(logFile, String.Format("{0} - Loja: {1} - Erro ao agendar reprocessamento - Erro: {2} - Origem: {3} - Chave: {4}\r\n", DateTime.Now, arquivoAtual.CodigoFilial, this.GetExceptionCompleteMessage(exc), origem, arquivoAtual.DescEtlTipo ?? ""));
                    }
                    catch (Exception exceptio)
                    {
                        throw new Exception(this.GetExceptionCompleteMessage(exceptio));
                    }
                }
            }

            // Returns the message match alone, so the caller stops the batch even when the
            // rescheduling itself failed.
            return ignore;
        }
        #endregion
        
        /// <summary>
        /// Método responsável por retornar toda a mensagem de exceção que ocorreu durante o processo do ETL Importação
        /// </summary>
        /// <param name="descSource">descrição da origem do erro</param>
        /// <param name="idEtlTipo">ID do ETL em que ocorreu o erro</param>
        /// <param name="descEtlTipo">Descrição do ETL em que ocorreu o erro</param>
        /// <param name="desserializedFile">arquivo que foi desserializado</param>
        /// <param name="status">Status do Processamento</param>
        /// <param name="exc">Exceção do erro</param>
        /// <returns></returns>
        [IgnoreAttribute]
        private string msgExceptionEtlLog(string descSource, int idEtlTipo, string descEtlTipo,
                                          Beltaro.Data.Entity desserializedFile, StatusProcessamento status, Exception exc = null)
        {
            // Lists each key as "Name = [value]", separated by "; " and followed by a trailing
            // space, with "Nulo" for null values. Example: key Id 5 and key Serie null give "Id =
            // [5]; Serie = [Nulo] ".
            StringBuilder key = new StringBuilder();

            if (desserializedFile != null)
            {
                List<string> keys = desserializedFile.GetType().GetKeyProperties();

                if (keys.Count() == 1)
                {
                    key.Append(keys[0]);
                    key.Append(" = ");
                    key.Append("[");
                    key.Append((desserializedFile.GetPropertyValue(keys[0])) == null ? "Nulo" : desserializedFile.GetPropertyValue(keys[0]));
                    key.Append("]");
                }
                else if (keys.Count() > 1)
                {
                    for (int i = 0; i < keys.Count(); i++)
                    {
                        key.Append(keys[i]);
                        key.Append(" = ");
                        key.Append("[");
                        key.Append((desserializedFile.GetPropertyValue(keys[i])) == null ? "Nulo" : desserializedFile.GetPropertyValue(keys[i]));
                        key.Append("]");

                        if (i < keys.Count() - 1)
                        {
                            key.Append("; ");
                        }
                    }
                }
                key.Append(" ");
            }

            ETLException exception = new ETLException();
            exception.IdEtlTipo = idEtlTipo;
            exception.DescEtlTipo = descEtlTipo;
            exception.Source = descSource;
            exception.SourceData = DateTime.Now;
            // The source message combines "[Importação]", the type description and the key text.
            // The returned string is the ETLException's complete message, including exc when it is
            // given.
            exception.SourceMessage = string.Format("[Importação] - {0}: {1}", descEtlTipo, key.ToString());
            exception.Exception = exc;

            return exception.GetExceptionCompleteMessage();
        }

        /// <summary>
        /// Atualiza a tabela LJ_ETL_PROCESSO
        /// </summary>
        /// <param name="codStatusProcessamento">Código de status do processamento</param>
        /// <param name="msgError">Mensagem de erro</param>
        /// <param name="arquivoAtual">Dados do Arquivo</param>
        /// <param name="entidade">Entidade processada</param>
        [IgnoreAttribute]
        public void SetLjEtlProcesso(StatusProcessamento codStatusProcessamento, string msgError, LjEtlArquivoPoco arquivoAtual, Beltaro.Data.Entity entidade)
        {
            bool isError = false;

            try
            {
                // The critique is "[Download] - " plus the type description, then ": " and the key
                // text when an entity is given, then the message. Example: "[Download] - Produto:
                // Id = [5] " followed by msgError.
                StringBuilder keys = new StringBuilder();
                keys.Append("[Download] - ");
                keys.Append(arquivoAtual.DescEtlTipo);

                if (entidade != null)
                {
                    keys.Append(": ");
                    List<string> keysPropt = entidade.GetType().GetKeyProperties();

                    if (keysPropt.Count() == 1)
                    {
                        keys.Append(keysPropt[0]);
                        keys.Append(" = ");
                        keys.Append("[");
                        keys.Append(entidade.GetPropertyValue(keysPropt[0]) == null ? "Nulo" : entidade.GetPropertyValue(keysPropt[0]));
                        keys.Append("]");
                    }
                    else if (keysPropt.Count() > 1)
                    {
                        for (int i = 0; i < keysPropt.Count(); i++)
                        {
                            keys.Append(keysPropt[i]);
                            keys.Append(" = ");
                            keys.Append("[");
                            keys.Append(entidade.GetPropertyValue(keysPropt[i]) == null ? "Nulo" : entidade.GetPropertyValue(keysPropt[i]));
                            keys.Append("]");

                            if (i < keysPropt.Count() - 1)
                            {
                                keys.Append("; ");
                            }
                        }
                    }
                    keys.Append(" ");
                }

                keys.Append(msgError);

                LJ_ETL_PROCESSO item = new LJ_ETL_PROCESSO();
                item.CRITICA_PROCESSO = keys.ToString();
                item.DATA_HORA_PROCESSO = DateTime.Now;
                item.COD_RETORNO = Convert.ToInt32(codStatusProcessamento);
                item.ID_ETL_ARQUIVO_FK = arquivoAtual.IdEtlArquivo;

                // The process row is saved before the statistics are touched, so a statistics
                // failure leaves the process row in place and still makes this method throw.
                this.SolsaDex.AddObject(item);
                this.SolsaDex.SaveChanges();

                // Only Erro increments the error counter; CriticaValidacao and Sucesso both
                // increment the processed count.
                if ((int)codStatusProcessamento == 0 || codStatusProcessamento == StatusProcessamento.CriticaValidacao)
                    isError = false;

                if (codStatusProcessamento == StatusProcessamento.Erro)
                    isError = true;

                SetLjEtlEstatistica(isError, arquivoAtual);
            }
            catch (Exception exc)
            {
                SetETLExecption("ETLDownload - SetLjEtlProcesso", "Erro ao gravar o registro do processo na tabela LJ_ETL_PROCESSO", exc);
                throw exc;
            }
        }

        /// <summary>
        /// Atualiza ou grava as informações da estatística
        /// </summary>
        /// <param name="isError">Erro no processamento</param>
        /// <param name="arquivoAtual">Dados do Arquivo</param>
        [IgnoreAttribute]
        public void SetLjEtlEstatistica(bool isError, LjEtlArquivoPoco arquivoAtual)
        {
            // Statistics are kept per store, calendar day and ETL type. The day uses Today, while
            // the last-process time uses Now.
            DateTime dataEstatistica = DateTime.Today;

            DateTime dateTime = DateTime.Now;

            try
            {
                // At most one row is read; store codes match after trimming trailing whitespace,
                // ignoring case.
                LJ_ETL_ESTATISTICA item = this.SolsaDex.LJ_ETL_ESTATISTICA.Where(e => (e.CODIGO_FILIAL ?? "").TrimEnd(new char[0]).Equals(arquivoAtual.CodigoFilial.TrimEnd(new char[0]), StringComparison.CurrentCultureIgnoreCase) && (e.DATA_ESTATISTICA == dataEstatistica) && (e.ID_ETL_TIPO == arquivoAtual.IdEtlTipo)).FirstOrDefault();

                // With no row for this store, day and type, a new row is created and its matching
                // counter incremented. Otherwise the existing counter is incremented, for example
                // the third error of the day moves QTDE_ERRO from 2 to 3.
                if (item.IsNullOrEmpty())
                {
                    item = new LJ_ETL_ESTATISTICA();
                    item.CODIGO_FILIAL = arquivoAtual.CodigoFilial;
                    item.DATA_HORA_ULTIMO_PROCESSO = dateTime;
                    item.DATA_ESTATISTICA = dataEstatistica;
                    item.ID_ETL_TIPO = arquivoAtual.IdEtlTipo;

                    if (isError)
                        item.QTDE_ERRO = (item.QTDE_ERRO += 1);
                    else
                        item.QTDE_PROCESSADA = (item.QTDE_PROCESSADA += 1);

                    this.SolsaDex.AddObject(item);
                }
                else
                {
                    if (isError)
                        item.QTDE_ERRO = (item.QTDE_ERRO += 1);
                    else
                        item.QTDE_PROCESSADA = (item.QTDE_PROCESSADA += 1);

                    item.DATA_HORA_ULTIMO_PROCESSO = dateTime;

                    this.SolsaDex.ChangeTracker.DetectChanges();
                }

                // A single SaveChanges writes either the insert or the update; errors are recorded
                // and rethrown.
                this.SolsaDex.SaveChanges();
            }
            catch (Exception exc)
            {
                SetETLExecption("ETLDownload - SetLjEtlEstatistica", "Erro ao gravar o registro de estatistica na tabela LJ_ETL_ESTATISTICA.", exc);
                throw exc;
            }
        }
        
        /// <summary>
        /// Registra no banco de dados o controle de status do arquivo
        /// </summary>
        /// <param name="returnCode">Código de retorno</param>
        /// <param name="message">Mensangem</param>
        /// <param name="item">Item</param>
        /// <param name="entities">Entidade</param>
        [IgnoreAttribute]
        public void SetLjEtlLogStatus(StatusProcessamento returnCode, string message, LjEtlArquivoPoco item, List<Beltaro.Data.Entity> entities = null)
        {
            try
            {
                byte[] serializedFile = null;

                // When entities are given, the payload is rebuilt with ReSerialize and stored as
                // code page 1252 text, as in ControlStatus.
                if (entities != null) serializedFile = ReSerialize(item, entities);

                LJ_ETL_LOG_STATUS status = new LJ_ETL_LOG_STATUS();
                status.CODIGO_FILIAL = item.CodigoFilial;
                status.ID_ETL_ARQUIVO = item.IdEtlArquivo;
                status.ID_ETL_TIPO = item.IdEtlTipo;
                // COD_RETORNO takes the enum's numeric value as a short.
                status.COD_RETORNO = Convert.ToInt16(returnCode);
                status.CRITICA_PROCESSO = message;

                if (serializedFile != null)
                {
                    status.XML_ARQUIVO = Encoding.GetEncoding(1252).GetString(serializedFile);
                }

                // Each call adds one new log row; existing rows are never updated.
                this.SolsaDex.AddObject(status);
                this.SolsaDex.SaveChanges();

                serializedFile = null;
            }
            catch (Exception exc)
            {
                SetETLExecption("[ETLDownload - SetLjEtlLogStatus]", "Não foi possível armazenar o controle offline de status do arquivo.", exc);
                throw exc;
            }
        }

        /// <summary>
        /// Resolve os assemblies carregados dinamicamente
        /// </summary>
        /// <param name="sender">Origem do evento</param>
        /// <param name="args">Dados do assembly a ser resolvido</param>
        /// <returns></returns>
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                // The handler removes one registration before resolving; ProcessaArquivosWebApi
                // adds one registration for each matched file.
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);

                // A request that names the current assembly exactly returns it. Errors in this
                // block, such as a null CurrentAssembly, are swallowed, and the file lookup below
                // runs instead.
                if (args.Name == CurrentAssembly.FullName) return CurrentAssembly;
            }
            catch
            {
            }

            // Otherwise the simple name is looked up as a ".Dll" file under
            // CurrentDirectory\Assemblies, for example "Foo, Version=..." maps to
            // Assemblies\Foo.Dll. When no file matches, the current assembly is returned whatever
            // name was requested.
            if (File.Exists(CurrentDirectory + "\\Assemblies\\" + new AssemblyName(args.Name).Name + ".Dll"))
                return Assembly.LoadFrom(CurrentDirectory + "\\Assemblies\\" + new AssemblyName(args.Name).Name + ".Dll");
            else if (File.Exists(CurrentDirectory + "\\Assemblies\\" + CurrentAssembly.FullName))
                return Assembly.LoadFrom(CurrentDirectory + "\\Assemblies\\" + CurrentAssembly.FullName.Substring(0, args.Name.IndexOf(",")) + ".Dll");
            else
                return CurrentAssembly;
        }
    }
}
