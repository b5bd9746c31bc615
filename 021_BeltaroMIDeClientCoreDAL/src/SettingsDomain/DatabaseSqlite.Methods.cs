/*
 * Holds the SQLite steps that run outside a transaction, along with the update and backup paths
 * built on them. AtualizaDataBase first switches the journal to WAL and runs VACUUM, both of which
 * SQLite refuses inside a transaction. It then applies the update scripts in one transaction,
 * logging version info around them when any script exists. Failures of the first two steps are
 * logged and swallowed, and a malformed-image error from VACUUM leaves a dated marker file in the
 * machine's log folder. BackupAntesAtualizacao copies the database file to a timestamped name.
 */
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.DAL.SettingsDomain;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using static Beltaro.MIDe.Client.Core.Tools.IO.PathExtensions;

namespace Beltaro.MIDe.Client.Core.DAL.SettingsDomain
{
    public partial class DatabaseSqlite
    {
        private void ExecuteJournalModeCommand()
        {
            try
            {
                Log.GravaLog("XXXX", _this + ".journal_mode", " Executando", true);
                // WAL mode is stored in the database file, so each later update simply sets it
                // again.
                _db.Database.ExecuteSqlRaw("PRAGMA journal_mode=WAL");
            }
            catch (Exception ex)
            {
                Log.GravaLog("XXXX", _this + ".journal_mode", " Erro" + ex.ToString(), true);
            }

        }
        private void ExecuteVacuumCommand()
        {
            try
            {
                Log.GravaLog("XXXX", _this + ".Vacuum", " Executando", true);
                _db.Database.ExecuteSqlRaw("VACUUM");
            }
            catch (Exception ex)
            {

                Log.GravaLog("XXXX", _this + ".Vacuum", " Erro" + ex.ToString(), true);
                if (ex.ToString().Contains("The database disk image is malformed"))
                {
                    // The file name carries today's year, month and day, with month and day padded
                    // to two digits, so March becomes 03.
                    string fileName = "BD_CORROMPIDO" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') +
                                      DateTime.Today.Day.ToString().PadLeft(2, '0') + ".TXT";
                    File.WriteAllText(CombineOSPlatform(AppDirectories.Log, Environment.MachineName, fileName), "Banco");
                }
            }
            Log.GravaLog("XXXX", _this + ".Vacuum", " Finalizado", true);

        }
        /// <summary>
        /// Atualizar banco de dados 
        /// </summary>
        /// <returns></returns>
        public override bool AtualizaDataBase()
        {
            #region Manually is necessary because
            //The action 'PRAGMA journal_mode=WAL' can't be executed in a transaction
            #endregion
            ExecuteJournalModeCommand();
            ExecuteVacuumCommand();

            IList<string> scriptList = this.GetScriptDatabaseUpdate();
            bool bLog = scriptList.Count > 0;
            #region Comando sql deve ser executado em transacao
            // Any failure in the loop rolls back and returns false without throwing. Failures from
            // the journal and vacuum steps never stop the update because they are swallowed.
            _db.Database.BeginTransaction();

            if (bLog)
            {
                VersionInfo.LogVersion("Informações da versão antes da atualização:", this._db);
            }

            #endregion
            foreach (var stringSql in scriptList)
            {
                try
                {
                    Log.GravaLog("XXXX", _this + ".AtualizaDataBase", " SQL=" + stringSql, true);
                    _db.Database.ExecuteSqlRaw(stringSql);
                }
                catch (Exception ex)
                {
                    Log.GravaLog("XXXX", _this + ".AtualizaDataBase", "Erro: " + ex.ToString() + " SQL=" + stringSql, true);
                    _db.Database.RollbackTransaction();
                    return false;
                }
            }
            #region Comando sql deve ser executado em transacao
            if (_db.Database.CurrentTransaction != null)
            //estava ocorrendo um erro por nao haver nenhum comando para atualizar e a transacao nao existir
            {
                _db.Database.CommitTransaction();
            }

            if (bLog)
            {
                VersionInfo.LogVersion("Informações da versão após atualização:", this._db);
            }

            #endregion
            return true;
        }

        /// <summary>
        /// Faz o backup do banco de dados 
        /// </summary>
        public override void BackupAntesAtualizacao(bool bRemove, bool GeraArquivoNome = false)
        {

            var pasta = AppDirectories.DataBase;

            if (!Directory.Exists(pasta))
            {
                Directory.CreateDirectory(pasta);
            }

            var nomeArqORG = "ClientDB.sqlite";

            // The timestamp goes down to the second, and File.Copy overwrites, so two backups
            // taken in the same second leave only the later copy.
            var nomeDataHora = "ClientDB_" + DateTime.Now.ToString("yyyyMMddHHmmss");

            // GeraArquivoNome switches the copy's extension from .sqlite to .tst.
            var nomeArq = nomeDataHora + (GeraArquivoNome == false ? ".sqlite" : ".tst");

            File.Copy(CombineOSPlatform(pasta, nomeArqORG), CombineOSPlatform(pasta, nomeArq), true);

            // The timestamped name, without extension, is recorded when removing or when making a
            // .tst copy. ExecGetQuery reads its first line when a corruption marker exists.
            if (bRemove || GeraArquivoNome)
            {
                File.WriteAllText(CombineOSPlatform(pasta, "ARQUIVO_BACKUP.txt"), nomeDataHora);
            }

        }
    }
}
