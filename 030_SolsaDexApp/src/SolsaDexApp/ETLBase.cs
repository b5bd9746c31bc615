/*
 * Holds the shared settings and working state of an ETL run, plus the helpers that read and write
 * its local database through the SolsaDex context. The properties tidy their input as it is set:
 * URLs get a scheme, the version is shortened, and the batch size falls back to 20. Errors are
 * gathered in ETLExceptionList by SetETLExecption, then written to LJ_ETL_LOG by SetEtlLog, or to
 * the Windows event log when that fails. The constructor does not create the SolsaDex context, so
 * it must be assigned before any database helper runs; only ValidaWebConfig builds a new one
 * itself. VerificaAmbiente runs the upkeep steps in a fixed order, and the LJ_ETL_ETAPAS_PROCESSO
 * table limits the costly ones to once per day.
 */
#region Usings

using SolsaDex.App.Model;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Configuration;
using System.Data.Entity.Core.Objects;
using SolsaDex.BM;

#endregion

namespace SolsaDex.App.SolsaDexApp
{
    /// <summary>
    /// The fields marked NonSerialized (the SolsaDex context, ListEtlTipo and EtlTipo) are not
    /// carried through binary serialization, so after deserialization they are null and must be
    /// assigned again before any database helper or SetETLExecption runs.
    /// </summary>
    [Serializable]
    public abstract class ETLBase
    {
        #region Atributos

        private string                      _ApplicationId          = "00000000-0000-0000-0000-000000000000";
        private string                      _ClienteEnsemble        = "";
        private string                      _CodigoClienteEnsemble  = "";

        /// <summary>
        /// Read and written only through AuthResult, whose setter swaps an empty value for a
        /// placeholder list.
        /// </summary>
        private List<Dictionary<string,string>>     _AuthResult; 
        private int                         _IdFilial;
        private string                      _CodigoFilial;
        private string                      _NomeFilial;
        private Assembly                    _CurrentAssembly;
        /// <summary>
        /// Holds the shortened form produced by the Versao setter, not the raw value.
        /// </summary>
        private string                      _Versao                 = string.Empty;
        private string                      _CurrentDirectory;
        private EtlOrigem                   _EtlOrigem;
        private string                      _MainHost;
        private string                      _MainPort;
        private string                      _MainPwd;
        private string                      _MainUser;
        private string                      _PrefixoErpOrigem;
        private bool                        _PrefixoMaster;
        private string                      _UrlDownloadEnsemble    = string.Empty;
        private string                      _UrlUploadEnsemble      = string.Empty;
        private string                      _UrlUploadReprocessoEnsemble = string.Empty;
        private string                      _UrlUploadStatusEnsemble = string.Empty; 

        /// <summary>
        /// Starts true and is only exposed through UtilizaEnsemble; nothing here reads it.
        /// </summary>
        private bool                        _UtilizaEnsemble        = true;

        /// <summary>
        /// Collects errors during a run; SetETLExecption keeps it free of repeats and SetEtlLog
        /// turns each entry into one LJ_ETL_LOG row.
        /// </summary>
        private List<ETLException>          _ETLExceptionList       = new List<ETLException>();

        [NonSerialized] private SolsaDex.BM.SolsaDex         _SolsaDex;
        [NonSerialized] private List<LJ_LX_ETL_TIPO>        _ListEtlTipo;
        /// <summary>
        /// These three indexes have no setter, so they stay at 0, 2 and 0 for the life of the
        /// object.
        /// </summary>
        private Int32                       _DomainIndex            = 0;
        private Int32                       _ArrayEntityHierarchIndex = 2;
        private Int32                       _EntidadePrincipalIndex = 0;
        [NonSerialized] private LjEtlTipo                   _EtlTipo;

        private List<LjEtlPostFile>         _ListLjEtlPostFile      = new List<LjEtlPostFile>();
        private List<LjEtlPostFileWebApi>   _ListLjEtlPostFileWebApi = new List<LjEtlPostFileWebApi>();

        private List<Int64>                 _DeleteRepositorios     = new List<Int64>();
        /// <summary>
        /// Defaults to DateTime.MinValue, so unless it is set first SaveRepositorioEnvio stamps
        /// rows with "0001-01-01 00:00:00".
        /// </summary>
        private DateTime                    _DataHoraProcessamento  = new DateTime();

        /// <summary>
        /// Raw batch size; the property getter turns any value of zero or less into 20.
        /// </summary>
        private Int32                       _EtlQtdeResgistroPacoteEnsemble = 20;

        private List<ETLTypeProfileString>  _ListETLTypeProfileString = new List<ETLTypeProfileString>();
        private ETLTypeProfileString        _ETLTypeProfileString = new ETLTypeProfileString();
        #endregion

        #region Propriedades

        public string ApplicationId
        {
            get { return _ApplicationId; }
            set { _ApplicationId = value; }
        }

        public List<Dictionary<string, string>> AuthResult
        {
            get { return _AuthResult; }
            // An empty or null value (as IsNullOrEmpty judges it) is replaced by one dictionary
            // holding key "1" with "Sem autenticação", so a set never leaves AuthResult empty.
            set
            {
                if (value.IsNullOrEmpty())
                {
                    var bad = new List<Dictionary<string, string>>();
                    var caught = new Dictionary<string, string>();
                    caught.Add("1", "Sem autenticação");
                    bad.Add(caught);
                    value = bad;
                }
                _AuthResult = value;
            }
        }

        public string ClienteEnsemble
        {
            get { return _ClienteEnsemble; }
            set { _ClienteEnsemble = value; }
        }

        public string CodigoClienteEnsemble
        {
            get { return _CodigoClienteEnsemble; }
            set { _CodigoClienteEnsemble = value; }
        }
        
        public Int32 IdFilial
        {
            get { return _IdFilial; }
            set
            {
                _IdFilial = value;
            }
        }
        
        public string CodigoFilial
        {
            get { return _CodigoFilial; }
            set { _CodigoFilial = value; }
        }
        
        public string NomeFilial
        {
            get { return _NomeFilial; }
            set { _NomeFilial = value; }
        }

