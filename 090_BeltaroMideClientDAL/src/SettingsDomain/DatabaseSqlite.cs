/*
 * Implements the same Database operations for a SQLite file, ClientDB.sqlite, kept in a Database
 * folder beside the executing assembly. Each method builds that path itself and opens its own
 * pooled connection, so the methods share no state beyond the files on disk.
 * BackupAntesAtualizacao copies the file and can write ARQUIVO_BACKUP.txt naming the copy;
 * ExecGetQuery reads that marker and then queries the copy instead of ClientDB.sqlite.
 * AtualizaDataBase and ExecutaVacum run VACUUM and, when SQLite reports a malformed image, drop a
 * BD_CORROMPIDO file in the log folder. ExecGetQueryBDCorrompido counts rows over a fixed list of
 * tables and filters, exposing the current entry through its ref argument.
 */
namespace Beltaro.Mid_e.Client.DAL.SettingsDomain
{
    using System;
    using System.Linq;
    using Devart.Data.SQLite;
    using System.IO;
    using Proxy;
    using System.Reflection;

    public class DatabaseSqlite : Database
    {

        /// <summary>
        /// The leading backslash lets the name be appended straight to the folder path, as in
        /// &lt;folder&gt;\Database + \ClientDB.sqlite.
        /// </summary>
        private const string DATABASE_FILE_NAME = @"\ClientDB.sqlite";

        /// <summary>
        /// Creates the Database folder if it is absent, as a side effect, then returns whether
        /// ClientDB.sqlite exists in it. The file is only checked for existence, not opened.
        /// </summary>
        public override bool VerificaSeExisteBancoDeDados()
        {
            var diretorioBase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Database";

            if (!Directory.Exists(diretorioBase))
            {
                Directory.CreateDirectory(diretorioBase);
            }

            return File.Exists(diretorioBase + DATABASE_FILE_NAME);
        }

        /// <summary>
        /// Copies ClientDB.sqlite to a timestamped file in the same folder and overwrites any copy
        /// with that name, so two calls in the same second share one file. GeraArquivoNome switches
        /// the extension from .sqlite to .tst. If ClientDB.sqlite is missing, File.Copy throws and
        /// no marker is written.
        /// </summary>
        public override void BackupAntesAtualizacao(bool bRemove, bool GeraArquivoNome = false)
        {
            var diretorioBase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Database";
            var fntOrigem = diretorioBase + DATABASE_FILE_NAME;

            if (!Directory.Exists(diretorioBase))
            {
                Directory.CreateDirectory(diretorioBase);
            }
            // The name is ClientDB_ followed by 14 digits of local time, year down to second, with
            // no extension yet.
            string sNomeDb = "ClientDB_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            File.Copy(fntOrigem, diretorioBase + @"\" + sNomeDb + (GeraArquivoNome ? ".tst" : ".sqlite"), true);
            if (bRemove || GeraArquivoNome)
            {
                // Caso o parâmetro seja true, ou seja, quando o método é utilizado no rebuild, o arquivo será removido no 
                // próximo start e os dados serão transferidos para um arquivo novo
                // Caso seja false, será um backup
                File.WriteAllText(diretorioBase + @"\ARQUIVO_BACKUP.txt", sNomeDb + (GeraArquivoNome ? ".tst" : ".sqlite"));
            }
        }

