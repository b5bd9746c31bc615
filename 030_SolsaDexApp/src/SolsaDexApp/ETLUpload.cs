/*
 * Reads ETL rows that have not been sent yet, turns them into entities through reflection on
 * assemblies loaded at run time, and queues them as JSON packages before posting them. Execute
 * clears the shared lists, loads the active ETL types of the current origin and, when assemblies
 * are found, calls Upload. Upload loads each assembly and runs ProcessAllTypesETL and then
 * SendAllEnsemble, and it repeats both while a replication hook asks for a resend.
 * ProcessAllTypesETL fills the shared EtlTipo with reflection handles. ProcessAllRecords pages
 * through LJ_ETL_REPOSITORIO and hands batches to UploadEnsemble or UploadWebApi, which only queue
 * packages. SendAllEnsemble then posts the queue and passes the collected repository IDs to
 * SaveRepositorioEnvio, so these instance-held lists tie the methods to this order.
 */
#region ***** USINGS *****
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SolsaDex.BM;
using SolsaDex.Tools;
using System.Web;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Threading;
using System.Web.Script.Serialization;
using SolsaDex.Tools.Compression;
using SolsaDex.App.Model;
using SolsaDex.BV.LjEtlApi;
using System.Net.Http;
using SolsaDex.BV.WebAPI.Client.Controllers;
#endregion

namespace SolsaDex.App.SolsaDexApp
{
    /// <summary>
    /// Marked serializable with _TypeReplications excluded, so a deserialized instance has
    /// TypeReplications null until Upload loads an assembly and fills it again.
    /// </summary>
    [Serializable()]
    public class ETLUpload : ETLBase
    {
        #region ***** VARIABLES *****
        /// <summary>
        /// File paths of the assemblies to process. Execute fills it through GetAssemblys, and
        /// Upload walks it in order and calls Assembly.LoadFrom on each entry.
        /// </summary>
        private List<string> _AssemblysForReplication;
        /// <summary>
        /// Replication descriptors of the assembly being processed. Upload sets it for each
        /// assembly and sets it back to null in its finally, so ProcessAllTypesETL only has data
        /// while it runs inside Upload.
        /// </summary>
        [NonSerialized] private List<TypeReplications> _TypeReplications;
        /// <summary>
        /// Assembly loaded for the current file. ProcessAllTypesETL resolves the domain, entity and
        /// target classes from it by full name.
        /// </summary>
        private Assembly _Assembly = null;
        /// <summary>
        /// Raised by ProcessAllRecords when an OnReplicationExported hook rejects an item. Upload
        /// reads it after each pass to decide whether to run extraction and sending again.
        /// </summary>
        private Boolean _Resends = false;
        #endregion

        #region ***** PROPERTYS *****
        public List<string> AssemblysForReplication { get { return _AssemblysForReplication; } set { _AssemblysForReplication = value; } }
        public List<TypeReplications> TypeReplications { get { return _TypeReplications; } set { _TypeReplications = value; } }
        public Assembly Assembly { get { return _Assembly; } set { _Assembly = value; } }
        public Boolean Resends { get { return _Resends; } set { _Resends = value; } }
        #endregion

        #region ***** CONSTRUCTORS *****
        public ETLUpload()
        { }
        #endregion

        #region ***** METHODS *****
        /// <summary>
        /// Entry point of a run. Any failure is recorded through SetETLExecption, written with
        /// SetEtlLog and rethrown as a single Exception whose message gathers every recorded error.
        /// The SolsaDex context is disposed on success and on failure alike.
        /// </summary>
        public void Execute()
        {
            try
            {
                // The shared lists are cleared at the start of a run, not at its end. After
                // Execute returns or throws, they still hold that run's errors, packages,
                // repository IDs and timing entries.
                ETLExceptionList.Clear();
                ListLjEtlPostFile.Clear();
                ListDeleteRepositorio.Clear();
                ListETLTypeProfileString.Clear();

                ValidaWebConfig();

                SolsaDex = new SolsaDex.BM.SolsaDex();

                VerificaAmbiente();

                this.GetLjvLoja();

                this.GetEtlQtdeResgistroPacoteEnsemble();

                // Keeps only active types of the current origin with ID_ETL_TIPO of at least 1,
                // sorted by ORDEM. ProcessAllTypesETL walks them in this order, and SendEnsemble
                // and SendWebApi look up type descriptions in this same list.
                this.ListEtlTipo = this.SolsaDex.LJ_LX_ETL_TIPO.Where(e => e.ORIGEM == (Byte)EtlOrigem && !e.INATIVO && e.ID_ETL_TIPO >= 1).OrderBy(order => order.ORDEM).ToList(); ;

                AssemblysForReplication = GetAssemblys();

                // With no assemblies to process, nothing is uploaded and neither the StartUpload
                // nor the EndUpload marker is written.
                if (!AssemblysForReplication.IsNullOrEmpty())
                {
                    String messageProfileString = "";
                    // Every Start/End marker in this class uses this value format:
                    // Boolean.TrueString, then the separator /[*]\, then the current time, for
                    // example True/[*]\ followed by the timestamp.
                    ETLProfileString.SetProfileString(out messageProfileString,
                                                      section: "SolsaDexApp",
                                                      keyName: "StartUpload",
                                                      value: String.Format("{0}/[*]\\{1}", Boolean.TrueString, DateTime.Now),
                                                      fileName: FileProfileString);
                    // EndUpload is written only when Upload returns normally. If Upload throws,
                    // only StartUpload remains in the profile file for this run.
                    Upload();
                    messageProfileString = "";
                    ETLProfileString.SetProfileString(out messageProfileString,
                                                      section: "SolsaDexApp",
                                                      keyName: "EndUpload",
                                                      value: String.Format("{0}/[*]\\{1}", Boolean.TrueString, DateTime.Now),
                                                      fileName: FileProfileString);
                }
            }
            catch (ReflectionTypeLoadException ex)
            {
                // A type-load failure carries one loader exception for each type that could not be
                // loaded. Each one is recorded on its own, so the final message lists all of them.
                foreach (var item in ex.LoaderExceptions)
                {
                    SetETLExecption("[ETLUpload - Execute]", item.Message, item);
                }

                SetEtlLog();

                throw new Exception(String.Format("Não foi possível fazer o upload devido ao(s) seguinte(s) erro(s): {0}", GetAllExceptionCompleteMessage()));
            }
            catch (Exception ex)
            {
                SetETLExecption("[ETLUpload - Execute]", ex.Message, ex);

                SetEtlLog();

                throw new Exception(String.Format("Não foi possível fazer o upload devido ao(s) seguinte(s) erro(s): {0}", GetAllExceptionCompleteMessage()));
            }
            finally
            {
                // ProcessAllRecords may have replaced SolsaDex with a new context while paging.
                // The instance disposed here is whichever one is current when the run ends.
                if (this.SolsaDex != null) this.SolsaDex.Dispose();
            }
        }

        /// <summary>
        /// Processes each assembly path in turn. It loads the assembly, records its version in
        /// Versao, reads its replication descriptors, and then runs extraction followed by sending,
        /// repeating both while Resends is raised. Assembly, TypeReplications and Versao are
        /// per-assembly state and are cleared in the finally, so none of it carries into the next
        /// call.
        /// </summary>
        internal void Upload()
        {
            Assembly = null;
            TypeReplications = null;
            Versao = String.Empty;
            // One timestamp serves the whole call. ProcessAllRecords stores it in
            // DATA_HORA_ULTIMO_LOTE, and the send methods print it in their log messages, so every
            // batch of the run shares it.
            DataHoraProcessamento = DateTime.Now;

            try
            {
                // ECF rows are queued into the repository before the assembly loop. The rows it
                // adds are therefore read by the first ProcessAllRecords pass for ETL type 1001.
                SetRepositorioWithEcf();

                foreach (String sFile in AssemblysForReplication)
                {
                    Assembly = Assembly.LoadFrom(sFile);
                    Versao = Assembly.GetName().Version.ToString();
                    TypeReplications = GetTypeReplications(sFile, false);
                    // Resends is reset for each assembly, so a resend requested while processing
                    // one assembly does not repeat the passes of the next.
                    Resends = false;

                    //Caso seja necessário fazer o reenvio dos dados ele ira elevar esse contador
                    Int32 count_Resend = 0;

                    // The loop always runs at least once. While Resends stays false, count_Resend
                    // returns to 0 and the loop ends. Nothing inside the loop resets Resends, so
                    // once it is raised the counter climbs 1, 2, … 11 and the loop stops when it
                    // reaches 11. That gives eleven passes in all, each after a 15-second pause.
                    do
                    {
                        String messageProfileString = "";
                        ETLProfileString.SetProfileString(out messageProfileString,
                                                          section: "SolsaDexApp",
                                                          keyName: "StartProcessAllTypesETL",
                                                          value: String.Format("{0}/[*]\\{1}", Boolean.TrueString, DateTime.Now),
                                                          fileName: FileProfileString);
                        // ProcessAllTypesETL only queues packages in ListLjEtlPostFile or
                        // ListLjEtlPostFileWebApi. Nothing is posted until SendAllEnsemble runs
                        // right after it.
                        ProcessAllTypesETL();
                        messageProfileString = "";
                        ETLProfileString.SetProfileString(out messageProfileString,
                                                          section: "SolsaDexApp",
                                                          keyName: "EndProcessAllTypesETL",
                                                          value: String.Format("{0}/[*]\\{1}", Boolean.TrueString, DateTime.Now),
                                                          fileName: FileProfileString);

                        messageProfileString = "";
                        ETLProfileString.SetProfileString(out messageProfileString,
                                                             section: "SolsaDexApp",
                                                             keyName: "StartSendAllEnsemble",
                                                             value: String.Format("{0}/[*]\\{1}", Boolean.TrueString, DateTime.Now),
                                                             fileName: FileProfileString);
                        SendAllEnsemble();
                        messageProfileString = "";
                        ETLProfileString.SetProfileString(out messageProfileString,
                                                          section: "SolsaDexApp",
                                                          keyName: "EndSendAllEnsemble",
                                                          value: String.Format("{0}/[*]\\{1}", Boolean.TrueString, DateTime.Now),
                                                          fileName: FileProfileString);

                        // The pause happens after this pass's packages have already been sent. It
                        // only delays the next pass, which reads again the rows whose items the
                        // hook rejected.
                        if (Resends)
                        {
                            count_Resend++;
                            //Estabelece um tempo para que ele realize o reenvio dos registro que "removeram" de uma determinada entidade.
                            Thread.Sleep(new TimeSpan(0, 0, 15));
                        }
                        else count_Resend = 0;

                        //Realiza 10 tentativas de reenvio para garantir que todos os registros sejam enviados
                    } while (count_Resend > 0 && count_Resend <= 10);
                }
            }
            catch (ReflectionTypeLoadException ex)
            {
                // Loader exceptions are recorded one by one and the exception is rethrown, so
                // Execute records it as well and builds its aggregated message.
                foreach (var item in ex.LoaderExceptions)
                {
                    SetETLExecption("[ETLUpload - Upload]", item.Message, item);
                }
                throw ex;
            }
            catch (Exception tDom)
            {
                SetETLExecption("[ETLUpload - Upload]", tDom.Message, tDom);
                throw tDom;
            }
            finally
            {
                Assembly = null;
                TypeReplications = null;
                Versao = null;
            }
        }