        public Assembly CurrentAssembly
        {
            get { return _CurrentAssembly; }
            set { _CurrentAssembly = value; }
        }

        public string Versao
        {
            get { return _Versao; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    _Versao = value;
                else
                    _Versao = value.Left(value.IndexOf(".", 3));
            }
        }

        public string CurrentDirectory
        {
            get
            {
                return _CurrentDirectory;
            }
            set { _CurrentDirectory = value; }
        }

        public EtlOrigem EtlOrigem
        {
            get { return _EtlOrigem; }
            set { _EtlOrigem = value; }
        }

        public string MainHost
        {
            get { return _MainHost; }
            set { _MainHost = value; }
        }

        public string MainPort
        {
            get { return _MainPort; }
            set { _MainPort = value; }
        }

        public string MainPwd
        {
            get { return _MainPwd; }
            set { _MainPwd = value; }
        }

        public string MainUser
        {
            get { return _MainUser; }
            set { _MainUser = value; }
        }

        public string PrefixoErpOrigem
        {
            get { return _PrefixoErpOrigem; }
            set { _PrefixoErpOrigem = value; }
        }

        public bool PrefixoMaster
        {
            get { return _PrefixoMaster; }
            set { _PrefixoMaster = value; }
        }

        public string UrlDownloadEnsemble
        {
            get { return _UrlDownloadEnsemble ?? string.Empty; }
            set
            {
                if (value.Contains("http://") || value.Contains("https://"))
                    _UrlDownloadEnsemble = value;
                else
                    _UrlDownloadEnsemble = string.Format("http://{0}", value);
            }
        }

        public string UrlUploadEnsemble
        {
            get { return _UrlUploadEnsemble ?? string.Empty; }
            set
            {
                if (value.Contains("http://") || value.Contains("https://"))
                    _UrlUploadEnsemble = value;
                else
                    _UrlUploadEnsemble = string.Format("http://{0}", value);
            }
        }

        public string UrlUploadReprocessoEnsemble
        {
            get 
            {
                if (string.IsNullOrEmpty(_UrlUploadReprocessoEnsemble))
                    return _UrlUploadEnsemble.IsNullOrEmpty() ? string.Empty : string.Format("{0}/reprocesso", _UrlUploadEnsemble);
                else
                {
                    // Adds the "/reprocesso" suffix again on read if the stored value lacks it.
                    if (!_UrlUploadReprocessoEnsemble.Contains("/reprocesso"))
                        return string.Format("{0}/reprocesso", _UrlUploadReprocessoEnsemble);
                    else
                        return _UrlUploadReprocessoEnsemble ?? string.Empty; 
                }                
            }
            set
            {
                // Unlike the other URL setters, a value with no scheme also gets a trailing slash
                // before the suffix step below.
                if (value.Contains("http://") || value.Contains("https://"))
                    _UrlUploadReprocessoEnsemble = value;
                else
                    _UrlUploadReprocessoEnsemble = string.Format("http://{0}/", value);

                if (!_UrlUploadReprocessoEnsemble.Contains("/reprocesso"))
                    _UrlUploadReprocessoEnsemble = string.Format("{0}/reprocesso", _UrlUploadReprocessoEnsemble);
            }
        }

        public string UrlUploadStatusEnsemble
        {
            get { return _UrlUploadStatusEnsemble ?? string.Empty; }
            set
            {
                if (value.Contains("http://") || value.Contains("https://"))
                    _UrlUploadStatusEnsemble = value;
                else
                    _UrlUploadStatusEnsemble = string.Format("http://{0}/", value);
            }
        }

        public Boolean UtilizaEnsemble
        {
            get { return _UtilizaEnsemble; }
            set { _UtilizaEnsemble = value; }
        }

        public SolsaDex.BM.SolsaDex SolsaDex
        {
            get { return _SolsaDex; }
            set { _SolsaDex = value; }
        }

        public List<LJ_LX_ETL_TIPO> ListEtlTipo
        {
            get { return _ListEtlTipo; }
            set { _ListEtlTipo = value; }
        }

        public LjEtlTipo EtlTipo
        {
            get { return _EtlTipo; }
            set { _EtlTipo = value; }
        }

        public List<ETLException> ETLExceptionList
        {
            get { return _ETLExceptionList; }
            set { _ETLExceptionList = value; }
        }
        
        public Int32 DomainIndex
        {
            get { return _DomainIndex; }
        }

        public Int32 ArrayEntityHierarchIndex
        {
            get { return _ArrayEntityHierarchIndex; }
        }


        public Int32 EntidadePrincipalIndex
        {
            get { return _EntidadePrincipalIndex; }
        }


        public List<LjEtlPostFile> ListLjEtlPostFile
        {
            get { return _ListLjEtlPostFile; }
            set { _ListLjEtlPostFile = value; }
        }

        public List<LjEtlPostFileWebApi> ListLjEtlPostFileWebApi
        {
            get { return _ListLjEtlPostFileWebApi; }
            set { _ListLjEtlPostFileWebApi = value; }
        }

        public List<Int64> ListDeleteRepositorio
        {
            get { return _DeleteRepositorios; }
            set { _DeleteRepositorios = value; }
        }

        public DateTime DataHoraProcessamento
        {
            get { return _DataHoraProcessamento; }
            set { _DataHoraProcessamento = value; }
        }

        /// <summary>
        /// Any stored value of zero or less reads as 20, so a parameter of "0" parsed by
        /// GetEtlQtdeResgistroPacoteEnsemble still gives batches of 20.
        /// </summary>
        public Int32 EtlQtdeResgistroPacoteEnsemble
        {
            get
            {
                if (_EtlQtdeResgistroPacoteEnsemble <= 0)
                    return 20;
                else
                    return _EtlQtdeResgistroPacoteEnsemble;
            }
            set { _EtlQtdeResgistroPacoteEnsemble = value; }
        }

