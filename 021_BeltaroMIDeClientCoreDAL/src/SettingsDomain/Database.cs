/*
 * Produces the ordered lists of SQL statements that create or upgrade the client's local settings
 * database, for either SQL Server or SQLite. GetScriptDatabaseUpdate compares the stored database
 * version with the application version, takes a backup, then appends every versioned step whose
 * gate passes, in ascending order, and ends with a version stamp. GetScriptsDatabaseDefault writes
 * the current base schema and then calls every step without gates. Dialect keywords come from a
 * reserved-word object chosen in the constructor. Several steps run statements or probe the live
 * schema through the Entity Framework Core connection while the list is still being built.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System.Linq;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System.Data;
using System.Runtime.InteropServices;
using Beltaro.MIDe.Client.Core.Tools.IO;

namespace Beltaro.MIDe.Client.Core.DAL.SettingsDomain
{
    /// <summary>
    /// Abstract base for the concrete database classes: subclasses implement execution, backup and
    /// creation, while this class owns script generation. The constructor and several steps compare
    /// GetType() with DatabaseSqlServer exactly. Only an instance of that exact runtime type gets
    /// SQL Server fragments and probes; every other subclass, including one derived from
    /// DatabaseSqlServer, is treated as SQLite.
    /// </summary>
    public abstract class Database : IDatabaseClient
    {
        /// <summary>
        /// Stores the context and fixes the dialect for the life of the instance. The reserved-word
        /// set and the today literal are both computed here, once, before any script builder can
        /// run, so the builders can rely on both being set.
        /// </summary>
        protected Database(ClientCoreDBContext db)
        {
            _db = db;

            // Exact type comparison, not an is-check: only a runtime type of DatabaseSqlServer
            // gets ReservedWordSqlServer, and everything else falls to the SQLite set.
            if (this.GetType() == typeof(DatabaseSqlServer))
                reservedWord = new ReservedWordSqlServer();
            else
                reservedWord = new ReservedWordSqlite();

            // Runs once at construction, so dateTodayFormat holds the calendar day on which this
            // object was created. An instance kept alive past midnight keeps writing that earlier
            // day into every script that uses the field.
            this.FormatCurrentDateDatabaseType();
        }

        /// <summary>
        /// Supplies the dialect fragments that the builders splice into otherwise shared SQL text:
        /// AddColumn, AutoIncrement, NtextType, ByteType, BooleanType, Int64Type, NumericType and
        /// VarbinaryType. RenameTo, CreateTableBySelect and the IdentityInsertOn/Off templates are
        /// composite format strings filled through string.Format with table and column names.
        /// </summary>
        private readonly IReservedWord reservedWord;
        /// <summary>
        /// Entity Framework Core context. Its underlying DbConnection is used directly by the
        /// column-existence probes, and derived classes reach it through this protected field.
        /// </summary>
        protected readonly ClientCoreDBContext _db;
        /// <summary>
        /// Dialect-specific SQL expression for today's date, spliced as the right-hand side of
        /// UPDATE ... SET column = {dateTodayFormat}. It is empty only until the constructor fills
        /// it.
        /// </summary>
        private string dateTodayFormat = string.Empty;
        public abstract bool AtualizaDataBase();
        /// <summary>
        /// GetScriptDatabaseUpdate calls this with Remove false, before it generates or runs any
        /// upgrade statement. The optional file-name flag is left at its default there.
        /// </summary>
        public abstract void BackupAntesAtualizacao(bool Remove, bool GeraArquivoNome = false);
        /// <summary>
        /// Runs a query and hands back its result as a string. GetScriptDatabaseUpdate and
        /// Scripts_1_0_21_12 append that string to the list as a statement, so every query passed
        /// here selects SQL text.
        /// </summary>
        public abstract string ExecGetQuery(string query, string sThread = "");
        public abstract void ExecGetQueryBDCorrompido(ref string sTabela, string sThread);
        /// <summary>
        /// Runs a statement at once instead of queuing it. The builders use it to prepare the
        /// temporary vars table before they ask ExecGetQuery for the chosen statement.
        /// </summary>
        public abstract int ExecNonQuery(string sql, string sThread = "");
        public abstract void ExecutaVacum();
        public abstract void GerarDataBase();
        public abstract bool VerificaSeExisteBancoDeDados();

        /// <summary>
        /// Builds the today literal once. For SQL Server it wraps the date in convert(date,
        /// '&lt;yyyy-MM-dd&gt;', 121), and the explicit style 121 makes the parse independent of
        /// the session's date settings. For SQLite it is the bare quoted yyyy-MM-dd text, which
        /// SQLite stores as text in a datetime column.
        /// </summary>
        private void FormatCurrentDateDatabaseType()
        {
            if (this.GetType() == typeof(DatabaseSqlServer))
                dateTodayFormat = string.Format("convert(date, '{0:yyyy-MM-dd}', 121)", DateTime.Today);
            else
                dateTodayFormat = string.Format("'{0:yyyy-MM-dd}'", DateTime.Today);
        }

        /// <summary>
        /// Closes the context's connection only when its state is Open and leaves any other state
        /// alone. It is the counterpart of OpenDbConnection and of the probes, which open the
        /// connection when it is closed but never close it.
        /// </summary>
        public void CloseDbConnection()
        {
            if (_db.Database.GetDbConnection().State == ConnectionState.Open)
                _db.Database.CloseConnection();
        }

        /// <summary>
        /// Returns the upgrade list for an existing database. Equal versions return an empty list.
        /// Otherwise both versions are logged, and a database newer than the application also
        /// returns an empty list, without a backup. Otherwise a backup is taken, each versioned
        /// step whose gate passes appends its statements in ascending order, and the version stamp
        /// plus two follow-up statements close the list. Some steps also run statements or probes
        /// immediately while the list is built.
        /// </summary>
        public IList<string> GetScriptDatabaseUpdate()
        {
            // An empty list tells the caller that nothing should run; both early returns hand it
            // back unchanged.
            IList<string> lScripts = new List<string>();

            // The database and the application carry the same version, so there is nothing to
            // upgrade: no log entry, backup or probe happens.
            if (VersionInfo.AppAndDbVersionAreSame())
                return lScripts;

            // Logs the stored version and the target version before any check that could stop the
            // upgrade, so both values are recorded even when the next check rejects the database.
            Log.GravaLog("XXXX", "DAL.Database.GetScriptDatabaseUpdate", $"Versão Atual: {VersionInfo.ClientInDatabaseVersion} | Versão Nova : {VersionInfo.ClientApplicationVersion}", true);

            // A database stamped with a newer version than the running application is left
            // untouched. The mismatch is logged and an empty list is returned, so no downgrade
            // statements are ever produced.
            if (VersionInfo.DatabaseIsGreaterThanApp())
            {
                VersionInfo.LogVersion("Versão da aplicação é incompatível com a versão do banco de dados existente!");
                return lScripts;
            }

            // The backup comes before the first immediate ExecNonQuery below. The copy therefore
            // shows the database before this method changes anything, including the temporary vars
            // table work.
            BackupAntesAtualizacao(false);

            // The oldest upgrade block, written inline rather than as a ScriptsXxx method. At run
            // time it checks whether configuracoes still lacks the versao column by searching the
            // table's stored CREATE text, and emits ALTER statements only in that case. The rest
            // of the block always rebuilds autenticacao, drops enderemit and adds address and tax
            // columns to emit.
            if (VersionInfo.DatabaseVersionIsLessThan("1.0.2"))
            {
                ExecNonQuery($"drop table vars;");

                // Creates a one-row scratch table for a 'criar' flag, which the next insert sets
                // to 'false'. The table is temporary, so it belongs to the current connection, and
                // the update and query that follow read it there.
                ExecNonQuery($"create temporary table vars (name {reservedWord.NtextType}, value something);");
                ExecNonQuery("insert into vars (name, value) values ('criar', 'false');");
                // Sets the flag to 'true' when no sqlite_master entry for configuracoes has SQL
                // text containing versao. Example: a stored definition without versao gives
                // count() 0, so criar becomes 'true'; one that includes it gives 1 and criar stays
                // 'false'. sqlite_master is SQLite's schema catalogue, so this probe is written in
                // SQLite form.
                ExecNonQuery(@"update vars set value =
                                        (
                                            select case when 0 =
                                                             (select count()
                                                                from sqlite_master
                                                               where tbl_name = 'configuracoes'
                                                                 and sql like '%versao%'
                                                             )
                                                        then 'true'
                                                        else 'false'
                                                    end
                                            as teste
                                        )
                                        where name = 'criar';");

                // Lets the database choose the statement. The query returns either the ALTER TABLE
                // text or the do-nothing SELECT 'VAZIO', and the returned string itself is
                // appended. Quotes inside the generated literal are doubled because the statement
                // is embedded in a SQL string.
                lScripts.Add(ExecGetQuery($@"select case when 'true' =
                                                           (select value
                                                              from vars
                                                             where name = 'criar'
                                                            )
                                                      then 'ALTER TABLE configuracoes {reservedWord.AddColumn} versao varchar(10) null;'
                                                      else 'SELECT ''VAZIO'';'
                                                       end as query;"));

                // Branches on the statement just chosen. If the returned text is the ALTER, the
                // four configuracoes columns that go with versao are queued as well. Example: a
                // database without versao gets five configuracoes ALTERs in total; one that
                // already has it gets only SELECT 'VAZIO' and none of these.
                if (lScripts.Last().Contains("ALTER"))
                {
                    lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} modoOfflineDesabilitado tinyint default 0 NOT NULL;");
                    lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} inativo tinyint DEFAULT 0 NOT NULL;");
                    // The default path carries single quotes directly, unlike the doubled quotes
                    // in the generated 1.0.3 statement, because this text is a statement of its
                    // own and not a literal inside a query. A pathBackup entry in the list is what
                    // lets the 1.0.3 block skip itself later.
                    lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} pathBackup varchar(150) DEFAULT 'C:\Temp\' NOT NULL;");
                    lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} tempoBackup int DEFAULT 1 NOT NULL;");
                }

                // Starts the autenticacao rebuild. The rows go to autenticacao_backup through the
                // dialect's create-by-select template, filled with the new table, the column list,
                // the source table and an empty fourth argument. The table is then dropped,
                // recreated and refilled from the backup.
                lScripts.Add(string.Format(reservedWord.CreateTableBySelect, "autenticacao_backup", "*", "autenticacao", ""));
                lScripts.Add($@"drop table autenticacao;");
                // The new table must be created after the drop and before the copy-back. The
                // appended statements run in the order they are appended.
                lScripts.Add($@"CREATE TABLE autenticacao ( Id_autenticacao INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, UserName varchar(60) NULL, Password varchar(200) NULL, applicationId varchar(60) NULL,
                                Proxy_Utiliza tinyint NOT NULL, Proxy_Servidor varchar(100) NULL, Proxy_Porta INTEGER NULL, Proxy_Dominio_Usuario varchar(100) NULL, Proxy_Senha_Usuario varchar(100) NULL,
                                Proxy_Usuario varchar(100) NULL);");
                // The copy-back does not list Id_autenticacao, so the recreated auto-increment
                // column generates the ids instead of taking the old values.
                lScripts.Add(@"INSERT INTO autenticacao (UserName, Password, applicationId,
                                Proxy_Utiliza, Proxy_Servidor, Proxy_Porta, Proxy_Dominio_Usuario, Proxy_Senha_Usuario,
                                Proxy_Usuario)
                                        SELECT UserName, Password, applicationId,
                                Proxy_Utiliza, Proxy_Servidor, Proxy_Porta, Proxy_Dominio_Usuario, Proxy_Senha_Usuario,
                                Proxy_Usuario
                                          FROM  autenticacao_backup;");
                lScripts.Add($@"drop table autenticacao_backup;");

                // enderemit is dropped and none of its rows are copied. The emit columns added
                // next start as NULL for existing rows.
                lScripts.Add($@"drop table enderemit;");

                // Twelve nullable columns are added to emit one at a time. Because they allow
                // NULL, they need no default and existing emitters simply read NULL.
                lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} xLgr varchar(60) NULL;");
                lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} nro varchar(60) NULL;");
                lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} xCpl varchar(60) NULL;");
                lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} xBairro varchar(60) NULL;");
                lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} xMun varchar(60) NULL;");
                lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} CEP varchar(8) NULL;");
                lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} IE varchar(12) NULL;");
                lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} IM varchar(15) NULL;");
                lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} cRegTrib decimal(1,0) NULL;");
                lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} cRegTribISSQN decimal(1,0) NULL;");
                lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} indRatISSQN varchar(1) NULL;");
                lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} Id_emissorPrincipal INTEGER NULL;");
            }

            // Second run-time probe, for databases that already had versao but may still lack
            // pathBackup. The Any check skips the block when the 1.0.2 branch already queued
            // pathBackup, so the column is never added twice. Example: a database that took the
            // ALTER branch above has pathBackup in the list and skips this; a database that got
            // SELECT 'VAZIO' there reaches the probe.
            if (VersionInfo.DatabaseVersionIsLessThan("1.0.3") && !lScripts.Any(s => s.Contains("pathBackup")))
            {
                // Recreates the scratch table so the flag row starts again at 'false' for this
                // probe.
                ExecNonQuery($"drop table vars;");
                ExecNonQuery($"create temporary table vars (name {reservedWord.NtextType}, value something);");
                ExecNonQuery("insert into vars (name, value) values ('criar', 'false');");
                // Same probe as in the 1.0.2 block, now searching the configuracoes CREATE text
                // for pathBackup; a count() of 0 sets criar to 'true'.
                ExecNonQuery(@"update vars set value =
                                        (
                                            select case when 0 =
                                                             (select count()
                                                                from sqlite_master
                                                               where tbl_name = 'configuracoes'
                                                                 and sql like '%pathBackup%'
                                                             )
                                                        then 'true'
                                                        else 'false'
                                                    end
                                            as teste
                                        )
                                        where name = 'criar';");

                // The chosen text holds two ALTER statements in one string, so a single list entry
                // adds both pathBackup and tempoBackup. The doubled quotes around the path become
                // single quotes once the query returns the literal.
                lScripts.Add(ExecGetQuery($@"select case when 'true' =
                                                           (select value
                                                              from vars
                                                             where name = 'criar'
                                                            )
                                                      then 'ALTER TABLE configuracoes {reservedWord.AddColumn} pathBackup varchar(150) DEFAULT ''C:\Temp\'' NOT NULL;
                                                            ALTER TABLE configuracoes {reservedWord.AddColumn} tempoBackup int DEFAULT 1 NOT NULL;'
                                                      else 'SELECT ''VAZIO'';'
                                                       end as query;"));
            }

            // Creates the json table, adds two configuracoes flags, updates comunicacoes row 1,
            // and then creates and seeds erros_SAT through Scripts_1_0_4. Scripts_1_0_4 has to
            // come before Scripts_1_0_11, because that step copies erros_SAT into a rebuilt table.
            if (VersionInfo.DatabaseVersionIsLessThan("1.0.4"))
            {
                // The same json definition is used by GetScriptsDatabaseDefault, so both paths
                // reach the later json steps with an identical table.
                lScripts.Add($@"CREATE TABLE json (Id_json INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, jsonRecebido varchar(8000) NOT NULL, data datetime NOT NULL,
                                          API varchar(50) NOT NULL, numeroNota varchar(50) NULL, serie varchar(10) NULL, Session int NULL, retornoSAT {reservedWord.NtextType}, status char(1), xmlSAT {reservedWord.NtextType})");
                lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} utilizaSAT tinyint default 0 NOT NULL;");
                lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} LogSAT tinyint default 0 NOT NULL;");
                lScripts.Add($@"update comunicacoes set url = 'http://mideevo.example/' where id_comunicacoes = 1;");
                this.Scripts_1_0_4(lScripts);
            }

            // From here each step lives in its own method behind a single threshold. The gates are
            // in ascending order, so each step sees the columns and tables added by the steps
            // before it. GetScriptsDatabaseDefault calls the same methods in the same order,
            // except Scripts_1_0_21_03 and Scripts_1_0_21_12. A new step therefore normally needs
            // both a gate here and a call there.
            if (VersionInfo.DatabaseVersionIsLessThan("1.0.11"))
                this.Scripts_1_0_11(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.12"))
                this.Scripts_1_0_12(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.13"))
                this.Scripts_1_0_13(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.14"))
                this.Scripts_1_0_14(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.15"))
                this.Scripts_1_0_15(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.16"))
                this.Scripts_1_0_16(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.17"))
                this.Scripts_1_0_17(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.18"))
                this.Scripts_1_0_18(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.19"))
                this.Scripts_1_0_19(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.20"))
                this.Scripts_1_0_20(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.21.00"))
            {
                this.Scripts_1_0_21_00(lScripts);
            }

            // Deletes and blanks rows measured from today. Only the upgrade path reaches this
            // step.
            if (VersionInfo.DatabaseVersionIsLessThan("1.0.21.03"))
                this.Scripts_1_0_21_03(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.21.08"))
                this.Scripts_1_0_21_08(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.21.10"))
                this.Scripts_1_0_21_10(lScripts);

            // Unlike most steps, Scripts_1_0_21_12 runs statements and a query against the
            // database while the list is being built, instead of only appending text.
            if (VersionInfo.DatabaseVersionIsLessThan("1.0.21.12"))
                this.Scripts_1_0_21_12(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.21.20"))
                this.Scripts_1_0_21_20(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.22.00"))
                this.Scripts_1_0_22_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.22.02"))
                this.Scripts_1_0_22_02(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.22.03"))
                this.Scripts_1_0_22_03(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.22.04"))
                this.Scripts_1_0_22_04(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.22.11"))
                this.Scripts_1_0_22_11(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.22.13"))
                this.Scripts_1_0_22_13(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.23.04"))
                this.Scripts_1_0_23_04(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.23.07"))
                this.Scripts_1_0_23_07(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.24.03"))
                this.Scripts_1_0_24_03(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.24.04"))
                this.Scripts_1_0_24_04(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.25.00"))
                this.Scripts_1_0_25_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.25.03"))
                this.Scripts_1_0_25_03(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.26.00"))
                this.Scripts_1_0_26_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.26.05"))
                this.Scripts_1_0_26_05(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.27.00"))
                this.Scripts_1_0_27_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.27.01"))
                this.Scripts_1_0_27_01(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.27.02"))
                this.Scripts_1_0_27_02(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.27.03"))
                this.Scripts_1_0_27_03(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.28.00"))
                this.Scripts_1_0_28_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.28.02"))
                this.Scripts_1_0_28_02(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.29.02"))
                this.Scripts_1_0_29_02(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.29.03"))
                this.Scripts_1_0_29_03(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.29.04"))
                this.Scripts_1_0_29_04(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.29.06"))
                this.Scripts_1_0_29_06(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.29.08"))
                this.Scripts_1_0_29_08(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.29.10"))
                this.Scripts_1_0_29_10(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.30.01"))
                this.Scripts_1_0_30_01(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.30.02"))
                this.Scripts_1_0_30_02(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.30.03"))
                this.Scripts_1_0_30_03(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.30.04"))
                this.Scripts_1_0_30_04(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.31.01"))
                this.Scripts_1_0_31_01(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.32.00"))
                this.Scripts_1_0_32_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.32.02"))
                this.Scripts_1_0_32_02(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.32.04"))
                this.Scripts_1_0_32_04(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.32.05"))
                this.Scripts_1_0_32_05(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.32.11"))
                this.Scripts_1_0_32_11(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.33.00"))
                this.Scripts_1_0_33_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.33.02"))
                this.Scripts_1_0_33_02(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.34.00"))
                this.Scripts_1_0_34_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.34.01"))
                this.Scripts_1_0_34_01(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.34.03"))
                this.Scripts_1_0_34_03(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.36.00"))
                this.Scripts_1_0_36_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.36.01"))
                this.Scripts_1_0_36_01(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.36.02"))
                this.Scripts_1_0_36_02(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.36.05"))
                this.Scripts_1_0_36_05(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.38.04"))
                this.Scripts_1_0_38_04(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.38.05"))
                this.Scripts_1_0_38_05(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.39.00"))
                this.Scripts_1_0_39_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.39.01"))
                this.Scripts_1_0_39_01(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.41.00"))
                this.Scripts_1_0_41_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.41.01"))
                this.Scripts_1_0_41_01(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.41.02"))
                this.Scripts_1_0_41_02(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.41.08"))
                this.Scripts_1_0_41_08(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.43.03"))
                this.Scripts_1_0_43_03(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.44.00"))
                this.Scripts_1_0_44_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.44.01"))
                this.Scripts_1_0_44_01(lScripts);

            if (VersionInfo.AppVersionIsGreaterThan("1.0.44.01") || VersionInfo.AppVersionIsEquals("1.0.44.01"))
                this.Scripts_1_0_44_01_OR_HIGHER(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.45.00"))
                this.Scripts_1_0_45_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.45.01"))
                this.Scripts_1_0_45_01(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.46.01"))
                this.Scripts_1_0_46_01(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.46.02"))
                this.Scripts_1_0_46_02(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.47.01"))
                this.Scripts_1_0_47_01(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.47.04"))
                this.Scripts_1_0_47_04(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.49.00"))
                this.Scripts_1_0_49_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.49.05"))
                this.Scripts_1_0_49_05(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.49.06"))
                this.Scripts_1_0_49_06(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.50.01"))
                this.Scripts_1_0_50_01(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("1.0.53.00"))
                this.Scripts_1_0_53_00(lScripts);
            if (VersionInfo.DatabaseVersionIsLessThan("1.0.54.01"))
                this.Scripts_1_0_54_01(lScripts);
            // The 2.x steps include column-existence probes (Scripts_2_6_02_00, Scripts_2_8_00_00,
            // Scripts_2_8_06_00, Scripts_2_8_10_00, Scripts_2_8_11_00, Scripts_2_10_03_00). These
            // query the live schema through the context connection, so they can run again on a
            // database that already has the column.
            if (VersionInfo.DatabaseVersionIsLessThan("2.0.00.00"))
                this.Scripts_2_0_00_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.1.00.00"))
                this.Scripts_2_1_00_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.2.00.00"))
                this.Scripts_2_2_00_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.3.01.00"))
                this.Scripts_2_3_01_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.4.02.00"))
                this.Scripts_2_4_02_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.6.00.00"))
                this.Scripts_2_6_00_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.6.02.00"))
                this.Scripts_2_6_02_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.6.03.00"))
                this.Scripts_2_6_03_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.8.00.00"))
                this.Scripts_2_8_00_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.8.06.00"))
                this.Scripts_2_8_06_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.8.10.00"))
                this.Scripts_2_8_10_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.8.11.00"))
                this.Scripts_2_8_11_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.9.04.02"))
                this.Scripts_2_9_04_02(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.10.03.00"))
                this.Scripts_2_10_03_00(lScripts);

            if (VersionInfo.DatabaseVersionIsLessThan("2.11.00.00"))
                this.Scripts_2_11_00_00(lScripts);

            // *** Sempre no final!!!!
            lScripts.Add($"update configuracoes set versao = '{VersionInfo.ClientApplicationVersion}';");

            if (VersionInfo.AppVersionIsGreaterThan("1.0.22.11"))
                lScripts.Add("update configuracoes set Data_Ultima_Carga_Status_Sefaz=null;");

            // Also appended on every upgrade once the application is newer than 1.0.24.03.
            // RetornoAutorizacoes rows whose CodStatus is one of the six listed codes and whose
            // situacao is 1 or 5 move to situacao 6. Scripts_1_0_29_08 and Scripts_1_0_29_10 apply
            // the same move for four of these codes and situacao 1 only.
            if (VersionInfo.AppVersionIsGreaterThan("1.0.24.03"))
                lScripts.Add(@"update RetornoAutorizacoes set situacao=6 where CodStatus IN('M0009', 'M0013', 'M0014', 'M0015', 'M0019', 'M0034') AND situacao IN(1, 5);");

            return lScripts;
        }

        /// <summary>
        /// Returns the list for building a database from nothing. It creates the base tables with
        /// their early columns, a seed authentication row and a configuracoes row stamped with the
        /// application version, then runs every versioned step in the upgrade order. There are no
        /// version checks and no backup here. The probing steps still query the live connection
        /// while the list is built, before any of these statements have run.
        /// </summary>
        public IList<string> GetScriptsDatabaseDefault()
        {
            // emit is created with the address and tax columns that the 1.0.2 upgrade adds through
            // ALTER, so a new database matches an upgraded one without running that block.
            IList<string> lScripts = new List<string>()
            {
                $@"CREATE TABLE emit (
                          Id_emit INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL,
                          CNPJ varchar(14) NULL,
                          xFant varchar(60) NULL,
                          xNome varchar(60) NULL,
                          dadosEmissor varchar(8000) NULL,
                          Indica_Usuario_Autenticacao tinyint NOT NULL,
                          Lx_Tipo_Filial tinyint NOT NULL,
                          Indica_Emissor tinyint NOT NULL,
                          xLgr varchar(60) NULL,
                          nro varchar(60) NULL,
                          xCpl varchar(60) NULL,
                          xBairro varchar(60) NULL,
                          xMun varchar(60) NULL,
                          CEP varchar(8) NULL,
                          IE varchar(12) NULL,
                          IM varchar(15) NULL,
                          cRegTrib decimal(1,0) NULL,
                          cRegTribISSQN decimal(1,0) NULL,
                          indRatISSQN varchar(1) NULL,
                          Id_emissorPrincipal INTEGER NULL
                        );"
            };

            // The literal keeps its quotes because it goes straight into the DEFAULT clause below.
            // On Linux the path passes through NormalizeToOSPlatform; every other platform keeps
            // the Windows path as written.
            string pathBackupDefault = "'C:\\Temp'";
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                pathBackupDefault = "'\\tmp'".NormalizeToOSPlatform();

            // configuracoes already has versao, pathBackup, tempoBackup, utilizaSAT and LogSAT,
            // the columns the early upgrade blocks add by ALTER. Its key is a plain INTEGER
            // without the auto-increment fragment, so the single row below supplies Id 1 itself.
            lScripts.Add($@"CREATE TABLE configuracoes (
                          Id_configuracoes INTEGER NOT NULL,
                          chaveSAT varchar(1000) NULL,
                          tipoCertificadoSAT varchar(1000) NULL,
                          cnpjContribuinteSAT varchar(14) NULL,
                          codigoAtivacaoSAT varchar(1000) NULL,
                          cnpjSoftwareSAT varchar(14) NULL,
                          assinaturaSAT varchar(2000) NULL,
                          ufSAT varchar(10) NULL,
                          modoOfflineDesabilitado tinyint default 0 NOT NULL,
                          modoOffline tinyint NOT NULL,
                          versao varchar(10) NULL,
                          inativo tinyint DEFAULT 0 NOT NULL,
                          pathBackup varchar(150) DEFAULT {pathBackupDefault} NOT NULL,
                          tempoBackup int DEFAULT 1 NOT NULL,
                          utilizaSAT tinyint DEFAULT 0 NOT NULL,
                          LogSAT tinyint DEFAULT 0 NOT NULL,
                          PRIMARY KEY (Id_configuracoes)
                        );");
            // The tables from here down are created without the columns that later steps add;
            // Scripts_1_0_11 and the steps after it alter or rebuild them. They must therefore
            // exist before the step calls below.
            lScripts.Add($@"CREATE TABLE autorizacoesPendentes ( Id_autorizacao INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, Id_produto INTEGER NOT NULL, xml varchar(8000) NULL, data datetime NOT NULL,
                          dataLimite datetime NOT NULL, numeroNota varchar(50) NULL, serie varchar(10) NULL, retorno varchar(8000) NULL, Lx_status INTEGER NOT NULL, Id_emit INTEGER NULL )");
            lScripts.Add($@"CREATE TABLE autenticacao ( Id_autenticacao INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, UserName varchar(60) NULL, Password varchar(200) NULL, applicationId varchar(60) NULL,
                          Proxy_Utiliza tinyint NOT NULL, Proxy_Servidor varchar(100) NULL, Proxy_Porta INTEGER NULL, Proxy_Dominio_Usuario varchar(100) NULL, Proxy_Senha_Usuario varchar(100) NULL,
                          Proxy_Usuario varchar(100) NULL )");
            lScripts.Add($"CREATE TABLE comunicacoes ( Id_comunicacoes INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, Sistema varchar(60) NULL, URL varchar(100) NULL )");
            lScripts.Add($@"CREATE TABLE comunicacoesHist ( Id_comunicacoesHist INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, tipoComunicacao varchar(60) NULL, data datetime NOT NULL, dataRetorno datetime NULL,
                          sucesso tinyint NOT NULL, qtdeNotas INTEGER NOT NULL, erro varchar(8000) NULL )");
            lScripts.Add($@"CREATE TABLE contingenciaOffHistSet ( Id_contingenciaOffHistSet INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, xmlVenda varchar(8000) NULL, dataContingencia datetime NOT NULL,
                          dataEnvio datetime NOT NULL, dataLimite datetime NOT NULL, xmlRetorno varchar(8000) NULL )");
            lScripts.Add("CREATE TABLE emissorPrincipal ( Id_emissorPrincipal INTEGER NOT NULL, CNPJ varchar(14) NULL, PRIMARY KEY (Id_emissorPrincipal) )");
            // Seeds the single authentication row with empty credentials and Proxy_Utiliza 0.
            // Proxy_Utiliza is NOT NULL and has no default, so it has to be given here.
            lScripts.Add("insert into autenticacao (username, password, applicationid, Proxy_Utiliza) values ('', '', 'APPLICATION-ID-PLACEHOLDER', 0 )");
            // The only configuracoes row gets Id 1 and a versao equal to the running application
            // version; this is how a new database is stamped. modoOffline is NOT NULL and has no
            // default, so it is set to 0 explicitly.
            lScripts.Add($"insert into configuracoes (Id_configuracoes, chaveSAT, tipoCertificadoSAT, cnpjContribuinteSAT, codigoAtivacaoSAT, cnpjSoftwareSAT, assinaturaSAT, ufSAT, modoOffline, versao, tempoBackup, utilizaSAT, LogSAT) values (1, null,1, '', '123456789', '', null, null, 0, '{VersionInfo.ClientApplicationVersion}', 1, 0, 0)");
            // Created with the same text as in the 1.0.4 upgrade block, so the later json
            // alterations act on identical tables on both paths.
            lScripts.Add($"CREATE TABLE json (Id_json INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, jsonRecebido varchar(8000) NOT NULL, data datetime NOT NULL, API varchar(50) NOT NULL, numeroNota varchar(50) NULL, serie varchar(10) NULL, Session int NULL, retornoSAT {reservedWord.NtextType}, status char(1), xmlSAT {reservedWord.NtextType})");

            // Scripts_1_0_4 creates and seeds erros_SAT. It must come before Scripts_1_0_11, which
            // copies erros_SAT into erros_SATtmp and renames it back.
            this.Scripts_1_0_4(lScripts);
            // Scripts_1_0_11 rebuilds the base tables with nvarchar and NtextType columns, so on
            // this path it reshapes the tables created just above.
            this.Scripts_1_0_11(lScripts);
            this.Scripts_1_0_12(lScripts);
            this.Scripts_1_0_13(lScripts);
            this.Scripts_1_0_14(lScripts);
            this.Scripts_1_0_15(lScripts);
            this.Scripts_1_0_16(lScripts);
            this.Scripts_1_0_17(lScripts);
            this.Scripts_1_0_18(lScripts);
            this.Scripts_1_0_19(lScripts);
            this.Scripts_1_0_20(lScripts);
            this.Scripts_1_0_21_00(lScripts);
            // Scripts_1_0_21_03 is not called on this path: a new database has no old rows to
            // delete or blank.
            this.Scripts_1_0_21_08(lScripts);
            this.Scripts_1_0_21_10(lScripts);
            // Scripts_1_0_21_12 is not called here either. Scripts_1_0_21_10, called above,
            // inserts the local host row unconditionally instead.
            this.Scripts_1_0_21_20(lScripts);
            this.Scripts_1_0_22_00(lScripts);
            this.Scripts_1_0_22_02(lScripts);
            this.Scripts_1_0_22_03(lScripts);
            this.Scripts_1_0_22_04(lScripts);
            this.Scripts_1_0_22_11(lScripts);
            this.Scripts_1_0_22_13(lScripts);
            this.Scripts_1_0_23_04(lScripts);
            this.Scripts_1_0_23_07(lScripts);
            this.Scripts_1_0_24_03(lScripts);
            this.Scripts_1_0_24_04(lScripts);
            this.Scripts_1_0_25_00(lScripts);
            this.Scripts_1_0_25_03(lScripts);
            this.Scripts_1_0_26_00(lScripts);
            this.Scripts_1_0_26_05(lScripts);
            this.Scripts_1_0_27_00(lScripts);
            this.Scripts_1_0_27_01(lScripts);
            this.Scripts_1_0_27_02(lScripts);
            this.Scripts_1_0_27_03(lScripts);
            this.Scripts_1_0_28_00(lScripts);
            this.Scripts_1_0_28_02(lScripts);
            this.Scripts_1_0_29_02(lScripts);
            this.Scripts_1_0_29_03(lScripts);
            this.Scripts_1_0_29_04(lScripts);
            this.Scripts_1_0_29_06(lScripts);
            this.Scripts_1_0_29_08(lScripts);
            this.Scripts_1_0_29_10(lScripts);
            this.Scripts_1_0_30_01(lScripts);
            this.Scripts_1_0_30_02(lScripts);
            this.Scripts_1_0_30_03(lScripts);
            this.Scripts_1_0_30_04(lScripts);
            this.Scripts_1_0_31_01(lScripts);
            this.Scripts_1_0_32_00(lScripts);
            this.Scripts_1_0_32_02(lScripts);
            this.Scripts_1_0_32_04(lScripts);
            this.Scripts_1_0_32_05(lScripts);
            this.Scripts_1_0_32_11(lScripts);
            this.Scripts_1_0_33_00(lScripts);
            this.Scripts_1_0_33_02(lScripts);
            this.Scripts_1_0_34_00(lScripts);
            this.Scripts_1_0_34_01(lScripts);
            this.Scripts_1_0_34_03(lScripts);
            this.Scripts_1_0_36_00(lScripts);
            this.Scripts_1_0_36_01(lScripts);
            this.Scripts_1_0_36_02(lScripts);
            this.Scripts_1_0_36_05(lScripts);
            this.Scripts_1_0_38_04(lScripts);
            this.Scripts_1_0_38_05(lScripts);
            this.Scripts_1_0_39_00(lScripts);
            this.Scripts_1_0_39_01(lScripts);
            this.Scripts_1_0_41_00(lScripts);
            this.Scripts_1_0_41_01(lScripts);
            this.Scripts_1_0_41_02(lScripts);
            this.Scripts_1_0_41_08(lScripts);
            this.Scripts_1_0_43_03(lScripts);
            this.Scripts_1_0_44_00(lScripts);
            this.Scripts_1_0_44_01(lScripts);
            // Called without the application-version gate that the upgrade path uses, so a new
            // database always ends with UtilizaDllMFe set to 1.
            this.Scripts_1_0_44_01_OR_HIGHER(lScripts);
            this.Scripts_1_0_45_00(lScripts);
            this.Scripts_1_0_45_01(lScripts);
            this.Scripts_1_0_46_01(lScripts);
            this.Scripts_1_0_46_02(lScripts);
            this.Scripts_1_0_47_01(lScripts);
            this.Scripts_1_0_47_04(lScripts);
            this.Scripts_1_0_49_00(lScripts);
            this.Scripts_1_0_49_05(lScripts);
            this.Scripts_1_0_49_06(lScripts);
            this.Scripts_1_0_50_01(lScripts);
            this.Scripts_1_0_53_00(lScripts);
            this.Scripts_1_0_54_01(lScripts);
            // Scripts_2_0_00_00 deletes models 2, 7, 8 and 9, which Scripts_1_0_32_00 inserted.
            // Scripts_2_8_00_00 and Scripts_2_8_10_00 put them back, so the final model table
            // depends on all three running in this order.
            this.Scripts_2_0_00_00(lScripts);
            this.Scripts_2_1_00_00(lScripts);
            this.Scripts_2_2_00_00(lScripts);
            this.Scripts_2_3_01_00(lScripts);
            this.Scripts_2_4_02_00(lScripts);
            this.Scripts_2_6_00_00(lScripts);
            this.Scripts_2_6_02_00(lScripts);
            this.Scripts_2_6_03_00(lScripts);
            this.Scripts_2_8_00_00(lScripts);
            this.Scripts_2_8_06_00(lScripts);
            this.Scripts_2_8_10_00(lScripts);
            this.Scripts_2_8_11_00(lScripts);
            this.Scripts_2_9_04_02(lScripts);
            this.Scripts_2_10_03_00(lScripts);
            this.Scripts_2_11_00_00(lScripts);

            return lScripts;
        }

        /// <summary>
        /// Adds two columns to autorizacoesPendentes, then rebuilds nine tables. Each table gets a
        /// tmp twin with nvarchar and NtextType columns, its rows are copied with their ids, all
        /// old tables are dropped, and each tmp table is renamed to the old name. Every drop comes
        /// before every rename, because renaming onto a name still in use is rejected.
        /// </summary>
        private void Scripts_1_0_11(IList<string> lScripts)
        {
            // These two columns are added to the old table first, so the copy into
            // autorizacoesPendentestmp can select them by name.
            lScripts.Add($"ALTER TABLE autorizacoesPendentes {reservedWord.AddColumn} json_canc_inut varchar(8000) NULL;");
            lScripts.Add($"ALTER TABLE autorizacoesPendentes {reservedWord.AddColumn} Evento_XML char(1) NULL;");
            lScripts.Add($@"CREATE TABLE autenticacaotmp (Id_autenticacao INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, UserName nvarchar(60) NULL, Password nvarchar(200) NULL, applicationId nvarchar(60) NULL, Proxy_Utiliza tinyint NOT NULL default 0, Proxy_Servidor nvarchar(100) NULL, Proxy_Porta INTEGER NULL, Proxy_Dominio_Usuario nvarchar(100) NULL, Proxy_Senha_Usuario nvarchar(100) NULL, Proxy_Usuario nvarchar(100) NULL);");
            lScripts.Add($@"CREATE TABLE autorizacoesPendentestmp (Id_autorizacao INTEGER NOT NULL PRIMARY KEY {reservedWord.AutoIncrement}, Id_produto INTEGER NOT NULL, xml {reservedWord.NtextType}, data datetime NOT NULL, dataLimite datetime NOT NULL, numeroNota nvarchar(50), serie nvarchar(10), retorno {reservedWord.NtextType}, Lx_status INTEGER NOT NULL, Id_emit INTEGER, json_canc_inut {reservedWord.NtextType}, Evento_XML CHAR);");
            lScripts.Add($@"CREATE TABLE comunicacoestmp (Id_comunicacoes INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, Sistema nvarchar(60) NULL, URL nvarchar(100) NULL);");
            lScripts.Add($@"CREATE TABLE comunicacoesHisttmp (Id_comunicacoesHist INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, tipoComunicacao nvarchar(60) NULL, data datetime NOT NULL, dataRetorno datetime NULL, sucesso tinyint NOT NULL, qtdeNotas INTEGER NOT NULL, erro {reservedWord.NtextType} NULL);");
            // configuracoestmp and erros_SATtmp declare a plain INTEGER primary key without the
            // auto-increment fragment. That is why their copies below are not wrapped in
            // identity-insert statements.
            lScripts.Add($@"CREATE TABLE configuracoestmp (Id_configuracoes INTEGER NOT NULL PRIMARY KEY, chaveSAT nvarchar(2), tipoCertificadoSAT varchar(3), cnpjContribuinteSAT nvarchar(14), codigoAtivacaoSAT nvarchar(32), cnpjSoftwareSAT nvarchar(14), assinaturaSAT nvarchar(344), ufSAT varchar(2), modoOfflineDesabilitado tinyint NOT NULL DEFAULT 0, modoOffline tinyint NOT NULL, versao nvarchar(10), inativo tinyint NOT NULL DEFAULT 0, pathBackup nvarchar(150) NOT NULL DEFAULT 'C:\Temp\', tempoBackup int NOT NULL DEFAULT 1, utilizaSAT tinyint NOT NULL DEFAULT 0, LogSAT tinyint NOT NULL DEFAULT 0);");
            lScripts.Add($@"CREATE TABLE contingenciaOffHistSettmp (Id_contingenciaOffHistSet INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, xmlVenda {reservedWord.NtextType} NULL, dataContingencia datetime NOT NULL, dataEnvio datetime NOT NULL, dataLimite datetime NOT NULL, xmlRetorno {reservedWord.NtextType} NULL);");
            lScripts.Add($@"CREATE TABLE emittmp (Id_emit INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, CNPJ nvarchar(14) NULL, xFant nvarchar(60) NULL, xNome nvarchar(60) NULL, dadosEmissor {reservedWord.NtextType} NULL, Indica_Usuario_Autenticacao tinyint NOT NULL, Lx_Tipo_Filial tinyint NOT NULL, Indica_Emissor tinyint NOT NULL, xLgr nvarchar(60) NULL, nro nvarchar(60) NULL, xCpl nvarchar(60) NULL, xBairro nvarchar(60) NULL, xMun nvarchar(60) NULL, CEP nvarchar(8) NULL, IE nvarchar(12) NULL, IM nvarchar(15) NULL, cRegTrib decimal(1,0) NULL, cRegTribISSQN decimal(1,0) NULL, indRatISSQN nvarchar(1) NULL, Id_emissorPrincipal INTEGER NULL);");
            lScripts.Add($@"CREATE TABLE erros_SATtmp (codigo_erro INTEGER PRIMARY KEY NOT NULL, tag_xml nVARCHAR(10) NOT NULL, descricao nVARCHAR(300) NOT NULL);");
            lScripts.Add($@"CREATE TABLE jsontmp (Id_json INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, jsonRecebido {reservedWord.NtextType} NOT NULL, data datetime NOT NULL, API nvarchar(50) NOT NULL, numeroNota nvarchar(50) NULL, serie nvarchar(10) NULL, Session int NULL, retornoSAT {reservedWord.NtextType}, status char(1), xmlSAT {reservedWord.NtextType});");

            // Explicit ids are copied into an auto-increment column. When the dialect supplies an
            // identity-insert template, it is formatted with the target table and placed before
            // the INSERT; a blank template adds nothing. Each On is closed by an Off for the same
            // table before the next table's On, since SQL Server allows IDENTITY_INSERT on for
            // only one table per session at a time.
            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "autenticacaotmp"));

            // Column lists are spelled out on both sides, so the copy does not depend on column
            // order in either table.
            lScripts.Add(@"insert into autenticacaotmp (Id_autenticacao, UserName, Password, applicationId, Proxy_Utiliza, Proxy_Servidor, Proxy_Porta, Proxy_Dominio_Usuario, Proxy_Senha_Usuario, Proxy_Usuario) select Id_autenticacao, UserName, Password, applicationId, Proxy_Utiliza, Proxy_Servidor, Proxy_Porta, Proxy_Dominio_Usuario, Proxy_Senha_Usuario, Proxy_Usuario from autenticacao;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "autenticacaotmp"));

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "autorizacoesPendentestmp"));

            lScripts.Add(@"insert into autorizacoesPendentestmp (Id_autorizacao, Id_produto, xml, data, dataLimite, numeroNota, serie, retorno, Lx_status, Id_emit, json_canc_inut, Evento_XML) select Id_autorizacao, Id_produto, xml, data, dataLimite, numeroNota, serie, retorno, Lx_status, Id_emit, json_canc_inut, Evento_XML from autorizacoesPendentes;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "autorizacoesPendentestmp"));

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "comunicacoestmp"));

            lScripts.Add(@"insert into comunicacoestmp (Id_comunicacoes, Sistema, URL) select Id_comunicacoes, Sistema, URL from comunicacoes;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "comunicacoestmp"));

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "comunicacoesHisttmp"));

            lScripts.Add(@"insert into comunicacoesHisttmp (Id_comunicacoesHist, tipoComunicacao, data, dataRetorno, sucesso, qtdeNotas, erro) select Id_comunicacoesHist, tipoComunicacao, data, dataRetorno, sucesso, qtdeNotas, erro from comunicacoesHist;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "comunicacoesHisttmp"));

            // No identity wrapping here: the configuracoes twin has no auto-increment key.
            lScripts.Add(@"insert into configuracoestmp (Id_configuracoes, chaveSAT, tipoCertificadoSAT, cnpjContribuinteSAT, codigoAtivacaoSAT, cnpjSoftwareSAT, assinaturaSAT, ufSAT, modoOfflineDesabilitado, modoOffline, versao, inativo, pathBackup, tempoBackup, utilizaSAT, LogSAT) select Id_configuracoes, chaveSAT, tipoCertificadoSAT, cnpjContribuinteSAT, codigoAtivacaoSAT, cnpjSoftwareSAT, assinaturaSAT, ufSAT, modoOfflineDesabilitado, modoOffline, versao, inativo, pathBackup, tempoBackup, utilizaSAT, LogSAT from configuracoes;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "contingenciaOffHistSettmp"));

            lScripts.Add(@"insert into contingenciaOffHistSettmp (Id_contingenciaOffHistSet, xmlVenda, dataContingencia, dataEnvio, dataLimite, xmlRetorno) select Id_contingenciaOffHistSet, xmlVenda, dataContingencia, dataEnvio, dataLimite, xmlRetorno from contingenciaOffHistSet;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "contingenciaOffHistSettmp"));

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "emittmp"));

            lScripts.Add(@"insert into emittmp (Id_emit, CNPJ, xFant, xNome, dadosEmissor, Indica_Usuario_Autenticacao, Lx_Tipo_Filial, Indica_Emissor, xLgr, nro, xCpl, xBairro, xMun, CEP, IE, IM, cRegTrib, cRegTribISSQN, indRatISSQN, Id_emissorPrincipal) select Id_emit, CNPJ, xFant, xNome, dadosEmissor, Indica_Usuario_Autenticacao, Lx_Tipo_Filial, Indica_Emissor, xLgr, nro, xCpl, xBairro, xMun, CEP, IE, IM, cRegTrib, cRegTribISSQN, indRatISSQN, Id_emissorPrincipal from emit;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "emittmp"));

            // erros_SAT keeps its codes as plain primary keys, so this copy needs no identity
            // wrapping either.
            lScripts.Add(@"insert into erros_SATtmp (codigo_erro, tag_xml, descricao) select codigo_erro, tag_xml, descricao from erros_SAT;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "jsontmp"));

            lScripts.Add(@"insert into jsontmp (Id_json, jsonRecebido, data, API, numeroNota, serie, Session, retornoSAT, status, xmlSAT) select Id_json, jsonRecebido, data, API, numeroNota, serie, Session, retornoSAT, status, xmlSAT from json;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "jsontmp"));

            // The drops are queued after every copy, so each old table is still there for its
            // INSERT ... SELECT.
            lScripts.Add(@"drop table autenticacao;");
            lScripts.Add(@"drop table autorizacoesPendentes;");
            lScripts.Add(@"drop table comunicacoes;");
            lScripts.Add(@"drop table comunicacoesHist;");
            lScripts.Add(@"drop table configuracoes;");
            lScripts.Add(@"drop table contingenciaOffHistSet;");
            lScripts.Add(@"drop table emit;");
            lScripts.Add(@"drop table erros_SAT;");
            lScripts.Add(@"drop table json;");

            // RenameTo is filled with the tmp name first and the final name second. Example: this
            // call yields the dialect's rename of autenticacaotmp to autenticacao.
            lScripts.Add(string.Format(reservedWord.RenameTo, "autenticacaotmp", "autenticacao"));
            lScripts.Add(string.Format(reservedWord.RenameTo, "autorizacoesPendentestmp", "autorizacoesPendentes"));
            lScripts.Add(string.Format(reservedWord.RenameTo, "comunicacoestmp", "comunicacoes"));
            lScripts.Add(string.Format(reservedWord.RenameTo, "comunicacoesHisttmp", "comunicacoesHist"));
            lScripts.Add(string.Format(reservedWord.RenameTo, "configuracoestmp", "configuracoes"));
            lScripts.Add(string.Format(reservedWord.RenameTo, "contingenciaOffHistSettmp", "contingenciaOffHistSet"));
            lScripts.Add(string.Format(reservedWord.RenameTo, "emittmp", "emit"));
            lScripts.Add(string.Format(reservedWord.RenameTo, "erros_SATtmp", "erros_SAT"));
            lScripts.Add(string.Format(reservedWord.RenameTo, "jsontmp", "json"));
        }

        /// <summary>
        /// Adds fabricante to configuracoes, then rebuilds autorizacoesPendentes with the same
        /// definition Scripts_1_0_11 used. All rows are copied with their ids through the
        /// identity-insert wrapper, and the table is renamed back.
        /// </summary>
        private void Scripts_1_0_12(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} fabricante tinyint default 0 NOT NULL;");
            lScripts.Add($@"CREATE TABLE autorizacoesPendentestmp (Id_autorizacao INTEGER NOT NULL PRIMARY KEY {reservedWord.AutoIncrement}, Id_produto INTEGER NOT NULL, xml {reservedWord.NtextType}, data datetime NOT NULL, dataLimite datetime NOT NULL, numeroNota nvarchar(50), serie nvarchar(10), retorno {reservedWord.NtextType}, Lx_status INTEGER NOT NULL, Id_emit INTEGER, json_canc_inut {reservedWord.NtextType}, Evento_XML CHAR);");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "autorizacoesPendentestmp"));

            lScripts.Add($@"insert into autorizacoesPendentestmp (Id_autorizacao, Id_produto, xml, data, dataLimite, numeroNota, serie, retorno, Lx_status, Id_emit, json_canc_inut, Evento_XML) select Id_autorizacao, Id_produto, xml, data, dataLimite, numeroNota, serie, retorno, Lx_status, Id_emit, json_canc_inut, Evento_XML from autorizacoesPendentes;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "autorizacoesPendentestmp"));

            lScripts.Add($@"drop table autorizacoesPendentes;");
            lScripts.Add(string.Format(reservedWord.RenameTo, "autorizacoesPendentestmp", "autorizacoesPendentes"));
        }

        /// <summary>
        /// Rebuilds emit to widen IE from nvarchar(12) to nvarchar(14); every other column matches
        /// Scripts_1_0_11's definition. Rows keep their Id_emit through the identity-insert
        /// wrapper.
        /// </summary>
        private void Scripts_1_0_13(IList<string> lScripts)
        {
            lScripts.Add($@"CREATE TABLE emittmp (Id_emit INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, CNPJ nvarchar(14) NULL, xFant nvarchar(60) NULL, xNome nvarchar(60) NULL, dadosEmissor {reservedWord.NtextType} NULL, Indica_Usuario_Autenticacao tinyint NOT NULL, Lx_Tipo_Filial tinyint NOT NULL, Indica_Emissor tinyint NOT NULL, xLgr nvarchar(60) NULL, nro nvarchar(60) NULL, xCpl nvarchar(60) NULL, xBairro nvarchar(60) NULL, xMun nvarchar(60) NULL, CEP nvarchar(8) NULL, IE nvarchar(14) NULL, IM nvarchar(15) NULL, cRegTrib decimal(1,0) NULL, cRegTribISSQN decimal(1,0) NULL, indRatISSQN nvarchar(1) NULL, Id_emissorPrincipal INTEGER NULL);");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "emittmp"));

            lScripts.Add(@"insert into emittmp (Id_emit, CNPJ, xFant, xNome, dadosEmissor, Indica_Usuario_Autenticacao, Lx_Tipo_Filial, Indica_Emissor, xLgr, nro, xCpl, xBairro, xMun, CEP, IE, IM, cRegTrib, cRegTribISSQN, indRatISSQN, Id_emissorPrincipal) select Id_emit, CNPJ, xFant, xNome, dadosEmissor, Indica_Usuario_Autenticacao, Lx_Tipo_Filial, Indica_Emissor, xLgr, nro, xCpl, xBairro, xMun, CEP, IE, IM, cRegTrib, cRegTribISSQN, indRatISSQN, Id_emissorPrincipal from emit;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "emittmp"));

            lScripts.Add(@"drop table emit;");
            lScripts.Add(string.Format(reservedWord.RenameTo, "emittmp", "emit"));
        }

        /// <summary>
        /// Adds a nullable two-character UF column to emit; existing rows read NULL.
        /// </summary>
        private void Scripts_1_0_14(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE emit {reservedWord.AddColumn} UF VARCHAR(2);");
        }

        /// <summary>
        /// Adds nothing, so the gate that calls it leaves the list unchanged.
        /// </summary>
        private void Scripts_1_0_15(IList<string> lScripts) { }

        /// <summary>
        /// The column has no default, so the UPDATE that follows sets 0 on every existing row. Rows
        /// inserted later read NULL unless the inserting code supplies a value.
        /// </summary>
        private void Scripts_1_0_16(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE autorizacoesPendentes {reservedWord.AddColumn} Consulta_Status tinyint;");
            lScripts.Add($@"UPDATE autorizacoesPendentes SET Consulta_Status=0;");
        }

        /// <summary>
        /// Adds a nullable datetime to emit; existing emitters read NULL.
        /// </summary>
        private void Scripts_1_0_17(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} ValidadeCertificado datetime NULL;");
        }

        /// <summary>
        /// Neither new configuracoes column has a default, so each ALTER is followed by an UPDATE
        /// that sets the value on existing rows. Scripts_1_0_21_12 sets Prazo_Retencao_Logs to 180
        /// again.
        /// </summary>
        private void Scripts_1_0_18(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} Prazo_Retencao_Logs int NULL;");
            lScripts.Add("UPDATE configuracoes SET Prazo_Retencao_Logs=180;");

            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} URL_Autenticacao varchar(200);");
            lScripts.Add(@"UPDATE configuracoes SET URL_Autenticacao='Beltaro-TCS0101-BO-TcsAutorizacao-TcsAutorizacaoDomainService.svc/json/AuthenticateJson';");
        }

        /// <summary>
        /// Adds contingency flags to emit, two json columns and a text column on
        /// autorizacoesPendentes, and resets tempoBackup to 20 on every configuracoes row. It then
        /// creates the administradoras table and seeds it with 34 rows keyed 1 to 34.
        /// </summary>
        private void Scripts_1_0_19(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} Permite_Contingencia tinyint DEFAULT 1 NOT NULL;");
            lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} Permite_CFe_SAT tinyint DEFAULT 0 NOT NULL;");
            lScripts.Add($"ALTER TABLE json {reservedWord.AddColumn} protocolo varchar(50);");
            lScripts.Add($"ALTER TABLE json {reservedWord.AddColumn} nCFe_SAT varchar(10);");
            lScripts.Add($@"UPDATE configuracoes SET tempoBackup=20;");
            lScripts.Add($@"ALTER TABLE autorizacoesPendentes {reservedWord.AddColumn} retorno_SAT {reservedWord.NtextType};");
            // Id_Administradora is a plain INTEGER key with no auto-increment, so the seed rows
            // supply their ids. A literal such as 001 is read as the integer 1.
            lScripts.Add($@"CREATE TABLE administradoras (Id_Administradora INTEGER PRIMARY KEY NOT NULL, CNPJ varchar(14) NULL, Nome varchar(60) NULL);");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(001, '03106213000190', 'Administradora de Cartões Sicredi Ltda.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(002, '03106213000271', 'Administradora de Cartões Sicredi Ltda.(filial RS)');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(003, '60419645000195', 'Banco American Express S/A - AMEX');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(004, '62421979000129', 'BANCO GE - CAPITAL');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(005, '58160789000128', 'BANCO SAFRA S/A');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(006, '07679404000100', 'BANCO TOPÁZIO S/A');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(007, '17351180000159', 'BANCO TRIANGULO S/A');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(008, '04627085000193', 'BIGCARD Adm. de Convenios e Serv.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(009, '01418852000166', 'BOURBON Adm. de Cartões de Crédito');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(010, '03766873000106', 'CABAL Brasil Ltda.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(011, '03722919000187', 'CETELEM Brasil S/A - CFI');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(012, '01027058000191', 'CIELO S/A');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(013, '03529067000106', 'CREDI 21 Participações Ltda.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(014, '71225700000122', 'ECX CARD Adm. e Processadora de Cartões S/A');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(015, '03506307000157', 'Empresa Bras. Tec. Adm. Conv. Hom. Ltda. - EMBRATEC');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(016, '04432048000120', 'EMPÓRIO CARD LTDA');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(017, '07953674000150', 'FREEDDOM e Tecnologia e Serviços S/A');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(018, '03322366000175', 'FUNCIONAL CARD LTDA.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(019, '03012230000169', 'HIPERCARD Banco Multiplo S/A');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(020, '03966317000175', 'MAPA Admin. Conv. e Cartões Ltda.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(021, '00163051000134', 'Novo Pag Adm. e Proc. de Meios Eletrônicos de Pagto. Ltda.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(022, '43180355000112', 'PERNAMBUCANAS Financiadora S/A Crédito, Fin. e Invest.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(023, '00904951000195', 'POLICARD Systems e Serviços Ltda.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(024, '33098658000137', 'PROVAR Negócios de Varejo Ltda.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(025, '01425787000101', 'REDECARD S/A');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(026, '90055609000150', 'RENNER Adm. Cartões de Crédito Ltda.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(027, '03007699000100', 'RP Administração de Convênios Ltda.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(028, '00122327000136', 'SANTINVEST S/A Crédito, Financiamento e Investimentos');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(029, '69034668000156', 'SODEXHO Pass do Brasil Serviços e Comércio S/A');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(030, '60114865000100', 'SOROCRED Meios de Pagamentos Ltda.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(031, '51427102000471', 'Tecnologia Bancária S/A - TECBAN');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(032, '47866934000174', 'TICKET Serviços S/A');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(033, '00604122000197', 'TRIVALE Administração Ltda.');");
            lScripts.Add($@"INSERT INTO Administradoras VALUES(034, '61071387000161', 'Unicard Banco Múltiplo S/A - TRICARD');");
        }

        /// <summary>
        /// Adds a configuracoes timeout with default 0, which NOT NULL fills into existing rows,
        /// and two nullable json columns.
        /// </summary>
        private void Scripts_1_0_20(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} tempoTimeOut int DEFAULT 0 NOT NULL;");
            lScripts.Add($@"ALTER TABLE json {reservedWord.AddColumn} URL_Autorizacao {reservedWord.NtextType};");
            lScripts.Add($@"ALTER TABLE json {reservedWord.AddColumn} chave_Autorizacao varchar(44);");
        }

        /// <summary>
        /// Creates requisicaoSAT and hostComunicacaoSAT, adds queue, timeout, path and packet-size
        /// columns to configuracoes, and adds erro_permite_contingencia to erros_SAT, set to
        /// 'false' on every existing row.
        /// </summary>
        private void Scripts_1_0_21_00(IList<string> lScripts)
        {
            lScripts.Add($@"CREATE TABLE requisicaoSAT (ID_requisicaoSAT INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, chaveNFe varchar(150) NOT NULL, nroSerieSAT varchar(50) NULL, dataHoraRequisicao datetime NOT NULL, valorTotalCFe varchar(30), nroSessao varchar(30));");
            lScripts.Add($@"CREATE TABLE hostComunicacaoSAT (ID_hostComunicacaoSAT INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, prioridade INTEGER NOT NULL, nroSerieSAT varchar(50) NULL, url varchar(50), tempoEstabilizacao INTEGER);");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} ultimaAlteracaoHostSAT datetime NULL;");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} tempoTimeOutSAT INTEGER NULL;");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} maximoFilaSAT INTEGER NULL;");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} PathDanfe varchar(150);");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} PathXML varchar(150);");
            // tamanhopacote starts at 50000 through the NOT NULL default; Scripts_1_0_31_01 later
            // raises every row to 500000.
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} tamanhopacote int default 50000 NOT NULL;");
            lScripts.Add($"ALTER TABLE erros_SAT {reservedWord.AddColumn} erro_permite_contingencia {reservedWord.BooleanType} NULL;");
            // The value is the string 'false' written into the dialect's BooleanType column.
            // Scripts_2_9_04_02 repeats this UPDATE after it inserts new codes.
            lScripts.Add($"UPDATE erros_SAT SET erro_permite_contingencia='false';");
        }

        /// <summary>
        /// Deletes old rows measured from the day the list is built, each cutoff written as a
        /// 'yyyy-MM-dd 00:00:00' literal. comunicacoesHist loses everything before today's
        /// midnight. autorizacoesPendentes loses rows older than yesterday's midnight, but only for
        /// the six listed lx_status values. json loses rows older than four days, plus rows with
        /// NULL or 'E' status older than yesterday.
        /// </summary>
        private void Scripts_1_0_21_03(IList<string> lScripts)
        {
            lScripts.Add($@" DELETE FROM comunicacoesHist WHERE data<'{DateTime.Today.ToString("yyyy-MM-dd")} 00:00:00'");
            lScripts.Add($@" DELETE FROM autorizacoesPendentes WHERE data<'{DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd")} 00:00:00' AND lx_status IN(3, 4, 13, 14, 23, 24)");
            lScripts.Add($@" DELETE FROM json WHERE data<'{DateTime.Today.AddDays(-4).ToString("yyyy-MM-dd")} 00:00:00'");
            lScripts.Add($@" DELETE FROM json WHERE status IS NULL AND data<'{DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd")} 00:00:00'");
            lScripts.Add($@" DELETE FROM json WHERE status='E' AND data<'{DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd")} 00:00:00'");
            // Rebuilds serie from URL_Autorizacao. SUBSTR takes five characters starting at
            // position 30, counting from 1, and the || operator prefixes 'S'. Example: if
            // characters 30 to 34 of the URL are 'abcde', serie becomes 'Sabcde'. Rows with a NULL
            // URL_Autorizacao keep their serie.
            lScripts.Add($@" UPDATE json SET SERIE='S' || SUBSTR(URL_Autorizacao, 30, 5) WHERE URL_Autorizacao IS NOT NULL");
            // For status 'C' rows older than yesterday's midnight, the large SAT and authorisation
            // fields are blanked instead of deleting the rows, so the rows stay but shrink.
            lScripts.Add($@" UPDATE json SET retornoSAT='', xmlSAT='', URL_Autorizacao='', chave_autorizacao='' WHERE data<'{DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd")} 00:00:00' AND status='C'");
        }

        /// <summary>
        /// Creates historicoJson, which repeats the json columns as they stand after Scripts_1_0_20
        /// plus its own key and an Id_json reference. Also creates notaProcessoIncompleto.
        /// </summary>
        private void Scripts_1_0_21_08(IList<string> lScripts)
        {
            lScripts.Add($@"CREATE TABLE historicoJson (ID_historicoJson INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, Id_json INTEGER NOT NULL, jsonRecebido {reservedWord.NtextType} NOT NULL, data datetime NOT NULL, API nvarchar(50) NOT NULL, numeroNota nvarchar(50) NULL, serie nvarchar(10) NULL, Session int NULL, retornoSAT {reservedWord.NtextType}, status char(1), xmlSAT {reservedWord.NtextType}, protocolo varchar(50), nCFe_SAT varchar(10), URL_Autorizacao nvarchar(100), chave_Autorizacao varchar(44))");
            lScripts.Add($@"CREATE TABLE notaProcessoIncompleto (id_nota INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, id_produto INTEGER NOT NULL, data datetime NOT NULL, numeroNota varchar(50) NULL, serie varchar(10) NULL, lx_status_nota INTEGER NOT NULL, id_emit INTEGER NULL, tpAmb INTEGER NULL)");
        }

        /// <summary>
        /// Seeds one hostComunicacaoSAT row with prioridade 0, tempoEstabilizacao 10 and an empty
        /// nroSerieSAT, and adds Ciclo_Threads with default 10.
        /// </summary>
        private void Scripts_1_0_21_10(IList<string> lScripts)
        {
            lScripts.Add($"INSERT INTO hostComunicacaoSAT (url, tempoEstabilizacao, prioridade, nroSerieSAT) VALUES('http://localhost:8089/', 10, 0, '');");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Ciclo_Threads int default 10 NOT NULL;");
        }

        private void Scripts_1_0_21_12(IList<string> lScripts)
        {
            if (VersionInfo.DatabaseVersionIsGreaterThan("1.0.21.10"))
            {
                // The catch rethrows, so a failure in the immediate statements propagates out of
                // GetScriptDatabaseUpdate and no list is returned.
                try
                {
                    // Creates the scratch flag table on the current connection. The UPDATE below
                    // sets criar to 'true' when hostComunicacaoSAT has no rows.
                    ExecNonQuery($"create temporary table vars (name {reservedWord.NtextType}, value something);");
                    ExecNonQuery("insert into vars (name, value) values ('criar', 'false');");
                    // Example: an empty hostComunicacaoSAT gives count() 0, so criar becomes
                    // 'true' and the query below returns the INSERT text; one existing host row
                    // leaves it 'false'.
                    ExecNonQuery(@"update vars set value =
                                            (
                                                select case when 0 =
                                                                 (select count()
                                                                    from hostComunicacaoSAT
                                                                 )
                                                            then 'true'
                                                            else 'false'
                                                        end
                                                as teste
                                            )
                                            where name = 'criar';");
                    // The returned text is either the INSERT, whose inner quotes come back
                    // undoubled, or SELECT 'VAZIO'. Either way it is appended as a statement.
                    lScripts.Add(ExecGetQuery(@"select case when 'true' =
                                                               (select value
                                                                  from vars
                                                                 where name = 'criar'
                                                                )
                                                          then 'INSERT INTO hostComunicacaoSAT (url, tempoEstabilizacao, prioridade, nroSerieSAT) VALUES(''http://localhost:8089/'', 10, 0, '''');'
                                                          else 'SELECT ''VAZIO'';'
                                                           end as query;"));
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            lScripts.Add("UPDATE configuracoes SET PRAZO_RETENCAO_LOGS=180;");
        }

        /// <summary>
        /// Adds Permite_Salvar_XML_Danfe and creates fabricantes_autorizados with five seed rows
        /// whose ids are given explicitly. Id 90 gets Ordem 1, so it comes first in any ordering by
        /// Ordem.
        /// </summary>
        private void Scripts_1_0_21_20(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Permite_Salvar_XML_Danfe int default 1 not null;");
            lScripts.Add($@"CREATE TABLE fabricantes_autorizados (Id_fabricante {reservedWord.ByteType} NOT NULL PRIMARY KEY, Nome_Fabricante varchar(50), Inativo {reservedWord.ByteType}, Ordem {reservedWord.ByteType});");
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(0, 'Dimep', 0, 2);");
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(1, 'Urano', 0, 3);");
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(2, 'Sweda', 0, 4);");
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(3, 'Bematech', 0, 5);");
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(90, 'Desabilitado', 0, 1);");
        }

        /// <summary>
        /// Adds maker id 4 with Ordem 6, after the four makers ordered 2 to 5.
        /// </summary>
        private void Scripts_1_0_22_00(IList<string> lScripts)
        {
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(4, 'Gertec', 0, 6);");
        }

        /// <summary>
        /// The NOT NULL default of 0 fills the new flag into every existing emit row.
        /// </summary>
        private void Scripts_1_0_22_02(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE emit {reservedWord.AddColumn} UtilizaNovaRegraNT tinyint DEFAULT 0 NOT NULL");
        }

        private void Scripts_1_0_22_03(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Ciclo_Thread_Contingencia int default 10 NOT NULL;");
        }

        /// <summary>
        /// Adds three configuracoes columns and two makers. Id 99 is inserted inactive with Ordem
        /// 255, the top of a byte range, so it sorts after every other entry.
        /// </summary>
        private void Scripts_1_0_22_04(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Configuracao_Rede {reservedWord.NtextType} default NULL;");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Executar_Configuracoes_SAT {reservedWord.ByteType} default 0 not null;");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Retorno_Configuracao_SAT {reservedWord.NtextType} default NULL;");
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(99, 'Emulador', 1, 255);");
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(5, 'Elgin', 0, 7);");
        }

        /// <summary>
        /// Creates status_sefaz keyed by a text code and adds a nullable timestamp to
        /// configuracoes. The upgrade path clears that timestamp at the end of every run for
        /// applications newer than 1.0.22.11.
        /// </summary>
        private void Scripts_1_0_22_11(IList<string> lScripts)
        {
            lScripts.Add($@"CREATE TABLE status_sefaz (cod_status_sefaz varchar(10)PRIMARY KEY NOT NULL, descr_status_sefaz varchar(250) NOT NULL, autorizacao varchar(5) NOT NULL, canc_inut varchar(5) NOT NULL, consulta varchar(5) NOT NULL)");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Data_Ultima_Carga_Status_Sefaz datetime default NULL;");
        }

        /// <summary>
        /// The NOT NULL default of 720 fills the new cycle setting into existing configuracoes
        /// rows.
        /// </summary>
        private void Scripts_1_0_22_13(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Ciclo_Thread_Comunica_Central int default 720 NOT NULL;");
        }

        /// <summary>
        /// Adds a nullable email_SAT column to autorizacoesPendentes; existing rows read NULL until
        /// it is written.
        /// </summary>
        private void Scripts_1_0_23_04(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE autorizacoespendentes {reservedWord.AddColumn} email_SAT varchar(100) NULL;");
        }

        /// <summary>
        /// Adds maker id 6 with Ordem 8.
        /// </summary>
        private void Scripts_1_0_23_07(IList<string> lScripts)
        {
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(6, 'Kryptus', 0, 8);");
        }

        /// <summary>
        /// Adds contingency and authentication counters to configuracoes, each NOT NULL with a
        /// default so existing rows are filled. Adds a flag column on autorizacoesPendentes and
        /// creates notassolicitadas and RetornoAutorizacoes, whose note numbers use the dialect's
        /// Int64Type.
        /// </summary>
        private void Scripts_1_0_24_03(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Contingencia_apos_M0020 int default 2 NOT NULL;");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Qtde_Contingencia_Emitida int default 0 NOT NULL;");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Indica_Zalvirel {reservedWord.ByteType} default 0 NOT NULL;");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Iniciar_Contingencia {reservedWord.ByteType} default 0 NOT NULL;");
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Tentativas_Autenticacao {reservedWord.ByteType} default 1 NOT NULL;");
            lScripts.Add($@"CREATE TABLE notassolicitadas (id_nota integer PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, id_produto int NOT NULL, data_solicitacao datetime NOT NULL, data_finalizacao datetime NULL, erro varchar(200) NULL, cnpj varchar(14) NOT NULL, numeroNota {reservedWord.Int64Type} NOT NULL, serie int NOT NULL, chaveNFCe varchar(44) NULL)");
            lScripts.Add($"ALTER TABLE autorizacoesPendentes {reservedWord.AddColumn} Permite_Inutilizar_Contingencia {reservedWord.ByteType} default 0 NOT NULL;");
            lScripts.Add($@"CREATE TABLE RetornoAutorizacoes (id_nota integer PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, id_produto int NOT NULL, data_solicitacao datetime NOT NULL, situacao INT NOT NULL, cnpj varchar(14) NOT NULL, numeroNota {reservedWord.Int64Type} NOT NULL, serie int NOT NULL, xml_enviado {reservedWord.NtextType} NULL, jsonretornoAutorizacao {reservedWord.NtextType} NULL, jsonretornoCancelamento {reservedWord.NtextType} NULL, jsonretornoInutilizacao {reservedWord.NtextType} NULL, jsonretornoConsulta {reservedWord.NtextType} NULL)");
        }

        /// <summary>
        /// Reshapes comunicacoes and notassolicitadas. comunicacoes keeps only rows of the one
        /// retained Sistema; its url is copied aside, and the table is recreated without Sistema
        /// but with inativo, ordem and Em_Uso. Each copied url is inserted back as id 1 with
        /// inativo 0, ordem 0 and Em_Uso 1. notassolicitadas is dropped and recreated with
        /// Tempo_Processamento, and its existing rows are not copied.
        /// </summary>
        private void Scripts_1_0_24_04(IList<string> lScripts)
        {
            //TABELA EMIT
            lScripts.Add($"ALTER TABLE emit {reservedWord.AddColumn} dataAlteracao datetime NULL;");

            //TABELA COMUNICACOES
            lScripts.Add($@"delete from comunicacoes where Sistema <> 'MIDe';");
            // The create-by-select copies only the url column; the fourth template argument is
            // empty, as in every CreateTableBySelect call in this class.
            lScripts.Add(string.Format(reservedWord.CreateTableBySelect, "comunicacoestmp", "url", "comunicacoes", ""));
            lScripts.Add($@"drop table comunicacoes;");
            // The recreated key is a plain INTEGER without auto-increment, which is why the
            // copy-back supplies the id 1 itself.
            lScripts.Add($@"CREATE TABLE comunicacoes ( Id_comunicacoes INTEGER PRIMARY KEY NOT NULL, URL varchar(100) NULL, inativo {reservedWord.ByteType} not null, ordem int NOT NULL, Em_Uso {reservedWord.ByteType} not null);");
            lScripts.Add($@"insert into comunicacoes select 1, url, 0, 0, 1 from comunicacoestmp;");
            lScripts.Add($@"drop table comunicacoestmp;");

            //TABELA NOTAS SOLICITADAS
            lScripts.Add($@"drop table notassolicitadas;");
            // Recreated with a NOT NULL Tempo_Processamento defaulting to an empty string; the
            // table starts empty.
            lScripts.Add($@"CREATE TABLE notassolicitadas (id_nota integer PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, id_produto int NOT NULL, data_solicitacao datetime NOT NULL, data_finalizacao datetime NULL, erro varchar(200) NULL, cnpj varchar(14) NOT NULL, numeroNota {reservedWord.Int64Type} NOT NULL, serie int NOT NULL, chaveNFCe varchar(44) NULL, Tempo_Processamento varchar(20) NOT NULL default '')");

            //TABELA CONFIGURACOES
            lScripts.Add($"ALTER TABLE configuracoes {reservedWord.AddColumn} Agendar_Cancelamento_M0020 int default 1 not null;");

        }

        /// <summary>
        /// Adds Identificacaodigital and writes the value of Util.Valor() into it, as a quoted
        /// literal, on every autenticacao row. The column holds at most 10 characters.
        /// </summary>
        private void Scripts_1_0_25_00(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE autenticacao {reservedWord.AddColumn} Identificacaodigital varchar(10) null;");
            lScripts.Add($"UPDATE autenticacao SET Identificacaodigital='{Util.Valor()}';");
        }

        /// <summary>
        /// Adds Versao_SAT with an empty-string default. Scripts_1_0_32_00 drops it again when it
        /// rebuilds fabricantes_autorizados.
        /// </summary>
        private void Scripts_1_0_25_03(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE fabricantes_autorizados {reservedWord.AddColumn} Versao_SAT varchar(20) default '' not null;");
        }

        /// <summary>
        /// Adds a NOT NULL flag on emit; the default 0 fills existing rows.
        /// </summary>
        private void Scripts_1_0_26_00(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE emit {reservedWord.AddColumn} Central_Contingencia tinyint DEFAULT 0 NOT NULL;");
        }

        /// <summary>
        /// Adds a logo column of the dialect's VarbinaryType to emit and a nullable int to
        /// notaProcessoIncompleto.
        /// </summary>
        private void Scripts_1_0_26_05(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE emit {reservedWord.AddColumn} Logo_Imagem {reservedWord.VarbinaryType};");
            lScripts.Add($"ALTER TABLE notaProcessoIncompleto {reservedWord.AddColumn} Controle_Retorno_PDV int;");
        }

        /// <summary>
        /// Adds URL_Autorizacao to three tables and CodStatus to RetornoAutorizacoes, with an
        /// empty-string default; later situacao rewrites filter on CodStatus. Also adds Indica_PDE
        /// to comunicacoes and maker id 7 with Ordem 9.
        /// </summary>
        private void Scripts_1_0_27_00(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE RetornoAutorizacoes {reservedWord.AddColumn} URL_Autorizacao varchar(100);");
            lScripts.Add($"ALTER TABLE RetornoAutorizacoes {reservedWord.AddColumn} CodStatus varchar(5) DEFAULT '' not null;");
            lScripts.Add($"ALTER TABLE comunicacoes {reservedWord.AddColumn} Indica_PDE int NOT NULL DEFAULT 0;");
            lScripts.Add($"ALTER TABLE notaProcessoIncompleto {reservedWord.AddColumn} URL_Autorizacao varchar(100);");
            lScripts.Add($"ALTER TABLE autorizacoesPendentes {reservedWord.AddColumn} URL_Autorizacao varchar(100);");
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(7, 'Tanca', 0, 9);");
        }

        /// <summary>
        /// Adds CodigoAtivacao to configuracoes; Scripts_1_0_29_06 and Scripts_1_0_30_02 later
        /// clear it to NULL.
        /// </summary>
        private void Scripts_1_0_27_01(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE Configuracoes {reservedWord.AddColumn} CodigoAtivacao varchar(100);");
        }

        private void Scripts_1_0_27_02(IList<string> lScripts)
        {
            // Alterando parametros para o SetDisabledDFe em uma nova tabela -> emit (campo enderEmit)
            lScripts.Add($"ALTER TABLE emit {reservedWord.AddColumn} NFCe int;");
            // The five columns are added without defaults, so the UPDATE below sets the first four
            // to 1 on every emit row and leaves Estado_Utiliza_CFe_SAT NULL.
            lScripts.Add($"ALTER TABLE emit {reservedWord.AddColumn} NFe int;");
            lScripts.Add($"ALTER TABLE emit {reservedWord.AddColumn} CFe int;");
            lScripts.Add($"ALTER TABLE emit {reservedWord.AddColumn} NFe_Entrada int;");
            lScripts.Add($"ALTER TABLE emit {reservedWord.AddColumn} Estado_Utiliza_CFe_SAT int;");

            lScripts.Add($"UPDATE emit SET NFCe=1, NFe=1, CFe=1, NFe_Entrada=1, Estado_Utiliza_CFe_SAT=NULL;");
        }

        /// <summary>
        /// Adds ChavePublica, which Scripts_1_0_29_06 and Scripts_1_0_30_02 clear together with
        /// CodigoAtivacao.
        /// </summary>
        private void Scripts_1_0_27_03(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE Configuracoes {reservedWord.AddColumn} ChavePublica varchar(1024);");
        }

        /// <summary>
        /// Adds versao_layout and sets '0.07' on every maker row. The rebuild in Scripts_1_0_32_00
        /// drops this column again and gives modeloSAT its own Versao_layout.
        /// </summary>
        private void Scripts_1_0_28_00(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE fabricantes_autorizados {reservedWord.AddColumn} versao_layout varchar(6);");
            lScripts.Add($@"UPDATE fabricantes_autorizados SET versao_layout='0.07';");
        }

        /// <summary>
        /// Sets Contingencia_apos_M0020 to 1 on every row, replacing the value 2 that the column's
        /// default gave when Scripts_1_0_24_03 added it.
        /// </summary>
        private void Scripts_1_0_28_02(IList<string> lScripts) { lScripts.Add($@"UPDATE configuracoes SET Contingencia_apos_M0020=1;"); }

        /// <summary>
        /// Adds a NOT NULL flag to emissorPrincipal; the default 0 fills existing rows.
        /// </summary>
        private void Scripts_1_0_29_02(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE emissorPrincipal {reservedWord.AddColumn} Indica_Acesso_Servidor tinyint NOT NULL DEFAULT 0;");
        }


        /// <summary>
        /// Adds two columns to RetornoAutorizacoes; the NOT NULL byte flag defaults to 0 on
        /// existing rows. Both columns are carried through the rebuild in Scripts_1_0_30_04.
        /// </summary>
        private void Scripts_1_0_29_03(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE RetornoAutorizacoes {reservedWord.AddColumn} ConsultaExterna datetime NULL;");
            lScripts.Add($@"ALTER TABLE RetornoAutorizacoes {reservedWord.AddColumn} ConsultaExternaSincronizada {reservedWord.ByteType} default 0 not null;");
        }


        /// <summary>
        /// Adds a nullable timestamp to comunicacoes; Scripts_2_4_02_00 adds it again when it
        /// rebuilds that table.
        /// </summary>
        private void Scripts_1_0_29_04(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE comunicacoes {reservedWord.AddColumn} dataoffline datetime NULL;");
        }

        /// <summary>
        /// Clears CodigoAtivacao and ChavePublica on every configuracoes row.
        /// </summary>
        private void Scripts_1_0_29_06(IList<string> lScripts) { lScripts.Add($@"UPDATE configuracoes SET CodigoAtivacao = NULL, ChavePublica = NULL;"); }

        /// <summary>
        /// Moves RetornoAutorizacoes rows from situacao 1 to 6 when CodStatus is one of four codes.
        /// Scripts_1_0_29_10 issues the same statement; when it runs after this one, no row still
        /// matches.
        /// </summary>
        private void Scripts_1_0_29_08(IList<string> lScripts) { lScripts.Add($@"update RetornoAutorizacoes set situacao=6 where CodStatus IN('M0014', 'M0015', 'M0019', 'M0034') AND situacao=1;"); }

        private void Scripts_1_0_29_10(IList<string> lScripts) { lScripts.Add($@"update RetornoAutorizacoes set situacao=6 where CodStatus IN('M0014', 'M0015', 'M0019', 'M0034') AND situacao=1;"); }
        /// <summary>
        /// Overwrites dataLimite on every autorizacoespendentes row with one fixed literal. Then
        /// adds two nullable int columns to comunicacoes and sets both to 0 on existing rows.
        /// </summary>
        private void Scripts_1_0_30_01(IList<string> lScripts)
        {
            lScripts.Add($"UPDATE autorizacoespendentes SET dataLimite='20160101';");
            lScripts.Add($@"ALTER TABLE comunicacoes {reservedWord.AddColumn} TipoServidor int NULL;");
            lScripts.Add($@"ALTER TABLE comunicacoes {reservedWord.AddColumn} TipoProcessamento int NULL;");
            lScripts.Add($@"UPDATE comunicacoes SET TipoServidor=0, TipoProcessamento=0;");
        }

        /// <summary>
        /// Adds average-time settings to configuracoes, with TempoMaximoAutorizacao using the
        /// dialect's NumericType, and clears CodigoAtivacao and ChavePublica once more.
        /// </summary>
        private void Scripts_1_0_30_02(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE Configuracoes {reservedWord.AddColumn} Ciclo_Thread_Tempo_Medio_Autorizacao int null;");
            lScripts.Add($@"UPDATE configuracoes SET CodigoAtivacao = NULL, ChavePublica = NULL;");
            lScripts.Add($@"ALTER TABLE Configuracoes {reservedWord.AddColumn} TempoMaximoAutorizacao {reservedWord.NumericType} null;");
            lScripts.Add($@"ALTER TABLE Configuracoes {reservedWord.AddColumn} ConsultarTempoMedio tinyint null;");
        }

        /// <summary>
        /// Adds a nullable int column to emit.
        /// </summary>
        private void Scripts_1_0_30_03(IList<string> lScripts) { lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} AssCFe int;"); }

        /// <summary>
        /// Creates RetornoTempoMedio, adds two configuracoes settings, and gives
        /// RetornoAutorizacoes a data_alteracao column. The column is added nullable and filled
        /// with today's literal first, because the rebuild that follows declares it NOT NULL and
        /// copies it; without that UPDATE the copy would try to insert NULLs.
        /// </summary>
        private void Scripts_1_0_30_04(IList<string> lScripts)
        {
            lScripts.Add($@"CREATE TABLE RetornoTempoMedio (id_nota integer PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, id_produto int NOT NULL, data datetime NOT NULL, situacao int NOT NULL, cnpj varchar(14) NOT NULL, numero_nota {reservedWord.Int64Type} NOT NULL, serie int NOT NULL, data_inicio datetime NULL, data_fim datetime NULL)");
            lScripts.Add($@"ALTER TABLE Configuracoes {reservedWord.AddColumn} Ciclo_Thread_Envio_Tempo_Medio int null;");
            lScripts.Add($@"ALTER TABLE Configuracoes {reservedWord.AddColumn} Qtde_Registros_Envio_Tempo_Medio int null;");
            lScripts.Add($@"ALTER TABLE RetornoAutorizacoes {reservedWord.AddColumn} data_alteracao datetime;");
            // Example: on SQL Server this becomes SET data_alteracao=convert(date, '<today>',
            // 121); on SQLite it sets the quoted date text.
            lScripts.Add($@"UPDATE RetornoAutorizacoes SET data_alteracao={dateTodayFormat};");

            // The tmp definition repeats every RetornoAutorizacoes column added up to this step,
            // and the copy below lists them all. A column left out of both would be lost in the
            // rebuild.
            lScripts.Add($@"CREATE TABLE RetornoAutorizacoestmp (id_nota integer PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, id_produto int NOT NULL, data_solicitacao datetime NOT NULL, situacao INT NOT NULL, cnpj varchar(14) NOT NULL, numeroNota {reservedWord.Int64Type} NOT NULL, serie int NOT NULL, xml_enviado {reservedWord.NtextType} NULL, jsonretornoAutorizacao {reservedWord.NtextType} NULL, jsonretornoCancelamento {reservedWord.NtextType} NULL, jsonretornoInutilizacao {reservedWord.NtextType} NULL, jsonretornoConsulta {reservedWord.NtextType} NULL, URL_Autorizacao varchar(100), CodStatus varchar(5) DEFAULT '' not null, ConsultaExterna datetime NULL, ConsultaExternaSincronizada {reservedWord.ByteType} default 0 not null, data_alteracao datetime NOT NULL);");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "RetornoAutorizacoestmp"));

            lScripts.Add($@"insert into RetornoAutorizacoestmp (id_nota, id_produto, data_solicitacao, situacao, cnpj, numeroNota, serie, xml_enviado, jsonretornoAutorizacao, jsonretornoCancelamento, jsonretornoInutilizacao, jsonretornoConsulta, URL_Autorizacao, CodStatus, ConsultaExterna, ConsultaExternaSincronizada, data_alteracao) select id_nota, id_produto, data_solicitacao, situacao, cnpj, numeroNota, serie, xml_enviado, jsonretornoAutorizacao, jsonretornoCancelamento, jsonretornoInutilizacao, jsonretornoConsulta, URL_Autorizacao, CodStatus, ConsultaExterna, ConsultaExternaSincronizada, data_alteracao from RetornoAutorizacoes;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "RetornoAutorizacoestmp"));

            lScripts.Add($@"drop table RetornoAutorizacoes;");
            // The rename comes after the drop, so the old name is free when RetornoAutorizacoestmp
            // takes it.
            lScripts.Add(string.Format(reservedWord.RenameTo, "RetornoAutorizacoestmp", "RetornoAutorizacoes"));
        }

        /// <summary>
        /// Adds maker id 8 with Ordem 10 and raises tamanhopacote to 500000 on every row.
        /// </summary>
        private void Scripts_1_0_31_01(IList<string> lScripts)
        {
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(8, 'Nitere', 0, 10);");
            lScripts.Add($@"UPDATE configuracoes SET tamanhopacote = 500000;");
        }

        /// <summary>
        /// Adds two configuracoes columns and rebuilds fabricantes_autorizados without Versao_SAT
        /// and versao_layout, copying the four kept columns through a tmp table. Then adds maker 9,
        /// creates modeloSAT and seeds models 1 to 14, each pointing to a maker id. Versao_SAT and
        /// Versao_layout move into modeloSAT with defaults '' and '0.06'.
        /// </summary>
        private void Scripts_1_0_32_00(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} SimulaComunicacaoSEFAZ tinyint not null default 0;");
            lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} modeloSAT tinyint default 0 not null;");
            // The tmp copy keeps all six columns, but only the first four go back; Versao_SAT and
            // versao_layout are discarded together with fabricantes_autorizados_tmp.
            lScripts.Add(string.Format(reservedWord.CreateTableBySelect, "fabricantes_autorizados_tmp", "Id_fabricante, Nome_Fabricante, Inativo, Ordem, Versao_SAT, versao_layout", "fabricantes_autorizados", ""));
            lScripts.Add($@"drop table fabricantes_autorizados;");
            lScripts.Add($@"CREATE TABLE fabricantes_autorizados (Id_fabricante {reservedWord.ByteType} NOT NULL PRIMARY KEY, Nome_Fabricante varchar(50), Inativo {reservedWord.ByteType}, Ordem {reservedWord.ByteType});");
            // Positional insert: the select order has to match the column order of the CREATE just
            // above.
            lScripts.Add($@"insert into fabricantes_autorizados select Id_fabricante, Nome_Fabricante, Inativo, Ordem from fabricantes_autorizados_tmp;");
            lScripts.Add($@"drop table fabricantes_autorizados_tmp;");
            lScripts.Add($@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(9, 'Daruma', 0, 11);");
            lScripts.Add($@"CREATE TABLE modeloSAT ( Id_modeloSAT {reservedWord.ByteType} NOT NULL PRIMARY KEY, Id_fabricante {reservedWord.ByteType} NOT NULL, Nome_Modelo varchar(50) NOT NULL, Versao_SAT varchar(20) NOT NULL default '', Versao_layout varchar(6) NOT NULL default '0.06' );");
            // The seed rows name only key, maker and model name, so Versao_SAT and Versao_layout
            // take their defaults. Model 14 points to maker 99, inserted by Scripts_1_0_22_04.
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 1, 0, 'D-SAT' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 2, 2, 'SS1000' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 3, 7, 'TS-1000' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 4, 4, 'GerSat' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 5, 1, 'SAT UR' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 6, 1, 'U-S@T' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 7, 5, 'Linker' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 8, 5, 'LinkerII' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 9, 3, 'RB-1000' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 10, 3, 'RB-2000' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 11, 6, 'EASYS@T' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 12, 8, 'NSAT4200' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 13, 9, 'DS-100i' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 14, 99, 'Emulador' );");
        }
        /// <summary>
        /// Adds a flag to emit, creates requisicaoIntegrador and dadosPagamentoCartao, adds three
        /// integrator path columns to configuracoes, and inserts model 98 with Id_fabricante 98.
        /// </summary>
        private void Scripts_1_0_32_02(IList<string> lScripts)
        {

            lScripts.Add($@"ALTER TABLE emit {reservedWord.AddColumn} Utiliza_Integrador_Sefaz tinyint DEFAULT 0 NOT NULL;");

            lScripts.Add($@"CREATE TABLE requisicaoIntegrador (Id_requisicaoIntegrador INTEGER NOT NULL PRIMARY KEY {reservedWord.AutoIncrement}, Identificador varchar(50) NOT NULL, Cnpj varchar(14), NSU INTEGER, XmlEnvio {reservedWord.NtextType} NOT NULL, XmlRecebido {reservedWord.NtextType}, Metodo varchar(100) NOT NULL, Componente varchar(50) NOT NULL, DataEnvio datetime NOT NULL, DataRecebimento datetime, Etapa int NOT NULL, Status int NOT NULL, SincronizadoMID {reservedWord.ByteType} NOT NULL default 0, ID_Parent INTEGER, Id_json INTEGER);");
            lScripts.Add($@"CREATE TABLE dadosPagamentoCartao (Id_dadosPagamentoCartao INTEGER NOT NULL PRIMARY KEY {reservedWord.AutoIncrement}, Id_requisicaoIntegrador INTEGER NOT NULL, DataRequisicao datetime NOT NULL, CodigoAutorizacao varchar(50), InstituicaoFinanceira varchar(50), CodigoPagamento varchar(50), Tipo varchar(20), ChaveAcessoValidador varchar(50));");
            // IntegradorInput and IntegradorOutput start as NULL; Scripts_1_0_36_01 later fills
            // blank values with default paths.
            lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} IntegradorInput varchar(200);");
            lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} IntegradorOutput varchar(200);");
            // PathIntegrador is dropped again by the configuracoes rebuild in Scripts_1_0_32_05,
            // which copies it into the tmp table but not back.
            lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} PathIntegrador varchar(150);");

            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 98, 98, 'Integrador' );");
        }

        /// <summary>
        /// The subquery is not correlated with the row being updated. It takes the smallest model
        /// id among models whose Id_Fabricante equals any fabricante stored in configuracoes, and
        /// writes that one value to every row. With a single configuracoes row, this is the
        /// smallest model of that row's maker.
        /// </summary>
        private void Scripts_1_0_32_04(IList<string> lScripts)
        {

            // Each configuracoes row gets the lowest model id belonging to its stored fabricante.
            // With fabricante 1 (models 5 and 6), modeloSAT becomes 5. A maker with no models
            // keeps its current value.
            lScripts.Add($@"update configuracoes set ModeloSAT = COALESCE((SELECT MIN(Id_ModeloSAT) AS Id_ModeloSAT FROM ModeloSAT WHERE Id_Fabricante IN(SELECT Fabricante FROM configuracoes)), ModeloSAT);");
        }

        /// <summary>
        /// Adds ChaveAcessoValidador to emit and rebuilds configuracoes. Every column is copied to
        /// configuracoes_tmp, the table is dropped and recreated, the rows are inserted back by
        /// position, Permite_Salvar_XML_Danfe is set to 1, and the tmp table is dropped.
        /// PathIntegrador is copied out but has no column in the new table, so it goes away with
        /// the tmp table.
        /// </summary>
        private void Scripts_1_0_32_05(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE emit {reservedWord.AddColumn} ChaveAcessoValidador varchar(50) NULL;");

            lScripts.Add(string.Format(reservedWord.CreateTableBySelect, "configuracoes_tmp", "Id_configuracoes, chaveSAT, tipoCertificadoSAT, cnpjContribuinteSAT, codigoAtivacaoSAT, cnpjSoftwareSAT, assinaturaSAT, ufSAT, modoOfflineDesabilitado, modoOffline, versao, inativo, pathBackup, tempoBackup, utilizaSAT, LogSAT, fabricante, Prazo_Retencao_Logs, URL_Autenticacao, tempoTimeOut, ultimaAlteracaoHostSAT, tempoTimeOutSAT, maximoFilaSAT, PathDanfe, PathXML, tamanhopacote, Ciclo_Threads, Permite_Salvar_XML_Danfe, Ciclo_Thread_Contingencia, Configuracao_Rede, Executar_Configuracoes_SAT, Retorno_Configuracao_SAT, Data_Ultima_Carga_Status_Sefaz, Ciclo_Thread_Comunica_Central, Contingencia_apos_M0020, Qtde_Contingencia_Emitida, Indica_Zalvirel, Iniciar_Contingencia, Tentativas_Autenticacao, Agendar_Cancelamento_M0020, CodigoAtivacao, ChavePublica, Ciclo_Thread_Tempo_Medio_Autorizacao, TempoMaximoAutorizacao, ConsultarTempoMedio, Ciclo_Thread_Envio_Tempo_Medio, Qtde_Registros_Envio_Tempo_Medio, SimulaComunicacaoSEFAZ, modeloSAT, IntegradorInput, IntegradorOutput, PathIntegrador", "configuracoes", ""));
            lScripts.Add($@"drop table configuracoes;");
            // The new table declares its columns in exactly the order of the select in the next
            // statement, which inserts without a column list; reordering either side would shift
            // values into the wrong columns. Permite_Salvar_XML_Danfe, Agendar_Cancelamento_M0020
            // and modeloSAT are declared here without NOT NULL.
            lScripts.Add($@"CREATE TABLE configuracoes (Id_configuracoes INTEGER NOT NULL PRIMARY KEY, chaveSAT nvarchar(2), tipoCertificadoSAT varchar(3), cnpjContribuinteSAT nvarchar(14), codigoAtivacaoSAT nvarchar(32), cnpjSoftwareSAT nvarchar(14), assinaturaSAT nvarchar(344), ufSAT varchar(2), modoOfflineDesabilitado tinyint NOT NULL DEFAULT 0, modoOffline tinyint NOT NULL, versao nvarchar(10), inativo tinyint NOT NULL DEFAULT 0, pathBackup nvarchar(150) NOT NULL DEFAULT 'C:\Temp\', tempoBackup int NOT NULL DEFAULT 1, utilizaSAT tinyint NOT NULL DEFAULT 0, LogSAT tinyint NOT NULL DEFAULT 0, fabricante tinyint default 0 NOT NULL, Prazo_Retencao_Logs int NULL, URL_Autenticacao varchar(200), tempoTimeOut int DEFAULT 0 NOT NULL, ultimaAlteracaoHostSAT datetime NULL, tempoTimeOutSAT INTEGER NULL, maximoFilaSAT INTEGER NULL, PathDanfe varchar(150), PathXML varchar(150), tamanhopacote int default 50000 NOT NULL, Ciclo_Threads int default 10 NOT NULL, Permite_Salvar_XML_Danfe int default 1, Ciclo_Thread_Contingencia int default 10 NOT NULL, Configuracao_Rede {reservedWord.NtextType} default NULL, Executar_Configuracoes_SAT {reservedWord.ByteType} default 0 NOT NULL, Retorno_Configuracao_SAT {reservedWord.NtextType} default NULL, Data_Ultima_Carga_Status_Sefaz datetime default NULL, Ciclo_Thread_Comunica_Central int default 720 NOT NULL, Contingencia_apos_M0020 int default 2 NOT NULL, Qtde_Contingencia_Emitida int default 0 NOT NULL, Indica_Zalvirel {reservedWord.ByteType} default 0 NOT NULL, Iniciar_Contingencia {reservedWord.ByteType} default 0 NOT NULL, Tentativas_Autenticacao {reservedWord.ByteType} default 1 NOT NULL, Agendar_Cancelamento_M0020 int default 1, CodigoAtivacao varchar(100), ChavePublica varchar(1024), Ciclo_Thread_Tempo_Medio_Autorizacao int null, TempoMaximoAutorizacao {reservedWord.NumericType} null, ConsultarTempoMedio tinyint null, Ciclo_Thread_Envio_Tempo_Medio int null, Qtde_Registros_Envio_Tempo_Medio int null, SimulaComunicacaoSEFAZ tinyint not null default 0, modeloSAT tinyint default 0, IntegradorInput varchar(200), IntegradorOutput varchar(200));");
            lScripts.Add($@"insert into configuracoes select Id_configuracoes, chaveSAT, tipoCertificadoSAT, cnpjContribuinteSAT, codigoAtivacaoSAT, cnpjSoftwareSAT, assinaturaSAT, ufSAT, modoOfflineDesabilitado, modoOffline, versao, inativo, pathBackup, tempoBackup, utilizaSAT, LogSAT, fabricante, Prazo_Retencao_Logs, URL_Autenticacao, tempoTimeOut, ultimaAlteracaoHostSAT, tempoTimeOutSAT, maximoFilaSAT, PathDanfe, PathXML, tamanhopacote, Ciclo_Threads, Permite_Salvar_XML_Danfe, Ciclo_Thread_Contingencia, Configuracao_Rede, Executar_Configuracoes_SAT, Retorno_Configuracao_SAT, Data_Ultima_Carga_Status_Sefaz, Ciclo_Thread_Comunica_Central, Contingencia_apos_M0020, Qtde_Contingencia_Emitida, Indica_Zalvirel, Iniciar_Contingencia, Tentativas_Autenticacao, Agendar_Cancelamento_M0020, CodigoAtivacao, ChavePublica, Ciclo_Thread_Tempo_Medio_Autorizacao, TempoMaximoAutorizacao, ConsultarTempoMedio, Ciclo_Thread_Envio_Tempo_Medio, Qtde_Registros_Envio_Tempo_Medio, SimulaComunicacaoSEFAZ, modeloSAT, IntegradorInput, IntegradorOutput from configuracoes_tmp;");
            // Applied after the copy, so every row ends with Permite_Salvar_XML_Danfe 1 whatever
            // value was copied.
            lScripts.Add($@"update configuracoes set Permite_Salvar_XML_Danfe = 1;");
            lScripts.Add($@"drop table configuracoes_tmp;");
        }

        /// <summary>
        /// The default 0 fills existing rows, and the UPDATE then sets 40 on all of them; only rows
        /// inserted later without a value get 0.
        /// </summary>
        private void Scripts_1_0_32_11(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} tempoTimeOutMFE int DEFAULT 0 NOT NULL;");
            lScripts.Add($@"update configuracoes set tempoTimeOutMFE = 40;");
        }

        /// <summary>
        /// For the two listed APIs, json and historicojson rows whose status or retornoSAT is NULL
        /// get status 'E' and a fixed SAT return text.
        /// </summary>
        private void Scripts_1_0_33_00(IList<string> lScripts)
        {
            lScripts.Add($@"update json set retornoSAT='1|06098||Cupom Rejeidado.||', status='E' WHERE (status IS NULL OR retornoSAT IS NULL) AND API IN('Autoriza_NFCe', 'Cancela_NFCe');");
            lScripts.Add($@"update historicojson set retornoSAT='1|06098||Cupom Rejeitado.||', status='E' WHERE (status IS NULL OR retornoSAT IS NULL) AND API IN('Autoriza_NFCe', 'Cancela_NFCe');");
        }

        /// <summary>
        /// Adds maker 10, inactive, with Ordem 12, and its model 15; Scripts_1_0_34_03 activates
        /// the maker.
        /// </summary>
        private void Scripts_1_0_33_02(IList<string> lScripts)
        {
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(10, 'Epson', 1, 12);");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 15, 10, 'SAT-A10' );");
        }

        /// <summary>
        /// Adds a NOT NULL int counter to configuracoes; the default 0 fills existing rows.
        /// </summary>
        private void Scripts_1_0_34_00(IList<string> lScripts) { lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} QtdeAcessoM0053 int DEFAULT 0 NOT NULL;"); }

        /// <summary>
        /// Adds model 16 for maker 2 and the CNPJ_SH_Homol column, then sets that column for one
        /// model matched by maker 5 and name; every other model keeps NULL.
        /// </summary>
        private void Scripts_1_0_34_01(IList<string> lScripts)
        {
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 16, 2, 'SS-2000W' );");

            lScripts.Add($@"ALTER TABLE modeloSAT {reservedWord.AddColumn} CNPJ_SH_Homol varchar(14) NULL;");

            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_SH_Homol = '16716114000172' WHERE Id_fabricante = 5 AND Nome_Modelo = 'LinkerII';");
        }

        /// <summary>
        /// Activates maker 10 and adds token_autenticacao to comunicacoes. From this step on, many
        /// statements write ADD directly instead of reservedWord.AddColumn, so both dialects get
        /// the same keyword.
        /// </summary>
        private void Scripts_1_0_34_03(IList<string> lScripts)
        {
            lScripts.Add($@"UPDATE fabricantes_autorizados SET Inativo = 0 WHERE Id_fabricante = 10;");

            lScripts.Add($@"ALTER TABLE comunicacoes ADD token_autenticacao varchar(1000) NULL;");
        }

        /// <summary>
        /// Adds UtilizaIntegradorHomol and turns utilizaSAT 2 into utilizaSAT 1 plus the new flag.
        /// The flag UPDATE must run first, while utilizaSAT still reads 2. Example: a row with
        /// utilizaSAT 2 ends with utilizaSAT 1 and UtilizaIntegradorHomol 1; a row with 1 keeps 1
        /// and gets 0 from the default.
        /// </summary>
        private void Scripts_1_0_36_00(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE configuracoes ADD UtilizaIntegradorHomol bit DEFAULT 0 NOT NULL;");
            lScripts.Add($"UPDATE configuracoes SET UtilizaIntegradorHomol = 1 WHERE utilizaSAT = 2;");
            lScripts.Add($"UPDATE configuracoes SET utilizaSAT = 1 WHERE utilizaSAT = 2;");
            // The new bit column on RetornoAutorizacoes defaults to 0 for existing rows.
            lScripts.Add($"ALTER TABLE RetornoAutorizacoes ADD AutorizadaIntegrador bit DEFAULT 0 NOT NULL;");
        }

        /// <summary>
        /// Adds Id_nota to requisicaoIntegrador and fills blank integrator paths. The defaults are
        /// quoted SQL literals. On Linux the relative forms pass through NormalizeToOSPlatform;
        /// elsewhere the Windows paths are used as written.
        /// </summary>
        private void Scripts_1_0_36_01(IList<string> lScripts)
        {
            string inputDefault = "'c:\\integrador\\input'";
            string outputDefault = "'c:\\integrador\\output'";
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                inputDefault = "'\\integrador\\input'".NormalizeToOSPlatform();
                outputDefault = "'\\integrador\\output'".NormalizeToOSPlatform();
            }

            lScripts.Add($"ALTER TABLE requisicaoIntegrador ADD Id_nota int NULL;");
            // Only NULL or empty values are replaced, so a path that is already set is left as it
            // is.
            lScripts.Add($"UPDATE configuracoes SET IntegradorInput = {inputDefault} WHERE IntegradorInput IS NULL OR IntegradorInput = '';");
            lScripts.Add($"UPDATE configuracoes SET IntegradorOutput = {outputDefault} WHERE IntegradorOutput IS NULL OR IntegradorOutput = '';");
        }

        /// <summary>
        /// Lower-cases every stored URL across seven tables (LOWER keeps NULL as NULL) and adds
        /// StatusSincronizacaoMID with default 0.
        /// </summary>
        private void Scripts_1_0_36_02(IList<string> lScripts)
        {
            lScripts.Add($"UPDATE autorizacoesPendentes SET URL_Autorizacao = LOWER(URL_Autorizacao);");
            lScripts.Add($"UPDATE historicoJson SET URL_Autorizacao = LOWER(URL_Autorizacao);");
            lScripts.Add($"UPDATE json SET URL_Autorizacao = LOWER(URL_Autorizacao);");
            lScripts.Add($"UPDATE notaProcessoIncompleto SET URL_Autorizacao = LOWER(URL_Autorizacao);");
            lScripts.Add($"UPDATE RetornoAutorizacoes SET URL_Autorizacao = LOWER(URL_Autorizacao);");
            lScripts.Add($"UPDATE hostComunicacaoSAT SET url = LOWER(url);");
            lScripts.Add($"UPDATE comunicacoes SET URL = LOWER(URL);");
            lScripts.Add($"ALTER TABLE RetornoAutorizacoes ADD StatusSincronizacaoMID int DEFAULT 0 NOT NULL;");
        }

        /// <summary>
        /// Creates Lote with a NOT NULL xmlEnvio and a bit flag defaulting to 0, and adds a
        /// nullable text column to RetornoAutorizacoes.
        /// </summary>
        private void Scripts_1_0_36_05(IList<string> lScripts)
        {
            lScripts.Add($"CREATE TABLE Lote(id_lote INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, id_nota INTEGER NOT NULL, data_inicio DATETIME NOT NULL, data_fim DATETIME NULL, xmlEnvio {reservedWord.NtextType} NOT NULL, xmlRetorno {reservedWord.NtextType} NULL, CancelamentoPendente bit DEFAULT 0 NOT NULL)");
            lScripts.Add($"ALTER TABLE RetornoAutorizacoes ADD XmlEventoDistribuicao {reservedWord.NtextType} NULL;");
        }

        /// <summary>
        /// Adds a bit column whose default 1 fills every existing configuracoes row.
        /// </summary>
        private void Scripts_1_0_38_04(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE configuracoes ADD UtilizaRepostaFiscal bit DEFAULT 1 NOT NULL;");
        }

        //Corrige requisição de centralizações, está sem o log de erro
        private void Scripts_1_0_38_05(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE RetornoAutorizacoes ADD retorno {reservedWord.NtextType} NULL;");
        }

        /// <summary>
        /// Rebuilds historicoJson so URL_Autorizacao changes from nvarchar(100) to the dialect's
        /// NtextType. Rows are copied with their ids through the identity wrapper, the old table is
        /// dropped and the tmp table renamed.
        /// </summary>
        private void Scripts_1_0_39_00(IList<string> lScripts)
        {
            lScripts.Add($"CREATE TABLE historicoJsontmp (ID_historicoJson INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, Id_json INTEGER NOT NULL, jsonRecebido {reservedWord.NtextType} NOT NULL, data datetime NOT NULL, API nvarchar(50) NOT NULL, numeroNota nvarchar(50) NULL, serie nvarchar(10) NULL, Session int NULL, retornoSAT {reservedWord.NtextType}, status char(1), xmlSAT {reservedWord.NtextType}, protocolo varchar(50), nCFe_SAT varchar(10), URL_Autorizacao {reservedWord.NtextType}, chave_Autorizacao varchar(44));");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "historicoJsontmp"));

            lScripts.Add($"insert into historicoJsontmp (ID_historicoJson, Id_json, jsonRecebido, data, API, numeroNota, serie, Session, retornoSAT, status, xmlSAT, protocolo, nCFe_SAT, URL_Autorizacao, chave_Autorizacao) select ID_historicoJson, Id_json, jsonRecebido, data, API, numeroNota, serie, Session, retornoSAT, status, xmlSAT, protocolo, nCFe_SAT, URL_Autorizacao, chave_Autorizacao from historicoJson;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "historicoJsontmp"));

            lScripts.Add($"drop table historicoJson;");
            lScripts.Add(string.Format(reservedWord.RenameTo, "historicoJsontmp", "historicoJson"));
        }
        /// <summary>
        /// Adds DataSaidaBloqueio to comunicacoes; Scripts_2_4_02_00 adds it again when it rebuilds
        /// that table.
        /// </summary>
        private void Scripts_1_0_39_01(IList<string> lScripts)
        {
            lScripts.Add($"ALTER TABLE comunicacoes ADD DataSaidaBloqueio datetime NULL;");
        }

        /// <summary>
        /// Creates erros_SAT keyed by an integer code and seeds it with code, XML tag and message.
        /// Codes written with leading zeros are plain integer literals, so 04000 is stored as 4000
        /// and 001 as 1. Each code must stay unique, because a repeated code violates the key and
        /// that INSERT fails. Scripts_1_0_21_00 later adds erro_permite_contingencia to these rows.
        /// </summary>
        private void Scripts_1_0_4(IList<string> lScripts)
        {
            // tag_xml is NOT NULL, so codes that have no tag pass an empty string.
            lScripts.Add($"CREATE TABLE erros_SAT(codigo_erro INTEGER PRIMARY KEY NOT NULL, tag_xml VARCHAR(10) NOT NULL, descricao VARCHAR(300) NOT NULL)");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(001, '', 'Existem atualizações para o SAT. O procedimento poderá ser acionado pelo próprio contribuinte conforme sua conveniência em até 30 dias. Expirado este prazo e não realizada a atualização, o SAT será atualizado automaticamente através do Comando_004, podendo ocorrer interrupção temporária nas vendas.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(002, '', 'Existem atualizações para o SAT. O procedimento poderá ser acionado pelo próprio contribuinte conforme sua conveniência em até 5 dias. Expirado este prazo e não realizada a atualização, o SAT será atualizado automaticamente através do Comando_004, podendo ocorrer interrupção temporária nas vendas.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(003, '', 'Existem atualizações para o SAT. O procedimento poderá ser acionado pelo próprio contribuinte conforme sua conveniência em até 24 horas. Expirado este prazo e não realizada a atualização, o SAT será atualizado automaticamente através do Comando_004, podendo ocorrer interrupção temporária nas vendas.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04000, '', 'Ativado corretamente')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04001, '', 'Erro na criação do certificado')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04002, '', 'SEFAZ não reconhece este SAT (CNPJ inválido)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04003, '', 'SAT já ativado')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04004, '', 'SAT com uso cessado')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04005, '', 'Erro de comunicação com a SEFAZ')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04006, '', 'CSR ICP-BRASIL criado com sucesso')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04007, '', 'Erro na criação do CSR ICP-BRASIL')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04099, '', 'Erro desconhecido na ativação')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(05000, '', 'Certificado transmitido com Sucesso')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(05001, '', 'Código de ativação inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(05002, '', 'Erro de comunicação com a SEFAZ.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(05003, '', 'Certificado Inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(05098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(05099, '', 'Erro desconhecido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06000, '', 'Emitido com sucesso + conteúdo notas.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06001, '', 'Código de ativação inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06002, '', 'SAT ainda não ativado.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06003, '', 'SAT não vinculado ao AC')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06004, '', 'Vinculação do AC não confere')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06005, '', 'Tamanho do CF-e-SAT superior a 1.500KB')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06006, '', 'SAT bloqueado pelo contribuinte')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06007, '', 'SAT bloqueado pela SEFAZ')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06008, '', 'SAT bloqueado por falta de comunicação')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06009, '', 'SAT bloqueado, código de ativação incorreto')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06010, '', 'Erro de validação do conteúdo.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06099, '', 'Erro desconhecido na emissão.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07000, '', 'Cupom cancelado com sucesso + conteúdo CF-e-SAT cancelado.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07001, '', 'Código ativação inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07002, '', 'Cupom inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07003, '', 'SAT bloqueado pelo contribuinte')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07004, '', 'SAT bloqueado pela SEFAZ')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07005, '', 'SAT bloqueado por falta de comunicação')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07006, '', 'SAT bloqueado, código de ativação incorreto')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07007, '', 'Erro de validação do conteúdo')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07099, '', 'Erro desconhecido no cancelamento.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(08000, '', 'SAT em operação.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(08098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(08099, '', 'Erro desconhecido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(09000, '', 'Emitido com sucesso')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(09001, '', 'código ativação inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(09002, '', 'SAT ainda não ativado.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(09098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(09099, '', 'Erro desconhecido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(10000, '', 'Resposta com Sucesso.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(10001, '', 'Código de ativação inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(10098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(10099, '', 'Erro desconhecido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(11000, '', 'Retorno da sessão processada')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(11001, '', 'código ativação inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(11002, '', 'SAT ainda não ativado.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(11003, '', 'Sessão não existe.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(11098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(11099, '', 'Erro desconhecido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(12000, '', 'Rede Configurada com Sucesso')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(12001, '', 'código ativação inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(12002, '', 'Dados fora do padrão a ser informado')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(12098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(12099, '', 'Erro desconhecido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13000, '', 'Assinatura do AC Registrada')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13001, '', 'código ativação inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13002, '', 'Erro de comunicação com a SEFAZ')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13003, '', 'Assinatura fora do padrão informado')");
            // The escaped double quotes exist only for C#; in SQL they are ordinary characters
            // inside the single-quoted literal.
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13004, '', 'CNPJ da Software House + CNPJ do emitente assinado no campo \"signAC\" difere do informado no campo \"CNPJvalue\"')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13099, '', 'Erro desconhecido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14000, '', 'Software Atualizado com Sucesso')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14001, '', 'Código de ativação inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14002, '', 'Atualização em Andamento')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14003, '', 'Erro na atualização')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14004, '', 'Arquivo de atualização inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14099, '', 'Erro desconhecido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(15000, '', 'Transferência completa')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(15001, '', 'Código de ativação inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(15002, '', 'Transferência em andamento')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(15098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(15099, '', 'Erro desconhecido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16000, '', 'Equipamento SAT bloqueado com sucesso.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16001, '', 'Código de ativação inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16002, '', 'Equipamento SAT já está bloqueado.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16003, '', 'Erro de comunicação com a SEFAZ')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16004, '', 'Não existe parametrização de bloqueio disponível. Verifique configurações na SEFAZ')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16099, '', 'Erro desconhecido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17000, '', 'Equipamento SAT desbloqueado com sucesso.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17001, '', 'Código de ativação inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17002, '', 'SAT bloqueado pelo contribuinte. Verifique configurações na SEFAZ')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17003, '', 'SAT bloqueado pela SEFAZ')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17004, '', 'Erro de comunicação com a SEFAZ')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17099, '', 'Erro desconhecido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(18000, '', 'Código de ativação alterado com sucesso.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(18001, '', 'Código de ativação inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(18002, '', 'Código de ativação de emergência Incorreto.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(18098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(18099, '', 'Erro desconhecido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1002, '', 'Código da UF não confere com a Tabela do IBGE')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1003, '', 'Código da UF diferente da UF registrada no SAT')");
            // In these rows tag_xml holds the field tag the code refers to; several codes share a
            // tag, and only codigo_erro has to be unique.
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1004, 'A03', 'Rejeição: Versão do leiaute do arquivo de entrada do SAT não é válida')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1005, 'A03', 'Alerta: Versão do leiaute do arquivo de entrada do SAT não é a mais atual')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1226, 'B02', 'Rejeição: Código da UF do Emitente diverge da UF receptora.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1450, 'B04', 'Rejeição: Código de modelo de documento fiscal diferente de 59')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1258, 'B07 e B08', 'Rejeição: Data/hora inválida. Problemas com o relógio interno do SAT-CF-e')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1224, 'B11', 'Rejeição: CNPJ da Software House inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1222, 'B12', 'Rejeição: Assinatura do Aplicativo Comercial não é válida')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1207, 'C02', 'Rejeição: CNPJ do emitente inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1203, 'C02', 'Rejeição: Emitente não autorizado para uso do SAT.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1229, 'C12', 'Rejeição: IE do emitente não informada')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1230, 'C12', 'Rejeição: IE do emitente diferente da IE do contribuinte autorizado para uso do SAT')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1456, 'C14', 'Rejeição: Código de Regime Tributário inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1457, 'C15', 'Rejeição: Código de Natureza da Operação para ISSQN inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1507, 'C16', 'Rejeição: Indicador de rateio para ISSQN inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1235, 'E02', 'Rejeição: CNPJ do destinatário inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1237, 'E03', 'Rejeição: CPF do destinatário inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1234, 'E04', 'Alerta: Razão Social/Nome do destinatário em branco')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1019, 'H02', 'Rejeição: numeração dos itens não é sequencial crescente')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1459, 'I02', 'Rejeição: Código do produto ou serviço em branco')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1460, 'I03', 'Rejeição: GTIN do item (N) inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1461, 'I04', 'Rejeição: Descrição do produto ou serviço em branco')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1462, 'I06', 'Rejeição: CFOP não é de Operação de saída prevista para CF-e-SAT')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1463, 'I07', 'Rejeição: Unidade Comercia do produto ou serviço em branco')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1464, 'I08', 'Rejeição: Quantidade Comercial do item (N) inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1465, 'I09', 'Rejeição: Valor Unitário do item (N) inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1467, 'I11', 'Rejeição: Regra de cálculo do Item (N) inválido (diferente de \"A\" e \"T\")')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1468, 'I12', 'Rejeição: Valor do Desconto do item (N) inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1469, 'I13', 'Rejeição: Valor de outras despesas acessórias do item (N) inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1535, 'WA05', 'Rejeição: código da credenciadora de cartão de débito ou crédito inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1220, 'I15', 'Rejeição: Valor do rateio do desconto sobre subtotal do item (N) inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1228, 'I16', 'Rejeição: Valor do rateio do acréscimo sobre subtotal do item (N) inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1534, 'M02', 'Rejeição: Valor aproximado dos tributos do produto negativo.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1533, 'W22', 'Rejeição: Valor aproximado dos tributos do CF-e_SAT negativo.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1471, 'N06', 'Rejeição:Origem da mercadoria do Item (N) inválido (diferente de 0, 1 , 2, 3, 4, 5, 6, 7, 8)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1472, 'N07', 'Rejeição:CST do Item (N) inválido (diferente de 00, 20, 90)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1473, 'N08', 'Rejeição: Alíquota efetiva do ICMS do item (N) não é maior ou igual a zero.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1475, 'N07', 'Rejeição:CST do Item (N) inválido (diferente de 40 e 41 e 50 e 60)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1476, 'N10', 'Rejeição:Código de situação da operação - Simples Nacional - do Item (N) inválido (diferente de 102, 300 e 500)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1477, 'N10', 'Rejeição:Código de situação da operação - Simples Nacional - do Item (N) inválido (diferente de 900)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1478, 'Q07', 'Rejeição: Código de Situação Tributária do PIS Inválido (diferente de 01 e 02)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1479, 'Q08', 'Rejeição: Base de cálculo do PIS do item (N) inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1480, 'Q09', 'Rejeição: Alíquota do PIS do item (N) não é maior ou igual a zero.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1482, 'Q07', 'Rejeição: Código de Situação Tributária do PIS Inválido (diferente de 03)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1483, 'Q11', 'Rejeição: Qtde Vendida do item (N) não é maior ou igual a zero.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1484, 'Q12', 'Rejeição: Alíquota do PIS em R$ do item (N) não é maior ou igual a zero.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1486, 'Q07', 'Rejeição: Código de Situação Tributária do PIS Inválido (diferente de 04, 06, 07, 08 e 09)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1487, 'Q07', 'Rejeição: Código de Situação Tributária do PIS inválido (diferente de 49)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1488, 'Q07', 'Rejeição: Código de Situação Tributária do PIS Inválido (diferente de 99)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1490, 'S07', 'Rejeição: Código de Situação Tributária da COFINS Inválido (diferente de 01 e 02)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1491, 'S08', 'Rejeição: Base de cálculo do COFINS do item (N) inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1492, 'S09', 'Rejeição: Alíquota da COFINS do item (N) não é maior ou igual a zero.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1494, 'S07', 'Rejeição: Código de Situação Tributária da COFINS Inválido (diferente de 03)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1496, 'S12', 'Rejeição: Alíquota da COFINS em R$ do item (N) não é maior ou igual a zero.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1498, 'S07', 'Rejeição: Código de Situação Tributária da COFINS Inválido (diferente de 04, 06, 07, 08 e 09)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1499, 'S07', 'Rejeição: Código de Situação Tributária da COFINS Inválido (diferente de 49)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1500, 'S07', 'Rejeição: Código de Situação Tributária da COFINS Inválido (diferente de 99)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1501, 'U01', 'Rejeição: Operação com tributação de ISSQN sem informar a Inscrição Municipal')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1503, 'U02', 'Rejeição: Valor das deduções para o ISSQN do item (N) não é maior ou igual a zero.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1505, 'U04', 'Rejeição: Alíquota efetiva do ISSQN do item (N) não é maior ou igual a 2,00 (2%) e menor ou igual a 5,00 (5%).')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1287, 'U06', 'Rejeição: Código Município do FG - ISSQN: dígito inválido. Exceto os códigos descritos no Anexo 2 que apresentam dígito inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1509, 'U08', 'Rejeição:Código municipal de Tributação do ISSQN do Item (N) em branco.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1510, 'U09', 'Rejeição: Código de Natureza da Operação para ISSQN inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1511, 'U10', 'Rejeição: Indicador de Incentivo Fiscal do ISSQN do item (N) inválido (diferente de 1 e 2)')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1527, 'WA03', 'Rejeição: Código do Meio de Pagamento inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1528, 'WA04', 'Rejeição: Valor do Meio de Pagamento inválido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1408, 'W11', 'Rejeição: Valor total do CF-e-SAT maior que o somatório dos valores de Meio de Pagamento empregados em seu pagamento.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1409, 'W11', 'Rejeição: Valor total do CF-e-SAT supera o máximo permitido no arquivo de Parametrização de Uso')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1073, 'W20', 'Rejeição: Valor de Desconto sobre total não é maior ou igual a zero.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1074, 'W21', 'Rejeição: Valor de Acréscimo sobre total não é maior ou igual a zero.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1218, '', 'Chave de acesso do CF-e-SAT já consta como cancelado')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1084, '', 'Formatação do Certificado não é válido.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1085, '', 'Assinatura do Aplicativo Comercial não confere com o registro do SAT')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1999, '', 'Rejeição: Erro não identificado')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1270, 'A06', 'Rejeição: Chave de acesso do CFe a ser cancelado inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1412, 'A06', 'Rejeição: CFe de cancelamento não corresponde a um CFe emitido nos 30 minutos anteriores ao pedido de cancelamento')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1210, 'A08', 'Rejeição: Intervalo de tempo entre a emissão do CF-e a ser cancelado e a emissão do respectivo CF-e de cancelamento é maior que 30 (trinta) minutos.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1454, 'B10', 'Rejeição: CNPJ da Software House inválido')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1455, 'B11', 'Rejeição: Assinatura do Aplicativo Comercial não é válida')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1232, 'E02', 'Rejeição: CNPJ do destinatário do CF-e de cancelamento diferente daquele do CF-e a ser cancelado.')");
            lScripts.Add($"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1233, 'E03', 'Rejeição: CPF do destinatário do CF-e de cancelamento diferente daquele do CF-e a ser cancelado.')");
        }
        /// <summary>
        /// Adds TipoIntegracao with default 1 and creates a per-note integration table with two bit
        /// sync flags. Also adds sync and next-query columns to notaProcessoIncompleto and an
        /// authentication timestamp to comunicacoes.
        /// </summary>
        private void Scripts_1_0_41_00(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE configuracoes ADD TipoIntegracao int DEFAULT 1 NOT NULL;");

            lScripts.Add($@"CREATE TABLE IntegracaoSAP(id_SAP INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, CNPJ varchar(14) NOT NULL, Id_produto INTEGER NOT NULL, NumeroNota {reservedWord.Int64Type} NOT NULL, Serie INTEGER NOT NULL, Tipo_Processamento INTEGER NOT NULL, data_inicio DATETIME NOT NULL, data_fim DATETIME NULL, xml {reservedWord.NtextType} NOT NULL, Retorno {reservedWord.NtextType} NULL, StatusSincronizacaoSAP bit DEFAULT 0 NOT NULL, xmlEvento {reservedWord.NtextType} NULL, RetornoEvento {reservedWord.NtextType} NULL, StatusSincronizacaoSAPEv bit DEFAULT 0 NOT NULL, Cod_Status_Sefaz varchar(10) NOT NULL)");
            lScripts.Add($@"ALTER TABLE notaProcessoIncompleto ADD StatusSincronizacaoSAP bit DEFAULT 0 NOT NULL;");
            lScripts.Add($@"ALTER TABLE notaProcessoIncompleto ADD DataProximaConsulta DATETIME NULL;");
            lScripts.Add($@"ALTER TABLE comunicacoes ADD DataUltimaAutenticacao DATETIME NULL;");
        }


        /// <summary>
        /// Adds the same tracking columns to autorizacoesPendentes and an occurrence flag to
        /// notaProcessoIncompleto. Each is nullable or defaulted, so existing rows need no UPDATE.
        /// </summary>
        private void Scripts_1_0_41_01(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE notaProcessoIncompleto ADD StatusOcorrenciaClient bit DEFAULT 0 NOT NULL;");
            lScripts.Add($@"ALTER TABLE autorizacoesPendentes ADD DataProximaConsulta DATETIME NULL;");
            lScripts.Add($@"ALTER TABLE autorizacoesPendentes ADD StatusSincronizacaoSAP bit DEFAULT 0 NOT NULL;");
            lScripts.Add($@"ALTER TABLE autorizacoesPendentes ADD StatusOcorrenciaClient bit DEFAULT 0 NOT NULL;");
        }

        /// <summary>
        /// Adds two NOT NULL columns with default 0 to fabricantes_autorizados; the maker inserts
        /// from Scripts_1_0_43_03 on name them explicitly.
        /// </summary>
        private void Scripts_1_0_41_02(IList<string> lScripts)
        {


            lScripts.Add($"ALTER TABLE fabricantes_autorizados ADD usa_persistencia_sessao bit DEFAULT 0 NOT NULL;");
            lScripts.Add($"ALTER TABLE fabricantes_autorizados ADD Session int DEFAULT 0 NOT NULL;");
        }

        /// <summary>
        /// Adds nothing, so the gate that calls it leaves the list unchanged.
        /// </summary>
        private void Scripts_1_0_41_08(IList<string> lScripts)
        {
        }

        /// <summary>
        /// Adds maker 11 with Ordem 13 and its model 17.
        /// </summary>
        private void Scripts_1_0_43_03(IList<string> lScripts)
        {
            lScripts.Add($"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem, usa_persistencia_sessao, Session) VALUES(11, 'S@t ID', 0, 13, 0, 0);");
            lScripts.Add($"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo) VALUES (17, 11, 'ControlID');");
        }

        /// <summary>
        /// Adds UtilizaDllMFe with default 1; Scripts_1_0_44_01_OR_HIGHER later sets it to 1 on
        /// every row.
        /// </summary>
        private void Scripts_1_0_44_00(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE configuracoes ADD UtilizaDllMFe bit DEFAULT 1 NOT NULL;");
        }

        /// <summary>
        /// Adds three nullable columns to notaProcessoIncompleto; they are carried through the
        /// rebuild in Scripts_1_0_47_04.
        /// </summary>
        private void Scripts_1_0_44_01(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE notaProcessoIncompleto ADD xmlEnviado {reservedWord.NtextType} NULL;");
            lScripts.Add($@"ALTER TABLE notaProcessoIncompleto ADD serieSubs varchar(10) NULL;");
            lScripts.Add($@"ALTER TABLE notaProcessoIncompleto ADD numeroNotaSubs varchar(50) NULL;");
        }

        /// <summary>
        /// Sets UtilizaDllMFe to 1 on every row. The upgrade path gates this on the application
        /// version, and the create path always calls it.
        /// </summary>
        private void Scripts_1_0_44_01_OR_HIGHER(IList<string> lScripts)
        {
            lScripts.Add($@"UPDATE configuracoes SET UtilizaDllMFe = 1;");
        }

        /// <summary>
        /// Adds a bit flag whose default 0 fills existing rows.
        /// </summary>
        private void Scripts_1_0_45_00(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE configuracoes ADD UsuarioSenhaInvalidos bit DEFAULT 0 NOT NULL;");
        }

        /// <summary>
        /// Creates Excesso and seeds one row. On SQL Server id_Excesso is an identity column, so
        /// the row gives another column and the id is generated. On SQLite the id 1 is given
        /// directly and the other columns stay NULL. Either way the table ends with a single row.
        /// </summary>
        private void Scripts_1_0_45_01(IList<string> lScripts)
        {
            lScripts.Add($@"CREATE TABLE Excesso(id_Excesso INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, Contingecia INTEGER NULL, DataContingencia DateTime NULL, Guarda INTEGER NULL, DataGuarda DateTime NULL, ProcessoIncompleto INTEGER NULL, DataProcessoIncompleto DateTime NULL, IntegracaoSAP INTEGER NULL, DataIntegracaoSAP DateTime NULL)");

            if (this.GetType() == typeof(DatabaseSqlServer))
                lScripts.Add($@"INSERT INTO Excesso(Contingecia) VALUES(0)");
            else
                lScripts.Add($@"INSERT INTO Excesso(id_Excesso) VALUES(1)");
        }

        /// <summary>
        /// Adds two nullable timestamps, sets both to today's literal on every row, and moves
        /// models with layout '0.06' to '0.07'.
        /// </summary>
        private void Scripts_1_0_46_01(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE configuracoes ADD UltimaAutenticacao DATETIME NULL;");
            lScripts.Add($@"ALTER TABLE configuracoes ADD DataCompactacao DATETIME NULL;");

            lScripts.Add($@"UPDATE configuracoes SET UltimaAutenticacao={dateTodayFormat};");
            lScripts.Add($@"UPDATE configuracoes SET DataCompactacao={dateTodayFormat};");

            //Atualiza layout do Dimep para a versão atualizada, deve ser anterior a 1.0.46.00 em fabricantes_autorizados
            lScripts.Add($"UPDATE modeloSAT SET versao_layout='0.07' WHERE versao_layout='0.06';");
        }

        /// <summary>
        /// Creates RetornoConsulta with 64-bit note numbers and a nullable JSON text column.
        /// </summary>
        private void Scripts_1_0_46_02(IList<string> lScripts)
        {
            lScripts.Add($@"CREATE TABLE RetornoConsulta (id_nota integer PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, id_produto int NOT NULL, data_solicitacao datetime NOT NULL, data_alteracao datetime NOT NULL, CNPJ varchar(14) NOT NULL, numeroNota {reservedWord.Int64Type} NOT NULL, serie int NOT NULL,  jsonretornoConsulta {reservedWord.NtextType} NULL)");
        }

        /// <summary>
        /// Rebuilds autorizacoesPendentes with every column collected so far.
        /// StatusSincronizacaoSAP changes from bit to int DEFAULT 0, so values 0 and 1 copy across
        /// unchanged and larger codes become storable. Rows keep their Id_autorizacao through the
        /// identity wrapper.
        /// </summary>
        private void Scripts_1_0_47_01(IList<string> lScripts)
        {
            lScripts.Add($"CREATE TABLE autorizacoesPendentestmp (Id_autorizacao INTEGER NOT NULL PRIMARY KEY {reservedWord.AutoIncrement}, Id_produto INTEGER NOT NULL, xml {reservedWord.NtextType}, data datetime NOT NULL, dataLimite datetime NOT NULL, numeroNota nvarchar(50), serie nvarchar(10), retorno {reservedWord.NtextType}, Lx_status INTEGER NOT NULL, Id_emit INTEGER, json_canc_inut {reservedWord.NtextType}, Evento_XML CHAR, Consulta_Status tinyint, retorno_SAT {reservedWord.NtextType}, email_SAT varchar(100) NULL, Permite_Inutilizar_Contingencia {reservedWord.ByteType}, URL_Autorizacao varchar(100), DataProximaConsulta DATETIME NULL, StatusSincronizacaoSAP int DEFAULT 0 NOT NULL, StatusOcorrenciaClient bit DEFAULT 0 NOT NULL);");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "autorizacoesPendentestmp"));

            lScripts.Add(@"insert into autorizacoesPendentestmp (Id_autorizacao, Id_produto, xml, data, dataLimite, numeroNota, serie, retorno, Lx_status, Id_emit, json_canc_inut, Evento_XML, Consulta_Status, retorno_SAT, email_SAT, Permite_Inutilizar_Contingencia, URL_Autorizacao, DataProximaConsulta, StatusSincronizacaoSAP, StatusOcorrenciaClient) select Id_autorizacao, Id_produto, xml, data, dataLimite, numeroNota, serie, retorno, Lx_status, Id_emit, json_canc_inut, Evento_XML, Consulta_Status, retorno_SAT, email_SAT, Permite_Inutilizar_Contingencia, URL_Autorizacao, DataProximaConsulta, StatusSincronizacaoSAP, StatusOcorrenciaClient from autorizacoesPendentes;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "autorizacoesPendentestmp"));

            lScripts.Add($@"drop table autorizacoesPendentes;");
            lScripts.Add(string.Format(reservedWord.RenameTo, "autorizacoesPendentestmp", "autorizacoesPendentes"));
        }

        /// <summary>
        /// Same rebuild for notaProcessoIncompleto: StatusSincronizacaoSAP becomes INT, every
        /// column added up to Scripts_1_0_44_01 is listed, and ids are kept through the identity
        /// wrapper.
        /// </summary>
        private void Scripts_1_0_47_04(IList<string> lScripts)
        {
            lScripts.Add($"CREATE TABLE notaProcessoIncompletotmp (id_nota INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL, id_produto INTEGER NOT NULL, data datetime NOT NULL, numeroNota varchar(50) NULL, serie varchar(10) NULL, lx_status_nota INTEGER NOT NULL, id_emit INTEGER NULL, tpAmb INTEGER NULL, Controle_Retorno_PDV int, URL_Autorizacao varchar(100), StatusSincronizacaoSAP INT DEFAULT 0 NOT NULL, DataProximaConsulta DATETIME NULL, StatusOcorrenciaClient BIT DEFAULT 0 NOT NULL, xmlEnviado {reservedWord.NtextType} NULL, serieSubs varchar(10) NULL, numeroNotaSubs varchar(50) NULL);");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOn))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOn, "notaProcessoIncompletotmp"));

            lScripts.Add(@"insert into notaProcessoIncompletotmp (id_nota, id_produto, data, numeroNota, serie, lx_status_nota, id_emit, tpAmb, Controle_Retorno_PDV, URL_Autorizacao, StatusSincronizacaoSAP, DataProximaConsulta, StatusOcorrenciaClient, xmlEnviado, serieSubs, numeroNotaSubs) select id_nota, id_produto, data, numeroNota, serie, lx_status_nota, id_emit, tpAmb, Controle_Retorno_PDV, URL_Autorizacao, StatusSincronizacaoSAP, DataProximaConsulta, StatusOcorrenciaClient, xmlEnviado, serieSubs, numeroNotaSubs from notaProcessoIncompleto;");

            if (!string.IsNullOrWhiteSpace(reservedWord.IdentityInsertOff))
                lScripts.Add(string.Format(reservedWord.IdentityInsertOff, "notaProcessoIncompletotmp"));

            lScripts.Add($"drop table notaProcessoIncompleto;");
            lScripts.Add(string.Format(reservedWord.RenameTo, "notaProcessoIncompletotmp", "notaProcessoIncompleto"));
        }

        /// <summary>
        /// Adds models 18 and 19 and the IE_Homol column, then sets homologation values and layout
        /// '0.07' on the two new models, each matched by maker and name.
        /// </summary>
        private void Scripts_1_0_49_00(IList<string> lScripts)
        {
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES (18, 3, 'SAT GO' );");
            lScripts.Add($@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES (19, 5, 'Smart' );");
            lScripts.Add($@"ALTER TABLE modeloSAT {reservedWord.AddColumn} IE_Homol varchar(12) NULL;");

            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_SH_Homol = '16716114000172', IE_Homol='111111111111', versao_layout='0.07' WHERE Id_fabricante = 3 AND Nome_Modelo = 'SAT GO';");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_SH_Homol = '14200166000166', IE_Homol='111111111111', versao_layout='0.07' WHERE Id_fabricante = 5 AND Nome_Modelo = 'Smart';");
        }

        /// <summary>
        /// Makes room at Ordem 6 for a new maker 12: every maker with an id from 4 to 89 moves down
        /// one place. Example: id 4 goes from Ordem 6 to 7 and id 11 from 13 to 14, while ids 0 to
        /// 3, 90 and 99 keep theirs. Model 18 is then moved to maker 12 by name.
        /// </summary>
        private void Scripts_1_0_49_05(IList<string> lScripts)
        {
            lScripts.Add($@"update fabricantes_autorizados set ordem=ordem+1 where Id_fabricante>3 and id_fabricante<90;");
            lScripts.Add($@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem, usa_persistencia_sessao, Session) VALUES(12, 'Bematech GO', 0, 6, 0, 0);");

            lScripts.Add($@"UPDATE modeloSAT SET Id_fabricante=12 WHERE Nome_Modelo = 'SAT GO';");
        }

        /// <summary>
        /// Adds CNPJ_Fabricante_Homol and fills it per maker id; models of any maker not listed
        /// keep NULL. Then removes maker 12: its models go back to maker 3, configuracoes rows that
        /// point to 12 are pointed to 3, and only after that is maker 12 deleted, so nothing refers
        /// to it any more. The Ordem shift from Scripts_1_0_49_05 stays, and Scripts_2_1_00_00
        /// reuses id 12.
        /// </summary>
        private void Scripts_1_0_49_06(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE modeloSAT {reservedWord.AddColumn} CNPJ_Fabricante_Homol varchar(14) NULL;");

            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='61099008000141' WHERE Id_fabricante=0;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='88979042000167' WHERE Id_fabricante=1;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='53485215000106' WHERE Id_fabricante=2;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='82373077000171' WHERE Id_fabricante=3;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='03654119000176' WHERE Id_fabricante=4;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='14200166000166' WHERE Id_fabricante=5;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='05761098000113' WHERE Id_fabricante=6;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='08723218000186' WHERE Id_fabricante=7;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='10261693000120' WHERE Id_fabricante=8;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='45170289000125' WHERE Id_fabricante=9;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='03654119000176' WHERE Id_fabricante=10;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='08238299000129' WHERE Id_fabricante=11;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='27101611000182' WHERE Id_fabricante=12;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_Fabricante_Homol='11111111111111' WHERE Id_fabricante=99;");

            lScripts.Add($@"UPDATE modeloSAT SET Id_fabricante=3 WHERE Id_fabricante=12;");
            lScripts.Add($@"UPDATE configuracoes SET fabricante=3 WHERE fabricante=12;");
            lScripts.Add($@"DELETE FROM fabricantes_autorizados WHERE Id_fabricante=12;");
        }

        /// <summary>
        /// Adds DataInclusao and copies each row's own data value into it, so existing rows do not
        /// read NULL.
        /// </summary>
        private void Scripts_1_0_50_01(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE notaProcessoIncompleto {reservedWord.AddColumn} DataInclusao datetime NULL;");
            lScripts.Add($@"UPDATE notaProcessoIncompleto SET DataInclusao=Data;");
        }

        /// <summary>
        /// Adds ProximaConsulta to RetornoAutorizacoes and sets homologation values on the model of
        /// maker 99.
        /// </summary>
        private void Scripts_1_0_53_00(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE RetornoAutorizacoes {reservedWord.AddColumn} ProximaConsulta datetime NULL;");
            lScripts.Add($@"UPDATE modeloSAT SET CNPJ_SH_Homol='11111111111111', IE_Homol='111111111111' WHERE Id_fabricante=99;");
        }

        /// <summary>
        /// Adds a nullable BloqueioConsumoIndevido timestamp to configuracoes.
        /// </summary>
        private void Scripts_1_0_54_01(IList<string> lScripts)
        {
            lScripts.Add($@"ALTER TABLE configuracoes {reservedWord.AddColumn} BloqueioConsumoIndevido datetime NULL;");
        }

        /// <summary>
        /// Deactivates eight makers and deletes models 2, 7, 8 and 9. Scripts_2_3_01_00 and
        /// Scripts_2_6_03_00 reactivate makers 7 and 10. Scripts_2_8_00_00 reactivates 1, 4, 9 and
        /// 11 and restores model 2. Scripts_2_8_10_00 reactivates 6 and 8 and restores models 7, 8
        /// and 9 when its probes call for it.
        /// </summary>
        private void Scripts_2_0_00_00(IList<string> lScripts)
        {
            lScripts.Add("UPDATE fabricantes_autorizados set Inativo = 1 WHERE Id_fabricante in (1, 4, 6, 7, 8, 9, 10, 11)");
            lScripts.Add("DELETE FROM modeloSAT WHERE Id_modeloSAT in (2, 7, 8, 9)");
        }

        /// <summary>
        /// Reuses maker id 12, freed by Scripts_1_0_49_06, for a new maker with Ordem 14, and adds
        /// model 20 with layout '0.07'.
        /// </summary>
        private void Scripts_2_1_00_00(IList<string> lScripts)
        {
            lScripts.Add("INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem, usa_persistencia_sessao, Session) VALUES(12, 'CS Devices', 0, 14, 0, 0);");
            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo, Versao_Layout, CNPJ_Fabricante_Homol) VALUES (20, 12, 'SAT-CARE', '0.07', 30832338000170);");
        }

        private void Scripts_2_10_03_00(IList<string> lScripts)
        {
            IList<string> internalScripts = new List<string>()
            {
                "ALTER TABLE autorizacoesPendentes " + reservedWord.AddColumn + " email_nfce varchar(100) NULL;"
            };

            // The SQLite form is the default probe; it is replaced below only for an exact
            // DatabaseSqlServer instance.
            string sqlCommand = "SELECT COUNT(*) AS COLUMNEXISTS FROM pragma_table_info('autorizacoesPendentes') WHERE name='email_nfce'";

            if (this.GetType() == typeof(DatabaseSqlServer))
                sqlCommand = "SELECT COL_LENGTH('autorizacoesPendentes', 'email_nfce')  AS COLUMNEXISTS";

            this.UsingExecuteCommand(sqlCommand, lScripts, internalScripts, "COLUMNEXISTS");
        }

        /// <summary>
        /// Creates ConciliacaoPendente with an auto-increment key and NOT NULL status, dates and
        /// type; only Retorno may be NULL.
        /// </summary>
        private void Scripts_2_11_00_00(IList<string> lScripts)
        {
            lScripts.Add($@"CREATE TABLE ConciliacaoPendente (
                            IdConciliacaoPendente INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL,
                            Cnpj varchar(14) NOT NULL,
                            Protocolo varchar(50) NOT NULL,
                            DadosConciliacaoFinanceira {reservedWord.NtextType} NOT NULL,
                            LxStatus INTEGER NOT NULL,
                            Data datetime NOT NULL,
                            DataLimite datetime NOT NULL,
                            TipoConciliacao INTEGER NOT NULL,
                            Retorno  {reservedWord.NtextType} NULL )");
        }

        /// <summary>
        /// Sets homologation CNPJ and IE on model 20.
        /// </summary>
        private void Scripts_2_2_00_00(IList<string> lScripts)
        {
            lScripts.Add($"UPDATE modeloSAT set CNPJ_SH_Homol = 16716114000172, IE_Homol = 111111111111 WHERE Id_modeloSAT = 20");
        }

        /// <summary>
        /// Sets homologation values on model 3 and reactivates maker 7, which Scripts_2_0_00_00 had
        /// deactivated.
        /// </summary>
        private void Scripts_2_3_01_00(IList<string> lScripts)
        {
            lScripts.Add($"UPDATE modeloSAT set CNPJ_SH_Homol = 16716114000172, IE_Homol = 149626224113 WHERE Id_modeloSAT = 3");
            lScripts.Add($"UPDATE fabricantes_autorizados set Inativo = 0 WHERE Id_fabricante = 7");
        }

        /// <summary>
        /// Rebuilds comunicacoes so its key uses the dialect's auto-increment fragment. The rows
        /// are copied with SELECT * into comunicacoestmp, using SELECT INTO on SQL Server and
        /// CREATE TABLE AS on SQLite. The table is then dropped and recreated, the later columns
        /// are added back one by one, and the rows are copied without Id_comunicacoes, so new ids
        /// are generated.
        /// </summary>
        private void Scripts_2_4_02_00(IList<string> lScripts)
        {
            if (this.GetType() == typeof(DatabaseSqlServer))
                lScripts.Add($@"SELECT * INTO comunicacoestmp FROM comunicacoes");
            else
                lScripts.Add($@"CREATE TABLE comunicacoestmp AS SELECT * FROM comunicacoes");

            lScripts.Add($@"DROP TABLE comunicacoes");
            // The new key carries AutoIncrement, unlike the plain key from Scripts_1_0_24_04, and
            // that is why the copy below leaves Id_comunicacoes out.
            lScripts.Add($@"CREATE TABLE comunicacoes (
                                Id_comunicacoes INTEGER PRIMARY KEY {reservedWord.AutoIncrement} NOT NULL,
                                URL varchar(100) NULL,
                                inativo {reservedWord.ByteType} not null, ordem int NOT NULL, Em_Uso {reservedWord.ByteType} not null);");

            // Adds back the columns earlier steps had added, so the new table ends with the same
            // column set as the one just dropped.
            lScripts.Add($@"ALTER TABLE comunicacoes {reservedWord.AddColumn} Indica_PDE int NOT NULL DEFAULT 0;");
            lScripts.Add($@"ALTER TABLE comunicacoes {reservedWord.AddColumn} dataoffline datetime NULL;");
            lScripts.Add($@"ALTER TABLE comunicacoes {reservedWord.AddColumn} TipoServidor int NULL;");
            lScripts.Add($@"ALTER TABLE comunicacoes {reservedWord.AddColumn} TipoProcessamento int NULL;");
            lScripts.Add($@"ALTER TABLE comunicacoes ADD token_autenticacao varchar(1000) NULL;");
            lScripts.Add($@"ALTER TABLE comunicacoes ADD DataSaidaBloqueio datetime NULL;");
            lScripts.Add($@"ALTER TABLE comunicacoes ADD DataUltimaAutenticacao DATETIME NULL;");

            // Both column lists name the same eleven columns, so the column order in
            // comunicacoestmp does not matter.
            lScripts.Add($@"INSERT INTO comunicacoes (URL, inativo, ordem, Em_Uso, Indica_PDE, dataoffline, TipoServidor,
                                                     TipoProcessamento, token_autenticacao, DataSaidaBloqueio, DataUltimaAutenticacao)
                                              SELECT URL, inativo, ordem, Em_Uso, Indica_PDE, dataoffline, TipoServidor,
                                                     TipoProcessamento, token_autenticacao, DataSaidaBloqueio, DataUltimaAutenticacao
                                                     FROM comunicacoestmp");

            lScripts.Add($@"DROP TABLE comunicacoestmp");
        }

        /// <summary>
        /// Adds SET DATEFORMAT ymd for SQL Server only. It is a session setting, so it governs date
        /// literals in statements run after it on the same session; SQLite gets nothing from this
        /// step.
        /// </summary>
        private void Scripts_2_6_00_00(IList<string> lScripts)
        {
            if (this.GetType() == typeof(DatabaseSqlServer))
            {
                lScripts.Add("SET DATEFORMAT ymd");
            }
        }

        /// <summary>
        /// Adds IdentificacaoPdv to configuracoes when the probe, run against the live schema while
        /// the list is built, finds the column absent.
        /// </summary>
        private void Scripts_2_6_02_00(IList<string> lScripts)
        {
            string sqlCommand = @"SELECT COUNT(*) AS COLUMNEXISTS FROM pragma_table_info('configuracoes') WHERE name='IdentificacaoPdv'";

            if (this.GetType() == typeof(DatabaseSqlServer))
                sqlCommand = "SELECT COL_LENGTH('configuracoes', 'IdentificacaoPdv')  AS COLUMNEXISTS";

            IList<string> internalScript = new List<string>()
            {
                $"ALTER TABLE configuracoes {reservedWord.AddColumn} IdentificacaoPdv varchar(50) NULL;"
            };

            this.UsingExecuteCommand(sqlCommand, lScripts, internalScript, "COLUMNEXISTS");
        }

        /// <summary>
        /// Sets homologation values on model 15, quoting the IE so its leading zeros survive, and
        /// reactivates maker 10.
        /// </summary>
        private void Scripts_2_6_03_00(IList<string> lScripts)
        {
            lScripts.Add($"UPDATE modeloSAT set CNPJ_SH_Homol = 16716114000172, IE_Homol = '000052619494' WHERE Id_modeloSAT = 15");
            lScripts.Add($"UPDATE fabricantes_autorizados set Inativo = 0 WHERE Id_fabricante = 10");
        }

        /// <summary>
        /// Reactivates makers 1, 4, 9 and 11, restores model 2 when it is absent, and adds
        /// PublicKey to autenticacao when the probe finds it absent.
        /// </summary>
        private void Scripts_2_8_00_00(IList<string> lScripts)
        {
            lScripts.Add("UPDATE fabricantes_autorizados set Inativo = 0 WHERE Id_fabricante in (1, 4, 9, 11)");
            // INSERT ... SELECT ... WHERE NOT EXISTS inserts one row when the guard holds and none
            // otherwise. Example: after Scripts_2_0_00_00 deleted model 2 it is inserted again; if
            // a model 2 of maker 2 is already present, the SELECT yields no row.
            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo, Versao_layout ) SELECT 2, 2, 'SS1000', '0.07' WHERE NOT EXISTS(SELECT 1 FROM modeloSAT WHERE Id_modeloSAT = 2 AND Id_fabricante =2)");

            IList<string> internalScript = new List<string>()
            {
                $"ALTER TABLE autenticacao {reservedWord.AddColumn} PublicKey varchar(1000) NULL;",
            };

            string sqlCommand = "SELECT COUNT(*) AS COLUMNEXISTS FROM pragma_table_info('autenticacao') WHERE name='PublicKey'";

            if (this.GetType() == typeof(DatabaseSqlServer))
                sqlCommand = "SELECT COL_LENGTH('autenticacao', 'PublicKey')  AS COLUMNEXISTS";

            this.UsingExecuteCommand(sqlCommand, lScripts, internalScript, "COLUMNEXISTS");
        }

        /// <summary>
        /// Sets maximoFilaSAT to 5 on every row without condition, then adds CheckValidHost with
        /// default 0 when the probe finds it absent.
        /// </summary>
        private void Scripts_2_8_06_00(IList<string> lScripts)
        {
            lScripts.Add($"UPDATE configuracoes set maximoFilaSAT=5;");

            string sqlCommand = "SELECT COUNT(*) AS COLUMNEXISTS FROM pragma_table_info('configuracoes') WHERE name='CheckValidHost'";
            if (this.GetType() == typeof(DatabaseSqlServer))
                sqlCommand = "SELECT COL_LENGTH('configuracoes', 'CheckValidHost') AS COLUMNEXISTS";

            IList<string> internalScript = new List<string>()
            {
                $"ALTER TABLE configuracoes {reservedWord.AddColumn} CheckValidHost bit NOT NULL default 0;",
            };

            this.UsingExecuteCommand(sqlCommand, lScripts, internalScript, "COLUMNEXISTS");
        }

        /// <summary>
        /// Updates model 12, reactivates makers 8 and 6, and restores models 9, 7 and 8 depending
        /// on two probes. The first probe checks whether modeloSAT has a Nome_Modelo column at all;
        /// if not, the three inserts are queued and the method returns. Otherwise a second probe
        /// counts LinkerII rows and queues the same inserts only when the count is 0.
        /// </summary>
        private void Scripts_2_8_10_00(IList<string> lScripts)
        {
            lScripts.Add($"UPDATE modeloSAT set CNPJ_SH_Homol = '16716114000172' WHERE Id_modeloSAT = 12");

            lScripts.Add($"UPDATE fabricantes_autorizados set Inativo = 0 WHERE Id_fabricante = 8");
            lScripts.Add($"UPDATE fabricantes_autorizados set Inativo = 0 WHERE Id_fabricante = 6");

            IList<string> internalScripts = new List<string>()
            {
                $"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 9, 3, 'RB-1000' );",
                $"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 7, 5, 'Linker' );",
                $"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 8, 5, 'LinkerII' );",
            };

            string sqlCommand = "SELECT COUNT(*) AS COLUMNEXISTS FROM pragma_table_info('modeloSAT') WHERE name='Nome_Modelo'";

            if (this.GetType() == typeof(DatabaseSqlServer))
                sqlCommand = "SELECT COL_LENGTH('modeloSAT', 'Nome_Modelo')  AS COLUMNEXISTS";

            // The same probe logic as UsingExecuteCommand, written inline so that the
            // absent-column case can also leave the method through return.
            using (var cmd = _db.Database.GetDbConnection().CreateCommand())
            {
                cmd.CommandText = sqlCommand;
                cmd.CommandType = CommandType.Text;

                // Opens the context's connection only when it is closed and leaves it open
                // afterwards.
                if (_db.Database.GetDbConnection().State == ConnectionState.Closed)
                    _db.Database.OpenConnection();

                // The command joins the context's current transaction when there is one and runs
                // without a transaction otherwise.
                cmd.Transaction = _db.Database.CurrentTransaction?.GetDbTransaction();

                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        string columnExists = reader.GetValue("COLUMNEXISTS").ToString();
                        if (reader.HasRows)
                        {
                            // Example: SQLite gives 0 when the column is absent and SQL Server
                            // gives NULL, read as an empty string; either one queues the inserts.
                            // A value of 1, or a positive column length, skips them.
                            if (columnExists == "0" || columnExists == string.Empty || columnExists == null)
                            {
                                foreach (string item in internalScripts)
                                    lScripts.Add(item);

                                // Returning here skips the LinkerII probe, so the three inserts
                                // are queued only once.
                                return;
                            }
                        }
                    }
            }

            // Example: with LinkerII present the count is 1 and nothing is added. With it absent,
            // as after Scripts_2_0_00_00 deleted model 8, the count is 0 and all three inserts are
            // queued together.
            sqlCommand = "SELECT COUNT(*) AS MODELOEXISTS FROM modeloSAT WHERE Nome_Modelo = 'LinkerII'";
            this.UsingExecuteCommand(sqlCommand, lScripts, internalScripts, "MODELOEXISTS");
        }

        /// <summary>
        /// Adds AuthenticationPayload to autenticacao when the probe finds it absent.
        /// </summary>
        private void Scripts_2_8_11_00(IList<string> lScripts)
        {
            IList<string> internalScript = new List<string>()
            {
                $"ALTER TABLE autenticacao {reservedWord.AddColumn} AuthenticationPayload varchar(1000) NULL;",
            };

            string sqlCommand = "SELECT COUNT(*) AS COLUMNEXISTS FROM pragma_table_info('autenticacao') WHERE name='AuthenticationPayload'";

            if (this.GetType() == typeof(DatabaseSqlServer))
                sqlCommand = "SELECT COL_LENGTH('autenticacao', 'AuthenticationPayload')  AS COLUMNEXISTS";

            this.UsingExecuteCommand(sqlCommand, lScripts, internalScript, "COLUMNEXISTS");
        }

        /// <summary>
        /// Inserts ten new erros_SAT codes and then sets erro_permite_contingencia to 'false' on
        /// every row. The UPDATE comes after the inserts because the inserts leave that column
        /// unset.
        /// </summary>
        private void Scripts_2_9_04_02(IList<string> lScripts)
        {
            lScripts.Add($@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1536, 'WA05', 'Rejeição: código da credenciadora de cartão de débito ou crédito não informado para meio de pagamento cartão de débito ou crédito')");
            lScripts.Add($@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1751, 'I19', 'Rejeição: não informado código do produto.')");
            lScripts.Add($@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1752, 'I19', 'Rejeição: código de produto informado fora do padrão ANP.')");

            //Erros de validações embutidos no HTML / Devem ser voltados para o MIDe nativo.
            lScripts.Add($@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1602, 'N03', 'Alerta: Código de regime tributário é incompatível com o grupo de ICMS40.')");
            lScripts.Add($@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1603, 'N04', 'Alerta: Código de regime tributário é incompatível com o grupo de ICMSSN102.')");
            lScripts.Add($@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1604, 'N05', 'Alerta: Código de regime tributário é incompatível com o grupo de ICMSSN900.')");

            //Erros de validações embutidos no HTML / Devem ser voltados para o MIDe nativo.
            lScripts.Add($@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1998, '', 'Rejeição: Não é possível gerar o cupom com os dados de entrada informados, pois resultam valores negativos.')");

            lScripts.Add($@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1451, '', 'Rejeição: Houve uma quebra de vínculo entre o CNPJ do contribuinte e o CNPJ do desenvolvedor do AC. Esta restrição impede a vinculação com esses dados.')");
            lScripts.Add($@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1540, '', 'Rejeição: CNPJ da Software House + CNPJ do emitente assinado no campo signAC difere do informado no campo CNPJvalue')");
            lScripts.Add($@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1111, '', 'Rejeição: Dados informados no processo de assinatura não são válidos conforme controles da retaguarda')");

            lScripts.Add($"UPDATE erros_SAT SET erro_permite_contingencia='false'");
        }

        /// <summary>
        /// Runs one probe query on the context's connection and appends every statement of
        /// secundaryScripts to lScripts when the aliased column reads "0" or empty. Every probe in
        /// this class returns exactly one row, so the statements are appended at most once.
        /// </summary>
        private void UsingExecuteCommand(string sqlCommand, IList<string> lScripts, IList<string> secundaryScripts, string alias)
        {
            using (var cmd = _db.Database.GetDbConnection().CreateCommand())
            {
                cmd.CommandText = sqlCommand;
                cmd.CommandType = CommandType.Text;

                // Opens the connection only if it is closed and does not close it here;
                // CloseDbConnection is the counterpart.
                if (_db.Database.GetDbConnection().State == ConnectionState.Closed)
                    _db.Database.OpenConnection();

                // Joins the context's current transaction, if any, so the probe runs inside it and
                // sees schema changes that transaction has made.
                cmd.Transaction = _db.Database.CurrentTransaction?.GetDbTransaction();

                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        // Reads the value by alias. A DBNull value's ToString() is the empty
                        // string, which is how a NULL from COL_LENGTH is recognised below.
                        string columnExists = reader.GetValue(alias).ToString();
                        if (reader.HasRows)
                        {
                            // Example: a SQLite probe of 0 (absent) appends and 1 skips; a SQL
                            // Server COL_LENGTH of NULL (absent) becomes empty and appends, while
                            // a positive length skips.
                            if (columnExists == "0" || columnExists == string.Empty || columnExists == null)
                            {
                                foreach (string item in secundaryScripts)
                                    lScripts.Add(item);
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Opens the context connection only when it is closed. Entity Framework Core then keeps it
        /// open until CloseDbConnection closes it, so statements run between the two calls share
        /// one connection.
        /// </summary>
        public void OpenDbConnection()
        {
            if (_db.Database.GetDbConnection().State == ConnectionState.Closed)
                _db.Database.OpenConnection();
        }
    }
}