        /// <summary>
        /// For each ETL type this builds a new EtlTipo holding the classes, instances, method names
        /// and method handles that ProcessAllRecords reads. It also appends a timing entry to
        /// ListETLTypeProfileString. Types skipped by the master rule get no timing entry. Types
        /// without a matching descriptor, or whose domain or entity class cannot be resolved, are
        /// timed but not processed. The finally writes every timing entry gathered so far as one
        /// ExtractionRecords value.
        /// </summary>
        private void ProcessAllTypesETL()
        {
            try
            {
                foreach (SolsaDex.BM.LJ_LX_ETL_TIPO item in ListEtlTipo)
                {
                    // EtlTipo is instance state shared with ProcessAllRecords, UploadEnsemble and
                    // UploadWebApi, which read the current type's ID_ETL_TIPO from it.
                    EtlTipo = new SolsaDex.App.Model.LjEtlTipo()
                    {
                        LjLxEtlTipo = item
                    };

                    // StartExtraction and EndExtraction start with the same time. EndExtraction is
                    // overwritten after processing, and UploadEnsemble and UploadWebApi add to
                    // QuantityRecords.
                    ETLTypeProfileString = new ETLTypeProfileString()
                    {
                        ETLType = item.DESC_EAD,
                        StartExtraction = DateTime.Now,
                        QuantityRecords = 0,
                        EndExtraction = DateTime.Now
                    };

                    // INDICA_SOMENTE_MASTER is read with .Value, so the column must be set on
                    // every active type of this origin. A null value throws and the whole type
                    // loop fails.
                    if (EtlTipo.LjLxEtlTipo.INDICA_SOMENTE_MASTER.Value)
                        if (!PrefixoMaster)
                            continue;

                    // Descriptors are matched when fullNameSpace equals DESC_EAD. When several
                    // match, only the first is used below.
                    EtlTipo.Replications = TypeReplications.Where(e => e.fullNameSpace == EtlTipo.LjLxEtlTipo.DESC_EAD).ToList();

                    if (EtlTipo.Replications.Count > 0)
                    {
                        EtlTipo.TargetEntity = String.Empty;

                        // TargetEntity is the text after the last dot of DESC_EAD_DESTINO. For
                        // Ns.Model.Cliente, Substring from the last dot gives .Cliente, and
                        // removing dots leaves Cliente. A value with no dot makes LastIndexOf
                        // return -1, and Substring then throws.
                        if (!EtlTipo.LjLxEtlTipo.DESC_EAD_DESTINO.IsNullOrEmpty())
                            EtlTipo.TargetEntity = EtlTipo.LjLxEtlTipo.DESC_EAD_DESTINO.Substring(EtlTipo.LjLxEtlTipo.DESC_EAD_DESTINO.LastIndexOf(".")).Replace(".", "");

                        // composition is an indexed array. DomainIndex selects the domain class
                        // name, and ArrayEntityHierarchIndex selects a comma-separated hierarchy.
                        // For example, A,B splits into two names, and the name at
                        // EntidadePrincipalIndex is the main entity.
                        EtlTipo.ValueReplication = EtlTipo.Replications[0].composition;
                        EtlTipo.DomainEntity = EtlTipo.ValueReplication[DomainIndex];
                        EtlTipo.HierarquiaListaEntidades = EtlTipo.ValueReplication[ArrayEntityHierarchIndex].Split(',').ToList();
                        EtlTipo.NomeEntidadePrincipal = EtlTipo.HierarquiaListaEntidades[EntidadePrincipalIndex];

                        // Full class names are the descriptor's nameSpace, a dot and the short
                        // name. For example, nameSpace Ns with entity Cliente gives Ns.Cliente,
                        // which is looked up in the loaded assembly.
                        var doubleQualifiedNameDomainClass = new StringBuilder();
                        doubleQualifiedNameDomainClass.Append(EtlTipo.Replications[0].nameSpace);
                        doubleQualifiedNameDomainClass.Append(".");
                        doubleQualifiedNameDomainClass.Append(EtlTipo.DomainEntity);

                        var doubleQualifiedNameEntityClass = new StringBuilder();
                        doubleQualifiedNameEntityClass.Append(EtlTipo.Replications[0].nameSpace);
                        doubleQualifiedNameEntityClass.Append(".");
                        doubleQualifiedNameEntityClass.Append(EtlTipo.NomeEntidadePrincipal);

                        StringBuilder doubleQualifiedNameEntityTargetClass = null;
                        if (!EtlTipo.TargetEntity.IsNullOrEmpty())
                        {
                            doubleQualifiedNameEntityTargetClass = new StringBuilder();
                            doubleQualifiedNameEntityTargetClass.Append(EtlTipo.Replications[0].nameSpace);
                            doubleQualifiedNameEntityTargetClass.Append(".");
                            doubleQualifiedNameEntityTargetClass.Append(EtlTipo.TargetEntity);
                        }

                        // Assembly.GetType returns null for a name it cannot find. The null check
                        // below then skips the type instead of failing.
                        EtlTipo.DomainClassType = Assembly.GetType(doubleQualifiedNameDomainClass.ToString());
                        EtlTipo.EntityClassType = Assembly.GetType(doubleQualifiedNameEntityClass.ToString());
                        EtlTipo.EntityTargetClassType = null;

                        if (!EtlTipo.TargetEntity.IsNullOrEmpty())
                            EtlTipo.EntityTargetClassType = Assembly.GetType(doubleQualifiedNameEntityTargetClass.ToString());

                        // Only the domain and entity classes are checked. When TargetEntity is set
                        // but its class is not found, EntityTargetClassType is null and
                        // Activator.CreateInstance throws for it below.
                        if (EtlTipo.DomainClassType != null && EtlTipo.EntityClassType != null)
                        {
                            // Each type gets its own domain instance. It must implement
                            // IDisposable, because the finally of this method casts it to
                            // IDisposable before disposing it.
                            EtlTipo.InstantietedDomainClass = Activator.CreateInstance(EtlTipo.DomainClassType);

                            //Ao criar a intancia do dominio, setamos sua propriedade de privilegio de acesso a dados EDM como true.
                            //Assim sendo, qualquer chamada a um metodo de acesso de dados, ele irá utilizar o DbContext do EDM.
                            EtlTipo.InstantietedDomainClass.SetPropertyValue("IsSecure", true);

                            EtlTipo.InstantietedEntitieClass = Activator.CreateInstance(EtlTipo.EntityClassType);
                            EtlTipo.InstantietedEntitieTargetClass = null;

                            if (!EtlTipo.TargetEntity.IsNullOrEmpty())
                                EtlTipo.InstantietedEntitieTargetClass = Activator.CreateInstance(EtlTipo.EntityTargetClassType);

                            //O método que faz a consulta será: Get + Nome da instancia principal + ByEntitySearchNoAssociations
                            EtlTipo.QueryMethodName = new StringBuilder();
                            // For a main entity named Cliente, the method name built here is
                            // GetClienteByEntitySearchNoAssociations.
                            EtlTipo.QueryMethodName.Append("Get");
                            EtlTipo.QueryMethodName.Append(EtlTipo.NomeEntidadePrincipal);
                            EtlTipo.QueryMethodName.Append("ByEntitySearchNoAssociations");

                            //O método que faz o preenchimento dos detalhes sempre será FillDetails
                            EtlTipo.FillDetailsMethodName = "FillDetails";

                            //Recupera os metodos dos dominios
                            EtlTipo.InfoDomainServiceMethodToInvoke = EtlTipo.DomainClassType.GetMethod(EtlTipo.QueryMethodName.ToString());
                            // GetMethod returns null when no method of that name exists.
                            // SaveBufferRepresentationsOf is looked up among non-public instance
                            // methods, while FillDetails is taken from the domain class here but
                            // invoked by name on the entity type in ProcessAllRecords.
                            EtlTipo.InfoEntitieMethodToInvoke = EtlTipo.DomainClassType.GetMethod(EtlTipo.FillDetailsMethodName);
                            EtlTipo.SaveRepresentations = EtlTipo.DomainClassType.GetMethod("SaveBufferRepresentationsOf" + EtlTipo.NomeEntidadePrincipal, BindingFlags.NonPublic | BindingFlags.Instance);

                            // Either handle is null when the entity class does not declare the
                            // method. ProcessAllRecords calls the exported hook only when its
                            // handle is not null.
                            EtlTipo.OnReplicationExporting = EtlTipo.EntityClassType.GetMethod("OnReplicationExporting");
                            EtlTipo.OnReplicationExported = EtlTipo.EntityClassType.GetMethod("OnReplicationExported");

                            //Prepara o dictionary que contém o relacionamento: PropriedadeBO e PropriedadeEDM
                            //uma vez que o ListWhereSearch não consegue localizar o relacionamento que uma determinada propriedade possui em uma determinada entidade.
                            EtlTipo.Dict = CreateRelationshipBoEdm(EtlTipo.EntityClassType, EtlTipo.InstantietedEntitieClass, EtlTipo.InstantietedEntitieTargetClass);

                            ProcessAllRecords();

                        }
                    }

                    // EndExtraction is taken after ProcessAllRecords returns, so the measured time
                    // includes querying, converting and packaging.
                    ETLTypeProfileString.EndExtraction = DateTime.Now;

                    ListETLTypeProfileString.Add(ETLTypeProfileString);
                }
            }
            catch (ReflectionTypeLoadException ex)
            {
                foreach (var item in ex.LoaderExceptions)
                {
                    SetETLExecption("[ETLUpload - ProcessAllTypesETL]", item.Message, item);
                }
                throw ex;
            }
            catch (Exception ex)
            {
                SetETLExecption("[ETLUpload - ProcessAllTypesETL]", ex.Message, ex);
                throw ex;
            }
            finally
            {
                // The domain instance still referenced by EtlTipo is disposed, and EtlTipo is
                // cleared so later code cannot reach handles of the last type.
                if (EtlTipo != null && EtlTipo.InstantietedDomainClass != null)
                    ((IDisposable)EtlTipo.InstantietedDomainClass).Dispose();

                EtlTipo = null;

                var messageProfileString = "";

                var strBuilderProfileString = new StringBuilder();

                foreach (var item in ListETLTypeProfileString)
                {
                    // Each entry is written as type; start; end; count, followed by a space, a
                    // pipe and a space. The list is only cleared in Execute, so each write repeats
                    // every entry from earlier passes and assemblies of the same run.
                    strBuilderProfileString.Append(String.Format("{0}; {1}; {2}; {3} | ", item.ETLType, item.StartExtraction, item.EndExtraction, item.QuantityRecords));
                }

                ETLProfileString.SetProfileString(out messageProfileString,
                                                  section: "SolsaDexApp",
                                                  keyName: "ExtractionRecords",
                                                  value: strBuilderProfileString.ToString(),
                                                  fileName: FileProfileString);
            }
        }

