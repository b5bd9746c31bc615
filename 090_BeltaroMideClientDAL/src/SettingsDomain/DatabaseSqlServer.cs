/*
 * Implements the SQL Server variant of the Database operations against a catalog fixed as
 * ClientDB. The constructor builds a server-level connection string by cutting the catalog out of
 * the shared one. The existence check and CreateDatabase use that string because ClientDB may not
 * exist yet, while script runs and queries use the full string from
 * Connection.GetConnectionString(null). GerarDataBase must create the catalog before running the
 * default scripts inside it. Every call opens and disposes its own connection, and each method
 * that reaches the server, apart from the existence check, logs failures and rethrows them.
 */
namespace Beltaro.Mid_e.Client.DAL.SettingsDomain
{
    using System;
    using System.Data.SqlClient;
    using Proxy;

    public class DatabaseSqlServer : Database
    {
        /// <summary>
        /// Catalog name used in three places: to strip the connection string, in CREATE DATABASE,
        /// and in the sys.databases lookup.
        /// </summary>
        private const string DATABASE_NAME = "ClientDB";
        /// <summary>
        /// Connection string without the catalog, set once in the constructor and used only where
        /// ClientDB may be absent.
        /// </summary>
        private string connectionStringSemDatabase;

        public DatabaseSqlServer()
        {
            // Removes the exact text 'Initial Catalog=ClientDB;', so 'Data Source=srv;Initial
            // Catalog=ClientDB;User ID=u' becomes 'Data Source=srv;User ID=u'. A catalog written
            // with other spacing or casing, or placed last without a semicolon, stays in the
            // string.
            this.connectionStringSemDatabase = Connection.GetConnectionString(null).Replace(string.Format("Initial Catalog={0};", DATABASE_NAME), "");
        }

