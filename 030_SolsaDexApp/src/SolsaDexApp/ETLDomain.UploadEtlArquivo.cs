/*
 * Uploads ETL records. It reads settings from AppDomain data and the ETL database, selects the
 * active ETL types for the current version, and loads each assembly those types name. For every
 * matching type it resolves client and entity types by reflection, reads records page by page,
 * optionally fills their details, and routes them by origin into lists. Each group of records goes
 * to SendEntities, or only its repository filters go to DeletarRepositorio. The ETL context and
 * the client instance are shared state, rebuilt during paging and disposed in finally. Passes
 * repeat while a replication callback returns true for some item.
 */
namespace SolsaDex.App.SolsaDexApp
{
    using SolsaDex.EDM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Server;
    using System.Text;
    using System.Threading;
    using SolsaDex.App;
    using SolsaDex.App.Classes;
    using SolsaDex.App.Model;
    using SolsaDex.Tools;
    using Beltaro.Data;

    public partial class ETLDomain
    {
        /// <summary>
        /// Takes no arguments. Its inputs are instance state (Carga, tiposSelecionados,
        /// somenteTipo, filtros, filiaisCarga, Connections, AuthResult and the index fields used on
        /// the composition array), AppDomain data and database rows. It also writes versao,
        /// IdEtlInstancia and HabilitaTrace back to instance state. Failures inside the try are
        /// logged through the loader, not thrown. An exception leaves the method only from the
        /// setup before the try, or when those log calls fail themselves.
        /// </summary>
        public void UploadEtlArquivo()
        {
            // The reflection handles and the client instance live at method scope so that the
            // finally block can dispose the client and clear every reference, whatever step
            // failed. They are reassigned for each ETL type, so at any moment they describe only
            // the current type.
            Type entityClient = null;
            Type entityClientDetail = null;
            Type entityClient2 = null;
            object edmClient = null;
            object entityClientDetailObj = null;

            Assembly assembly = null;

            // Keeps the id of the last type that had a matching replication entry. The per-type
            // log headers and the timestamp-update log header use it.
            int idEtlTipo = 0;
            string filtro = string.Empty;
            // Stays false unless the origin is RetaguardaLoja and the CTRL_MULTI_EMPRESA parameter
            // reads ".T.". Once set, it is not cleared for later assemblies. It becomes the
            // CTRL_MULTI_EMPRESA value in every search and gates the company narrowing of branch
            // lists.
            bool ctrlMultiEmpresa = false;

            // These AppDomain reads run before the try. A missing or wrongly typed Origem entry
            // therefore throws straight to the caller instead of being logged. Origem drives the
            // type query, the branch lookup and the per-item routing switch. prefixoERPOrigem1 is
            // overwritten later by ServidorGen items.
            EtlOrigem origem = (EtlOrigem)AppDomain.CurrentDomain.GetData("Origem");
            string prefixoERPOrigem1 = (string)AppDomain.CurrentDomain.GetData("prefixoERPOrigem");
            string prefixoMaster = (string)AppDomain.CurrentDomain.GetData("prefixoMaster");
            // Only the exact text "1" enables master processing; null, "0" or " 1" all give false.
            // Outside Carga, types flagged INDICA_SOMENTE_MASTER are skipped whenever this is
            // false.
            bool entraProcessoMaster = prefixoMaster == "1";
            string diretorioCorrente = (string)AppDomain.CurrentDomain.GetData("DiretorioCorrente");
            string CodigoLoja = (string)AppDomain.CurrentDomain.GetData("CodigoLoja");
            string NomeLoja = (string)AppDomain.CurrentDomain.GetData("NomeLoja");

            // Hold branch identifiers read from the current item during RetaguardaLoja filtering.
            // The branch-filter lambdas capture these variables. Each filter ends in ToList, so
            // the values are read at once, before the next item overwrites them.
            string codigoFilialItem = string.Empty;
            string codFilialItem = string.Empty;
            string filialItem = string.Empty;

            string ufFilialFk = string.Empty;

            ETL ETL = null;

            /*Conecta no banco local do ETL*/
            if (Carga)
            {
                ETL = new ETL(Connections.Where(it => it.Name.Equals("ETL")).Select(it => it.Connection).First())
                {
                    CommandTimeout = 6000
                };
            }
            else
            {
                ETL = new ETL()
                {
                    CommandTimeout = 6000
                };
            }

            // The loader starts with the incoming versao. The try block recomputes versao and
            // writes it to the loader before any log or send uses it. HabilitaTrace is copied in
            // the same way once it has been read from PARAMETROS.
            ETLLoader _ETLLoader = new ETLLoader
            {
                Versao = versao,
                CodigoFilial = CodigoLoja,
                Filial = NomeLoja,
                AuthResult = AuthResult
            };

            try
            {
                var lstEtl = new List<LJ_LX_ETL_TIPO>();

                Assembly Ass = Assembly.GetExecutingAssembly();
                FileVersionInfo.GetVersionInfo(Ass.Location);

                // Builds the path of the service executable in this assembly's folder: everything
                // before the last backslash of the assembly location, plus the executable's file
                // name. Example: a location of C:\App\Lib.dll gives C:\App\ followed by that file
                // name. After GetParameters runs, ETLVersion and _IdEtlInstancia are read from the
                // same object.
                string folderPath = Assembly.GetExecutingAssembly().Location.Substring(0, Assembly.GetExecutingAssembly().Location.LastIndexOf('\\'));
                string serviceFilename = String.Format("{0}\\SolsaDex.Multi.Service.exe", folderPath);

                ManagerParameters parameters = new ManagerParameters();
                parameters._Path = serviceFilename;
                parameters.GetParameters();

                // A non-empty ETLVersion from the service parameters wins; otherwise this
                // assembly's version string, in the four-part Version.ToString() form, is used.
                // The result filters the type query, the repository checks and the branch rows by
                // VALOR_ATUAL, so all of them must hold exactly the same text.
                if (!String.IsNullOrEmpty(parameters.ETLVersion))
                    versao = parameters.ETLVersion;
                else
                    versao = Ass.GetName().Version.ToString();

                _ETLLoader.Versao = versao;

                // An empty instance id becomes 0. Non-numeric text, or a value above 32767, makes
                // Convert.ToInt16 throw; the general handler logs it and the run ends. The id is
                // written into the type query text and into the log messages.
                if (!String.IsNullOrEmpty(parameters._IdEtlInstancia))
                    IdEtlInstancia = Convert.ToInt16(parameters._IdEtlInstancia);
                else
                    IdEtlInstancia = 0;

                // Only the exact value ".T." enables tracing. A missing row, an empty value, or
                // other text such as ".t." leaves it off.
                string habilitaTrace = ETL.PARAMETROS.Where(it => it.PARAMETRO == "ETL_HABILITA_TRACE").Select(it => it.VALOR_ATUAL).FirstOrDefault();
                if (habilitaTrace.IsNullOrEmpty())
                    HabilitaTrace = false;
                else
                    HabilitaTrace = habilitaTrace == ".T." ? true : false;

                _ETLLoader.HabilitaTrace = HabilitaTrace;

                // Returns one row per type/component pair. The SELECT and join are shared, and the
                // WHERE clause comes from one of three branches below: Carga, a regular run when
                // somenteTipo is 0, and a single-type run otherwise. Each branch ends with ORDER
                // BY T.ORDEM, which sets the order of types in every pass.
                StringBuilder sqlTipos = new StringBuilder();
                sqlTipos.AppendLine("Select       T.DESC_ETL_TIPO");
                sqlTipos.AppendLine("             ,T.EXCLUI_PROCESSO_CONCLUIDO");
                sqlTipos.AppendLine("             ,T.ID_ETL_TIPO");
                sqlTipos.AppendLine("             ,C.INATIVO");
                sqlTipos.AppendLine("             ,T.ORIGEM");
                sqlTipos.AppendLine("             ,C.DESC_EAD");
                sqlTipos.AppendLine("             ,C.DESC_EAD_DESTINO");
                sqlTipos.AppendLine("             ,T.UTILIZA_LOTE");
                sqlTipos.AppendLine("             ,T.ULTIMO_LOTE");
                sqlTipos.AppendLine("             ,T.PERIODO_FECHAMENTO_LOTE");
                sqlTipos.AppendLine("             ,T.DATA_HORA_ULTIMO_LOTE");
                sqlTipos.AppendLine("             ,T.FILTRO");
                sqlTipos.AppendLine("             ,T.INDICA_SOMENTE_MASTER");
                sqlTipos.AppendLine("             ,T.IND_SOMENTE_ENTIDADE_PRINCIPAL");
                sqlTipos.AppendLine("             ,T.TOTAL_REGISTROS_ARQUIVO");
                sqlTipos.AppendLine("             ,T.CTRL_EMPRESA");
                sqlTipos.AppendLine("             ,T.CTRL_REDE");
                sqlTipos.AppendLine("             ,T.CTRL_FILIAL");
                sqlTipos.AppendLine("             ,T.INICIO_PROCESSAMENTO_LOTE");
                sqlTipos.AppendLine("             ,T.FIM_PROCESSAMENTO_LOTE");
                sqlTipos.AppendLine("             ,T.ORDEM");
                sqlTipos.AppendLine("     FROM    LJ_LX_ETL_TIPO T");
                sqlTipos.AppendLine("     INNER JOIN LJ_ETL_TIPO_COMPONENTE C ON T.ID_ETL_TIPO = C.ID_ETL_TIPO");

                // The instance-action join is added only outside Carga, for RetaguardaLoja and
                // ServidorGen. Those are also the only cases whose WHERE clauses reference the AT
                // alias. Both conditions must change together, or the query names an alias that is
                // not joined.
                if (!Carga)
                {
                    if (origem.Equals(EtlOrigem.RetaguardaLoja) || origem == EtlOrigem.ServidorGen)
                        sqlTipos.AppendLine("     INNER JOIN LJ_ETL_INSTANCIA_ACAO_TIPO AT ON AT.ID_ETL_TIPO = T.ID_ETL_TIPO");
                }

                SqlParameter[] parametrosTipos;

                if (Carga)
                {
                    // Carga selects exactly the types the user picked. tiposSelecionados is joined
                    // with commas into an IN list, so it must hold at least one id for the SQL to
                    // parse. Example: ids 3, 7 and 9 produce IN (3,7,9). Unlike the other two
                    // branches, no closing-period condition applies, and the version parameter is
                    // declared 150 characters wide instead of 50.
                    sqlTipos.AppendLine("     WHERE   T.ORIGEM = @ORIGEM");
                    sqlTipos.AppendLine("             AND T.INATIVO = 0");
                    sqlTipos.AppendLine("             AND C.INATIVO = 0");
                    sqlTipos.AppendLine(string.Format("             AND T.ID_ETL_TIPO IN ({0})", String.Join(",", tiposSelecionados)));
                    sqlTipos.AppendLine("             AND C.VERSAO = @VERSAO");
                    sqlTipos.AppendLine("     ORDER BY T.ORDEM");

                    parametrosTipos = new SqlParameter[] {
                        new SqlParameter("@ORIGEM", (byte)origem)
                        , new SqlParameter("@VERSAO", System.Data.SqlDbType.VarChar, 150)
                        {
                            Value = versao
                        }
                    };
                }
                else if (somenteTipo == 0)
                {
                    sqlTipos.AppendLine("     WHERE   T.ORIGEM = @ORIGEM");
                    sqlTipos.AppendLine("             AND T.INATIVO = 0");
                    sqlTipos.AppendLine("             AND C.INATIVO = 0");
                    sqlTipos.AppendLine("             AND T.PERIODO_FECHAMENTO_LOTE = 0");
                    sqlTipos.AppendLine("             AND T.ID_ETL_TIPO > @ID_ETL_TIPO");
                    sqlTipos.AppendLine("             AND C.VERSAO = @VERSAO");

                    if (origem.Equals(EtlOrigem.RetaguardaLoja) || origem == EtlOrigem.ServidorGen)
                        sqlTipos.AppendLine(string.Format("             AND AT.ID_ETL_INSTANCIA_ACAO = ({0})", IdEtlInstancia));

                    sqlTipos.AppendLine("     ORDER BY T.ORDEM");

                    parametrosTipos = new SqlParameter[] {
                        new SqlParameter("@ORIGEM", (byte)origem)
                        , new SqlParameter("@ID_ETL_TIPO", Convert.ToInt16(0))
                        , new SqlParameter("@VERSAO", System.Data.SqlDbType.VarChar, 50)
                        {
                            Value = versao
                        }
                    };
                }
                else
                {
                    sqlTipos.AppendLine("     WHERE   T.ORIGEM = @ORIGEM");
                    sqlTipos.AppendLine("             AND T.INATIVO = 0");
                    sqlTipos.AppendLine("             AND C.INATIVO = 0");
                    sqlTipos.AppendLine("             AND T.PERIODO_FECHAMENTO_LOTE > 0");
                    sqlTipos.AppendLine("             AND T.ID_ETL_TIPO = @ID_ETL_TIPO");

                    if (origem.Equals(EtlOrigem.RetaguardaLoja) || origem == EtlOrigem.ServidorGen)
                        sqlTipos.AppendLine(string.Format("             AND AT.ID_ETL_INSTANCIA_ACAO = ({0})", IdEtlInstancia));

                    sqlTipos.AppendLine("             AND C.VERSAO = @VERSAO");
                    sqlTipos.AppendLine("     ORDER BY T.ORDEM");

                    parametrosTipos = new SqlParameter[] {
                        new SqlParameter("@ORIGEM", (byte)origem)
                        , new SqlParameter("@ID_ETL_TIPO", Convert.ToInt16(somenteTipo))
                        , new SqlParameter("@VERSAO", System.Data.SqlDbType.VarChar, 50)
                        {
                            Value = versao
                        }
                    };
                }

                // Columns map to LJ_LX_ETL_TIPO by name. Because of the inner join, a type with
                // several matching components appears once per component, and so it is visited
                // that many times in each pass.
                lstEtl = ETL.ExecuteStoreQuery<LJ_LX_ETL_TIPO>(sqlTipos.ToString(), parametrosTipos).ToList();

                // Snapshot of the read start, taken once per call and shared by every assembly and
                // pass. It is sent as the DATA_HORA_CRIACAO search value. It bounds the repository
                // read in the cleanup branch to rows created at or before it, and it is passed to
                // every DeletarRepositorio call.
                var dtHrLeituraRepositorio = System.DateTime.Now;

                // Derives an assembly file name from each type's DESC_EAD: keep the first three
                // dot-separated segments, append .dll, and upper-case the result. Example:
                // A.B.C.D.E becomes A.B.C.DLL; a value with fewer segments keeps all of them.
                // Distinct collapses types that share an assembly.
                var bObjects = lstEtl.Select(it => it.DESC_EAD).Select(it => (string.Join(".", it.Split('.').Take(3)) + ".dll").ToUpper()).Distinct().ToList();

                // Keeps the names from GetAssemblys that equal a derived file name, ignoring case.
                // The comparison covers the whole string, so a returned name must have exactly
                // that form. If nothing matches, the block below is skipped and the method ends
                // without uploading.
                var assemblyNames = GetAssemblys().Where(it => bObjects.Contains(it.ToUpper())).ToList();

                List<string> ListFilialComLote;

                if (assemblyNames.Count > 0)
                {
                    // Assemblies are processed one at a time, each with its own pass loop. Every
                    // type in lstEtl is tried against every assembly, but only types that have a
                    // replication entry in the current assembly do any work.
                    foreach (var assemblyName in assemblyNames)
                    {
                        assembly = Assembly.LoadFrom(assemblyName);
                        _ETLLoader.GravaLog(diretorioCorrente, string.Format("Iniciando o processo de Upload da Instância:  {0}, BO: {1}", IdEtlInstancia, assembly), "Trace_Upload");

                        // Replication entries of this assembly. Each entry carries the type id it
                        // serves, a composition array and a namespace; the code below uses them to
                        // locate the client and entity types.
                        var assemblyReplications = GetTypeReplications(assemblyName, false);

                        var lstFiliaisComLote = new List<W_LJ_LX_ETL_PARAMETRO_FILIAL>();

                        // Branch data is read only for RetaguardaLoja. First throws when the
                        // CTRL_MULTI_EMPRESA row is missing; that exception escapes to the general
                        // handler and ends the whole upload. TrimEnd with an empty array trims
                        // whitespace, so the trimmed value is compared.
                        if (origem == EtlOrigem.RetaguardaLoja)
                        {
                            ListFilialComLote = ETL.ExecuteStoreQuery<string>("SELECT VALOR_ATUAL FROM PARAMETROS WHERE PARAMETRO = 'CTRL_MULTI_EMPRESA'").ToList();

                            if (ListFilialComLote.First().Trim().TrimEnd(new char[] { }).Equals(".T."))
                                ctrlMultiEmpresa = true;

                            ListFilialComLote = null;

                            string TabelaGeraLote = "W_LJ_LX_ETL_PARAMETRO_FILIAL";

                            /*Verifica se existe a View W_LJ_LX_ETL_PARAMETRO_FILIAL com as filiais que terão Lotes gerados*/
                            var lstFilialLoteVw = ETL.ExecuteStoreQuery<string>(@"SELECT NAME FROM SYSOBJECTS WHERE TYPE = 'V' AND NAME = @Tabela ORDER BY NAME", new object[] { new SqlParameter { ParameterName = "@Tabela", Value = TabelaGeraLote } }).ToList();

                            if (lstFilialLoteVw.Count > 0)
                            {
                                // Only branch rows whose VALOR_ATUAL equals the current version
                                // are kept. Carga further restricts them to the branch codes in
                                // filiaisCarga; the regular run keeps every branch the view
                                // returns.
                                if (Carga == true)
                                {
                                    /*Obtem somente as filiais selecionadas no frmEtlDomain*/
                                    lstFiliaisComLote = ETL.W_LJ_LX_ETL_PARAMETRO_FILIAL.Where(it => filiaisCarga.Contains(it.CODIGO_FILIAL) && it.VALOR_ATUAL == versao).ToList();
                                }
                                else
                                {
                                    /*Obtem todas as filiais que terão lotes gerados respeitando o grupo do fechamento.*/
                                    lstFiliaisComLote = ETL.W_LJ_LX_ETL_PARAMETRO_FILIAL.Where(it => it.VALOR_ATUAL == versao).ToList();
                                }
                            }

                            // Distinct compares the entity objects themselves, so the logged count
                            // equals the list size unless the entity type defines its own
                            // equality.
                            _ETLLoader.GravaLog(
                                diretorioCorrente,
                                string.Format("Quantidade de filiais que terão lotes gerados: {0}",
                                lstFiliaisComLote.Distinct().Count()),
                                "Trace_Upload");
                        }

                        // Pass state for this assembly. contagem counts consecutive productive
                        // passes. upLoadEfetuado marks that OnReplicationExported accepted an item
                        // for some type in the current pass. upLoadExecutado marks the same for
                        // the current type, which stops that type's paging.
                        var contagem = 0;
                        bool upLoadEfetuado = false;
                        bool upLoadExecutado = false;

                        // A pass walks all types once, and it repeats only after a productive
                        // pass. The first pass plus up to ten repeats gives at most eleven passes
                        // per assembly, with a five-second pause after each productive pass.
                        do
                        {
                            upLoadEfetuado = false;

                            foreach (var etlTipoTmp in lstEtl)
                            {
                                // Replication entries for this type in the current assembly. An
                                // empty list means the type belongs to another assembly, and it is
                                // passed over silently. When several entries match, only the first
                                // is used.
                                var type = assemblyReplications.Where(it => it.idEtlTipo.Equals(etlTipoTmp.ID_ETL_TIPO)).ToList();

                                // Per-type guard: a failure for this type is logged and the loop
                                // moves on to the next type. The exceptions are
                                // OutOfMemoryException and failures of the log call inside the
                                // type-load handler.
                                try
                                {
                                    upLoadExecutado = false;

                                    if (type.Count > 0)
                                    {
                                        idEtlTipo = etlTipoTmp.ID_ETL_TIPO;

                                        if (Carga == true)
                                        {
                                            // Carga uses the filter prepared for this type in
                                            // filtros. First throws when there is none, so such a
                                            // type is logged and skipped.
                                            filtro = filtros.Where(it => it.Tipo.IDEtlTipo == idEtlTipo).Select(it => it.Filtro).First();
                                        }

                                        if (Carga == false)
                                        {
                                            // Outside Carga, a type is skipped without touching
                                            // the repository when it is master-only on a
                                            // non-master instance, when ValidaPeriodoProcessamento
                                            // rejects it, or when the repository holds no row for
                                            // it and the current version. The period check runs
                                            // again before every page, so a type can also stop
                                            // partway through.
                                            if (etlTipoTmp.INDICA_SOMENTE_MASTER == true)
                                                if (entraProcessoMaster == false)
                                                    continue;

                                            if (!ValidaPeriodoProcessamento(etlTipoTmp))
                                                continue;

                                            // Existence check. TOP 1 returns at most one id, so
                                            // only an empty result matters: it means nothing is
                                            // queued for this type and version.
                                            StringBuilder sqlQry = new StringBuilder();
                                            sqlQry.AppendLine(@"Select       TOP 1 ID_ETL_TIPO");
                                            sqlQry.AppendLine(@"     FROM    LJ_ETL_REPOSITORIO");
                                            sqlQry.AppendLine(@"     WHERE   ID_ETL_TIPO = @ID_ETL_TIPO");
                                            sqlQry.AppendLine("     AND   VERSAO = @VERSAO");

                                            IList<short> idEtlTipos = ETL.ExecuteStoreQuery<short>(sqlQry.ToString(), new System.Data.SqlClient.SqlParameter[] {
                                                   new System.Data.SqlClient.SqlParameter("@ID_ETL_TIPO",etlTipoTmp.ID_ETL_TIPO)
                                                   ,new System.Data.SqlClient.SqlParameter("@VERSAO"
                                                            , System.Data.SqlDbType.VarChar, 50)
                                                            {
                                                                 Value = versao
                                                            }
                                              }).ToList();

                                            if (idEtlTipos.IsNullOrEmpty() || idEtlTipos.Count() == 0)
                                                continue;
                                        }

                                        // The destination table name is the last dot-separated
                                        // segment of DESC_EAD_DESTINO. Example: X.Y.Tabela gives
                                        // .Tabela from the substring, then Tabela once the dot is
                                        // removed. A non-empty value must contain a dot, because
                                        // LastIndexOf returns -1 otherwise and Substring throws.
                                        // An empty value leaves tableName empty, which disables
                                        // the destination type and every conversion below.
                                        var tableName = string.Empty;

                                        if (!etlTipoTmp.DESC_EAD_DESTINO.IsNullOrEmpty())
                                            tableName = etlTipoTmp.DESC_EAD_DESTINO.Substring(etlTipoTmp.DESC_EAD_DESTINO.LastIndexOf(".")).Replace(".", "");

                                        // The composition array is indexed by the class fields
                                        // domainIndex and arrayEntityHierarchIndex. The first
                                        // gives the client type's short name; the second gives a
                                        // comma-separated entity hierarchy. entidadePrincipalIndex
                                        // picks the principal entity, and the hierarchy's size
                                        // later decides whether details are filled. Example: A,B
                                        // splits into two entries.
                                        var tpUri = type[0].composition;
                                        var dominio = tpUri[domainIndex];

                                        var EntitiesArray = tpUri[arrayEntityHierarchIndex];
                                        var split = EntitiesArray.Split(',').ToList();

                                        var entidadePrincipal = split[entidadePrincipalIndex];

                                        // Each full type name is the replication namespace, a dot
                                        // and a short name: the domain entry for the client, the
                                        // principal entry for the entity, and tableName for the
                                        // destination type. Assembly.GetType returns null for an
                                        // unknown name; the GetMethod or Activator calls that
                                        // follow then fail inside the per-type guard.
                                        var EntityClientName = new StringBuilder();
                                        EntityClientName.Append(type[0].nameSpace);
                                        EntityClientName.Append(".");
                                        EntityClientName.Append(dominio);

                                        var EntityClientDetailName = new StringBuilder();
                                        EntityClientDetailName.Append(type[0].nameSpace);
                                        EntityClientDetailName.Append(".");
                                        EntityClientDetailName.Append(entidadePrincipal);

                                        StringBuilder EntityClient2Name = null;
                                        if (!tableName.IsNullOrEmpty())
                                        {
                                            EntityClient2Name = new StringBuilder();
                                            EntityClient2Name.Append(type[0].nameSpace);
                                            EntityClient2Name.Append(".");
                                            EntityClient2Name.Append(tableName);
                                        }

                                        entityClient = assembly.GetType(EntityClientName.ToString());
                                        entityClientDetail = assembly.GetType(EntityClientDetailName.ToString());
                                        entityClient2 = null;

                                        if (!tableName.IsNullOrEmpty())
                                            entityClient2 = assembly.GetType(EntityClient2Name.ToString());

                                        // Carga needs an explicit connection. The name of the
                                        // return type of the client's GetEDM method selects the
                                        // entry EDM_<name> in Connections, which is passed to the
                                        // client's constructor. Example: a GetEDM returning type X
                                        // uses the connection named EDM_X. Outside Carga the
                                        // parameterless constructor is used.
                                        if (Carga == true)
                                        {
                                            var edmName = entityClient.GetMethod("GetEDM").ReturnType.Name;

                                            var sConn = Connections.Where(it => it.Name.Equals("EDM_" + edmName)).Select(it => it.Connection).First();

                                            edmClient = Activator.CreateInstance(entityClient, sConn);
                                        }
                                        else
                                        {
                                            edmClient = Activator.CreateInstance(entityClient);
                                        }

                                        // IsSecure is set to true on every client instance. The
                                        // same assignment follows each rebuild between pages, so
                                        // any new place that creates a client must set it as well.
                                        edmClient.SetPropertyValue("IsSecure", true);
                                        Activator.CreateInstance(entityClientDetail);

                                        entityClientDetailObj = null;

                                        // An instance of the destination type is created only when
                                        // a destination table exists. It is passed to every
                                        // ConvertObject call for this type.
                                        if (!tableName.IsNullOrEmpty())
                                            entityClientDetailObj = Activator.CreateInstance(entityClient2);

                                        // Selects the read method by name. Carga uses
                                        // GetExtendedPaged<principal> when the client declares it,
                                        // otherwise GetPaged<principal>. The regular run uses
                                        // Get<principal>ByEntitySearchNoAssociations. Example:
                                        // principal X gives GetPagedX or
                                        // GetXByEntitySearchNoAssociations. The argument arrays
                                        // built per page must match: three values for the paged
                                        // methods, one filter string otherwise.
                                        var sb = new StringBuilder();
                                        if (Carga)
                                        {
                                            if (entityClient.GetMethod(string.Format("GetExtendedPaged{0}", entidadePrincipal)) != null)
                                                sb.Append("GetExtendedPaged");
                                            else
                                                sb.Append("GetPaged");

                                            sb.Append(entidadePrincipal);
                                        }
                                        else
                                        {
                                            sb.Append("Get");
                                            sb.Append(entidadePrincipal);
                                            sb.Append("ByEntitySearchNoAssociations");
                                        }

                                        // FillDetailsExtended replaces FillDetails when the entity
                                        // type declares it. The chosen name is invoked on each
                                        // item in the detail-filling step.
                                        string fillDetails = "FillDetails";
                                        if (entityClientDetail.GetMethod("FillDetailsExtended") != null)
                                            fillDetails = "FillDetailsExtended";

                                        var getObjects = entityClient.GetMethod(sb.ToString());
                                        var fillDetailsMethod = entityClient.GetMethod(fillDetails);
                                        var saveBufferMethod = entityClient.GetMethod(string.Concat("SaveBufferRepresentationsOf", entidadePrincipal), BindingFlags.NonPublic | BindingFlags.Instance);

                                        // A public OnReplicationExported on the entity type
                                        // enables the per-item callback, which can end this type's
                                        // paging and trigger another pass.
                                        var onReplicationExportingMethod = entityClientDetail.GetMethod("OnReplicationExporting");
                                        var onReplicationExportedMethod = entityClientDetail.GetMethod("OnReplicationExported");
                                        var onReplicationFiliaisExportedMethod = entityClientDetail.GetMethod("OnReplicationFiliaisExported");
                                        // The search is named Exporting, and every later
                                        // deserialization looks it up by that name. The name must
                                        // stay the same here and in the filters supplied for
                                        // Carga, where First fails without it.
                                        var search = new EntitySearch("Exporting");

                                        var filterFields = string.Empty;
                                        var conditionalField = string.Empty;

                                        // Outside Carga the context is replaced with a fresh one
                                        // for each type, so objects tracked while handling the
                                        // previous type are not carried into this one.
                                        if (Carga == false)
                                        {
                                            if (ETL != null)
                                                ETL.Dispose();

                                            ETL = new ETL()
                                            {
                                                CommandTimeout = 6000
                                            };
                                        }
                                        /* Listas que serão enviadas para o servidor (Apenas itens com sucesso ) */
                                        List<Beltaro.Data.Entity> lstItemEncrypted = new List<Beltaro.Data.Entity>();
                                        // Items are collected in these lists per group of records
                                        // and flushed after each group. lstItemToClient and
                                        // ljEtlFileList decide whether SendEntities runs; outside
                                        // Carga, filters alone in lstFiltroToClient lead to
                                        // DeletarRepositorio instead.
                                        List<object> lstItemToClient = new List<object>();
                                        List<string> lstFiltroToClient = new List<string>();
                                        List<LjEtlFile> ljEtlFileList = new List<LjEtlFile>();
                                        /* Fim das listas que serão enviadas para o servidor (Apenas itens com sucesso )*/

                                        var searchList = new List<EntitySearch>();

                                        string valor = "ETL_PAGINACAO_TAKE";

                                        int maxRegistrosArquivo;

                                        // Contains is called on the constant, so it matches
                                        // parameters whose name occurs inside ETL_PAGINACAO_TAKE,
                                        // including the exact name. Ordering by name makes the
                                        // pick stable when several match.
                                        var maxRegistrosArquivos = ETL.PARAMETROS.Where(it => valor.Contains(it.PARAMETRO)).OrderBy(it => it.PARAMETRO).Select(it => new { Parametro = it.PARAMETRO, ValorAtual = it.VALOR_ATUAL }).FirstOrDefault();

                                        if (!maxRegistrosArquivos.IsNullOrEmpty())
                                        {
                                            // The page size comes from the parameter value. A null
                                            // value, a value of 0 or less, or a missing row all
                                            // fall back to 200. Example: "500" gives 500 and "-1"
                                            // gives 200. Non-numeric text makes Convert.ToInt32
                                            // throw inside the per-type guard.
                                            maxRegistrosArquivo = Convert.ToInt32(maxRegistrosArquivos.ValorAtual ?? "200");

                                            if (maxRegistrosArquivo <= 0)
                                            {
                                                maxRegistrosArquivo = 200;
                                            }
                                        }
                                        else
                                        {
                                            maxRegistrosArquivo = 200;
                                        }

                                        // Carga takes the serialized filter prepared for the type.
                                        // The regular run builds its own Exporting search and
                                        // serializes it the same way, so in both cases the read
                                        // method receives one string.
                                        if (Carga)
                                        {
                                            filterFields = filtro;
                                        }
                                        else
                                        {
                                            // Each condition is a Filter, Operator, Value triple
                                            // appended in order, so triple k occupies indexes 3k
                                            // to 3k+2. Here PAGINACAO_SKIP's value sits at index 5
                                            // and PAGINACAO_TAKE's at index 8. These are the
                                            // indexes the Carga paging code overwrites; reordering
                                            // the triples would move those values.
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "CTRL_MULTI_EMPRESA"));
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ctrlMultiEmpresa));

                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "PAGINACAO_SKIP"));
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                            // The regular run always reads from offset 0, taking
                                            // maxRegistrosArquivo rows, and this filter text is
                                            // never changed between pages.
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, 0));

                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "PAGINACAO_TAKE"));
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, maxRegistrosArquivo));

                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "CARGA"));
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Carga));

                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "DATA_HORA_CRIACAO"));
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, dtHrLeituraRepositorio));

                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "VERSAO"));
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, versao));

                                            searchList.Add(search);

                                            filterFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
                                        }

                                        // Paging range defaults to 0 through int.MaxValue. Carga
                                        // sets the step from ETLFATORCARGA and may narrow the
                                        // range with a min/max method. The regular run uses a step
                                        // of 1, so its loop ends only through one of its breaks.
                                        var paginationCount = 0;
                                        var paginationCountTake = 0;
                                        var minValue = 0;
                                        var maxValue = int.MaxValue;
                                        bool minMaxExecuted = false;

                                        if (Carga)
                                        {
                                            // ETLFATORCARGA scales the page. Example: a value of 5
                                            // gives a take of 5 and a step of 500; the 500 is
                                            // written into expression 8 of the Exporting search
                                            // and passed as the page size. Without the parameter,
                                            // the step is 100 and the filter stays as supplied.
                                            string fatorCarga = ETL.ExecuteStoreQuery<string>(@"SELECT VALOR_ATUAL FROM PARAMETROS WHERE PARAMETRO = 'ETLFATORCARGA'").FirstOrDefault();

                                            if (!fatorCarga.IsNullOrEmpty())
                                            {
                                                paginationCountTake = Convert.ToInt32(fatorCarga);
                                                paginationCount = 100 * paginationCountTake;

                                                var searchsObj = SerializationManager<List<EntitySearch>>.StringToObject(filterFields);
                                                var expref = searchsObj.First(it => it.EntityName.Equals("Exporting"));
                                                expref.Expressions[8].Value = paginationCount;

                                                filterFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchsObj);
                                            }
                                            else
                                                paginationCount = 100;

                                            string methodMinMaxObj = string.Empty;

                                            // When the client declares Get<principal>MaxMinId, it
                                            // is called with the filter, and the returned entity's
                                            // MinValue and MaxValue bound the loop. Example: min
                                            // 1000, max 2450 and step 500 give pages at 1000, 1500
                                            // and 2000; 2500 exceeds the max. minMaxExecuted
                                            // records that the range came from data.
                                            if (entityClient.GetMethod(string.Format("Get{0}MaxMinId", entidadePrincipal)) != null)
                                                methodMinMaxObj = string.Format("Get{0}MaxMinId", entidadePrincipal);

                                            if (!methodMinMaxObj.IsNullOrEmpty())
                                            {
                                                object[] mParam = new object[1];
                                                mParam[0] = filterFields;

                                                var minMaxObj = (Beltaro.Data.Entity)entityClient.InvokeMember(methodMinMaxObj.ToString()
                                                , BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public
                                                , null
                                                , edmClient
                                                , mParam);

                                                minValue = Convert.ToInt32(minMaxObj.GetPropertyValue("MinValue"));
                                                maxValue = Convert.ToInt32(minMaxObj.GetPropertyValue("MaxValue"));
                                                minMaxExecuted = true;
                                            }
                                        }
                                        else
                                        {
                                            paginationCount = 1;
                                        }

                                        // i is the offset for Carga's paged reads. In the regular
                                        // run it only counts iterations.
                                        for (var i = minValue; i <= maxValue; i += paginationCount)
                                        {
                                            // Stops paging once OnReplicationExported has accepted
                                            // an item for this type, or when this type's
                                            // processing-period check fails.
                                            if (upLoadExecutado || !ValidaPeriodoProcessamento(etlTipoTmp))
                                                break;

                                            // Every page at an offset above 0 starts with new
                                            // objects: the client is disposed and rebuilt with the
                                            // same Carga connection rule and IsSecure, and so is
                                            // the ETL context. In Carga the offset is also written
                                            // into expression 5 of the Exporting search. Outside
                                            // Carga the filter text stays the same, so each page
                                            // repeats the same search.
                                            if (i > 0)
                                            {
                                                if (Carga)
                                                {
                                                    var searchsObj = SerializationManager<List<EntitySearch>>.StringToObject(filterFields);
                                                    var expref = searchsObj.First(it => it.EntityName.Equals("Exporting"));
                                                    expref.Expressions[5].Value = i;

                                                    filterFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchsObj);

                                                    var edmName = entityClient.GetMethod("GetEDM").ReturnType.Name;

                                                    var sConn = Connections.Where(it => it.Name.Equals("EDM_" + edmName)).Select(it => it.Connection).First();

                                                    // The previous client is disposed before its
                                                    // replacement is created. The cast requires the
                                                    // client type to implement IDisposable.
                                                    if (edmClient != null)
                                                        ((IDisposable)edmClient).Dispose();

                                                    edmClient = Activator.CreateInstance(entityClient, sConn);
                                                }
                                                else
                                                {
                                                    if (edmClient != null)
                                                        ((IDisposable)edmClient).Dispose();

                                                    edmClient = Activator.CreateInstance(entityClient);
                                                }

                                                edmClient.SetPropertyValue("IsSecure", true);

                                                if (ETL != null)
                                                    ETL.Dispose();

                                                if (Carga)
                                                {
                                                    ETL = new ETL(Connections.Where(it => it.Name.Equals("ETL")).Select(it => it.Connection).First())
                                                    {
                                                        CommandTimeout = 6000
                                                    };
                                                }
                                                else
                                                {
                                                    ETL = new ETL()
                                                    {
                                                        CommandTimeout = 6000
                                                    };
                                                }
                                            }

                                            // Carga passes the filter, the offset and the page
                                            // size; the size is fator*100, or 100 without
                                            // ETLFATORCARGA, matching the step. Example: fator 5
                                            // and offset 1500 pass (filter, 1500, 500). The
                                            // regular run passes the filter alone.
                                            var objParam = (object[])null;
                                            if (Carga)
                                            {
                                                if (paginationCountTake > 0)
                                                {
                                                    var fatorCount = (paginationCountTake * 100);

                                                    objParam = new object[3];
                                                    objParam[0] = filterFields;
                                                    objParam[1] = i;
                                                    objParam[2] = fatorCount;
                                                }
                                                else
                                                {
                                                    objParam = new object[3];
                                                    objParam[0] = filterFields;
                                                    objParam[1] = i;
                                                    objParam[2] = 100;
                                                }
                                            }
                                            else
                                            {
                                                objParam = new object[1];
                                                objParam[0] = filterFields;
                                            }

                                            // Outside Carga the repository is checked again on
                                            // every page. When no row is queued for this type and
                                            // version, the page's data is discarded, even though
                                            // the read method has run, and the cleanup branch
                                            // follows.
                                            List<short> idEtlTipos = new List<short>();

                                            if (!Carga)
                                            {
                                                StringBuilder sqlQry = new StringBuilder();
                                                sqlQry.AppendLine("Select  TOP 1 ID_ETL_TIPO ");
                                                sqlQry.AppendLine(@"     FROM    LJ_ETL_REPOSITORIO");
                                                sqlQry.AppendLine(@"     WHERE   ID_ETL_TIPO = @ID_ETL_TIPO");
                                                sqlQry.AppendLine("     AND   VERSAO = @VERSAO");

                                                idEtlTipos = ETL.ExecuteStoreQuery<short>(sqlQry.ToString(), new System.Data.SqlClient.SqlParameter[] {
                                                   new System.Data.SqlClient.SqlParameter("@ID_ETL_TIPO",etlTipoTmp.ID_ETL_TIPO)
                                                    ,new System.Data.SqlClient.SqlParameter("@VERSAO", System.Data.SqlDbType.VarChar, 50)
                                                                                                                            {
                                                                                                                             Value = versao
                                                                                                                            }
                                                    }).ToList();
                                            }

                                            // Late-bound call of the chosen read method on the
                                            // current client. The result must be enumerable as
                                            // objects.
                                            var data = (IEnumerable<object>)entityClient.InvokeMember(sb.ToString()
                                              , BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public
                                              , null
                                              , edmClient
                                              , objParam);

                                            // ToList materializes the result once, so the repeated
                                            // Count calls and the grouping below do not enumerate
                                            // it again.
                                            if (idEtlTipos.Count() > 0 || Carga)
                                                data = data.ToList();
                                            else
                                                data = new List<object>();

                                            // With a min/max range in Carga, an empty page only
                                            // stops the loop. Outside Carga an empty page falls
                                            // through to the repository cleanup branch below.
                                            if ((Carga && minMaxExecuted && data.Count() > 0) || (Carga && !minMaxExecuted) || data.Count() > 0)
                                            {
                                                // Only a non-empty page is logged and processed. A
                                                // Carga page without a min/max range that comes back
                                                // empty does nothing here, and paging moves on to
                                                // the next offset.
                                                if (data.Count() > 0)
                                                {
                                                    _ETLLoader.GravaLog(
                                                        diretorioCorrente,
                                                        string.Format("Selecionando os arquivos da Instância {0}, BO {1} IdTipo: {2} Quantidade selecionada: {3}",
                                                            IdEtlInstancia, assemblyName, etlTipoTmp.ID_ETL_TIPO, data.Count().ToString()),
                                                        "Trace");

                                                    // Splits the page into file-sized groups of
                                                    // TOTAL_REGISTROS_ARQUIVO records (50 when null),
                                                    // using integer division of each index. Example: 120
                                                    // records with a size of 50 give group 0 (indexes
                                                    // 0-49), group 1 (50-99) and group 2 (100-119). A
                                                    // size of 0 would divide by zero inside the per-type
                                                    // guard.
                                                    var numRegistrosArquivo = Convert.ToInt32(etlTipoTmp.TOTAL_REGISTROS_ARQUIVO ?? 50);

                                                    var list = data.Select((registro, index) => new { i = registro, index })
                                                          .GroupBy(element => element.index / numRegistrosArquivo, element => element.i)
                                                          .ToArray();

                                                    data = null;

                                                    // Each group ends in at most one SendEntities call
                                                    // or one repository cleanup, because the lists are
                                                    // flushed and replaced at the end of every group.
                                                    foreach (var l in list)
                                                    {
                                                        _ETLLoader.GravaLog(
                                                            diretorioCorrente,
                                                            string.Format("Grupo {0} ", l.Key, ""),
                                                            "Trace");

                                                        foreach (var item in l.ToArray())
                                                        {
                                                            // Details are filled only when the hierarchy names
                                                            // more than one entity and the type is not flagged
                                                            // IND_SOMENTE_ENTIDADE_PRINCIPAL. The detail filter
                                                            // is a new Exporting search with only the
                                                            // multi-company, Carga and creation-time triples.
                                                            // The fill method is invoked on the item itself,
                                                            // with the current client and that filter.
                                                            if (split.Count > 1 && !(etlTipoTmp.IND_SOMENTE_ENTIDADE_PRINCIPAL))
                                                            {
                                                                searchList = new List<EntitySearch>();
                                                                var searchFilterTmp = new EntitySearch("Exporting");

                                                                searchFilterTmp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "CTRL_MULTI_EMPRESA"));
                                                                searchFilterTmp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                                                searchFilterTmp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ctrlMultiEmpresa));

                                                                searchFilterTmp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "CARGA"));
                                                                searchFilterTmp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                                                searchFilterTmp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Carga));

                                                                searchFilterTmp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "DATA_HORA_CRIACAO"));
                                                                searchFilterTmp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                                                searchFilterTmp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, dtHrLeituraRepositorio));

                                                                searchList.Add(searchFilterTmp);
                                                                conditionalField = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

                                                                searchList = null;
                                                                searchFilterTmp = null;

                                                                object[] param = new object[2];
                                                                param[0] = edmClient;
                                                                param[1] = conditionalField;

                                                                conditionalField = null;

                                                                entityClientDetail.InvokeMember(fillDetails
                                                            , BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public
                                                            , null
                                                            , item
                                                            , param);

                                                                param = null;
                                                            }

                                                            if (onReplicationExportedMethod != null)
                                                            {
                                                                bool getNext = false;

                                                                // When OnReplicationExported returns true, this type
                                                                // and pass are marked as done and the item is left
                                                                // out of every list. The rest of the page is still
                                                                // processed. The paging check then stops this type,
                                                                // and the pass loop schedules another pass.
                                                                getNext = OnReplicationExported(entityClient, entityClientDetail, edmClient, item, getNext);

                                                                if (getNext)
                                                                {
                                                                    upLoadEfetuado = true;
                                                                    upLoadExecutado = true;

                                                                    continue;
                                                                }
                                                            }

                                                            // Outside Carga, each item's FiltroRep value joins
                                                            // the list that later goes to DeletarRepositorio.
                                                            // When the property is missing, the gap is logged
                                                            // and the item is still routed below.
                                                            if (Carga == false)
                                                            {
                                                                if (item.ExistsProperty("FiltroRep"))
                                                                    lstFiltroToClient.Add((string)item.GetPropertyValue("FiltroRep"));
                                                                else
                                                                    _ETLLoader.SetLjEtlLog(Carga, "[Exclusão LJ_ETL_REPOSITORIO - Exceção Tipo: " + idEtlTipo + "]"
                                                                            , "Propriedade Filtro não encontrada na entidade para Exclusão do repositório!"
                                                                            , ETL
                                                                            , diretorioCorrente
                                                                            , CodigoFilial
                                                                            , NomeLoja);
                                                            }

                                                            // Routes the item by origin. An origin without a
                                                            // case adds nothing to the send lists, so its items
                                                            // reach the server only through the FiltroRep
                                                            // cleanup path.
                                                            switch (origem)
                                                            {
                                                                case EtlOrigem.ClienteGen:
                                                                case EtlOrigem.PriviNia:

                                                                    // Only ClienteGen with a non-empty prefix stamps the
                                                                    // trimmed prefix on the item and on its child
                                                                    // collections. PriviNia items pass through this case
                                                                    // unchanged.
                                                                    if ((origem == EtlOrigem.ClienteGen) && (!prefixoERPOrigem1.IsNullOrEmpty()))
                                                                    {
                                                                        if (item.ExistsProperty("PrefixoErpOrigem"))
                                                                        {
                                                                            item.SetPropertyValue("PrefixoErpOrigem", prefixoERPOrigem1.Trim());
                                                                        }

                                                                        if (split.Count() > 0)
                                                                        {
                                                                            /*Verifica se é um Array de Entidades Associada*/
                                                                            var propListEntityItem = item.GetType().GetProperties().Where(e => e.Name.Contains("List") && !e.Name.Contains("State")).OrderBy(it => it.Name).ToArray();

                                                                            if (propListEntityItem.Count() > 0)
                                                                            {
                                                                                /*Loop para atualizar o prefixo das entidades associadas*/
                                                                                foreach (var p in propListEntityItem)
                                                                                {
                                                                                    var propertyType = p.PropertyType.UnderlyingSystemType.Name;

                                                                                    // Child collections are recognized by the property's
                                                                                    // type name, which must contain IList, IEnumerable
                                                                                    // or IQueryable. Example: a property typed IList<T>
                                                                                    // has the type name IList`1 and qualifies, while one
                                                                                    // typed List<T> has List`1 and is skipped.
                                                                                    if (propertyType.Contains("IList", StringComparison.OrdinalIgnoreCase)
                                                                                        || propertyType.Contains("IEnumerable", StringComparison.OrdinalIgnoreCase)
                                                                                        || propertyType.Contains("IQueryable", StringComparison.OrdinalIgnoreCase))
                                                                                    {
                                                                                        // The child entity name is the property name with
                                                                                        // List removed, and the suffix is added back to read
                                                                                        // the collection. Example: XList gives X, and XList
                                                                                        // is read again.
                                                                                        string entityName = p.Name.Replace("List", "");

                                                                                        StringBuilder itemDetailsProp = new StringBuilder();
                                                                                        itemDetailsProp.Append(entityName);
                                                                                        itemDetailsProp.Append("List");

                                                                                        var itemDetails = (IEnumerable<Beltaro.Data.Entity>)item.GetPropertyValue(itemDetailsProp.ToString());
                                                                                        AtualizaPrefixoFilhas(item, itemDetails, entityName, prefixoERPOrigem1);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }

                                                                    // With a destination table, a converted copy is also
                                                                    // collected in lstItemEncrypted. The original item
                                                                    // always goes to lstItemToClient.
                                                                    if (!tableName.IsNullOrEmpty())
                                                                    {
                                                                        lstItemEncrypted.Add(ConvertObject(entityClientDetail, entityClient2, entityClientDetailObj, item));
                                                                    }

                                                                    lstItemToClient.Add(item);
                                                                    break;

                                                                // RetaguardaLoja starts from all branches that
                                                                // receive lots and narrows that set by company,
                                                                // store network and branch. Each narrowing assigns a
                                                                // new list built with Where and ToList, so
                                                                // lstFiliaisComLote itself is never modified and
                                                                // each item starts from the full set.
                                                                case EtlOrigem.RetaguardaLoja:
                                                                    var lstpFinalTmp = new List<W_LJ_LX_ETL_PARAMETRO_FILIAL>();
                                                                    lstpFinalTmp = lstFiliaisComLote;

                                                                    _ETLLoader.GravaLog(
                                                                       diretorioCorrente,
                                                                        " Processando o Tipo: " + etlTipoTmp.ID_ETL_TIPO + " " + tableName,
                                                                       "Trace_Upload");

                                                                    /*Verifica se quando for Retaguarda se a loja é uma Multi Empresa e o tipo processado possui o control de Empresa*/

                                                                    /*Controla as filiais quando o tipo processado possui a propriedade Empresa (Controle de Empresa)*/
                                                                    if (etlTipoTmp.CTRL_EMPRESA == true && item.ExistsProperty("Empresa"))
                                                                    {
                                                                        // The company narrowing applies only when the store
                                                                        // is multi-company and the item carries a company.
                                                                        // Otherwise every branch is kept.
                                                                        int? idEmpresa = (int?)item.GetPropertyValue("Empresa");

                                                                        if (ctrlMultiEmpresa == true && !idEmpresa.IsNullOrEmpty())
                                                                            lstpFinalTmp = lstpFinalTmp.Where(it => it.EMPRESA == idEmpresa).ToList();
                                                                    }

                                                                    /*Controla as filiais quando o tipo processado possui a propriedade RedeLojas (Controle de Redes de Loja)*/
                                                                    if (etlTipoTmp.CTRL_REDE == true)
                                                                    {
                                                                        // Network control has two paths. An item with
                                                                        // RedeLojas keeps the branches whose REDE_LOJAS
                                                                        // equals it; an empty value keeps all. An item with
                                                                        // branch-identifying properties instead looks up its
                                                                        // own branch's REDE_LOJAS_FILIAL list and keeps the
                                                                        // branches that belong to any network in it.
                                                                        string redeLojas = string.Empty;
                                                                        string redeLoja = string.Empty;

                                                                        if (item.ExistsProperty("RedeLojas"))
                                                                        {
                                                                            redeLojas = (string)item.GetPropertyValue("RedeLojas");

                                                                            if (!redeLojas.IsNullOrEmpty())
                                                                                lstpFinalTmp = lstpFinalTmp.Where(it => it.REDE_LOJAS == redeLojas).ToList();
                                                                        }
                                                                        else if (item.ExistsProperty("CodigoFilial") || item.ExistsProperty("CodFilial_Filiais") || item.ExistsProperty("Filial") || item.ExistsProperty("FilialFk") || item.ExistsProperty("Uf_Fk"))
                                                                        {
                                                                            codigoFilialItem = (string)item.GetPropertyValue("CodigoFilial");
                                                                            codFilialItem = (string)item.GetPropertyValue("CodFilial_Filiais");

                                                                            if (item.ExistsProperty("FilialFk"))
                                                                                filialItem = (string)item.GetPropertyValue("FilialFk");
                                                                            else
                                                                                filialItem = (string)item.GetPropertyValue("Filial");

                                                                            ufFilialFk = (string)item.GetPropertyValue("Uf_Fk");

                                                                            // The item's branch is found by matching both
                                                                            // CODIGO_FILIAL and FILIAL. FirstOrDefault gives
                                                                            // null when no branch matches.
                                                                            redeLoja = lstpFinalTmp.Where(it => it.CODIGO_FILIAL == codigoFilialItem && it.FILIAL == filialItem).Select(it => it.REDE_LOJAS_FILIAL).FirstOrDefault();

                                                                            var lstRedeLjsTmp = new List<W_LJ_LX_ETL_PARAMETRO_FILIAL>();

                                                                            // Example: a branch whose REDE_LOJAS_FILIAL is R1,R2
                                                                            // collects every branch in R1, then every branch in
                                                                            // R2, and the parts are compared without trimming.
                                                                            // When the item's branch has no network, or is not
                                                                            // in the list, all branches are kept.
                                                                            if (!redeLoja.IsNullOrEmpty())
                                                                            {
                                                                                /* Totais na tupla da RedeLojas separada por virgulas*/
                                                                                string[] redLjs = redeLoja.Split(',').ToArray();

                                                                                for (int il = 0; il < redLjs.Length; il++)
                                                                                {
                                                                                    /* Obs: Aqui pode ocorrer de filiais que existam no campo REDE_LOJAS, porem a rede duplicada.
                                                                                     * Sai do usuário cadastrar corretamente no sistema de retaguarda, pois não faz sentido duas filiais da mesma rede não possuirem o mesmo REDE_LOJAS.
                                                                                     * */
                                                                                    var vrReGLojs = redLjs[il];

                                                                                    lstRedeLjsTmp.AddRange(lstpFinalTmp
                                                                                        .Where(it => it.REDE_LOJAS_FILIAL == vrReGLojs).ToList());
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                lstRedeLjsTmp.AddRange(lstpFinalTmp.ToList());
                                                                            }

                                                                            // The projection copies the listed columns into new
                                                                            // instances, so the later steps work on copies
                                                                            // rather than on the rows the query returned.
                                                                            lstpFinalTmp = lstRedeLjsTmp
                                                                                .Distinct()
                                                                                .Select(it => new W_LJ_LX_ETL_PARAMETRO_FILIAL()
                                                                                {
                                                                                    COD_FILIAL = it.COD_FILIAL,
                                                                                    CODIGO_FILIAL = it.CODIGO_FILIAL,
                                                                                    EMPRESA = it.EMPRESA,
                                                                                    FILIAL = it.FILIAL,
                                                                                    REDE_LOJAS = it.REDE_LOJAS,
                                                                                    VALOR_ATUAL = it.VALOR_ATUAL,
                                                                                    REDE_LOJAS_FILIAL = it.REDE_LOJAS_FILIAL,
                                                                                    UF = it.UF
                                                                                }).ToList();
                                                                        }
                                                                    }

                                                                    /*Controla as filiais quando o tipo processado possui a propriedade Filial (Controle de Filial)*/
                                                                    if (etlTipoTmp.CTRL_FILIAL == true)
                                                                    {
                                                                        // Branch control keeps only the branch the item
                                                                        // names, matched on CODIGO_FILIAL and FILIAL.
                                                                        // FilialFk takes priority over Filial, and
                                                                        // CodFilialFk over CodFilial_Filiais. codFilialItem
                                                                        // and ufFilialFk are read here, but only
                                                                        // codigoFilialItem and filialItem take part in the
                                                                        // match.
                                                                        if (item.ExistsProperty("CodigoFilial") || item.ExistsProperty("CodFilial_Filiais") || item.ExistsProperty("Filial") || item.ExistsProperty("FilialFk") || item.ExistsProperty("Uf_Fk")
                                                                            || item.ExistsProperty("CodFilialFk"))
                                                                        {
                                                                            if (item.ExistsProperty("CodFilialFk"))
                                                                                codFilialItem = (string)item.GetPropertyValue("CodFilialFk");
                                                                            else
                                                                                codFilialItem = (string)item.GetPropertyValue("CodFilial_Filiais");

                                                                            codigoFilialItem = (string)item.GetPropertyValue("CodigoFilial");

                                                                            if (item.ExistsProperty("FilialFk"))
                                                                                filialItem = (string)item.GetPropertyValue("FilialFk");
                                                                            else
                                                                                filialItem = (string)item.GetPropertyValue("Filial");

                                                                            ufFilialFk = (string)item.GetPropertyValue("Uf_Fk");

                                                                            lstpFinalTmp = lstpFinalTmp.Where(it => it.CODIGO_FILIAL == codigoFilialItem && it.FILIAL == filialItem).ToList();
                                                                        }
                                                                    }

                                                                    // The empty test checks the full branch list, not
                                                                    // the narrowed one. With no lot branches at all the
                                                                    // item is skipped, and continue inside the switch
                                                                    // moves on to the next item. A narrowed list that
                                                                    // ends up empty simply produces no entries below.
                                                                    if (lstFiliaisComLote.Count() == 0)
                                                                        continue;

                                                                    Beltaro.Data.Entity entityDetailResult = null;

                                                                    if (!tableName.IsNullOrEmpty())
                                                                    {
                                                                        entityDetailResult = ConvertObject(entityClientDetail, entityClient2, entityClientDetailObj, item);
                                                                    }
                                                                    else
                                                                    {
                                                                        entityDetailResult = (Beltaro.Data.Entity)item;
                                                                    }

                                                                    // Creates one file entry per remaining branch, each
                                                                    // starting from the same converted or original
                                                                    // entity. Example: three matching branches give
                                                                    // three entries for one item. Under branch control,
                                                                    // OnReplicationFiliaisExported is called with the
                                                                    // branch's FILIAL and the type id, and its result
                                                                    // replaces the entity for that entry; a result that
                                                                    // is not an entity becomes null through the as cast.
                                                                    foreach (var l_aux in lstpFinalTmp)
                                                                    {
                                                                        var entityResult = entityDetailResult;

                                                                        /* Metodo executado quando a propriedade CTRL_FILIAL na tabela LJ_LX_ETL_TIPO, esta habilitada.*/

                                                                        if (etlTipoTmp.CTRL_FILIAL == true)
                                                                        {
                                                                            var auxCtrlFilial = OnReplicationFiliaisExported(entityClient, entityClientDetail, edmClient, entityResult, l_aux.FILIAL, etlTipoTmp.ID_ETL_TIPO);

                                                                            entityResult = auxCtrlFilial as Beltaro.Data.Entity;
                                                                        }

                                                                        ljEtlFileList.Add(new LjEtlFile
                                                                        {
                                                                            CodigoFilial = l_aux.CODIGO_FILIAL
                                                                            ,
                                                                            Item = entityResult
                                                                            ,
                                                                            RedeLoja = l_aux.REDE_LOJAS_FILIAL
                                                                        });
                                                                    }

                                                                    break;

                                                                // ServidorGen takes the prefix from each item and
                                                                // overwrites prefixoERPOrigem1 at method scope, so
                                                                // SendEntities receives the prefix of the last item
                                                                // routed before the call. Each item yields one file
                                                                // entry with an empty branch code.
                                                                case EtlOrigem.ServidorGen:
                                                                    if (item.ExistsProperty("PrefixoErpOrigem"))
                                                                        prefixoERPOrigem1 = (string)item.GetPropertyValue("PrefixoErpOrigem");
                                                                    else
                                                                        prefixoERPOrigem1 = string.Empty;

                                                                    LjEtlFile ljEtlFile = new LjEtlFile();
                                                                    ljEtlFile.CodigoFilial = string.Empty;
                                                                    ljEtlFile.PrefixoErpOrigem = prefixoERPOrigem1;

                                                                    if (!tableName.IsNullOrEmpty())
                                                                    {
                                                                        ljEtlFile.Item = ConvertObject(entityClientDetail, entityClient2, entityClientDetailObj, item);
                                                                    }
                                                                    else
                                                                    {
                                                                        ljEtlFile.Item = (Beltaro.Data.Entity)item;
                                                                    }

                                                                    ljEtlFileList.Add(ljEtlFile);
                                                                    ljEtlFile = null;
                                                                    break;
                                                            }
                                                        }

                                                        // End of group: if there is anything to send,
                                                        // SendEntities receives it together with the
                                                        // filters, and its last argument is true only when
                                                        // CTRL_FILIAL is true, so null counts as false.
                                                        // Outside Carga, a group that produced only filters
                                                        // goes to DeletarRepositorio instead. Both paths
                                                        // then replace all four lists, so the next group
                                                        // starts empty.
                                                        if (lstItemToClient.Count > 0 || ljEtlFileList.Count > 0)
                                                        {
                                                            SendEntities(origem
                                                                    , diretorioCorrente
                                                                    , entityClient
                                                                    , entityClientDetail
                                                                    , edmClient
                                                                    , versao
                                                                    , ETL
                                                                    , _ETLLoader
                                                                    , etlTipoTmp
                                                                    , lstItemEncrypted
                                                                    , lstItemToClient
                                                                    , lstFiltroToClient
                                                                    , dtHrLeituraRepositorio
                                                                    , ljEtlFileList
                                                                    , CodigoLoja
                                                                    , prefixoERPOrigem1
                                                                    , etlTipoTmp.CTRL_FILIAL == true ? true : false);

                                                            /*Limpas todas as listas para não ocorrer duplicidades em caso de duas inserções.*/

                                                            lstItemEncrypted = new List<Beltaro.Data.Entity>();
                                                            lstItemToClient = new List<object>();
                                                            lstFiltroToClient = new List<string>();
                                                            ljEtlFileList = new List<LjEtlFile>();
                                                        }
                                                        else if (lstFiltroToClient.Count() > 0 && Carga == false)
                                                        {
                                                            DeletarRepositorio(ETL, lstFiltroToClient, etlTipoTmp.ID_ETL_TIPO, versao, dtHrLeituraRepositorio);

                                                            /*Limpas todas as listas para não ocorrer duplicidades em caso de duas inserções.*/

                                                            lstItemEncrypted = new List<Beltaro.Data.Entity>();
                                                            lstItemToClient = new List<object>();
                                                            lstFiltroToClient = new List<string>();
                                                            ljEtlFileList = new List<LjEtlFile>();
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // An empty page ends Carga paging. Outside Carga it
                                                    // means the read returned nothing, so repository
                                                    // rows still queued for this type are handed to
                                                    // DeletarRepositorio in chunks instead.
                                                    if (Carga)
                                                        break;

                                                    var searchsObj = SerializationManager<List<EntitySearch>>.StringToObject(filterFields);
                                                    var expref = searchsObj.FirstOrDefault(e => e.EntityName.Equals("Exporting"));

                                                    // The chunk size is the PAGINACAO_TAKE value in the
                                                    // regular run's own search, which was set to
                                                    // maxRegistrosArquivo; 1 is passed as the second
                                                    // argument of GetExpressionValue.
                                                    int obterRegistros = (int)expref.GetExpressionValue("PAGINACAO_TAKE", 1);

                                                    lstFiltroToClient = new List<string>();

                                                    // Reads queued rows for the current type and version
                                                    // created no later than the read start. The rows are
                                                    // reduced to distinct FILTRO, type and TABELA
                                                    // combinations, and one chunk is taken. A non-empty
                                                    // chunk goes to DeletarRepositorio and paging
                                                    // continues; an empty one stops paging.
                                                    var repositorio = ETL.LJ_ETL_REPOSITORIO.Where(it => it.ID_ETL_TIPO == idEtlTipo && it.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && it.VERSAO == versao)
                                                        .OrderBy(it => it.ID)
                                                        .GroupBy(rg => new
                                                        {
                                                            FiltroRep = rg.FILTRO,
                                                            IdEtlTipo = rg.ID_ETL_TIPO,
                                                            TabelaRep = rg.TABELA
                                                        })
                                                    .Select(it => new
                                                    {
                                                        FILTRO = it.Key.FiltroRep
                                                        ,
                                                        ID_ETL_TIPO = it.Key.IdEtlTipo
                                                        ,
                                                        TABELA = it.Key.TabelaRep
                                                    }).Take(obterRegistros).ToList();

                                                    if (repositorio.Count > 0)
                                                    {
                                                        foreach (var r in repositorio)
                                                        {
                                                            // FILTRO is read by reflection from the anonymous
                                                            // projection.
                                                            lstFiltroToClient.Add((string)r.GetPropertyValue("FILTRO"));
                                                        }

                                                        DeletarRepositorio(ETL, lstFiltroToClient, idEtlTipo, versao, dtHrLeituraRepositorio);

                                                        repositorio = null;

                                                        lstFiltroToClient = new List<string>();
                                                    }
                                                    else
                                                    {
                                                        repositorio = null;
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // After paging, the type's DATA_HORA_ULTIMO_LOTE is
                                        // stamped with the current time through the current
                                        // context. A failure here is logged on its own, including
                                        // a missing type row that leaves ljEtlTipo null, and it
                                        // does not stop the final send below.
                                        try
                                        {
                                            var ljEtlTipo = ETL.LJ_LX_ETL_TIPO.Where(it => it.ID_ETL_TIPO == (int)etlTipoTmp.ID_ETL_TIPO).FirstOrDefault();
                                            ljEtlTipo.DATA_HORA_ULTIMO_LOTE = System.DateTime.Now;
                                            ETL.LJ_LX_ETL_TIPO.ApplyCurrentValues(ljEtlTipo);
                                            ETL.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                                        }
                                        catch (Exception ex)
                                        {
                                            _ETLLoader.SetLjEtlLog(Carga, "[UploadEtlArquivo - Exceção Tipo: " + idEtlTipo + "]"
                                                                        , ex.GetCompleteMessage("Erro ao atualizar a data e hora de envio do último lote. O Envio não será afetado!")
                                                                         , ETL
                                                                        , diretorioCorrente
                                                                        , CodigoFilial
                                                                        , "");
                                        }


                                        // Final flush of whatever the lists still hold after
                                        // paging; the per-group flush has usually emptied them.
                                        // The lists are not reset here because a new set is
                                        // created for the next type.
                                        if (lstItemToClient.Count > 0 || ljEtlFileList.Count > 0)
                                        {
                                            SendEntities(origem
                                                            , diretorioCorrente
                                                            , entityClient
                                                            , entityClientDetail
                                                            , edmClient
                                                            , versao
                                                            , ETL
                                                            , _ETLLoader
                                                            , etlTipoTmp
                                                            , lstItemEncrypted
                                                            , lstItemToClient
                                                            , lstFiltroToClient
                                                            , dtHrLeituraRepositorio
                                                            , ljEtlFileList
                                                            , CodigoLoja
                                                            , prefixoERPOrigem1
                                                            , etlTipoTmp.CTRL_FILIAL == true ? true : false);

                                        }
                                        else if (lstFiltroToClient.Count() > 0 && Carga == false)
                                        {
                                            DeletarRepositorio(ETL, lstFiltroToClient, etlTipoTmp.ID_ETL_TIPO, versao, dtHrLeituraRepositorio);
                                        }
                                    }
                                }
                                catch (ReflectionTypeLoadException loadEx)
                                {
                                    // A type-load failure is logged once per loader exception. If
                                    // logging itself fails, a new exception carries the message
                                    // out of the per-type guard to the general handler, which ends
                                    // processing of all remaining types and assemblies.
                                    foreach (Exception loaderExceptionEx in loadEx.LoaderExceptions)
                                    {
                                        try
                                        {
                                            _ETLLoader.SetLjEtlLog(Carga, "[UploadEtlArquivo - Exceção Tipo: " + idEtlTipo + "]"
                                                         , loaderExceptionEx.GetCompleteMessage("Não foi possível fazer o upload devido ao seguinte erro!")
                                                         , ETL
                                                         , diretorioCorrente
                                                         , CodigoFilial
                                                         , "");
                                        }
                                        catch
                                        {
                                            throw new Exception(loaderExceptionEx.GetCompleteMessage("[UploadEtlArquivo - Exceção Tipo: " + idEtlTipo + "]. Não foi possível fazer o upload devido ao seguinte erro: "));
                                        }
                                    }
                                }
                                catch (OutOfMemoryException)
                                {
                                    // Rethrown so that memory exhaustion is not absorbed per type.
                                    // The general handler at the end of the method then logs it,
                                    // and the run stops instead of moving on to the next type.
                                    throw;
                                }
                                catch (Exception ex)
                                {
                                    // Any other failure is logged with the type id, and processing
                                    // continues with the next type in the pass.
                                    _ETLLoader.SetLjEtlLog(Carga, "[UploadEtlArquivo - Exceção Tipo: " + idEtlTipo + "]"
                                                    , string.Format("Não foi possível fazer o upload devido ao seguinte erro: {0}", _ETLLoader.GetExceptionCompleteMessage(ex))
                                                     , ETL
                                                    , diretorioCorrente
                                                    , CodigoFilial
                                                    , "");
                                }
                            }

                            // upLoadEfetuado is reset at the start of each pass, so only a pass in
                            // which some type set it counts. The loop stops once the counter
                            // passes 10.
                            if (upLoadEfetuado)
                            {
                                // The pause blocks the calling thread for five seconds before the
                                // next pass.
                                contagem++;
                                /*Intervalo de 5 segundos antes de incrementar o contador principal, isso ira proporcionar a atualização do LJ_LX_ETL_TIPO com o DATA_HORA_ULTIMO_LOTE */
                                Thread.Sleep(new TimeSpan(0, 0, 5));
                            }
                            else
                                contagem = 0;
                        } while (contagem > 0 && contagem <= 10);

                        /*Finaliza o processo do componente*/
                        _ETLLoader.GravaLog(diretorioCorrente
                            , string.Format("Finalizando o processo de Upload da Instância:  {0}, BO: {1}", IdEtlInstancia, assembly)
                            , "Trace_Upload");
                    }
                }
            }
            catch (ReflectionTypeLoadException loadEx)
            {
                // Errors outside the per-type guard end the run and are logged as general
                // failures; these include setup, the type query, assembly loading and the branch
                // lookup. An exception reaches the caller only when that logging fails.
                foreach (Exception loaderExceptionEx in loadEx.LoaderExceptions)
                {
                    try
                    {
                        _ETLLoader.SetLjEtlLog(Carga, "[UploadEtlArquivo - Exceção Geral]"
                                                        , loaderExceptionEx.GetCompleteMessage("Não foi possível fazer o upload devido ao seguinte erro!")
                                                        , ETL
                                                        , diretorioCorrente
                                                        , CodigoFilial
                                                        , "");
                    }
                    catch
                    {
                        throw new Exception(loaderExceptionEx.GetCompleteMessage("[UploadEtlArquivo - Exceção Geral Arquivo]. Não foi possível fazer o upload devido ao seguinte erro: "));
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    _ETLLoader.SetLjEtlLog(Carga, "[UploadEtlArquivo - Exceção Geral]"
                                                    , string.Format("Não foi possível fazer o upload devido ao seguinte erro: {0}", _ETLLoader.GetExceptionCompleteMessage(ex))
                                                    , ETL
                                                    , diretorioCorrente
                                                    , CodigoFilial
                                                    , "");
                }
                catch
                {
                    throw new Exception(string.Format("Não foi possível fazer o upload devido ao seguinte erro: {0} - {1}", _ETLLoader.GetExceptionCompleteMessage(ex), "[UploadEtlArquivo - Exceção Geral Arquivo]"));
                }
            }
            finally
            {
                // Disposes the context and the client held when the method exits.
                if (ETL != null)
                    ETL.Dispose();

                if (edmClient != null)
                    ((IDisposable)edmClient).Dispose();

                entityClient = null;
                entityClientDetail = null;
                entityClient2 = null;
                entityClientDetailObj = null;
                // Clearing the reference does not unload the assembly; an assembly loaded with
                // LoadFrom stays loaded for the life of the AppDomain.
                assembly = null;
            }
        }
    }
}
