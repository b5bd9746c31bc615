/*
 * Runs a terminal's periodic upload of locally recorded changes, either to a master terminal or
 * through a service type created by reflection from an assembly next to this one. ServiceStarted
 * must run first: it points the connectionStrings entry "connSolsaDex" at the local SQLite file,
 * reads the store name and creates that service instance, which later runs reuse. Each DoWork run
 * clears its monitor keys, pushes "special" repository rows through OmniClient, then picks a
 * route. A slave terminal pings the primary bus and either sends to the master through
 * UploadClient or falls back to SendToOmni. _LastMessage and _Error are kept across runs so that a
 * repeated error is reported only once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.RalvaVex;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Upload;
using System.Configuration;

namespace Beltaro.OmniPOS.Services.Upload
{
    /// <summary>
    /// Service whose state lives in the fields below, set up once in ServiceStarted and read on
    /// every DoWork run.
    /// </summary>
    public class UploadManagement : OmniServiceBase
    {
        /// <summary>
        /// Store description passed to the reflected Upload call; empty when the database file is
        /// missing or the store row is not found.
        /// </summary>
        private string _StoreName = "";
        /// <summary>
        /// Text of the last reported exception; a new error is raised only when its complete
        /// message differs from this one.
        /// </summary>
        private string _LastMessage;
        /// <summary>
        /// Assembly loaded in ServiceStarted; its type below is looked up once.
        /// </summary>
        private Assembly _EtlAssembly = null;
        private Type _AppDomainServiceType = null;
        /// <summary>
        /// Single instance created at start; SendToOmni sets its properties again before every
        /// call.
        /// </summary>
        private object _AppDomainService = null;
        /// <summary>
        /// Set after the first failed master upload and cleared by the next successful one, so an
        /// error that keeps failing is reported once.
        /// </summary>
        private bool _Error = false;

        public override void ServiceStarted()
        {
            try
            {
                // Opens the configuration of the running executable, not of a user profile.
                Configuration mconfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // Removing any existing entry before adding keeps exactly one entry under this
                // name, whose data source is the current DatabaseFile.
                if (mconfiguration.ConnectionStrings.ConnectionStrings["connSolsaDex"] != null)
                    mconfiguration.ConnectionStrings.ConnectionStrings.Remove(mconfiguration.ConnectionStrings.ConnectionStrings["connSolsaDex"]);

                mconfiguration.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings
                {
                    Name = "connSolsaDex",
                    ProviderName = "System.Data.SQLite",
                    ConnectionString = String.Format("data source={0};", OmniConfiguration.DatabaseFile)
                });

                // Save writes the file, and RefreshSection drops the cached section so that later
                // ConfigurationManager reads in this process see the new string.
                mconfiguration.Save();
                ConfigurationManager.RefreshSection("connectionStrings");                
            }
            catch (Exception ex)
            {
                // Errors here are only reported, and start-up goes on; the same message raised
                // again on a later start is not reported twice.
                if (this._LastMessage != ex.GetCompleteExceptionMessage())
                {
                    this._LastMessage = ex.GetCompleteExceptionMessage();
                    OnException(this, new Exception(String.Format("Não foi possível gravar os dados de configuração ao seguinte erro:\r\n{0}", this._LastMessage)));
                }
            }

            // With no database file there is no store to read, so _StoreName stays empty.
            if (File.Exists(OmniConfiguration.DatabaseFile))
            {
                OpenConnection();
                int storeId = OmniConfiguration.StoreId;
                var loja = LjvLojaModel.Query<LjvLoja>(it => it.IdLoja == storeId).FirstOrDefault();
                if(loja != null)
                    this._StoreName = loja.DescLoja;
            }

            // DescLoja may be null on the row, so this keeps the name a non-null string for the
            // Upload call.
            this._StoreName = this._StoreName ?? "";

            // The assembly is loaded from the folder of the executing assembly. This step is
            // outside the try, so a missing file or type makes ServiceStarted throw, and Timeout
            // below is then not set.
            this._EtlAssembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "SolsaDex.App.dll"));
            this._AppDomainServiceType = _EtlAssembly.GetType("SolsaDex.App.SolsaDexApp.SolsaDexAppDomainService");
            this._AppDomainService = Activator.CreateInstance(this._AppDomainServiceType);

            // Applied last, after everything else in start-up has succeeded.
            base.Timeout = OmniConfiguration.UploadTimeout;
        }

        public override bool DoWork()
        {
            // The log is written by OnLog only on the paths that reach the end of a send; the
            // early returns discard it.
            StringBuilder logs = new StringBuilder();

            logs.AppendLine(string.Format("{0:dd/MM/yyyy HH:mm:ss} - Início do processo de upload de dados.", DateTime.Now));

            // Without a database file, a store id or a terminal id there is nothing to upload.
            // Returning true reports the run as successful.
            if (!File.Exists(OmniConfiguration.DatabaseFile) || OmniConfiguration.StoreId == 0 || OmniConfiguration.TerminalId == 0)
                return true;

            logs.AppendLine(string.Format("{0:dd/MM/yyyy HH:mm:ss} - Solicita acesso ao BD.", DateTime.Now));
            logs.AppendLine(string.Format("{0:dd/MM/yyyy HH:mm:ss} - Abrindo Conexão.", DateTime.Now));
            try
            {
                // A connection failure is only logged; the run goes on, and later queries fail
                // inside their own handlers.
                OpenConnection();
            }
            catch (Exception ex) { OnLog(this, ex.GetCompleteExceptionMessage()); }
            logs.AppendLine(string.Format("{0:dd/MM/yyyy HH:mm:ss} - Atualização de registros adicionais.", DateTime.Now));

            // Resets every monitor key used in this run to null, so values left from the previous
            // run are not shown as current.
            WriteMonitor("Ping", null);
            WriteMonitor("TryingPing", null);
            WriteMonitor("PingException", null);
            WriteMonitor("TerminalForSendIsMaster", null);
            WriteMonitor("SendSpecialData", null);
            WriteMonitor("TryingSendSpecialData", null);
            WriteMonitor("SendSpecialDataResult", null);
            WriteMonitor("UploadTypes", null);
            WriteMonitor("Envio", null);
            WriteMonitor("EndSendToOmni", null);
            WriteMonitor("IniSendToOmni", null);
                        
            // Runs on every terminal, master or slave, before the route is chosen.
            SendSpecialData();

            if (!OmniConfiguration.MasterTerminal)
            {
                try
                {
                    WriteMonitor("TryingPing", true);
                    using (OmniClient client = new OmniClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                    {
                        // A ping result of DateTime.MinValue makes the slave send through
                        // SendToOmni itself and end the run here, without asking for a master.
                        if (client.Ping(OmniConfiguration.StoreId, false).Result == DateTime.MinValue)
                        {
                            WriteMonitor("TryingPing", false);
                            WriteMonitor("Ping", false);
                            logs.AppendLine(string.Format("{0:dd/MM/yyyy HH:mm:ss} - Envio de dados para o Omni.", DateTime.Now));
                            SendToOmni();

                            logs.AppendLine(string.Format("{0:dd/MM/yyyy HH:mm:ss} - Fim do processo de upload de dados.", DateTime.Now));
                            OnLog(this, logs.ToString());
                            return true;
                        }

                        // Any other ping result records a successful ping and goes on to the
                        // master check below.
                        WriteMonitor("TryingPing", false);
                        WriteMonitor("Ping", true);
                    }
                }
                catch (Exception ex)
                {
                    // A ping failure ends the run with false, and neither send route is tried.
                    SaveServiceError(GetType().Name, "DoWork", string.Format("Erro de exceção pingando no master \"{0}\".\n\n{1}", OmniConfiguration.UxPrimaryBus, ex.GetCompleteExceptionMessage()), true, false, true);
                    Logging.Write(Logging.Event.Exception, ex, new ParameterHashLog(null, null), 0);
                    return false;
                }
                
                // If the bus reports a master terminal, this run sends only to it and returns that
                // result. Otherwise control falls through to SendToOmni below.
                using (UploadClient client = new UploadClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                    if (client.IsMasterTerminal())
                    {
                        logs.AppendLine(string.Format("{0:dd/MM/yyyy HH:mm:ss} - Envio de dados para o terminal mestre.", DateTime.Now));
                        WriteMonitor("TerminalForSendIsMaster", true);
                        return SendToMasterTerminal(client);
                    }
                    else
                        WriteMonitor("TerminalForSendIsMaster", false);
            }

            // Reached by master terminals and by slaves for which no master answered.
            logs.AppendLine(string.Format("{0:dd/MM/yyyy HH:mm:ss} - Envio de dados para o Omni.", DateTime.Now));
            SendToOmni();

            logs.AppendLine(string.Format("{0:dd/MM/yyyy HH:mm:ss} - Fim do processo de upload de dados.", DateTime.Now));
            OnLog(this, logs.ToString());
            return true;
        }

        /// <summary>
        /// Sends changes to salesman passwords, terminals, store parameters and invoice series.
        /// Each of these is queued as repository rows with a negative IdEtlTipo, and each is sent
        /// as one call instead of a generic upload.
        /// </summary>
        void SendSpecialData()
        {
            using (OmniClient client = new OmniClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
            {
                // Groups rows by type, table and filter, so duplicate queue rows cause one call.
                // The table name is trimmed and upper-cased to match the case labels below.
                var tabelasSpecialData = LjEtlRepositorioModel.Query<LjEtlRepositorio>(it => it.IdEtlTipo < 0)
                    .GroupBy(c => new { c.IdEtlTipo, c.Tabela, c.Filtro })
                    .Select(grouped => new { grouped.Key.IdEtlTipo, Tabela = grouped.Key.Tabela.TrimEnd().ToUpper(), grouped.Key.Filtro, Min = grouped.Min(t => t.Id) }).ToList();

                // The monitor keys are touched only when there is work; with no rows both stay
                // null from DoWork's reset.
                if (tabelasSpecialData.Count > 0)
                {
                    WriteMonitor("SendSpecialData", false);
                    WriteMonitor("TryingSendSpecialData", true);
                }

                // Counts per monitor key of calls that succeeded and that failed; a key exists
                // only after its first occurrence.
                Dictionary<string, int> tabelaSpecialDataOk = new Dictionary<string, int>();
                Dictionary<string, int> tabelaSpecialDataNotOk = new Dictionary<string, int>();
                foreach (var item in tabelasSpecialData)
                {
                    switch (item.Tabela)
                    {
                        case "LJV_VENDEDOR":
                            // The filter is read as "name=value" and its second part as an int,
                            // e.g. "X=12" gives 12. A filter without '=' or with a non-numeric
                            // value throws, and that leaves this method and DoWork.
                            int salesmanId = int.Parse(item.Filtro.Split('=')[1]);
                            var salesman = LjvVendedorModel.Query<LjvVendedor>(it => it.IdVendedor == salesmanId).FirstOrDefault();
                            // A missing local row is counted as sent and its queue rows are
                            // deleted. A failed call is counted and skips the deletion below, so
                            // the rows stay queued for the next run.
                            if (salesman != null && !client.UpdateSalesmanPassword(salesmanId, salesman.Senha))
                            {
                                if (!tabelaSpecialDataNotOk.ContainsKey("SendSpecialData_LJV_VENDEDOR"))
                                    tabelaSpecialDataNotOk.Add("SendSpecialData_LJV_VENDEDOR", 0);

                                tabelaSpecialDataNotOk["SendSpecialData_LJV_VENDEDOR"] += 1;
                                continue;
                            }
                            if (!tabelaSpecialDataOk.ContainsKey("SendSpecialData_LJV_VENDEDOR"))
                                tabelaSpecialDataOk.Add("SendSpecialData_LJV_VENDEDOR", 0);

                            tabelaSpecialDataOk["SendSpecialData_LJV_VENDEDOR"] += 1;
                            break;
                        case "LJV_TERMINAL":
                            int terminalId = int.Parse(item.Filtro.Split('=')[1]);
                            var terminal = LjvTerminalModel.Query<LjvTerminal>(it => it.IdTerminal == terminalId).FirstOrDefault();
                            // The terminal row is only checked for existence; the call sends the
                            // id with two empty strings.
                            if (terminal != null && !client.UpdateTerminalHostname(terminalId, "", ""))
                            {
                                if (!tabelaSpecialDataNotOk.ContainsKey("SendSpecialData_LJV_TERMINAL"))
                                    tabelaSpecialDataNotOk.Add("SendSpecialData_LJV_TERMINAL", 0);

                                tabelaSpecialDataNotOk["SendSpecialData_LJV_TERMINAL"] += 1;
                                continue;
                            }
                            if (!tabelaSpecialDataOk.ContainsKey("SendSpecialData_LJV_TERMINAL"))
                                tabelaSpecialDataOk.Add("SendSpecialData_LJV_TERMINAL", 0);

                            tabelaSpecialDataOk["SendSpecialData_LJV_TERMINAL"] += 1;
                            break;
                        case "LJV_PARAMETRO":
                            int parameterId = int.Parse(item.Filtro.Split('=')[1]);
                            var parameter = LjvParametroModel.Query<LjvParametro>(it => it.IdParametro == parameterId).FirstOrDefault();
                            // Sends the parameter's local value for the configured store.
                            if (parameter != null && !client.SetStoreParameter(OmniConfiguration.StoreId, parameterId, parameter.ValorParametro))
                            {
                                if (!tabelaSpecialDataNotOk.ContainsKey("SendSpecialData_LJV_PARAMETRO"))
                                    tabelaSpecialDataNotOk.Add("SendSpecialData_LJV_PARAMETRO", 0);

                                tabelaSpecialDataNotOk["SendSpecialData_LJV_PARAMETRO"] += 1;
                                continue;
                            }
                            if (!tabelaSpecialDataOk.ContainsKey("SendSpecialData_LJV_PARAMETRO"))
                                tabelaSpecialDataOk.Add("SendSpecialData_LJV_PARAMETRO", 0);

                            tabelaSpecialDataOk["SendSpecialData_LJV_PARAMETRO"] += 1;
                            break;
                        case "LJV_NOTA_FISCAL_SERIE":
                            int seriesId = int.Parse(item.Filtro.Split('=')[1]);
                            var series = LjvNotaFiscalSerieModel.Query<LjvNotaFiscalSerieModel>(it => it.IdNotaFiscalSerie == seriesId).FirstOrDefault();
                            // Sends the series' official number and the last number used, for the
                            // configured store.
                            if (series != null && !client.UpdateInvoiceSequence(OmniConfiguration.StoreId, series.SerieOficial, series.UltimoNumeroUtilizado))
                            {
                                if (!tabelaSpecialDataNotOk.ContainsKey("SendSpecialData_LJV_NOTA_FISCAL_SERIE"))
                                    tabelaSpecialDataNotOk.Add("SendSpecialData_LJV_NOTA_FISCAL_SERIE", 0);

                                tabelaSpecialDataNotOk["SendSpecialData_LJV_NOTA_FISCAL_SERIE"] += 1;
                                continue;
                            }
                            if (!tabelaSpecialDataOk.ContainsKey("SendSpecialData_LJV_NOTA_FISCAL_SERIE"))
                                tabelaSpecialDataOk.Add("SendSpecialData_LJV_NOTA_FISCAL_SERIE", 0);

                            tabelaSpecialDataOk["SendSpecialData_LJV_NOTA_FISCAL_SERIE"] += 1;
                            break;
                        // Tables not listed here are not counted, but their queue rows still fall
                        // through to the deletion below.
                        default: break;
                    }

                    // Reached only after a success, a missing local row or an unknown table.
                    // Deletes every row of the group; errors are ignored, and rows that are not
                    // deleted are picked up again on the next run.
                    try
                    {
                        foreach (var it in LjEtlRepositorioModel.Query<LjEtlRepositorio>(it => it.IdEtlTipo == item.IdEtlTipo && it.Tabela == item.Tabela && it.Filtro == item.Filtro))
                            it.DeleteSingle(false);
                    }
                    catch { }
                }

                if (tabelasSpecialData.Count > 0)
                {
                    String tabelasSpecial = "";
                    // One line per key with successes, paired with its failure count. E.g. ok
                    // {VENDEDOR: 3} and failed {VENDEDOR: 1} gives "SendSpecialData_LJV_VENDEDOR-
                    // Enviados: 3 | Não enviados: 1".
                    tabelaSpecialDataOk.ToList().ForEach(tabela => tabelasSpecial += (string.IsNullOrWhiteSpace(tabelasSpecial) ? "" : "\n") + string.Format("{0}- Enviados: {1} | Não enviados: {2}", tabela.Key, tabela.Value, (tabelaSpecialDataNotOk.ContainsKey(tabela.Key) ? tabelaSpecialDataNotOk[tabela.Key] : 0)));
                    tabelaSpecialDataNotOk.ToList().ForEach(tabela =>
                    {
                        // Adds keys that only failed. The placeholders are swapped so that the
                        // sent column gets the zero success count, e.g. failed {PARAMETRO: 2}
                        // gives "Enviados: 0 | Não enviados: 2".
                        if (!tabelaSpecialDataOk.ContainsKey(tabela.Key))
                            tabelasSpecial += (string.IsNullOrWhiteSpace(tabelasSpecial) ? "" : "\n") + string.Format("{0}- Enviados: {2} | Não enviados: {1}", tabela.Key, tabela.Value, (tabelaSpecialDataOk.ContainsKey(tabela.Key) ? tabelaSpecialDataOk[tabela.Key] : 0));
                    });

                    if (!string.IsNullOrWhiteSpace(tabelasSpecial))
                        WriteMonitor("SendSpecialDataResult", tabelasSpecial, true);

                    WriteMonitor("TryingSendSpecialData", false);
                    // The flag is true only when no call failed in this run.
                    WriteMonitor("SendSpecialData", tabelaSpecialDataNotOk.Count == 0);
                }
            }
        }

        /// <summary>
        /// Uploads, one entity at a time, every queued change not yet delivered to the master,
        /// grouped by upload type. Returns false only when an exception escapes; a rejected upload
        /// returns true.
        /// </summary>
        bool SendToMasterTerminal(UploadClient client)
        {
            try
            {
                var reports = new StringBuilder();

                reports.Append(string.Format("{0:dd/MM/yyyy HH:mm:ss} - Dados enviados, deste Terminal (Slave) para o terminal Master, com sucesso.", DateTime.Now));

                // Only active types with positive ids, in their configured order; negative ids
                // belong to SendSpecialData.
                IOrderedEnumerable<LjLxEtlTipo> uploadTypes = LjLxEtlTipoModel.Query<LjLxEtlTipo>(it => it.Inativo == false && it.IdEtlTipo >= 1).OrderBy(it => it.Ordem);

                string strUploadTypes = "";
                uploadTypes.ToList().ForEach(it => strUploadTypes += it.DescEad + ";");
                WriteMonitor("UploadTypes", strUploadTypes);

                foreach (LjLxEtlTipo item in uploadTypes)
                {
                    DatabaseModel.Connection.Trace = true;
                    // Rows never sent, or sent but not yet flagged as delivered to the master,
                    // ordered by id.
                    IOrderedEnumerable<LjEtlRepositorio> baseDataToUpload = LjEtlRepositorioModel.Query<LjEtlRepositorio>(it => it.IdEtlTipo == item.IdEtlTipo && (it.DataHoraEnvio == null || (it.DataHoraEnvio != null && !it.IndicaEnviadoMaster))).OrderBy(it => it.Id);

                    // One key per distinct table, filter, type and delete flag, carrying the
                    // latest send time of its rows, which becomes DateHourSent of the upload.
                    var key = (from it in baseDataToUpload
                               group it by new { it.Tabela, it.Filtro, it.IdEtlTipo, it.IndicaExclusao } into it
                               select new { it.Key.Tabela, it.Key.Filtro, it.Key.IdEtlTipo, it.Key.IndicaExclusao, DataHoraEnvio = it.Max(at => at.DataHoraEnvio) });

                    if (key.Count() == 0)
                        continue;

                    reports.Append(string.Format("\r\n{0} - {1}, {2} registro(s).", item.IdEtlTipo, item.DescEtlTipo, key.Count()));

                    string[] assemblyReferences = new string[] { "Beltaro.OmniPOS.CashManagement.Business", "Beltaro.OmniPOS.FiscalRegister.Business", "Beltaro.OmniPOS.Sale.Business" };

                    // The entity class is the last dot-separated part of DescEad, e.g. "X.Y.Z"
                    // gives "Z".
                    string className = item.DescEad.Split('.').Last();
                    // Monitor text is "class: keys-progress", starting at progress 0.
                    WriteMonitor("Envio", String.Format("{0}: {1}-{2}", className, key.Count(), 0));

                    object classObject = null;
                    // Namespaces are searched in this fixed order, and the first one that defines
                    // the type by namespace plus class name wins. If none defines it, this upload
                    // type is skipped and its repository rows stay unsent. The three namespaces
                    // are built into one assembly (Beltaro.OmniPOS.Sale.Business).
                    foreach (string assemblyReference in assemblyReferences)
                    {
                        Assembly assembly = typeof(LjEtlRepositorio).Assembly;
                        if (assembly != null && assembly.GetType(assemblyReference + "." + className) != null)
                        {
                            classObject = assembly.CreateInstance(assemblyReference + "." + className);
                            break;
                        }
                    }

                    if (classObject != null)
                    {
                        // Takes the first public static Query, including inherited ones, with one
                        // generic-typed parameter, closed over the entity type. If none exists,
                        // First throws and the outer catch returns false.
                        MethodInfo method = classObject.GetType().GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy)
                            .Where(it => it.Name == "Query" && it.GetParameters().Count() == 1 && it.GetParameters().First().ParameterType.IsGenericParameter).First().MakeGenericMethod(classObject.GetType());
                        // Counts uploaded entities, not keys, so it can pass the key count when
                        // one filter matches several entities.
                        int iProg = 1;
                        foreach (var k in key)
                        {      
                            // A filter holds one or more "column=value" pairs joined by "{#}",
                            // e.g. "A=5{#}B=x". Each value is converted to the column's type and
                            // set on the same prototype object that Query uses as its criteria.
                            foreach (string filter in k.Filtro.Split(new string[] { "{#}" }, StringSplitOptions.None))
                            {
                                // The value is the part after the last '=', and a column type not
                                // listed below is set to null.
                                object value = null;
                                switch (classObject.GetColumnType(filter.Split('=').First()).Name.ToUpper())
                                {
                                    case "BOOLEAN": value = Boolean.Parse(filter.Split('=').Last()); break;
                                    case "INT16": value = Convert.ToInt16(filter.Split('=').Last()); break;
                                    case "INT32": value = Convert.ToInt32(filter.Split('=').Last()); break;
                                    case "INT64": value = Convert.ToInt64(filter.Split('=').Last()); break;
                                    case "DATETIME": value = Convert.ToDateTime(filter.Split('=').Last()); break;
                                    case "STRING": value = Convert.ToString(filter.Split('=').Last()); break;
                                    case "BYTE": value = Convert.ToByte(filter.Split('=').Last()); break;
                                    case "GUID": value = new Guid(filter.Split('=').Last()); break;
                                    default: break;
                                }

                                classObject.SetColumnValue(filter.Split('=').First(), value);
                            }

                            // Each entity matched by the prototype is uploaded on its own.
                            foreach (var item1 in ((IEnumerable<object>)method.Invoke(null, new object[] { classObject })).ToList())
                            {
                                // For type 1006 only, collection properties found on the entity
                                // are emptied on its child items before serialization. A child
                                // collection is cleared when its value is non-null or when the
                                // child's type name plus "List" equals the parent property's name.
                                if (item.IdEtlTipo == 1006)
                                {
                                    var properties = item1.GetType().GetRuntimeProperties().Where(it => it.PropertyType.IsGenericType && typeof(IEnumerable).IsAssignableFrom(it.PropertyType));
                                    foreach (var property in properties)
                                    {
                                        if (item1.GetPropertyValue(property.Name) == null)
                                            continue;

                                        IEnumerable<object> list = item1.GetPropertyValue(property.Name) as IEnumerable<object>;
                                        if (list == null)
                                            continue;

                                        foreach (var obj in list)
                                        {
                                            foreach (var prop in properties)
                                            {
                                                if (obj.GetPropertyValue(prop.Name) == null && obj.GetType().Name + "List" != property.Name)
                                                    continue;

                                                ClearDuplicateItens(prop.Name, obj);
                                            }
                                        }
                                    }
                                }

                                // Set before serializing; the JSON then has every ObjectModified
                                // flag turned to true.
                                item1.SetPropertyValue("IgnoreAssociations", true);
                                UploadInfo upload = new UploadInfo
                                {
                                    EntityType = className,
                                    EntityJson = item1.AsJson().Replace("\"ObjectModified\":false", "\"ObjectModified\":true"),
                                    DateHourSent = k.DataHoraEnvio
                                };
                                var result = client.Upload(upload);
                                // A rejected upload ends the whole method with true, so later keys
                                // and types wait for the next run. Only the first rejection after
                                // a success is reported.
                                if (!result.Resultado)
                                {
                                    if (!this._Error)
                                    {
                                        string log = string.Format("Não foi possível efetuar o upload dos dados devido ao seguinte erro:\r\n{0}", string.Join("\r\n", result.MensagemErro));
                                        OnException(this, new Exception(log));
                                        SaveServiceError(GetType().Name, "SendToMasterTerminal", log, false, false, true);
                                        this._Error = true;
                                    }

                                    return true;
                                }

                                // After a success, every queued row of this type with the same
                                // table and filter is stamped with the current time and flagged as
                                // delivered to the master. This runs once per uploaded entity.
                                foreach (var repData in baseDataToUpload.Where(it => it.Tabela == k.Tabela && it.Filtro == k.Filtro).ToList())
                                {
                                    repData.DataHoraEnvio = DateTime.Now;
                                    repData.IndicaEnviadoMaster = true;
                                    repData.SaveSingle();
                                }

                                WriteMonitor("Envio", String.Format("{0}: {1}-{2}", className, key.Count(), iProg++));
                                this._Error = false;
                            }
                        }
                    }
                }

                OnLog(this, reports.ToString());
            }
            catch (Exception ex)
            {
                this._LastMessage = ex.GetCompleteExceptionMessage();
                string log = String.Format("Não foi possível efetuar o upload dos dados devido ao seguinte erro:\r\n{0}", this._LastMessage);
                SaveServiceError(GetType().Name, "SendToMasterTerminal", log, true, false, true);
                OnException(this, new Exception(log));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends through the reflected service instance. Its settings are copied from
        /// OmniConfiguration on every call, so configuration changes apply to the next run.
        /// </summary>
        void SendToOmni()
        {
            WriteMonitor("EndSendToOmni", null);
            WriteMonitor("IniSendToOmni", true);

            // The flag is true only when UploadType is 2.
            this._AppDomainService.SetPropertyValue("UtilizaEnsemble", OmniConfiguration.UploadType == 2);
            this._AppDomainService.SetPropertyValue("ApplicationId", OmniConfiguration.UxAppId);
            this._AppDomainService.SetPropertyValue("CodigoClienteEnsemble", OmniConfiguration.EnsembleCustomerCode);
            this._AppDomainService.SetPropertyValue("ClienteEnsemble", OmniConfiguration.EnsembleCustomerName);
            this._AppDomainService.SetPropertyValue("UrlUploadEnsemble", OmniConfiguration.EnsembleUrl);
            this._AppDomainService.SetPropertyValue("MainHost", OmniConfiguration.UploadHost);
            this._AppDomainService.SetPropertyValue("MainPort", OmniConfiguration.UploadPort.ToString());
            this._AppDomainService.SetPropertyValue("MainUser", OmniConfiguration.UxUserName);
            this._AppDomainService.SetPropertyValue("MainPwd", OmniConfiguration.UxPassword);
            try
            {
                // Arguments are the source and master prefixes, the literal 3, the store id as
                // text and the store name read at start.
                this._AppDomainServiceType.GetMethod("Upload").Invoke(this._AppDomainService, new object[] { OmniConfiguration.UploadSourcePrefix, OmniConfiguration.UploadMasterPrefix, 3, OmniConfiguration.StoreId.ToString(), this._StoreName });
                WriteMonitor("EndSendToOmni", true);
            }
            catch (ReflectionTypeLoadException rtle)
            {
                WriteMonitor("EndSendToOmni", false);
                // Each loader exception whose message differs from the last one reported is saved
                // and raised. _LastMessage moves forward with each one, so only consecutive
                // repeats are collapsed.
                foreach (Exception el in rtle.LoaderExceptions.Where(it => it.GetCompleteExceptionMessage() != this._LastMessage))
                {
                    this._LastMessage = el.GetCompleteExceptionMessage();
                    string log = String.Format("Não foi possível efetuar o upload dos dados devido ao seguinte erro:\r\n{0}", this._LastMessage);
                    SaveServiceError(GetType().Name, "SendToOmni", log, true, false, true);
                    OnException(this, new Exception(log));
                }
            }
            catch (Exception ex)
            {
                WriteMonitor("EndSendToOmni", false);
                // The same error raised on consecutive runs is reported only once; the monitor
                // still records the failure each time.
                if (this._LastMessage != ex.GetCompleteExceptionMessage())
                {
                    this._LastMessage = ex.GetCompleteExceptionMessage();
                    string log = String.Format("Não foi possível efetuar o upload dos dados devido ao seguinte erro:\r\n{0}", this._LastMessage);
                    SaveServiceError(GetType().Name, "SendToOmni", log, true, false, true);
                    OnException(this, new Exception(log));
                }
            }
        }

        /// <summary>
        /// Empties a collection property on obj by calling its Clear method through reflection. It
        /// returns false only when the value is null, and true even when the value has no Clear
        /// method. The only caller ignores the result.
        /// </summary>
        private bool ClearDuplicateItens(string property, object obj)
        {
            if (obj.GetPropertyValue(property) == null)
                return false;

            MethodInfo method = obj.GetPropertyValue(property).GetType().GetMethod("Clear");
            if (method != null)
                method.Invoke(obj.GetPropertyValue(property), null);

            return true;
        }
    }
}
