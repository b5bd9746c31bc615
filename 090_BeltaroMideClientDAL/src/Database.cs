/*
 * Creates, upgrades and compacts the client's SQLite database, the file ClientDB.sqlite in a
 * Database folder next to the running assembly, through the Devart SQLite provider. GerarDataBase
 * makes a new file and runs every statement from GetScriptsDatabaseDefault. AtualizaDataBase runs
 * the list from GetScriptDatabaseUpdate, whose first entry opens a transaction, then commits and
 * vacuums. Both lists are built from the same per-release Scripts_x methods, which only append SQL
 * text to the list passed in, so each release's changes are written once and replayed on both
 * paths. Building the update list has side effects: it writes a timestamped backup copy and, for
 * some older installs, runs probe statements at once through ExecNonQuery and ExecGetQuery, each
 * on its own connection. The static numVersaoAtual is written by GetScriptDatabaseUpdate and read
 * by Scripts_1_0_21_12, so that method behaves differently depending on whether an update list was
 * built earlier in the process.
 */
using Devart.Data.SQLite;
using Beltaro.Mid_e.Client.Proxy;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Beltaro.Mid_e.Client.DAL
{
    /// <summary>
    /// Every member is static and every method builds its own connection from the assembly
    /// directory, so no connection stays open between calls; the only state kept across calls is
    /// numVersaoAtual.
    /// </summary>
    public static class Database
    {
        #region Atributos Privados
        /// <summary>
        /// Numeric form of the installed version, taken from the GetHashCode of the VersaoClient
        /// member that Util.GetEnumVersao returns. It keeps its default 0 until
        /// GetScriptDatabaseUpdate reaches the point where it is set. It is a field rather than a
        /// local because Scripts_1_0_21_12 reads it.
        /// </summary>
        private static int numVersaoAtual;
        #endregion

        #region Metodos Publicos de Apoio
        /// <summary>
        /// Reports whether the database file exists, but first creates the Database folder if it is
        /// missing, so even a call that only asks has an effect on disk. The path here uses
        /// backslashes, while the methods that build connection strings use forward slashes; both
        /// name ClientDB.sqlite inside the Database folder beside the executing assembly.
        /// </summary>
        public static bool VerificaSeExisteBancoDeDados()
        {
            // Assembly.Location is the full path of the loaded assembly file; GetDirectoryName
            // strips the file name, so an assembly in folder F gives F\Database.
            string pathDatabase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Database";

            if (!Directory.Exists(pathDatabase))
            {
                Directory.CreateDirectory(pathDatabase);
            }

            // Only the file name with a leading backslash, so plain concatenation with the folder
            // path needs no extra separator; the local shares the class's name but is just a
            // string.
            string Database = @"\ClientDB.sqlite";

            // File.Exists returns false instead of throwing for a missing or inaccessible path, so
            // false covers both cases.
            return File.Exists(pathDatabase + Database);
        }

        /// <summary>
        /// Copies ClientDB.sqlite to a file named ClientDB_ plus a timestamp in the same folder,
        /// before upgrade scripts are queued. The folder is created if absent, but the source file
        /// is not: when ClientDB.sqlite is missing, File.Copy throws FileNotFoundException, and
        /// GetScriptDatabaseUpdate calls this without a catch, so the exception reaches its caller.
        /// </summary>
        public static void Backup_Antes_Atualizacao()
        {

            // Same folder path as VerificaSeExisteBancoDeDados, built again here rather than
            // shared.
            string pathDatabase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Database";

            if (!Directory.Exists(pathDatabase))
            {
                Directory.CreateDirectory(pathDatabase);
            }

            // The format gives 14 digits: four for the year, then two each for month, day, hour,
            // minute and second. Resolution is one second and overwrite is true, so two backups
            // taken in the same second leave a single file holding the later copy. When called
            // during AtualizaDataBase, that method's connection is already open but no transaction
            // has started yet.
            File.Copy(pathDatabase + @"\ClientDB.sqlite", pathDatabase + @"\ClientDB_" + DateTime.Now.ToString(@"yyyyMMddHHmmss") + @".sqlite", true);
        }

        /// <summary>
        /// Creates an empty database file and runs each statement from GetScriptsDatabaseDefault,
        /// in list order, on one connection. No transaction is opened, so each statement takes
        /// effect on its own: a failure partway leaves every table created before it in the file.
        /// This method does not create the Database folder; VerificaSeExisteBancoDeDados and
        /// Backup_Antes_Atualizacao do.
        /// </summary>
        public static void GerarDataBase()
        {
            // Backslashes become forward slashes and a trailing slash is appended, so the relative
            // part Database/ClientDB.sqlite can be concatenated directly into the file name and
            // the connection string.
            var AppCurrentDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).Replace("\\", "/") + "/";
            SQLiteConnection.CreateFile(AppCurrentDirectory + "Database/ClientDB.sqlite");

            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + AppCurrentDirectory + "Database/ClientDB.sqlite;Version=3;"))
            {
                connection.Open();
                // One command object serves every statement; only CommandText changes between
                // executions.
                SQLiteCommand command = new SQLiteCommand();
                command.Connection = connection;
                try
                {
                    // The whole list is built before the first statement runs, so everything done
                    // while building it, such as the call to Util.GetNewVersion for the seed row
                    // and any probe in Scripts_1_0_21_12, happens before the schema exists.
                    foreach (string script in GetScriptsDatabaseDefault())
                    {
                        // Each statement is logged before it runs, so after a failure the last SQL
                        // entry in the log is the one that failed.
                        Proxy.Util.GravaLog("XXXX", "Database.GerarDataBase", " SQL=" + script, true);
                        command.CommandText = script;
                        command.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    // The full exception text, with its stack, exists only in this log entry.
                    Proxy.Util.GravaLog("XXXX", "Database.GerarDataBase", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                    // Rethrows as a plain Exception carrying only the message, so callers see
                    // neither the original exception type nor its stack trace.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Close runs on both the normal and the failing path; the using block then
                    // disposes the connection.
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Applies the upgrade list from GetScriptDatabaseUpdate on one connection, then compacts
        /// the file with VACUUM, and returns false only when a statement fails. The list opens the
        /// transaction itself through its first entry, so this method only issues COMMIT or
        /// ROLLBACK. When the versions already match the list is empty: the loop does nothing, no
        /// COMMIT is sent, VACUUM still runs and the result is true.
        /// </summary>
        public static bool AtualizaDataBase()
        {
            var AppCurrentDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).Replace("\\", "/") + "/";
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + AppCurrentDirectory + "Database/ClientDB.sqlite;Version=3;"))
            {
                // The connection is opened before the list is built by the foreach below, so the
                // backup copy and the probe connections made inside GetScriptDatabaseUpdate happen
                // while this connection is open but still outside any transaction.
                connection.Open();
                // One command reused for every statement, for the COMMIT or ROLLBACK and for
                // VACUUM.
                SQLiteCommand command = new SQLiteCommand();
                command.Connection = connection;

                // Becomes true as soon as any non-empty statement runs; because the first entry of
                // a non-empty list is the transaction start, it is true whenever the list had
                // entries.
                bool ret = false;
                // GetScriptDatabaseUpdate is called once here; the returned list is iterated in
                // the order it was built, which is release order.
                foreach (string script in GetScriptDatabaseUpdate())
                {
                    try
                    {
                        // An empty entry can come from ExecGetQuery when its probe returns no row
                        // or a NULL. It ends the run at once: the connection is closed and true is
                        // returned without reaching the COMMIT and VACUUM below.
                        if (!string.IsNullOrEmpty(script))
                        {
                            Proxy.Util.GravaLog("XXXX", "Database.AtualizaDataBase", " SQL=" + script, true);
                            command.CommandText = script;
                            command.ExecuteNonQuery();
                            ret = true;
                        }
                        else
                        {
                            connection.Close();
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failing statement aborts the upgrade: the error and the SQL are
                        // logged, ROLLBACK ends the transaction opened by the list's first entry,
                        // and false is returned. If the ROLLBACK itself throws, that exception
                        // leaves the method instead of the false result.
                        Proxy.Util.GravaLog("XXXX", "Database.AtualizaDataBase", "Erro: " + ex.ToString() + " SQL=" + script, true);
                        command.CommandText = "ROLLBACK;";
                        command.ExecuteNonQuery();
                        ret = false;
                        connection.Close();
                        return false;
                    }
                }
                // COMMIT is sent only when the list had entries; with an empty list no transaction
                // was opened, so there is nothing to end.
                if (ret)
                {
                    command.CommandText = "COMMIT;";
                    command.ExecuteNonQuery();
                }

                // VACUUM comes after COMMIT because SQLite refuses VACUUM inside an open
                // transaction. Its failure is only logged and does not change the result.
                Proxy.Util.GravaLog("XXXX", "Database.Vacuum", " Executando", true);
                try
                {
                    command.CommandText = "VACUUM";
                    command.ExecuteNonQuery();
                }
                catch (Exception x)
                { Proxy.Util.GravaLog("XXXX", "Database.Vacuum", " Erro" + x.Message, true); }

                // Logged whether VACUUM succeeded or not, so a log with this line after an error
                // line means the compaction failed but the upgrade was kept.
                Proxy.Util.GravaLog("XXXX", "Database.Vacuum", " Finalizado", true);

                // Reached only when no statement failed and no empty entry was met.
                connection.Close();
                return true;
            }
        }

        /// <summary>
        /// Compacts the database file on demand with the same VACUUM step AtualizaDataBase runs
        /// after an upgrade. Errors from VACUUM are logged and swallowed; errors from opening the
        /// connection are not caught and reach the caller.
        /// </summary>
        public static void Executa_Vacum()
        {
            var AppCurrentDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).Replace("\\", "/") + "/";
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + AppCurrentDirectory + "Database/ClientDB.sqlite;Version=3;"))
            {
                connection.Open();
                SQLiteCommand command = new SQLiteCommand();
                command.Connection = connection;

                // The start and end log lines bracket the VACUUM, so the time between them shows
                // how long compaction took.
                Proxy.Util.GravaLog("XXXX", "Database.Executa_Vacum", " Executando", true);
                try
                {
                    command.CommandText = "VACUUM";
                    command.ExecuteNonQuery();
                }
                catch (Exception x)
                { Proxy.Util.GravaLog("XXXX", "Database.Executa_Vacum", " Erro" + x.Message, true); }

                Proxy.Util.GravaLog("XXXX", "Database.Executa_Vacum", " Finalizado", true);

                connection.Close();
            }
        }
        #endregion

        #region Metodos Privados de Apoio

        /// <summary>
        /// Runs one statement on a fresh connection closed before returning, so nothing it does
        /// joins the transaction that AtualizaDataBase opens from the list. GetScriptDatabaseUpdate
        /// uses it for probe statements that have to run while the list is being built rather than
        /// later when the list is executed. Exceptions are not caught here.
        /// </summary>
        private static void ExecNonQuery(string sql)
        {
            // The SQL is logged before the connection opens, so a failure to open still leaves the
            // intended statement in the log.
            Proxy.Util.GravaLog("XXXX", "Database.ExecNonQuery", " SQL=" + sql, true);

            var AppCurrentDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).Replace("\\", "/") + "/";
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + AppCurrentDirectory + "Database/ClientDB.sqlite;Version=3;"))
            {
                connection.Open();

                SQLiteCommand command = new SQLiteCommand
                {
                    Connection = connection,
                    CommandText = sql
                };
                command.ExecuteNonQuery();
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the first column of the first row of a query as text, or an empty string when
        /// there is no row. The version probes use it to read back a ready-made SQL statement,
        /// which is appended to the script list as it comes back; an empty result becomes an empty
        /// list entry, which AtualizaDataBase treats as the end of the list.
        /// </summary>
        private static string ExecGetQuery(string query)
        {
            Proxy.Util.GravaLog("XXXX", "Database.ExecGetQuery", " SQL=" + query, true);
            string valor = "";

            var AppCurrentDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).Replace("\\", "/") + "/";
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + AppCurrentDirectory + "Database/ClientDB.sqlite;Version=3;"))
            {
                connection.Open();

                SQLiteCommand command = new SQLiteCommand
                {
                    Connection = connection,
                    CommandText = query
                };

                SQLiteDataReader res = command.ExecuteReader();
                // Only the first row is read; any further rows are ignored.
                if (res.Read())
                {
                    // DBNull.ToString gives an empty string, so a NULL value in the first column
                    // looks the same to callers as no row at all.
                    valor = res[0].ToString();
                }
            }

            return valor;
        }

        #endregion

        #region Metodos Privados
        /// <summary>
        /// Builds the ordered list of SQL statements that take an existing database from the
        /// installed version to the new one: the transaction start first, then release blocks in
        /// order, then a fixed closing block. It returns an empty list when the two version values
        /// are equal or the installed one is not older. Building the list is not free of effects:
        /// it writes a backup copy of the file and, for some older installs, runs probe statements
        /// against the database immediately.
        /// </summary>
        public static IList<string> GetScriptDatabaseUpdate()
        {
            // The list is never null; an empty list tells AtualizaDataBase there is nothing to
            // apply.
            IList<string> lScripts = new List<string>();

            var versaoAtual = Util.GetVersionCurrent();
            var versaoNova = Util.GetNewVersion();

            // The raw values from Util are compared first; when equal, nothing happens at all, not
            // even the log line or the backup.
            if (versaoAtual == versaoNova)
                return lScripts;

            // Logged only when the raw values differ, so every attempted upgrade leaves the pair
            // of versions in the log.
            Proxy.Util.GravaLog("XXXX", "DAL.Database.GetScriptDatabaseUpdate", "Versão Atual: " + versaoAtual.ToString() + " | Versão Nova : " + versaoNova.ToString(), true);

            // Both versions are reduced to numbers through the GetHashCode of their VersaoClient
            // members, and every release check below compares against these numbers. The scheme
            // works only while those numbers grow in release order, so a member added for a new
            // release must compare greater than every earlier one.
            numVersaoAtual = Util.GetEnumVersao(versaoAtual).GetHashCode();
            var numVersaoNova = Util.GetEnumVersao(versaoNova).GetHashCode();

            // When the installed number is not below the new one, no backup is made and an empty
            // list is returned.
            if (numVersaoAtual >= numVersaoNova)
                return lScripts;

            //Cria um Backup do Database antes de atualizar.
            Backup_Antes_Atualizacao();

            // Must remain the first entry: AtualizaDataBase relies on it to open the transaction
            // that its COMMIT or ROLLBACK ends. The list from GetScriptsDatabaseDefault has no
            // such entry.
            lScripts.Add("Begin Transaction;");

            // Installs older than 1.0.2 get this block, which mixes probe statements executed
            // right now with statements queued for later.
            if (numVersaoAtual < Util.VersaoClient._1_0_2.GetHashCode())
            {
                // The probe starts here and runs immediately through ExecNonQuery: vars is
                // recreated as a temporary name and value table with one row named 'criar' set to
                // 'false'.
                ExecNonQuery("drop table if exists vars;");
                ExecNonQuery("create temporary table vars (name text, value something);");
                ExecNonQuery("insert into vars (name, value) values ('criar', 'false');");
                // The SQL sets criar to 'true' when sqlite_master has no entry for configuracoes
                // whose stored CREATE text contains 'versao', and leaves 'false' otherwise. LIKE
                // in SQLite matches ASCII letters without regard to case, so any spelling case of
                // versao in the definition counts as present.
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
                // The query returns, as text, one of two statements chosen by the criar flag: the
                // ALTER that adds versao, or SELECT 'VAZIO', which changes nothing. Whichever text
                // comes back is appended, so the choice is made now but the chosen statement runs
                // later inside the transaction. Doubled single quotes inside the SQL literal are
                // SQLite's escape for one quote.
                lScripts.Add(ExecGetQuery(@"select case when 'true' = 
                                                           (select value 
                                                              from vars 
                                                             where name = 'criar'
                                                            ) 
                                                      then 'ALTER TABLE configuracoes ADD COLUMN versao varchar(10) null;' 
                                                      else 'SELECT ''VAZIO'';' 
                                                       end as query;"));
                // The four further configuracoes columns are queued only when the ALTER branch was
                // chosen; the code treats an existing versao column as a sign that these four
                // exist too, and adding an existing column again would fail and roll back the
                // upgrade.
                if (lScripts.Last().Contains("ALTER"))
                {
                    lScripts.Add("ALTER TABLE configuracoes ADD COLUMN modoOfflineDesabilitado tinyint default 0 NOT NULL;");
                    lScripts.Add("ALTER TABLE configuracoes ADD COLUMN inativo tinyint DEFAULT 0 NOT NULL;");
                    // In a regular C# string each doubled backslash is one backslash, so SQLite
                    // receives the default path with single backslashes, the same text the
                    // verbatim string in GetScriptsDatabaseDefault gives.
                    lScripts.Add("ALTER TABLE configuracoes ADD COLUMN pathBackup varchar(150) DEFAULT 'C:\\Temp\\' NOT NULL;");
                    lScripts.Add("ALTER TABLE configuracoes ADD COLUMN tempoBackup int DEFAULT 1 NOT NULL;");
                }
                // autenticacao is rebuilt by copy: rows go to autenticacao_backup, the table is
                // dropped and recreated with the listed columns, the named columns are copied
                // back, and the backup is dropped. Id_autenticacao is not in the copied column
                // list, so the rows get ids assigned by AUTOINCREMENT rather than their old ones.
                lScripts.Add(@"CREATE TABLE autenticacao_backup AS SELECT * FROM autenticacao;");
                lScripts.Add(@"drop table IF EXISTS autenticacao;");
                lScripts.Add(@"CREATE TABLE IF NOT EXISTS autenticacao ( Id_autenticacao INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, UserName varchar(60) NULL, Password varchar(200) NULL, applicationId varchar(60) NULL,
                                Proxy_Utiliza tinyint NOT NULL, Proxy_Servidor varchar(100) NULL, Proxy_Porta INTEGER NULL, Proxy_Dominio_Usuario varchar(100) NULL, Proxy_Senha_Usuario varchar(100) NULL,
                                Proxy_Usuario varchar(100) NULL);");
                lScripts.Add(@"INSERT INTO autenticacao (UserName, Password, applicationId,
                                Proxy_Utiliza, Proxy_Servidor, Proxy_Porta, Proxy_Dominio_Usuario, Proxy_Senha_Usuario,
                                Proxy_Usuario) 
                                        SELECT UserName, Password, applicationId,
                                Proxy_Utiliza, Proxy_Servidor, Proxy_Porta, Proxy_Dominio_Usuario, Proxy_Senha_Usuario,
                                Proxy_Usuario
                                          FROM  autenticacao_backup;");
                lScripts.Add(@"drop table IF EXISTS autenticacao_backup;");
                // The twelve ALTERs after this drop add to emit exactly the columns that
                // GetScriptsDatabaseDefault already puts in emit's CREATE TABLE, so both paths
                // reach the same emit columns.
                lScripts.Add(@"drop table IF EXISTS enderemit;");
                lScripts.Add(@"ALTER TABLE emit ADD COLUMN xLgr varchar(60) NULL;");
                lScripts.Add(@"ALTER TABLE emit ADD COLUMN nro varchar(60) NULL;");
                lScripts.Add(@"ALTER TABLE emit ADD COLUMN xCpl varchar(60) NULL;");
                lScripts.Add(@"ALTER TABLE emit ADD COLUMN xBairro varchar(60) NULL;");
                lScripts.Add(@"ALTER TABLE emit ADD COLUMN xMun varchar(60) NULL;");
                lScripts.Add(@"ALTER TABLE emit ADD COLUMN CEP varchar(8) NULL;");
                lScripts.Add(@"ALTER TABLE emit ADD COLUMN IE varchar(12) NULL;");
                lScripts.Add(@"ALTER TABLE emit ADD COLUMN IM varchar(15) NULL;");
                lScripts.Add(@"ALTER TABLE emit ADD COLUMN cRegTrib decimal(1,0) NULL;");
                lScripts.Add(@"ALTER TABLE emit ADD COLUMN cRegTribISSQN decimal(1,0) NULL;");
                lScripts.Add(@"ALTER TABLE emit ADD COLUMN indRatISSQN varchar(1) NULL;");
                lScripts.Add(@"ALTER TABLE emit ADD COLUMN Id_emissorPrincipal INTEGER NULL;");
            }
            #region 1.0.3
            // Runs for installs older than 1.0.3 unless the 1.0.2 block already queued a statement
            // containing pathBackup. Example: an install older than 1.0.2 with no versao column
            // gets the pathBackup ALTER queued above, Any finds it, and this probe is skipped so
            // the column is not added twice; if the 1.0.2 probe chose SELECT 'VAZIO' instead, this
            // probe still runs.
            if (numVersaoAtual < Util.VersaoClient._1_0_3.GetHashCode() && !lScripts.Any(s => s.Contains("pathBackup")))
            {
                // Same probe pattern as above, run immediately, now testing the configuracoes
                // definition for 'pathBackup'.
                ExecNonQuery("drop table if exists vars;");
                ExecNonQuery("create temporary table vars (name text, value something);");
                ExecNonQuery("insert into vars (name, value) values ('criar', 'false');");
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
                // The ALTER branch returns one list entry holding two ALTER statements, for
                // pathBackup and tempoBackup; the quotes around the default path are doubled
                // inside the SQL literal so the returned text carries ordinary quotes.
                lScripts.Add(ExecGetQuery(@"select case when 'true' = 
                                                           (select value 
                                                              from vars 
                                                             where name = 'criar'
                                                            ) 
                                                      then 'ALTER TABLE configuracoes ADD COLUMN pathBackup varchar(150) DEFAULT ''C:\Temp\'' NOT NULL;
                                                            ALTER TABLE configuracoes ADD COLUMN tempoBackup int DEFAULT 1 NOT NULL;'
                                                      else 'SELECT ''VAZIO'';' 
                                                       end as query;"));

            }
            #endregion

            #region 1.0.4 e 1.0.5 e 1.0.6 e 1.0.8 e 1.0.9  e 1.0.10         

            //Tarefa 6782 - Adicionados novos campos para o SAT na tabela configurações
            if (numVersaoAtual < Util.VersaoClient._1_0_4.GetHashCode())
            {
                // The 1.0.4 step for upgrades: create json if missing, add two SAT flag columns to
                // configuracoes, and replace the URL of comunicacoes row 1, then queue the shared
                // SAT code table.
                lScripts.Add(@"CREATE TABLE IF NOT EXISTS json (Id_json INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, jsonRecebido varchar(8000) NOT NULL, data datetime NOT NULL,
                                          API varchar(50) NOT NULL, numeroNota varchar(50) NULL, serie varchar(10) NULL, Session int NULL, retornoSAT text, status char(1), xmlSAT text)");
                lScripts.Add("ALTER TABLE configuracoes ADD COLUMN utilizaSAT tinyint default 0 NOT NULL;");
                lScripts.Add("ALTER TABLE configuracoes ADD COLUMN LogSAT tinyint default 0 NOT NULL;");
                lScripts.Add(@"update comunicacoes set url = 'http://fiscal-main.example/service/' where id_comunicacoes = 1;");

                // Scripts_1_0_4 is shared with GetScriptsDatabaseDefault; on this path it creates
                // erros_SAT with descricao VARCHAR(300) and fills it.
                Scripts_1_0_4(lScripts);
            }


            #endregion

            #region 1.0.11
            // From here each release is one guarded call, and each condition is independent, so an
            // install at one release runs every later block in order. Example: with the installed
            // number equal to that of _1_0_20, the _1_0_20 check fails because the comparison is
            // strict, and the first block queued is Scripts_1_0_21_00, followed by each later one
            // through Scripts_1_0_33_02.
            if (numVersaoAtual < Util.VersaoClient._1_0_11.GetHashCode())
                Scripts_1_0_11(lScripts);
            #endregion
            if (numVersaoAtual < Util.VersaoClient._1_0_12.GetHashCode())
                Scripts_1_0_12(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_13.GetHashCode())
                Scripts_1_0_13(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_14.GetHashCode())
                Scripts_1_0_14(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_15.GetHashCode())
                Scripts_1_0_15(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_16.GetHashCode())
                Scripts_1_0_16(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_17.GetHashCode())
                Scripts_1_0_17(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_18.GetHashCode())
                Scripts_1_0_18(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_19.GetHashCode())
                Scripts_1_0_19(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_20.GetHashCode())
                Scripts_1_0_20(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_21_00.GetHashCode())
                Scripts_1_0_21_00(lScripts);
            // Scripts_1_0_21_03 is called only on this path; GetScriptsDatabaseDefault leaves it
            // out, so its date-based deletes and json updates never run on a new file.
            if (numVersaoAtual < Util.VersaoClient._1_0_21_03.GetHashCode())
                Scripts_1_0_21_03(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_21_08.GetHashCode())
                Scripts_1_0_21_08(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_21_10.GetHashCode())
                Scripts_1_0_21_10(lScripts);
            // Scripts_1_0_21_12 reads numVersaoAtual, set above, to decide whether to probe
            // hostComunicacaoSAT.
            if (numVersaoAtual < Util.VersaoClient._1_0_21_12.GetHashCode())
                Scripts_1_0_21_12(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_21_20.GetHashCode())
                Scripts_1_0_21_20(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_22_00.GetHashCode())
                Scripts_1_0_22_00(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_22_02.GetHashCode())
                Scripts_1_0_22_02(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_22_03.GetHashCode())
                Scripts_1_0_22_03(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_22_04.GetHashCode())
                Scripts_1_0_22_04(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_22_11.GetHashCode())
                Scripts_1_0_22_11(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_22_13.GetHashCode())
                Scripts_1_0_22_13(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_23_04.GetHashCode())
                Scripts_1_0_23_04(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_23_07.GetHashCode())
                Scripts_1_0_23_07(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_24_03.GetHashCode())
                Scripts_1_0_24_03(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_24_04.GetHashCode())
                Scripts_1_0_24_04(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_25_00.GetHashCode())
                Scripts_1_0_25_00(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_25_03.GetHashCode())
                Scripts_1_0_25_03(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_26_00.GetHashCode())
                Scripts_1_0_26_00(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_26_05.GetHashCode())
                Scripts_1_0_26_05(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_27_00.GetHashCode())
                Scripts_1_0_27_00(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_27_01.GetHashCode())
                Scripts_1_0_27_01(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_27_02.GetHashCode())
                Scripts_1_0_27_02(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_27_03.GetHashCode())
                Scripts_1_0_27_03(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_28_00.GetHashCode())
                Scripts_1_0_28_00(lScripts);
            if (numVersaoAtual < Util.VersaoClient._1_0_28_02.GetHashCode())
                Scripts_1_0_28_02(lScripts);

            // The guarded calls keep the same relative order as the plain calls in
            // GetScriptsDatabaseDefault; steps that rebuild tables by copy depend on the columns
            // earlier steps have added.
            if (numVersaoAtual < Util.VersaoClient._1_0_29_02.GetHashCode())
                Scripts_1_0_29_02(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_29_03.GetHashCode())
                Scripts_1_0_29_03(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_29_04.GetHashCode())
                Scripts_1_0_29_04(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_29_06.GetHashCode())
                Scripts_1_0_29_06(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_29_08.GetHashCode())
                Scripts_1_0_29_08(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_29_10.GetHashCode())
                Scripts_1_0_29_10(lScripts);

            // Scripts_1_0_30_03 and Scripts_1_0_30_04 must keep this order: the
            // RetornoAutorizacoes rebuild in the latter copies by position the columns added by
            // earlier steps.
            if (numVersaoAtual < Util.VersaoClient._1_0_30_01.GetHashCode())
                Scripts_1_0_30_01(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_30_02.GetHashCode())
                Scripts_1_0_30_02(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_30_03.GetHashCode())
                Scripts_1_0_30_03(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_30_04.GetHashCode())
                Scripts_1_0_30_04(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_31_01.GetHashCode())
                Scripts_1_0_31_01(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_32_00.GetHashCode())
                Scripts_1_0_32_00(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_32_02.GetHashCode())
                Scripts_1_0_32_02(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_32_04.GetHashCode())
                Scripts_1_0_32_04(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_32_05.GetHashCode())
                Scripts_1_0_32_05(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_32_11.GetHashCode())
                Scripts_1_0_32_11(lScripts);

            if (numVersaoAtual < Util.VersaoClient._1_0_33_00.GetHashCode())
                Scripts_1_0_33_00(lScripts);

            // A new release needs a VersaoClient member, a Scripts method, one guarded call here
            // and one plain call at the matching place in GetScriptsDatabaseDefault, so that both
            // paths receive the same changes.
            if (numVersaoAtual < Util.VersaoClient._1_0_33_02.GetHashCode())
                Scripts_1_0_33_02(lScripts);

            #region Finalização da Atualização
            // Closing block, queued on every upgrade that passed the version checks. The new
            // version text from Util.GetNewVersion is spliced into the SQL when the list is built.
            lScripts.Add("update configuracoes set versao = '" + Util.GetNewVersion() + "';");

            //CORREÇÃO DAS NOTAS: 761859 e 761860.
            lScripts.Add(" create table autorizacaotmp as select min(id_autorizacao) as id_autorizacao, numeronota, serie from autorizacoespendentes where lx_status IN(1, 2, 11, 12, 21, 22) group by numeronota, serie");
            // Together with the statement above, this keeps one pending authorization per
            // numeronota and serie among rows whose lx_status is 1, 2, 11, 12, 21 or 22: the
            // lowest id survives. Rows whose status is 3, 4, 13, 14, 23 or 24 are never removed
            // here. Example: ids 5 and 9 for the same note and series, both with status 1, keep 5
            // and delete 9; a row with status 3 stays even though its id is not kept.
            lScripts.Add(" delete from autorizacoespendentes where id_autorizacao not in(select id_autorizacao from autorizacaotmp) AND lx_status not in(3, 4, 13, 14, 23, 24)");
            // The helper table is dropped in the same run, so the next upgrade can create it again
            // without a name clash.
            lScripts.Add(" DROP TABLE autorizacaotmp");


            //CORREÇÃO DAS NOTAS: Tarefa 10897
            lScripts.Add(" update configuracoes set Data_Ultima_Carga_Status_Sefaz=null;");
            //Alter TASK 11135 - Cobrança não altera situação de erro para um código não tratado no MID
            lScripts.Add("update RetornoAutorizacoes set situacao=6 where CodStatus IN('M0009', 'M0013', 'M0014', 'M0015', 'M0019', 'M0034') AND situacao=1;");
            #endregion
            // Statements run in exactly this order inside one transaction; an error in any of them
            // rolls back the whole list.
            return lScripts;
        }

        /// <summary>
        /// Builds the full script list for a new file, used by GerarDataBase: base tables and seed
        /// rows, then the per-release Scripts methods in release order with no version checks.
        /// There is no transaction entry, and Util.GetNewVersion is called while building to stamp
        /// the seed configuracoes row.
        /// </summary>
        public static IList<string> GetScriptsDatabaseDefault()
        {
            IList<string> lScripts = new List<string>();

            #region 1.0.0
            // emit is created with the columns that the pre-1.0.2 upgrade adds through ALTER, so
            // that upgrade block has no counterpart on this path.
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS emit ( 
                          Id_emit INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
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
                        );");
            // configuracoes already holds versao, pathBackup, tempoBackup, utilizaSAT and LogSAT,
            // which upgrades add through ALTER; columns of later releases arrive through the
            // Scripts methods below. The default path uses a verbatim string, so its backslashes
            // reach SQLite unchanged.
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS configuracoes ( 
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
                          pathBackup varchar(150) DEFAULT 'C:\Temp\' NOT NULL,
                          tempoBackup int DEFAULT 1 NOT NULL,
                          utilizaSAT tinyint DEFAULT 0 NOT NULL,
                          LogSAT tinyint DEFAULT 0 NOT NULL,
                          PRIMARY KEY (Id_configuracoes) 
                        );");
            // Created with ten columns; Scripts_1_0_11 adds two more and rebuilds it, and later
            // steps keep appending columns.
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS autorizacoesPendentes ( Id_autorizacao INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, Id_produto INTEGER NOT NULL, xml varchar(8000) NULL, data datetime NOT NULL,
                          dataLimite datetime NOT NULL, numeroNota varchar(50) NULL, serie varchar(10) NULL, retorno varchar(8000) NULL, Lx_status INTEGER NOT NULL, Id_emit INTEGER NULL )");
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS autenticacao ( Id_autenticacao INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, UserName varchar(60) NULL, Password varchar(200) NULL, applicationId varchar(60) NULL,
                          Proxy_Utiliza tinyint NOT NULL, Proxy_Servidor varchar(100) NULL, Proxy_Porta INTEGER NULL, Proxy_Dominio_Usuario varchar(100) NULL, Proxy_Senha_Usuario varchar(100) NULL,
                          Proxy_Usuario varchar(100) NULL )");
            // comunicacoes starts with Sistema and URL; Scripts_1_0_24_04 later recreates it
            // without Sistema.
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS comunicacoes ( Id_comunicacoes INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, Sistema varchar(60) NULL, URL varchar(100) NULL )");
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS comunicacoesHist ( Id_comunicacoesHist INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, tipoComunicacao varchar(60) NULL, data datetime NOT NULL, dataRetorno datetime NULL,
                          sucesso tinyint NOT NULL, qtdeNotas INTEGER NOT NULL, erro varchar(8000) NULL )");
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS contingenciaOffHistSet ( Id_contingenciaOffHistSet INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, xmlVenda varchar(8000) NULL, dataContingencia datetime NOT NULL,
                          dataEnvio datetime NOT NULL, dataLimite datetime NOT NULL, xmlRetorno varchar(8000) NULL )");
            // emissorPrincipal receives Indica_Acesso_Servidor in Scripts_1_0_29_02.
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS emissorPrincipal ( Id_emissorPrincipal INTEGER NOT NULL, CNPJ varchar(14) NULL, PRIMARY KEY (Id_emissorPrincipal) )");

            // Seed rows run once on a new file: one autenticacao row, comunicacoes rows 1 and 2,
            // and configuracoes row 1. Running them again on the same file would fail on the
            // primary keys of the last three.
            lScripts.Add(@"insert into autenticacao (username, password, applicationid, Proxy_Utiliza) values ('', '', '00000000-0000-0000-0000-000000000000', 0 )");
            lScripts.Add(@"insert into comunicacoes (id_comunicacoes, sistema, url) values (1, 'MIDe', 'http://fiscal-main.example/service/')");
            lScripts.Add(@"insert into comunicacoes (id_comunicacoes, sistema, url) values (2, 'SAT', 'http://fiscal-device.example/service/')");
            // The new version string is spliced in while the list is built, so a new database
            // starts with versao already equal to Util.GetNewVersion.
            lScripts.Add(@"insert into configuracoes (Id_configuracoes, chaveSAT, tipoCertificadoSAT, cnpjContribuinteSAT, codigoAtivacaoSAT, cnpjSoftwareSAT, assinaturaSAT, ufSAT, modoOffline, versao, tempoBackup, utilizaSAT, LogSAT) values (1, null,1, '', '123456789', '', null, null, 0, '" + Util.GetNewVersion() + "', 1, 0, 0)");
            #endregion

            #region 1.0.4, 1.0.5, 1.0.6, 1.0.8, 1.0.9, 1.0.10
            // json is created with the same columns the upgrade path's 1.0.4 step uses.
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS json (Id_json INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, jsonRecebido varchar(8000) NOT NULL, data datetime NOT NULL, API varchar(50) NOT NULL, numeroNota varchar(50) NULL, serie varchar(10) NULL, Session int NULL, retornoSAT text, status char(1), xmlSAT text)");
            // erros_SAT is created here with descricao VARCHAR(200), so the CREATE TABLE IF NOT
            // EXISTS at the start of Scripts_1_0_4 finds it and does nothing; only its INSERTs
            // take effect on this path.
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS erros_SAT(codigo_erro INTEGER PRIMARY KEY NOT NULL, tag_xml VARCHAR(10) NOT NULL, descricao VARCHAR(200) NOT NULL)");
            Scripts_1_0_4(lScripts);
            #endregion
            #region 1.0.11
            // Scripts_1_0_11 then rebuilds every table through tmp copies; on a new file this
            // mainly changes declared types, and erros_SAT ends with descricao nVARCHAR(200) on
            // both paths.
            Scripts_1_0_11(lScripts);
            #endregion
            Scripts_1_0_12(lScripts);
            Scripts_1_0_13(lScripts);
            Scripts_1_0_14(lScripts);
            Scripts_1_0_15(lScripts);
            Scripts_1_0_16(lScripts);
            Scripts_1_0_17(lScripts);
            Scripts_1_0_18(lScripts);
            Scripts_1_0_19(lScripts);
            Scripts_1_0_20(lScripts);
            Scripts_1_0_21_00(lScripts);
            // Scripts_1_0_21_03 is not called between these two, so a new database gets none of
            // its deletes or json updates.
            Scripts_1_0_21_08(lScripts);
            Scripts_1_0_21_10(lScripts);
            // Called without a guard, but the method still tests numVersaoAtual itself; when
            // GetScriptDatabaseUpdate has not run in this process that field is 0.
            Scripts_1_0_21_12(lScripts);
            Scripts_1_0_21_20(lScripts);
            Scripts_1_0_22_00(lScripts);
            Scripts_1_0_22_02(lScripts);
            Scripts_1_0_22_03(lScripts);
            Scripts_1_0_22_04(lScripts);
            Scripts_1_0_22_11(lScripts);
            Scripts_1_0_22_13(lScripts);
            Scripts_1_0_23_04(lScripts);
            Scripts_1_0_23_07(lScripts);
            Scripts_1_0_24_03(lScripts);
            Scripts_1_0_24_04(lScripts);
            Scripts_1_0_25_00(lScripts);
            Scripts_1_0_25_03(lScripts);
            Scripts_1_0_26_00(lScripts);
            Scripts_1_0_26_05(lScripts);
            Scripts_1_0_27_00(lScripts);
            Scripts_1_0_27_01(lScripts);
            Scripts_1_0_27_02(lScripts);
            Scripts_1_0_27_03(lScripts);
            Scripts_1_0_28_00(lScripts);
            Scripts_1_0_28_02(lScripts);

            Scripts_1_0_29_02(lScripts);

            Scripts_1_0_29_03(lScripts);

            Scripts_1_0_29_04(lScripts);

            Scripts_1_0_29_06(lScripts);

            Scripts_1_0_29_08(lScripts);

            Scripts_1_0_29_10(lScripts);

            Scripts_1_0_30_01(lScripts);

            Scripts_1_0_30_02(lScripts);

            Scripts_1_0_30_03(lScripts);

            // Task 15601
            Scripts_1_0_30_04(lScripts);

            // Task 16734 – MID: Em pdv (Registrar, Registrar) não ocorre corretamente a compactação do arquivo.
            Scripts_1_0_31_01(lScripts);

            Scripts_1_0_32_00(lScripts);

            Scripts_1_0_32_02(lScripts);

            Scripts_1_0_32_04(lScripts);

            Scripts_1_0_32_05(lScripts);

            Scripts_1_0_32_11(lScripts);

            // Task 19711 – Quando solicitar cancelamento de NFC-e que foi autorizada em contingência, deverá registrar o JSON do cancelamento no MIDe
            Scripts_1_0_33_00(lScripts);

            Scripts_1_0_33_02(lScripts);

            // Returned without a leading transaction entry, unlike the update list; GerarDataBase
            // runs the entries one by one.
            return lScripts;
        }
        #endregion

        /// <summary>
        /// Shared by both paths: creates erros_SAT if missing and inserts the fixed table of SAT
        /// result codes, each with an XML tag and a message. codigo_erro is an INTEGER PRIMARY KEY,
        /// so literals with leading zeros are read as plain integers: 001 becomes 1 and 04000
        /// becomes 4000. Every code must stay distinct after that conversion, and running these
        /// inserts twice on the same table fails on the first duplicate.
        /// </summary>
        private static void Scripts_1_0_4(IList<string> lScripts)
        {
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS erros_SAT(codigo_erro INTEGER PRIMARY KEY NOT NULL, tag_xml VARCHAR(10) NOT NULL, descricao VARCHAR(300) NOT NULL)");
            // SQLite does not enforce VARCHAR lengths, so long descriptions such as these are
            // stored whole even where the declared size is smaller.
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(001, '', 'Existem atualizações para o SAT. O procedimento poderá ser acionado pelo próprio contribuinte conforme sua conveniência em até 30 dias. Expirado este prazo e não realizada a atualização, o SAT será atualizado automaticamente através do Comando_004, podendo ocorrer interrupção temporária nas vendas.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(002, '', 'Existem atualizações para o SAT. O procedimento poderá ser acionado pelo próprio contribuinte conforme sua conveniência em até 5 dias. Expirado este prazo e não realizada a atualização, o SAT será atualizado automaticamente através do Comando_004, podendo ocorrer interrupção temporária nas vendas.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(003, '', 'Existem atualizações para o SAT. O procedimento poderá ser acionado pelo próprio contribuinte conforme sua conveniência em até 24 horas. Expirado este prazo e não realizada a atualização, o SAT será atualizado automaticamente através do Comando_004, podendo ocorrer interrupção temporária nas vendas.')");
            // From here the codes come in blocks of a thousand, each starting at x000 and ending
            // with x098 and x099; for example 4000 through 4099.
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04000, '', 'Ativado corretamente')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04001, '', 'Erro na criação do certificado')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04002, '', 'SEFAZ não reconhece este SAT (CNPJ inválido)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04003, '', 'SAT já ativado')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04004, '', 'SAT com uso cessado')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04005, '', 'Erro de comunicação com a SEFAZ')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04006, '', 'CSR ICP-BRASIL criado com sucesso')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04007, '', 'Erro na criação do CSR ICP-BRASIL')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(04099, '', 'Erro desconhecido na ativação')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(05000, '', 'Certificado transmitido com Sucesso')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(05001, '', 'Código de ativação inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(05002, '', 'Erro de comunicação com a SEFAZ.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(05003, '', 'Certificado Inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(05098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(05099, '', 'Erro desconhecido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06000, '', 'Emitido com sucesso + conteúdo notas.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06001, '', 'Código de ativação inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06002, '', 'SAT ainda não ativado.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06003, '', 'SAT não vinculado ao AC')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06004, '', 'Vinculação do AC não confere')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06005, '', 'Tamanho do CF-e-SAT superior a 1.500KB')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06006, '', 'SAT bloqueado pelo contribuinte')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06007, '', 'SAT bloqueado pela SEFAZ')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06008, '', 'SAT bloqueado por falta de comunicação')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06009, '', 'SAT bloqueado, código de ativação incorreto')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06010, '', 'Erro de validação do conteúdo.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(06099, '', 'Erro desconhecido na emissão.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07000, '', 'Cupom cancelado com sucesso + conteúdo CF-e-SAT cancelado.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07001, '', 'Código ativação inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07002, '', 'Cupom inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07003, '', 'SAT bloqueado pelo contribuinte')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07004, '', 'SAT bloqueado pela SEFAZ')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07005, '', 'SAT bloqueado por falta de comunicação')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07006, '', 'SAT bloqueado, código de ativação incorreto')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07007, '', 'Erro de validação do conteúdo')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(07099, '', 'Erro desconhecido no cancelamento.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(08000, '', 'SAT em operação.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(08098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(08099, '', 'Erro desconhecido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(09000, '', 'Emitido com sucesso')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(09001, '', 'código ativação inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(09002, '', 'SAT ainda não ativado.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(09098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(09099, '', 'Erro desconhecido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(10000, '', 'Resposta com Sucesso.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(10001, '', 'Código de ativação inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(10098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(10099, '', 'Erro desconhecido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(11000, '', 'Retorno da sessão processada')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(11001, '', 'código ativação inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(11002, '', 'SAT ainda não ativado.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(11003, '', 'Sessão não existe.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(11098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(11099, '', 'Erro desconhecido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(12000, '', 'Rede Configurada com Sucesso')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(12001, '', 'código ativação inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(12002, '', 'Dados fora do padrão a ser informado')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(12098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(12099, '', 'Erro desconhecido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13000, '', 'Assinatura do AC Registrada')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13001, '', 'código ativação inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13002, '', 'Erro de comunicação com a SEFAZ')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13003, '', 'Assinatura fora do padrão informado')");
            // Inner double quotes are doubled because this is a C# verbatim string; SQLite
            // receives plain double quotes inside the single-quoted text.
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13004, '', 'CNPJ da Software House + CNPJ do emitente assinado no campo ""signAC"" difere do informado no campo ""CNPJvalue""')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(13099, '', 'Erro desconhecido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14000, '', 'Software Atualizado com Sucesso')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14001, '', 'Código de ativação inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14002, '', 'Atualização em Andamento')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14003, '', 'Erro na atualização')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14004, '', 'Arquivo de atualização inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(14099, '', 'Erro desconhecido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(15000, '', 'Transferência completa')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(15001, '', 'Código de ativação inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(15002, '', 'Transferência em andamento')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(15098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(15099, '', 'Erro desconhecido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16000, '', 'Equipamento SAT bloqueado com sucesso.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16001, '', 'Código de ativação inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16002, '', 'Equipamento SAT já está bloqueado.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16003, '', 'Erro de comunicação com a SEFAZ')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16004, '', 'Não existe parametrização de bloqueio disponível. Verifique configurações na SEFAZ')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(16099, '', 'Erro desconhecido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17000, '', 'Equipamento SAT desbloqueado com sucesso.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17001, '', 'Código de ativação inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17002, '', 'SAT bloqueado pelo contribuinte. Verifique configurações na SEFAZ')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17003, '', 'SAT bloqueado pela SEFAZ')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17004, '', 'Erro de comunicação com a SEFAZ')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(17099, '', 'Erro desconhecido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(18000, '', 'Código de ativação alterado com sucesso.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(18001, '', 'Código de ativação inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(18002, '', 'Código de ativação de emergência Incorreto.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(18098, '', 'SAT em processamento. Tente novamente.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(18099, '', 'Erro desconhecido')");
            // From here the codes are four-digit values with a tag_xml naming a field; several
            // rows share a tag, such as Q07, and only codigo_erro has to be unique.
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1002, '', 'Código da UF não confere com a Tabela do IBGE')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1003, '', 'Código da UF diferente da UF registrada no SAT')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1004, 'A03', 'Rejeição: Versão do leiaute do arquivo de entrada do SAT não é válida')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1005, 'A03', 'Alerta: Versão do leiaute do arquivo de entrada do SAT não é a mais atual')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1226, 'B02', 'Rejeição: Código da UF do Emitente diverge da UF receptora.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1450, 'B04', 'Rejeição: Código de modelo de documento fiscal diferente de 59')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1258, 'B07 e B08', 'Rejeição: Data/hora inválida. Problemas com o relógio interno do SAT-CF-e')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1224, 'B11', 'Rejeição: CNPJ da Software House inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1222, 'B12', 'Rejeição: Assinatura do Aplicativo Comercial não é válida')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1207, 'C02', 'Rejeição: CNPJ do emitente inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1203, 'C02', 'Rejeição: Emitente não autorizado para uso do SAT.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1229, 'C12', 'Rejeição: IE do emitente não informada')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1230, 'C12', 'Rejeição: IE do emitente diferente da IE do contribuinte autorizado para uso do SAT')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1456, 'C14', 'Rejeição: Código de Regime Tributário inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1457, 'C15', 'Rejeição: Código de Natureza da Operação para ISSQN inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1507, 'C16', 'Rejeição: Indicador de rateio para ISSQN inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1235, 'E02', 'Rejeição: CNPJ do destinatário inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1237, 'E03', 'Rejeição: CPF do destinatário inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1234, 'E04', 'Alerta: Razão Social/Nome do destinatário em branco')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1019, 'H02', 'Rejeição: numeração dos itens não é sequencial crescente')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1459, 'I02', 'Rejeição: Código do produto ou serviço em branco')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1460, 'I03', 'Rejeição: GTIN do item (N) inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1461, 'I04', 'Rejeição: Descrição do produto ou serviço em branco')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1462, 'I06', 'Rejeição: CFOP não é de Operação de saída prevista para CF-e-SAT')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1463, 'I07', 'Rejeição: Unidade Comercia do produto ou serviço em branco')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1464, 'I08', 'Rejeição: Quantidade Comercial do item (N) inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1465, 'I09', 'Rejeição: Valor Unitário do item (N) inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1467, 'I11', 'Rejeição: Regra de cálculo do Item (N) inválido (diferente de ""A"" e ""T"")')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1468, 'I12', 'Rejeição: Valor do Desconto do item (N) inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1469, 'I13', 'Rejeição: Valor de outras despesas acessórias do item (N) inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1535, 'WA05', 'Rejeição: código da credenciadora de cartão de débito ou crédito inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1220, 'I15', 'Rejeição: Valor do rateio do desconto sobre subtotal do item (N) inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1228, 'I16', 'Rejeição: Valor do rateio do acréscimo sobre subtotal do item (N) inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1534, 'M02', 'Rejeição: Valor aproximado dos tributos do produto negativo.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1533, 'W22', 'Rejeição: Valor aproximado dos tributos do CF-e_SAT negativo.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1471, 'N06', 'Rejeição:Origem da mercadoria do Item (N) inválido (diferente de 0, 1 , 2, 3, 4, 5, 6, 7, 8)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1472, 'N07', 'Rejeição:CST do Item (N) inválido (diferente de 00, 20, 90)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1473, 'N08', 'Rejeição: Alíquota efetiva do ICMS do item (N) não é maior ou igual a zero.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1475, 'N07', 'Rejeição:CST do Item (N) inválido (diferente de 40 e 41 e 50 e 60)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1476, 'N10', 'Rejeição:Código de situação da operação - Simples Nacional - do Item (N) inválido (diferente de 102, 300 e 500)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1477, 'N10', 'Rejeição:Código de situação da operação - Simples Nacional - do Item (N) inválido (diferente de 900)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1478, 'Q07', 'Rejeição: Código de Situação Tributária do PIS Inválido (diferente de 01 e 02)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1479, 'Q08', 'Rejeição: Base de cálculo do PIS do item (N) inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1480, 'Q09', 'Rejeição: Alíquota do PIS do item (N) não é maior ou igual a zero.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1482, 'Q07', 'Rejeição: Código de Situação Tributária do PIS Inválido (diferente de 03)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1483, 'Q11', 'Rejeição: Qtde Vendida do item (N) não é maior ou igual a zero.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1484, 'Q12', 'Rejeição: Alíquota do PIS em R$ do item (N) não é maior ou igual a zero.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1486, 'Q07', 'Rejeição: Código de Situação Tributária do PIS Inválido (diferente de 04, 06, 07, 08 e 09)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1487, 'Q07', 'Rejeição: Código de Situação Tributária do PIS inválido (diferente de 49)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1488, 'Q07', 'Rejeição: Código de Situação Tributária do PIS Inválido (diferente de 99)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1490, 'S07', 'Rejeição: Código de Situação Tributária da COFINS Inválido (diferente de 01 e 02)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1491, 'S08', 'Rejeição: Base de cálculo do COFINS do item (N) inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1492, 'S09', 'Rejeição: Alíquota da COFINS do item (N) não é maior ou igual a zero.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1494, 'S07', 'Rejeição: Código de Situação Tributária da COFINS Inválido (diferente de 03)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1496, 'S12', 'Rejeição: Alíquota da COFINS em R$ do item (N) não é maior ou igual a zero.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1498, 'S07', 'Rejeição: Código de Situação Tributária da COFINS Inválido (diferente de 04, 06, 07, 08 e 09)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1499, 'S07', 'Rejeição: Código de Situação Tributária da COFINS Inválido (diferente de 49)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1500, 'S07', 'Rejeição: Código de Situação Tributária da COFINS Inválido (diferente de 99)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1501, 'U01', 'Rejeição: Operação com tributação de ISSQN sem informar a Inscrição Municipal')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1503, 'U02', 'Rejeição: Valor das deduções para o ISSQN do item (N) não é maior ou igual a zero.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1505, 'U04', 'Rejeição: Alíquota efetiva do ISSQN do item (N) não é maior ou igual a 2,00 (2%) e menor ou igual a 5,00 (5%).')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1287, 'U06', 'Rejeição: Código Município do FG - ISSQN: dígito inválido. Exceto os códigos descritos no Anexo 2 que apresentam dígito inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1509, 'U08', 'Rejeição:Código municipal de Tributação do ISSQN do Item (N) em branco.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1510, 'U09', 'Rejeição: Código de Natureza da Operação para ISSQN inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1511, 'U10', 'Rejeição: Indicador de Incentivo Fiscal do ISSQN do item (N) inválido (diferente de 1 e 2)')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1527, 'WA03', 'Rejeição: Código do Meio de Pagamento inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1528, 'WA04', 'Rejeição: Valor do Meio de Pagamento inválido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1408, 'W11', 'Rejeição: Valor total do CF-e-SAT maior que o somatório dos valores de Meio de Pagamento empregados em seu pagamento.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1409, 'W11', 'Rejeição: Valor total do CF-e-SAT supera o máximo permitido no arquivo de Parametrização de Uso')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1073, 'W20', 'Rejeição: Valor de Desconto sobre total não é maior ou igual a zero.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1074, 'W21', 'Rejeição: Valor de Acréscimo sobre total não é maior ou igual a zero.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1218, '', 'Chave de acesso do CF-e-SAT já consta como cancelado')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1084, '', 'Formatação do Certificado não é válido.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1085, '', 'Assinatura do Aplicativo Comercial não confere com o registro do SAT')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1999, '', 'Rejeição: Erro não identificado')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1270, 'A06', 'Rejeição: Chave de acesso do CFe a ser cancelado inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1412, 'A06', 'Rejeição: CFe de cancelamento não corresponde a um CFe emitido nos 30 minutos anteriores ao pedido de cancelamento')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1210, 'A08', 'Rejeição: Intervalo de tempo entre a emissão do CF-e a ser cancelado e a emissão do respectivo CF-e de cancelamento é maior que 30 (trinta) minutos.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1454, 'B10', 'Rejeição: CNPJ da Software House inválido')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1455, 'B11', 'Rejeição: Assinatura do Aplicativo Comercial não é válida')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1232, 'E02', 'Rejeição: CNPJ do destinatário do CF-e de cancelamento diferente daquele do CF-e a ser cancelado.')");
            lScripts.Add(@"INSERT INTO erros_SAT(codigo_erro, tag_xml, descricao) VALUES(1233, 'E03', 'Rejeição: CPF do destinatário do CF-e de cancelamento diferente daquele do CF-e a ser cancelado.')");
        }

        /// <summary>
        /// Rebuilds all nine tables by copy: two columns are first added to autorizacoesPendentes,
        /// then for each table a tmp twin is created with new declared types, filled with insert …
        /// select *, the original dropped and the twin renamed. select * copies by column position,
        /// so each twin must declare the same number of columns in the same order as the table it
        /// copies; a count mismatch makes the insert fail.
        /// </summary>
        private static void Scripts_1_0_11(IList<string> lScripts)
        {
            lScripts.Add("ALTER TABLE autorizacoesPendentes ADD COLUMN json_canc_inut varchar(8000) NULL;");
            lScripts.Add("ALTER TABLE autorizacoesPendentes ADD COLUMN Evento_XML char(1) NULL;");

            // The twin already includes the two columns added just above, so both sides have
            // twelve columns.
            lScripts.Add("CREATE TABLE autorizacoesPendentestmp (Id_autorizacao INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, Id_produto INTEGER NOT NULL, xml NTEXT, data datetime NOT NULL, dataLimite datetime NOT NULL, numeroNota nvarchar(50), serie nvarchar(10), retorno NTEXT, Lx_status INTEGER NOT NULL, Id_emit INTEGER, json_canc_inut NTEXT, Evento_XML CHAR);");
            lScripts.Add("CREATE TABLE autenticacaotmp (Id_autenticacao INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, UserName nvarchar(60) NULL, Password nvarchar(200) NULL, applicationId nvarchar(60) NULL, Proxy_Utiliza tinyint NOT NULL default 0, Proxy_Servidor nvarchar(100) NULL, Proxy_Porta INTEGER NULL, Proxy_Dominio_Usuario nvarchar(100) NULL, Proxy_Senha_Usuario nvarchar(100) NULL, Proxy_Usuario nvarchar(100) NULL);");
            lScripts.Add("CREATE TABLE comunicacoestmp (Id_comunicacoes INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, Sistema nvarchar(60) NULL, URL nvarchar(100) NULL );");
            lScripts.Add("CREATE TABLE comunicacoesHisttmp (Id_comunicacoesHist INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, tipoComunicacao nvarchar(60) NULL, data datetime NOT NULL, dataRetorno datetime NULL, sucesso tinyint NOT NULL, qtdeNotas INTEGER NOT NULL, erro NTEXT NULL);");
            // The twin narrows declared sizes, such as chaveSAT nvarchar(2); SQLite does not
            // enforce these lengths, so existing values copy over unchanged.
            lScripts.Add("CREATE TABLE configuracoestmp (Id_configuracoes INTEGER NOT NULL PRIMARY KEY, chaveSAT nvarchar(2), tipoCertificadoSAT varchar(3), cnpjContribuinteSAT nvarchar(14), codigoAtivacaoSAT nvarchar(32), cnpjSoftwareSAT nvarchar(14), assinaturaSAT nvarchar(344), ufSAT varchar(2), modoOfflineDesabilitado tinyint NOT NULL DEFAULT 0, modoOffline tinyint NOT NULL, versao nvarchar(10), inativo tinyint NOT NULL DEFAULT 0, pathBackup nvarchar(150) NOT NULL DEFAULT 'C:\\Temp\\', tempoBackup int NOT NULL DEFAULT 1, utilizaSAT tinyint NOT NULL DEFAULT 0, LogSAT tinyint NOT NULL DEFAULT 0);");
            lScripts.Add("CREATE TABLE contingenciaOffHistSettmp (Id_contingenciaOffHistSet INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, xmlVenda NTEXT NULL, dataContingencia datetime NOT NULL, dataEnvio datetime NOT NULL, dataLimite datetime NOT NULL, xmlRetorno NTEXT NULL);");
            lScripts.Add("CREATE TABLE emittmp ( Id_emit INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, CNPJ nvarchar(14) NULL, xFant nvarchar(60) NULL, xNome nvarchar(60) NULL, dadosEmissor NTEXT NULL, Indica_Usuario_Autenticacao tinyint NOT NULL, Lx_Tipo_Filial tinyint NOT NULL, Indica_Emissor tinyint NOT NULL, xLgr nvarchar(60) NULL, nro nvarchar(60) NULL, xCpl nvarchar(60) NULL, xBairro nvarchar(60) NULL, xMun nvarchar(60) NULL, CEP nvarchar(8) NULL, IE nvarchar(12) NULL, IM nvarchar(15) NULL, cRegTrib decimal(1,0) NULL, cRegTribISSQN decimal(1,0) NULL, indRatISSQN nvarchar(1) NULL, Id_emissorPrincipal INTEGER NULL );");
            lScripts.Add("CREATE TABLE erros_SATtmp (codigo_erro INTEGER PRIMARY KEY NOT NULL, tag_xml nVARCHAR(10) NOT NULL, descricao nVARCHAR(200) NOT NULL);");
            lScripts.Add("CREATE TABLE jsontmp (Id_json INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, jsonRecebido NTEXT NOT NULL, data datetime NOT NULL, API nvarchar(50) NOT NULL, numeroNota nvarchar(50) NULL, serie nvarchar(10) NULL, Session int NULL, retornoSAT NTEXT, status char(1), xmlSAT NTEXT);");

            // All copies are queued before any drop, so when a copy fails the originals are still
            // intact at that point.
            lScripts.Add("insert into autenticacaotmp select * from autenticacao;");
            lScripts.Add("insert into autorizacoesPendentestmp select * from autorizacoesPendentes;");
            lScripts.Add("insert into comunicacoestmp select * from comunicacoes;");
            lScripts.Add("insert into comunicacoesHisttmp select * from comunicacoesHist;");
            lScripts.Add("insert into configuracoestmp select * from configuracoes;");
            lScripts.Add("insert into contingenciaOffHistSettmp select * from contingenciaOffHistSet;");
            lScripts.Add("insert into emittmp select * from emit;");
            lScripts.Add("insert into erros_SATtmp select * from erros_SAT;");
            lScripts.Add("insert into jsontmp select * from json;");

            // Originals are dropped only after every twin has been filled.
            lScripts.Add("drop table autenticacao;");
            lScripts.Add("drop table autorizacoesPendentes;");
            lScripts.Add("drop table comunicacoes;");
            lScripts.Add("drop table comunicacoesHist;");
            lScripts.Add("drop table configuracoes;");
            lScripts.Add("drop table contingenciaOffHistSet;");
            lScripts.Add("drop table emit;");
            lScripts.Add("drop table erros_SAT;");
            lScripts.Add("drop table json;");

            // RENAME TO gives each twin its original name, so every later step addresses the
            // tables as before.
            lScripts.Add("alter table autenticacaotmp rename to autenticacao;");
            lScripts.Add("alter table autorizacoesPendentestmp rename to autorizacoesPendentes;");
            lScripts.Add("alter table comunicacoestmp rename to comunicacoes;");
            lScripts.Add("alter table comunicacoesHisttmp rename to comunicacoesHist;");
            lScripts.Add("alter table configuracoestmp rename to configuracoes;");
            lScripts.Add("alter table contingenciaOffHistSettmp rename to contingenciaOffHistSet;");
            lScripts.Add("alter table emittmp rename to emit;");
            lScripts.Add("alter table erros_SATtmp rename to erros_SAT;");
            lScripts.Add("alter table jsontmp rename to json;");
        }

        /// <summary>
        /// Drops any tmp twins left from an earlier run first, so CREATE TABLE here and in later
        /// steps does not fail on an existing name; IF EXISTS makes each drop harmless when the
        /// table is absent. Then adds fabricante and rebuilds autorizacoesPendentes with Id_emit
        /// declared BIGINT.
        /// </summary>
        private static void Scripts_1_0_12(IList<string> lScripts)
        {
            lScripts.Add("drop table if exists autenticacaotmp;");
            lScripts.Add("drop table if exists autorizacoesPendentestmp;");
            lScripts.Add("drop table if exists comunicacoestmp;");
            lScripts.Add("drop table if exists comunicacoesHisttmp;");
            lScripts.Add("drop table if exists configuracoestmp;");
            lScripts.Add("drop table if exists contingenciaOffHistSettmp;");
            lScripts.Add("drop table if exists emittmp;");
            lScripts.Add("drop table if exists erros_SATtmp;");
            lScripts.Add("drop table if exists jsontmp;");

            // fabricante defaults to 0; Scripts_1_0_32_04 later maps it to a model id.
            lScripts.Add("ALTER TABLE configuracoes ADD COLUMN fabricante tinyint default 0 NOT NULL;");

            //Tarefa #8852 - Problema ao executar a versao 1.0.11, após a execução do MID.exe
            lScripts.Add("CREATE TABLE autorizacoesPendentestmp (Id_autorizacao INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, Id_produto INTEGER NOT NULL, xml NTEXT, data datetime NOT NULL, dataLimite datetime NOT NULL, numeroNota nvarchar(50), serie nvarchar(10), retorno NTEXT, Lx_status INTEGER NOT NULL, Id_emit BIGINT, json_canc_inut NTEXT, Evento_XML CHAR);");
            // The twin declares the same twelve columns in the same order as the table built by
            // Scripts_1_0_11, so select * lines up; only Id_emit's declared type differs.
            lScripts.Add("insert into autorizacoesPendentestmp select * from autorizacoesPendentes;");
            lScripts.Add("drop table autorizacoesPendentes;");
            lScripts.Add("alter table autorizacoesPendentestmp rename to autorizacoesPendentes;");
        }

        /// <summary>
        /// Repeats the leftover-twin cleanup, then rebuilds emit so IE is declared nvarchar(14)
        /// instead of 12; all other columns keep their order for the select * copy.
        /// </summary>
        private static void Scripts_1_0_13(IList<string> lScripts)
        {
            lScripts.Add("drop table if exists autenticacaotmp;");
            lScripts.Add("drop table if exists autorizacoesPendentestmp;");
            lScripts.Add("drop table if exists comunicacoestmp;");
            lScripts.Add("drop table if exists comunicacoesHisttmp;");
            lScripts.Add("drop table if exists configuracoestmp;");
            lScripts.Add("drop table if exists contingenciaOffHistSettmp;");
            lScripts.Add("drop table if exists emittmp;");
            lScripts.Add("drop table if exists erros_SATtmp;");
            lScripts.Add("drop table if exists jsontmp;");

            // Versão 1.0.13
            lScripts.Add("CREATE TABLE emittmp ( Id_emit INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, CNPJ nvarchar(14) NULL, xFant nvarchar(60) NULL, xNome nvarchar(60) NULL, dadosEmissor NTEXT NULL, Indica_Usuario_Autenticacao tinyint NOT NULL, Lx_Tipo_Filial tinyint NOT NULL, Indica_Emissor tinyint NOT NULL, xLgr nvarchar(60) NULL, nro nvarchar(60) NULL, xCpl nvarchar(60) NULL, xBairro nvarchar(60) NULL, xMun nvarchar(60) NULL, CEP nvarchar(8) NULL, IE nvarchar(14) NULL, IM nvarchar(15) NULL, cRegTrib decimal(1,0) NULL, cRegTribISSQN decimal(1,0) NULL, indRatISSQN nvarchar(1) NULL, Id_emissorPrincipal INTEGER NULL );");
            // The twin has the same twenty columns in the same order as emit after the earlier
            // steps.
            lScripts.Add("insert into emittmp select * from emit;");
            lScripts.Add("drop table emit;");
            lScripts.Add("alter table emittmp rename to emit;");
        }

        /// <summary>
        /// Adds a nullable UF column to emit; existing rows hold NULL there.
        /// </summary>
        private static void Scripts_1_0_14(IList<string> lScripts)
        {
            //Tarefa 9281 - Identificação da UF do CNPJ do Emitente
            lScripts.Add("ALTER TABLE emit ADD COLUMN UF VARCHAR(2);");
        }

        /// <summary>
        /// Adds nothing, so its guarded call in the update path and its plain call in the default
        /// path change nothing.
        /// </summary>
        private static void Scripts_1_0_15(IList<string> lScripts)
        {
        }

        /// <summary>
        /// Adds Consulta_Status to autorizacoesPendentes and then sets it to 0 on every existing
        /// row, because the ALTER gives no default and existing rows would hold NULL.
        /// </summary>
        private static void Scripts_1_0_16(IList<string> lScripts)
        {
            //tarefa 10054 - MID tratamento para erros de rede de 571 a 572
            lScripts.Add("ALTER TABLE autorizacoesPendentes ADD COLUMN Consulta_Status tynint;");
            lScripts.Add("UPDATE autorizacoesPendentes SET Consulta_Status=0;");
        }

        /// <summary>
        /// Adds ValidadeCertificado to emit, NULL for every existing row.
        /// </summary>
        private static void Scripts_1_0_17(IList<string> lScripts)
        {
            //Tarefa 10326 - Publicação de três novos códigos de rejeição para o campo ICMS00
            //Tarefa 10352 - Módulo PAF-ECF >> Data de validade do certificado digital do emitente em Configuração MIDE >> Empresa
            lScripts.Add("ALTER TABLE emit ADD COLUMN ValidadeCertificado datetime NULL;");
        }

        /// <summary>
        /// Adds the log retention and authentication path columns and fills them; the UPDATEs have
        /// no WHERE, so every configuracoes row gets 180 and the given path.
        /// </summary>
        private static void Scripts_1_0_18(IList<string> lScripts)
        {
            //Tarefa 10590 - Gravar o LOG do Beltaro.MID.e por mais dias.
            //Tarefa 10685 - Novo ambiente de testes Mide V3 e V4
            lScripts.Add("ALTER TABLE configuracoes ADD COLUMN Prazo_Retencao_Logs int NULL;");
            lScripts.Add("UPDATE configuracoes SET Prazo_Retencao_Logs=180;");
            lScripts.Add("ALTER TABLE configuracoes ADD COLUMN URL_Autenticacao varchar(200);");
            lScripts.Add("UPDATE configuracoes SET URL_Autenticacao='Beltaro-TCS0101-BO-TcsAutorizacao-TcsAutorizacaoDomainService.svc/json/AuthenticateJson';");
        }

        /// <summary>
        /// Adds contingency and SAT flags to emit, two json columns and retorno_SAT, sets
        /// tempoBackup to 20 on every configuracoes row, and creates and seeds the administradoras
        /// table.
        /// </summary>
        private static void Scripts_1_0_19(IList<string> lScripts)
        {
            //TAREFA 10916 - [MID v1.0.18] Adicionar tratamento para erro de comunicação (EnvioLOTE)
            lScripts.Add("ALTER TABLE emit ADD COLUMN Permite_Contingencia tinyint DEFAULT 1 NOT NULL;");
            //TAREFA 11080 - MID v1.0.19 - Gravar Log dos comandos SAT em banco de dados.
            //table Json
            //● XML Request SAT
            //● XML Response SAT
            lScripts.Add("ALTER TABLE emit ADD COLUMN Permite_CFe_SAT tinyint DEFAULT 0 NOT NULL;");
            lScripts.Add("ALTER TABLE json ADD COLUMN protocolo varchar(50);");
            lScripts.Add("ALTER TABLE json ADD COLUMN nCFe_SAT varchar(10);");
            //TAREFA 10897 - MID v1.0.19 - Atualizar o questionamento do status em atraso de 5 minutos para atingir os 15 do SAT.
            lScripts.Add("UPDATE configuracoes SET tempoBackup=20;");
            // NTEXT is accepted as a type name by SQLite and gives the column text affinity.
            lScripts.Add("ALTER TABLE autorizacoesPendentes ADD COLUMN retorno_SAT NTEXT;");
            //TAREFA  11101 - Adicionar nova tabela controle de administradoras.
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS administradoras (Id_Administradora INTEGER PRIMARY KEY NOT NULL, CNPJ varchar(14) NULL, Nome varchar(60) NULL);");
            // Seeds 34 rows with ids 1 to 34, written 001 to 034 and read as integers. The table
            // was created as administradoras and is addressed here as Administradoras; SQLite
            // table names ignore case, so both refer to the same table. The inserts give no column
            // list, so each VALUES must match the three columns in order.
            lScripts.Add(@"INSERT INTO Administradoras VALUES(001, '03106213000190', 'Administradora de Cartões Sicredi Ltda.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(002, '03106213000271', 'Administradora de Cartões Sicredi Ltda.(filial RS)');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(003, '60419645000195', 'Banco American Express S/A - AMEX');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(004, '62421979000129', 'BANCO GE - CAPITAL');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(005, '58160789000128', 'BANCO SAFRA S/A');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(006, '07679404000100', 'BANCO TOPÁZIO S/A');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(007, '17351180000159', 'BANCO TRIANGULO S/A');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(008, '04627085000193', 'BIGCARD Adm. de Convenios e Serv.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(009, '01418852000166', 'BOURBON Adm. de Cartões de Crédito');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(010, '03766873000106', 'CABAL Brasil Ltda.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(011, '03722919000187', 'CETELEM Brasil S/A - CFI');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(012, '01027058000191', 'CIELO S/A');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(013, '03529067000106', 'CREDI 21 Participações Ltda.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(014, '71225700000122', 'ECX CARD Adm. e Processadora de Cartões S/A');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(015, '03506307000157', 'Empresa Bras. Tec. Adm. Conv. Hom. Ltda. - EMBRATEC');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(016, '04432048000120', 'EMPÓRIO CARD LTDA');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(017, '07953674000150', 'FREEDDOM e Tecnologia e Serviços S/A');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(018, '03322366000175', 'FUNCIONAL CARD LTDA.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(019, '03012230000169', 'HIPERCARD Banco Multiplo S/A');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(020, '03966317000175', 'MAPA Admin. Conv. e Cartões Ltda.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(021, '00163051000134', 'Novo Pag Adm. e Proc. de Meios Eletrônicos de Pagto. Ltda.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(022, '43180355000112', 'PERNAMBUCANAS Financiadora S/A Crédito, Fin. e Invest.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(023, '00904951000195', 'POLICARD Systems e Serviços Ltda.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(024, '33098658000137', 'PROVAR Negócios de Varejo Ltda.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(025, '01425787000101', 'REDECARD S/A');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(026, '90055609000150', 'RENNER Adm. Cartões de Crédito Ltda.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(027, '03007699000100', 'RP Administração de Convênios Ltda.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(028, '00122327000136', 'SANTINVEST S/A Crédito, Financiamento e Investimentos');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(029, '69034668000156', 'SODEXHO Pass do Brasil Serviços e Comércio S/A');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(030, '60114865000100', 'SOROCRED Meios de Pagamentos Ltda.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(031, '51427102000471', 'Tecnologia Bancária S/A - TECBAN');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(032, '47866934000174', 'TICKET Serviços S/A');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(033, '00604122000197', 'TRIVALE Administração Ltda.');");
            lScripts.Add(@"INSERT INTO Administradoras VALUES(034, '61071387000161', 'Unicard Banco Múltiplo S/A - TRICARD');");
        }

        /// <summary>
        /// Adds tempoTimeOut with default 0 and two nullable json columns for authorization URL and
        /// key.
        /// </summary>
        private static void Scripts_1_0_20(IList<string> lScripts)
        {
            // Tarefa 11401
            lScripts.Add("ALTER TABLE configuracoes ADD COLUMN tempoTimeOut int DEFAULT 0 NOT NULL;");

            // Tarefa 11795
            //Script para tentativas de Contingencia Eventual
            lScripts.Add("ALTER TABLE json ADD COLUMN URL_Autorizacao text;");
            lScripts.Add("ALTER TABLE json ADD COLUMN chave_Autorizacao varchar(44);");
        }

        /// <summary>
        /// Creates the SAT request and SAT host tables, adds SAT timing, queue and path columns to
        /// configuracoes, and adds erro_permite_contingencia to erros_SAT, setting it to 'false' on
        /// every row present at that point.
        /// </summary>
        private static void Scripts_1_0_21_00(IList<string> lScripts)
        {
            //Tarefa 12238 - Operação Offline SAT (não gerar XMLs)
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS requisicaoSAT (ID_requisicaoSAT INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, chaveNFe varchar(150) NOT NULL, nroSerieSAT varchar(50) NULL, dataHoraRequisicao datetime NOT NULL, valorTotalCFe varchar(30), nroSessao varchar(30));");

            //Tarefa 12240 -MID v1.0.21 - Balaceamento entre host SAT (MFE)
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS hostComunicacaoSAT (ID_hostComunicacaoSAT INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, prioridade INTEGER NOT NULL, nroSerieSAT varchar(50) NULL, url varchar(50), tempoEstabilizacao INTEGER);");
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN ultimaAlteracaoHostSAT datetime NULL;");

            //Operação SAT Distribuído V3
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN tempoTimeOutSAT INTEGER NULL;");
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN maximoFilaSAT INTEGER NULL;");
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN PathDanfe varchar(150);");
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN PathXML varchar(150);");
            // tamanhopacote starts with default 50000; Scripts_1_0_31_01 later raises existing
            // rows to 500000.
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN tamanhopacote int default 50000 NOT NULL;");
            //Tarefa 12292
            lScripts.Add(@"ALTER TABLE erros_SAT ADD COLUMN erro_permite_contingencia BOOLEAN NULL;");
            // 'false' is stored as text: BOOLEAN gives numeric affinity in SQLite, but a string
            // that is not a number stays text.
            lScripts.Add(@"UPDATE erros_SAT SET erro_permite_contingencia='false';");
        }

        /// <summary>
        /// Cleanup whose cut-off dates are computed from DateTime.Today when the list is built, not
        /// when it runs, and spliced in as 'yyyy-MM-dd 00:00:00' text. The comparisons are text
        /// comparisons, which order correctly only when stored values use the same format. Example
        /// with the list built on day D: comunicacoesHist rows before midnight of D go,
        /// autorizacoesPendentes rows before D-1 with the listed statuses go, json rows before D-4
        /// go, and json rows before D-1 with no status or status 'E' go.
        /// </summary>
        private static void Scripts_1_0_21_03(IList<string> lScripts)
        {
            //Tarefa : 12443
            lScripts.Add(@" DELETE FROM comunicacoesHist WHERE data<'" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00'");
            lScripts.Add(@" DELETE FROM autorizacoesPendentes WHERE data<'" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + " 00:00:00' AND lx_status IN(3, 4, 13, 14, 23, 24)");
            lScripts.Add(@" DELETE FROM json WHERE data<'" + DateTime.Today.AddDays(-4).ToString("yyyy-MM-dd") + " 00:00:00'");
            lScripts.Add(@" DELETE FROM json WHERE status IS NULL AND data<'" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + " 00:00:00'");
            lScripts.Add(@" DELETE FROM json WHERE status='E' AND data<'" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + " 00:00:00'");
            // Rewrites serie for every json row with a URL as 'S' followed by five characters of
            // URL_Autorizacao starting at position 30, since SUBSTR counts from 1. A URL shorter
            // than 30 characters gives an empty substring, so serie becomes just 'S'.
            lScripts.Add(@" UPDATE json SET SERIE='S' || SUBSTR(URL_Autorizacao, 30, 5) WHERE URL_Autorizacao IS NOT NULL");
            // Blanks the large text columns of json rows with status 'C' older than D-1 while
            // keeping the rows themselves.
            lScripts.Add(@" UPDATE json SET retornoSAT='', xmlSAT='', URL_Autorizacao='', chave_autorizacao='' WHERE data<'" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + " 00:00:00' AND status='C'");
        }

        /// <summary>
        /// Creates historicoJson, with json's columns plus its own key and an Id_json column, and
        /// notaProcessoIncompleto.
        /// </summary>
        private static void Scripts_1_0_21_08(IList<string> lScripts)
        {
            //TAREFA 12943
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS historicoJson (ID_historicoJson INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, Id_json INTEGER NOT NULL, jsonRecebido NTEXT NOT NULL, data datetime NOT NULL, API nvarchar(50) NOT NULL, numeroNota nvarchar(50) NULL, serie nvarchar(10) NULL, Session int NULL, retornoSAT NTEXT, status char(1), xmlSAT NTEXT, protocolo varchar(50), nCFe_SAT varchar(10), URL_Autorizacao text, chave_Autorizacao varchar(44))");
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS notaProcessoIncompleto (id_nota INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, id_produto INTEGER NOT NULL, data datetime NOT NULL, numeroNota varchar(50) NULL, serie varchar(10) NULL, lx_status_nota INTEGER NOT NULL, id_emit INTEGER NULL, tpAmb INTEGER NULL)");
        }

        /// <summary>
        /// Queues one default row for hostComunicacaoSAT, with tempoEstabilizacao 10 and prioridade
        /// 0, and adds Ciclo_Threads with default 10.
        /// </summary>
        private static void Scripts_1_0_21_10(IList<string> lScripts)
        {
            //TAREFA TASK 13297 - Adicionar host de comunicação SAT no banco MIDe 
            //hostComunicacaoSAT
            lScripts.Add(@"INSERT INTO hostComunicacaoSAT (url, tempoEstabilizacao, prioridade, nroSerieSAT) VALUES('http://localhost:8089/', 10, 0, '');");
            //TAREFA 13305 
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Ciclo_Threads int default 10 NOT NULL;");
        }

        /// <summary>
        /// Makes sure hostComunicacaoSAT has at least one row. The probe runs only when
        /// numVersaoAtual is above the _1_0_21_10 number; on the upgrade path this method is called
        /// only when it is below _1_0_21_12, so it probes only installs between those two. The row
        /// count test runs immediately, and ExecGetQuery returns either the INSERT text or SELECT
        /// 'VAZIO' to append. Any exception in the probe is swallowed and nothing is appended from
        /// it; the retention update below is queued in every case.
        /// </summary>
        private static void Scripts_1_0_21_12(IList<string> lScripts)
        {
            //TAREFA : 13356
            //Após aplicação do Script no MIDe 1.0.21.12 o campo Url da tabela hostComunicacaoSAT estava zerado                
            if (numVersaoAtual > Util.VersaoClient._1_0_21_10.GetHashCode())
            {
                try
                {
                    ExecNonQuery("create temporary table vars (name text, value something);");
                    ExecNonQuery("insert into vars (name, value) values ('criar', 'false');");
                    // criar becomes 'true' only when hostComunicacaoSAT has zero rows.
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
                    // Doubled single quotes inside the returned INSERT text make it carry ordinary
                    // quotes once read back.
                    lScripts.Add(ExecGetQuery(@"select case when 'true' =
                                                               (select value
                                                                  from vars
                                                                 where name = 'criar'
                                                                )
                                                          then 'INSERT INTO hostComunicacaoSAT (url, tempoEstabilizacao, prioridade, nroSerieSAT) VALUES(''http://localhost:8089/'', 10, 0, '''');'
                                                          else 'SELECT ''VAZIO'';'
                                                           end as query;"));
                }
                catch (Exception) { }
            }

            // Tarefa 13397 - Criar parâmetro que defina quanto tempo os LOGS de consulta técnica serão mantidos.
            lScripts.Add(@"UPDATE configuracoes SET PRAZO_RETENCAO_LOGS=180;");
        }

        /// <summary>
        /// Adds the XML saving flag and creates fabricantes_autorizados with its first five rows.
        /// CREATE TABLE has no IF NOT EXISTS, so the table must not exist yet, and Id_fabricante is
        /// the primary key, so each later insert needs an unused id. Ordem is stored apart from the
        /// id: the row with id 90 has Ordem 1 and the others start at 2.
        /// </summary>
        private static void Scripts_1_0_21_20(IList<string> lScripts)
        {
            //Tarefa 13424 -Opção para habilitar e desabilitar o salvamento dos XMLs no MIDe
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Permite_Salvar_XML_Danfe int default 1;");

            //Task On Demand: On Demand  - 13293
            lScripts.Add(@"CREATE TABLE fabricantes_autorizados (Id_fabricante byte NOT NULL PRIMARY KEY, Nome_Fabricante varchar(50), Inativo byte, Ordem byte);");
            // Ids 0 to 3 get Ordem 2 to 5; later releases continue from id 4 with Ordem 6.
            lScripts.Add(@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(0, 'Dimep', 0, 2);");
            lScripts.Add(@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(1, 'Urano', 0, 3);");
            lScripts.Add(@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(2, 'Sweda', 0, 4);");
            lScripts.Add(@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(3, 'Bematech', 0, 5);");
            lScripts.Add(@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(90, 'Desabilitado', 0, 1);");
        }

        /// <summary>
        /// Next free id and order: id 4 with Ordem 6.
        /// </summary>
        private static void Scripts_1_0_22_00(IList<string> lScripts)
        {
            //Task 13404: MID: adicionar Gertec na lista de Fabricantes
            lScripts.Add(@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(4, 'Gertec', 0, 6);");
        }

        /// <summary>
        /// New emit flag defaults to 0 on every existing row.
        /// </summary>
        private static void Scripts_1_0_22_02(IList<string> lScripts)
        {
            //13584 - Adicionar no MIDE a utilização da nova regra para Observações do Destinatário BR_0703.
            lScripts.Add(@"ALTER TABLE emit ADD COLUMN UtilizaNovaRegraNT tinyint DEFAULT 0 NOT NULL");
        }

        /// <summary>
        /// Default 10 applies to existing rows as well, because of NOT NULL with DEFAULT.
        /// </summary>
        private static void Scripts_1_0_22_03(IList<string> lScripts)
        {
            //Task 13645 - Adicionar parametro que defina o ciclo das threads de contingencia de NFC-e no MIDe
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Ciclo_Thread_Contingencia int default 10 NOT NULL;");
        }

        /// <summary>
        /// Adds three SAT configuration columns and two fabricantes_autorizados rows: id 99
        /// inserted with Inativo 1 and Ordem 255, and id 5 with Ordem 7.
        /// </summary>
        private static void Scripts_1_0_22_04(IList<string> lScripts)
        {
            //Task 13650 - Adicionar configuração de fabricante Elgin no MIDE e parametrização de rede do SAT pelo MIDE.
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Configuracao_Rede NTEXT default NULL;");
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Executar_Configuracoes_SAT byte default 0;");
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Retorno_Configuracao_SAT NTEXT default NULL;");
            lScripts.Add(@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(99, 'Emulador', 1, 255);");
            lScripts.Add(@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(5, 'Elgin', 0, 7);");
        }

        /// <summary>
        /// Creates status_sefaz, keyed by a text status code, and adds
        /// Data_Ultima_Carga_Status_Sefaz, which the closing block of every upgrade resets to NULL.
        /// </summary>
        private static void Scripts_1_0_22_11(IList<string> lScripts)
        {
            //Task 13699 - Adicionar no MIDe campo controle para tempo entre consultas de status do serviço.
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS status_sefaz (cod_status_sefaz varchar(10)PRIMARY KEY NOT NULL, descr_status_sefaz varchar(250) NOT NULL, autorizacao varchar(5) NOT NULL, canc_inut varchar(5) NOT NULL, consulta varchar(5) NOT NULL)");
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Data_Ultima_Carga_Status_Sefaz datetime default NULL;");
        }

        /// <summary>
        /// Default 720 applies to existing rows through NOT NULL with DEFAULT.
        /// </summary>
        private static void Scripts_1_0_22_13(IList<string> lScripts)
        {
            //Task 13760 - Adicionar no MIDe campo controle para tempo entre consultas na Central de Inutilização de NF.
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Ciclo_Thread_Comunica_Central int default 720 NOT NULL;");
        }

        /// <summary>
        /// Nullable column; existing pending authorizations hold NULL.
        /// </summary>
        private static void Scripts_1_0_23_04(IList<string> lScripts)
        {
            //Task 13865 – Inclusão de email para solicitação de cancelamento de nota
            lScripts.Add(@"ALTER TABLE autorizacoespendentes ADD COLUMN email_SAT varchar(100) NULL;");
        }

        /// <summary>
        /// Id 6 with Ordem 8, continuing the sequence.
        /// </summary>
        private static void Scripts_1_0_23_07(IList<string> lScripts)
        {
            //Task 14057 –Adicionar fabricante Kryptus no MIDe
            lScripts.Add(@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(6, 'Kryptus', 0, 8);");
        }

        /// <summary>
        /// Adds contingency and authentication columns to configuracoes, creates notassolicitadas
        /// and RetornoAutorizacoes, and adds Permite_Inutilizar_Contingencia to
        /// autorizacoesPendentes. Contingencia_apos_M0020 starts at 2, which Scripts_1_0_28_02
        /// later sets to 1 on existing rows. notassolicitadas is dropped and recreated with one
        /// more column by Scripts_1_0_24_04.
        /// </summary>
        private static void Scripts_1_0_24_03(IList<string> lScripts)
        {
            //Task TAG 13929 - Ticket 125368 - [140189]
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Contingencia_apos_M0020 int default 2 NOT NULL;");

            //Tarefa 14113 - Implemntar envio de contingencia para Paraná
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Qtde_Contingencia_Emitida int default 0 NOT NULL;");

            //Task 14151 - Ticket 126755 [140366] – Ajustes MIDE
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Indica_Zalvirel Byte default 0 NOT NULL;");
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Iniciar_Contingencia Byte default 0 NOT NULL;");
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Tentativas_Autenticacao Byte default 1 NOT NULL;");

            //Task 14312 – Inclusão de funcionalidade Central de Notas Solicitadas no MIDe
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS notassolicitadas (id_nota integer PRIMARY KEY AUTOINCREMENT NOT NULL, id_produto int NOT NULL, data_solicitacao datetime NOT NULL, data_finalizacao datetime NULL, erro varchar(200) NULL, cnpj varchar(14) NOT NULL, numeroNota int64 NOT NULL, serie int NOT NULL, chaveNFCe varchar(44) NULL)");

            //Tarefa 14335 (MIDe v1.0.24): notas facilitadas
            lScripts.Add(@"ALTER TABLE autorizacoesPendentes ADD COLUMN Permite_Inutilizar_Contingencia Byte default 0 NOT NULL;");

            //Task 14318 (MIDe v1.0.24): tabela controle retorno das autorizações de documentos em contingência offline.
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS RetornoAutorizacoes (id_nota integer PRIMARY KEY AUTOINCREMENT NOT NULL, id_produto int NOT NULL, data_solicitacao datetime NOT NULL, situacao INT NOT NULL, cnpj varchar(14) NOT NULL, numeroNota int64 NOT NULL, serie int NOT NULL, xml_enviado text NULL, jsonretornoAutorizacao text NULL, jsonretornoCancelamento text NULL, jsonretornoInutilizacao text NULL, jsonretornoConsulta text NULL)");
        }

        /// <summary>
        /// Reshapes comunicacoes: rows whose Sistema is not 'MIDe' are deleted, the remaining URLs
        /// are saved in comunicacoestmp, and the table is recreated without Sistema and with
        /// inativo, ordem and Em_Uso. Each saved URL is reinserted with Id_comunicacoes 1, inativo
        /// 0, ordem 0 and Em_Uso 1. On a new database the first statement deletes the seeded row 2,
        /// leaving only row 1's URL.
        /// </summary>
        private static void Scripts_1_0_24_04(IList<string> lScripts)
        {
            // Task 14360 (MIDe v1.0.24.04) [158860 / 144084] - Seleção de mais de uma URL de comunicação
            lScripts.Add(@"ALTER TABLE emit ADD COLUMN dataAlteracao datetime NULL;");
            lScripts.Add(@"delete from comunicacoes where Sistema<>'MIDe';");
            lScripts.Add(@"create table comunicacoestmp as select url from comunicacoes;");
            lScripts.Add(@"drop table comunicacoes;");
            lScripts.Add(@"CREATE TABLE comunicacoes ( Id_comunicacoes INTEGER PRIMARY KEY NOT NULL, URL varchar(100) NULL, inativo byte not null, ordem int NOT NULL, Em_Uso byte not null);");
            lScripts.Add(@"insert into comunicacoes select 1, url, 0, 0, 1 from comunicacoestmp;");
            lScripts.Add(@"drop table comunicacoestmp;");

            // Task 14312 – Inclusão de funcionalidade Central de Notas Solicitadas no MIDe
            lScripts.Add(@"drop table notassolicitadas;");
            // notassolicitadas is dropped just above without IF EXISTS, so it must exist from
            // Scripts_1_0_24_03; its rows are not copied, so any stored requests are gone after
            // this step.
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS notassolicitadas (id_nota integer PRIMARY KEY AUTOINCREMENT NOT NULL, id_produto int NOT NULL, data_solicitacao datetime NOT NULL, data_finalizacao datetime NULL, erro varchar(200) NULL, cnpj varchar(14) NOT NULL, numeroNota int64 NOT NULL, serie int NOT NULL, chaveNFCe varchar(44) NULL, Tempo_Processamento varchar(20) NOT NULL default '')");

            //Tarefa 14436 (MIDe 1.0.24.04): Adicionar no MIDe a opção do cancelamento de notas canceladas com sucesso no SEFAZ.
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN Agendar_Cancelamento_M0020 int default 1;");
        }

        /// <summary>
        /// Adds Identificacaodigital to autenticacao and fills every row with the text Util.Valor
        /// returns when the list is built; the value is spliced into the SQL as a literal.
        /// </summary>
        private static void Scripts_1_0_25_00(IList<string> lScripts)
        {
            //Tarefa 14400 (MIDe v1.0.25) [160027/147281 - NFC-e]
            lScripts.Add(@"ALTER TABLE autenticacao ADD COLUMN Identificacaodigital varchar(10) null;");
            lScripts.Add(@"UPDATE autenticacao SET Identificacaodigital='" + Util.Valor() + "';");
        }

        /// <summary>
        /// Adds Versao_SAT to fabricantes_autorizados; Scripts_1_0_32_00 removes it again when it
        /// rebuilds that table.
        /// </summary>
        private static void Scripts_1_0_25_03(IList<string> lScripts)
        {
            //Task 14643 (MIDe v1.0.25.03): funcionalidade de envio de versao do SAT para o MIDe.
            lScripts.Add(@"ALTER TABLE fabricantes_autorizados ADD COLUMN Versao_SAT varchar(20) default '';");
        }

        /// <summary>
        /// Defaults to 0 on every existing emit row.
        /// </summary>
        private static void Scripts_1_0_26_00(IList<string> lScripts)
        {
            //Item 2 on Tarefa 14845 (MIDe v1.0.26.00): Inclusão de Campo para indicar se é matriz de central de contingência
            lScripts.Add(@"ALTER TABLE emit ADD COLUMN Central_Contingencia tinyint DEFAULT 0 NOT NULL;");
        }

        /// <summary>
        /// Adds Logo_Imagem to emit with declared type varbinary and Controle_Retorno_PDV to
        /// notaProcessoIncompleto, both NULL on existing rows.
        /// </summary>
        private static void Scripts_1_0_26_05(IList<string> lScripts)
        {
            //TAREFA 14436 (v1.0.26.05)
            lScripts.Add(@"ALTER TABLE emit ADD COLUMN Logo_Imagem varbinary;");
            lScripts.Add(@"ALTER TABLE notaProcessoIncompleto ADD COLUMN Controle_Retorno_PDV int;");
        }

        /// <summary>
        /// Adds URL_Autorizacao to three tables and CodStatus to RetornoAutorizacoes; CodStatus is
        /// what the situacao updates in Scripts_1_0_29_08 and in the closing block filter on. Also
        /// adds Indica_PDE and the id 7 fabricante row with Ordem 9.
        /// </summary>
        private static void Scripts_1_0_27_00(IList<string> lScripts)
        {
            //TAREFA 15025 (MIDe v1.0.27)
            lScripts.Add(@"ALTER TABLE RetornoAutorizacoes ADD COLUMN URL_Autorizacao varchar(100);");
            lScripts.Add(@"ALTER TABLE RetornoAutorizacoes ADD COLUMN CodStatus varchar(5) DEFAULT '';");
            lScripts.Add(@"ALTER TABLE comunicacoes ADD COLUMN Indica_PDE int NOT NULL DEFAULT 0;");
            lScripts.Add(@"ALTER TABLE notaProcessoIncompleto ADD COLUMN URL_Autorizacao varchar(100);");
            lScripts.Add(@"ALTER TABLE autorizacoesPendentes ADD COLUMN URL_Autorizacao varchar(100);");

            //TAREFA 15155: [MIDE 1.0.27 - 15025] - Adicionar no MIDe a possibilidade de operação em SAT da Tanca - TS-1000.
            lScripts.Add(@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(7, 'Tanca', 0, 9);");
        }

        /// <summary>
        /// Nullable column for configuracoes; cleared again by Scripts_1_0_29_06 and
        /// Scripts_1_0_30_02.
        /// </summary>
        private static void Scripts_1_0_27_01(IList<string> lScripts)
        {
            //TAREFA 15214 (MIDe V1.07.01): [SAT 4.0] – Adicionar o campo CódigoAtivação no Web Services do "Configuração SAT" do MIDe.
            lScripts.Add(@"ALTER TABLE Configuracoes ADD COLUMN CodigoAtivacao varchar(100);");
        }

        /// <summary>
        /// Adds five document type columns to emit and sets the first four to 1 and
        /// Estado_Utiliza_CFe_SAT to NULL on every emit row; rows added later get NULL in all five,
        /// since the columns have no default.
        /// </summary>
        private static void Scripts_1_0_27_02(IList<string> lScripts)
        {
            //TAREFA 15243 (MIDe v1.0.27.02)
            lScripts.Add(@"ALTER TABLE emit ADD COLUMN NFCe int;");
            lScripts.Add(@"ALTER TABLE emit ADD COLUMN NFe int;");
            lScripts.Add(@"ALTER TABLE emit ADD COLUMN CFe int;");
            lScripts.Add(@"ALTER TABLE emit ADD COLUMN NFe_Entrada int;");
            lScripts.Add(@"ALTER TABLE emit ADD COLUMN Estado_Utiliza_CFe_SAT int;");
            lScripts.Add(@"UPDATE emit SET NFCe=1, NFe=1, CFe=1, NFe_Entrada=1, Estado_Utiliza_CFe_SAT=NULL;");
        }

        /// <summary>
        /// Nullable column; cleared with CodigoAtivacao in the two later clearing steps.
        /// </summary>
        private static void Scripts_1_0_27_03(IList<string> lScripts)
        {
            //TAREFA 15258 (MIDe v1.0.27.03)
            lScripts.Add(@"ALTER TABLE Configuracoes ADD COLUMN ChavePublica varchar(1024);");
        }

        /// <summary>
        /// Adds versao_layout and sets it to '0.06' on all current rows; Scripts_1_0_32_00 drops
        /// this column and gives modeloSAT a Versao_layout column with the same default.
        /// </summary>
        private static void Scripts_1_0_28_00(IList<string> lScripts)
        {
            lScripts.Add(@"ALTER TABLE fabricantes_autorizados ADD COLUMN versao_layout varchar(6);");
            lScripts.Add(@"UPDATE fabricantes_autorizados SET versao_layout='0.06';");
        }

        /// <summary>
        /// Overrides the default 2 with 1 on every existing configuracoes row; rows inserted later
        /// still receive 2.
        /// </summary>
        private static void Scripts_1_0_28_02(IList<string> lScripts)
        {
            lScripts.Add(@"UPDATE configuracoes SET Contingencia_apos_M0020=1;");
        }

        /// <summary>
        /// Defaults to 0 on every existing emissorPrincipal row.
        /// </summary>
        private static void Scripts_1_0_29_02(IList<string> lScripts)
        {
            //Tarefa 15744 (MIDe 1.0.29)
            //Inclusão de parâmetro no MIDE para indicar se possui acesso ao servidor da base principal
            lScripts.Add(@"ALTER TABLE emissorPrincipal ADD COLUMN Indica_Acesso_Servidor tinyint NOT NULL DEFAULT 0;");
        }

        /// <summary>
        /// Adds two columns used for external queries; ConsultaExternaSincronizada defaults to 0.
        /// </summary>
        private static void Scripts_1_0_29_03(IList<string> lScripts)
        {
            //Tarefa 15225: [SAT 4.0] - Adicionar no MIDe tabela de registro de consulta externa de nota.
            lScripts.Add(@"ALTER TABLE RetornoAutorizacoes ADD COLUMN ConsultaExterna datetime NULL;");
            lScripts.Add(@"ALTER TABLE RetornoAutorizacoes ADD COLUMN ConsultaExternaSincronizada byte default 0;");
        }

        /// <summary>
        /// Nullable column; comunicacoes rows hold NULL until set.
        /// </summary>
        private static void Scripts_1_0_29_04(IList<string> lScripts)
        {
            //TAREFA 15425 - Implementar no MIDe o conceito de data de entrada em modo offline.
            lScripts.Add(@"ALTER TABLE comunicacoes ADD COLUMN dataoffline datetime NULL;");
        }

        /// <summary>
        /// Clears CodigoAtivacao and ChavePublica on every configuracoes row; Scripts_1_0_30_02
        /// does the same again.
        /// </summary>
        private static void Scripts_1_0_29_06(IList<string> lScripts)
        {
            // Tarefa 16487 – Em caso de alteração no certificado os mesmos devem ser solicitados novamente.
            lScripts.Add(@"UPDATE configuracoes SET CodigoAtivacao = NULL, ChavePublica = NULL;");
        }

        /// <summary>
        /// Moves RetornoAutorizacoes rows from situacao 1 to 6 for four CodStatus values.
        /// Scripts_1_0_29_10 repeats the statement and the closing block of every upgrade runs it
        /// with two more codes; once matched rows leave situacao 1, repeats touch only rows that
        /// reached situacao 1 since.
        /// </summary>
        private static void Scripts_1_0_29_08(IList<string> lScripts)
        {
            // Tarefa 16645 - Publicar excessão com código de retorno não tratato
            lScripts.Add(@"update RetornoAutorizacoes set situacao=6 where CodStatus IN('M0014', 'M0015', 'M0019', 'M0034') AND situacao=1;");
        }

        /// <summary>
        /// Same statement as Scripts_1_0_29_08; on a path that runs both, the second finds only
        /// rows that came back to situacao 1 in between.
        /// </summary>
        private static void Scripts_1_0_29_10(IList<string> lScripts)
        {
            // Tarefa 16645 - Publicar excessão com código de retorno não tratato
            lScripts.Add(@"update RetornoAutorizacoes set situacao=6 where CodStatus IN('M0014', 'M0015', 'M0019', 'M0034') AND situacao=1;");
        }

        /// <summary>
        /// Sets dataLimite on every autorizacoesPendentes row to the same fixed literal, then adds
        /// TipoServidor and TipoProcessamento to comunicacoes and sets both to 0 on existing rows.
        /// </summary>
        private static void Scripts_1_0_30_01(IList<string> lScripts)
        {
            //TAREFA 15893 (MIDE v1.0.30.01)
            //BASE DO ITEM 3: Executar a parametrização por SessionKey + CNPJ para envio via Web-services.
            lScripts.Add(@"UPDATE autorizacoespendentes SET dataLimite='20160101';");

            //TAREFA 16051 (MIDE v1.0.30.01) – [MIDe 1.0.30.01(Task:15893)] - Adicionar no MIDe a parametrização por SessionKey + CNPJ para envio via Web-services.
            lScripts.Add(@"ALTER TABLE comunicacoes ADD COLUMN TipoServidor int NULL;");
            lScripts.Add(@"ALTER TABLE comunicacoes ADD COLUMN TipoProcessamento int NULL;");
            lScripts.Add(@"UPDATE comunicacoes SET TipoServidor=0, TipoProcessamento=0;");
        }

        /// <summary>
        /// Adds three configuracoes columns and clears CodigoAtivacao and ChavePublica again on
        /// every row.
        /// </summary>
        private static void Scripts_1_0_30_02(IList<string> lScripts)
        {
            //Tarefa 15932 (MIDE v1.0.30.02): Processo para atualizar o tempo medido de resposta pelo SEFAZ, a cada X minutos conforme parametrização do MIDe, o tempo medido será calculado e atualizado na tabela de controle de serviço.
            lScripts.Add(@"ALTER TABLE Configuracoes ADD COLUMN Ciclo_Thread_Tempo_Medio_Autorizacao int null;");

            lScripts.Add(@"UPDATE configuracoes SET CodigoAtivacao = NULL, ChavePublica = NULL;");
            lScripts.Add(@"ALTER TABLE Configuracoes ADD COLUMN TempoMaximoAutorizacao numeric null;");
            lScripts.Add(@"ALTER TABLE Configuracoes ADD COLUMN ConsultarTempoMedio tinyint null;");
        }

        /// <summary>
        /// Nullable int column on emit.
        /// </summary>
        private static void Scripts_1_0_30_03(IList<string> lScripts)
        {
            //TAREFA 15872 (MIDe v1.0.30.03) – Adequações para emissão de CF-e e cancelamento de CF-e
            lScripts.Add(@"ALTER TABLE emit ADD COLUMN AssCFe int;");
        }

        /// <summary>
        /// Creates RetornoTempoMedio, adds two configuracoes columns, and rebuilds
        /// RetornoAutorizacoes with data_alteracao NOT NULL. The order matters: the column is
        /// added, filled with the build-time date as 'yyyy-MM-dd', and only then copied; copying
        /// NULLs into the twin would break NOT NULL and fail. The twin lists seventeen columns in
        /// the order the earlier ALTERs appended them, which select * relies on, and since
        /// data_alteracao has no default, later inserts must supply it.
        /// </summary>
        private static void Scripts_1_0_30_04(IList<string> lScripts)
        {
            //Tarefa 15601 (MIDe 1.0.30.04) - [SAT 4.0] - Adicionar tabela de controle de processamento do SEFAZ.
            lScripts.Add(@"CREATE TABLE IF NOT EXISTS RetornoTempoMedio (id_nota integer PRIMARY KEY AUTOINCREMENT NOT NULL, id_produto int NOT NULL, data datetime NOT NULL, situacao int NOT NULL, cnpj varchar(14) NOT NULL, numero_nota int64 NOT NULL, serie int NOT NULL, data_inicio datetime NULL, data_fim datetime NULL)");
            lScripts.Add(@"ALTER TABLE Configuracoes ADD COLUMN Ciclo_Thread_Envio_Tempo_Medio int null;");
            lScripts.Add(@"ALTER TABLE Configuracoes ADD COLUMN Qtde_Registros_Envio_Tempo_Medio int null;");

            //Tarefa 15603 (v1.0.30.05)- [SAT 4.0] - Adicionar processo que devolva as últimas situações da tabela de controle de tempo de processamento do SEFAZ.

            lScripts.Add(@"ALTER TABLE RetornoAutorizacoes ADD COLUMN data_alteracao datetime;");
            // The date is taken from DateTime.Today when the list is built, so every existing row
            // gets the same value.
            lScripts.Add(@"UPDATE RetornoAutorizacoes SET data_alteracao='" + System.DateTime.Today.ToString("yyyy-MM-dd") + "';");

            // Seventeen columns: the twelve from creation, then URL_Autorizacao and CodStatus,
            // then the two consulta columns, then data_alteracao.
            lScripts.Add(@"CREATE TABLE RetornoAutorizacoestmp (id_nota integer PRIMARY KEY AUTOINCREMENT NOT NULL, id_produto int NOT NULL, data_solicitacao datetime NOT NULL, situacao INT NOT NULL, cnpj varchar(14) NOT NULL, numeroNota int64 NOT NULL, serie int NOT NULL, xml_enviado text NULL, jsonretornoAutorizacao text NULL, jsonretornoCancelamento text NULL, jsonretornoInutilizacao text NULL, jsonretornoConsulta text NULL, URL_Autorizacao varchar(100), CodStatus varchar(5) DEFAULT '', ConsultaExterna datetime NULL, ConsultaExternaSincronizada byte default 0, data_alteracao datetime NOT NULL);");
            lScripts.Add(@"insert into RetornoAutorizacoestmp select * from RetornoAutorizacoes;");
            lScripts.Add(@"drop table RetornoAutorizacoes;");
            lScripts.Add(@"alter table RetornoAutorizacoestmp rename to RetornoAutorizacoes;");
        }

        /// <summary>
        /// Adds fabricante id 8 with Ordem 10 and raises tamanhopacote to 500000 on every
        /// configuracoes row, replacing the earlier default of 50000.
        /// </summary>
        private static void Scripts_1_0_31_01(IList<string> lScripts)
        {
            //TAREFA 16734 - MID: Em pdv (Registrar, Registrar) não ocorre corretamente a compactação do arquivo
            lScripts.Add(@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(8, 'Nitere', 0, 10);");
            lScripts.Add(@"UPDATE configuracoes SET tamanhopacote = 500000;");
        }

        /// <summary>
        /// Adds two configuracoes columns, rebuilds fabricantes_autorizados without Versao_SAT and
        /// versao_layout, adds the id 9 row, and creates modeloSAT with fourteen models. The copy
        /// goes through CREATE TABLE … AS SELECT, and a fresh CREATE TABLE then restores the
        /// primary key, which a table made by AS SELECT does not carry.
        /// </summary>
        private static void Scripts_1_0_32_00(IList<string> lScripts)
        {
            //TAREFA 16891 - [MIDe 32(16699 - PDV)] Task 16777
            lScripts.Add("ALTER TABLE configuracoes ADD COLUMN SimulaComunicacaoSEFAZ tinyint not null default 0;");

            //TAREFA 16892 - [MIDe 32(16699 - PDV) - Task 16782 - Criar suporte a envio e consulta para os SATs listados no item 2.
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN modeloSAT tinyint default 0;");

            lScripts.Add("create table fabricantes_autorizados_tmp as select Id_fabricante, Nome_Fabricante, Inativo, Ordem, Versao_SAT, versao_layout from fabricantes_autorizados;");
            lScripts.Add("drop table fabricantes_autorizados;");

            lScripts.Add("CREATE TABLE fabricantes_autorizados (Id_fabricante byte NOT NULL PRIMARY KEY, Nome_Fabricante varchar(50), Inativo byte, Ordem byte);");

            // Only the four kept columns are named, so the two removed columns are left behind in
            // the temporary copy.
            lScripts.Add("insert into fabricantes_autorizados select Id_fabricante, Nome_Fabricante, Inativo, Ordem from fabricantes_autorizados_tmp;");

            lScripts.Add("drop table fabricantes_autorizados_tmp;");

            lScripts.Add("INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(9, 'Daruma', 0, 11);");

            // Each model names its manufacturer through Id_fabricante, matching ids in
            // fabricantes_autorizados; no foreign key is declared, so only these values keep them
            // in step. Versao_SAT and Versao_layout take their declared defaults when the inserts
            // omit them.
            lScripts.Add(@"CREATE TABLE modeloSAT ( Id_modeloSAT byte NOT NULL PRIMARY KEY, Id_fabricante byte NOT NULL, Nome_Modelo varchar(50) NOT NULL, Versao_SAT varchar(20) NOT NULL default '', Versao_layout varchar(6) NOT NULL default '0.06' );");

            // Ids 1 to 14 are assigned in insert order; the manufacturer ids they point to are 0
            // to 9 and 99.
            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 1, 0, 'D-SAT' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 2, 2, 'SS1000' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 3, 7, 'TS-1000' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 4, 4, 'GerSat' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 5, 1, 'SAT UR' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 6, 1, 'U-S@T' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 7, 5, 'Linker' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 8, 5, 'LinkerII' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 9, 3, 'RB-1000' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 10, 3, 'RB-2000' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 11, 6, 'EASYS@T' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 12, 8, 'NSAT4200' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 13, 9, 'DS-100i' );");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 14, 99, 'Emulador' );");
        }

        /// <summary>
        /// Adds the integrator flag to emit, creates requisicaoIntegrador and dadosPagamentoCartao,
        /// adds three integrator columns to configuracoes, and adds model 98 pointing to
        /// manufacturer id 98.
        /// </summary>
        private static void Scripts_1_0_32_02(IList<string> lScripts)
        {
            //Task 16862 (MIDE 1.0.32.0) : Adicionar opção "Utilizar Integrador Sefaz" no MIDE
            lScripts.Add("ALTER TABLE emit ADD COLUMN Utiliza_Integrador_Sefaz tinyint DEFAULT 0 NOT NULL;");

            //Task 16896 : Criar tabela e bloco para dentro da transação de venda
            lScripts.Add("CREATE TABLE requisicaoIntegrador (Id_requisicaoIntegrador INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, Identificador varchar(50) NOT NULL, Cnpj varchar(14), NSU INTEGER, XmlEnvio NTEXT NOT NULL, XmlRecebido NTEXT, Metodo varchar(100) NOT NULL, Componente varchar(50) NOT NULL, DataEnvio datetime NOT NULL, DataRecebimento datetime, Etapa int NOT NULL, Status int NOT NULL, SincronizadoMID byte NOT NULL default 0, ID_Parent INTEGER, Id_json INTEGER);");
            lScripts.Add("CREATE TABLE dadosPagamentoCartao (Id_dadosPagamentoCartao INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, Id_requisicaoIntegrador INTEGER NOT NULL, DataRequisicao datetime NOT NULL, CodigoAutorizacao varchar(50), InstituicaoFinanceira varchar(50), CodigoPagamento varchar(50), Tipo varchar(20), ChaveAcessoValidador varchar(50));");
            lScripts.Add("ALTER TABLE configuracoes ADD COLUMN IntegradorInput varchar(200);");
            lScripts.Add("ALTER TABLE configuracoes ADD COLUMN IntegradorOutput varchar(200);");
            lScripts.Add("ALTER TABLE configuracoes ADD COLUMN PathIntegrador varchar(150);");

            lScripts.Add("INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 98, 98, 'Integrador' );");
        }

        /// <summary>
        /// Sets ModeloSAT on every configuracoes row to the lowest model id whose manufacturer is
        /// among the fabricante values in configuracoes. Example: fabricante 1 matches models 5 and
        /// 6, so ModeloSAT becomes 5; fabricante 90, for which no model exists, makes MIN return
        /// NULL, so ModeloSAT becomes NULL. With several configuracoes rows holding different
        /// fabricantes, all rows get the same value, because the IN list covers them all.
        /// </summary>
        private static void Scripts_1_0_32_04(IList<string> lScripts)
        {
            //Task 16899 (MIDe V1.0.32.04)
            //Objetivo: para as lojas que usam número de série, o campo ModeloSAT tem que ser preenchido pelo script de versão, 
            //para não precisar esperar a renotificação chegar no MIDe nem precisar de configurar o MIDe.
            lScripts.Add(@"update configuracoes set ModeloSAT = (SELECT MIN(Id_ModeloSAT) AS Id_ModeloSAT FROM ModeloSAT WHERE Id_Fabricante IN(SELECT Fabricante FROM configuracoes));");
        }

        /// <summary>
        /// Adds ChaveAcessoValidador to emit and rebuilds configuracoes with an explicit column
        /// list instead of select *. The snapshot configuracoes_tmp includes PathIntegrador, but
        /// the new CREATE TABLE and the copy back leave it out, so that column and its values are
        /// gone after this step. Naming every column on both sides makes the copy independent of
        /// the physical order the earlier ALTERs produced.
        /// </summary>
        private static void Scripts_1_0_32_05(IList<string> lScripts)
        {
            // Tarefa 16892 - Criar suporte a envio e consulta para os SATs listados no item 2

            lScripts.Add(@"ALTER TABLE emit ADD COLUMN ChaveAcessoValidador varchar(50) NULL;");

            lScripts.Add("create table configuracoes_tmp as select Id_configuracoes, chaveSAT, tipoCertificadoSAT, cnpjContribuinteSAT, codigoAtivacaoSAT, cnpjSoftwareSAT, assinaturaSAT, ufSAT, modoOfflineDesabilitado, modoOffline, versao, inativo, pathBackup, tempoBackup, utilizaSAT, LogSAT, fabricante, Prazo_Retencao_Logs, URL_Autenticacao, tempoTimeOut, ultimaAlteracaoHostSAT, tempoTimeOutSAT, maximoFilaSAT, PathDanfe, PathXML, tamanhopacote, Ciclo_Threads, Permite_Salvar_XML_Danfe, Ciclo_Thread_Contingencia, Configuracao_Rede, Executar_Configuracoes_SAT, Retorno_Configuracao_SAT, Data_Ultima_Carga_Status_Sefaz, Ciclo_Thread_Comunica_Central, Contingencia_apos_M0020, Qtde_Contingencia_Emitida, Indica_Zalvirel, Iniciar_Contingencia, Tentativas_Autenticacao, Agendar_Cancelamento_M0020, CodigoAtivacao, ChavePublica, Ciclo_Thread_Tempo_Medio_Autorizacao, TempoMaximoAutorizacao, ConsultarTempoMedio, Ciclo_Thread_Envio_Tempo_Medio, Qtde_Registros_Envio_Tempo_Medio, SimulaComunicacaoSEFAZ, modeloSAT, IntegradorInput, IntegradorOutput, PathIntegrador from configuracoes;");

            lScripts.Add("drop table configuracoes;");

            // This definition is the shape of configuracoes from here on; later steps such as
            // Scripts_1_0_32_11 add columns to it with ALTER.
            lScripts.Add("CREATE TABLE configuracoes (Id_configuracoes INTEGER NOT NULL PRIMARY KEY, chaveSAT nvarchar(2), tipoCertificadoSAT varchar(3), cnpjContribuinteSAT nvarchar(14), codigoAtivacaoSAT nvarchar(32), cnpjSoftwareSAT nvarchar(14), assinaturaSAT nvarchar(344), ufSAT varchar(2), modoOfflineDesabilitado tinyint NOT NULL DEFAULT 0, modoOffline tinyint NOT NULL, versao nvarchar(10), inativo tinyint NOT NULL DEFAULT 0, pathBackup nvarchar(150) NOT NULL DEFAULT 'C:\\Temp\\', tempoBackup int NOT NULL DEFAULT 1, utilizaSAT tinyint NOT NULL DEFAULT 0, LogSAT tinyint NOT NULL DEFAULT 0, fabricante tinyint default 0 NOT NULL, Prazo_Retencao_Logs int NULL, URL_Autenticacao varchar(200), tempoTimeOut int DEFAULT 0 NOT NULL, ultimaAlteracaoHostSAT datetime NULL, tempoTimeOutSAT INTEGER NULL, maximoFilaSAT INTEGER NULL, PathDanfe varchar(150), PathXML varchar(150), tamanhopacote int default 50000 NOT NULL, Ciclo_Threads int default 10 NOT NULL, Permite_Salvar_XML_Danfe int default 1, Ciclo_Thread_Contingencia int default 10 NOT NULL, Configuracao_Rede NTEXT default NULL, Executar_Configuracoes_SAT byte default 0, Retorno_Configuracao_SAT NTEXT default NULL, Data_Ultima_Carga_Status_Sefaz datetime default NULL, Ciclo_Thread_Comunica_Central int default 720 NOT NULL, Contingencia_apos_M0020 int default 2 NOT NULL, Qtde_Contingencia_Emitida int default 0 NOT NULL, Indica_Zalvirel Byte default 0 NOT NULL, Iniciar_Contingencia Byte default 0 NOT NULL, Tentativas_Autenticacao Byte default 1 NOT NULL, Agendar_Cancelamento_M0020 int default 1, CodigoAtivacao varchar(100), ChavePublica varchar(1024), Ciclo_Thread_Tempo_Medio_Autorizacao int null, TempoMaximoAutorizacao numeric null, ConsultarTempoMedio tinyint null, Ciclo_Thread_Envio_Tempo_Medio int null, Qtde_Registros_Envio_Tempo_Medio int null, SimulaComunicacaoSEFAZ tinyint not null default 0, modeloSAT tinyint default 0, IntegradorInput varchar(200), IntegradorOutput varchar(200));");

            // Fifty-one columns are copied back by name, in the same order as the CREATE TABLE
            // above.
            lScripts.Add("insert into configuracoes select Id_configuracoes, chaveSAT, tipoCertificadoSAT, cnpjContribuinteSAT, codigoAtivacaoSAT, cnpjSoftwareSAT, assinaturaSAT, ufSAT, modoOfflineDesabilitado, modoOffline, versao, inativo, pathBackup, tempoBackup, utilizaSAT, LogSAT, fabricante, Prazo_Retencao_Logs, URL_Autenticacao, tempoTimeOut, ultimaAlteracaoHostSAT, tempoTimeOutSAT, maximoFilaSAT, PathDanfe, PathXML, tamanhopacote, Ciclo_Threads, Permite_Salvar_XML_Danfe, Ciclo_Thread_Contingencia, Configuracao_Rede, Executar_Configuracoes_SAT, Retorno_Configuracao_SAT, Data_Ultima_Carga_Status_Sefaz, Ciclo_Thread_Comunica_Central, Contingencia_apos_M0020, Qtde_Contingencia_Emitida, Indica_Zalvirel, Iniciar_Contingencia, Tentativas_Autenticacao, Agendar_Cancelamento_M0020, CodigoAtivacao, ChavePublica, Ciclo_Thread_Tempo_Medio_Autorizacao, TempoMaximoAutorizacao, ConsultarTempoMedio, Ciclo_Thread_Envio_Tempo_Medio, Qtde_Registros_Envio_Tempo_Medio, SimulaComunicacaoSEFAZ, modeloSAT, IntegradorInput, IntegradorOutput from configuracoes_tmp;");

            // The snapshot is dropped in the same list, so the next rebuild can reuse the name.
            lScripts.Add("drop table configuracoes_tmp;");
        }

        /// <summary>
        /// Adds tempoTimeOutMFE with default 0 and then sets it to 40 on existing rows, so rows
        /// present at upgrade hold 40 while rows inserted later receive 0.
        /// </summary>
        private static void Scripts_1_0_32_11(IList<string> lScripts)
        {
            // Task 16936 – Tratar tempo de espera estourado na comunicação com a MFe
            lScripts.Add(@"ALTER TABLE configuracoes ADD COLUMN tempoTimeOutMFE int DEFAULT 0 NOT NULL;");
            lScripts.Add(@"update configuracoes set tempoTimeOutMFE = 40;");
        }

        /// <summary>
        /// Marks json and historicojson rows for the two listed APIs that lack a status or a
        /// retornoSAT: both get status 'E' and a fixed pipe-separated retornoSAT text.
        /// </summary>
        private static void Scripts_1_0_33_00(IList<string> lScripts)
        {
            // Task 19711 – Quando solicitar cancelamento de NFC-e que foi autorizada em contingência, deverá registrar o JSON do cancelamento no MIDe
            lScripts.Add(@"update json set retornoSAT='1|06098||Cupom Rejeidado.||', status='E' WHERE (status IS NULL OR retornoSAT IS NULL) AND API IN('Autoriza_NFCe', 'Cancela_NFCe');");
            lScripts.Add(@"update historicojson set retornoSAT='1|06098||Cupom Rejeitado.||', status='E' WHERE (status IS NULL OR retornoSAT IS NULL) AND API IN('Autoriza_NFCe', 'Cancela_NFCe');");
        }

        /// <summary>
        /// Adds manufacturer id 10 inactive with Ordem 12 and model 15 pointing to it. Both ids
        /// must be unused, or the primary key makes the insert fail and, on the upgrade path, rolls
        /// back the whole upgrade.
        /// </summary>
        private static void Scripts_1_0_33_02(IList<string> lScripts)
        {
            lScripts.Add(@"INSERT INTO fabricantes_autorizados(Id_fabricante, Nome_Fabricante, Inativo, Ordem) VALUES(10, 'Epson', 1, 12);");
            lScripts.Add(@"INSERT INTO modeloSAT ( Id_modeloSAT, Id_fabricante, Nome_Modelo ) VALUES ( 15, 10, 'SAT-A10' );");
        }
    }
}