        /// <summary>
        /// Pages through the current type's unsent repository rows, up to 10,000 at a time. It
        /// groups equal filters, turns each group into an EntitySearch and invokes the domain query
        /// by reflection. Each result is filled, passed through the exported hook and collected,
        /// and batches are packaged through SendEntities. The loop ends when a page yields no
        /// groups, when a hook rejects an item, or when any error is recorded.
        /// </summary>
        private void ProcessAllRecords()
        {
            try
            {
                var strBuilder = new StringBuilder();

                var filterBase = new EntitySearch();
                var sFilterSearch = String.Empty;
                Boolean execute = true;
                do
                {
                    // Excluding IDs already in ListDeleteRepositorio is what moves paging forward.
                    // Collected rows are only marked as sent later, so without this filter the
                    // same first page would be read again on every iteration.
                    var repositorio = (from it in SolsaDex.LJ_ETL_REPOSITORIO
                                       where it.ID_ETL_TIPO.Equals(EtlTipo.LjLxEtlTipo.ID_ETL_TIPO) &&
                                       it.DATA_HORA_ENVIO == null &&
                                       !ListDeleteRepositorio.Contains(it.ID)
                                       select new SolsaDex.App.Model.LjEtlRepositorio()
                                       {
                                           IdRepositorio = it.ID,
                                           Tabela = it.TABELA,
                                           Filtro = it.FILTRO,
                                           IdEtlTipo = it.ID_ETL_TIPO,
                                           IndicaExclusao = it.INDICA_EXCLUSAO,
                                           CodigoFilial = it.CODIGO_FILIAL
                                       }).Take(10000).ToList();

                    // Grouping drops IdRepositorio, so rows with equal table, filter, type,
                    // exclusion flag and branch collapse into one query. For example, three rows
                    // with filter ITE_CODIGO=5 become one group, and all three IDs are collected
                    // later by matching table and filter.
                    var repositorioFilter = (from it in repositorio
                                             group it by new
                                             {
                                                 it.Tabela,
                                                 it.Filtro,
                                                 it.IdEtlTipo,
                                                 it.IndicaExclusao,
                                                 it.CodigoFilial
                                             } into itGroup
                                             select new SolsaDex.App.Model.LjEtlRepositorio
                                             {
                                                 Tabela = itGroup.Key.Tabela,
                                                 Filtro = itGroup.Key.Filtro,
                                                 IdEtlTipo = itGroup.Key.IdEtlTipo,
                                                 IndicaExclusao = itGroup.Key.IndicaExclusao,
                                                 CodigoFilial = itGroup.Key.CodigoFilial
                                             }).ToList();

                    // An empty page ends paging. The break leaves before the context is recreated,
                    // so the send and delete steps further down the loop body do not run for it.
                    if (repositorioFilter.Count() == 0)
                    {
                        execute = false;
                        break;
                    }

                    // The context is recreated on every page, which drops entities tracked during
                    // the previous page. This also replaces the instance created in Execute, whose
                    // finally disposes whichever one is current.
                    if (SolsaDex != null)
                        SolsaDex.Dispose();

                    SolsaDex = new SolsaDex.BM.SolsaDex();

                    // items holds the query results, and newEntities holds their conversions to
                    // the target entity. UploadEnsemble and UploadWebApi send newEntities when it
                    // is non-empty and fall back to items otherwise.
                    var newEntities = new List<Beltaro.Data.Entity>();
                    var items = new List<Object>();

                    // In both modes the collected IDs must survive until SendAllEnsemble
                    // marks them as sent after the post.

                    var itemsFilial = new List<LjEtlFile>();

                    foreach (var itemRepositorio in repositorioFilter)
                    {
                        var valueId = String.Empty;
                        var valueFilter = String.Empty;

                        var sFilterSearch_Filter = String.Empty;
                        sFilterSearch = String.Empty;

                        // filterBase is rebuilt empty for each group, so conditions from the
                        // previous group's filter do not carry over.
                        filterBase = new EntitySearch(sFilterSearch_Filter);

                        //Os filtros para consulta estão separados por {#}, apos ele recupera o Campo e o Valor
                        //exemplo: ITE_CODIGO=16298{#}ITE_PLU='7895575100044'
                        var matches = System.Text.RegularExpressions.Regex.Split(itemRepositorio.Filtro, "{#}");

                        // Each part is split at its first equals sign. For ITE_PLU='X', the field
                        // is ITE_PLU and the value is 'X' with its quotes kept. A part without an
                        // equals sign makes IndexOf return -1, and Substring then throws.
                        foreach (var item in matches)
                        {
                            var field = item.Substring(0, item.IndexOf("="));
                            Object value = item.Substring(item.IndexOf("=") + 1);

                            //Recupera a propriedade EDM com base no filtro do repo
                            var _fieldBO = Enumerable.Select(EtlTipo.Dict.Where(it => it.PropriedadeBO.Contains(field) || it.PropriedadeEDM.Contains(field)), it => new
                            {
                                it.PropriedadeBO,
                                it.TipoPropriedade,
                            }).FirstOrDefault();

                            field = null;

                            // The relation is found with Contains on either the BO or the EDM
                            // name, and the first one found wins. When nothing matches, _fieldBO
                            // is null and reading TipoPropriedade throws.
                            switch (_fieldBO.TipoPropriedade.ToUpper())
                            {
                                case "INT16":
                                    value = Convert.ToInt16(value);
                                    break;
                                case "INT32":
                                    value = Convert.ToInt32(value);
                                    break;
                                case "INT64":
                                    value = Convert.ToInt64(value);
                                    break;
                                // Convert uses the current culture here, so DATETIME and DECIMAL
                                // filter values must be written in that culture's format. Types
                                // not listed in the switch keep the value as the raw text.
                                case "DATETIME":
                                    value = Convert.ToDateTime(value);
                                    break;
                                case "STRING":
								    value = Convert.ToString(value);
                                    break;
                                case "BYTE":
                                    value = Convert.ToByte(value);
                                    break;
                                case "GUID":
                                    value = new Guid(value.ToString());
                                    break;
                                case "DECIMAL":
                                    value = Convert.ToDecimal(value);
                                    break;
                            }

                            // The condition is built on PropriedadeBO, so a filter written with
                            // either the BO name or the EDM name ends up on the BO property.
                            var _field = _fieldBO.PropriedadeBO;

                            // Conditions are joined with &&. Two filter parts produce Field, ==,
                            // Value, &&, Field, ==, Value.
                            if (filterBase.Expressions.Count() > 0)
                                filterBase.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                            filterBase.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, _field));
                            filterBase.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                            filterBase.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));

                            value = null;
                            _field = null;
                        }

                        var listaWheresSearch = new List<EntitySearch>();

                        //Adiciona o esquema de busca do EDM 
                        listaWheresSearch.Add(filterBase);

                        //Sempre valida se esta exportando
                        listaWheresSearch.Add(new EntitySearch("Exporting"));

                        //Serializa o esquema de busca
                        sFilterSearch = SerializationManager<List<EntitySearch>>.ObjectToString(listaWheresSearch);

                        //Invoca o método para efetuar a consulta
                        var items_result = (IEnumerable<Object>)EtlTipo.DomainClassType.InvokeMember(
                            EtlTipo.QueryMethodName.ToString(),
                            BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                            null,
                            EtlTipo.InstantietedDomainClass,
                            new Object[] {
                                        sFilterSearch,
                                        ""
                                    });