        /// <summary>
        /// Creates a new ClientDB.sqlite file and runs each default script on one connection and
        /// one command. The first failing script stops the loop; the file and any earlier scripts
        /// remain.
        /// </summary>
        public override void GerarDataBase()
        {
            // Backslashes become forward slashes and a trailing slash is added, so C:\App becomes
            // C:/App/ before Database/ClientDB.sqlite is appended.
            var diretorioBase = (Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).Replace("\\", "/") + @"/";

            SQLiteConnection.CreateFile(diretorioBase + @"Database/ClientDB.sqlite");

            var cnn = new SQLiteConnection(@"Data Source=" + diretorioBase + @"Database/ClientDB.sqlite;Version=3;Pooling=True;Max Pool Size=100;");

            // This runs before the try, so a failure to open is neither logged here nor followed
            // by Close.
            cnn.Open();
            var cmd = new SQLiteCommand();
            cmd.Connection = cnn;

            try
            {
                foreach (var item in GetScriptsDatabaseDefault())
                {
                    Util.GravaLog("XXXX", "DatabaseSqlite.GerarDataBase", " SQL=" + item, true);
                    cmd.CommandText = item;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Util.GravaLog("XXXX", "DatabaseSqlite.GerarDataBase", " Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                // The new exception keeps only the message. The original type and stack trace
                // survive only in the log entry above.
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
            }

        }

        /// <summary>
        /// Runs the update scripts in order, commits if at least one ran, then runs VACUUM and
        /// returns true. It returns false only after a script throws.
        /// </summary>
        public override bool AtualizaDataBase()
        {
            var diretorioBase = (Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).Replace("\\", "/") + @"/";

            var cnn = new SQLiteConnection(@"Data Source=" + diretorioBase + @"Database/ClientDB.sqlite;Version=3;Pooling=True;Max Pool Size=100;");
            cnn.Open();
            var cmd = new SQLiteCommand();
            cmd.Connection = cnn;

            var bTransicao = false;

            foreach (var item in GetScriptDatabaseUpdate())
            {
                try
                {
                    // An empty or null script ends the run: the connection closes and true is
                    // returned at once, so later scripts, the COMMIT and the VACUUM are all
                    // skipped. Given scripts A, "", B, only A runs, and no COMMIT follows it here.
                    if (!string.IsNullOrEmpty(item))
                    {
                        Util.GravaLog("XXXX", "DatabaseSqlite.AtualizaDataBase", " SQL=" + item, true);
                        cmd.CommandText = item;
                        cmd.ExecuteNonQuery();
                        bTransicao = true;
                    }
                    else
                    {
                        cnn.Close();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Util.GravaLog("XXXX", "DatabaseSqlite.AtualizaDataBase", "Erro: " + ex.ToString() + " SQL=" + item, true);
                    // On the first failing script a ROLLBACK is sent and false is returned; no
                    // later script runs.
                    cmd.CommandText = "ROLLBACK;";
                    cmd.ExecuteNonQuery();
                    bTransicao = false;
                    cnn.Close();
                    return false;
                }
            }

            // bTransicao is true here only if some script ran, so an empty list sends no COMMIT.
            if (bTransicao)
            {
                cmd.CommandText = "COMMIT;";
                cmd.ExecuteNonQuery();
            }

            Util.GravaLog("XXXX", "DatabaseSqlite.Vacuum", " Executando", true);
            try
            {
                // VACUUM runs after the COMMIT because SQLite refuses to VACUUM inside an open
                // transaction.
                cmd.CommandText = "VACUUM";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Util.GravaLog("XXXX", "DatabaseSqlite.Vacuum", " Erro" + ex.ToString(), true);
                // The check reads the whole exception text, not just the message. A VACUUM failure
                // never changes the return value, which stays true.
                if (ex.ToString().Contains("The database disk image is malformed"))
                {
                    // The file name ends in the date as yyyyMMdd, built from padded parts: month 3
                    // and day 7 become 03 and 07, giving BD_CORROMPIDO plus eight digits plus
                    // .TXT. A second write on the same day overwrites the first.
                    File.WriteAllText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\log\" +
                        "BD_CORROMPIDO" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + ".TXT", "Banco");
                }
            }
            Util.GravaLog("XXXX", "DatabaseSqlite.Vacuum", " Finalizado", true);
            cnn.Close();
            return true;
        }

        /// <summary>
        /// Runs VACUUM alone on ClientDB.sqlite and logs failures without throwing them. A failure
        /// to open the connection is the exception, since it happens before the try.
        /// </summary>
        public override void ExecutaVacum()
        {
            var diretorioBase = (Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).Replace("\\", "/") + @"/";

            var cnn = new SQLiteConnection(@"Data Source=" + diretorioBase + @"Database/ClientDB.sqlite;Version=3;Pooling=True;Max Pool Size=100;");
            cnn.Open();
            var cmd = new SQLiteCommand();
            cmd.Connection = cnn;

            Util.GravaLog("XXXX", "DatabaseSqlite.ExecutaVacum", " Executando", true);
            try
            {
                cmd.CommandText = "VACUUM";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Util.GravaLog("XXXX", "DatabaseSqlite.ExecutaVacum", " Erro" + ex.Message, true);
                // The log keeps only ex.Message, while the malformed test reads the full
                // ex.ToString().
                if (ex.ToString().Contains("The database disk image is malformed"))
                {
                    File.WriteAllText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\log\" + "BD_CORROMPIDO" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + ".TXT", "Banco");
                }
            }
            Util.GravaLog("XXXX", "DatabaseSqlite.ExecutaVacum", " Finalizado", true);
            cnn.Close();
        }

        /// <summary>
        /// Runs one statement on ClientDB.sqlite and returns the affected-row count from
        /// ExecuteNonQuery. There is no try here, so any error propagates to the caller without a
        /// log entry.
        /// </summary>
        public override int ExecNonQuery(string sql, string sThread = "")
        {
            var cmd = new SQLiteCommand();

            var diretorioBase = (Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).Replace("\\", "/") + @"/";
            var cnn = new SQLiteConnection(@"Data Source=" + diretorioBase + @"Database/ClientDB.sqlite;Version=3;Pooling=True;Max Pool Size=100;");

            // Only an exactly empty sThread is replaced by "XXXX" as the log tag.
            Util.GravaLog(sThread == "" ? "XXXX" : sThread, "DatabaseSqlite.ExecNonQuery", " SQL=" + sql, true);
            cnn.Open();
            cmd.Connection = cnn;
            cmd.CommandText = sql;
            var linhas = cmd.ExecuteNonQuery();
            cnn.Close();

            return linhas;

        }

        /// <summary>
        /// Returns the first column of the first row as a string, or an empty string when no row
        /// comes back. It reads the file named in ARQUIVO_BACKUP.txt when that marker exists, and
        /// ClientDB.sqlite otherwise.
        /// </summary>
        public override string ExecGetQuery(string query, string sThread = "")
        {
            //Lê o arquivo de backup para ver qual foi o nome usado e pegar as informações corretas do banco

            var diretorioBase = (Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).Replace("\\", "/") + @"/";
            var sNomeBkp = "";
            // The marker must hold at least one line, since element [0] is read without a length
            // check; any further lines are ignored.
            if (File.Exists(diretorioBase + @"\Database\ARQUIVO_BACKUP.txt"))
            {
                sNomeBkp = File.ReadAllLines(diretorioBase + @"\Database\ARQUIVO_BACKUP.txt")[0];
            }

            Util.GravaLog(sThread == "" ? "XXXX" : sThread, "DatabaseSqlite.ExecGetQuery", " SQL=" + query + (sNomeBkp == "" ? "" : " SQLite=" + sNomeBkp), true);
            var valor = "";

            // With a marker holding ClientDB_ plus a timestamp plus .sqlite, Data Source points to
            // that file under Database/; without a marker it points to Database/ClientDB.sqlite.
            var cnn = new SQLiteConnection(@"Data Source=" + diretorioBase + @"Database/" + (sNomeBkp == "" ? "ClientDB.sqlite" : sNomeBkp) +
                ";Version=3;Pooling=True;Max Pool Size=100;");
            cnn.Open();

            var cmd = new SQLiteCommand { Connection = cnn, CommandText = query };
            var dtReader = cmd.ExecuteReader();

            if (dtReader.Read())
                valor = dtReader[0].ToString();

            dtReader.Close();
            cnn.Close();

            return valor;
        }

        /// <summary>
        /// Runs SELECT COUNT(*) for each entry in a fixed list and logs the count. sTabela is set
        /// to the entry before each query, so if a query throws, the caller's variable names the
        /// entry that failed; after a full pass it holds the last entry.
        /// </summary>
        public override void ExecGetQueryBDCorrompido(ref string sTabela, string sThread)
        {

            var diretorioBase = (Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).Replace("\\", "/") + @"/";
            var cnn = new SQLiteConnection(@"Data Source=" + diretorioBase + @"Database/ClientDB.sqlite;Version=3;Pooling=True;Max Pool Size=100;");
            cnn.Open();

            var cmd = new SQLiteCommand();
            cmd.Connection = cnn;
            var lstTabelas = new System.Collections.Generic.List<string>();

            //adicionar nesse array a lista de tabelas que serão testadas
            lstTabelas.Add("autorizacoesPendentes");
            // Entries are pasted straight after FROM, so an entry can carry a WHERE clause. This
            // one becomes SELECT COUNT(*) FROM autorizacoesPendentes where lx_status IS NOT NULL,
            // which reads a column and not only the row count.
            lstTabelas.Add("autorizacoesPendentes where lx_status IS NOT NULL");

            lstTabelas.Add("notaProcessoIncompleto");
            lstTabelas.Add("notaProcessoIncompleto WHERE LX_STATUS_NOTA IS NOT NULL");

            lstTabelas.Add("notassolicitadas");
            lstTabelas.Add("notassolicitadas WHERE ERRO IS NOT NULL");

            lstTabelas.Add("RetornoAutorizacoes");
            lstTabelas.Add("RetornoAutorizacoes WHERE SITUACAO IS NOT NULL");
            lstTabelas.Add("RetornoAutorizacoes WHERE CodStatus IN('M0009', 'M0013', 'M0014', 'M0015', 'M0019', 'M0034') AND situacao IN(1, 5)");

            lstTabelas.Add("json");
            lstTabelas.Add("json WHERE NUMERONOTA IS NOT NULL");

            //Tabelas fixas
            //Pode ser que essas tabelas seja incluido dados em tempo de execução
            lstTabelas.Add("administradoras");
            lstTabelas.Add("autenticacao");
            lstTabelas.Add("comunicacoes");
            lstTabelas.Add("comunicacoesHist");
            lstTabelas.Add("configuracoes");
            lstTabelas.Add("contingenciaOffHistSet");
            lstTabelas.Add("dadosPagamentoCartao");
            lstTabelas.Add("emissorPrincipal");
            lstTabelas.Add("emit");
            lstTabelas.Add("emit where CNPJ IS NOT NULL");
            lstTabelas.Add("erros_SAT");
            lstTabelas.Add("Excesso");
            lstTabelas.Add("fabricantes_autorizados");
            lstTabelas.Add("fabricantes_autorizados WHERE NOME_FABRICANTE IS NOT NULL");
            lstTabelas.Add("historicoJson");
            lstTabelas.Add("hostComunicacaoSAT");
            lstTabelas.Add("IntegracaoSAP");
            lstTabelas.Add("Lote");
            lstTabelas.Add("Lote WHERE ID_NOTA IS NOT NULL");
            lstTabelas.Add("modeloSAT");
            lstTabelas.Add("requisicaoIntegrador");
            lstTabelas.Add("requisicaoIntegrador WHERE CNPJ IS NOT NULL");
            lstTabelas.Add("requisicaoSAT");
            lstTabelas.Add("requisicaoSAT WHERE NROSERIESAT IS NOT NULL");
            lstTabelas.Add("RetornoTempoMedio");
            lstTabelas.Add("status_sefaz");
            lstTabelas.Add("RetornoConsulta");

            SQLiteDataReader rdr = null;

            // The same command is reused, and each reader is closed before the next one opens.
            // The connection is closed when the loop ends or throws.
            try
            {
                foreach (var valor in lstTabelas)
                {
                    sTabela = valor;
                    var sSql = "SELECT COUNT(*) FROM " + valor;
                    cmd.CommandText = sSql;
                    rdr = cmd.ExecuteReader();

                    if (rdr.Read())
                    {
                        var sValor = rdr[0].ToString();
                        // Each count is logged with the SQL for its entry. The last argument here
                        // is false, where the other log calls in these files pass true.
                        Util.GravaLog(sThread == "" ? "XXXX" : sThread, "DatabaseSqlite.ExecGetQuery", " SQL=" + sSql + " Qtde=" + sValor, false);
                    }
                    rdr.Close();
                }
            }
            finally
            {
                // Runs on both normal exit and failure, and the reader may already have been
                // closed inside the loop.
                if (rdr != null)
                    rdr.Close();
                cnn.Close();
            }
        }
    }
}
