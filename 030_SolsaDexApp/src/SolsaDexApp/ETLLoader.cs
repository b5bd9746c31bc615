/*
 * Loads replication batches into the database. Each batch arrives as a compressed,
 * binary-serialized list of entities, read either from the local LJ_ETL_ARQUIVO table or from a
 * web API. Every entity is replayed through a domain class that is found by reflection in a loaded
 * assembly. ProcessaArquivos drives the run: PersisteItem and PersisteFilhas only queue work in
 * SaveCollection, which ProcessaArquivos then executes through UpdateChangesEtl, SaveChangesEtl
 * and AfterSaveChangesEtl. Results go to the tracking tables LJ_ETL_PROCESSO, LJ_ETL_ESTATISTICA,
 * LJ_ETL_LOG_STATUS and LJ_ETL_LOG through the SetLjEtl* methods. The fields abort,
 * processingStatus and msgError carry PersisteItem's outcome back to the loop, so one instance
 * must process only one batch at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.IO;
using System.Reflection;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using System.Net.Http.Headers;
using System.Data;
using System.Data.SqlClient;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.POS9502.BO.WebAPI.Client.Controllers;
using Beltaro.POS9502.BO.LjEtlApi;
using Beltaro.Tools;
using SolsaDex.EDM;
using SolsaDex.Tools;
using SolsaDex.App.Classes;
using SolsaDex.App.Model;
using Ionic.Zip;
namespace SolsaDex.App.SolsaDexApp
{
    /// <summary>
    /// Holds per-run settings that the caller fills in before calling ProcessaArquivos: branch
    /// code, URLs, authentication headers, connection list and trace flag. Carga and Connections
    /// decide whether contexts and domain classes are built from named connection strings or from
    /// their parameterless constructors.
    /// </summary>
    public class ETLLoader
    {
        /// <summary>
        /// Positions inside a TypeReplications.composition array. composition[0] names the domain
        /// class, and composition[2] is a comma-separated list of entity names whose first element
        /// is the principal entity. For example, composition[2] = "A,B,C" gives the principal
        /// entity "A".
        /// </summary>
        private int domainIndex = 0;
        private int arrayEntityHierarchIndex = 2;
        private int entidadePrincipalIndex = 0;

        /// <summary>
        /// Set to true by PersisteItem when a replication hook rejects an item, and reset to false
        /// at the start of every PersisteItem call. ProcessaArquivos reads it after the principal
        /// entity to decide whether children are persisted.
        /// </summary>
        private bool abort = false;
        private string appPath = string.Empty;
        private string assembliesPath = string.Empty;
        /// <summary>
        /// msgError and processingStatus are written by PersisteItem and read by ProcessaArquivos
        /// after each principal entity. ProcessaArquivos resets both before each entity, but a
        /// child's PersisteItem call can overwrite them as well.
        /// </summary>
        private string msgError = string.Empty;
        private StatusProcessamento processingStatus;

        /// <summary>
        /// Replaced by CurrentDomain_AssemblyResolve with each assembly it loads. ProcessaArquivos
        /// also sets it to the assembly that holds the replication types.
        /// </summary>
        private Assembly currentAssembly;
        public Assembly CurrentAssembly
        {
            get { return currentAssembly; }
            set { currentAssembly = value; }
        }
        /// <summary>
        /// When true, stored file content is Base64 text of the compressed bytes. When false, it is
        /// the compressed bytes read as a code page 1252 string. ProcessaArquivos decodes by this
        /// rule and SetLjEtlLogStatus encodes by the same rule.
        /// </summary>
        public bool UtilizaEnsemble { get; set; }
        /// <summary>
        /// Base folder that CurrentDomain_AssemblyResolve loads from. ProcessaArquivos sets it to
        /// its currentDirectory argument.
        /// </summary>
        public string CurrentPath { get; set; }
        public bool HabilitaTrace { get; set; }
        public string CodigoFilial { get; set; }
        public string Filial { get; set; }
        public string Versao { get; set; }

        private string _UrlPrincipal = string.Empty;
        public string UrlPrincipal
        {
            get { return _UrlPrincipal ?? string.Empty; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _UrlPrincipal = value.ToLower().StartsWith("http") ? value : string.Format("http://{0}", value);
                }
                else
                {
                    _UrlPrincipal = value;
                }
            }
        }

        private string _UrlContigencia = string.Empty;
        public string UrlContigencia
        {
            get { return _UrlContigencia ?? string.Empty; }
            set
            {
                // Same normalisation as UrlPrincipal: a scheme is added only when the value does
                // not already begin with "http".
                if (!string.IsNullOrEmpty(value))
                {
                    _UrlContigencia = value.ToLower().StartsWith("http") ? value : string.Format("http://{0}", value);
                }
                else
                {
                    _UrlContigencia = value;
                }
            }
        }
        /// <summary>
        /// Header sets for the web API. A dictionary that contains the key "1" is treated as a
        /// request without headers, both in the download loop and in
        /// SolicitaCargaLojaCompraOnDemand.
        /// </summary>
        public List<Dictionary<string, string>> AuthResult { get; set; }
        /// <summary>
        /// Queue of pending saves for one principal entity and its children, filled by
        /// PersisteItem. ProcessaArquivos replaces it with a new list before every entity and
        /// drains it after the entity's hooks have run. Entries marked ExecutaAposSalvar run
        /// OnReplicationImported only after all the other entries have been saved.
        /// </summary>
        public List<LjEtlSaveCollection> SaveCollection = new List<LjEtlSaveCollection>();
        /// <summary>
        /// When true, the ETL context and the domain classes get a connection string picked from
        /// Connections by name. The same flag is sent as Prioridade on downloads and makes
        /// SetLjEtlLog prefix its source with "[Carga]".
        /// </summary>
        private bool carga;
        public bool Carga { get { return carga; } set { carga = value; } }
        private List<Connections> connections;
        public List<Connections> Connections { get { return connections; } set { connections = value; } }
        /// <summary>
        /// Appends a timestamped line to
        /// &lt;currentDirectory&gt;\Log\&lt;name&gt;_&lt;yyyyMMdd&gt;.txt, so each name gets one
        /// file per day. Nothing is written unless HabilitaTrace is true. Every exception, such as
        /// a locked file or a missing drive, is swallowed, so tracing never interrupts processing.
        /// </summary>
        public void GravaLog(string currentDirectory, string mensagem, string name)
        {
            try
            {
                var file = string.Format(@"{0}\Log\{2}_{1}.txt", currentDirectory, DateTime.Now.ToString("yyyyMMdd"), name);
                if (HabilitaTrace)
                {
                    if (!Directory.Exists(string.Format(@"{0}\Log", currentDirectory)))
                    {
                        Directory.CreateDirectory(string.Format(@"{0}\Log", currentDirectory));
                    }

                    // Serialises appends from threads that share this instance. Other instances
                    // writing the same file are not covered by this lock.
                    lock (this)
                    {
                        File.AppendAllText(file, string.Format("[{0}] - {1} \r\n", DateTime.Now, mensagem));
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// For each file descriptor this gets the content, decompresses and deserializes it into
        /// entities, and replays every entity and its children through the reflected domain class.
        /// It then records a status per entity and per file. arquivosParaProcessar and
        /// typeReplications must not be null, and assembly must contain the types that
        /// typeReplications names. An exception outside the per-entity handler ends the whole run:
        /// it is logged to LJ_ETL_LOG and the remaining files are not processed.
        /// </summary>
        public void ProcessaArquivos(IEnumerable<LjEtlArquivoPoco> arquivosParaProcessar = null,
                                     string currentDirectory = "",
                                     List<TypeReplications> typeReplications = null,
                                     SolsaDex.EDM.ETL edm = null,
                                     System.Reflection.Assembly assembly = null,
                                     EtlOrigem origem = EtlOrigem.PriviNia)
        {

            Type tipoClasse = null;
            Type tipoDominio = null;
            object dominioInstanciado = null;
            bool valida = false;
            bool erroBanco = false;
            bool persistenciaFilhas = false;
            bool idempotente = false;
            bool fileDeletion = false;
            // Declared outside the loops so the finally blocks can dispose a scope left open by an
            // exception. Disposing a scope without calling Complete rolls its work back.
            TransactionScope ts = null;
            bool edmLocal = false;

            GravaLog(currentDirectory
                   , string.Format("Processando {0} arquivo(s) da Filial {1}", arquivosParaProcessar.Count(), CodigoFilial)
                   , "Trace");

            // A context passed in by the caller is used as it is. Otherwise one is built here,
            // from the connection named "ETL" when carga is set or from the default constructor
            // otherwise, with a 6000-second command timeout. edmLocal records that the context was
            // created here.
            if (carga)
            {
                if (edm == null)
                {
                    edmLocal = true;
                    edm = new SolsaDex.EDM.ETL(Connections.Where(it => it.Name == "ETL").Select(it => it.Connection).First()) { CommandTimeout = 6000 };
                }
            }
            else if (edm == null)
            {
                edmLocal = true;
                edm = new SolsaDex.EDM.ETL() { CommandTimeout = 6000 };
            }

            // PARAMETROS is read from edm when edm was created here. Otherwise it is read from a
            // separate new context built by the same carga rule, so the parameter query does not
            // go through the caller's context.
            ObjectSet<PARAMETROS> ps = (edmLocal ? edm : (carga ? new SolsaDex.EDM.ETL(Connections.Where(it => it.Name == "ETL").Select(it => it.Connection).First()) { CommandTimeout = 6000 } : new SolsaDex.EDM.ETL() { CommandTimeout = 6000 })).PARAMETROS;

            // ETL_ATIVA_EXPURGO turns fileDeletion on only when its value, trimmed and
            // upper-cased, is ".T.". A missing or empty value leaves it off. fileDeletion later
            // decides whether a successful local file gets an LJ_ETL_ARQUIVO_PROCESSADO marker
            // instead of LJ_ETL_PROCESSO rows.
            var rootDeletion = ps.Where(qr => qr.PARAMETRO == "ETL_ATIVA_EXPURGO").Select(sl => sl.VALOR_ATUAL).FirstOrDefault();

            if (rootDeletion.IsNullOrEmpty())
            {
                fileDeletion = false;
            }
            else
            {
                fileDeletion = rootDeletion.ToUpper().Trim() == ".T." ? true : false;
            }

            CurrentPath = currentDirectory;

            // Wraps the whole file loop. Only the per-entity try further down keeps going after an
            // error; anything caught here stops all remaining files.
            try
            {

                foreach (LjEtlArquivoPoco arquivo in arquivosParaProcessar)
                {
                    GravaLog(currentDirectory
                      , string.Format("Selecionado o Arquivo {0} do Tipo {1} da Filial {2} para processar."
                      , arquivo.IdEtlArquivo, arquivo.IdEtlTipo, CodigoFilial)
                      , "Trace");
                    // Local origins read the content from LJ_ETL_ARQUIVO in this same database,
                    // and the remote origins download it from the web API in the next branch. Any
                    // other origin keeps whatever XmlArquivo the descriptor already carried.
                    if (origem == EtlOrigem.RetaguardaLoja || origem == EtlOrigem.ServidorGen)
                    {
                        //Inclusão do ReadUncommited para não ficar travando o EDM na hora de selecionar o XML
                        edm.ExecuteStoreCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");
                        // Only XML_ARQUIVO is projected, so just the content column of this one
                        // row is loaded. An empty result is only logged, and processing continues
                        // with what was read.
                        arquivo.XmlArquivo = edm.
                                             LJ_ETL_ARQUIVO.
                                             Where(qr => qr.ID_ETL_ARQUIVO == arquivo.IdEtlArquivo).
                                             Select(sl => sl.XML_ARQUIVO).
                                             FirstOrDefault();

                        if (arquivo.XmlArquivo.IsNullOrEmpty())
                            GravaLog(currentDirectory
                              , string.Format("Arquivo {0} do Tipo {1} da Filial {2} não encontrado."
                              , arquivo.IdEtlArquivo, arquivo.IdEtlTipo, CodigoFilial)
                              , "Trace");
                        else
                            GravaLog(currentDirectory
                             , string.Format("Arquivo {0} do Tipo {1} da Filial {2} selecionado com sucesso."
                             , arquivo.IdEtlArquivo, arquivo.IdEtlTipo, CodigoFilial)
                             , "Trace");
                    }
                    else if (origem == EtlOrigem.PriviNia || origem == EtlOrigem.ClienteGen)
                    {
                        var queryResult = new QueryResult();

                        // Makes up to three attempts. Failures at tentativa 0 and 1 are logged and
                        // swallowed; a failure at tentativa 2 is rethrown, reaches the outer catch
                        // and stops the run for every remaining file. A successful response
                        // reaches the break and ends the loop.
                        for (int tentativa = 0; tentativa < 3; tentativa++)
                        {
                            try
                            {
                                GravaLog(currentDirectory
                                  , string.Format("Realizando o Download do Arquivo {0} do Tipo {1} da Filial {2}. Tentativa {3} de 3"
                                  , arquivo.IdEtlArquivo, arquivo.IdEtlTipo, CodigoFilial, tentativa)
                                  , "Trace");

                                var queryParameters = new QueryParametros
                                {
                                    CodigoLoja = CodigoFilial,
                                    Versao = Versao,
                                    Prioridade = carga,
                                    ConteudoArquivo = true,
                                    IdEtlArquivo = arquivo.IdEtlArquivo
                                };

                                // A new handler and client are created for each attempt. Redirects
                                // and the system proxy are disabled, so the request goes straight
                                // to UrlPrincipal.
                                var handler = new WebRequestHandler();
                                handler.AllowAutoRedirect = false;
                                handler.UseProxy = false;
                                var httpClient = new HttpClient(handler);
                                httpClient.BaseAddress = new Uri(UrlPrincipal);
                                using (var client = httpClient)
                                {
                                    // Headers are rebuilt from AuthResult, and they are cleared on
                                    // every pass. Dictionaries that contain the key "1" add no
                                    // headers.
                                    foreach (var authenticate in AuthResult)
                                    {
                                        client.DefaultRequestHeaders.Clear();
                                        if (!authenticate.ContainsKey("1"))
                                        {
                                            foreach (var item in authenticate)
                                            {
                                                client.DefaultRequestHeaders.Add(item.Key, item.Value);
                                            }
                                        }
                                    }

                                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                                    // set timeout globally at first
                                    client.Timeout = new TimeSpan(0, 2, 0); // 2 minutos                
                                    // http post
                                    var response = client.PostAsJsonAsync("api/LjEtlArquivoWebApi/GetConteudoLjEtlArquivo", queryParameters).Result;
                                    // EnsureSuccessStatusCode turns a non-success status into an
                                    // HttpRequestException, which the catch below handles like any
                                    // other failed attempt.
                                    if (response.IsSuccessStatusCode)
                                    {
                                        queryResult = response.Content.ReadAsAsync<QueryResult>().Result;
                                    }
                                    else
                                    {
                                        response.EnsureSuccessStatusCode();
                                    }
                                }

                                break;
                            }
                            catch (Exception ex)
                            {
                                GravaLog(currentDirectory
                                 , string.Format("Erro ao realizar o Download do Arquivo {0} do Tipo {1} da Filial {2}."
                                 , arquivo.IdEtlArquivo, arquivo.IdEtlTipo, CodigoFilial)
                                 , "Trace");

                                if (tentativa >= 2)
                                    throw ex;
                            }
                        }

                        // The response may list several files. Only the one whose IdEtlArquivo
                        // matches this descriptor is taken, and null is kept when none matches.
                        arquivo.XmlArquivo = queryResult.QueryResultFilesList.Where(qr => qr.IdEtlArquivo == arquivo.IdEtlArquivo).Select(sl => sl.XmlArquivo).AsParallel().FirstOrDefault();

                        if (arquivo.XmlArquivo.IsNullOrEmpty())
                            GravaLog(currentDirectory
                              , string.Format("Arquivo {0} do Tipo {1} da Filial {2} não encontrado."
                              , arquivo.IdEtlArquivo, arquivo.IdEtlTipo, CodigoFilial)
                              , "Trace");
                        else
                            GravaLog(currentDirectory
                             , string.Format("Arquivo {0} do Tipo {1} da Filial {2} selecionado com sucesso."
                             , arquivo.IdEtlArquivo, arquivo.IdEtlTipo, CodigoFilial)
                             , "Trace");

                    }

                    // Per-file state. erroBanco means at least one entity failed; valida means a
                    // transient error rescheduled the file; persistenciaFilhas means children were
                    // found, so saves run inside a transaction scope. unprocessedFiles collects
                    // the failed entities so they can be re-serialized for the batch status.
                    erroBanco = false;
                    valida = false;
                    persistenciaFilhas = false;
                    StringBuilder logFile = new StringBuilder();
                    List<Entity> desserializedFiles = new List<Entity>();
                    List<Entity> unprocessedFiles = new List<Entity>();
                    string nomeEntidadePrincipal = string.Empty;
                    // Text log path <currentDirectory>\Log - <CodigoFilial>.txt, which
                    // IgnoreException appends to when it reschedules a file.
                    logFile.Append(currentDirectory);
                    logFile.Append(@"\Log - ");
                    logFile.Append(CodigoFilial);
                    logFile.Append(".txt");
                    // DescEadDestino overrides DescEad when it is set. The chosen name must equal
                    // some TypeReplications.fullNameSpace; otherwise the file is skipped without
                    // any status being written.
                    var descEad = arquivo.DescEadDestino.IsNullOrEmpty() ? arquivo.DescEad : arquivo.DescEadDestino;
                    var replication = typeReplications.Where(e => e.fullNameSpace == descEad).ToList();
                    if (replication.Count > 0)
                    {
                        var composition = replication[0].composition;
                        var nomeDominio = composition[domainIndex];
                        var arrayEntidadesHierarquia = composition[arrayEntityHierarchIndex].Split(',').ToList();
                        nomeEntidadePrincipal = arrayEntidadesHierarquia[entidadePrincipalIndex];
                        StringBuilder classNameSpace = new StringBuilder();
                        classNameSpace.Append(replication[0].nameSpace);
                        classNameSpace.Append(".");
                        classNameSpace.Append(nomeDominio);
                        StringBuilder principalNameSpace = new StringBuilder();
                        principalNameSpace.Append(replication[0].nameSpace);
                        principalNameSpace.Append(".");
                        principalNameSpace.Append(nomeEntidadePrincipal);
                        // tipoClasse is the domain class (namespace plus composition[0]) and
                        // tipoDominio is the principal entity type (namespace plus the first
                        // hierarchy entry). GetType returns null for a missing name, and the
                        // reflection calls that follow then throw into the outer catch.
                        tipoClasse = assembly.GetType(classNameSpace.ToString());
                        tipoDominio = assembly.GetType(principalNameSpace.ToString());
                        // The domain instance is kept across files and rebuilt only when a file
                        // needs a different domain class. With carga, its connection is the entry
                        // of Connections whose name equals the return type name of the class's
                        // GetEDM method, so each context type needs a matching entry there.
                        // IsSecure is set on every new instance.
                        if (dominioInstanciado == null || dominioInstanciado.GetType().FullName != tipoClasse.FullName)
                        {
                            if (carga)
                            {
                                var edmName = tipoClasse.GetMethod("GetEDM").ReturnType.Name;
                                var sourceEDM = Connections.Where(it => it.Name == edmName).Select(it => it.Connection).First();
                                dominioInstanciado = Activator.CreateInstance(tipoClasse, sourceEDM);
                            }
                            else
                            {
                                dominioInstanciado = Activator.CreateInstance(tipoClasse);
                            }
                            dominioInstanciado.SetPropertyValue("IsSecure", true);
                        }
                        Activator.CreateInstance(tipoDominio);
                        // Lets dependencies of the replication assembly load from
                        // CurrentPath\Assemblies when the runtime cannot find them on its own.
                        AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
                        // SaveBufferMethodInfo
                        var saveRepresentation = tipoClasse.GetMethod("SaveBufferRepresentationsOf" + nomeEntidadePrincipal, BindingFlags.NonPublic | BindingFlags.Instance);
                        // VerifyMetaDataMaps, when the entity type declares it, is invoked on each
                        // deserialized entity and child before its MetaDataMaps are read.
                        var methodInfo = tipoDominio.GetMethod("VerifyMetaDataMaps");
                        CurrentAssembly = assembly;
                        string arquivoUtilizado = string.Empty;

                        // Reverses the UtilizaEnsemble encoding. Base64 is decoded to the
                        // compressed bytes and read back as code page 1252 text, so both branches
                        // hand DescompressToByte the same string form.
                        if (UtilizaEnsemble)
                        {
                            arquivoUtilizado = Encoding.GetEncoding(1252).GetString(Convert.FromBase64String(arquivo.XmlArquivo));
                        }
                        else
                        {
                            arquivoUtilizado = arquivo.XmlArquivo;
                        }
                        byte[] data = null;
                        try
                        {
                            // Unzips the content, then binary-deserializes it into List<Entity>.
                            // Any failure here marks the whole file as failed and moves on to the
                            // next file without touching its entities.
                            data = SolsaDex.Tools.Compression.Zip.DescompressToByte(arquivoUtilizado);
                            desserializedFiles = SolsaDex.Tools.Serialization.BinarySerializer<List<Entity>>.Deserialize(data);
                        }
                        catch (Exception ex)
                        {
                            // Remote origins get an Erro row carrying the message plus a FalhaLote
                            // batch row. Local origins get an Erro process row, and PROCESSADO is
                            // set to Processado.
                            if (origem == EtlOrigem.PriviNia || origem == EtlOrigem.ClienteGen)
                            {
                                SetLjEtlLogStatus(StatusProcessamento.Erro, ex.GetCompleteMessage("[Importação] - Erro durante a descompactação do arquivo.\r\n"), arquivo, edm, currentDirectory);
                                SetLjEtlLogStatus(StatusProcessamento.FalhaLote, "", arquivo, edm, currentDirectory);
                            }
                            else if (origem == EtlOrigem.RetaguardaLoja || origem == EtlOrigem.ServidorGen)
                            {
                                SetLjEtlProcesso(StatusProcessamento.Erro, edm, currentDirectory, ex.GetCompleteMessage("[Importação] - Erro durante a descompactação do arquivo.\r\n"), arquivo, null);
                                ControlStatus(arquivo, arquivo.Processado, StatusDownload.Processado, edm);
                            }

                            continue;
                        }

                        //processo a cada arquivo binário
                        if (origem == EtlOrigem.RetaguardaLoja || origem == EtlOrigem.ServidorGen)
                        {
                            // Local files are flagged Processando while their entities are
                            // replayed. The final status branch after the entity loop moves them
                            // on.
                            ControlStatus(arquivo, arquivo.Processado, StatusDownload.Processando, edm);
                        }

                        //criação dos registros para estatísticas.
                        LJ_ETL_ESTATISTICA_ARQUIVO estatisticaArquivo = new LJ_ETL_ESTATISTICA_ARQUIVO()
                        {
                            ID_ETL_ARQUIVO = arquivo.IdEtlArquivo,
                            CODIGO_FILIAL = arquivo.CodigoFilial,
                            DATA_ESTATISTICA = DateTime.Now.Date,
                            DATA_HORA_INICIO = DateTime.Now,
                            DATA_HORA_FIM = new DateTime(1900, 1, 1),
                            ID_ETL_TIPO = arquivo.IdEtlTipo,
                            QTDE_REGISTROS = desserializedFiles.Count()
                        };

                        //processo para cada item deserializado do arquivo binário
                        foreach (Entity desserializedFile in desserializedFiles)
                        {
                            // Every map gets CheckExistence switched off. SaveCollection is reset,
                            // so only this entity's queued saves are executed below.
                            if (methodInfo != null) { methodInfo.Invoke(desserializedFile, null); }
                            foreach (EdmEntityMetaData map in desserializedFile.MetaDataMaps) { map.CheckExistence = false; }
                            SaveCollection = new List<LjEtlSaveCollection>();
                            try
                            {
                                msgError = string.Empty;
                                processingStatus = StatusProcessamento.Sucesso;
                                // Runs the hooks and queues the saves for the principal entity
                                // without writing to the database. abort then tells whether a hook
                                // rejected the entity.
                                PersisteItem(nomeEntidadePrincipal, tipoDominio, tipoClasse, desserializedFile, dominioInstanciado, edm, arquivo.IdEtlTipo);
                                if (!abort)
                                {
                                    if (arrayEntidadesHierarquia.Count() > 0)
                                    {
                                        //identifica se a tabela possuiu entidades filhas.
                                        var propertiesInfo = tipoDominio.GetProperties().Where(e => e.Name.Contains("List") && !e.Name.Contains("State")).OrderBy(it => it.Name).ToArray();
                                        // Children are found by property: the name contains "List"
                                        // but not "State", names are taken in sorted order, and
                                        // the type name contains IList, IEnumerable or IQueryable.
                                        // Removing "List" from the name gives the child entity
                                        // name, so "ProdutoList" gives "Produto", and
                                        // ListaEntidadesFilhas reads that property back.
                                        if (propertiesInfo.Count() > 0)
                                        {
                                            //eventual persistência de filhas
                                            foreach (PropertyInfo prop in propertiesInfo)
                                            {
                                                var tipoList = prop.PropertyType.UnderlyingSystemType.Name;
                                                if (tipoList.Contains("IList", StringComparison.OrdinalIgnoreCase) || tipoList.Contains("IEnumerable", StringComparison.OrdinalIgnoreCase) || tipoList.Contains("IQueryable", StringComparison.OrdinalIgnoreCase))
                                                {
                                                    var nomeChildEntidade = (prop.Name).Replace("List", "");
                                                    var childEntidades = ListaEntidadesFilhas(nomeChildEntidade, desserializedFile);
                                                    if (!childEntidades.IsNullOrEmpty())
                                                    {
                                                        // Children queue their saves in the same
                                                        // SaveCollection, after the principal entity's
                                                        // entries.
                                                        persistenciaFilhas = true;
                                                        PersisteFilhas(childEntidades, nomeChildEntidade, typeReplications, tipoClasse, dominioInstanciado, assembly, edm, arquivo.IdEtlTipo, methodInfo);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // When there are children, the queued saves run inside one
                                // ReadCommitted TransactionScope, so the principal entity and its
                                // children commit or roll back together. An entity without
                                // children saves without a scope.
                                if (persistenciaFilhas)
                                {
                                    var option = new TransactionOptions
                                    {
                                        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
                                        Timeout = TimeSpan.MaxValue
                                    };
                                    ts = new TransactionScope(TransactionScopeOption.Required, option);
                                }
                                // Plain saves run first, in queue order. For PriviNia,
                                // UpdateChangesEtl looks the row up by key first: if the row
                                // exists, an Update is registered and SaveChangesEtl gets a null
                                // item, so no Insert is added; otherwise the item is inserted.
                                // Other origins always try an Insert.
                                foreach (var s in SaveCollection.Where(it => !it.ExecutaAposSalvar))
                                {
                                    try
                                    {
                                        if (origem == EtlOrigem.PriviNia)
                                        {
                                            idempotente = UpdateChangesEtl(s.TipoDominio, s.EntidadeItem, s.InstanciaDominio, s.QueryMetodoNome, s.QuerySerializada);
                                            SaveChangesEtl(s.TipoDominio, s.InstanciaDominio, s.Contexto, idempotente ? null : s.EntidadeItem);
                                        }
                                        else
                                        {
                                            SaveChangesEtl(s.TipoDominio, s.InstanciaDominio, s.Contexto, s.EntidadeItem);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Reflection wraps whatever the invoked method throws in a
                                        // TargetInvocationException, so the UpdateException is
                                        // ex.InnerException and the SQL error is one level below
                                        // it. SQL Server errors 2627 and 2601 with a duplicate or
                                        // primary key message turn the failed Insert into an
                                        // Update of the existing row, and the loop moves to the
                                        // next entry. Every other error is rethrown to the
                                        // per-entity catch.
                                        if (ex.InnerException is UpdateException)
                                        {
                                            var updtEx = (UpdateException)ex.InnerException;
                                            if (updtEx.InnerException is SqlException)
                                            {
                                                var sqlEx = (SqlException)updtEx.InnerException;
                                                if (sqlEx.Number == 2627 || sqlEx.Number == 2601)
                                                {
                                                    if (sqlEx.Message.Contains("PRIMARY KEY") || sqlEx.Message.Contains("VIOLAÇÃO DE CHAVE") || sqlEx.Message.ToUpper().Contains("DUPLICATE KEY"))
                                                    {
                                                        UpdateChangesEtl(s.TipoDominio, s.EntidadeItem, s.InstanciaDominio, s.QueryMetodoNome, s.QuerySerializada);
                                                        SaveChangesEtl(s.TipoDominio, s.InstanciaDominio, s.Contexto, null);
                                                        continue;
                                                    }
                                                }
                                                throw;
                                            }
                                            throw;
                                        }
                                        else
                                        {
                                            throw;
                                        }
                                    }
                                }
                                // Complete followed by Dispose commits the scope. If either call
                                // throws, the per-entity catch handles it as a failed entity, and
                                // setting ts to null keeps the finally block from disposing the
                                // scope again.
                                if (ts != null)
                                {
                                    try
                                    {
                                        ts.Complete();
                                        ts.Dispose();
                                        ts = null;
                                    }
                                    catch
                                    {
                                        throw;
                                    }
                                }
                                // OnReplicationImported hooks run only after every queued save
                                // succeeded and the scope, if any, committed. A failing hook
                                // therefore cannot roll those saves back, but it still marks the
                                // entity as failed.
                                foreach (var s in SaveCollection.Where(it => it.ExecutaAposSalvar))
                                {
                                    AfterSaveChangesEtl(s.TipoClasse, s.Contexto, s.EntidadeItem);
                                }
                                // For local origins, a hook rejection with a message
                                // (CriticaValidacao) counts as a database error: it is recorded in
                                // LJ_ETL_PROCESSO and the entity goes to unprocessedFiles. On
                                // success, an LJ_ETL_PROCESSO row is written only when the file is
                                // kept and purging is off; otherwise only the daily statistic is
                                // incremented.
                                if (origem == EtlOrigem.RetaguardaLoja || origem == EtlOrigem.ServidorGen)
                                {
                                    // Se ocorrência em Cascata, se o Status Processamento for Uma exceção de do tipo 
                                    // A Base esta bloqueada, A Base esta lenta, Seleção de deadLock, 
                                    // o lote é enviado para tratamento neste programa e reenviado posteriormente pelo TVendas.
                                    if (processingStatus == StatusProcessamento.CriticaValidacao)
                                    {
                                        erroBanco = true;
                                        SetLjEtlProcesso(processingStatus, edm, currentDirectory, msgError, arquivo, desserializedFile);
                                        unprocessedFiles.Add(desserializedFile);
                                    }
                                    else if (processingStatus == StatusProcessamento.Sucesso)
                                    {
                                        if (!arquivo.ExcluiProcessoConcluido)
                                        {
                                            if (!fileDeletion)
                                            {
                                                SetLjEtlProcesso(processingStatus, edm, currentDirectory, msgError, arquivo, desserializedFile);
                                            }
                                            else
                                            {
                                                SetLjEtlEstatistica(false, edm, currentDirectory, arquivo);
                                            }
                                        }
                                        else
                                        {
                                            //Registra o Controle das estatísticas
                                            SetLjEtlEstatistica(false, edm, currentDirectory, arquivo);
                                        }
                                    }
                                }
                                else if (origem == EtlOrigem.PriviNia || origem == EtlOrigem.ClienteGen)
                                {
                                    // Remote origins write one LJ_ETL_LOG_STATUS row per entity
                                    // with its current status. msgError is wrapped in an exception
                                    // so that msgExceptionEtlLog can append it after the entity's
                                    // key values.
                                    SetLjEtlLogStatus(processingStatus, this.msgExceptionEtlLog(arquivo.DescEtlTipo, desserializedFile, StatusProcessamento.Sucesso, new Exception(msgError)), arquivo, edm, currentDirectory);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Handles any failure of this entity. An open scope is disposed
                                // without Complete, which rolls back its saves, and the entity is
                                // kept in unprocessedFiles. The loop then continues with the next
                                // entity, except in the transient case below.
                                erroBanco = true;

                                if (ts != null)
                                {
                                    try
                                    {
                                        ts.Dispose();
                                        ts = null;
                                    }
                                    catch
                                    { }
                                }

                                unprocessedFiles.Add(desserializedFile);

                                // Remote origins record an Erro status that carries the entity's
                                // key values and the full exception chain.
                                if (origem == EtlOrigem.PriviNia || origem == EtlOrigem.ClienteGen)
                                {
                                    SetLjEtlLogStatus(StatusProcessamento.Erro, this.msgExceptionEtlLog(arquivo.DescEtlTipo, desserializedFile, StatusProcessamento.Erro, ex), arquivo, edm, currentDirectory);
                                }
                                else if (origem == EtlOrigem.RetaguardaLoja || origem == EtlOrigem.ServidorGen)
                                {
                                    // For local origins, the message chain is matched against the
                                    // transient error list. A match reschedules the file and
                                    // breaks out of the entity loop, so the remaining entities
                                    // wait for the retry and the final file status is not written.
                                    // Without a match, the error is recorded with the entity's key
                                    // values.
                                    processingStatus = StatusProcessamento.Erro;
                                    valida = IgnoreException(GetExceptionCompleteMessage(ex), "[Importação]", edm, logFile.ToString(), arquivo, desserializedFile, currentDirectory);
                                    if (valida)
                                    {
                                        //Caso exceção possua tratamento o registro deverá sair do lote imediatamente.
                                        break;
                                    }
                                    SetLjEtlProcesso(processingStatus, edm, currentDirectory, this.msgExceptionEtlLog(arquivo.DescEtlTipo, desserializedFile, StatusProcessamento.Erro, ex), arquivo, desserializedFile);
                                }
                            }
                            finally
                            {
                                // Disposes a scope that is still open because an exception
                                // happened before Complete. The catch above may already have
                                // cleared ts.
                                if (ts != null)
                                {
                                    try
                                    {
                                        ts.Dispose();
                                        ts = null;
                                    }
                                    catch
                                    { }
                                }
                            }
                        }

                        // Only local origins save the per-file statistic. SUCESSO is true when no
                        // entity failed and no retry was scheduled, and DATA_HORA_FIM replaces the
                        // placeholder end time. A failure to save the statistic is ignored.
                        try
                        {
                            //Finaliza a estatistica
                            if (origem == EtlOrigem.RetaguardaLoja || origem == EtlOrigem.ServidorGen)
                            {
                                estatisticaArquivo.SUCESSO = !valida && !erroBanco;
                                estatisticaArquivo.DATA_HORA_FIM = DateTime.Now;
                                edm.LJ_ETL_ESTATISTICA_ARQUIVO.AddObject(estatisticaArquivo);
                                edm.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                            }
                        }
                        catch { }

                        // Finaliza o processo
                        if (!valida)
                        {
                            // Sets the final file status, which is skipped when a retry was
                            // scheduled. For local origins, any failure marks the file Processado;
                            // otherwise ExcluiProcessoConcluido deletes the row, purging adds an
                            // LJ_ETL_ARQUIVO_PROCESSADO marker, and the default marks it
                            // Processado. Remote origins write FalhaLote with the failed entities
                            // re-serialized, or SucessoLote.
                            if (origem == EtlOrigem.RetaguardaLoja || origem == EtlOrigem.ServidorGen)
                            {
                                if (erroBanco)
                                {
                                    ControlStatus(arquivo, arquivo.Processado, StatusDownload.Processado, edm, unprocessedFiles);
                                }
                                else if (arquivo.ExcluiProcessoConcluido)
                                {//informto Delete na tabela de download
                                    DeleteLjEtlArquivo(edm, arquivo);
                                }
                                else if (fileDeletion && !arquivo.ExcluiProcessoConcluido)
                                {
                                    FileSucessProcess(arquivo, edm);
                                }
                                else
                                {
                                    ControlStatus(arquivo, arquivo.Processado, StatusDownload.Processado, edm);
                                }
                            }
                            else if (origem == EtlOrigem.PriviNia || origem == EtlOrigem.ClienteGen)
                            {
                                if (erroBanco)
                                {
                                    SetLjEtlLogStatus(StatusProcessamento.FalhaLote, "", arquivo, edm, currentDirectory, unprocessedFiles);
                                }
                                else
                                {
                                    SetLjEtlLogStatus(StatusProcessamento.SucessoLote, "", arquivo, edm, currentDirectory);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Whatever ends the run early is written to LJ_ETL_LOG. An exception leaves
                // ProcessaArquivos only if that write also fails, and it carries the original
                // message chain.
                try
                {
                    SetLjEtlLog(Carga, "[ProcessaArquivos - Exceção Geral]", string.Format("Não foi possível efetuar o download devido ao seguinte erro: {0} !", GetExceptionCompleteMessage(ex)), edm, currentDirectory, CodigoFilial);
                }
                catch
                {
                    throw new Exception(string.Format("Não foi possível efetuar o download devido ao seguinte erro: {0} - {1}", GetExceptionCompleteMessage(ex), "[ProcessaArquivos - Exceção Geral Arquivo]"));
                }
            }
            finally
            {
                // Disposes a scope left open by an exception that escaped the per-entity handler.
                tipoClasse = null;
                tipoDominio = null;
                assembly = null;
                if (ts != null)
                {
                    try
                    {
                        ts.Dispose();
                        ts = null;
                    }
                    catch
                    { }
                }
            }
        }
        /// <summary>
        /// Works recursively and depth-first. Each child runs through VerifyMetaDataMaps and
        /// PersisteItem, which queues its saves; then its own List properties are scanned the same
        /// way, and its children are handled before the next sibling. The child type is looked up
        /// as &lt;replications[0].nameSpace&gt;.&lt;nomeChildEntidade&gt;, and one domain instance
        /// and context serve every level. A child rejected by a hook is simply not queued, because
        /// abort is not checked here.
        /// </summary>
        public void PersisteFilhas(IEnumerable<Entity> filhas, string nomeChildEntidade, List<TypeReplications> replications, Type domainClassType, object instantietedDomainClass, Assembly assembly, ETL edm, short idEtlTipo, MethodInfo methodInfo)
        {
            try
            {
                foreach (Entity filha in filhas)
                {

                    if (methodInfo != null) { methodInfo.Invoke(filha, null); }
                    foreach (EdmEntityMetaData map in filha.MetaDataMaps) { map.CheckExistence = false; }

                    StringBuilder classNameSpace = new StringBuilder();
                    classNameSpace.Append(replications[0].nameSpace);
                    classNameSpace.Append(".");
                    classNameSpace.Append(nomeChildEntidade);
                    Type oChild = assembly.GetType(classNameSpace.ToString());

                    PersisteItem(nomeChildEntidade,
                                 oChild,
                                 domainClassType,
                                 filha,
                                 instantietedDomainClass,
                                 edm,
                                 idEtlTipo);

                    // Unlike the principal entity's properties, grandchild properties are taken in
                    // the order reflection returns them, not sorted by name.
                    PropertyInfo[] propertiesInfo = filha.GetType().GetProperties().Where(e => e.Name.Contains("List") && !e.Name.Contains("State")).ToArray();
                    if (propertiesInfo.Count() > 0)
                    {
                        foreach (PropertyInfo prop in propertiesInfo)
                        {
                            var tipoList = prop.PropertyType.UnderlyingSystemType.Name;
                            if (tipoList.Contains("IList", StringComparison.OrdinalIgnoreCase) || tipoList.Contains("IEnumerable", StringComparison.OrdinalIgnoreCase) || tipoList.Contains("IQueryable", StringComparison.OrdinalIgnoreCase))
                            {
                                string child = (prop.Name).Replace("List", "");
                                var grandchilds = ListaEntidadesFilhas(child, filha);
                                if (!grandchilds.IsNullOrEmpty())
                                {
                                    PersisteFilhas(grandchilds, child, replications, domainClassType, instantietedDomainClass, assembly, edm, idEtlTipo, methodInfo);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the property &lt;nomeChildEntidade&gt;List from item, so "Produto" reads
        /// ProdutoList, and casts it to IEnumerable&lt;Entity&gt;. A null value stays null, which
        /// callers treat as having no children.
        /// </summary>
        public IEnumerable<Entity> ListaEntidadesFilhas(string nomeChildEntidade, Entity item)
        {
            StringBuilder listMethodName = new StringBuilder();
            listMethodName.Append(nomeChildEntidade);
            listMethodName.Append("List");
            return (IEnumerable<Entity>)item.GetPropertyValue(listMethodName.ToString());
        }
        /// <summary>
        /// Runs the replication hooks declared on the entity type, then queues the item's save in
        /// SaveCollection; nothing is written to the database here. As called, the parameter
        /// tipoClasse receives the entity type and tipoDominio receives the domain class, whose
        /// GetEDM supplies the context. The hooks run in the order OnDemand, Importing, Filiais.
        /// The first hook that rejects sets abort, processingStatus and msgError and returns
        /// without queueing anything.
        /// </summary>
        [IgnoreAttribute()]
        public void PersisteItem(string nomeEntidade, Type tipoClasse, Type tipoDominio, Entity item, object instanciaDomain, ETL edm, short idEtlTipo)
        {
            abort = false;

            // Builds the domain query name that UpdateChangesEtl uses later. For example,
            // nomeEntidade "Produto" gives GetProdutoByEntitySearchNoAssociations.
            StringBuilder queryMethodName = new StringBuilder();
            queryMethodName.Append("Get");
            queryMethodName.Append(nomeEntidade);
            queryMethodName.Append("ByEntitySearchNoAssociations");

            string serializedQuery;

            MethodInfo insertMethodInfo;
            MethodInfo updateMethodInfo;
            try
            {
                insertMethodInfo = tipoClasse.GetMethod("OnReplicationImporting");
                updateMethodInfo = tipoClasse.GetMethod("OnReplicationImported");
                MethodInfo filialMethodInfo = tipoClasse.GetMethod("OnReplicationFiliaisImporting");
                MethodInfo onDemandMethodInfo = tipoClasse.GetMethod("OnReplicationOnDemandImporting");

                ObjectContext contexto = (ObjectContext)tipoDominio.InvokeMember("GetEDM", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, instanciaDomain, null);

                // Stamps DataParaTransferencia with the current time when the entity has that
                // property.
                if (item.ExistsProperty("DataParaTransferencia")) { item.SetPropertyValue("DataParaTransferencia", DateTime.Now); }

                //A partir da revisão 9400, fiz alterações para 
                //adicionar o método OnReplicationOnDemandImporting, que com base em um parâmetro, avisa o ETL para 
                //solicitar via Carga Rapida de Loja os registros deste OnDemand Filter.
                if (onDemandMethodInfo != null)
                {
                    object objetoOnDemandImportingInstanciada = Activator.CreateInstance(tipoClasse);
                    // All three hooks share one protocol. The argument array is { context, item,
                    // true, "", ... }, and a hook may change slots 2 and 3 in place. Setting slot
                    // 2 to false rejects the item: an empty slot 3 skips it silently as Sucesso,
                    // while a message makes it CriticaValidacao with that message. A non-null
                    // Entity return value is copied onto item.
                    object[] parametrosOnDemandImporting = new object[] { contexto, item, true, "", new object[] { } };
                    object itemOnDemandImportingTemp = tipoClasse.InvokeMember("OnReplicationOnDemandImporting", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, objetoOnDemandImportingInstanciada, parametrosOnDemandImporting);
                    Entity OnDemandImportingTemp = itemOnDemandImportingTemp as Entity;
                    if (!OnDemandImportingTemp.IsNullOrEmpty())
                    {
                        item.CopyFrom(OnDemandImportingTemp);
                    }

                    objetoOnDemandImportingInstanciada = null;
                    OnDemandImportingTemp = null;

                    if (!(bool)parametrosOnDemandImporting[2])
                    {
                        if (parametrosOnDemandImporting[3].IsNullOrEmpty())
                        {
                            processingStatus = StatusProcessamento.Sucesso;
                        }
                        else
                        {
                            processingStatus = StatusProcessamento.CriticaValidacao;
                        }

                        abort = true;
                        msgError = parametrosOnDemandImporting[3].ToString();

                        // Slot 4 of the OnDemand hook may return key values. For type 278 those
                        // values are sent as a load request, and a failure of that request is
                        // rethrown from here.
                        if (!parametrosOnDemandImporting[4].IsNullOrEmpty() && idEtlTipo == 278)
                        {
                            try
                            {
                                SolicitaCargaLojaCompraOnDemand(parametrosOnDemandImporting[4] as object[], edm, idEtlTipo);
                            }
                            catch (Exception exception)
                            {
                                throw exception;
                            }

                        }

                        return;
                    }
                }

                if (insertMethodInfo != null)
                {
                    // A fresh instance of the entity type is created for each hook call. The hooks
                    // are instance methods invoked on that instance, not on the item itself.
                    object objetoImportingInstanciado = Activator.CreateInstance(tipoClasse);
                    object[] parametrosImporting = new object[] { contexto, item, true, "" };
                    object itemImportingTemp = tipoClasse.InvokeMember("OnReplicationImporting", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, objetoImportingInstanciado, parametrosImporting);
                    Entity importingTemp = itemImportingTemp as Entity;
                    if (!importingTemp.IsNullOrEmpty())
                    {
                        item.CopyFrom(importingTemp);
                    }

                    objetoImportingInstanciado = null;
                    importingTemp = null;

                    if (!(bool)parametrosImporting[2])
                    {
                        if (parametrosImporting[3].IsNullOrEmpty())
                        {
                            processingStatus = StatusProcessamento.Sucesso;
                        }
                        else
                        {
                            processingStatus = StatusProcessamento.CriticaValidacao;
                        }

                        abort = true;
                        msgError = parametrosImporting[3].ToString();

                        return;
                    }
                }

                if (filialMethodInfo != null)
                {
                    object objetoFIliaisImportingInstanciado = Activator.CreateInstance(tipoClasse);
                    // OnReplicationFiliaisImporting also receives Filial, in slot 4.
                    object[] parametrosFilialImporting = new object[] { contexto, item, true, "", Filial };
                    object itemFilialImportingTemp = tipoClasse.InvokeMember("OnReplicationFiliaisImporting", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, objetoFIliaisImportingInstanciado, parametrosFilialImporting);
                    Entity filialImportingTemp = itemFilialImportingTemp as Entity;
                    if (!filialImportingTemp.IsNullOrEmpty())
                    {
                        item.CopyFrom(filialImportingTemp);
                    }

                    objetoFIliaisImportingInstanciado = null;
                    filialImportingTemp = null;

                    if (!(bool)parametrosFilialImporting[2])
                    {
                        if (parametrosFilialImporting[3].IsNullOrEmpty())
                        {
                            processingStatus = StatusProcessamento.Sucesso;
                        }
                        else
                        {
                            processingStatus = StatusProcessamento.CriticaValidacao;
                        }
                        abort = true;
                        msgError = parametrosFilialImporting[3].ToString();
                        return;
                    }
                }

                // Queues the main save together with the serialized key query, which lets
                // UpdateChangesEtl find an existing row. ClearContextEtl then detaches whatever
                // the hooks attached, so the later save starts from an empty context.
                serializedQuery = BuildEsSerializedQuery((Entity)item, tipoClasse);
                SaveCollection.Add(new LjEtlSaveCollection { TipoDominio = tipoDominio, EntidadeItem = (Entity)item, InstanciaDominio = instanciaDomain, QueryMetodoNome = queryMethodName, QuerySerializada = serializedQuery, Contexto = contexto });
                ClearContextEtl(contexto);
                // When the entity type has OnReplicationImported, a second entry marked
                // ExecutaAposSalvar is queued so the hook runs after the save. Its TipoClasse is
                // the entity type.
                if (updateMethodInfo != null)
                {
                    SaveCollection.Add(new LjEtlSaveCollection { EntidadeItem = (Entity)item, Contexto = contexto, TipoClasse = tipoClasse, ExecutaAposSalvar = true });
                }
            }

            catch (Exception ex)
            {
                // Logs the error with the ETL type id in the source text, then rethrows it to the
                // caller's per-entity handler.
                SetLjEtlLog(Carga, string.Concat("[PersisteItem] Tipo:", idEtlTipo), string.Format("Não foi possível fazer o upload devido ao seguinte erro: {0}", this.GetExceptionCompleteMessage(ex)), edm, CodigoFilial);
                throw;
            }
            finally
            {
                serializedQuery = string.Empty;
                insertMethodInfo = null;
                updateMethodInfo = null;
                queryMethodName = null;
                insertMethodInfo = null;
                updateMethodInfo = null;
            }
        }
        /// <summary>
        /// Looks the item up through the domain's Get...ByEntitySearchNoAssociations query, using
        /// the serialized key filter. If a row comes back, the key values in the filtered key list
        /// are copied from the stored row onto the item. An Update of the item against the stored
        /// row is then registered with AddCustomChanges, and true is returned. No row returns false
        /// and registers nothing.
        /// </summary>
        private static bool UpdateChangesEtl(Type tipoDominio, Entity item, object instanciaDomain, StringBuilder queryMethodName, string serializedQuery)
        {
            bool idempotente = false;

            var result = (IEnumerable<object>)tipoDominio.InvokeMember(queryMethodName.ToString(), BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, instanciaDomain, new object[] { serializedQuery });
            // ToList runs the query once, so Count and First below do not run it again.
            result = result.ToList();
            if (result.Count() > 0)
            {
                idempotente = true;
                var instance = result.First() as Entity;
                var keyComposition = ((object)item).GetType().GetKeyProperties();
                var keyPropertiesString = keyComposition.Where(it => it.GetType().FullName == "System.String").ToList();
                keyPropertiesString.ForEach(key => { item.SetPropertyValue(key.ToString(), result.First().GetPropertyValue(key.ToString())); });
                tipoDominio.InvokeMember("AddCustomChanges", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, instanciaDomain, new object[] { item, instance, ChangeOperation.Update });
                instance = null;
                keyComposition = null;
                keyPropertiesString = null;
                result = null;
            }

            return idempotente;
        }
        /// <summary>
        /// Registers item as an Insert when it is not empty, then calls SaveCustomChanges. Only SQL
        /// errors 1205 and 1435, which the code treats as deadlocks, are retried: up to three
        /// attempts with five seconds between them. Two deadlocks followed by a success cost ten
        /// seconds, and a third deadlock is rethrown. The context is cleared after every attempt,
        /// so each retry registers the Insert again on an empty context.
        /// </summary>
        private static void SaveChangesEtl(Type tipoDominio, object instanciaDomain, ObjectContext context, Entity item)
        {
            const int maxTries = 3;
            var triesCnt = maxTries;
            var succeeded = false;
            var sleepTimeSpan = TimeSpan.FromSeconds(5);
            while (triesCnt > 0 && !succeeded)
            {
                try
                {
                    if (!item.IsNullOrEmpty())
                    {
                        tipoDominio.InvokeMember("AddCustomChanges", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, instanciaDomain, new object[]
                        { 
                            item, 
                            null,                          
                            ChangeOperation.Insert
                        });
                    }

                    tipoDominio.InvokeMember("SaveCustomChanges", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, instanciaDomain, null);
                    succeeded = true;
                }
                catch (Exception ex)
                {
                    if (ex.InnerException is UpdateException)
                    {
                        var updtEx = (UpdateException)ex.InnerException;
                        if (updtEx.InnerException is SqlException)
                        {
                            var sqlEx = (SqlException)updtEx.InnerException;
                            if ((sqlEx.Number == 1205) || (sqlEx.Number == 1435)) //DEADLOCK NA BASE
                            {
                                triesCnt--;
                                if (triesCnt == 0)
                                {
                                    throw;
                                }
                                System.Threading.Thread.Sleep(sleepTimeSpan);
                            }
                            else
                            {
                                throw;
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
                finally
                {
                    ClearContextEtl(context);
                }
            }
            ClearContextEtl(context);
        }
        /// <summary>
        /// Creates a new instance of tipoClasse, which is the entity type as queued by
        /// PersisteItem, and calls its OnReplicationImported(context, item). Exceptions reach the
        /// per-entity catch in ProcessaArquivos wrapped in a TargetInvocationException.
        /// </summary>
        private static void AfterSaveChangesEtl(Type tipoClasse, ObjectContext context, Entity item)
        {
            object instanceClasse = Activator.CreateInstance(tipoClasse);
            object[] parameters = new object[] { context, item };
            tipoClasse.InvokeMember("OnReplicationImported", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, instanceClasse, parameters);
        }
        /// <summary>
        /// Detaches every tracked entity in the Unchanged, Added or Modified state. This keeps the
        /// shared context from growing between items and keeps a later save from sending earlier
        /// objects again. Entries in the Deleted state stay attached.
        /// </summary>
        private static void ClearContextEtl(ObjectContext context)
        {
            foreach (ObjectStateEntry set in context.ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged | EntityState.Added | EntityState.Modified))
            {
                context.Detach(set.Entity);
            }
        }
        /// <summary>
        /// Saves item as an Update through a fresh domain class instance. With saveRepresentation
        /// set, the original is a copy of item itself; otherwise the stored row is fetched by the
        /// item's key query and its key values are copied onto item, and original stays null when
        /// no row exists. Afterwards the domain context accepts its changes and is disposed. An
        /// OptimisticConcurrencyException ends the call silently, and other exceptions propagate.
        /// </summary>
        public void ControlStatus(object item, string keyControl, StatusUpload statusValue, Type domainClassType, object instantietedDomainClass, bool saveRepresentation = false)
        {
            IEnumerable<object> result;
            Entity original = null;
            object domainClass = null;
            ObjectContext context = null;

            try
            {
                if (saveRepresentation)
                {
                    original = (Entity)Activator.CreateInstance(item.GetType());
                    original.CopyFrom((Entity)item);
                }
                else
                {
                    StringBuilder domainMethodName = new StringBuilder();
                    domainMethodName.Append("Get");
                    domainMethodName.Append(item.GetType().Name);
                    domainMethodName.Append("ByEntitySearchNoAssociations");
                    var serializedQuery = BuildEsSerializedQuery((Entity)item, item.GetType());
                    result = (IEnumerable<object>)domainClassType.InvokeMember(domainMethodName.ToString(), BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, instantietedDomainClass, new object[] { serializedQuery });
                    result = result.ToList();
                    if (result.Count() > 0)
                    {
                        original = result.First() as Entity;

                        var keyComposition = item.GetType().GetKeyProperties();
                        var keyPropertiesString = keyComposition.Where(it => it.GetType().FullName == "System.String").ToList();
                        keyPropertiesString.ForEach(key => { item.SetPropertyValue(key.ToString(), result.First().GetPropertyValue(key.ToString())); });
                    }
                }
                domainClass = Activator.CreateInstance(domainClassType);
                object[] parameters = new object[] { item, original, ChangeOperation.Update };
                domainClassType.InvokeMember("AddCustomChanges", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, domainClass, parameters);
                domainClassType.InvokeMember("SaveCustomChanges", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, domainClass, null);

                context = (ObjectContext)domainClassType.InvokeMember("GetEDM", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, domainClass, null);

                context.AcceptAllChanges();
            }
            catch (OptimisticConcurrencyException)
            {
                return;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                domainClass = null;
                if (context != null) { context.Dispose(); }
            }
        }
        /// <summary>
        /// Writes statusValue into LJ_ETL_ARQUIVO.PROCESSADO for this file with a parameterised
        /// update sent straight to the store, so no tracked objects are involved. Errors never
        /// leave the method: they are logged to LJ_ETL_LOG with the ETL type and the file's branch.
        /// </summary>
        public void ControlStatus(LjEtlArquivoPoco item, int keyControlValue, StatusDownload statusValue, ETL edm, List<Entity> entities = null)
        {
            try
            {
                string SQL = "UPDATE LJ_ETL_ARQUIVO SET PROCESSADO = @PROCESSADO WHERE ID_ETL_ARQUIVO = @ID_ETL_ARQUIVO";
                var parameters = new[] { new SqlParameter { ParameterName = "@PROCESSADO", Value = statusValue }, new SqlParameter { ParameterName = "@ID_ETL_ARQUIVO", Value = item.IdEtlArquivo } };
                edm.ExecuteStoreCommand(SQL, parameters);
            }
            catch (OptimisticConcurrencyException ex)
            {
                SetLjEtlLog(Carga, "[ControlStatus OptimisticConcurrencyException - Exceção Tipo: " + item.IdEtlTipo + "] ", ex.StackTrace + ex.Message, edm, "", item.CodigoFilial);
            }
            catch (Exception ex)
            {
                SetLjEtlLog(Carga, "[ControlStatus - Exceção Tipo: " + item.IdEtlTipo + "] ", ex.StackTrace + ex.Message, edm, "", item.CodigoFilial);
            }
        }
        /// <summary>
        /// Adds an LJ_ETL_ARQUIVO_PROCESSADO row for the file unless one already exists, so a
        /// second call for the same file inserts nothing. Errors are logged to LJ_ETL_LOG under the
        /// ControlStatus source text and are not rethrown.
        /// </summary>
        public void FileSucessProcess(LjEtlArquivoPoco item, ETL edm)
        {
            try
            {
                //Busca o processo na tabela auxiliar
                var arquivoSucesso = edm.LJ_ETL_ARQUIVO_PROCESSADO.Where(e => e.ID_ETL_ARQUIVO == item.IdEtlArquivo).FirstOrDefault();

                //Caso não exista o registro o mesmo será gerado por precaução, pois o arquivo pode estar corrompido ou teve seu processamento anterior falhado por algum motivo.
                if (arquivoSucesso.IsNullOrEmpty())
                {
                    //Inclui o processo de sucesso na tabela
                    string SQLInsert = "INSERT INTO LJ_ETL_ARQUIVO_PROCESSADO (ID_ETL_ARQUIVO) VALUES (@ID_ETL_ARQUIVO)";
                    var parameters = new[] { new SqlParameter { ParameterName = "@ID_ETL_ARQUIVO", Value = item.IdEtlArquivo } };
                    edm.ExecuteStoreCommand(SQLInsert, parameters);
                }
            }
            catch (OptimisticConcurrencyException ex)
            {
                SetLjEtlLog(Carga, "[ControlStatus OptimisticConcurrencyException - Exceção Tipo: " + item.IdEtlTipo + "] ", ex.StackTrace + ex.Message, edm, "", item.CodigoFilial);
            }
            catch (Exception ex)
            {
                SetLjEtlLog(Carga, "[ControlStatus - Exceção Tipo: " + item.IdEtlTipo + "] ", ex.StackTrace + ex.Message, edm, "", item.CodigoFilial);
            }
        }
        /// <summary>
        /// Reverses the load path: binary-serializes the entity list and zips it into a single
        /// entry named &lt;DESCETLTIPO&gt;.XML, so DescEtlTipo "venda" gives "VENDA.XML".
        /// SetLjEtlLogStatus then encodes the bytes by the UtilizaEnsemble rule.
        /// </summary>
        private static byte[] ReSerialize(LjEtlArquivoPoco item, List<Entity> entities)
        {
            byte[] compressedfile = null;
            byte[] serializedfile = SolsaDex.Tools.Serialization.BinarySerializer<List<Entity>>.Serialize(entities);
            compressedfile = SolsaDex.Tools.Compression.Zip.Compress(serializedfile, string.Format("{0}.XML", item.DescEtlTipo.ToUpper()));
            return compressedfile;
        }
        /// <summary>
        /// Decides whether an error is transient by matching the full message chain,
        /// case-sensitively, against the substrings below. On a match, the file goes back to
        /// Processando with DATA_HORA_PROXIMO_PROCESSO one hour ahead. The reason is written to
        /// LJ_ETL_PROCESSO and to the text log, and true is returned so the caller stops this file.
        /// Without a match it writes nothing and returns false.
        /// </summary>
        [IgnoreAttribute()]
        private bool IgnoreException(string message, string origem, ETL edm, string logFile, LjEtlArquivoPoco arquivoAtual, Entity entidade, string currentDirectory)
        {
            bool validaTratamento = false;
            /*
             * Inserir as novas críticas na condição abaixo.
             * Alterar a coluna PROCESSADO diretamente na atual mensagem,
             * pois assim será possível que o programa SolsaDex.Carga trate a alteração.
             */
            validaTratamento = (message.Contains("The Microsoft Distributed Transaction Coordinator")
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
                                || message.Contains("#LOJA_VENDA #porque #CLIENTES_VAREJO")
                                || message.Contains("communication buffer resources with another process and has been chosen as the deadlock victim")
                                || message.Contains("The COMMIT TRANSACTION request has no corresponding")

                                || message.Contains("#LOJA_PEDIDO_VENDA #porque #LOJA_VENDA_PRODUTO # ou #LOJA_VENDA_TROCA #")
                                || message.Contains("#LOJA_PEDIDO_VENDA #porque #LOJA_PEDIDO_PRODUTO")
                                || message.Contains("Referência de cadeia de caracteres não foi definida como uma instância de cadeia de caracteres")

                                || message.Contains("XFK14683_LOJA_VENDA_SHOWROOMER")
                                || message.Contains("XFK14846_LOJA_VENDA_PGTO")
                                || message.Contains("XFK14869_LOJA_VENDA_PGTO")
                                || message.Contains("Erro durante a descompactação do arquivo")
                                || message.Contains("The transaction has aborted. Transaction Timeout")
                                || message.Contains("The execution because the session is in the kill state")
                                || message.Contains("An error occurred while updating the entries")
                                || message.Contains("The server failed to resume the transaction")
                                );

            if (validaTratamento)
            {
                try
                {
                    // For example, an error at 10:15 sets the next processing time to 11:15.
                    DateTime date = DateTime.Now.AddMinutes(60);
                    String SQL = "UPDATE LJ_ETL_ARQUIVO SET PROCESSADO = @PROCESSADO, DATA_HORA_PROXIMO_PROCESSO = @DATA_HORA_PROXIMO_PROCESSO WHERE ID_ETL_ARQUIVO = @ID_ETL_ARQUIVO";
                    var parameters = new[] 
                        { 
                            new SqlParameter { ParameterName = "@PROCESSADO", Value = (int)StatusDownload.Processando },
                            new SqlParameter { ParameterName = "@DATA_HORA_PROXIMO_PROCESSO", Value = date },
                            new SqlParameter { ParameterName = "@ID_ETL_ARQUIVO", Value = arquivoAtual.IdEtlArquivo } 
                        };
                    edm.ExecuteStoreCommand(SQL, parameters);

                    //Grava nos logs do banco
                    string logMessage = string.Format("{0} - Loja: {1} - Loja agendada para reprocessamento - Motivo: {2} - Origem: {3} - Chave: {4}\r\n", DateTime.Now, arquivoAtual.CodigoFilial, message, origem, arquivoAtual.DescEtlTipo != null ? arquivoAtual.DescEtlTipo : "");

                    try
                    {
                        // Uses the current processingStatus, which ProcessaArquivos sets to Erro
                        // before this call, so the daily error counter also goes up.
                        SetLjEtlProcesso(processingStatus, edm, currentDirectory, logMessage, arquivoAtual, entidade);
                        File.AppendAllText(logFile, logMessage);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(this.GetExceptionCompleteMessage(ex));
                    }

                }
                catch (Exception ex)
                {
                    // If rescheduling fails, that failure is recorded the same way and the method
                    // still returns true. An exception escapes only when this recording also
                    // fails.
                    try
                    {
                        string logMessage = string.Format("{0} - Loja: {1} - Erro ao agendar reprocessamento - Erro: {2} - Origem: {3} - Chave: {4}\r\n", DateTime.Now, arquivoAtual.CodigoFilial, GetExceptionCompleteMessage(ex), origem, arquivoAtual.DescEtlTipo != null ? arquivoAtual.DescEtlTipo : "");

                        SetLjEtlProcesso(processingStatus, edm, currentDirectory, logMessage, arquivoAtual, entidade);
                        File.AppendAllText(logFile, logMessage);
                    }
                    catch (Exception exInner)
                    {
                        throw new Exception(this.GetExceptionCompleteMessage(exInner));
                    }
                }
            }

            return validaTratamento;

        }
        /// <summary>
        /// Walks the InnerException chain recursively and joins each Message with a leading line
        /// break. An exception "A" with an inner exception "B" gives "\r\nA\r\nB", and a null
        /// argument gives an empty string.
        /// </summary>
        [IgnoreAttribute()]
        public string GetExceptionCompleteMessage(System.Exception excep)
        {
            string errorResult = string.Empty;
            Action<Exception> concat = null;
            concat = (e) =>
                {
                    if (e != null)
                    {
                        errorResult += "\r\n" + e.Message;
                        concat(e.InnerException);
                    }
                };
            concat(excep);
            return errorResult;
        }
        /// <summary>
        /// Builds "[Importação] - &lt;nomeEntidadePrincipal&gt;: ", then each key property of the
        /// entity as Name = [value] with "Nulo" for null, then the message chain of ex. With no
        /// entity, only the prefix and the message remain; with ex null, the message part is empty.
        /// </summary>
        [IgnoreAttribute()]
        private String msgExceptionEtlLog(string nomeEntidadePrincipal, Entity desserializedFile, StatusProcessamento status, Exception ex = null)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("[Importação] - ");
            builder.Append(nomeEntidadePrincipal);
            builder.Append(": ");

            if (desserializedFile != null)
            {
                var composites = ((Entity)desserializedFile).GetType().GetKeyProperties();
                if (composites.Count() == 1)
                {
                    builder.Append(composites[0]);
                    builder.Append(" = ");
                    builder.Append("[");
                    builder.Append(((Entity)desserializedFile).GetPropertyValue(composites[0]) == null ? "Nulo" : ((Entity)desserializedFile).GetPropertyValue(composites[0]));
                    builder.Append("]");
                }
                else if (composites.Count() > 1)
                {
                    for (int i = 0; i < composites.Count(); i++)
                    {
                        builder.Append(composites[i]);
                        builder.Append(" = ");
                        builder.Append("[");
                        builder.Append(((Entity)desserializedFile).GetPropertyValue(composites[i]) == null ? "Nulo" : ((Entity)desserializedFile).GetPropertyValue(composites[i]));
                        builder.Append("]");
                        if (i < composites.Count())
                        {
                            builder.Append("; ");
                        }
                    }
                }
                builder.Append(" ");
            }
            builder.Append(GetExceptionCompleteMessage(ex));
            return builder.ToString();
        }
        /// <summary>
        /// Builds one EntitySearch per key property of tipoEntidade, each testing that property for
        /// equality with the entity's current value. The list is serialized into the string form
        /// that the domain's Get...ByEntitySearchNoAssociations methods accept. A single key gives
        /// one unnamed search. A two-property key gives two searches, named after the text
        /// following the last dot of entidade.ToString(). A type without key properties yields an
        /// empty list.
        /// </summary>
        public string BuildEsSerializedQuery(Entity entidade, Type tipoEntidade)
        {
            List<EntitySearch> filters = new List<EntitySearch>();
            var composites = tipoEntidade.GetKeyProperties();
            if (composites.Count() == 1)
            {
                EntitySearch es = new EntitySearch();
                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, composites[0]));
                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ((Entity)entidade).GetPropertyValue(composites[0])));
                filters.Add(es);
            }
            else if (composites.Count() > 1)
            {
                for (int i = 0; i < composites.Count(); i++)
                {
                    EntitySearch es = new EntitySearch(entidade.ToString().Split('.').Last());
                    es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, composites[i]));
                    es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                    es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ((Entity)entidade).GetPropertyValue(composites[i])));
                    filters.Add(es);
                }
            }
            return SerializationManager<List<EntitySearch>>.ObjectToString(filters);
        }
        /// <summary>
        /// Requests a store load of type 278 with one filter on Pedido of wLojaCompra for each
        /// value received. The request is sent once per AuthResult entry, with that entry's headers
        /// unless it contains the key "1", so an empty AuthResult sends nothing. A rejected result
        /// or any other failure is rethrown as a new Exception that carries the original and inner
        /// messages.
        /// </summary>
        public void SolicitaCargaLojaCompraOnDemand(object[] itens, ETL edm, short idEtlTipo)
        {
            try
            {
                var parameters = new ParametrosCarga()
                {
                    CodigoLoja = CodigoFilial,
                    Filial = Filial,
                    IdEtlTipo = 278/*wLojaCompra*/,
                    PrefixoErpOrigem = string.Empty,
                    Prioridade = false,
                    Versao = Versao,
                    ValidarProdutos = true,
                };

                parameters.EntityFilters = itens.Select(sl => new EntityFilter { EntityName = "wLojaCompra", PropertyName = "Pedido", PropertyValue = sl }).ToList();

                var LjEtlArquivo = new LjEtlArquivoWebApi(UrlPrincipal);
                foreach (var authenticate in AuthResult)
                {
                    if (authenticate.ContainsKey("1"))
                    {
                        LjEtlArquivo = new LjEtlArquivoWebApi(UrlPrincipal);
                    }
                    else
                    {
                        LjEtlArquivo = new LjEtlArquivoWebApi(authenticate, UrlPrincipal);
                    }

                    var resultado = new SubmitResult();
                    resultado = LjEtlArquivo.SolicitaCargaLojaCompra(parameters);
                    if (!resultado.Resultado)
                    {
                        throw new Exception(resultado.MensagemErro);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("- [SoicitaCargaCompra] - {0}. Detalhes {1}.", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""));
            }
        }
        /// <summary>
        /// Inserts an LJ_ETL_PROCESSO row whose text is "[Importação] - &lt;DescEtlTipo&gt;: " plus
        /// the entity's key values and msgErro, with COD_RETORNO set to the status's integer value.
        /// It then updates the daily statistic, where Erro counts as an error and every other
        /// status as processed. Failures are appended to &lt;currentDirectory&gt;\Log.txt, and an
        /// exception is thrown only if that write fails too.
        /// </summary>
        [IgnoreAttribute()]
        public void SetLjEtlProcesso(StatusProcessamento codStatusProcessamento, ETL edm, string currentDirectory, string msgErro, LjEtlArquivoPoco arquivoAtual, Entity entidade)
        {
            var flagError = false;
            try
            {
                StringBuilder desappointment = new StringBuilder();
                desappointment.Append("[Importação] - ");
                desappointment.Append(arquivoAtual.DescEtlTipo);
                desappointment.Append(": ");
                if (entidade != null)
                {
                    var composites = ((Entity)entidade).GetType().GetKeyProperties();
                    if (composites.Count() == 1)
                    {
                        desappointment.Append(composites[0]);
                        desappointment.Append(" = ");
                        desappointment.Append("[");
                        desappointment.Append(((Entity)entidade).GetPropertyValue(composites[0]) == null ? "Nulo" : ((Entity)entidade).GetPropertyValue(composites[0]));
                        desappointment.Append("]");
                    }
                    else if (composites.Count() > 1)
                    {
                        for (int i = 0; i < composites.Count(); i++)
                        {
                            desappointment.Append(composites[i]);
                            desappointment.Append(" = ");
                            desappointment.Append("[");
                            desappointment.Append(((Entity)entidade).GetPropertyValue(composites[i]) == null ? "Nulo" : ((Entity)entidade).GetPropertyValue(composites[i]));
                            desappointment.Append("]");
                            if (i < composites.Count())
                            {
                                desappointment.Append("; ");
                            }
                        }
                    }
                    desappointment.Append(" ");
                }
                desappointment.Append(msgErro);

                LJ_ETL_PROCESSO logProcesso = new LJ_ETL_PROCESSO();
                logProcesso.CRITICA_PROCESSO = desappointment.ToString();
                logProcesso.DATA_HORA_PROCESSO = DateTime.Now;
                logProcesso.COD_RETORNO = Convert.ToInt32(codStatusProcessamento);
                logProcesso.ID_ETL_ARQUIVO = arquivoAtual.IdEtlArquivo;
                edm.AddToLJ_ETL_PROCESSO(logProcesso);
                // The process row is committed here, before the statistic is touched, so a failure
                // in the statistic leaves the row in place.
                edm.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                if (codStatusProcessamento == StatusProcessamento.Sucesso || codStatusProcessamento == StatusProcessamento.CriticaValidacao)
                {
                    flagError = false;
                }
                if (codStatusProcessamento == StatusProcessamento.Erro)
                {
                    flagError = true;
                }
                SetLjEtlEstatistica(flagError, edm, currentDirectory, arquivoAtual);

            }
            catch (Exception ex)
            {
                try
                {
                    File.AppendAllText(string.Format(@"{0}\Log.txt", currentDirectory), string.Format("{0} - Erro ao gravar o registro do processo na tabela LJ_ETL_PROCESSO: {1}\r\n", DateTime.Now, GetExceptionCompleteMessage(ex)));
                }
                catch
                {
                    throw new Exception(GetExceptionCompleteMessage(ex));
                }
            }
        }
        /// <summary>
        /// Removes the file row directly with a row-lock hint. Errors propagate; in
        /// ProcessaArquivos they reach the outer catch, which ends the run.
        /// </summary>
        public void DeleteLjEtlArquivo(ETL edm, LjEtlArquivoPoco arquivoAtual)
        {

            var SQL = "DELETE LJ_ETL_ARQUIVO WITH (ROWLOCK) WHERE ID_ETL_ARQUIVO = @ID_ETL_ARQUIVO";
            var parameters = new[] { new SqlParameter { ParameterName = "@ID_ETL_ARQUIVO", Value = arquivoAtual.IdEtlArquivo } };

            edm.ExecuteStoreCommand(SQL, parameters);
        }
        /// <summary>
        /// Marks the file Processado with direct SQL. Unlike ControlStatus, it lets errors
        /// propagate.
        /// </summary>
        public void UpdateLjEtlArquivo(ETL edm, LjEtlArquivoPoco arquivoAtual)
        {

            String SQL = "UPDATE LJ_ETL_ARQUIVO SET PROCESSADO = @PROCESSADO WHERE ID_ETL_ARQUIVO = @ID_ETL_ARQUIVO";
            var parameters = new[] { new SqlParameter { ParameterName = "@PROCESSADO", Value = (int)StatusDownload.Processado }, new SqlParameter { ParameterName = "@ID_ETL_ARQUIVO", Value = arquivoAtual.IdEtlArquivo } };
            edm.ExecuteStoreCommand(SQL, parameters);

        }
        /// <summary>
        /// Keeps one LJ_ETL_ESTATISTICA row per branch, day and ETL type, comparing branch codes
        /// after trimming. The first call of the day inserts the row with the matching counter at
        /// 1. Later calls add 1 to QTDE_ERRO or QTDE_PROCESSADA and refresh the last-process time.
        /// Failures are appended to &lt;currentDirectory&gt;\Log.txt.
        /// </summary>
        [IgnoreAttribute()]
        public void SetLjEtlEstatistica(bool isError, ETL edm, string currentDirectory, LjEtlArquivoPoco arquivoAtual)
        {
            DateTime dataEstatistica = DateTime.Today;
            DateTime horaAtual = DateTime.Now;
            try
            {
                //Inclui um registro de log de processos.
                var estatistica = (from e in edm.LJ_ETL_ESTATISTICA
                                   where e.CODIGO_FILIAL.Trim() == arquivoAtual.CodigoFilial.Trim()
                                    && e.DATA_ESTATISTICA == dataEstatistica
                                    && (int)e.ID_ETL_TIPO == (int)arquivoAtual.IdEtlTipo
                                   select e).FirstOrDefault();

                if (estatistica.IsNullOrEmpty())
                {
                    LJ_ETL_ESTATISTICA estatisticaNova = new LJ_ETL_ESTATISTICA();
                    estatisticaNova.CODIGO_FILIAL = arquivoAtual.CodigoFilial;
                    estatisticaNova.DATA_HORA_ULTIMO_PROCESSO = horaAtual;
                    estatisticaNova.DATA_ESTATISTICA = dataEstatistica;
                    estatisticaNova.ID_ETL_TIPO = arquivoAtual.IdEtlTipo;
                    if (isError)
                    {
                        estatisticaNova.QTDE_ERRO = 1;
                    }
                    else
                    {
                        estatisticaNova.QTDE_PROCESSADA = 1;
                    }
                    edm.AddToLJ_ETL_ESTATISTICA(estatisticaNova);
                }
                else
                {
                    if (isError)
                    {
                        estatistica.QTDE_ERRO = estatistica.QTDE_ERRO + 1;
                    }
                    else
                    {
                        estatistica.QTDE_PROCESSADA = estatistica.QTDE_PROCESSADA + 1;
                    }
                    estatistica.DATA_HORA_ULTIMO_PROCESSO = horaAtual;
                    // The row came from this context's own query and is already tracked, so
                    // ApplyCurrentValues copies its values onto that tracked entry.
                    edm.LJ_ETL_ESTATISTICA.ApplyCurrentValues(estatistica);
                }
                edm.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
            }
            catch (Exception ex)
            {
                try
                {
                    File.AppendAllText(string.Format(@"{0}\Log.txt", currentDirectory), string.Format("{0} - Erro ao gravar o registro de estatistica na tabela LJ_ETL_ESTATISTICA: {1}\r\n", DateTime.Now, GetExceptionCompleteMessage(ex)));
                }
                catch
                {
                    throw new Exception(GetExceptionCompleteMessage(ex));
                }
            }
        }
        /// <summary>
        /// Writes an error to LJ_ETL_LOG without duplicating it. When a row's METODO contains
        /// sourceError and its ERRO contains messageError, only that row's DATA_HORA_LOG is
        /// refreshed; otherwise a new row is added. With carga set, the source first gets a
        /// "[Carga] - " prefix. If the database write fails, the failure goes to
        /// &lt;currentDirectory&gt;\Log\SolsaDex#Log.txt, and an exception is thrown only if that
        /// also fails.
        /// </summary>
        [IgnoreAttribute()]
        public void SetLjEtlLog(bool carga, string sourceError, string messageError, ETL edm, string currentDirectory, string codigoFilial = "", string filial = "")
        {
            try
            {
                if (carga)
                {
                    sourceError = string.Format("[Carga] - {0}", sourceError);
                }

                //Inclui um registro de log de erros.
                var erro = (from it in edm.LJ_ETL_LOG
                            where it.METODO.Contains(sourceError) && it.ERRO.Contains(messageError)
                            select it).FirstOrDefault();

                if (erro.IsNullOrEmpty())
                {
                    LJ_ETL_LOG errolog = new LJ_ETL_LOG();
                    errolog.METODO = sourceError;
                    errolog.ERRO = messageError;
                    errolog.DATA_HORA_LOG = DateTime.Now;
                    errolog.CODIGO_FILIAL = codigoFilial;
                    edm.AddToLJ_ETL_LOG(errolog);
                }
                else
                {
                    erro.DATA_HORA_LOG = DateTime.Now;
                    edm.LJ_ETL_LOG.ApplyCurrentValues(erro);
                }

                edm.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
            }
            catch (Exception ex)
            {
                try
                {
                    StringBuilder file = new StringBuilder();
                    if (!Directory.Exists(string.Format(@"{0}\Log", currentDirectory)))
                    {
                        Directory.CreateDirectory(string.Format(@"{0}\Log", currentDirectory));
                    }
                    file.Append(string.Format(@"{0}\Log", currentDirectory));
                    file.Append(@"\SolsaDex#Log.txt");

                    File.AppendAllText(file.ToString(), string.Format("{0} - Não foi possível gravar o log de erro na tabela LJ_ETL_LOG devido ao seguinte erro: {1} \r\n", DateTime.Now, GetExceptionCompleteMessage(ex)));
                }
                catch
                {
                    throw new Exception(GetExceptionCompleteMessage(ex));
                }
            }
        }
        /// <summary>
        /// Adds an LJ_ETL_LOG_STATUS row for the file, with returnCode stored as a short and
        /// message as text. When entities are given, it also stores their count and the
        /// re-serialized batch. Without entities the count is 0 and XML_ARQUIVO stays unset.
        /// Failures are sent to SetLjEtlLog rather than rethrown.
        /// </summary>
        [IgnoreAttribute()]
        public void SetLjEtlLogStatus(StatusProcessamento returnCode
                                   , string message
                                   , LjEtlArquivoPoco item
                                   , ETL edm
                                   , string currentDirectory
                                   , List<Entity> entities = null)
        {
            try
            {
                byte[] compressedfile = null;
                if (entities != null)
                {
                    compressedfile = ReSerialize(item, entities);
                }
                LJ_ETL_LOG_STATUS log = new LJ_ETL_LOG_STATUS();
                log.CODIGO_FILIAL = item.CodigoFilial;
                log.ID_ETL_ARQUIVO = item.IdEtlArquivo;
                log.ID_ETL_TIPO = item.IdEtlTipo;
                log.COD_RETORNO = Convert.ToInt16(returnCode);
                log.CRITICA_PROCESSO = message;
                log.QTDE_REGISTROS = entities != null ? entities.Count : 0;
                if (compressedfile != null)
                {
                    // Uses the same encoding that the loader reverses: Base64 when UtilizaEnsemble
                    // is set, otherwise the raw bytes read as code page 1252 text.
                    if (UtilizaEnsemble)
                    {
                        log.XML_ARQUIVO = Convert.ToBase64String(compressedfile);
                    }
                    else
                    {
                        log.XML_ARQUIVO = Encoding.GetEncoding(1252).GetString(compressedfile);
                    }
                }
                edm.AddToLJ_ETL_LOG_STATUS(log);
                edm.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                edm.AcceptAllChanges();
                compressedfile = null;
                WeakReference wr = new WeakReference(log, false);
            }
            catch (Exception ex)
            {
                SetLjEtlLog(Carga, "[SetLjEtlLogStatus]", string.Format("Não foi possível armazenar o controle offline de status do arquivo devido ao seguinte erro: {0} !", GetExceptionCompleteMessage(ex)), edm, currentDirectory, item.CodigoFilial);
            }
        }
        /// <summary>
        /// Resolves a missing assembly by loading &lt;CurrentPath&gt;\Assemblies\&lt;simple
        /// name&gt;.Dll, where the simple name is the text before the first comma of the requested
        /// full name. For example, "Foo.Bar, Culture=neutral" loads Foo.Bar.Dll. A name without a
        /// comma makes Substring throw, and a load failure is rethrown to the runtime. The loaded
        /// assembly also replaces CurrentAssembly.
        /// </summary>
        Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                this.CurrentAssembly = Assembly.LoadFrom(this.CurrentPath + "\\Assemblies\\" + args.Name.Substring(0, args.Name.IndexOf(",")) + ".Dll");
            }
            catch
            {
                throw;
            }
            return this.CurrentAssembly;
        }
    }
}