        /// <summary>
        /// Returns true only when sys.databases holds a row for ClientDB with a positive
        /// database_id. It connects without a catalog, so the check does not fail just because
        /// ClientDB is missing.
        /// </summary>
        public override bool VerificaSeExisteBancoDeDados()
        {
            bool exists = false;

            try
            {
                using (var dbConnection = new SqlConnection(this.connectionStringSemDatabase))
                {
                    dbConnection.Open();

                    var sqlQueryDatabaseExists = string.Format(@"SELECT database_id FROM sys.databases WHERE Name = '{0}'", DATABASE_NAME);

                    Util.GravaLog("XXXX", "DatabaseSqlServer.VerificaSeExisteBancoDeDados", " SQL=" + sqlQueryDatabaseExists, true);

                    using (SqlCommand command = new SqlCommand(sqlQueryDatabaseExists, dbConnection))
                    {
                        object resultado = command.ExecuteScalar();

                        int databaseID = 0;
                        // ExecuteScalar gives null when no row matches, and a non-numeric value
                        // fails TryParse. Both leave databaseID at 0, so exists becomes false.
                        if (resultado != null)
                        {
                            int.TryParse(resultado.ToString(), out databaseID);
                        }
                        exists = (databaseID > 0);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure to open the connection or run the query is logged and reported as
                // false instead of thrown, so callers cannot tell a missing database from an
                // unreachable server.
                Util.GravaLog("XXXX", "DatabaseSqlServer.VerificaSeExisteBancoDeDados", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                // return false if there was an error, meaning the database doesn't exist
                exists = false;
            }

            return exists;
        }

        /// <summary>
        /// Does nothing for SQL Server; neither flag is read.
        /// </summary>
        public override void BackupAntesAtualizacao(bool bRemove, bool GeraArquivoNome = false)
        {
        }

        /// <summary>
        /// Creates the ClientDB catalog, then runs each default script in order on one connection
        /// to it. The first failing script stops the loop, and the exception is logged and
        /// rethrown; the catalog and any scripts already run stay in place.
        /// </summary>
        public override void GerarDataBase()
        {
            try
            {
                // Must come first: the full connection string names ClientDB, so opening it fails
                // until the catalog exists.
                this.CreateDatabase();

                using (var dbConnection = new SqlConnection(Connection.GetConnectionString(null)))
                {
                    dbConnection.Open();

                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = dbConnection;
                        // One command object is reused for all scripts, with only CommandText
                        // changing between them.
                        foreach (var item in GetScriptsDatabaseDefault())
                        {
                            Util.GravaLog("XXXX", "DatabaseSqlServer.GerarDataBase", " SQL=" + item, true);
                            command.CommandText = item;
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Util.GravaLog("XXXX", "DatabaseSqlServer.GerarDataBase", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                throw ex;
            }
        }

        /// <summary>
        /// Issues CREATE DATABASE on the server-level connection with no existence check first. If
        /// ClientDB already exists, the server rejects the statement and the exception reaches the
        /// catch in GerarDataBase.
        /// </summary>
        private void CreateDatabase()
        {
            using (var dbConnection = new SqlConnection(this.connectionStringSemDatabase))
            {
                dbConnection.Open();

                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = dbConnection;
                    command.CommandText = "CREATE DATABASE " + DATABASE_NAME;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Runs every update script on one connection, then sends COMMIT when all succeeded or
        /// ROLLBACK when any failed, and returns whether all succeeded. For example, with three
        /// scripts where the second fails, the third still runs, ROLLBACK is sent and the result is
        /// false.
        /// </summary>
        public override bool AtualizaDataBase()
        {
            try
            {
                using (var dbConnection = new SqlConnection(Connection.GetConnectionString(null)))
                {
                    dbConnection.Open();

                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = dbConnection;
                        // bErro stays true only when every script succeeded. Failures are
                        // logged and the loop goes on. An
                        // empty script list returns true with no COMMIT.
                        bool bErro = true, bTransicao = false;
                        foreach (var item in GetScriptDatabaseUpdate())
                        {
                            Util.GravaLog("XXXX", "DatabaseSqlServer.AtualizaDataBase", " SQL=" + item, true);
                            bTransicao = true;
                            try
                            {
                                command.CommandText = item;
                                command.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                Util.GravaLog("XXXX", "DatabaseSqlite.AtualizaDataBase", "Erro: " + ex.ToString() + " SQL=" + item, true);
                                bErro = false;
                            }
                        }
                        if (bTransicao)
                        {
                            if (bErro)
                            {
                                command.CommandText = "COMMIT;";
                                
                            }
                            else
                            {
                                command.CommandText = "ROLLBACK;";
                            }

                            // An error from this COMMIT or ROLLBACK, or from opening the
                            // connection, goes to the outer catch and is rethrown instead of being
                            // returned as false.
                            command.ExecuteNonQuery();
                        }
                        else
                            bErro = true;

                        return bErro;
                    }
                }
            }
            catch (Exception ex)
            {
                Util.GravaLog("XXXX", "DatabaseSqlServer.AtualizaDataBase", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                throw ex;
            }
        }

        /// <summary>
        /// Does nothing for SQL Server.
        /// </summary>
        public override void ExecutaVacum()
        {
        }

        /// <summary>
        /// Runs one statement on a fresh connection and returns ExecuteNonQuery's count of affected
        /// rows. That count is -1 for statements that change no rows, such as DDL.
        /// </summary>
        public override int ExecNonQuery(string sql, string sThread = "")
        {
            try
            {
                int retorno;
                using (var dbConnection = new SqlConnection(Connection.GetConnectionString(null)))
                {
                    // A null, empty or whitespace-only sThread is replaced by "XXXX" as the log
                    // tag. The SQL is logged before the connection opens.
                    Util.GravaLog(string.IsNullOrWhiteSpace(sThread) ? "XXXX" : sThread, "DatabaseSqlServer.ExecNonQuery", " SQL=" + sql, true);

                    dbConnection.Open();

                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = dbConnection;
                        command.CommandText = sql;
                        retorno = command.ExecuteNonQuery();
                    }
                }

                return retorno;
            }
            catch (Exception ex)
            {
                Util.GravaLog("XXXX", "DatabaseSqlServer.ExecNonQuery", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                throw ex;
            }
        }

        /// <summary>
        /// Returns the first column of the first row as a string, or an empty string when the query
        /// returns no rows. A database NULL also comes back as an empty string.
        /// </summary>
        public override string ExecGetQuery(string query, string sThread = "")
        {
            // Here only an exactly empty sThread falls back to "XXXX", unlike ExecNonQuery, which
            // also replaces null and whitespace. The query is logged even when it later fails.
            Util.GravaLog(sThread == "" ? "XXXX" : sThread, "DatabaseSqlServer.ExecGetQuery", " SQL=" + query, true);

            var valor = string.Empty;
            try
            {
                using (var dbConnection = new SqlConnection(Connection.GetConnectionString(null)))
                {
                    dbConnection.Open();

                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = dbConnection;
                        command.CommandText = query;
                        var reader = command.ExecuteReader();
                        if (reader.Read())
                            valor = reader[0].ToString();
                    }
                }

                return valor;
            }
            catch (Exception ex)
            {
                Util.GravaLog("XXXX", "DatabaseSqlServer.ExecGetQuery", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                throw ex;
            }
        }

        /// <summary>
        /// Does nothing for SQL Server; sTabela keeps the caller's value.
        /// </summary>
        public override void ExecGetQueryBDCorrompido(ref string sTabela, string sThread)
        {
        }
    }
}