        /// <summary>
        /// Path of the monitor control file under CurrentDirectory; VerificaAmbiente writes its
        /// start and end markers there.
        /// </summary>
        public String FileProfileString
        {
            get { return string.Format(@"{0}\Monitor\Monitor.ctrl", CurrentDirectory); }
        }

        public List<ETLTypeProfileString> ListETLTypeProfileString
        {
            get { return _ListETLTypeProfileString; }
            set { _ListETLTypeProfileString = value; }
        }

        public ETLTypeProfileString ETLTypeProfileString
        {
            get { return _ETLTypeProfileString; }
            set { _ETLTypeProfileString = value; }
        }
        #endregion Propriedades

        /// <summary>
        /// Leaves every reference field unset, SolsaDex included, so callers must fill them in
        /// before use.
        /// </summary>
        protected ETLBase()
        {
        }

        [IgnoreAttribute]
        internal void SetETLExecption(string source, string sourceMessage, Exception ex)
        {
            // An exception counts as a duplicate when an entry already holds one with the same
            // Message and Source; the caller's source text is not compared, so the same error from
            // two places is kept once.
            if (!ETLExceptionList.Exists(qr => qr.Exception.Message.Equals(ex.Message) && qr.Exception.Source.Equals(ex.Source)))
            {
                // IdEtlTipo and DescEtlTipo fall back to 0 and "" when no EtlTipo is set, so the
                // entry can still be built before a type is chosen.
                ETLExceptionList.Add(new ETLException
                {
                    Source = source,
                    SourceMessage = sourceMessage,
                    SourceData = DateTime.Now,
                    IdEtlTipo = EtlTipo.IsNullOrEmpty() ? 0 : EtlTipo.LjLxEtlTipo.ID_ETL_TIPO,
                    DescEtlTipo = EtlTipo.IsNullOrEmpty() ? "" : EtlTipo.LjLxEtlTipo.DESC_ETL_TIPO,
                    Exception = ex });
            }
        }

        [IgnoreAttribute]
        public string GetExceptionCompleteMessage(Exception excep)
		{
			string errorResult = string.Empty;

			// The lambda is declared first and assigned after so it can call itself; it walks the
			// InnerException chain until it reaches null.
			Action<Exception> concat = null;
			concat = (e) =>
			{
				if (e != null)
				{
					errorResult += "\r\n" + e.Message;
					concat(e.InnerException);
				}
			};

			// Each message is prefixed with CRLF, so an outer "A" with inner "B" gives
			// "\r\nA\r\nB", and a null exception gives an empty string.
			concat(excep);

			return errorResult;
		}

        /// <summary>
        /// Builds one line per collected exception from each ETLException's own message method; an
        /// empty list gives an empty string.
        /// </summary>
        [IgnoreAttribute]
        internal string GetAllExceptionCompleteMessage()
        {
            StringBuilder sb = new StringBuilder();
            
            foreach (var item in ETLExceptionList)
            {
                sb.AppendLine(item.GetExceptionCompleteMessage());
            }
            return sb.ToString();
        }

        [IgnoreAttribute]
        internal void SetEtlLog()
        {
            try
            {
                // Does nothing when no errors were collected, so no SaveChanges call is made in
                // that case.
                if (!ETLExceptionList.IsNullOrEmpty())
                {
                    foreach (ETLException excp in ETLExceptionList)
                    {
                        var etlLog = new LJ_ETL_LOG
                        {
                            METODO = excp.Source,
                            ERRO = excp.GetExceptionCompleteMessage(),
                            DATA_HORA_LOG = excp.SourceData
                        };
                        // All log rows are added to the context first, and the single SaveChanges
                        // below writes them together.
                        SolsaDex.AddObject(etlLog);
                    }

                    // The collected list is not cleared after saving, so a second call adds the
                    // same rows again.
                    SolsaDex.SaveChanges();
                }

            }
            catch (Exception excp)
            {
                // The save failure is added to the same list being logged, so a later SetEtlLog
                // call will try to store it as well.
                SetETLExecption("ETLBase - SetEtlLog", "Erro ao gravar na tabela de log LJ_ETL_LOG.", excp);
                try
                {
                    // The event log is the fallback record when the database cannot be written.
                    SetEventLog(string.Format("{0} - Não foi possível gravar o log de erro na tabela LJ_ETL_LOG devido ao seguinte erro: {1} \r\n", DateTime.Now, excp.Message));
                }
                catch (Exception esv)
	            {
                    // Only when both the database and the event log fail does the save error reach
                    // the caller.
                    SetETLExecption("ETLBase - SetEtlLog", esv.Message, esv);
                    throw excp;
		        }
            }
        }

        /// <summary>
        /// Each call creates its own EventLog against the "Application" log with a fixed source
        /// name and writes one entry.
        /// </summary>
        [IgnoreAttribute]
        internal void SetEventLog(string message)
        {
            EventLog eventLog = new EventLog { Log = "Application", Source = "BeltaroOmniPOSService" };
            eventLog.WriteEntry(message);
        }

        [IgnoreAttribute]
        internal void SetEventLog(StringBuilder message)
        {
            SetEventLog(message.ToString());
        }