                        // ToList materializes the query result once, so the Count check and the
                        // loop below do not run the domain query twice.
                        items_result = items_result.ToList();

                        // When the query finds nothing, the else branch still collects the group's
                        // repository IDs. Those rows are therefore not read again on the next
                        // page.
                        if (items_result.Count() > 0)
                        {
                            foreach (var result in items_result)
                            {
                                // Details are filled only for hierarchies with more than one
                                // entity and when IND_SOMENTE_ENTIDADE_PRINCIPAL is false. That
                                // flag is read with .Value, so it must be set.
                                if (EtlTipo.HierarquiaListaEntidades.Count > 1 &&
                                    !EtlTipo.LjLxEtlTipo.IND_SOMENTE_ENTIDADE_PRINCIPAL.Value)
                                {
                                    // The detail search carries only the Exporting condition.
                                    // FillDetails receives five arguments: the domain instance,
                                    // this search, an empty string, null and 0.
                                    var filterBase_ChildrenMethod = new EntitySearch("Exporting");
                                    listaWheresSearch = new List<EntitySearch>();

                                    //Adiciona o esquema de busca do EDM 
                                    listaWheresSearch.Add(filterBase_ChildrenMethod);

                                    //Serializa o esquema de busca
                                    sFilterSearch = SerializationManager<List<EntitySearch>>.ObjectToString(listaWheresSearch);
                                    listaWheresSearch = null;
                                    filterBase_ChildrenMethod = null;

                                    //Invoca o método para efetuar preencher os detalhes das entidades.
                                    Object[] arguments = new Object[] {
                                        EtlTipo.InstantietedDomainClass,
                                        sFilterSearch,
                                        "",
                                        null,
                                        0
                                    };

                                    sFilterSearch = null;

                                    // FillDetails runs on the result object itself, so its
                                    // children are loaded before the hook and the packaging step
                                    // see it.
                                    EtlTipo.EntityClassType.InvokeMember(
                                        EtlTipo.FillDetailsMethodName,
                                        BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                                        null,
                                        result,
                                        arguments
                                        );

                                    arguments = null;
                                }

                                //Efetua a invocação do evento customizado, para validações que não podem ser realizadas na busca.
                                if (EtlTipo.OnReplicationExported != null)
                                {
                                    // A rejected item is neither collected nor packaged, and its
                                    // repository IDs are not added, so those rows stay unsent. The
                                    // other results of the group are still processed. Resends
                                    // makes Upload repeat the pass, and execute set to false ends
                                    // paging after this page.
                                    bool abortaSequencia = false;
                                    abortaSequencia = OnReplicationExported(EtlTipo.DomainClassType, EtlTipo.EntityClassType, EtlTipo.InstantietedDomainClass, result, abortaSequencia);

                                    if (abortaSequencia)
                                    {
                                        Resends = true;
                                        execute = false;
                                        continue;
                                    }
                                }

                                //Busca as chaves no repositório para atualizar a data de envio
                                var chavesRepositorio = repositorio.Where(it => it.Tabela == itemRepositorio.Tabela && it.Filtro == itemRepositorio.Filtro).Select(it => it.IdRepositorio).ToList();

                                // The IDs are collected once for each result of the group, so a
                                // group whose query returns two results adds the same IDs twice.
                                foreach (var itemChaveRepositorio in chavesRepositorio)
                                {
                                    var chaveRepositorio = (Int32)itemChaveRepositorio;
                                    ListDeleteRepositorio.Add((long)chaveRepositorio);
                                }

                                chavesRepositorio = null;

                                // Only the PriviNia and ClienteGen origins collect items. For
                                // other origins, results are still queried and hooked, and their
                                // repository IDs are collected, but nothing is packaged.
                                switch (EtlOrigem)
                                {
                                    case EtlOrigem.PriviNia:
                                    case EtlOrigem.ClienteGen:
                                        //Envio de entidades
                                        if (EtlOrigem == EtlOrigem.ClienteGen &&
                                            !PrefixoErpOrigem.IsNullOrEmpty())
                                        {
                                            // For ClienteGen with PrefixoErpOrigem configured, the
                                            // trimmed prefix is set on the result. It is then set
                                            // on each child reached through its list properties
                                            // via AtualizaPrefixoFilhas.
                                            if (result.ExistsProperty("PrefixoErpOrigem"))
                                                result.SetPropertyValue("PrefixoErpOrigem", PrefixoErpOrigem.Trim());

                                            if (EtlTipo.HierarquiaListaEntidades.Count() > 0)
                                            {
                                                //Recupera todas as ListEntity
                                                var listProperties = result.GetType().GetProperties().Where(e => e.Name.Contains("List") && !e.Name.Contains("State")).OrderBy(it => it.Name).ToArray();

                                                //Se existem ListEntity - ListCliente, ListClienteLojaOrigem por exemplo
                                                if (listProperties.Count() > 0)
                                                {
                                                    foreach (var prop in listProperties)
                                                    {
                                                        var typeName = prop.PropertyType.UnderlyingSystemType.Name;

                                                        // The test uses the property type's short name. A
                                                        // property typed List<T> has the name List`1, which
                                                        // contains none of the three words and is skipped,
                                                        // while IList<T> or IEnumerable<T> passes.
                                                        if (!typeName.Contains("IList", StringComparison.OrdinalIgnoreCase) &&
                                                            !typeName.Contains("IEnumerable", StringComparison.OrdinalIgnoreCase) &&
                                                            !typeName.Contains("IQueryable", StringComparison.OrdinalIgnoreCase)) continue;

                                                        // Every occurrence of List is removed and List is
                                                        // then appended. For example, ListCliente is read as
                                                        // ClienteList, while a property already named
                                                        // ClienteList maps to itself.
                                                        var referenceName = prop.Name.Replace("List", "");

                                                        var sbList = new StringBuilder();
                                                        sbList.Append(referenceName);
                                                        sbList.Append("List");

                                                        // The value is cast to IEnumerable<Entity>. A null
                                                        // list makes the foreach in AtualizaPrefixoFilhas
                                                        // throw.
                                                        var listEntities = (IEnumerable<Entity>)result.GetPropertyValue(sbList.ToString());
                                                        AtualizaPrefixoFilhas(result, listEntities, referenceName);
                                                    }
                                                }
                                            }
                                        }

                                        // With a target entity configured, the result is converted
                                        // as well. Both lists grow together, and the converted
                                        // list is the one that gets packaged.
                                        if (!EtlTipo.TargetEntity.IsNullOrEmpty())
                                            newEntities.Add(ConvertObject(EtlTipo.EntityClassType, EtlTipo.EntityTargetClassType, EtlTipo.InstantietedEntitieTargetClass, result));

                                        items.Add(result);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            //Busca as chaves no repositório para atualizar a data de envio
                            var chavesRepositorio = repositorio.Where(it => it.Tabela == itemRepositorio.Tabela && it.Filtro == itemRepositorio.Filtro).Select(it => it.IdRepositorio).ToList();

                            foreach (var itemChaveRepositorio in chavesRepositorio)
                            {
                                var chaveRepositorio = (Int32)itemChaveRepositorio;
                                ListDeleteRepositorio.Add((long)chaveRepositorio);
                            }

                            chavesRepositorio = null;
                        }

                        // The size check runs once per group, not once per item. A batch can
                        // therefore pass 1000: for example, 990 collected items plus a group
                        // returning 50 gives a batch of 1040.
                        if (items.Count >= 1000 || itemsFilial.Count >= 1000)
                        {
                            SendEntities(EtlTipo.DomainClassType, EtlTipo.EntityClassType, EtlTipo.InstantietedDomainClass, Versao, EtlTipo.LjLxEtlTipo, newEntities, items, ListDeleteRepositorio, itemsFilial);

                            // The lists are replaced rather than cleared. UploadWebApi keeps the
                            // cast sequence over them in the package's Entity property, and
                            // clearing them would empty the queued package.
                            newEntities = new List<Beltaro.Data.Entity>();
                            items = new List<Object>();

                            itemsFilial = new List<LjEtlFile>();

                            try
                            {
                                // A failure to store the last-batch time is recorded but not
                                // rethrown. The record still counts in the error check at the end
                                // of the page, which stops further paging.
                                var _tipo = SolsaDex.LJ_LX_ETL_TIPO.Where(it => it.ID_ETL_TIPO.Equals(EtlTipo.LjLxEtlTipo.ID_ETL_TIPO)).FirstOrDefault();

                                _tipo.DATA_HORA_ULTIMO_LOTE = DataHoraProcessamento;
                                SolsaDex.ChangeTracker.DetectChanges();
                                SolsaDex.SaveChanges();
                            }
                            catch (Exception ex)
                            {
                                SetETLExecption("[ETLUpload - ProcessAllRecords]", "Erro ao atualizar a data e hora de envio do último lote na tabela LJ_LX_ETL_TIPO. O Envio não será afetado!", ex);
                            }

                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                            Thread.Sleep(new TimeSpan(0, 0, 1));
                        }
                    }

                    // Items left over after the last group of the page are packaged here, followed
                    // by the same timestamp update.
                    if (items.Count > 0 || itemsFilial.Count > 0)
                    {
                        SendEntities(EtlTipo.DomainClassType, EtlTipo.EntityClassType, EtlTipo.InstantietedDomainClass, Versao, EtlTipo.LjLxEtlTipo, newEntities, items, ListDeleteRepositorio, itemsFilial);

                        try
                        {
                            var _tipo = SolsaDex.LJ_LX_ETL_TIPO.Where(it => it.ID_ETL_TIPO.Equals(EtlTipo.LjLxEtlTipo.ID_ETL_TIPO)).FirstOrDefault();

                            _tipo.DATA_HORA_ULTIMO_LOTE = DataHoraProcessamento;
                            SolsaDex.ChangeTracker.DetectChanges();
                            SolsaDex.SaveChanges();
                        }
                        catch (Exception ex)
                        {
                            SetETLExecption("[ETLUpload - ProcessAllRecords]", "Erro ao atualizar a data e hora de envio do último lote na tabela LJ_LX_ETL_TIPO. O Envio não será afetado!", ex);
                        }

                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        Thread.Sleep(new TimeSpan(0, 0, 1));
                    }
                    //Caso não tenha nenhum registro a ser enviado, porém, tenha LJ_ETL_REPOSITORIO a serem alterados, fazemos o update
                    // IDs of rows already queued for the post stay in the list until SendAllEnsemble
                    // marks them as sent, so the rows are deleted only while nothing is queued.
                    else if (!UtilizaEnsemble && ListDeleteRepositorio.Count() > 0 && ListLjEtlPostFileWebApi.Count() == 0)
                    {
                        // This is reached only when UtilizaEnsemble is false, this page packaged
                        // nothing, and no WebApi package is waiting. With UtilizaEnsemble set,
                        // collected IDs are handled only by SendAllEnsemble.
                        DeleteRepositorio(ListDeleteRepositorio);
                    }

                    //Se ocorreram erros, precisamos abortar a sequência
                    if (ETLExceptionList.Count() > 0)
                    {
                        break;
                    }
                }
                while (execute);
            }
            catch (ReflectionTypeLoadException ex)
            {
                foreach (var item in ex.LoaderExceptions)
                {
                    SetETLExecption("[ETLUpload - ProcessAllRecords]", item.Message, item);
                }
                throw ex;
            }
            catch (Exception ex)
            {
                SetETLExecption("[ETLUpload - ProcessAllRecords]", ex.Message, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Posts the packages that ProcessAllTypesETL queued, choosing the queue that matches
        /// UtilizaEnsemble. The queue is cleared, and ListDeleteRepositorio passed to
        /// SaveRepositorioEnvio, only when the send reports success. After its last attempt fails,
        /// the send method throws, so the IDs are not passed on.
        /// </summary>
        private void SendAllEnsemble()
        {
            try
            {
                //Caso utilize o Ensemble
                if (UtilizaEnsemble && ListLjEtlPostFile.Count() > 0)
                {
                    if (SendEnsemble())
                    {
                        ListLjEtlPostFile.Clear();
                        SaveRepositorioEnvio(ListDeleteRepositorio);
                    }
                }
                //Caso não utilize o Ensemble
                else if (!UtilizaEnsemble && ListLjEtlPostFileWebApi.Count() > 0)
                {
                    if (SendWebApi())
                    {
                        ListLjEtlPostFileWebApi.Clear();
                        SaveRepositorioEnvio(ListDeleteRepositorio);
                    }
                }
            }
            catch (ReflectionTypeLoadException ex)
            {
                foreach (var item in ex.LoaderExceptions)
                {
                    SetETLExecption("[ETLUpload - SendAllEnsemble]", item.Message, item);
                }
                throw ex;
            }
            catch (Exception ex)
            {
                SetETLExecption("[ETLUpload - SendAllEnsemble]", ex.Message, ex);
                throw ex;
            }
        }

        /// <summary>
        /// This walks child collections recursively, setting PrefixoErpOrigem on each child and on
        /// nested children. It then assigns the collection back to the parent under the name built
        /// in sbList. If filhas is empty, the empty collection is assigned back under that name.
        /// </summary>
        private void AtualizaPrefixoFilhas(Object item, IEnumerable<Entity> filhas, String nomeChildEntidade)
        {
            var sbList = new StringBuilder();
            // The parent's property name is built once, before the children are visited.
            sbList.Append(nomeChildEntidade);
            sbList.Append("List");

            // Reaching this method requires a non-empty PrefixoErpOrigem, which ProcessAllRecords
            // checks before the first call. The prefix is trimmed again for each child.
            foreach (var child in filhas)
            {
                if (child.ExistsProperty("PrefixoErpOrigem"))
                    child.SetPropertyValue("PrefixoErpOrigem", PrefixoErpOrigem.Trim());

                var listProperties = child.GetType().GetProperties().Where(e => e.Name.Contains("List") && !e.Name.Contains("State")).ToArray();

                //Se existem ListEntity - ListCliente, ListClienteLojaOrigem por exemplo
                if (listProperties.Count() > 0)
                {
                    foreach (var prop in listProperties)
                    {
                        var typeName = prop.PropertyType.UnderlyingSystemType.Name;

                        if (!typeName.Contains("IList", StringComparison.OrdinalIgnoreCase) &&
                            !typeName.Contains("IEnumerable", StringComparison.OrdinalIgnoreCase) &&
                            !typeName.Contains("IQueryable", StringComparison.OrdinalIgnoreCase)) continue;

                        var referenceName = prop.Name.Replace("List", "");

                        var sbListFilha = new StringBuilder();
                        sbListFilha.Append(referenceName);
                        sbListFilha.Append("List");

                        var listEntities = (IEnumerable<Entity>)child.GetPropertyValue(sbListFilha.ToString());
                        // The name passed down equals referenceName. The child's list is written
                        // back under referenceName plus List; for example, ListItem is written
                        // back as ItemList.
                        AtualizaPrefixoFilhas(child, listEntities, prop.Name.Replace("List", ""));
                    }
                }
            }

            item.SetPropertyValue(sbList.ToString(), filhas);
        }

        /// <summary>
        /// Query-and-collect steps matching one group of ProcessAllRecords, taking everything as
        /// parameters instead of reading EtlTipo. Details are filled for any hierarchy with more
        /// than one entity, regardless of IND_SOMENTE_ENTIDADE_PRINCIPAL. hasResult is raised when
        /// the query returns anything, and resends when the hook rejects an item.
        /// eSearchSerializada ends with the last search serialized, which is the detail search when
        /// details were filled.
        /// </summary>
        private void ReadEntities(
            Type domainClassType,
            Type entityClassType,
            Type entityTargetClassType,
            Object instantietedDomainClass,
            Object instantietedEntitieTargetClass,
            ref bool hasResult,
            ref bool resends,
            String targetEntity,
            List<String> hierarquiaListaEntidades,
            StringBuilder queryMethodName,
            String fillDetailsMethodName,
            MethodInfo onReplicationExported,
            EntitySearch filterBase,
            ref String eSearchSerializada,
            List<Entity> newEntities,
            List<Object> items)
        {
            //Sempre valida se esta exportando
            var listaWheresSearch = new List<EntitySearch>();

            //Adiciona o esquema de busca do EDM 
            listaWheresSearch.Add(filterBase);

            //Sempre valida se esta exportando
            listaWheresSearch.Add(new EntitySearch("Exporting"));

            //Serializa o esquema de busca
            eSearchSerializada = SerializationManager<List<EntitySearch>>.ObjectToString(listaWheresSearch);

            //Invoca o método para efetuar a consulta
            var items_result = (IEnumerable<Object>)domainClassType.InvokeMember(
                queryMethodName.ToString(),
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                null,
                instantietedDomainClass,
                new Object[] {
                                        eSearchSerializada,
                                        ""
                                    });

            items_result = items_result.ToList();

            if (items_result.Count() > 0)
            {
                hasResult = true;
                foreach (var result in items_result)
                {
                    if (hierarquiaListaEntidades.Count > 1)
                    {
                        var filterBase_ChildrenMethod = new EntitySearch("Exporting");
                        listaWheresSearch = new List<EntitySearch>();

                        //Adiciona o esquema de busca do EDM 
                        listaWheresSearch.Add(filterBase_ChildrenMethod);

                        //Serializa o esquema de busca
                        eSearchSerializada = SerializationManager<List<EntitySearch>>.ObjectToString(listaWheresSearch);

                        //Invoca o método para efetuar preencher os detalhes das entidades.
                        Object[] arguments = new Object[] {
                                        instantietedDomainClass,
                                        eSearchSerializada,
                                        "",
                                        null,
                                        0
                                    };

                        entityClassType.InvokeMember(
                            fillDetailsMethodName,
                            BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                            null,
                            result,
                            arguments
                            );
                    }

                    //Efetua a invocação do evento customizado, para validações que não podem ser realizadas na busca.
                    if (onReplicationExported != null)
                    {
                        bool abortaSequencia = false;
                        abortaSequencia = OnReplicationExported(domainClassType, entityClassType, instantietedDomainClass, result, abortaSequencia);

                        if (abortaSequencia)
                        {
                            resends = true;
                            continue;
                        }
                    }

                    if (!targetEntity.IsNullOrEmpty())
                        newEntities.Add(ConvertObject(entityClassType, entityTargetClassType, instantietedEntitieTargetClass, result));

                    items.Add(result);
                }
            }
        }

        /// <summary>
        /// Queues the batch for the PriviNia and ClienteGen origins only, choosing UploadEnsemble
        /// or UploadWebApi according to UtilizaEnsemble. Any other origin falls through the switch
        /// and nothing is queued.
        /// </summary>
        private void SendEntities(Type domainClassType, Type entityClassType, Object instantietedDomainClass, String versao, LJ_LX_ETL_TIPO tipo, List<Entity> newEntities, List<Object> items, List<long> listaChavesRepositorio, List<LjEtlFile> itemsFilial = null)
        {
            var messageException = string.Empty;

            try
            {
                switch (EtlOrigem)
                {
                    case EtlOrigem.ClienteGen:
                    case EtlOrigem.PriviNia:
                        {
                            bool _retornoFuncao = false;
                            if (UtilizaEnsemble)
                            {
                                _retornoFuncao = UploadEnsemble(items, newEntities);
                            }
                            else
                            {
                                _retornoFuncao = UploadWebApi(items, newEntities);
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // The error is recorded and rethrown, so ProcessAllRecords records it again in its
                // own catch and stops.
                SetETLExecption("[ETLUpload - SendEntities]", ex.Message, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds the key relations that ProcessAllRecords uses to turn repository filters into
        /// searches. There is one entry per key property of the first metadata map: Source as the
        /// BO name, Target as the EDM name, and the CLR type name, such as Int32 or String, that
        /// the filter switch tests. Metadata comes from the target instance when one exists,
        /// otherwise from the entity instance.
        /// </summary>
        private List<SolsaDex.App.Model.LjEtlRelacao> CreateRelationshipBoEdm(Type entityClassType, Object instantietedEntitieClass, Object instantietedEntitieTargetClass)
        {
            var dict = new List<SolsaDex.App.Model.LjEtlRelacao>();

            //Inclui caso o ETLConfig tenha sido criado por Design
            var methodInstance = entityClassType.GetMethod("VerifyMetaDataMaps");
            Object insanceToVerify = null;

            // VerifyMetaDataMaps is called on the chosen instance only when the entity class
            // declares it, and it runs before CreateMetaDataMaps reads the maps.
            if (!instantietedEntitieTargetClass.IsNullOrEmpty())
                insanceToVerify = instantietedEntitieTargetClass;
            else
                insanceToVerify = instantietedEntitieClass;

            if (methodInstance != null)
                methodInstance.Invoke(insanceToVerify, null);

            var entidadeBoEdmKey = insanceToVerify as Entity;

            List<EdmEntityMetaData> metaDataMapList = entidadeBoEdmKey.CreateMetaDataMaps();

            // With no metadata maps the list stays empty. ProcessAllRecords then finds no relation
            // for any filter field.
            if (metaDataMapList.Count() > 0)
            {
                List<EdmEntityPropertydMap> ChaveEdm = metaDataMapList[0].PropertiesMap.Where(it => it.IsKey).ToList();

                foreach (EdmEntityPropertydMap itemData in ChaveEdm)
                {
                    // The type name is read from the entity class, not the target class, so every
                    // key Source must also be a property of the entity class. Otherwise
                    // GetProperty returns null and this line throws.
                    var tipoPropriedade = entityClassType.GetProperty(itemData.Source).PropertyType.Name;

                    dict.Add(new SolsaDex.App.Model.LjEtlRelacao()
                    {
                        PropriedadeBO = itemData.Source,
                        PropriedadeEDM = itemData.Target,
                        TipoPropriedade = tipoPropriedade
                    });

                    tipoPropriedade = null;
                }

                ChaveEdm = null;
            }

            methodInstance = null;
            metaDataMapList = null;
            return dict;
        }

        /// <summary>
        /// Builds relations from attributes instead of metadata maps. For each property carrying a
        /// KeyAttribute, it reads the EdmKey named argument of its BeltaroPublicationFieldAttribute
        /// and appends an entry to _dict.
        /// </summary>
        private void CreateRelationshipBoEdm(Type entityClassType, List<SolsaDex.App.Model.LjEtlRelacao> _dict)
        {
            PropertyInfo[] arrEntityClassType_Properties = entityClassType.GetProperties();

            foreach (PropertyInfo arrEntityClassType_Property in arrEntityClassType_Properties)
            {
                var arrEntityClass_CustomAttributes = arrEntityClassType_Property.GetCustomAttributes(true);

                foreach (var customAttributeData in arrEntityClass_CustomAttributes)
                {
                    KeyAttribute att = customAttributeData as KeyAttribute;

                    if (att != null) //Não precisa comparar o EtlTipo, pois o campo é unico em uma determinada classe, então, ele serve para todos.
                    {
                        String propertyNameKey = arrEntityClassType_Property.Name;
                        //Recupera a EdmKey
                        var boInfoAttributes = (from CustomAttributeData it in arrEntityClassType_Property.GetCustomAttributesData()
                                                where it.AttributeType == typeof(BeltaroPublicationFieldAttribute)
                                                select it.NamedArguments).FirstOrDefault();

                        // First throws when the publication attribute has no EdmKey argument. A
                        // key property without the publication attribute leaves boInfoAttributes
                        // null.
                        var databaseInfoEdmKey = (from CustomAttributeNamedArgument it in boInfoAttributes
                                                  where it.MemberName == "EdmKey"
                                                  select it.TypedValue).First();

                        // TypedValue.ToString wraps a string in quotes, which are removed here.
                        // The EDM name is the part after the first dot, with _FK, every digit 1
                        // and _PK removed. For example, "T.ID_ITEM_FK" gives ID_ITEM, and "T.COD1"
                        // gives COD.
                        var propertyNameEDM = databaseInfoEdmKey.ToString().Split('.')[1].Replace("\"", "").Replace("_FK", "").Replace("1", "").Replace("_PK", "");

                        // For ClienteGen, PREFIXO_ERP_ORIGEM is left out of the relations.
                        // ProcessAllRecords writes PrefixoErpOrigem onto those results directly.
                        if (EtlOrigem == EtlOrigem.ClienteGen && propertyNameEDM == "PREFIXO_ERP_ORIGEM") continue;

                        var propertyEdmKey = databaseInfoEdmKey.ToString();

                        _dict.Add(new SolsaDex.App.Model.LjEtlRelacao()
                        {
                            PropriedadeBO = propertyNameKey,
                            PropriedadeEDM = propertyNameEDM,
                            EdmKey = propertyEdmKey,
                            TipoPropriedade = arrEntityClassType_Property.PropertyType.Name
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Serializes a batch into one or more zipped packages and appends them to
        /// ListLjEtlPostFile; nothing is posted here. Converted entities are used when present,
        /// otherwise the items cast to Entity. It always returns true, and any failure is recorded
        /// and rethrown.
        /// </summary>
        private bool UploadEnsemble(IEnumerable<Object> item, IEnumerable<Entity> newEntity)
        {
            IEnumerable<Entity> lstEntities = null;
            IEnumerable<Entity> lstTodasEntities = null;
            var mensagemBindLarge = string.Empty;
            var encodedFile = string.Empty;
            Byte[] DadosEnviadosZip = null;

            SolsaDex.App.Model.LjEtlPostFile postFile = null;
            try
            {
                try
                {
                    //Caso a entidade nova venha nula, atibuimos o tipo da entidade antiga
                    if (newEntity == null || newEntity.Count() == 0)
                        lstEntities = item.Cast<Entity>();
                    else
                        lstEntities = newEntity.Cast<Entity>();

                    lstTodasEntities = lstEntities;

                    //Faz quebra de pacote de envio para Api
                    var val = lstEntities
                         .Select((i, index) => new { i, index })
                         .GroupBy(group => group.index / EtlQtdeResgistroPacoteEnsemble,
                                 element => element.i)
                         .ToArray();
                    // Entities are grouped by index divided by EtlQtdeResgistroPacoteEnsemble. For
                    // example, 2500 entities with a size of 1000 make groups of 1000, 1000 and
                    // 500. A size of zero makes the division throw.
                    foreach (var item2 in val)
                    {
                        // The post command is always taken from the first entity of the whole
                        // batch, so every package of one batch carries the same Url. An empty
                        // batch makes First throw.
                        mensagemBindLarge = JsonScriptSupportCustom.GetSubmitChangesPostCommand(lstEntities.First());

                        encodedFile = JsonScriptSupportCustom.GetSubmitChangesPostPayLoad(item2);

                        // The JSON payload is zipped as an entry named Payload.txt, and the
                        // resulting bytes go into the package's Dados.
                        DadosEnviadosZip = global::SolsaDex.Tools.Compression.Zip.Compress(encodedFile, "Payload.txt");

                        postFile = new SolsaDex.App.Model.LjEtlPostFile()
                        {
                            QtdRegistros = item2.Count(),
                            Url = mensagemBindLarge,
                            Cliente = this.ClienteEnsemble,
                            ApplicationId = this.ApplicationId.ToString(),
                            TipoMensagem = this.EtlTipo.LjLxEtlTipo.ID_ETL_TIPO,
                            Dados = DadosEnviadosZip,
                            IdFilial = this.IdFilial,
                            CodigoFilial = this.CodigoFilial,
                            Username = this.MainUser,
                            Password = this.MainPwd
                        };

                        this.ListLjEtlPostFile.Add(postFile);

                        //Captura a quantidade de registros que foram enviados na conexão
                        ETLTypeProfileString.QuantityRecords += lstTodasEntities.Count();
                    }
                }
                catch (Exception ex)
                {
                    SetETLExecption("[ETLUpload - UploadEnsemble]", "Erro ao gerar o pacote que será enviado para o ENSEMBLE. O processo será interrompido.", ex);

                    throw ex;
                }
            }
            finally
            {
                lstEntities = null;
                lstTodasEntities = null;
                mensagemBindLarge = String.Empty;
                encodedFile = String.Empty;
                DadosEnviadosZip = null;
                postFile = null;
            }
            return true;
        }

        /// <summary>
        /// Posts the whole ListLjEtlPostFile as JSON in a single request to UrlUploadEnsemble. It
        /// makes up to three attempts, five seconds apart, each with a two-minute timeout. On
        /// success it logs a per-package summary and returns true. After the third failure it logs,
        /// records and rethrows, so it returns either true or an exception.
        /// </summary>
        private bool SendEnsemble()
        {
            #region Envio do lote para ENSEMBLE

            var retSucesso = false;

            int tries = 3;
            bool success = false;
            var delay = TimeSpan.FromSeconds(5);
            HttpResponseMessage response = null;
            while (tries > 0 && !success)
            {
                try
                {
                    var val = string.Empty;

                    // A new handler and client are built for each attempt. Redirects are not
                    // followed, so a redirect status fails the success check and is retried like
                    // any other failure.
                    var webHandler = new System.Net.Http.WebRequestHandler();
                    webHandler.AllowAutoRedirect = false;
                    webHandler.UseProxy = false;

                    HttpClient client = new HttpClient(webHandler);
                    client.BaseAddress = new Uri(this.UrlUploadEnsemble);

                    using (client)
                    {
                        client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));

                        client.Timeout = new TimeSpan(0, 2, 0);

                        // Result blocks until the post finishes. A timeout or connection failure
                        // surfaces as an exception that the catch below counts as one attempt.
                        response = client.PostAsJsonAsync(this.UrlUploadEnsemble, this.ListLjEtlPostFile).Result;

                        if (response.IsSuccessStatusCode)
                        {
                            val = response.Content.ReadAsStringAsync().Result;
                            success = true;

                            var title = new StringBuilder();
                            title.AppendLine(string.Format("Dados enviados, da loja {0} para o ENSEMBLE em {1}, com sucesso.", CodigoFilial, this.DataHoraProcessamento.ToString("dd/MM/yyyy HH:mm:ss")));
                            foreach (var postFile in this.ListLjEtlPostFile)
                            {
                                // The package's TipoMensagem is looked up in ListEtlTipo to get
                                // the type's description. The singular word is used for 0 or 1
                                // records, and the plural for more.
                                var jsonObject = this.ListEtlTipo.Where(qr => qr.ID_ETL_TIPO == postFile.TipoMensagem).FirstOrDefault();
                                if (postFile.QtdRegistros > 1)
                                    title.AppendLine(string.Format("{0} - {1}, {2} registros.", jsonObject.ID_ETL_TIPO, jsonObject.DESC_ETL_TIPO, postFile.QtdRegistros));
                                else
                                    title.AppendLine(string.Format("{0} - {1}, {2} registro.", jsonObject.ID_ETL_TIPO, jsonObject.DESC_ETL_TIPO, postFile.QtdRegistros));
                            }
                            this.SetEventLog(title);
                        }
                        else
                        {
                            // A BadRequest body is recorded as an error before
                            // EnsureSuccessStatusCode throws. The outer catch still retries, so
                            // one rejected package can be recorded once per attempt.
                            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                            {
                                var customEx = new Exception("O ENSEMBLE recusou o pacote de dados devido ao seguinte erro:\r\n" + response.Content.ReadAsStringAsync().Result);
                                customEx.Source = "[ETLUpload - SendEnsemble (BadRequest)]";

                                this.SetETLExecption("[ETLUpload - SendEnsemble (BadRequest)]", "Erro ao enviar para o ENSEMBLE os dados. Verifique as configurações do Ensemble. O processo será interrompido.", customEx);
                            }

                            //Se não, tenta enviar novamente
                            response.EnsureSuccessStatusCode();
                            success = false;
                        }

                        //caso de certo, retorna sucesso
                        if (success)
                        {
                            retSucesso = true;

                            //Faz o dispose e limpa a memória
                            if (response != null)
                                response.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Each exception uses up one attempt. Starting from 3, failures leave 2, then
                    // 1, then 0. Only the third failure logs, records and rethrows; the earlier
                    // ones wait five seconds and try again.
                    tries--;

                    if (tries == 0)
                    {
                        retSucesso = false;

                        if (response != null)
                            response.Dispose();

                        var title = new StringBuilder();
                        title.AppendLine(string.Format("Erro ao enviar os dados da loja {0} para o ENSEMBLE em {1}. Verifique as configurações do Ensemble. O processo será interrompido.", CodigoFilial, this.DataHoraProcessamento.ToString("dd/MM/yyyy HH:mm:ss")));
                        foreach (var postFile in this.ListLjEtlPostFile)
                        {
                            var jsonObject = this.ListEtlTipo.Where(qr => qr.ID_ETL_TIPO == postFile.TipoMensagem).FirstOrDefault();
                            if (postFile.QtdRegistros > 1)
                                title.AppendLine(string.Format("{0} - {1}, {2} registros.", jsonObject.ID_ETL_TIPO, jsonObject.DESC_ETL_TIPO, postFile.QtdRegistros));
                            else
                                title.AppendLine(string.Format("{0} - {1}, {2} registro.", jsonObject.ID_ETL_TIPO, jsonObject.DESC_ETL_TIPO, postFile.QtdRegistros));
                        }
                        this.SetEventLog(title);

                        this.SetETLExecption("[ETLUpload - SendEnsemble]", "Erro ao enviar para o ENSEMBLE os dados. Verifique as configurações do Ensemble. O processo será interrompido.", ex);

                        throw ex;
                    }

                    System.Threading.Thread.Sleep(delay);
                }
            }

            #endregion

            return retSucesso;
        }

        /// <summary>
        /// Queues one package holding the entire batch in ListLjEtlPostFileWebApi, without
        /// splitting it by package size. Dados holds the JSON text uncompressed, and the entity
        /// sequence itself is kept in Entity. It always returns true, and failures are recorded and
        /// rethrown.
        /// </summary>
        private bool UploadWebApi(IEnumerable<Object> item, IEnumerable<Entity> newEntity)
        {
            IEnumerable<Entity> lstEntities = null;
            IEnumerable<Entity> lstTodasEntities = null;
            var mensagemBindLarge = string.Empty;
            var encodedFile = string.Empty;
            Byte[] DadosEnviadosZip = null;

            SolsaDex.App.Model.LjEtlPostFileWebApi postFile = null;
            try
            {
                try
                {
                    //Caso a entidade nova venha nula, atibuimos o tipo da entidade antiga
                    if (newEntity == null || newEntity.Count() == 0)
                        lstEntities = item.Cast<Entity>();
                    else
                        lstEntities = newEntity.Cast<Entity>();

                    lstTodasEntities = lstEntities;

                    // The post command comes from the first entity, so an empty batch makes First
                    // throw. QtdRegistros is the size of the whole batch.
                    mensagemBindLarge = JsonScriptSupportCustom.GetSubmitChangesPostCommand(lstEntities.First());

                    encodedFile = JsonScriptSupportCustom.GetSubmitChangesPostPayLoad(lstEntities);

                    DadosEnviadosZip = global::SolsaDex.Tools.Compression.Zip.Compress(encodedFile, "Payload.txt");

                    postFile = new SolsaDex.App.Model.LjEtlPostFileWebApi()
                    {
                        QtdRegistros = lstEntities.Count(),
                        Url = mensagemBindLarge,
                        Cliente = this.ClienteEnsemble,
                        ApplicationId = this.ApplicationId.ToString(),
                        TipoMensagem = this.EtlTipo.LjLxEtlTipo.ID_ETL_TIPO,
                        Dados = encodedFile,
                        IdFilial = this.IdFilial,
                        CodigoFilial = this.CodigoFilial,
                        Username = this.MainUser,
                        Password = this.MainPwd,
                        Entity = lstEntities
                    };

                    this.ListLjEtlPostFileWebApi.Add(postFile);

                    ETLTypeProfileString.QuantityRecords += lstTodasEntities.Count();
                }
                catch (Exception ex)
                {
                    SetETLExecption("[ETLUpload - UploadEnsemble]", "Erro ao gerar o pacote que será enviado para o ENSEMBLE. O processo será interrompido.", ex);

                    throw ex;
                }
            }
            finally
            {
                lstEntities = null;
                lstTodasEntities = null;
                mensagemBindLarge = String.Empty;
                encodedFile = String.Empty;
                DadosEnviadosZip = null;
                postFile = null;
            }
            return true;
        }

        /// <summary>
        /// Sends each queued package through LjEtlApiWebApi. Because tries is not reset between
        /// packages, three failures in total end the send: for example, one failure on the first
        /// package and two on the second throw while the second is being sent. When every package
        /// succeeds it returns true.
        /// </summary>
        private bool SendWebApi()
        {
            #region Envio do lote

            var retSucesso = false;

            int tries = 3;
            bool success = false;
            var delay = TimeSpan.FromSeconds(5);
            SolsaDex.BV.WebAPI.Client.Controllers.LjEtlApiWebApi etlApiWebApi = null;
            SubmitResult retorno_SubmitResult = new SubmitResult();

            HttpResponseMessage response = null;

            // The attempt counter is shared across all packages; each package is sent until it succeeds.
            foreach (var postFile in this.ListLjEtlPostFileWebApi)
            {
                // A new client is created for each package, pointing at plain HTTP on MainHost and
                // MainPort.
                etlApiWebApi = new SolsaDex.BV.WebAPI.Client.Controllers.LjEtlApiWebApi(String.Format("http://{0}:{1}", this.MainHost, this.MainPort));
                success = false;

                while (tries > 0 && !success)
                {
                    try
                    {
                        var val = string.Empty;

                        // The package goes as the store's ETL file: branch, ETL type and the package's data.
                        retorno_SubmitResult = etlApiWebApi.SubmitLjEtlArquivoLoja(new LjEtlLogStatus() { CodigoFilial = postFile.CodigoFilial, IdEtlTipo = postFile.TipoMensagem, XmlArquivo = postFile.Dados });
                        // A result with Resultado false becomes an exception carrying
                        // MensagemErro, so it goes through the same retry path as a transport
                        // failure.
                        if (!retorno_SubmitResult.Resultado)
                            throw new Exception(retorno_SubmitResult.MensagemErro);
                        success = retSucesso = true;
                    }
                    catch (Exception ex)
                    {
                        tries--;

                        if (tries == 0)
                        {
                            retSucesso = false;

                            if (response != null)
                                response.Dispose();

                            var title = new StringBuilder();
                            title.AppendLine(string.Format("Erro ao enviar os dados da loja {0} para o ENSEMBLE em {1}. Verifique as configurações do Ensemble. O processo será interrompido.", CodigoFilial, this.DataHoraProcessamento.ToString("dd/MM/yyyy HH:mm:ss")));
                            var jsonObject = this.ListEtlTipo.Where(qr => qr.ID_ETL_TIPO == postFile.TipoMensagem).FirstOrDefault();
                            if (postFile.QtdRegistros > 1)
                                title.AppendLine(string.Format("{0} - {1}, {2} registros.", jsonObject.ID_ETL_TIPO, jsonObject.DESC_ETL_TIPO, postFile.QtdRegistros));
                            else
                                title.AppendLine(string.Format("{0} - {1}, {2} registro.", jsonObject.ID_ETL_TIPO, jsonObject.DESC_ETL_TIPO, postFile.QtdRegistros));

                            this.SetEventLog(title);

                            this.SetETLExecption("[ETLUpload - SendEnsemble]", "Erro ao enviar para o ENSEMBLE os dados. Verifique as configurações do Ensemble. O processo será interrompido.", ex);

                            throw ex;
                        }

                        Thread.Sleep(delay);
                    }
                }
            }

            #endregion

            return retSucesso;
        }

        /// <summary>
        /// Creates a new instance of the target entity's runtime type, copies the source onto it
        /// with CopyFrom, then converts the child lists recursively. The instance passed in only
        /// supplies the type.
        /// </summary>
        private Beltaro.Data.Entity ConvertObject(Type entityClassType, Type entityTargetClassType, Object instantietedEntitieTargetClass, Object item)
        {
            Beltaro.Data.Entity newEntity = Activator.CreateInstance(instantietedEntitieTargetClass.GetType()) as Beltaro.Data.Entity;

            newEntity.CopyFrom(item);

            //Converte os filhos
            this.ConvertChildren(entityClassType, entityTargetClassType, item, ref newEntity);

            return newEntity;
        }

        /// <summary>
        /// Source and target list properties are sorted by name and paired by position, so the i-th
        /// target list is filled from the i-th source list. Both classes must therefore have their
        /// List properties in matching name order, and the source must have at least as many. Each
        /// filtered target property gets a fresh List&lt;T&gt; of the target element type, even
        /// when the source list is empty.
        /// </summary>
        private void ConvertChildren(Type entityClassType, Type entityTargetClassType, Object item, ref Beltaro.Data.Entity newEntity)
        {
            //Recupera todas as ListEntity
            var listOriginProperties = entityClassType.GetProperties().Where(e => e.Name.Contains("List") && !e.Name.Contains("State")).OrderBy(it => it.Name).ToArray();
            var listTargetProperties = entityTargetClassType.GetProperties().Where(e => e.Name.Contains("List") && !e.Name.Contains("State")).OrderBy(it => it.Name).ToArray();

            int i = 0;

            while (i < listTargetProperties.Count())
            {
                // The type-name filter is applied only to the target property. The source property
                // at the same index is read without that check.
                var typeName = listTargetProperties[i].PropertyType.UnderlyingSystemType.Name;

                if (!typeName.Contains("IList", StringComparison.OrdinalIgnoreCase) &&
                    !typeName.Contains("IEnumerable", StringComparison.OrdinalIgnoreCase) &&
                    !typeName.Contains("IQueryable", StringComparison.OrdinalIgnoreCase))
                {
                    i++;
                    continue;
                }

                //Obtem a lista de instancias filho
                Object[] listChildObjectOriginInstance = item.GetPropertyValue(listOriginProperties[i].Name) as Object[];

                //Recupera o Tipo da List, que é sempre List<T>, e ele recupera apenas T, que é o Objeto contido na List
                var listChildObjectTarget = newEntity.GetPropertyValue(listTargetProperties[i].Name).GetType();
                // The target property's current value is used only to learn its runtime type, so
                // it must be non-null after CopyFrom, or GetType throws.
                var typeChildObjectTarget = listChildObjectTarget.GetElement();

                //Cria uma lista em tempo de execução da entidade alvo
                Type listTargetType = typeof(List<>).MakeGenericType(typeChildObjectTarget);
                Object listTargetTypeInstance = Activator.CreateInstance(listTargetType);
                MethodInfo addMethodFilhaNova = listTargetType.GetMethod("Add");

                //Seta a lista em tempo de execução da entidade alvo
                newEntity.SetPropertyValue(listTargetProperties[i].Name, listTargetTypeInstance);

                //Converte os itens
                if (!listChildObjectOriginInstance.IsNullOrEmpty())
                {
                    // Only arrays reach this loop. The source value is read with as Object[], so a
                    // collection of any other type gives null, and the target list stays empty.
                    foreach (var itemFilha in listChildObjectOriginInstance)
                    {
                        //Cria uma instancia do Child em tempo de execução
                        Entity newEntityFilha = Activator.CreateInstance(typeChildObjectTarget) as Entity;

                        //Copia os dados da atual para a correspondente da nova
                        newEntityFilha.CopyFrom(itemFilha);

                        //Adiciona a entindade filha na entidade pai
                        addMethodFilhaNova.Invoke(listTargetTypeInstance, new Object[] { newEntityFilha });

                        //Converte os itens
                        ConvertChildren(itemFilha.GetType(), typeChildObjectTarget, itemFilha, ref newEntityFilha);
                    }
                }

                i++;
            }
        }

        /// <summary>
        /// Calls the entity class's OnReplicationExported on a new entity instance, passing the EDM
        /// context returned by the domain's GetEDM, the item and a flag that starts as true. When
        /// the flag stays true, the returned entity is copied back onto the item. Otherwise true is
        /// returned and the item is left unchanged.
        /// </summary>
        private Boolean OnReplicationExported(Type domainClassType, Type entityClassType, Object instantietedDomainClass, Object item, bool abortaSequencia)
        {
            //Necessário criar uma instancia da Entidade e definir o valor do Ensemble como True, pois, não é possível atribuir em uma instancia de um método sem sua instancia.
            Object entity = Activator.CreateInstance(entityClassType);

            System.Data.Entity.DbContext dbEDM = (System.Data.Entity.DbContext)domainClassType.InvokeMember(
               "GetEDM",
               BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
               null,
               instantietedDomainClass,
               null);

            Object[] objt = new object[] { dbEDM, item, true };

            Object resultItem = entityClassType.InvokeMember(
                "OnReplicationExported",
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                null,
                entity,
                objt
                );

            // Reading objt[2] after the call only sees a change when the hook declares that
            // parameter by reference, because reflection writes by-ref arguments back into the
            // array.
            if (!(Boolean)objt[2])
                abortaSequencia = true;

            if (!abortaSequencia)
            {
                var entityResultItem = resultItem as Entity;
                item.CopyInstanceFrom(entityResultItem);
                resultItem = null;
            }

            return abortaSequencia;
        }

        /// <summary>
        /// Same call pattern as OnReplicationExported, with a fourth slot for a message. A
        /// rejection is recorded as an error carrying that message instead of being returned.
        /// </summary>
        private void OnReplicationStatus(Type domainClassType, Type entityClassType, Object instantietedDomainClass, Object item)
        {
            //Necessário criar uma instancia da Entidade e definir o valor do Ensemble como True, pois, não é possível atribuir em uma instancia de um método sem sua instancia.
            Object entity = Activator.CreateInstance(entityClassType);

            System.Data.Entity.DbContext dbEDM = (System.Data.Entity.DbContext)domainClassType.InvokeMember(
               "GetEDM",
               BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
               null,
               instantietedDomainClass,
               null);

            Object[] objt = new object[] { dbEDM, item, true, String.Empty };

            Object resultItem = entityClassType.InvokeMember(
                "OnReplicationStatus",
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod,
                null,
                entity,
                objt
                );

            // When the hook sets the flag to false, objt[3] supplies the message recorded with the
            // error.
            if (!(Boolean)objt[2])
            {
                var message = objt[3].ToString();

                SetETLExecption("[ETLUpload - OnReplicationStatus]", "Não foi possível alterar o status.", new Exception(message));
            }
        }

        /// <summary>
        /// Seeds repository rows for ETL type 1001 from LJV_ECF, then saves them all with one
        /// SaveChanges. Errors are recorded but not rethrown. The record still stays in
        /// ETLExceptionList, which makes each ProcessAllRecords call in this run stop after its
        /// first page.
        /// </summary>
        internal void SetRepositorioWithEcf()
        {
            try
            {
                var itemRepositoio = (from it in SolsaDex.LJ_ETL_REPOSITORIO
                                      where it.ID_ETL_TIPO == 1004
                                      && it.DATA_HORA_ENVIO == null
                                      select it).FirstOrDefault();

                var itemRepositoioPDV = (from it in SolsaDex.LJ_ETL_REPOSITORIO
                                         where it.ID_ETL_TIPO == 1001
                                      && it.DATA_HORA_ENVIO == null
                                         select it).FirstOrDefault();

                // Rows are added only when an unsent type-1004 row exists and no unsent type-1001
                // row does. While 1001 rows are still pending, later runs do not add them again.
                // The type-1004 row is not changed here.
                if (!itemRepositoio.IsNullOrEmpty() && itemRepositoioPDV.IsNullOrEmpty())
                {
                    var all_items = from it in SolsaDex.LJV_ECF
                                    select it.ID_ECF;

                    var result = all_items.ToList();

                    // Each ID_ECF goes into the filter as text. A filter such as ID_ECF=X is read later by
                    // ProcessAllRecords and converted to the key's type.
                    foreach (var item in result)
                    {
                        var _item = new LJ_ETL_REPOSITORIO()
                        {
                            TABELA = "LJV_ECF",
                            FILTRO = $"ID_ECF={item}",
                            ID_ETL_TIPO = Convert.ToInt16(1001),
                            INDICA_EXCLUSAO = false,
                            CODIGO_FILIAL = "",
                            DATA_HORA_CRIACAO = DateTime.Now,
                            INDICA_ENVIADO_MASTER = false
                        };

                        SolsaDex.AddObject(_item);
                    }

                    SolsaDex.SaveChanges();
                }

            }
            catch (Exception ex)
            {
                // The source label here reads ETLBase, unlike the other labels in this class, so
                // errors from this step appear under that name in the aggregated message.
                SetETLExecption("ETLBase - SetRepositorioWithEcf", "Erro ao gravar na tabela de log LJ_ETL_REPOSITORIO. Não foi possível grava o ECF na tabela Repositório para ser enviado. O processo não será interrompido.", ex);
            }
        }
        #endregion
    }
}
