/*
 * Builds and updates an SQLite database from two SQL scripts embedded in the assembly, then opens
 * the shared DatabaseModel.Connection on it. VerifyDatabase sets the order: CreateDatabase builds
 * a missing file, CheckParameters replays the parameter script on new and existing files alike,
 * and only then is the read-write connection opened. Failures come back as plain exceptions whose
 * text holds the path, the inner message and the last command tried.
 */
using SQLiteApp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DatabaseBase
{
    public class Database
    {
        public static bool VerifyDatabase(string primaryDatabaseFile)
        {
            return Database.VerifyDatabase(primaryDatabaseFile, null);
        }

        /// <summary>
        /// Returns false only when the read-write connection can't be opened. Creation and
        /// parameter errors propagate as exceptions, and so does a secondary path that is set but
        /// has no file; that exception's text names the missing directory or file.
        /// </summary>
        public static bool VerifyDatabase(string primaryDatabaseFile, string secundaryDatabaseFile)
        {
            string message = "";

            if (!File.Exists(primaryDatabaseFile))
            {
                try
                {
                    Database.CreateDatabase(primaryDatabaseFile);
                }
                catch (Exception ex)
                {
                    throw new Exception(String.Format("Erro criando o banco de dados \"{0}\".\n\n{1}", primaryDatabaseFile, ex));
                }
            }

            // Because this runs for older databases too, rows in the parameter script that they
            // don't yet hold are added to them.
            Database.CheckParameters(primaryDatabaseFile);

            try
            {
                // Replaces the shared static connection; the connections used by CreateDatabase
                // and CheckParameters are in using blocks and are closed by this point.
                DatabaseModel.Connection = new SQLiteConnection(primaryDatabaseFile, SQLiteOpenFlags.ReadWrite, false);
                DatabaseModel.Connection.SetForeignKeysPermissions(true);
            }
            catch (Exception)
            {
                return false;
            }

            try
            {
                if (!String.IsNullOrWhiteSpace(secundaryDatabaseFile) && !File.Exists(secundaryDatabaseFile))
                {
                    // True when the secondary file's directory is missing; the message then shows
                    // that directory, otherwise the full path. For example, D:/data/b.db with
                    // D:/data missing shows D:/data.
                    bool isDirectory = !System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(secundaryDatabaseFile));
                    message += String.Format("está com o valor:\n\n{0}\n\n", isDirectory ? System.IO.Path.GetDirectoryName(secundaryDatabaseFile) : secundaryDatabaseFile);

                    if (isDirectory)
                    {
                        message += "Este caminho não existe, por favor, verifique.";
                    }
                    else
                    {
                        message += "Este caminho não tem o arquivo do banco de dados, por favor, verifique.";
                    }

                    if (String.IsNullOrWhiteSpace(message))
                    {
                        DatabaseModel.Connection = new SQLiteConnection(secundaryDatabaseFile, false);
                    }
                }


            }
            catch (Exception ex)
            {
                // Any failure while checking the secondary path replaces the text built so far
                // with the full exception message, which is thrown below.
                message = ex.ModelBaseGetCompleteExceptionMessage();
            }

            if (!String.IsNullOrWhiteSpace(message))
            {
                throw new Exception(message);
            }

            return true;
        }
        /// <summary>
        /// Runs each command of the embedded Parameters.txt on its own connection, giving each one
        /// the next sequential id for {0}. A UNIQUE constraint failure is ignored, so rows already
        /// present are skipped, while any other error stops the run.
        /// </summary>
        public static void CheckParameters(string primaryDatabaseFile)
        {
            string lastCommand = "";
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(primaryDatabaseFile, false))
                using (System.IO.Stream sqlFile = Assembly.GetExecutingAssembly().GetManifestResourceStream("Beltaro.OmniPOS.Services.Monitor.Database.Parameters.txt"))
                {
                    byte[] sqlText = new byte[sqlFile.Length];
                    sqlFile.Read(sqlText, 0, sqlText.Length);

                    // Decodes the whole resource, drops its first character and splits on CRLF go
                    // CRLF, discarding empty pieces: "A\r\ngo\r\nB" gives the commands A and B.
                    List<string> commands = Encoding.UTF8.GetString(sqlText).Substring(1).Split(new string[] { "\r\ngo\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();

                    int id = 1;
                    SQLiteCommand command;

                    // The isapplication row is found by lowercasing stored names, then kept in
                    // memory and deleted before the script runs, so its Id can't collide with the
                    // numbered script rows; errors from the delete are ignored.
                    Tables.Parameters parameter = connection.Table<Tables.Parameters>().Where(it => it.Parameter.ToLower() == "isapplication").FirstOrDefault();
                    if (parameter != null)
                    {
                        string sql = string.Format("Delete From Parameters Where Id == {0}", parameter.Id);
                        command = connection.CreateCommand(sql);
                        command.CommandText = sql;
                        try
                        {
                            command.ExecuteNonQuery();
                        }
                        catch
                        { }
                    }

                    foreach (var sql in commands)
                    {
                        command = connection.CreateCommand(sql);
                        // The counter advances even when the insert is then rejected as a
                        // duplicate, so the ids follow command positions: the third command always
                        // gets 3.
                        command.CommandText = String.Format(sql, id++);
                        lastCommand = sql;
                        try
                        {
                            command.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            if (!ex.ModelBaseGetCompleteExceptionMessage().Contains("UNIQUE constraint failed"))
                            {
                                throw new Exception(String.Format("Erro criando parâmetro.\n\nErro: {0}\n\nÚltimo comando:\n{1}", ex.ModelBaseGetCompleteExceptionMessage(), lastCommand));
                            }
                        }
                    }

                    // Reinserts the saved row with the id after the script's last one, keeping its
                    // Parameter, Description, Type and Value; with five script commands it gets 6.
                    if (parameter != null)
                    {
                        string sql = "Insert Into Parameters (Id, Parameter, Description, Type, Value) Values (?, ?, ?, ?, ?)";
                        command = connection.CreateCommand(sql, id++, parameter.Parameter, parameter.Description, parameter.Type, parameter.Value);
                        command.CommandText = sql;
                        try
                        {
                            command.ExecuteNonQuery();
                        }
                        catch
                        { }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Erro criando parâmetro.\n\nErro: {0}\n\nÚltimo comando:\n{1}", ex.ModelBaseGetCompleteExceptionMessage(), lastCommand));
            }
        }
        /// <summary>
        /// Builds a fresh database at the path: it creates the directory, deletes any existing
        /// file, then runs each command of the embedded Script.txt in order, with no error
        /// tolerated.
        /// </summary>
        public static void CreateDatabase(string primaryDatabaseFile)
        {

            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(primaryDatabaseFile));
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Erro criando o diretório para o banco de dados.\n\nDiretório:\n{0}\n\nErro: {1}", primaryDatabaseFile == null ? "O valor da variável está nulo..." : Path.GetDirectoryName(primaryDatabaseFile), ex.ModelBaseGetCompleteExceptionMessage()));
            }

            string lastCommand = "";

            try
            {

                if (File.Exists(primaryDatabaseFile))
                    File.Delete(primaryDatabaseFile);

                using (SQLiteConnection connection = new SQLiteConnection(primaryDatabaseFile, false))
                {
                    using (System.IO.Stream sqlFile = Assembly.GetExecutingAssembly().GetManifestResourceStream("Beltaro.OmniPOS.Services.Monitor.Database.Script.txt"))
                    {
                        byte[] sqlText = new byte[sqlFile.Length];
                        sqlFile.Read(sqlText, 0, sqlText.Length);

                        List<string> commands = Encoding.UTF8.GetString(sqlText).Substring(1).Split(new string[] { "\r\ngo\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var sql in commands)
                        {
                            SQLiteCommand command = connection.CreateCommand(sql);
                            command.CommandText = sql;

                            lastCommand = sql;

                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The partly built file is deleted, so the next VerifyDatabase call finds it
                // missing and tries creation again.
                if (File.Exists(primaryDatabaseFile))
                    File.Delete(primaryDatabaseFile);

                throw new Exception(String.Format("Erro criando o banco de dados em:\n{0}\n\nErro: {1}\n\nÚltimo comando:\n{2}", Path.GetDirectoryName(primaryDatabaseFile), ex.ModelBaseGetCompleteExceptionMessage(), lastCommand));
            }
        }

    }

}