        /// <summary>
        /// Runs every .sql file in the directory against its own context, separate from the
        /// SolsaDex property, and deletes each file once it has run, so a script runs only once.
        /// Errors are swallowed, so this method never stops the caller.
        /// </summary>
        internal void ExecutaScriptSQL(string currentDirectory)
        {
            SolsaDex.BM.SolsaDex solsaDex = new SolsaDex.BM.SolsaDex();
            try
            {
                var pathFileName = string.Empty;
                // Files are sorted by full path, so scripts run in alphabetical order by name.
                var listaArquivosSQL = Directory.GetFiles(currentDirectory, "*.*", SearchOption.TopDirectoryOnly)
                                        .Where(s => s.EndsWith(".sql") || s.EndsWith("Sql") || s.EndsWith("SQL"))                         
                                        .OrderBy(e => e);
                foreach (var scriptSQL in listaArquivosSQL)
                {
                    var fileName = Path.GetFileName(scriptSQL);
                    pathFileName = string.Format(@"{0}\{1}", currentDirectory, fileName);
                    var script = File.ReadAllText(pathFileName);
                    // Batches are split only where a GO line is framed by CRLF on both sides; a
                    // script with other line endings, or GO as its very first or last line, runs
                    // as fewer batches. For "A\r\nGO\r\nB" the two commands are "A" and "B".
                    string[] commandStrings  = script.Split(new [] { "\r\nGO\r\n", "\r\ngo\r\n", "\r\nGo\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string commandString in commandStrings)
                    {
                        try
                        {                    
                            // A failing batch is skipped and the rest still run, so the file is
                            // deleted below even when some of its commands failed.
                            solsaDex.Database.ExecuteSqlCommand(commandString);
                        }
                        catch 
                        {                          
                        }
                    }

                    // The read-only flag is cleared first so that Delete can remove a file marked
                    // read-only.
                    FileInfo file = new FileInfo(string.Format(@"{0}\{1}", currentDirectory, fileName));
                    file.IsReadOnly = false;
                    file.Delete();
                }
            }
            catch 
            {               
            }
            finally
            {
                // Only the local context is disposed. The SolsaDex property is untouched.
                if (solsaDex != null)
                    solsaDex.Dispose();
            }
        }

        [IgnoreAttribute]
        internal List<string> GetAssemblys()
        {
            List<string> result = new List<string>();

            // Plugin assemblies are read only from the Assemblies folder directly under
            // CurrentDirectory; when it does not exist, an empty list is returned.
            var pathIncorreto = string.Format(@"{0}\Assemblies", CurrentDirectory);

            if (!Directory.Exists(pathIncorreto))
            {
                var pathCorreto = Path.Combine(CurrentDirectory, "Assemblies");

                return result;
            }
            else
            {
                // The extension and "BV" checks are case variants matched against the full path,
                // so a "BV" in a folder name also passes the name test.
                var files = Directory.GetFiles(pathIncorreto, "*.*", SearchOption.TopDirectoryOnly).Where(file => (file.EndsWith(".Dll") || file.EndsWith(".dll") || file.EndsWith(".DLL")) && (file.Contains("BV") || file.Contains("Bv") || file.Contains("bv"))).ToList();

                if (files.Count() == 0)
                {
                    return result;
                }
                else
                {
                    foreach (var file in files)
                    {
                        // Verify mode stops scanning at the first namespace that yielded entities,
                        // so a file is kept as soon as one replication entry is found.
                        List<TypeReplications> typeReplications = GetTypeReplications(file, true); 
                        
                        if (typeReplications.Count > 0)
                        {
                            result.Add(file);
                        }
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Loads the file with Assembly.LoadFrom and, for each namespace, returns one
        /// TypeReplications entry for every type whose direct base class is named "Entity". Each
        /// entry's composition array comes either from the type's "ReplicationKey" and
        /// "CompositionHierarchy" values or, when there is no key, from the namespace's domain
        /// service class name and the entity name.
        /// </summary>
        [IgnoreAttribute]
        internal List<TypeReplications> GetTypeReplications(string fileName, bool isVerifingFile = false)
        {
            List<TypeReplications> result = new List<TypeReplications>();
            string compositionHierarchyEntitidade = string.Empty;
            // LoadFrom loads into the running process; a file that is not a valid assembly throws,
            // and nothing here catches it.
            Assembly assembly = Assembly.LoadFrom(fileName);
            
            // Namespaces are sorted and made distinct, so each is handled once in order, and types
            // with no namespace are skipped below.
            var listaNameSpace = assembly.GetTypes().Select(e => e.Namespace).OrderBy(e => e).Distinct().ToList();

            foreach (var nameSpace in listaNameSpace)
            {
                if (nameSpace.IsNullOrEmpty())
                {
                    continue;
                }

                // In the fallback branch compositionHierarchyEntitidade is always at least ":", so
                // once any namespace has produced an entity, verify mode breaks at the next
                // namespace.
                if (!compositionHierarchyEntitidade.IsNullOrEmpty() && isVerifingFile)
                {
                    break;
                }

                List<string> composition = new List<string>();
                // The base type is matched by its short name only, so any base class called
                // "Entity", from any namespace, qualifies.
                var listTypes = assembly.GetTypes().Where(t => string.Equals(t.Namespace, nameSpace, StringComparison.Ordinal)
                                && t.BaseType != null && string.Equals(t.BaseType.Name, "Entity", StringComparison.Ordinal)).ToList();

                // Picks the first type in the namespace whose grandparent class is named
                // "DomainService"; the result is null when none exists.
                var domainServiceClassName = assembly.GetTypes().Where(it => string.Equals(it.Namespace, nameSpace, StringComparison.Ordinal) && it.BaseType != null
                    && it.BaseType.BaseType != null && it.BaseType.BaseType.Name == "DomainService").Select(it => it.Name).FirstOrDefault();

                foreach (var nameClass in listTypes.Where(it => it.BaseType != null && string.Equals(it.BaseType.Name, "Entity", StringComparison.Ordinal)))
                {
                    // The value is split on ':' below, so a key "A:B" with hierarchy "H" gives the
                    // composition ["A", "B", "H"].
                    compositionHierarchyEntitidade = nameClass.GetFunctionalPointOfType("ReplicationKey");
                    
                    if (!compositionHierarchyEntitidade.IsNullOrEmpty())
                    {
                        composition = new List<string>();
                        composition.AddRange(compositionHierarchyEntitidade.Split(':'));
                        composition.Add(nameClass.GetFunctionalPointOfType("CompositionHierarchy"));
                        
                        result.Add(new TypeReplications()
                        {
                            nameSpace = nameSpace,
                            fullNameSpace = nameSpace + "." + nameClass.Name,
                            composition = composition.ToArray()
                        });
                    }
                    else
                    {
                        // With domain service "Svc" and entity "Item", "Svc:" splits to ["Svc",
                        // ""] and the entity name is added, giving ["Svc", "", "Item"]. A null
                        // service name gives ["", "", "Item"].
                        compositionHierarchyEntitidade = string.Format("{0}:{1}", domainServiceClassName, "");
                            
                        composition = new List<string>();
                        composition.AddRange(compositionHierarchyEntitidade.Split(':'));
                        composition.Add(nameClass.Name);

                        result.Add(new TypeReplications()
                        {
                            nameSpace = nameSpace,
                            fullNameSpace = nameSpace + "." + nameClass.Name,
                            composition = composition.ToArray()
                        });
                    }
                }
            }

            // FreeHandle to the assebly object
            assembly = null;

            return result;
        }

        /// <summary>
        /// Marks the matching LJ_ETL_ARQUIVO row with PROCESSADO = 3; if no row has that id,
        /// nothing is saved.
        /// </summary>
        [IgnoreAttribute]
        internal void UpdateLjEtlArquivo(LjEtlArquivoPoco arquivoAtual)
        {
            var item = SolsaDex.LJ_ETL_ARQUIVO.Where(it => it.ID_ETL_ARQUIVO == arquivoAtual.IdEtlArquivo).FirstOrDefault();

            if (!item.IsNullOrEmpty())
            {
                item.PROCESSADO = 3;

                // Makes the change tracker pick up the new PROCESSADO value before SaveChanges
                // writes it.
                SolsaDex.ChangeTracker.DetectChanges();

                SolsaDex.SaveChanges();
            }
        }

        /// <summary>
        /// Adds one pending LJ_ETL_ARQUIVO row and saves it at once; a null branch code is stored
        /// as an empty string.
        /// </summary>
        [IgnoreAttribute]
        internal void InsertLjEtlArquivo(string codigoFilial, string versao, short IdEtlTipo, string compresedItem, string prefixoErpOrigem = "")
        {
            LJ_ETL_ARQUIVO newLJETLArquivo = new LJ_ETL_ARQUIVO();

            newLJETLArquivo.ID_ETL_TIPO_FK = IdEtlTipo;
            newLJETLArquivo.XML_ARQUIVO = compresedItem;
            newLJETLArquivo.CODIGO_FILIAL = codigoFilial ?? "";
            newLJETLArquivo.DATA_HORA_CRIACAO = DateTime.Now;
            // New files start in the Pendente status; UpdateLjEtlArquivo later moves a row to 3.
            newLJETLArquivo.PROCESSADO = Convert.ToInt16(StatusUpload.Pendente);
            newLJETLArquivo.VERSAO = versao;
            newLJETLArquivo.PREFIXO_ERP_ORIGEM = prefixoErpOrigem;

            SolsaDex.AddObject(newLJETLArquivo);
            SolsaDex.SaveChanges();

            // FreeHandle to the LJ_ETL_ARQUIVO object
            newLJETLArquivo = null;
        }

        [IgnoreAttribute]
        internal void GetLjvLoja()
        {
            try
            {
                // Only the ClienteGen origin looks up the branch code in LJV_LOJA; every other
                // origin uses the numeric id as text, so IdFilial 15 gives "15".
                if (this.EtlOrigem == EtlOrigem.ClienteGen)
                {
                    var loja = SolsaDex.Database.SqlQuery<LjEtlLoja>(
                            string.Format("Select ID_LOJA As IdFilial, COD_LOJA As CodigoFilial, DESC_LOJA As NomeFilial From LJV_LOJA Where ID_LOJA = {0}", IdFilial)
                        )
                        .FirstOrDefault();

                    // If no LJV_LOJA row matches, CodigoFilial keeps whatever value it held before
                    // the call.
                    if (loja != null)
                        CodigoFilial = loja.CodigoFilial;
                }
                else
                    CodigoFilial = IdFilial.ToString();
            }
            catch//Não tratado pois caso o código da filial não seja encontrado será utilizado o código com o identificador único
            {
                // Any query error also falls back to the id as text, so CodigoFilial is always set
                // when the query fails.
                CodigoFilial = IdFilial.ToString();
            }
        }

        /// <summary>
        /// Reads the batch size from LJV_PARAMETRO for the ClienteGen origin only; a missing or
        /// non-numeric value leaves the current setting in place.
        /// </summary>
        [IgnoreAttribute]
        internal void GetEtlQtdeResgistroPacoteEnsemble()
        {
            try
            {
                if (this.EtlOrigem == EtlOrigem.ClienteGen)
                {
                    var param = SolsaDex.Database.SqlQuery<string>("Select VALOR_PARAMETRO From LJV_PARAMETRO Where TITULO_PARAMETRO = 'ETL_QTDE_REGISTROS_PACOTE_ENSEMBLE'")
                                                       .FirstOrDefault();
                    if (!param.IsNullOrEmpty())
                    {
                        var resultTryParse = 0;
                        // A parsed value of zero or less is stored as is, but the property getter
                        // turns it into 20.
                        if (int.TryParse(param, out resultTryParse))
                            EtlQtdeResgistroPacoteEnsemble = resultTryParse;
                    }
                }
            }
            catch//Não tratado pois caso o parâmetro seja diferente de number será utilizado o default.
	        {

	        }
        }

        /// <summary>
        /// Removes the matching LJ_ETL_ARQUIVO row and saves; an unknown id changes nothing.
        /// </summary>
        [IgnoreAttribute]
        internal void DeleteLjEtlArquivo(LjEtlArquivoPoco arquivoAtual)
        {
            var item = SolsaDex.LJ_ETL_ARQUIVO.Where(it => it.ID_ETL_ARQUIVO == arquivoAtual.IdEtlArquivo).FirstOrDefault();

            if (!item.IsNullOrEmpty())
            {
                SolsaDex.Set<LJ_ETL_ARQUIVO>().Remove(item);

                SolsaDex.SaveChanges();
            }
        }

        [IgnoreAttribute]
        internal void DeleteRepositorio(List<Int64> listaChaves)
        {
            try
            {
                // Each key is deleted with its own command, so keys removed before a failure stay
                // deleted.
                foreach (var key in listaChaves)
                {
                    string sqlCommand = string.Format("Delete From Lj_Etl_Repositorio Where Id = {0}", key);
                    SolsaDex.Database.ExecuteSqlCommand(sqlCommand);
                }

                // ListDeleteRepositorio is cleared only when every delete succeeds; after a
                // failure it keeps its keys and the error goes to the event log.
                ListDeleteRepositorio.Clear();
            }
            catch (Exception excp)
            {
                SetEventLog(string.Format("Não foi possível excluir os registros da tabela LJ_ETL_REPOSITORIO devido ao erro: {0}{1}", Environment.NewLine, excp.Message));
            }
        }

        [IgnoreAttribute]
        internal void SaveRepositorioEnvio(List<Int64> listaChaves)
        {
            var sqlCommand = string.Empty;
            try
            {
                // Keys are grouped by position divided by 20, so 45 keys give three UPDATE
                // commands covering 20, 20 and 5 ids.
                var result = listaChaves.Select((i, index) => new { i, index })
                    .GroupBy(group => group.index / 20, element => element.i)
                    .ToArray();

                foreach (var item in result)
                {
                    sqlCommand = string.Format("Update Lj_Etl_Repositorio Set DATA_HORA_ENVIO = '{0}' Where Id In ({1})",
                                                    DataHoraProcessamento.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    string.Join(", ", item.Select(sl => sl.ToString()))
                                                );

                    SolsaDex.Database.ExecuteSqlCommand(sqlCommand);
                }
                // Clears ListDeleteRepositorio, not the list passed in, and only after every batch
                // succeeded.
                ListDeleteRepositorio.Clear();
            }
            catch (Exception excp)
            {
                SetEventLog(string.Format("Não foi possível marcar os registros da tabela LJ_ETL_REPOSITORIO como enviados para o Emsemble devido ao erro: {0}{1}{0}{0}Comando: {2}", Environment.NewLine, excp.Message, sqlCommand));
            }
        }

        
        /* Este método realiza ações que atualizarão um ambiente Cliente quando o serviço for executado. */
        [IgnoreAttribute]
        internal void VerificaAmbiente()
        {

            var profileValue = "";
            // The start and end markers bracket the four steps in the monitor file, each stamped
            // with the current time.
            SolsaDexApp.ETLProfileString.SetProfileString(out profileValue, "SolsaDexApp", "StartCheckingEnvironment", string.Format("True/[*]\\{0}", DateTime.Now), FileProfileString, false);

            // The table and its seed rows must exist before ValidaEtlTipo and LimpaRepositorio
            // run. Without them, their date query returns null, their final UPDATE matches no row,
            // and both steps would run again on every call.
            ValidaTabelaLjEtlEtapasProcesso();
            ValidaEtlTipo();
            LimpaRepositorio();
            SetIndicaEnviadoMaster();

            profileValue = "";
            SolsaDexApp.ETLProfileString.SetProfileString(out profileValue, "SolsaDexApp", "EndCheckingEnvironment", string.Format("True/[*]\\{0}", DateTime.Now), FileProfileString, false);
        }

        /// <summary>
        /// Creates LJ_ETL_ETAPAS_PROCESSO if it is missing, then makes sure the step rows 1
        /// (VALIDAETLTIPO) and 2 (LIMPAREPOSITORIO) exist. Calling it again has no further effect.
        /// </summary>
        [IgnoreAttribute]
        internal void ValidaTabelaLjEtlEtapasProcesso()
        {
            try
            {
                var tabela = "LJ_ETL_ETAPAS_PROCESSO";

                var query = new StringBuilder();

                // Looks the table up in sqlite_master, so this check assumes the database behind
                // the context is SQLite.
                var tableExists = SolsaDex.Database.SqlQuery<string>(string.Format("SELECT name FROM sqlite_master WHERE type = 'table' and name = '{0}'", tabela)).FirstOrDefault();
                
                // A failed CREATE is only reported; the seeding below is still tried and fails
                // into the outer catch if the table is truly absent.
                if(tableExists.IsNullOrEmpty())
                {                    
                    query.AppendLine(string.Format("CREATE TABLE {0} (", tabela));
                    query.AppendLine("    ID_ETL_ETAPAS_PROCESSO INTEGER      PRIMARY KEY");
                    query.AppendLine("                                        NOT NULL,");
                    query.AppendLine("    DESCRICAO        VARCHAR (50) UNIQUE");
                    query.AppendLine("                                        NOT NULL,");
                    query.AppendLine("    DATA_ULTIMA_EXECUSAO   DATETIME)");

                    try
                    {
                        SolsaDex.Database.ExecuteSqlCommand(query.ToString()); 
                    }
                    catch (Exception ex)
	                {
                        SetEventLog(string.Format("[ETLUpload - ValidaTabelaLjEtlEtapasProcesso] - Não foi possível criar tabela {4}. O processo não será interrompido. {0}Erro: {1}{0}Details: {2}{0}Database: {3}", Environment.NewLine, ex.Message, ex.InnerException != null ? ex.InnerException.Message : "", this.SolsaDex.Database.Connection.DataSource, tabela));
                    }

                    query.Clear();

                }

                // Each SELECT returns a row only when its id is missing, so the INSERT adds just
                // the absent step rows and never duplicates one.
                query.AppendLine(string.Format("INSERT INTO {0} ", tabela));
                query.AppendLine("      (ID_ETL_ETAPAS_PROCESSO, DESCRICAO)");
                query.AppendLine(string.Format("          SELECT 1, 'VALIDAETLTIPO' WHERE NOT EXISTS (SELECT ID_ETL_ETAPAS_PROCESSO FROM {0} WHERE ID_ETL_ETAPAS_PROCESSO = 1)", tabela));
                query.AppendLine("          UNION");
                query.AppendLine(string.Format("          SELECT 2, 'LIMPAREPOSITORIO' WHERE NOT EXISTS (SELECT ID_ETL_ETAPAS_PROCESSO FROM {0} WHERE ID_ETL_ETAPAS_PROCESSO = 2)", tabela));

                SolsaDex.Database.ExecuteSqlCommand(query.ToString());
            }
            catch (Exception ex)
            {
                SetEventLog(string.Format("[ETLUpload - ValidaTabelaLjEtlEtapasProcesso] - Não foi possível atualizar as Etapas do ETL. O processo não será interrompido. {0}Erro: {1}{0}Details: {2}{0}Database: {3}", Environment.NewLine, ex.Message, ex.InnerException != null ? ex.InnerException.Message : "", this.SolsaDex.Database.Connection.DataSource));
            }
        }

        /* Este método realiza ações que atualizarão um ambiente Cliente quando o serviço for executado. */
        [IgnoreAttribute]
        internal void ValidaWebConfig()
        {
            try
            {
                var result = false;
                // Opens the running executable's own config file, not a web.config.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                foreach (ConnectionStringSettings item in config.ConnectionStrings.ConnectionStrings)
                {
                    // Clears the internal read-only flag on each connection string element through
                    // reflection, because loaded elements reject changes to ConnectionString
                    // otherwise.
                    FieldInfo fi = typeof(ConfigurationElement).GetField("_bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);
                    fi.SetValue(item, false);

                    // Only the connSolsaDex SQLite entry without BinaryGuid=False is rewritten.
                    // Once the option is present, later runs change nothing.
                    if (item.Name == "connSolsaDex" && item.ProviderName.Equals("System.Data.SQLite") && !item.ConnectionString.Contains("BinaryGuid=False"))
                    {
                        // Empty segments are dropped while the parts are joined again, so "Data
                        // Source=x.db;;" becomes "Data Source=x.db;" before "BinaryGuid=False;" is
                        // added.
                        var result1 = item.ConnectionString.Split(';');
                        item.ConnectionString = string.Empty;
                        foreach (var item1 in result1)
                        {
                            if(!item1.IsNullOrEmpty())
                                item.ConnectionString += string.Format("{0};", item1);
                        }
                        // In System.Data.SQLite this option stores Guid values as text rather than
                        // binary.
                        item.ConnectionString += "BinaryGuid=False;";
                        result = true;
                    }
                }

                if (result)
                {
                    // The file is saved only when an entry changed, and RefreshSection makes later
                    // reads of connectionStrings see the new text.
                    config.Save(ConfigurationSaveMode.Modified, true);
                    ConfigurationManager.RefreshSection("connectionStrings");
                    // The old context was built with the previous connection string, so it is
                    // disposed and replaced with a new one.
                    if (SolsaDex != null)
                    {
                        SolsaDex.Dispose();
                        SolsaDex = null;
                    }
                    SolsaDex = new SolsaDex.BM.SolsaDex();
                }
            }
            catch(Exception ex)
            {
                SetEventLog(string.Format("[ETLUpload - ValidaWebConfig] - Não foi possível alterar o arquivo de configuração do Serviço. O processo não será interrompido. {0}Erro: {1}{0}Details: {2}{0}Database: {3}", Environment.NewLine, ex.Message, ex.InnerException != null ? ex.InnerException.Message : "", this.SolsaDex?.Database.Connection.DataSource));
            }
        }

        /// <summary>
        /// Refreshes the nine ETL type rows 1001 to 1009 in LJ_LX_ETL_TIPO at most once per
        /// calendar day, as recorded in the VALIDAETLTIPO step row.
        /// </summary>
        [IgnoreAttribute]
        internal void ValidaEtlTipo()
        {
            try
            {
                var query = new StringBuilder();
                query.AppendLine("SELECT DATA_ULTIMA_EXECUSAO FROM LJ_ETL_ETAPAS_PROCESSO WHERE DESCRICAO = 'VALIDAETLTIPO'");
                
                var dataExecEtapa = SolsaDex.Database.SqlQuery<DateTime?>(query.ToString()).FirstOrDefault();

                // A step that never ran (null date) or last ran on an earlier day runs now; a run
                // earlier today is skipped.
                if (dataExecEtapa.IsNullOrEmpty() || !dataExecEtapa.Value.Date.Equals(DateTime.Now.Date))
                {
                    query.Clear();

                    // INSERT OR REPLACE overwrites any existing row that clashes on a unique key,
                    // so local edits to these types are reset on each daily run.
                    query.AppendLine("INSERT OR REPLACE INTO LJ_LX_ETL_TIPO");
                    query.AppendLine("      ( DESC_ETL_TIPO, EXCLUI_PROCESSO_CONCLUIDO, ID_ETL_TIPO, INATIVO, ORIGEM, DESC_EAD, DESC_EAD_DESTINO, ");
                    query.AppendLine("        PERIODO_FECHAMENTO_LOTE, DATA_HORA_ULTIMO_LOTE, INDICA_SOMENTE_MASTER, IND_SOMENTE_ENTIDADE_PRINCIPAL,ORDEM )");
                    query.AppendLine("          SELECT 'LJV_ETL_ECF', 1, 1001, 0, 3, 'SolsaDex.BV.LjvEtlEcf.LjvEcf', '', NULL, NULL, 0, 0, 1");
                    query.AppendLine("    UNION SELECT 'LJV_ETL_ID_PAF_ECF', 1, 1002, 0, 3, 'SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf', '', NULL, NULL, 0, 0, 2");
                    query.AppendLine("    UNION SELECT 'LJV_ETL_ECF_OPERACAO', 1, 1003, 0, 3, 'SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao', '', NULL, NULL, 0, 0, 4");
                    query.AppendLine("    UNION SELECT 'LJV_ETL_CTRL', 1, 1004, 0, 3, 'SolsaDex.BV.LjvEtlCtrl.LjvCtrl', '', NULL, NULL, 0, 0, 3");
                    query.AppendLine("    UNION SELECT 'LJV_ETL_ECF_REDUCAO', 1, 1005, 0, 3, 'SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao', '', NULL, NULL, 0, 0, 6");
                    query.AppendLine("    UNION SELECT 'LJV_ETL_ATENDIMENTO', 1, 1006, 0, 3, 'SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento', '', NULL, NULL, 0, 0, 8");
                    query.AppendLine("    UNION SELECT 'LJV_ETL_CAIXA_LANCAMENTO', 1, 1007, 0, 3, 'SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento', '', NULL, NULL, 0, 0, 5");
                    query.AppendLine("    UNION SELECT 'LJV_ETL_ATENDIMENTO_DOC_FISCAL', 1, 1008, 0, 3, 'SolsaDex.BV.LjvEtlDocFiscal.LjvAtendimentoDocFiscal', '', NULL, NULL, 0, 0, 9");
                    query.AppendLine("    UNION SELECT 'LJV_ETL_PEDIDO', 1, 1009, 0, 3, 'SolsaDex.BV.LjvEtlPedido.LjvPedido', '', NULL, NULL, 0, 0, 7");
                    
                    SolsaDex.Database.ExecuteSqlCommand(query.ToString());
                    query.Clear();

                    query.AppendLine(string.Format("UPDATE LJ_ETL_ETAPAS_PROCESSO SET DATA_ULTIMA_EXECUSAO = '{0}' WHERE DESCRICAO = 'VALIDAETLTIPO'", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));

                    SolsaDex.Database.ExecuteSqlCommand(query.ToString());
                }
            }
            catch (Exception ex)
            {
                SetEventLog(string.Format("[ETLUpload - ValidaEtlTipo] - Não foi possível atualizar os Tipos do ETL. O processo não será interrompido. {0}Erro: {1}{0}Details: {2}{0}Database: {3}", Environment.NewLine, ex.Message, ex.InnerException != null ? ex.InnerException.Message : "", this.SolsaDex.Database.Connection.DataSource));
            }
        }

        
        /* Este método realiza ações que atualizarão um ambiente Cliente quando o serviço for executado. */
        [IgnoreAttribute]
        internal void LimpaRepositorio()
        {
            // Deletes sent repository rows older than a retention period, at most once per
            // calendar day, as recorded in the LIMPAREPOSITORIO step row.
            try{
                var query = new StringBuilder();
                query.AppendLine("SELECT DATA_ULTIMA_EXECUSAO FROM LJ_ETL_ETAPAS_PROCESSO WHERE DESCRICAO = 'LIMPAREPOSITORIO'");
               
                var dataExecEtapa = SolsaDex.Database.SqlQuery<DateTime?>(query.ToString()).FirstOrDefault();

                if (dataExecEtapa.IsNullOrEmpty() || !dataExecEtapa.Value.Date.Equals(DateTime.Now.Date))
                {
                    // The retention default is 60 days; for ClienteGen a numeric
                    // ETL_QTDE_DIAS_EXCLUSAO_REPOSITORIO parameter replaces it.
                    var DIAS_EXCLUSAO_REPOSITORIO = 60;
                    if (this.EtlOrigem == EtlOrigem.ClienteGen)
                    {
                        query.Clear();

                        query.AppendLine("SELECT VALOR_PARAMETRO FROM LJV_PARAMETRO WHERE TITULO_PARAMETRO = 'ETL_QTDE_DIAS_EXCLUSAO_REPOSITORIO'");
                           
                        var DIAS_EXCLUSAO_REPOSITORIOCliente = SolsaDex.Database.SqlQuery<string>(query.ToString()).FirstOrDefault();
                       
                        if (!DIAS_EXCLUSAO_REPOSITORIOCliente.IsNullOrEmpty())
                        {
                            var resultTryParse = 0;
                            if (int.TryParse(DIAS_EXCLUSAO_REPOSITORIOCliente, out resultTryParse))
                                DIAS_EXCLUSAO_REPOSITORIO = resultTryParse;
                        }
                    }
                    query.Clear();
                    
                    // The dates are compared as "yyyy-MM-dd HH:mm:ss" text, whose order matches
                    // time order. Rows with a null DATA_HORA_ENVIO never match, so unsent rows are
                    // kept.
                    query.AppendLine(string.Format("DELETE FROM LJ_ETL_REPOSITORIO WHERE DATA_HORA_ENVIO <= '{0}'", DateTime.Now.AddDays(DIAS_EXCLUSAO_REPOSITORIO * -1).ToString("yyyy-MM-dd HH:mm:ss")));

                    SolsaDex.Database.ExecuteSqlCommand(query.ToString());

                    query.Clear();

                    query.AppendLine(string.Format("UPDATE LJ_ETL_ETAPAS_PROCESSO SET DATA_ULTIMA_EXECUSAO = '{0}' WHERE DESCRICAO = 'LIMPAREPOSITORIO'", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));

                    SolsaDex.Database.ExecuteSqlCommand(query.ToString());
                }
            }
            catch(Exception ex)
            {
                SetEventLog(string.Format("[ETLUpload - LimpaRepositorio] - Não foi possível realizar a limpeza da tabela LJ_ETL_REPOSITORIO. O processo não será interrompido. {0}Erro: {1}{0}Details: {2}{0}Database: {3}", Environment.NewLine, ex.Message, ex.InnerException != null ? ex.InnerException.Message : "", this.SolsaDex.Database.Connection.DataSource));
            }
        }

        
        /* Este método realiza ações que atualizarão um ambiente Cliente quando o serviço for executado. */
        [IgnoreAttribute]
        internal void SetIndicaEnviadoMaster()
        {
            try{
                // Backfills nulls with 0 so later filters on INDICA_ENVIADO_MASTER see a value;
                // running it again changes no rows.
                string query = "UPDATE LJ_ETL_REPOSITORIO SET INDICA_ENVIADO_MASTER = 0 WHERE INDICA_ENVIADO_MASTER IS NULL";
                SolsaDex.Database.ExecuteSqlCommand(query);
            }
            catch(Exception ex)
            {
                SetEventLog(string.Format("[ETLUpload - SetIndicaEnviadoMaster] - Não foi possível atualizar o campo INDICA_ENVIADO_MASTER da tabela LJ_ETL_REPOSITORIO. O processo não será interrompido. {0}Erro: {1}{0}Details: {2}{0}Database: {3}", Environment.NewLine, ex.Message, ex.InnerException != null ? ex.InnerException.Message : "", this.SolsaDex.Database.Connection.DataSource));
            }
        }
    }
}
