/*
 * Runs as a scheduled background service that backs up the store database, zips the backup into a
 * timestamped archive, prunes old archives and then runs a purge routine. ServiceStarted sets the
 * polling timeout and a default destination; DoWork is then called repeatedly. DoWork loads the
 * schedule once into a field, re-reads the destination parameter on every call, and acts only at a
 * listed HH:mm minute or when a forced run is pending. Every return in DoWork gives true, so
 * failures are logged and the service keeps running.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Beltaro.OmniPOS.Base.Business;
using static Beltaro.OmniPOS.DatabaseModel;
using Beltaro.OmniPOS.Services.Base;

namespace Beltaro.OmniPOS.Services.Backup
{
    public class BackupManagement : OmniServiceBase
    {
        #region Variables
        /// <summary>
        /// Directory that receives the zip archives; it starts as the database location and is
        /// replaced on each run by BACKUP_BANCO_LOJA_DESTINO whenever that parameter is non-empty.
        /// </summary>
        private string _BackupLocation;
        /// <summary>
        /// Semicolon-separated list of HH:mm times; an empty value means it is not loaded yet. Once
        /// loaded it is never reset, so later parameter changes take effect only in a new instance.
        /// </summary>
        private string _horario_bkp = "";
        #endregion

        #region Overriden Methods
        public override void ServiceStarted()
        {
            this._BackupLocation = OmniConfiguration.DatabaseLocation;
            // Without the database file the parameter is not read and the fixed 30 is used
            // instead.
            if(File.Exists(OmniConfiguration.DatabaseFile))
                this.Timeout = Parameter.GetParameter<int>("TIMEOUT_THREAD_BACKUP_MANAGEMENT", 30, true);
            else
                this.Timeout = 30;
        }
        /// <summary>
        /// Do the main work of a service.
        /// </summary>
        /// <returns>False to stop service execution.</returns>
        public override bool DoWork()
        {
            try
            {
                if (File.Exists(OmniConfiguration.DatabaseFile) && OmniConfiguration.StoreId != 0 &&
                    OmniConfiguration.TerminalId != 0)
                {
                    // Reads the schedule only on the first run that has a database, store and
                    // terminal; the default list fires five times a day.
                    if (_horario_bkp == "")
                    {
                        OpenConnection();
                        _horario_bkp = Parameter.GetParameter<string>("HORARIO_BKP_AUTOMATICO",
                        "10:00;14:00;18:00;20:00;02:00", true);
                    }
                }
                else
                {
                    // Clearing the flag here drops a forced run requested before the database,
                    // store and terminal are set up, rather than keeping it for later.
                    ForceDoWork = false;
                    return true;
                }

                // Entries are compared verbatim with the HH:mm clock string, so "9:00" or entries
                // with spaces never match "09:00".
                var horarios = _horario_bkp.Split(';');

                if (File.Exists(OmniConfiguration.DatabaseFile) && OmniConfiguration.StoreId != 0 && OmniConfiguration.TerminalId != 0)
                {
                    OpenConnection();
                    string bkp_banco_loja = Parameter.GetParameter<string>("BACKUP_BANCO_LOJA_DESTINO");
                    _BackupLocation = string.IsNullOrEmpty(bkp_banco_loja) ? OmniConfiguration.DatabaseLocation : bkp_banco_loja;
                }

                if (!File.Exists(OmniConfiguration.DatabaseFile) || OmniConfiguration.StoreId == 0 || OmniConfiguration.TerminalId == 0)
                    return true;

                // Matching is per minute, so if DoWork runs more than once inside a listed minute,
                // each call backs up again.
                string horaNow = DateTime.Now.ToString("HH:mm");

                // cria o backup se a execução for forçada ou se está no horário de execução do backup
                if (ForceDoWork || horarios.Contains<string>(horaNow))
                {
                    ForceDoWork = false;

                    OpenConnection();

                    string msg = string.Empty;
                    #region CRIA ARQUIVO DE BACKUP
                    try
                    {
                        msg = string.Format("{0:dd/MM/yyyy HH:mm:ss} - Criando do arquivo de backup...", DateTime.Now);
                        this.OnLog(this, msg);
                        Logging.Write(Logging.Event.Information, msg);
                        // The dump is written next to the database file with a .backup suffix; it
                        // is a temporary file that is zipped and then deleted further down.
                        Connection.BackupDatabase(OmniConfiguration.DatabaseFile + ".backup");

                        msg = string.Format("{0:dd/MM/yyyy HH:mm:ss} - Criação do arquivo de backup finalizada com sucesso.", DateTime.Now);
                        this.OnLog(this, msg);
                        Logging.Write(Logging.Event.Information, msg);
                    }
                    catch (Exception ex)
                    {
                        msg = string.Format("{0:dd/MM/yyyy HH:mm:ss} - Falha na criação do arquivo de backup:\r\nErro: {1}", DateTime.Now, ex.Message);
                        this.OnLog(this, msg);
                        Logging.Write(Logging.Event.Error, msg);
                        return true;
                    }
                    #endregion

                    // Errors from BackupDatabase are logged above and end the run; the presence of
                    // the .backup file decides whether the run goes on.
                    if (!File.Exists(OmniConfiguration.DatabaseFile + ".backup"))
                        return true;

                    #region COMPACTA ARQUIVO DE BACKUP
                    if (Directory.Exists(this._BackupLocation))
                    {
                        // The yyyyMMddHHmm stamp makes names sort in time order. Two runs in the
                        // same minute share a name, so the later run deletes and replaces the
                        // earlier archive.
                        var zipFile = string.Format("{0}\\DatabaseAutoBackup{1}.zip", this._BackupLocation, DateTime.Now.ToString("yyyyMMddHHmm"));
                        if (File.Exists(zipFile))
                            File.Delete(zipFile);

                        msg = string.Format("{0:dd/MM/yyyy HH:mm:ss} - Compactando arquivo de backup...", DateTime.Now);
                        this.OnLog(this, msg);
                        Logging.Write(Logging.Event.Information, msg);
                        using (var zip = new ZipFile(zipFile))
                        {
                            zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                            // A value of -1 turns off DotNetZip's parallel deflate, so compression
                            // runs on a single thread.
                            zip.ParallelDeflateThreshold = -1;
                            // An empty directory path puts the dump at the root of the archive,
                            // with no folder.
                            zip.AddFile(OmniConfiguration.DatabaseFile + ".backup", "");
                            zip.Save();
                        }
                        msg = string.Format("{0:dd/MM/yyyy HH:mm:ss} - Compactação do arquivo de backup finalizado com sucesso.", DateTime.Now);
                        this.OnLog(this, msg);
                        Logging.Write(Logging.Event.Information, msg);
                    }
                    else
                    {
                        msg = string.Format("{0:dd/MM/yyyy HH:mm:ss} - Diretório de backup não existe.\r\nParâmetro: {1}\r\nValor: {2}", DateTime.Now, "BACKUP_BANCO_LOJA_DESTINO", this._BackupLocation);
                        this.OnLog(this, msg);
                        Logging.Write(Logging.Event.Information, msg);
                        // Leaving here skips pruning, purge and deletion of the .backup file,
                        // which remains beside the database.
                        return true;
                    }
                    #endregion

                    #region EXCLUI BACKUP ANTERIORES

                    var files = new DirectoryInfo(this._BackupLocation)
                        .GetFiles("DatabaseAutoBackup*.zip")
                        .OrderBy(it => it.Name)
                        .ToList();

                    var cutDate = DateTime.MinValue;
                    List<FileInfo> itemsToBeExcluded = null;
                    int qtdeBkpMax = Parameter.GetParameter<int>("QTDE_ARQUIVOS_BACKUP", 15, true);
                    // cutDate is the creation time of the Nth newest archive. For example, with a
                    // limit of 15 and 20 archives, the 15th newest sets the cut and the 5 older
                    // ones are deleted. With 15 or fewer archives, the cut is the oldest archive,
                    // so nothing is deleted.
                    cutDate = files.OrderByDescending(it => it.CreationTime)
                                   .Take(qtdeBkpMax)
                                   .ToList()
                                   .Last()
                                   .CreationTime;

                    if (cutDate != DateTime.MinValue)
                    {
                        // The comparison is strict, so an archive created at exactly cutDate is
                        // kept.
                        itemsToBeExcluded = files
                            .Where(it => it.CreationTime < cutDate)
                            .ToList();
                    }
                    if (itemsToBeExcluded != null && itemsToBeExcluded.Count > 0)
                    {
                        foreach (var fileToDel in itemsToBeExcluded)
                        {
                            fileToDel.Delete();
                        }
                    }

                    #endregion

                    // The dump is removed only after the zip has been saved and old archives have
                    // been pruned.
                    if (File.Exists(OmniConfiguration.DatabaseFile + ".backup"))
                        File.Delete(OmniConfiguration.DatabaseFile + ".backup");

                    msg = string.Format("{0:dd/MM/yyyy HH:mm:ss} - Executando rotina de expurgo...", DateTime.Now);
                    this.OnLog(this, msg);
                    Logging.Write(Logging.Event.Information, msg);

                    // The purge runs only after a zip was saved. A failed result is logged as a
                    // warning, and the completion message below is still written.
                    var resultadoExpurgo = UpdateDatabase.ExecutaExpurgo();

                    if (!resultadoExpurgo.Resultado)
                    {
                        msg = string.Format("{0:dd/MM/yyyy HH:mm:ss} - A rotina de expurgo retornou a seguinte mensagem: {1}", DateTime.Now, resultadoExpurgo.Mensagem);
                        this.OnLog(this, msg);
                        Logging.Write(Logging.Event.Warning, msg);
                    }

                    msg = string.Format("{0:dd/MM/yyyy HH:mm:ss} - Rotina de expurgo do banco finalizado com sucesso.", DateTime.Now);
                    this.OnLog(this, msg);
                    Logging.Write(Logging.Event.Information, msg);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any unhandled exception, such as one from zipping or deleting files, ends up
                // here. It is logged and the run returns true, so a .backup file left by the
                // failure stays until a later successful run.
                var msg = string.Format("{0:dd/MM/yyyy HH:mm:ss} - Falha ao processar a rotina BackupManagement:\r\nErro: {1}", DateTime.Now, ex.Message);
                this.OnLog(this, msg);
                Logging.Write(Logging.Event.Error, msg);
                return true;
            }
        }
        #endregion
    }
}
