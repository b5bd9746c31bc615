/*
 * Describes the PARAMETROS table, which holds one row per setting keyed by application and title,
 * and seeds it from older per-application tables and from an appSettings file. InsertDefaultDados
 * drives the process: for each of five applications it first asks SelecionaRegistroParametros
 * whether rows already exist. Only when none do, it checks for the source table with ExistsTabela,
 * reads that table's newest row through one of the Selecionar methods, and writes one PARAMETROS
 * row per column through InserirRegistroParametros. The fifth application is read from a config
 * file by SelecionarRegistroUpdateVersion instead of from a table. All helpers share the caller's
 * connection, which InsertDefaultDados opens, and later closes, only when it arrived closed. Most
 * helpers log their own errors and return an empty or false result, but
 * SelecionaRegistroParametros has no catch, so its exceptions reach InsertDefaultDados.
 */
using Beltaro.UpdateVersion.Tools;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Beltaro.UpdateVersion.SQLite
{
    /// <summary>
    /// Row model for PARAMETROS; the seeding code also builds one instance per inserted setting
    /// just to carry its four values, and every construction rebuilds the column list and calls
    /// SetDDL.
    /// </summary>
    public class TbParametros : TbBaseClass
    {
        /// <summary>
        /// The insert helper never sets this; its INSERT leaves the column out.
        /// </summary>
        public long ID_PARAMETRO { get; set; }
        /// <summary>
        /// Groups settings by application; InsertDefaultDados fills it with the name from
        /// UpdateVersionEnum.GetNomeTecnico and uses it to decide whether an application was
        /// already seeded.
        /// </summary>
        public string APLICATIVO { get; set; }
        /// <summary>
        /// Setting name: a source column name, an appSettings key, or one of the two renamed keys
        /// TEMPO_ITERACAO_SERVICO and UX_UPDATEVERSION_APPID.
        /// </summary>
        public string TITULO { get; set; }
        /// <summary>
        /// Seeded values come from ToString, so a NULL cell in a source table arrives as an empty
        /// string, because DBNull converts to "".
        /// </summary>
        public string VALOR { get; set; }
        /// <summary>
        /// Every seeded row sets this to false, matching the column default of 0.
        /// </summary>
        public bool VALIDAR { get; set; }

        public TbParametros()
        {
            TableName = "PARAMETROS";

            // The key, APLICATIVO and TITULO are NOT NULL, VALOR alone may be null, and VALIDAR
            // defaults to 0.
            Estrutura = new List<TbEstruturaTabela>()
            {
                new TbEstruturaTabela{TableName = this.TableName, Name = "ID_PARAMETRO", Type = "INTEGER", NotNull = true, Dflt_Value = "", Pk = true },
            new TbEstruturaTabela{TableName = this.TableName, Name = "APLICATIVO", Type = "VARCHAR (50)", NotNull = true, Dflt_Value = "", Pk = false },
            new TbEstruturaTabela{TableName = this.TableName, Name = "TITULO", Type = "VARCHAR (250)", NotNull = true, Dflt_Value = "", Pk = false },
            new TbEstruturaTabela{TableName = this.TableName, Name = "VALOR", Type = "TEXT", NotNull = false, Dflt_Value = "", Pk = false },
            new TbEstruturaTabela{TableName = this.TableName, Name = "VALIDAR", Type = "BIT", NotNull = true, Dflt_Value = "0", Pk = false },
            };

            // Runs only after TableName and Estrutura are assigned above, so it is called with
            // this table's name and columns in place.
            SetDDL();
        }

        /// <summary>
        /// Metodo dinamico para inserir os dados de configuração em PADRAO.
        /// Vai buscar as configurações do aplicativo diretamente na base ou nas AppSettings
        /// </summary>
        public void InsertDefaultDados(SQLiteConnection conn)
        {
            SQLiteCommand command = new SQLiteCommand();
            // The state on entry decides the close at the end: only a connection this method
            // opened is closed, and one the caller had open stays open.
            ConnectionState stConnection = conn.State;

            try
            {
                if (stConnection == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }


                string nmAplicativo = string.Empty;
                DataTable dt = new DataTable();

                // MiDE - Client
                nmAplicativo = UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.MIDE_CLIENT);
                // Seeding is all-or-nothing per application. A single existing PARAMETROS row for
                // this name skips the whole block, so a rerun adds no duplicates, but it also
                // never fills in settings left out after a partial earlier run.
                if (SelecionaRegistroParametros(conn, nmAplicativo).Rows.Count <= 0)
                {
                    // A missing source table, or an ExistsTabela error reported as false, means
                    // nothing is copied for this application.
                    if (ExistsTabela(conn, "MIDE_CONFIG"))
                    {
                        // The query returns at most the newest row; if that table is empty,
                        // nothing is copied for this application.
                        dt = SelecionarRegistroMideClient(conn);
                        // Each column of the newest row becomes one setting named after the
                        // column, and the key column is skipped. Example: a row with
                        // ID_MIDE_CONFIG plus two other columns gives two PARAMETROS rows. If the
                        // select failed, the table may have no columns and the loop does nothing.
                        foreach (DataColumn column in dt.Columns)
                        {
                            // The row-count test means a result with columns but no rows inserts
                            // nothing.
                            if (dt.Rows.Count > 0 && !column.ColumnName.Equals("ID_MIDE_CONFIG"))
                            {
                                TbParametros parametros = new TbParametros()
                                {
                                    APLICATIVO = nmAplicativo,
                                    TITULO = column.ColumnName,
                                    VALOR = dt.Rows[0][column.ColumnName].ToString(),
                                    VALIDAR = false
                                };

                                // The return value is ignored: a failed insert has already been
                                // logged, and the loop goes on to the next column.
                                InserirRegistroParametros(conn, parametros);
                            }
                        }
                    }
                }
                // POS - Config
                nmAplicativo = UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.POS_CONFIG);
                // Same guard and copy pattern as the block above, applied to POS_CONFIG with
                // ID_POS_CONFIG excluded.
                if (SelecionaRegistroParametros(conn, nmAplicativo).Rows.Count <= 0)
                {
                    if (ExistsTabela(conn, "POS_CONFIG"))
                    {
                        dt = SelecionarRegistroPosConfig(conn);
                        foreach (DataColumn column in dt.Columns)
                        {
                            if (dt.Rows.Count > 0 && !column.ColumnName.Equals("ID_POS_CONFIG"))
                            {
                                TbParametros parametros = new TbParametros()
                                {
                                    APLICATIVO = nmAplicativo,
                                    TITULO = column.ColumnName,
                                    VALOR = dt.Rows[0][column.ColumnName].ToString(),
                                    VALIDAR = false
                                };

                                InserirRegistroParametros(conn, parametros);
                            }
                        }
                    }
                }
                // Microterminal Service
                nmAplicativo = UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.MICROTERMINAL_SERVICE);
                // Same pattern for SERVICO_MICROTERMINAL, with ID_SERVICO_MICROTERMINAL excluded.
                if (SelecionaRegistroParametros(conn, nmAplicativo).Rows.Count <= 0)
                {
                    if (ExistsTabela(conn, "SERVICO_MICROTERMINAL"))
                    {
                        dt = SelecionarRegistroServicoMicroterminal(conn);
                        foreach (DataColumn column in dt.Columns)
                        {
                            if (dt.Rows.Count > 0 && !column.ColumnName.Equals("ID_SERVICO_MICROTERMINAL"))
                            {
                                TbParametros parametros = new TbParametros()
                                {
                                    APLICATIVO = nmAplicativo,
                                    TITULO = column.ColumnName,
                                    VALOR = dt.Rows[0][column.ColumnName].ToString(),
                                    VALIDAR = false
                                };

                                InserirRegistroParametros(conn, parametros);
                            }
                        }
                    }
                }
                // POS SERVICE
                nmAplicativo = UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.POS_SERVICE);
                // Same pattern for SERVICO_POS, with ID_SERVICO_POS excluded.
                if (SelecionaRegistroParametros(conn, nmAplicativo).Rows.Count <= 0)
                {
                    if (ExistsTabela(conn, "SERVICO_POS"))
                    {
                        dt = SelecionarRegistroServicoPos(conn);
                        foreach (DataColumn column in dt.Columns)
                        {
                            if (dt.Rows.Count > 0 && !column.ColumnName.Equals("ID_SERVICO_POS"))
                            {
                                TbParametros parametros = new TbParametros()
                                {
                                    APLICATIVO = nmAplicativo,
                                    TITULO = column.ColumnName,
                                    VALOR = dt.Rows[0][column.ColumnName].ToString(),
                                    VALIDAR = false
                                };

                                InserirRegistroParametros(conn, parametros);
                            }
                        }
                    }
                }
                // Beltaro.UpdateVersion
                nmAplicativo = UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.UPDATEVERSION);
                // There is no table check here: settings come from the appSettings file, and an
                // empty dictionary (file unreadable or without entries) inserts nothing.
                if (SelecionaRegistroParametros(conn, nmAplicativo).Rows.Count <= 0)
                {
                    Dictionary<string, object> dicData = SelecionarRegistroUpdateVersion();
                    foreach (KeyValuePair<string, object> key in dicData)
                    {
                        // These keys are never copied. The key is upper-cased first, so "cont_id"
                        // or "Cont_Id" is skipped just like "CONT_ID".
                        if (key.Key.ToUpper().Equals("CONT_ID") ||
                            key.Key.ToUpper().Equals("ALERT_ID") ||
                            key.Key.ToUpper().Equals("SETUPVISIBLE") ||
                            key.Key.ToUpper().Equals("USR_ADM_INSTALL") ||
                            key.Key.ToUpper().Equals("SENHA_ADM_INSTALL") ||
                            key.Key.ToUpper().Equals("DOMINIO_ADM_INSTALL") ||
                            key.Key.ToUpper().Equals("CLIENTSETTINGSPROVIDER_SERVICEURI") ||
                            key.Key.ToUpper().Equals("CLIENTSETTINGSPROVIDER_CONNECTIONSTRINGNAME"))
                            continue;

                        // Unlike the skip list, this match is case-sensitive: "TIMEOUT" is stored
                        // as TEMPO_ITERACAO_SERVICO, while "Timeout" falls through to the last
                        // branch and keeps its own name.
                        if (key.Key.Equals("TIMEOUT"))
                        {
                            TbParametros parametros = new TbParametros()
                            {
                                APLICATIVO = nmAplicativo,
                                TITULO = "TEMPO_ITERACAO_SERVICO",
                                VALOR = key.Value.ToString(),
                                VALIDAR = false
                            };
                            InserirRegistroParametros(conn, parametros);
                        }
                        else if (key.Key.Equals("APPLICATION_ID"))
                        {
                            // APPLICATION_ID is likewise renamed, to UX_UPDATEVERSION_APPID, only
                            // on an exact-case match.
                            TbParametros parametros = new TbParametros()
                            {
                                APLICATIVO = nmAplicativo,
                                TITULO = "UX_UPDATEVERSION_APPID",
                                VALOR = key.Value.ToString(),
                                VALIDAR = false
                            };
                            InserirRegistroParametros(conn, parametros);
                        }
                        else
                        {
                            // Any other key is copied under its own name, with the value's text as
                            // VALOR.
                            TbParametros parametros = new TbParametros()
                            {
                                APLICATIVO = nmAplicativo,
                                TITULO = key.Key,
                                VALOR = key.Value.ToString(),
                                VALIDAR = false
                            };
                            InserirRegistroParametros(conn, parametros);
                        }
                    }
                }

                // This branch closes a connection this method opened. The finally block does the
                // same if an error skipped this point.
                if (stConnection == System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                }

            }
            catch (Exception ex)
            {

                // Errors from opening the connection, or from SelecionaRegistroParametros, which
                // has no catch, end up here, and the applications after the failing one are not
                // processed.
                UpdateVersionLog.SetLogError(
                    new UpdateVersionException
                    {
                        Source = string.Format("CreateTable {0}, ", TableName),
                        SourceData = DateTime.Now,
                        SourceMessage = string.Format("Ocorreu um erro durante a criação da tabela {0}, ao executar o comando {1}", TableName, command.CommandText),
                        Exception = ex
                    });
            }
            finally
            {
                if (stConnection == System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns every PARAMETROS row for one application; InsertDefaultDados looks only at the
        /// row count. The name is bound as a parameter, not spliced into the SQL.
        /// </summary>
        internal DataTable SelecionaRegistroParametros(SQLiteConnection conn, string aplicativo)
        {
            SQLiteCommand cmd = new SQLiteCommand(conn);
            cmd.CommandText = "SELECT * FROM PARAMETROS WHERE APLICATIVO = @APLICATIVO";
            cmd.Parameters.Add(new SQLiteParameter() { ParameterName = "@APLICATIVO", Value = aplicativo });

            using (SQLiteDataAdapter itemSelectionAdapter = new SQLiteDataAdapter(cmd))
            {
                using (DataTable tbItem = new DataTable())
                {
                    tbItem.TableName = "dados_sqlite";
                    // Fill leaves an already open connection open, which keeps the caller's
                    // connection usable for the inserts that follow.
                    itemSelectionAdapter.Fill(tbItem);

                    return tbItem;
                }
            }
        }

        /// <summary>
        /// Inserts one setting and returns true. On failure it logs the error with the application
        /// name and returns false instead of throwing, so a seeding loop can continue.
        /// </summary>
        public bool InserirRegistroParametros(SQLiteConnection conn, TbParametros tbParametros)
        {
            try
            {
                // ID_PARAMETRO is not in the column list, so the insert supplies no key value.
                SQLiteCommand command = new SQLiteCommand(conn)
                {
                    CommandText = "INSERT INTO PARAMETROS (APLICATIVO, TITULO, VALOR, VALIDAR) VALUES (@APLICATIVO, @TITULO, @VALOR, @VALIDAR)"
                };

                command.Parameters.Add(new SQLiteParameter() { ParameterName = "@APLICATIVO", Value = tbParametros.APLICATIVO });
                command.Parameters.Add(new SQLiteParameter() { ParameterName = "@TITULO", Value = tbParametros.TITULO });
                command.Parameters.Add(new SQLiteParameter() { ParameterName = "@VALOR", Value = tbParametros.VALOR});
                // VALIDAR is bound as a bool value, not as the text of the column default.
                command.Parameters.Add(new SQLiteParameter() { ParameterName = "@VALIDAR", Value = tbParametros.VALIDAR });
                command.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(
                    new UpdateVersionException
                    {
                        Source = "InserirRegistroParametros",
                        SourceData = DateTime.Now,
                        SourceMessage = String.Format("Erro ao Inserir um Registro nos Parâmetros para o aplicativo {0}", tbParametros.APLICATIVO),
                        Exception = ex
                    });

                return false;
            }
        }
        /// <summary>
        /// Reads the newest MIDE_CONFIG row by descending ID with LIMIT 1. On error it logs and
        /// returns the table as filled so far, which may have no columns.
        /// </summary>
        internal DataTable SelecionarRegistroMideClient(SQLiteConnection conn)
        {
            using (DataTable tbMideClient = new DataTable())
            {
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand(conn);
                    cmd.CommandText = "SELECT * FROM MIDE_CONFIG ORDER BY ID_MIDE_CONFIG DESC LIMIT 1";

                    using (SQLiteDataAdapter tbMide = new SQLiteDataAdapter(cmd))
                    {
                        tbMideClient.TableName = "dados_sqlite";
                        tbMide.Fill(tbMideClient);
                    }
                }
                catch (Exception ex)
                {
                    UpdateVersionLog.SetLogError(
                        new UpdateVersionException
                        {
                            Source = "SelecionarRegistroMideClient",
                            SourceData = DateTime.Now,
                            SourceMessage = string.Format("Erro ao selecionar os dados na tabela MIDE_CONFIG"),
                            Exception = ex
                        });
                }

                return tbMideClient;
            }
        }
        /// <summary>
        /// Same newest-row read and error handling for SERVICO_POS, ordered by ID_SERVICO_POS.
        /// </summary>
        internal DataTable SelecionarRegistroServicoPos(SQLiteConnection conn)
        {
            using (DataTable tbServicoPos = new DataTable())
            {
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand(conn);
                    cmd.CommandText = "SELECT * FROM SERVICO_POS ORDER BY ID_SERVICO_POS DESC LIMIT 1";

                    using (SQLiteDataAdapter tbServico = new SQLiteDataAdapter(cmd))
                    {
                        tbServicoPos.TableName = "dados_sqlite";
                        tbServico.Fill(tbServicoPos);
                    }
                }
                catch (Exception ex)
                {
                    UpdateVersionLog.SetLogError(
                        new UpdateVersionException
                        {
                            Source = "SelecionarRegistroServicoPos",
                            SourceData = DateTime.Now,
                            SourceMessage = string.Format("Erro ao selecionar os dados na tabela SERVICO_POS"),
                            Exception = ex
                        });
                }

                return tbServicoPos;
            }
        }
        /// <summary>
        /// Same newest-row read and error handling for POS_CONFIG, ordered by ID_POS_CONFIG.
        /// </summary>
        internal DataTable SelecionarRegistroPosConfig(SQLiteConnection conn)
        {
            using (DataTable tbPosConfig = new DataTable())
            {
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand(conn);
                    cmd.CommandText = "SELECT * FROM POS_CONFIG ORDER BY ID_POS_CONFIG DESC LIMIT 1";

                    using (SQLiteDataAdapter tbPos = new SQLiteDataAdapter(cmd))
                    {
                        tbPosConfig.TableName = "dados_sqlite";
                        tbPos.Fill(tbPosConfig);
                    }
                }
                catch (Exception ex)
                {
                    UpdateVersionLog.SetLogError(
                        new UpdateVersionException
                        {
                            Source = "SelecionarRegistroPosConfig",
                            SourceData = DateTime.Now,
                            SourceMessage = string.Format("Erro ao selecionar os dados na tabela POS_CONFIG"),
                            Exception = ex
                        });
                }

                return tbPosConfig;
            }
        }
        /// <summary>
        /// Same newest-row read and error handling for SERVICO_MICROTERMINAL, ordered by its ID
        /// column.
        /// </summary>
        internal DataTable SelecionarRegistroServicoMicroterminal(SQLiteConnection conn)
        {
            using (DataTable tbServicoMicro = new DataTable())
            {
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand(conn);
                    cmd.CommandText = "SELECT * FROM SERVICO_MICROTERMINAL ORDER BY ID_SERVICO_MICROTERMINAL DESC LIMIT 1";

                    using (SQLiteDataAdapter tbMicroterminal = new SQLiteDataAdapter(cmd))
                    {
                        tbServicoMicro.TableName = "dados_sqlite";
                        tbMicroterminal.Fill(tbServicoMicro);
                    }
                }
                catch (Exception ex)
                {
                    UpdateVersionLog.SetLogError(
                        new UpdateVersionException
                        {
                            Source = "SelecionarRegistroServicoMicroterminal",
                            SourceData = DateTime.Now,
                            SourceMessage = string.Format("Erro ao selecionar os dados na tabela SERVICO_MICROTERMINAL"),
                            Exception = ex
                        });
                }

                return tbServicoMicro;
            }
        }
        /// <summary>
        /// Reads appSettings from Beltaro.UpdateVersion.exe.config, found beside the executing
        /// assembly rather than in the working directory.
        /// </summary>
        internal Dictionary<string, object> SelecionarRegistroUpdateVersion()
        {
            // The directory of the assembly's path is joined to the file name with a hard-coded
            // backslash separator.
            string appPath = String.Format("{0}\\Beltaro.UpdateVersion.exe.config", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));

            Dictionary<string, object> dicData = new Dictionary<string, object>();
            try
            {
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = appPath;

                // ConfigurationUserLevel.None opens the mapped file alone, with no per-user
                // configuration layered on top.
                Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                foreach (KeyValueConfigurationElement keyValueElement in configuration.AppSettings.Settings)
                {
                    // Values go in as strings; the caller only calls ToString on them.
                    dicData.Add(keyValueElement.Key, keyValueElement.Value);
                }
            }
            catch (Exception ex)
            {
                // On any error, the entries added before the failure are kept and returned.
                UpdateVersionLog.SetLogError(
                    new UpdateVersionException
                    {
                        Source = "SelecionarRegistroUpdateVersion",
                        SourceData = DateTime.Now,
                        SourceMessage = string.Format("Erro ao selecionar os dados do web.config do UpdateVersion."),
                        Exception = ex
                    });
            }

            return dicData;
        }

        /// <summary>
        /// Looks for a table of exactly this name in sqlite_master; the type filter keeps views and
        /// indexes from counting. A query error is logged and reported as false, the same as a
        /// missing table.
        /// </summary>
        internal bool ExistsTabela(SQLiteConnection conn, string tableName)
        {
            using (DataTable tbTable = new DataTable())
            {
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand(conn);
                    cmd.CommandText = "SELECT * FROM sqlite_master WHERE type = 'table' and name = @name";
                    cmd.Parameters.Add(new SQLiteParameter() { ParameterName = "@name", Value = tableName });

                    using (SQLiteDataAdapter tableAdapter = new SQLiteDataAdapter(cmd))
                    {
                        tbTable.TableName = "dados_sqlite";
                        tableAdapter.Fill(tbTable);
                    }
                }
                catch (Exception ex)
                {
                    UpdateVersionLog.SetLogError(
                        new UpdateVersionException
                        {
                            Source = "SelecionarTabela",
                            SourceData = DateTime.Now,
                            SourceMessage = string.Format("Erro ao Selecionar a lista das tabelas no banco de dados."),
                            Exception = ex
                        });
                }

                return tbTable.Rows.Count > 0;
            }
        }

    }
}
