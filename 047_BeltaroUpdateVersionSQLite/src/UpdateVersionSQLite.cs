/*
 * Stores version lists, their items, history entries and per-application parameters in a local
 * SQLite file next to the running assembly, with one public method for each read or write. The
 * constructor fixes the file path and the connection string; nothing else is shared between calls.
 * The other database methods connect with FailIfMissing=True, so CheckDatabase or CreateDatabase
 * must create the file and the tables first. Each database method opens its own connection, runs
 * one parameterized command and closes it. Queries fill a DataTable that is returned as is or
 * mapped by the GetDatatableTo helpers into entity lists. Most failures are logged through
 * UpdateVersionLog and turned into false, an empty list or an empty DataTable; CreateDatabase, the
 * mapping helpers and GetNewKey rethrow instead.
 */
using Beltaro.Tools;
using Beltaro.UpdateVersion.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Beltaro.UpdateVersion.SQLite
{
    /// <summary>
    /// Holds no open connection or cached data between calls, only three path strings fixed at
    /// construction. Callers can therefore create short-lived instances or keep one around, and
    /// each call sees the file's current contents.
    /// </summary>
    public class UpdateVersionSQLite : IDisposable
    {
        /// <summary>
        /// Template with two placeholders, folder then file name, joined by a backslash. The
        /// constructor overwrites this field with the filled-in string, so the template exists only
        /// until construction ends. FailIfMissing=True makes Open throw when the file is absent
        /// instead of creating it. Journal Mode=Off runs without a rollback journal. Enlist=N keeps
        /// connections out of ambient System.Transactions scopes. BinaryGuid=False stores Guid
        /// values as text.
        /// </summary>
        private string _DataSource = "Data Source={0}\\{1};Version=3;Compress=True;Journal Mode=Off;FailIfMissing=True;Enlist=N;BinaryGuid=False;";

        /// <summary>
        /// Folder of the executing assembly. CreateDatabase also creates this folder if it does not
        /// exist.
        /// </summary>
        private string _PathDataBase = string.Empty;

        /// <summary>
        /// Full path of the database file, used by CreateDatabase. That method needs the bare path
        /// because its connection must be able to create the file.
        /// </summary>
        private string _PathFileDataBase = string.Empty;

        /// <summary>
        /// File name only; the constructor joins it to the assembly folder.
        /// </summary>
        private string _Database = "Database.sqlite";

        public UpdateVersionSQLite()
        {
            // Assembly.Location gives the full path of the loaded DLL or EXE, and GetDirectoryName
            // strips the file name. With a folder X, _PathDataBase becomes X.
            this._PathDataBase = string.Format("{0}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
            // With folder X this gives X\Database.sqlite. The backslash separator is hard-coded
            // rather than taken from Path.Combine.
            this._PathFileDataBase = string.Format("{0}\\{1}",this._PathDataBase, this._Database);
            // Fills both placeholders of the template in place, so later calls read a finished
            // connection string. If this line ran a second time it would find no placeholders left
            // and change nothing.
            this._DataSource = string.Format(this._DataSource, this._PathDataBase, this._Database);
        }



        /// <summary>
        /// Verificar se a estrutura de tabelas do banco SQLite está criado, caso não esteja será criado todos os objetos necessários para funcionamento dos serviços do Beltaro Mais
        /// </summary>
        public void CheckDatabase()
        {
            // Delegates entirely to CreateDatabase, so it has the same behaviour on each run:
            // create missing tables, compare existing ones, and let exceptions propagate.
            this.CreateDatabase();
        }

        /// <summary>
        /// Responsável por criar o banco de dados no SQLite e criar todas as tabelas necessárias para o funcionamento do BELTARO Mais
        /// </summary>
        public void CreateDatabase()
        {
            // The catch only rethrows with the original stack, so every failure reaches the
            // caller. This differs from the rest of the class, where errors are logged and turned
            // into a return value. A service start-up that calls this must handle the exception
            // itself.
            try
            {
                // The folder comes from the running assembly's location, so it normally exists
                // already; the check covers the case where it does not.
                if (!Directory.Exists(this._PathDataBase))
                {
                    Directory.CreateDirectory(this._PathDataBase);
                }

                // Unlike _DataSource, this connection string omits FailIfMissing, and the
                // System.Data.SQLite default is to create the file on Open. This is the one place
                // in the class where the database file can come into being.
                using (var conn = new SQLiteConnection("Data source=" + this._PathFileDataBase + ";Journal Mode=Off;"))
                {     
                    // Opening here, before any SelecionarTabela call, is what makes the later
                    // lookups work on a first run. Those lookups use _DataSource with
                    // FailIfMissing=True, and this Open has just created the empty file for them
                    // to find.
                    conn.Open();

                    // These objects supply each table's name and carry their own CreateTable,
                    // AlterTable, InsertDefaultDados and Equals logic. This method only decides
                    // which of those to call, one table at a time, in the order below.
                    TbTipoHistorico tbTipoHistorico = new TbTipoHistorico();
                    TbHistorico tbHistorico = new TbHistorico();
                    TbListaVersao tbListaVersao = new TbListaVersao();
                    TbListaVersaoItens tbListaVersaoItens = new TbListaVersaoItens();
                    TbParametros tbParametros = new TbParametros();

                    // SelecionarTabela opens a second connection and returns one sqlite_master row
                    // when the table exists. If that lookup throws, it logs and returns an empty
                    // DataTable, so a failed lookup also leads to CreateTable here. If the table
                    // then exists after all, CreateTable meets an existing table.
                    if (this.SelecionarTabela(tbTipoHistorico.TableName).Rows.Count <= 0)
                    {
                        tbTipoHistorico.CreateTable(conn);
                        // Only this table and PARAMETROS get default rows when they are first
                        // created; the other three start empty.
                        tbTipoHistorico.InsertDefaultDados(conn);
                    }
                    else
                    {
                        DataTable dt = this.SelecionarEstruturaTabela(tbTipoHistorico.TableName);

                        if (!tbTipoHistorico.Equals(dt))
                        {
                            tbTipoHistorico.AlterTable(conn, dt);
                        }

                        // On an existing table the defaults are inserted on every run, not only
                        // after a structure change. What happens to rows that are already present
                        // is decided inside InsertDefaultDados.
                        tbTipoHistorico.InsertDefaultDados(conn);
                    }
                    
                    // HISTORICO follows the same create-or-compare pattern but never receives
                    // default rows, either on creation or later.
                    if (this.SelecionarTabela(tbHistorico.TableName).Rows.Count <= 0)
                    {
                        tbHistorico.CreateTable(conn);
                    }
                    else
                    {
                        DataTable dt = this.SelecionarEstruturaTabela(tbHistorico.TableName);

                        if (!tbHistorico.Equals(dt))
                        {
                            tbHistorico.AlterTable(conn, dt);
                        }
                    }
                    
                    // LISTA_VERSAO: created when missing, otherwise structure-checked and altered
                    // only on mismatch.
                    if (this.SelecionarTabela(tbListaVersao.TableName).Rows.Count <= 0)
                    {
                        tbListaVersao.CreateTable(conn);
                    }
                    else
                    {
                        DataTable dt = this.SelecionarEstruturaTabela(tbListaVersao.TableName);

                        if (!tbListaVersao.Equals(dt))
                        {
                            tbListaVersao.AlterTable(conn, dt);
                        }
                    }
                    
                    // LISTA_VERSAO_ITENS, same pattern. The item-related methods below depend on
                    // this table existing after the call.
                    if (this.SelecionarTabela(tbListaVersaoItens.TableName).Rows.Count <= 0)
                    {
                        tbListaVersaoItens.CreateTable(conn);
                    }
                    else
                    {
                        DataTable dt = this.SelecionarEstruturaTabela(tbListaVersaoItens.TableName);

                        if (!tbListaVersaoItens.Equals(dt))
                        {
                            tbListaVersaoItens.AlterTable(conn, dt);
                        }
                    }
                    
                    // Unlike TIPO_HISTORICO, PARAMETROS gets default rows only when the table is
                    // first created. If it already exists, only its structure is checked, and
                    // missing parameter rows are not restored here.
                    if (this.SelecionarTabela(tbParametros.TableName).Rows.Count <= 0)
                    {
                        tbParametros.CreateTable(conn);
                        tbParametros.InsertDefaultDados(conn);
                    }
                    else
                    {
                        DataTable dt = this.SelecionarEstruturaTabela(tbParametros.TableName);

                        if (!tbParametros.Equals(dt))
                        {
                            tbParametros.AlterTable(conn, dt);
                        }
                    }

                    conn.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }




        /// <summary>
        /// Nothing to release: every database method opens and disposes its own connection in a
        /// using block, and the class keeps no disposable fields. A using block around an instance
        /// therefore has no effect on the database.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Inserir um registro na tabela LISTA_VERSAO
        /// </summary>
        /// <param name="tbListaVersao"></param>
        /// <returns></returns>
        public bool InserirRegistroListaVersao(TbListaVersao tbListaVersao)
        {
            // True means the INSERT ran without throwing. The number of affected rows is not
            // checked. Any exception, such as a missing table, a constraint failure or a locked
            // file, is logged and turned into false.
            try
            {
                // Opens against _DataSource, so this throws and lands in the catch if the database
                // file was never created.
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // ID_LISTA_VERSAO is supplied by the caller rather than generated by the
                    // database; GetNewKey is one source of such long keys. CONTROLE_PRORROGACAO
                    // and the two TENTATIVA_*_CONTROLE columns are not in this list, so a new row
                    // gets whatever the table definition gives them. AtualizarRegistroListaVersao
                    // later sets all three.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "INSERT INTO LISTA_VERSAO (ID_LISTA_VERSAO, NOME_TECNICO, NUMERO_VERSAO, ID_VERSAO, QUANTIDADE_PRORROGACAO, ID_AGENDAMENTO, APP_PATH, DATA_HORA_INICIO, DATA_HORA_DOWNLOAD, STATUS_DOWNLOAD, STATUS_INSTALACAO, ID_APLICATIVO, NOME_COMERCIAL, TEMPO_AUTOMATICO, TENTATIVA_DOWNLOAD, INTERVALO_DOWNLOAD, TENTATIVA_INSTALACAO, INTERVALO_INSTALACAO, INSTALACAO_SILENCIOSA, DATA_HORA_AGENDAMENTO, DATA_HORA_REGISTRO) " +
                        "VALUES (@ID_LISTA_VERSAO, @NOME_TECNICO, @NUMERO_VERSAO, @ID_VERSAO, @QUANTIDADE_PRORROGACAO, @ID_AGENDAMENTO, @APP_PATH, @DATA_HORA_INICIO, @DATA_HORA_DOWNLOAD, @STATUS_DOWNLOAD, @STATUS_INSTALACAO, @ID_APLICATIVO, @NOME_COMERCIAL, @TEMPO_AUTOMATICO, @TENTATIVA_DOWNLOAD, @INTERVALO_DOWNLOAD, @TENTATIVA_INSTALACAO, @INTERVALO_INSTALACAO, @INSTALACAO_SILENCIOSA, @DATA_HORA_AGENDAMENTO, @DATA_HORA_REGISTRO)"
                    };

                    // Each parameter name must match its @placeholder in CommandText exactly. The
                    // provider binds by name, so the order in which parameters are added does not
                    // matter.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = tbListaVersao.ID_LISTA_VERSAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@NOME_TECNICO",
                        Value = tbListaVersao.NOME_TECNICO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@NUMERO_VERSAO",
                        Value = tbListaVersao.NUMERO_VERSAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_VERSAO",
                        Value = tbListaVersao.ID_VERSAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@QUANTIDADE_PRORROGACAO",
                        Value = tbListaVersao.QUANTIDADE_PRORROGACAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_AGENDAMENTO",
                        Value = tbListaVersao.ID_AGENDAMENTO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@APP_PATH",
                        Value = tbListaVersao.APP_PATH
                    });

                    // DateTime values are written in the provider's default date format, because
                    // the connection string sets no DateTimeFormat. GetDatatableToTbListaVersao
                    // reads these same columns back with Field<DateTime>.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@DATA_HORA_INICIO",
                        Value = tbListaVersao.DATA_HORA_INICIO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@DATA_HORA_DOWNLOAD",
                        Value = tbListaVersao.DATA_HORA_DOWNLOAD
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_DOWNLOAD",
                        Value = tbListaVersao.STATUS_DOWNLOAD
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_INSTALACAO",
                        Value = tbListaVersao.STATUS_INSTALACAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_APLICATIVO",
                        Value = tbListaVersao.ID_APLICATIVO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@NOME_COMERCIAL",
                        Value = tbListaVersao.NOME_COMERCIAL
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@TEMPO_AUTOMATICO",
                        Value = tbListaVersao.TEMPO_AUTOMATICO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@TENTATIVA_DOWNLOAD",
                        Value = tbListaVersao.TENTATIVA_DOWNLOAD
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@INTERVALO_DOWNLOAD",
                        Value = tbListaVersao.INTERVALO_DOWNLOAD
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@TENTATIVA_INSTALACAO",
                        Value = tbListaVersao.TENTATIVA_INSTALACAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@INTERVALO_INSTALACAO",
                        Value = tbListaVersao.INTERVALO_INSTALACAO
                    });

                    // The bool value is bound as a SQLite integer. SelecionarRegistroListaVersao
                    // with a silentInstallation flag later filters on this column using a bool
                    // parameter of the same kind.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@INSTALACAO_SILENCIOSA",
                        Value = tbListaVersao.INSTALACAO_SILENCIOSA
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@DATA_HORA_AGENDAMENTO",
                        Value = tbListaVersao.DATA_HORA_AGENDAMENTO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@DATA_HORA_REGISTRO",
                        Value = tbListaVersao.DATA_HORA_REGISTRO
                    });

                    // The affected-row count is discarded. The using block disposes the connection
                    // even if this throws, and the exception then goes to the catch.
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                // The error goes to UpdateVersionLog wrapped with this method's name and the
                // current time, and the exception is not rethrown. Callers learn of a failure only
                // through the false return.
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "InserirRegistroListaVersao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Inserir um Registro na Lista de Versões",
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Inserir um registro na tabela LISTA_VERSAO_ITENS
        /// </summary>
        /// <param name="tbListaVersaoItens"></param>
        /// <returns></returns>
        public bool InserirRegistroListaVersaoItens(TbListaVersaoItens tbListaVersaoItens)
        {
            // Same contract as the LISTA_VERSAO insert: true when no exception occurred, false
            // after logging one.
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // ID_LISTA_VERSAO_ITENS, STATUS_DOWNLOAD and STATUS_INSTALACAO are not
                    // inserted, so the item's key and both statuses come from the table
                    // definition. GetDatatableToTbListaVersaoItens reads all three back, and the
                    // status update methods below change them afterwards.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "INSERT INTO LISTA_VERSAO_ITENS (ID_LISTA_VERSAO, ID_VERSAO, SEQ_EXECUCAO, URL, COMANDO_EXECUCAO, DESC_VERSAO_ITEM_TIPO, ARQUIVO_LOCAL, NOME_ARQUIVO, ID_VERSAO_ITEM_TIPO, NOME_ARQUIVO_URL, NOME_COMERCIAL, NOME_TECNICO, ID_APLICATIVO) " + 
                                      "VALUES (@ID_LISTA_VERSAO, @ID_VERSAO, @SEQ_EXECUCAO, @URL, @COMANDO_EXECUCAO, @DESC_VERSAO_ITEM_TIPO, @ARQUIVO_LOCAL, @NOME_ARQUIVO, @ID_VERSAO_ITEM_TIPO, @NOME_ARQUIVO_URL, @NOME_COMERCIAL, @NOME_TECNICO, @ID_APLICATIVO)"
                    };

                    // Links the item to its parent LISTA_VERSAO row.
                    // SelecionarRegistroListaVersaoItens, the bulk status updates and
                    // ExcluirListaVersaoItem all select items by this value.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = tbListaVersaoItens.ID_LISTA_VERSAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_VERSAO",
                        Value = tbListaVersaoItens.ID_VERSAO
                    });

                    // Stored exactly as given. The SELECT for items has no ORDER BY, so this value
                    // is not used to sort the rows this class returns.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@SEQ_EXECUCAO",
                        Value = tbListaVersaoItens.SEQ_EXECUCAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@URL",
                        Value = tbListaVersaoItens.URL
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@COMANDO_EXECUCAO",
                        Value = tbListaVersaoItens.COMANDO_EXECUCAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@DESC_VERSAO_ITEM_TIPO",
                        Value = tbListaVersaoItens.DESC_VERSAO_ITEM_TIPO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ARQUIVO_LOCAL",
                        Value = tbListaVersaoItens.ARQUIVO_LOCAL
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@NOME_ARQUIVO",
                        Value = tbListaVersaoItens.NOME_ARQUIVO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_VERSAO_ITEM_TIPO",
                        Value = tbListaVersaoItens.ID_VERSAO_ITEM_TIPO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@NOME_ARQUIVO_URL",
                        Value = tbListaVersaoItens.NOME_ARQUIVO_URL
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@NOME_COMERCIAL",
                        Value = tbListaVersaoItens.NOME_COMERCIAL
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@NOME_TECNICO",
                        Value = tbListaVersaoItens.NOME_TECNICO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_APLICATIVO",
                        Value = tbListaVersaoItens.ID_APLICATIVO
                    });

                    // A single insert per call; several items for one list need one call each, and
                    // each call opens its own connection.
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                // Logged and returned as false; nothing earlier in this method has written data,
                // so a failure leaves no partial row.
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "InserirRegistroListaVersaoItens",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Inserir um Registro nos Itens da Lista de Versões",
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Inserir um registro na tabela HISTORICO
        /// </summary>
        /// <param name="tbHistorico"></param>
        /// <returns></returns>
        public bool InserirRegistroHistorico(TbHistorico tbHistorico)
        {
            // The existence check runs before this method's own connection is opened, through
            // SelecionarRegistroHistorico on a separate connection. If that lookup fails, it logs
            // and returns an empty DataTable, which sends this method down the INSERT path.
            try
            {
                // Busca os registros na tabela histórico para saber se precisa inserir um novo registro ou atualizar uma registro baseado nos dados do objeto a ser inserido/atualizado
                DataTable dtHistorico = this.SelecionarRegistroHistorico(tbHistorico.ID_TERMINAL, tbHistorico.ID_AGENDAMENTO, tbHistorico.ID_TIPO_MENSAGEM);

                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Inserts when no row matches terminal, scheduling and message type, or when
                    // the type is 1, 6 or 8, even if matching rows exist. Type 6 with an existing
                    // row adds a second row; type 3 with an existing row goes to the UPDATE. The
                    // check and the write are two separate statements on different connections.
                    if (dtHistorico.Rows.Count == 0 || 
                        tbHistorico.ID_TIPO_MENSAGEM == 1 || 
                        tbHistorico.ID_TIPO_MENSAGEM == 6 ||
                        tbHistorico.ID_TIPO_MENSAGEM == 8)
                    {
                        // ID_HISTORICO is not in the column list, so the table definition supplies
                        // the key. InativarRegistroHistorico(TbHistorico) later uses that key.
                        var cmdInsert = new SQLiteCommand(conn)
                        {
                            CommandText = "INSERT INTO HISTORICO (ID_LISTA_VERSAO, ID_TERMINAL, ID_AGENDAMENTO, ID_TIPO_MENSAGEM, SUCESSO_EXECUCAO, DESCRICAO, ATUALIZAR_UX, STATUS_DOWNLOAD, STATUS_INSTALACAO, DATA_HORA_EXECUCAO) " +
                                          "VALUES (@ID_LISTA_VERSAO, @ID_TERMINAL, @ID_AGENDAMENTO, @ID_TIPO_MENSAGEM, @SUCESSO_EXECUCAO, @DESCRICAO, @ATUALIZAR_UX, @STATUS_DOWNLOAD, @STATUS_INSTALACAO, @DATA_HORA_EXECUCAO) "
                        };

                        cmdInsert.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@ID_LISTA_VERSAO",
                            Value = tbHistorico.ID_LISTA_VERSAO
                        });

                        cmdInsert.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@ID_TERMINAL",
                            Value = tbHistorico.ID_TERMINAL
                        });

                        cmdInsert.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@ID_AGENDAMENTO",
                            Value = tbHistorico.ID_AGENDAMENTO
                        });

                        cmdInsert.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@ID_TIPO_MENSAGEM",
                            Value = tbHistorico.ID_TIPO_MENSAGEM
                        });

                        cmdInsert.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@SUCESSO_EXECUCAO",
                            Value = tbHistorico.SUCESSO_EXECUCAO
                        });

                        cmdInsert.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@DESCRICAO",
                            Value = tbHistorico.DESCRICAO
                        });

                        cmdInsert.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@ATUALIZAR_UX",
                            Value = tbHistorico.ATUALIZAR_UX
                        });

                        cmdInsert.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@STATUS_DOWNLOAD",
                            Value = tbHistorico.STATUS_DOWNLOAD
                        });

                        cmdInsert.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@STATUS_INSTALACAO",
                            Value = tbHistorico.STATUS_INSTALACAO
                        });

                        // The execution time is always the moment of this call; the object carries
                        // no DATA_HORA_EXECUCAO for this method to use.
                        cmdInsert.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@DATA_HORA_EXECUCAO",
                            Value = DateTime.Now
                        });

                        cmdInsert.ExecuteNonQuery();
                    }
                    else
                    {
                        // The WHERE also requires ID_LISTA_VERSAO to match, which the lookup above
                        // did not test. The update touches only rows that share all four ids with
                        // the incoming object, and it overwrites only the status, description, UX
                        // flag and time columns.
                        var cmdUpdate = new SQLiteCommand(conn)
                        {
                            CommandText = "UPDATE HISTORICO SET SUCESSO_EXECUCAO = @SUCESSO_EXECUCAO, DESCRICAO = @DESCRICAO, ATUALIZAR_UX = @ATUALIZAR_UX, STATUS_DOWNLOAD = @STATUS_DOWNLOAD, STATUS_INSTALACAO = @STATUS_INSTALACAO, DATA_HORA_EXECUCAO = @DATA_HORA_EXECUCAO " +
                                          "WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO " +
                                          "AND ID_TERMINAL = @ID_TERMINAL " +
                                          "AND ID_AGENDAMENTO = @ID_AGENDAMENTO " +
                                          "AND ID_TIPO_MENSAGEM = @ID_TIPO_MENSAGEM "
                        };

                        cmdUpdate.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@ID_LISTA_VERSAO",
                            Value = tbHistorico.ID_LISTA_VERSAO
                        });

                        cmdUpdate.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@ID_TERMINAL",
                            Value = tbHistorico.ID_TERMINAL
                        });

                        cmdUpdate.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@ID_AGENDAMENTO",
                            Value = tbHistorico.ID_AGENDAMENTO
                        });

                        cmdUpdate.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@ID_TIPO_MENSAGEM",
                            Value = tbHistorico.ID_TIPO_MENSAGEM
                        });

                        cmdUpdate.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@SUCESSO_EXECUCAO",
                            Value = tbHistorico.SUCESSO_EXECUCAO
                        });

                        cmdUpdate.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@DESCRICAO",
                            Value = tbHistorico.DESCRICAO
                        });

                        cmdUpdate.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@ATUALIZAR_UX",
                            Value = tbHistorico.ATUALIZAR_UX
                        });

                        cmdUpdate.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@STATUS_DOWNLOAD",
                            Value = tbHistorico.STATUS_DOWNLOAD
                        });

                        cmdUpdate.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@STATUS_INSTALACAO",
                            Value = tbHistorico.STATUS_INSTALACAO
                        });

                        // The timestamp is refreshed on update as well.
                        // SelecionarRegistroHistorico(int) sorts on this column, so an updated row
                        // moves to the front of its scheduling's results.
                        cmdUpdate.Parameters.Add(new SQLiteParameter()
                        {
                            ParameterName = "@DATA_HORA_EXECUCAO",
                            Value = DateTime.Now
                        });

                        // The affected-row count is ignored. If no row matched all four ids, the
                        // method still returns true without having written anything.
                        cmdUpdate.ExecuteNonQuery();
                    }

                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                // The message says insert for both branches, because the same catch covers the
                // lookup result, the INSERT and the UPDATE.
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "InserirRegistroHistorico",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Inserir um Registro no Histórico",
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Inserir um registro na tabela PARAMETROS
        /// </summary>
        /// <param name="tbParametros"></param>
        /// <returns></returns>
        public bool InserirRegistroParametros(TbParametros tbParametros)
        {
            // Adds one parameter row; nothing here stops a second row with the same APLICATIVO and
            // TITULO.
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // ID_PARAMETRO is left to the table; AtualizarRegistroParametros later
                    // identifies rows by that key.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "INSERT INTO PARAMETROS (APLICATIVO, TITULO, VALOR, VALIDAR) " + 
                                      "VALUES (@APLICATIVO, @TITULO, @VALOR, @VALIDAR)"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@APLICATIVO",
                        Value = tbParametros.APLICATIVO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@TITULO",
                        Value = tbParametros.TITULO
                    });

                    // Turns a null or DBNull VALOR into an empty string before binding, so this
                    // insert never writes NULL into VALOR; null becomes "". Note that this is not
                    // a Field-style read: it relies on VALOR itself being comparable to
                    // DBNull.Value.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@VALOR",
                        Value = tbParametros.VALOR == null || tbParametros.VALOR.Equals(System.DBNull.Value) ? "" : tbParametros.VALOR
                    });

                    // The bool is bound as an integer, and GetDatatableToTbParametros reads it
                    // back with Field<bool>.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@VALIDAR",
                        Value = tbParametros.VALIDAR
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                // The log message includes the application name. If tbParametros itself were null,
                // the earlier parameter reads would throw, and this line would read APLICATIVO
                // from null as well.
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "InserirRegistroParametros",
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Erro ao Inserir um Registro nos Parâmetros para o aplicativo {0}",tbParametros.APLICATIVO),
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Selecionar registros da tabela LISTA_VERSAO pelos campos IdAplicativo e IdAplicativoVersao
        /// </summary>
        /// <param name="IdAplicativo"></param>
        /// <param name="IdAplicativoVersao"></param>
        /// <returns></returns>
        public List<TbListaVersao> SelecionarRegistroListaVersao(int IdAplicativo, int IdAplicativoVersao)
        {
            // Created up front so that a failed query or mapping still returns an empty list
            // rather than null.
            List<TbListaVersao> tbListaVersao = new List<TbListaVersao>();

            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    using (SQLiteCommand cmd = new SQLiteCommand(conn))
                    {
                        // Strictly greater than the given version. For IdAplicativoVersao 5, rows
                        // with ID_VERSAO 6 or 7 for that application are returned and 5 is not.
                        cmd.CommandText = "SELECT * FROM LISTA_VERSAO WHERE ID_APLICATIVO = @ID_APLICATIVO AND ID_VERSAO > @ID_VERSAO";
                        // Uses the name-and-value constructor; this binds the same way as the
                        // initializer style used elsewhere.
                        cmd.Parameters.Add(new SQLiteParameter("@ID_APLICATIVO", IdAplicativo));
                        cmd.Parameters.Add(new SQLiteParameter("@ID_VERSAO", IdAplicativoVersao));

                        using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                        {
                            using (DataTable dt = new DataTable())
                            {
                                dt.TableName = "dados_sqlite";
                                // Fill creates the DataTable's columns from the result set, with
                                // .NET types chosen by the provider from each column's declared
                                // type. Those types must agree with the Field<T> calls in the
                                // mapper.
                                adapter.Fill(dt);
                                conn.Close();

                                // If mapping throws, for example through a type mismatch or a NULL
                                // in a value-typed column, the list built above stays in place and
                                // the catch logs the error, so the caller gets an empty list.
                                tbListaVersao = this.GetDatatableToTbListaVersao(dt);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroListaVersao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar Registro da Lista de Versões",
                    Exception = ex
                });
            }

            // An empty list means either no match or an error; the two cases can only be told
            // apart through the log.
            return tbListaVersao;        
        }

        /// <summary>
        /// Selecionar registros da tabela LISTA_VERSAO pelo campo IdAplicativoVersao
        /// </summary>
        /// <param name="idAplicativoVersao"></param>
        /// <returns></returns>
        public List<TbListaVersao> SelecionarRegistroListaVersao(int idAplicativoVersao)
        {
            List<TbListaVersao> tbListaVersao = new List<TbListaVersao>();

            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Exact match on ID_VERSAO across all applications, unlike the two-argument
                    // overload, which filters by application and uses a greater-than comparison.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "SELECT * FROM LISTA_VERSAO WHERE ID_VERSAO = @ID_VERSAO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_VERSAO",
                        Value = idAplicativoVersao
                    });

                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            dt.TableName = "dados_sqlite";
                            adapter.Fill(dt);
                            conn.Close();

                            // Every row with this ID_VERSAO is mapped, so several lists can share
                            // one version id.
                            tbListaVersao = this.GetDatatableToTbListaVersao(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroListaVersao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar Registro da Lista de Versões Pelo ID",
                    Exception = ex
                });
            }

            return tbListaVersao;
        }

        /// <summary>
        /// Selecionar registros da tabela LISTA_VERSAO sem parametros ou pelo campo statusInstalacao
        /// </summary>
        /// <param name="statusInstalacao"></param>
        /// <returns></returns>
        public List<TbListaVersao> SelecionarRegistroListaVersao(UpdateVersionEnum.StatusInstalacao? statusInstalacao)
        {
            List<TbListaVersao> tbListaVersao = new List<TbListaVersao>();

            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    using (SQLiteCommand cmd = new SQLiteCommand(conn))
                    {
                        // With no value, all rows are returned. With a value, only rows with that
                        // status are returned, and the enum is bound as its underlying number.
                        cmd.CommandText = statusInstalacao.HasValue == false ? "SELECT * FROM LISTA_VERSAO" : "SELECT * FROM LISTA_VERSAO WHERE STATUS_INSTALACAO = @STATUS_INSTALACAO";
                        // The parameter is added in both cases. The unfiltered query has no
                        // @STATUS_INSTALACAO placeholder, so the bound null plays no part there.
                        cmd.Parameters.Add(new SQLiteParameter("@STATUS_INSTALACAO", statusInstalacao));

                        using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                        {
                            using (DataTable dt = new DataTable())
                            {
                                dt.TableName = "dados_sqlite";
                                adapter.Fill(dt);
                                conn.Close();

                                tbListaVersao = this.GetDatatableToTbListaVersao(dt);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroListaVersao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar Registro da Lista de Versões",
                    Exception = ex
                });
            }

            return tbListaVersao;
        }

        /// <summary>
        /// Selecionar registros da tabela LISTA_VERSAO pelo campo statusInstalacao
        /// </summary>
        /// <param name="statusInstalacao"></param>
        /// <returns></returns>
        public List<TbListaVersao> SelecionarRegistroListaVersao(UpdateVersionEnum.StatusInstalacao statusInstalacao, bool silentInstallation)
        {
            List<TbListaVersao> tbListaVersao = new List<TbListaVersao>();

            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    using (SQLiteCommand cmd = new SQLiteCommand(conn))
                    {
                        // Both conditions must hold. A row with the requested status but the other
                        // INSTALACAO_SILENCIOSA value is excluded.
                        cmd.CommandText = "SELECT * FROM LISTA_VERSAO WHERE STATUS_INSTALACAO = @STATUS_INSTALACAO AND INSTALACAO_SILENCIOSA = @INSTALACAO_SILENCIOSA";
                        cmd.Parameters.Add(new SQLiteParameter("@STATUS_INSTALACAO", statusInstalacao));
                        // The bool is bound the same way the insert and update bind
                        // INSTALACAO_SILENCIOSA, so true matches rows written with true.
                        cmd.Parameters.Add(new SQLiteParameter("@INSTALACAO_SILENCIOSA", silentInstallation));

                        using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                        {
                            using (DataTable dt = new DataTable())
                            {
                                dt.TableName = "dados_sqlite";
                                adapter.Fill(dt);
                                conn.Close();

                                tbListaVersao = this.GetDatatableToTbListaVersao(dt);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroListaVersao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar Registro da Lista de Versões",
                    Exception = ex
                });
            }

            return tbListaVersao;
        }

        /// <summary>
        /// Selecionar registro da tabela LISTA_VERSAO pelo campo idListaVersao
        /// </summary>
        /// <param name="idListaVersao"></param>
        /// <returns></returns>
        public TbListaVersao SelecionarRegistroListaVersaoByID(long idListaVersao)
        {
            // Edge cases differ by outcome. No row found: FirstOrDefault replaces this object with
            // null. Query or mapping error: this freshly constructed default object is returned.
            // Callers must handle both.
            TbListaVersao tbListaVersao = new TbListaVersao();

            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "SELECT * FROM LISTA_VERSAO WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = idListaVersao
                    });

                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            dt.TableName = "dados_sqlite";
                            adapter.Fill(dt);
                            conn.Close();

                            // ID_LISTA_VERSAO is expected to be unique; if several rows matched,
                            // only the first row in query order is kept.
                            tbListaVersao = this.GetDatatableToTbListaVersao(dt).FirstOrDefault();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroListaVersao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar Registro da Lista de Versões Pelo ID",
                    Exception = ex
                });
            }

            return tbListaVersao;
        }

        /// <summary>
        /// Selecionar registro da tabela LISTA_VERSAO pelo campo idAgendamento
        /// </summary>
        /// <param name="idAgendamento"></param>
        /// <returns></returns>
        public TbListaVersao SelecionarRegistroListaVersaoByAgendamento(int idAgendamento)
        {
            TbListaVersao tbListaVersao = new TbListaVersao();

            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    using (SQLiteCommand cmd = new SQLiteCommand(conn))
                    {
                        // Several rows may share an ID_AGENDAMENTO. With no ORDER BY, which one
                        // FirstOrDefault keeps is the database's natural order.
                        cmd.CommandText = "SELECT * FROM LISTA_VERSAO WHERE ID_AGENDAMENTO = @ID_AGENDAMENTO";
                        cmd.Parameters.Add(new SQLiteParameter("@ID_AGENDAMENTO", idAgendamento));

                        using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                        {
                            using (DataTable dt = new DataTable())
                            {
                                dt.TableName = "dados_sqlite";
                                adapter.Fill(dt);
                                conn.Close();

                                // As in SelecionarRegistroListaVersaoByID, an empty result gives
                                // null here, while an error leaves the new default object.
                                tbListaVersao = this.GetDatatableToTbListaVersao(dt).FirstOrDefault();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroListaVersao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar Registro da Lista de Versões",
                    Exception = ex
                });
            }

            return tbListaVersao;
        }

        /// <summary>
        /// Preenche o objeto TbListaVersao com os dados retornados das consultas que retornam DataTable
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        internal List<TbListaVersao> GetDatatableToTbListaVersao(DataTable dataTable)
        {
            // Rows are mapped column by column into new objects. A missing column throws
            // ArgumentException. A DBNull in any int, long, byte, bool or DateTime field throws
            // InvalidCastException. A .NET type that differs from the one Fill produced also
            // throws. String fields accept DBNull as null.
            List<TbListaVersao> listaVersao = new List<TbListaVersao>();

            try
            {
                // Needs every listed column in the result, so it only works with the SELECT *
                // queries on LISTA_VERSAO. This includes the three control columns that
                // InserirRegistroListaVersao does not write.
                listaVersao = dataTable.AsEnumerable().Select(qr => new TbListaVersao()
                {
                    ID_LISTA_VERSAO = qr.Field<long>("ID_LISTA_VERSAO"),
                    ID_VERSAO = qr.Field<int>("ID_VERSAO"),
                    ID_AGENDAMENTO = qr.Field<int>("ID_AGENDAMENTO"),
                    ID_APLICATIVO = qr.Field<int>("ID_APLICATIVO"),
                    NOME_TECNICO = qr.Field<string>("NOME_TECNICO"),
                    NOME_COMERCIAL = qr.Field<string>("NOME_COMERCIAL"),
                    NUMERO_VERSAO = qr.Field<string>("NUMERO_VERSAO"),
                    QUANTIDADE_PRORROGACAO = qr.Field<int>("QUANTIDADE_PRORROGACAO"),
                    CONTROLE_PRORROGACAO = qr.Field<int>("CONTROLE_PRORROGACAO"),
                    DATA_HORA_DOWNLOAD = qr.Field<DateTime>("DATA_HORA_DOWNLOAD"),
                    TENTATIVA_DOWNLOAD = qr.Field<byte>("TENTATIVA_DOWNLOAD"),
                    INTERVALO_DOWNLOAD = qr.Field<int>("INTERVALO_DOWNLOAD"),
                    TENTATIVA_DOWNLOAD_CONTROLE = qr.Field<int>("TENTATIVA_DOWNLOAD_CONTROLE"),
                    STATUS_DOWNLOAD = qr.Field<int>("STATUS_DOWNLOAD"),
                    DATA_HORA_INICIO = qr.Field<DateTime>("DATA_HORA_INICIO"),
                    TENTATIVA_INSTALACAO = qr.Field<byte>("TENTATIVA_INSTALACAO"),
                    INTERVALO_INSTALACAO = qr.Field<int>("INTERVALO_INSTALACAO"),
                    TENTATIVA_INSTALACAO_CONTROLE = qr.Field<int>("TENTATIVA_INSTALACAO_CONTROLE"),
                    INSTALACAO_SILENCIOSA = qr.Field<bool>("INSTALACAO_SILENCIOSA"),
                    STATUS_INSTALACAO = qr.Field<int>("STATUS_INSTALACAO"),
                    TEMPO_AUTOMATICO = qr.Field<int>("TEMPO_AUTOMATICO"),
                    APP_PATH = qr.Field<string>("APP_PATH"),
                    DATA_HORA_AGENDAMENTO = qr.Field<DateTime>("DATA_HORA_AGENDAMENTO"),
                    DATA_HORA_REGISTRO = qr.Field<DateTime>("DATA_HORA_REGISTRO")
                }).ToList();
            }
            catch (Exception ex)
            {
                // The exception leaves this method and is caught by the calling Selecionar method,
                // which logs it and returns its empty default.
                throw ex;
            }

            return listaVersao;
        }

        /// <summary>
        /// Selecionar registros da tabela LISTA_VERSAO_ITENS pelo campo idListaVersao
        /// </summary>
        /// <param name="idListaVersao"></param>
        /// <returns></returns>
        public List<TbListaVersaoItens> SelecionarRegistroListaVersaoItens(long idListaVersao)
        {
            // Starts empty, so an error or no matching items both yield an empty list.
            List<TbListaVersaoItens> tbListaVersaoItens = new List<TbListaVersaoItens>();

            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // No ORDER BY, so items come back in the database's natural order rather than
                    // sorted by SEQ_EXECUCAO. Callers that run items in sequence have to sort them
                    // themselves.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "SELECT * FROM LISTA_VERSAO_ITENS WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = idListaVersao
                    });

                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            dt.TableName = "dados_sqlite";
                            adapter.Fill(dt);
                            conn.Close();

                            // Mapping errors raised here are caught by this method's catch,
                            // logged, and result in an empty list.
                            tbListaVersaoItens = this.GetDatatableToTbListaVersaoItens(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroListaVersaoItens",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar Registro do Itens da Lista de Versões Pelo ID",
                    Exception = ex
                });
            }

            return tbListaVersaoItens;
        }

        /// <summary>
        /// Preenche o objeto TbListaVersaoItens com os dados retornados das consultas que retornam DataTable
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        internal List<TbListaVersaoItens> GetDatatableToTbListaVersaoItens(DataTable dataTable)
        {
            List<TbListaVersaoItens> listaVersaoItens = new List<TbListaVersaoItens>();

            try
            {
                // Reads the key and both status columns that the item insert leaves to the table,
                // so a NULL in any of those int or long columns makes Field<T> throw for the whole
                // batch.
                listaVersaoItens = dataTable.AsEnumerable().Select(qr => new TbListaVersaoItens()
                {
                    ARQUIVO_LOCAL = qr.Field<string>("ARQUIVO_LOCAL"),
                    COMANDO_EXECUCAO = qr.Field<string>("COMANDO_EXECUCAO"),
                    DESC_VERSAO_ITEM_TIPO = qr.Field<string>("DESC_VERSAO_ITEM_TIPO"),
                    ID_APLICATIVO = qr.Field<int>("ID_APLICATIVO"),
                    ID_LISTA_VERSAO = qr.Field<long>("ID_LISTA_VERSAO"),
                    ID_LISTA_VERSAO_ITENS = qr.Field<long>("ID_LISTA_VERSAO_ITENS"),
                    ID_VERSAO = qr.Field<int>("ID_VERSAO"),
                    ID_VERSAO_ITEM_TIPO = qr.Field<int>("ID_VERSAO_ITEM_TIPO"),
                    NOME_ARQUIVO = qr.Field<string>("NOME_ARQUIVO"),
                    NOME_ARQUIVO_URL = qr.Field<string>("NOME_ARQUIVO_URL"),
                    NOME_COMERCIAL = qr.Field<string>("NOME_COMERCIAL"),
                    NOME_TECNICO = qr.Field<string>("NOME_TECNICO"),
                    SEQ_EXECUCAO = qr.Field<int>("SEQ_EXECUCAO"),
                    URL = qr.Field<string>("URL"),
                    STATUS_DOWNLOAD = qr.Field<int>("STATUS_DOWNLOAD"),
                    STATUS_INSTALACAO = qr.Field<int>("STATUS_INSTALACAO")
                }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return listaVersaoItens;
        }

        /// <summary>
        /// Selecionar registros da tabela PARAMETROS pelo campo aplicativo
        /// </summary>
        /// <param name="aplicativo"></param>
        /// <returns></returns>
        public List<TbParametros> SelecionarRegistroParametros(string aplicativo)
        {
            // The result list is replaced only after Fill and mapping both succeed.
            List<TbParametros> tbParametros = new List<TbParametros>();

            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "SELECT * FROM PARAMETROS WHERE APLICATIVO = @APLICATIVO"
                    };

                    // APLICATIVO is compared with plain =, so the match is case-sensitive under
                    // SQLite's default BINARY collation. A null application name matches no row,
                    // because = NULL never evaluates to true.
                    cmd.Parameters.Add(new SQLiteParameter("@APLICATIVO", aplicativo));

                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            dt.TableName = "dados_sqlite";
                            adapter.Fill(dt);
                            conn.Close();

                            // Each row becomes one TbParametros; several titles per application
                            // give several entries.
                            tbParametros = this.GetDatatableToTbParametros(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroParametros",
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Erro ao Selecionar os Parâmetros do Aplicativo {0}.", aplicativo),
                    Exception = ex
                });
            }

            return tbParametros;
        }

        /// <summary>
        /// Preenche o objeto TbParametros com os dados retornados das consultas que retornam DataTable
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        internal List<TbParametros> GetDatatableToTbParametros(DataTable dataTable)
        {
            List<TbParametros> tbParametros = new List<TbParametros>();

            try
            {
                // VALOR is read as a string, so DBNull becomes null. VALIDAR must come back as
                // Boolean, which depends on the column's declared type in the table.
                tbParametros = dataTable.AsEnumerable().Select(qr => new TbParametros()
                {
                    ID_PARAMETRO = qr.Field<long>("ID_PARAMETRO"),
                    APLICATIVO = qr.Field<string>("APLICATIVO"),
                    TITULO = qr.Field<string>("TITULO"),
                    VALOR = qr.Field<string>("VALOR"),
                    VALIDAR = qr.Field<bool>("VALIDAR")
                }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return tbParametros;
        }

        /// <summary>
        /// Selecionar registros da tabela HISTORICO pelo campo status
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public DataTable SelecionarRegistroHistorico(bool? status)
        {
            // Returns the raw DataTable instead of mapped objects, so callers read HISTORICO
            // columns by name.
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Null returns every history row; true or false returns rows whose
                    // ATUALIZAR_UX matches. InativarRegistroHistorico sets this column to 0, which
                    // removes rows from the true filter.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = status == null ? "SELECT * FROM HISTORICO" : "SELECT * FROM HISTORICO WHERE ATUALIZAR_UX = @ATUALIZAR_UX"
                    };

                    // Added in both branches. When status is null, the unfiltered query does not
                    // reference it.
                    cmd.Parameters.Add(new SQLiteParameter("@ATUALIZAR_UX", status));

                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            dt.TableName = "dados_sqlite";
                            adapter.Fill(dt);
                            conn.Close();

                            // The filled table is returned from inside the using blocks, so the
                            // caller receives the same DataTable instance that Fill populated.
                            return dt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroHistorico",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar Registro do Histórico",
                    Exception = ex
                });

                // An error yields an empty table with no columns. Code that reads columns by name
                // has to check Rows.Count first.
                return new DataTable();
            }
        }

        /// <summary>
        /// Selecionar registros da tabela HISTORICO pelo campo idAgendamento
        /// </summary>
        /// <param name="idAgendamento"></param>
        /// <returns></returns>
        public DataTable SelecionarRegistroHistorico(int idAgendamento)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Newest first by DATA_HORA_EXECUCAO, which both branches of
                    // InserirRegistroHistorico set to the current time. Rows[0] is therefore the
                    // most recently inserted or updated entry for the scheduling.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "SELECT * FROM HISTORICO WHERE ID_AGENDAMENTO = @ID_AGENDAMENTO ORDER BY DATA_HORA_EXECUCAO DESC"
                    };

                    cmd.Parameters.Add(new SQLiteParameter("@ID_AGENDAMENTO", idAgendamento));

                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            dt.TableName = "dados_sqlite";
                            adapter.Fill(dt);
                            conn.Close();

                            return dt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroHistorico",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar Registro do Histórico",
                    Exception = ex
                });

                return new DataTable();
            }
        }

        /// <summary>
        /// Selecionar registros da tabela HISTORICO pelos campos idTerminal, idAgendamento e idTipoMensagem
        /// </summary>
        /// <param name="idTerminal"></param>
        /// <param name="idAgendamento"></param>
        /// <param name="idTipoMensagem"></param>
        /// <returns></returns>
        public DataTable SelecionarRegistroHistorico(int idTerminal, int idAgendamento, int idTipoMensagem)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // This exact three-key lookup drives InserirRegistroHistorico's choice between
                    // INSERT and UPDATE; ID_LISTA_VERSAO is not part of it.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "SELECT * FROM HISTORICO WHERE ID_TERMINAL = @ID_TERMINAL AND ID_AGENDAMENTO = @ID_AGENDAMENTO AND ID_TIPO_MENSAGEM = @ID_TIPO_MENSAGEM"
                    };

                    cmd.Parameters.Add(new SQLiteParameter("@ID_TERMINAL", idTerminal));
                    cmd.Parameters.Add(new SQLiteParameter("@ID_AGENDAMENTO", idAgendamento));
                    cmd.Parameters.Add(new SQLiteParameter("@ID_TIPO_MENSAGEM", idTipoMensagem));

                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            dt.TableName = "dados_sqlite";
                            adapter.Fill(dt);
                            conn.Close();

                            return dt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroHistorico",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar Registro do Histórico",
                    Exception = ex
                });

                return new DataTable();
            }
        }

        /// <summary>
        /// Selecionar registros da tabela HISTORICO_DOWNLOAD pelo campo idListaVersao
        /// </summary>
        /// <param name="idListaVersao"></param>
        /// <returns></returns>
        public DataTable SelecionarRegistroHistoricoDownload(long idListaVersao)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Reads HISTORICO_DOWNLOAD, which CreateDatabase does not create. If that
                    // table is absent, the SELECT throws and the empty DataTable from the catch is
                    // returned.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "SELECT * FROM HISTORICO_DOWNLOAD WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter("@ID_LISTA_VERSAO", idListaVersao));

                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            dt.TableName = "dados_sqlite";
                            adapter.Fill(dt);
                            conn.Close();

                            return dt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroHistorico",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar Registro do Histórico",
                    Exception = ex
                });

                return new DataTable();
            }
        }

        /// <summary>
        /// Selecionar registros da tabela HISTORICO_DOWNLOAD sem parametros
        /// </summary>
        /// <returns></returns>
        public DataTable SelecionarRegistroHistoricoDownload()
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Unfiltered, so every HISTORICO_DOWNLOAD row is returned in a single
                    // DataTable.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "SELECT * FROM HISTORICO_DOWNLOAD"
                    };

                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            dt.TableName = "dados_sqlite";
                            adapter.Fill(dt);
                            conn.Close();

                            return dt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarRegistroHistorico",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar Registro do Histórico",
                    Exception = ex
                });

                return new DataTable();
            }
        }

        /// <summary>
        /// Selecionar registros na tabela sqlite_master do tipo 'table' pelo campo tableName
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public DataTable SelecionarTabela(string tableName)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // sqlite_master holds one row per schema object. Filtering on type 'table'
                    // skips indexes, views and triggers with the same name, so Rows.Count is 1
                    // when the table exists and 0 when it does not.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "SELECT * FROM sqlite_master WHERE type = 'table' and name = @NAME"
                    };

                    // The name is bound as a parameter here because it is compared as a value.
                    // SelecionarEstruturaTabela has to embed it in the text instead.
                    cmd.Parameters.Add(new SQLiteParameter("@NAME", tableName));

                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            dt.TableName = "dados_sqlite";
                            adapter.Fill(dt);
                            conn.Close();

                            return dt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarTabelas",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Selecionar a lista das tabelas no banco de dados.",
                    Exception = ex
                });

                return new DataTable();
            }
        }

        /// <summary>
        /// Selecionar registros na função PRAGMA table_info({0}) pelo campo tableName
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public DataTable SelecionarEstruturaTabela(string tableName)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = string.Format("PRAGMA table_info(\"{0}\")", (tableName ?? string.Empty).Replace("\"", "\"\""))
                    };

                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            dt.TableName = "dados_sqlite";
                            adapter.Fill(dt);
                            // Each row describes one column, with cid, name, type, notnull,
                            // dflt_value and pk. CreateDatabase passes this table unchanged to
                            // Equals and AlterTable.
                            conn.Close();

                            return dt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "SelecionarEstruturaTabela",
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Erro ao Selecionar as informações tabela {0} no banco de dados.",tableName),
                    Exception = ex
                });

                return new DataTable();
            }
        }

        /// <summary>
        /// Realiza a inativação de um registro da tabela LISTA_VERSAO
        /// </summary>
        /// <param name="idListaVersao"></param>
        /// <returns></returns>
        public bool InativarRegistroListaVersao(long idListaVersao)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Writes the literal 0 rather than an enum value.
                    // SelecionarRegistroListaVersao(statusInstalacao) later sees the row under
                    // whichever enum member has value 0.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO SET STATUS_INSTALACAO = 0 WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = idListaVersao
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "InativarRegistroListaVersao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Inativar um Registro da Lista de Versões pelo ID",
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Realiza a inativação de todos registros da tabela HISTORICO
        /// </summary>
        /// <returns></returns>
        public bool InativarRegistroHistorico()
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    var cmd = new SQLiteCommand(conn);

                    // No WHERE clause: every history row gets ATUALIZAR_UX = 0, including rows
                    // that were already 0.
                    cmd.CommandText = "UPDATE HISTORICO SET ATUALIZAR_UX = 0";
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "InativarRegistroHistorico",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Inativar Histórico",
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Realiza a inativação de um registro da tabela HISTORICO
        /// </summary>
        /// <param name="tbHistorico"></param>
        /// <returns></returns>
        public bool InativarRegistroHistorico(TbHistorico tbHistorico)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Targets one row by ID_HISTORICO, so the object must carry the key the table
                    // assigned. A default value of 0 would match whichever row has key 0, if any.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE HISTORICO SET ATUALIZAR_UX = 0 WHERE ID_HISTORICO = @ID_HISTORICO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_HISTORICO",
                        Value = tbHistorico.ID_HISTORICO
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "InativarRegistroHistorico",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Inativar Histórico",
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Atualizar um registro na tabela LISTA_VERSAO
        /// </summary>
        /// <param name="tbListaVersao"></param>
        /// <returns></returns>
        public bool AtualizarRegistroListaVersao(TbListaVersao tbListaVersao)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Overwrites every editable column from the object, keyed by ID_LISTA_VERSAO.
                    // It also resets both TENTATIVA_*_CONTROLE counters to 0 on every call, so a
                    // full update restarts the download and installation attempt counts.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO " + 
                                      "SET NOME_TECNICO = @NOME_TECNICO " + 
                                      ",NUMERO_VERSAO = @NUMERO_VERSAO " + 
                                      ",ID_VERSAO = @ID_VERSAO " + 
                                      ",QUANTIDADE_PRORROGACAO = @QUANTIDADE_PRORROGACAO " +
                                      ",CONTROLE_PRORROGACAO = @CONTROLE_PRORROGACAO " + 
                                      ",ID_AGENDAMENTO = @ID_AGENDAMENTO " + 
                                      ",APP_PATH = @APP_PATH " + 
                                      ",DATA_HORA_INICIO = @DATA_HORA_INICIO " + 
                                      ",DATA_HORA_DOWNLOAD = @DATA_HORA_DOWNLOAD " +                                      
                                      ",ID_APLICATIVO = @ID_APLICATIVO " + 
                                      ",NOME_COMERCIAL = @NOME_COMERCIAL " +
                                      ",TEMPO_AUTOMATICO = @TEMPO_AUTOMATICO " + 
                                      ",TENTATIVA_DOWNLOAD = @TENTATIVA_DOWNLOAD " + 
                                      ",INTERVALO_DOWNLOAD = @INTERVALO_DOWNLOAD " + 
                                      ",TENTATIVA_INSTALACAO = @TENTATIVA_INSTALACAO " + 
                                      ",INTERVALO_INSTALACAO = @INTERVALO_INSTALACAO " + 
                                      ",INSTALACAO_SILENCIOSA = @INSTALACAO_SILENCIOSA " +                                       
                                      ",STATUS_DOWNLOAD = @STATUS_DOWNLOAD " + 
                                      ",STATUS_INSTALACAO = @STATUS_INSTALACAO " + 
                                      ",DATA_HORA_AGENDAMENTO = @DATA_HORA_AGENDAMENTO " + 
                                      ",DATA_HORA_REGISTRO = @DATA_HORA_REGISTRO " +
                                      ",TENTATIVA_DOWNLOAD_CONTROLE = 0 " +
                                      ",TENTATIVA_INSTALACAO_CONTROLE = 0 " +
                                      "WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO"
                    };

                    // The key comes from the object; if it matches no row, nothing changes and the
                    // method still returns true.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = tbListaVersao.ID_LISTA_VERSAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@NOME_TECNICO",
                        Value = tbListaVersao.NOME_TECNICO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@NUMERO_VERSAO",
                        Value = tbListaVersao.NUMERO_VERSAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_VERSAO",
                        Value = tbListaVersao.ID_VERSAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@QUANTIDADE_PRORROGACAO",
                        Value = tbListaVersao.QUANTIDADE_PRORROGACAO
                    });

                    // CONTROLE_PRORROGACAO is set here, unlike in the insert, and it is taken from
                    // the object rather than reset, so the prorrogação count carries over.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@CONTROLE_PRORROGACAO",
                        Value = tbListaVersao.CONTROLE_PRORROGACAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_AGENDAMENTO",
                        Value = tbListaVersao.ID_AGENDAMENTO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@APP_PATH",
                        Value = tbListaVersao.APP_PATH
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@DATA_HORA_INICIO",
                        Value = tbListaVersao.DATA_HORA_INICIO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@DATA_HORA_DOWNLOAD",
                        Value = tbListaVersao.DATA_HORA_DOWNLOAD
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_APLICATIVO",
                        Value = tbListaVersao.ID_APLICATIVO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@NOME_COMERCIAL",
                        Value = tbListaVersao.NOME_COMERCIAL
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@TEMPO_AUTOMATICO",
                        Value = tbListaVersao.TEMPO_AUTOMATICO
                    });
                    
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@TENTATIVA_DOWNLOAD",
                        Value = tbListaVersao.TENTATIVA_DOWNLOAD
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@INTERVALO_DOWNLOAD",
                        Value = tbListaVersao.INTERVALO_DOWNLOAD
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@TENTATIVA_INSTALACAO",
                        Value = tbListaVersao.TENTATIVA_INSTALACAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@INTERVALO_INSTALACAO",
                        Value = tbListaVersao.INTERVALO_INSTALACAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@INSTALACAO_SILENCIOSA",
                        Value = tbListaVersao.INSTALACAO_SILENCIOSA
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_DOWNLOAD",
                        Value = tbListaVersao.STATUS_DOWNLOAD
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_INSTALACAO",
                        Value = tbListaVersao.STATUS_INSTALACAO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@DATA_HORA_AGENDAMENTO",
                        Value = tbListaVersao.DATA_HORA_AGENDAMENTO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@DATA_HORA_REGISTRO",
                        Value = tbListaVersao.DATA_HORA_REGISTRO
                    });

                    // The affected-row count is ignored, as elsewhere in this class.
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "AtualizaRegistroListaVersao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Atualizar um Registro na Lista de Versões",
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Atualizar um StatusInstalacao de um registro da tabela LISTA_VERSAO pelo campo idListaVersao
        /// </summary>
        /// <param name="idListaVersao"></param>
        /// <param name="statusInstalacao"></param>
        /// <returns></returns>
        public bool AtualizarStatusInstalacaoListaVersao(long idListaVersao, UpdateVersionEnum.StatusInstalacao statusInstalacao)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO SET STATUS_INSTALACAO = @STATUS_INSTALACAO WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO"
                    };

                    // Convert.ToInt16 yields the enum's underlying number, so the column stores a
                    // small integer. An enum value outside the short range would throw
                    // OverflowException and end up in the catch.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_INSTALACAO",
                        Value = Convert.ToInt16(statusInstalacao)
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = idListaVersao
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();

                    // The return sits inside the using block. The connection is still disposed as
                    // the method exits, after conn.Close has already run.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // This overload logs the bare exception without the source name and message that
                // other methods attach.
                UpdateVersionLog.SetLogError(ex);

                return false;
            }
        }


        /// <summary>
        /// Atualizar o campo STATUS_INSTALACAO = 0 da tabela LISTA_VERSAO quando STATUS_INSTALACAO = 1
        /// </summary>
        /// <returns></returns>
        public bool AtualizarStatusInstalacaoListaVersao()
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // IN with a single parameter works like =. All LISTA_VERSAO rows with the
                    // EmProcessamento status are moved back to Pendente in one statement,
                    // whichever list they belong to.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO SET STATUS_INSTALACAO = @STATUS_INSTALACAO WHERE STATUS_INSTALACAO IN (@STATUS_EMPROCESSAMENTO)"
                    };

                    // Both values come from the enum at run time, so this statement stays
                    // consistent with however the enum numbers its members.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_INSTALACAO",
                        Value = Convert.ToInt16((UpdateVersionEnum.StatusInstalacao)UpdateVersionEnum.StatusInstalacao.Pendente)
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_EMPROCESSAMENTO",
                        Value = Convert.ToInt16((UpdateVersionEnum.StatusInstalacao)UpdateVersionEnum.StatusInstalacao.EmProcessamento)
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(ex);

                return false;
            }
        }

        /// <summary>
        /// Atualizar um STATUS_DOWNLOAD da tabela LISTA_VERSAO pelo campo idListaVersao
        /// </summary>
        /// <param name="idListaVersao"></param>
        /// <param name="statusDownload"></param>
        /// <returns></returns>
        public bool AtualizarStatusDownloadListaVersao(long idListaVersao, UpdateVersionEnum.StatusDownload statusDownload)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Sets the download status of one list by its key; other columns, including
                    // the attempt counters, are untouched.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO SET  STATUS_DOWNLOAD = @STATUS_DOWNLOAD WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_DOWNLOAD",
                        Value = Convert.ToInt16(statusDownload)
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = idListaVersao
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(ex);

                return false;
            }
        }

        /// <summary>
        /// Atualizar o campo STATUS_DOWNLOAD = 1 da tabela LISTA_VERSAO quando STATUS_DOWNLOAD = 2
        /// </summary>
        /// <returns></returns>
        public bool AtualizarStatusDownloadListaVersao()
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Bulk transition for every LISTA_VERSAO row: rows whose download is
                    // EmExecucao are marked Concluido, and rows in any other state are left alone.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO SET STATUS_DOWNLOAD = @STATUS_DOWNLOAD WHERE STATUS_DOWNLOAD IN (@STATUS_EMEXECUCAO)"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_DOWNLOAD",
                        Value = Convert.ToInt16((UpdateVersionEnum.StatusDownload)UpdateVersionEnum.StatusDownload.Concluido)
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_EMEXECUCAO",
                        Value = Convert.ToInt16((UpdateVersionEnum.StatusDownload)UpdateVersionEnum.StatusDownload.EmExecucao)
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(ex);

                return false;
            }
        }

        /// <summary>
        /// Atualizar um registro na tabela LISTA_VERSAO pelo campo CONTROLE_PRORROGACAO
        /// </summary>
        /// <param name="idListaVersao"></param>
        /// <param name="quantidadeProrrogacao"></param>
        /// <param name="dataHoraInicio"></param>
        /// <returns></returns>
        public bool AtualizarRegistroListaVersaoQuantidadeProrrogacao(long idListaVersao, int quantidadeProrrogacao, DateTime dataHoraInicio)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Writes the given count into CONTROLE_PRORROGACAO and moves DATA_HORA_INICIO
                    // to the given time in one statement. QUANTIDADE_PRORROGACAO is not changed,
                    // so the caller can compare the stored count with the allowed amount.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO SET DATA_HORA_INICIO = @DATA_HORA_INICIO, CONTROLE_PRORROGACAO = @CONTROLE_PRORROGACAO WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@DATA_HORA_INICIO",
                        Value = dataHoraInicio
                    });

                    // The parameter is named for the allowance but stored in the control column.
                    // Passing 2 records two prorrogações used; nothing here increments the value.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@CONTROLE_PRORROGACAO",
                        Value = quantidadeProrrogacao
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = idListaVersao
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "AtualizarRegistroListaVersaoQuantidadeProrrogacao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Atualizar um Registro da Lista de Versões",
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Atualizar um registro na tabela LISTA_VERSAO pelo campo TENTATIVA_INSTALACAO_CONTROLE
        /// </summary>
        /// <param name="idListaVersao"></param>
        /// <param name="quantidadeInstalacao"></param>
        /// <param name="dataHoraInicio"></param>
        /// <returns></returns>
        public bool AtualizarRegistroListaVersaoQuantidadeInstalacao(long idListaVersao, int quantidadeInstalacao, DateTime dataHoraInicio)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Same pattern for installation attempts: the counter and DATA_HORA_INICIO
                    // change together. AtualizarRegistroListaVersao resets this counter to 0.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO SET DATA_HORA_INICIO = @DATA_HORA_INICIO, TENTATIVA_INSTALACAO_CONTROLE = @TENTATIVA_INSTALACAO_CONTROLE WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@DATA_HORA_INICIO",
                        Value = dataHoraInicio
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@TENTATIVA_INSTALACAO_CONTROLE",
                        Value = quantidadeInstalacao
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = idListaVersao
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "AtualizarRegistroListaVersaoQuantidadeInstalacao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Atualizar um Registro da Lista de Versões",
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Atualizar um registro na tabela LISTA_VERSAO pelo campo TENTATIVA_DOWNLOAD_CONTROLE
        /// </summary>
        /// <param name="idListaVersao"></param>
        /// <param name="quantidadeDownload"></param>
        /// <param name="dataHoraDownload"></param>
        /// <returns></returns>
        public bool AtualizarRegistroListaVersaoQuantidadeDownload(long idListaVersao, int quantidadeDownload, DateTime dataHoraDownload)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Download attempts store their time in DATA_HORA_DOWNLOAD rather than
                    // DATA_HORA_INICIO, so installation and prorrogação timing are unaffected.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO SET DATA_HORA_DOWNLOAD = @DATA_HORA_DOWNLOAD, TENTATIVA_DOWNLOAD_CONTROLE = @TENTATIVA_DOWNLOAD_CONTROLE WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@DATA_HORA_DOWNLOAD",
                        Value = dataHoraDownload
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@TENTATIVA_DOWNLOAD_CONTROLE",
                        Value = quantidadeDownload
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = idListaVersao
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "AtualizarRegistroListaVersaoQuantidadeProrrogacao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Atualizar um Registro da Lista de Versões",
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Atualizar o campo STATUS_INSTALACAO = 0 da tabela LISTA_VERSAO_ITENS quando STATUS_INSTALACAO = 1
        /// </summary>
        /// <returns></returns>
        public bool AtualizarStatusInstalacaoListaVersaoItens()
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Same reset as for LISTA_VERSAO, applied to the items: every item in
                    // EmProcessamento goes back to Pendente across all lists.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO_ITENS SET STATUS_INSTALACAO = @STATUS_INSTALACAO WHERE STATUS_INSTALACAO IN (@STATUS_EMPROCESSAMENTO)"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_INSTALACAO",
                        Value = Convert.ToInt16((UpdateVersionEnum.StatusInstalacao)UpdateVersionEnum.StatusInstalacao.Pendente)
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_EMPROCESSAMENTO",
                        Value = Convert.ToInt16((UpdateVersionEnum.StatusInstalacao)UpdateVersionEnum.StatusInstalacao.EmProcessamento)
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(ex);

                return false;
            }
        }

        /// <summary>
        /// Atualizar o campo STATUS_DOWNLOAD = 1 da tabela LISTA_VERSAO_ITENS quando STATUS_DOWNLOAD = 2
        /// </summary>
        /// <returns></returns>
        public bool AtualizarStatusDownloadListaVersaoItens()
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Every item whose download is EmExecucao is marked Concluido, regardless of
                    // which list it belongs to.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO_ITENS SET STATUS_DOWNLOAD = @STATUS_DOWNLOAD WHERE STATUS_DOWNLOAD IN (@STATUS_EMEXECUCAO)"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_DOWNLOAD",
                        Value = Convert.ToInt16((UpdateVersionEnum.StatusDownload)UpdateVersionEnum.StatusDownload.Concluido)
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_EMEXECUCAO",
                        Value = Convert.ToInt16((UpdateVersionEnum.StatusDownload)UpdateVersionEnum.StatusDownload.EmExecucao)
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(ex);

                return false;
            }
        }

        /// <summary>
        /// Atualizar um StatusInstalacao de um registro da tabela LISTA_VERSAO_ITENS pelo campo idListaVersaoItens
        /// </summary>
        /// <param name="idListaVersaoItens"></param>
        /// <param name="statusInstalacao"></param>
        /// <returns></returns>
        public bool AtualizarStatusInstalacaoListaVersaoItens(long idListaVersaoItens, UpdateVersionEnum.StatusInstalacao statusInstalacao)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Targets one item by its own key, ID_LISTA_VERSAO_ITENS, not by the parent
                    // list id.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO_ITENS SET STATUS_INSTALACAO = @STATUS_INSTALACAO WHERE ID_LISTA_VERSAO_ITENS = @ID_LISTA_VERSAO_ITENS"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_INSTALACAO",
                        Value = Convert.ToInt16(statusInstalacao)
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO_ITENS",
                        Value = idListaVersaoItens
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(ex);

                return false;
            }
        }

        /// <summary>
        /// Atualizar um STATUS_DOWNLOAD de um registro da tabela LISTA_VERSAO_ITENS pelo campo idListaVersaoItens
        /// </summary>
        /// <param name="idListaVersaoItens"></param>
        /// <param name="statusDownload"></param>
        /// <returns></returns>
        public bool AtualizarStatusDownloadListaVersaoItens(long idListaVersaoItens, UpdateVersionEnum.StatusDownload statusDownload)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Single-item download status change, keyed the same way as the installation
                    // variant above.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO_ITENS SET STATUS_DOWNLOAD = @STATUS_DOWNLOAD WHERE ID_LISTA_VERSAO_ITENS = @ID_LISTA_VERSAO_ITENS"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_DOWNLOAD",
                        Value = Convert.ToInt16(statusDownload)
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO_ITENS",
                        Value = idListaVersaoItens
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(ex);

                return false;
            }
        }

        /// <summary>
        /// Atualizar um STATUS_DOWNLOAD de registros em massa da tabela LISTA_VERSAO_ITENS pelo campo idListaVersao
        /// </summary>
        /// <param name="idListaVersao"></param>
        /// <param name="statusDownloadFrom"></param>
        /// <param name="statusDownloadTo"></param>
        /// <returns></returns>
        public bool AtualizarStatusDownloadListaVersaoItens(long idListaVersao, UpdateVersionEnum.StatusDownload statusDownloadFrom, UpdateVersionEnum.StatusDownload statusDownloadTo)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Conditional transition limited to one list. For example, with from
                    // EmExecucao and to Pendente, only that list's items currently in EmExecucao
                    // change, and items already Concluido stay as they are.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO_ITENS SET STATUS_DOWNLOAD = @STATUS_DOWNLOAD_TO WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO AND STATUS_DOWNLOAD = @STATUS_DOWNLOAD_FROM"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = idListaVersao
                    });

                    // The (int) cast stores the same underlying number as Convert.ToInt16 in the
                    // other overloads, so values written by both paths compare equal.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_DOWNLOAD_FROM",
                        Value = (int)statusDownloadFrom
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_DOWNLOAD_TO",
                        Value = (int)statusDownloadTo
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(ex);

                return false;
            }
        }

        /// <summary>
        /// Atualizar um STATUS_INSTALACAO de um registro em massa da tabela LISTA_VERSAO_ITENS pelo campo idListaVersao
        /// </summary>
        /// <param name="idListaVersao"></param>
        /// <param name="statusInstalacaoFrom"></param>
        /// <param name="StatusInstalacaoTo"></param>
        /// <returns></returns>
        public bool AtualizarStatusInstalacaoListaVersaoItens(long idListaVersao, UpdateVersionEnum.StatusInstalacao statusInstalacaoFrom, UpdateVersionEnum.StatusInstalacao StatusInstalacaoTo)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Installation counterpart of the bulk download transition: only items of the
                    // given list that currently hold statusInstalacaoFrom are set to
                    // StatusInstalacaoTo.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE LISTA_VERSAO_ITENS SET STATUS_INSTALACAO = @STATUS_INSTALACAO_TO WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO AND STATUS_INSTALACAO = @STATUS_INSTALACAO_FROM"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = idListaVersao
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_INSTALACAO_FROM",
                        Value = (int)statusInstalacaoFrom
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@STATUS_INSTALACAO_TO",
                        Value = (int)StatusInstalacaoTo
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();

                    return true;
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(ex);

                return false;
            }
        }

        /// <summary>
        /// Atualizar um registro na tabela PARAMETROS
        /// </summary>
        /// <param name="tbParametros"></param>
        /// <returns></returns>
        public bool AtualizarRegistroParametros(TbParametros tbParametros)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Rewrites all four value columns of one parameter row, selected by
                    // ID_PARAMETRO. APLICATIVO can change here, which moves the row to another
                    // application's set.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "UPDATE PARAMETROS " + 
                                      "SET  APLICATIVO = @APLICATIVO, " +
                                      " TITULO = @TITULO, " +
                                      " VALOR = @VALOR, " + 
                                      " VALIDAR = @VALIDAR " +
                                      " WHERE ID_PARAMETRO = @ID_PARAMETRO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_PARAMETRO",
                        Value = tbParametros.ID_PARAMETRO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@APLICATIVO",
                        Value = tbParametros.APLICATIVO
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@TITULO",
                        Value = tbParametros.TITULO
                    });

                    // VALOR is bound as given, without the null-to-empty-string conversion the
                    // insert applies.
                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@VALOR",
                        Value = tbParametros.VALOR
                    });

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@VALIDAR",
                        Value = tbParametros.VALIDAR
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "AtualizarRegistroParametros",
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Erro ao Atualizar um Registro nos Parâmetros para o aplicativo {0}",tbParametros.APLICATIVO),
                    Exception = ex
                });

                return false;
            }
        }
       
        /// <summary>
        /// Realiza a exclusão dos registros da tabela LISTA_VERSAO_ITENS pelo campo idListaVersao
        /// </summary>
        /// <param name="idListaVersao"></param>
        /// <returns></returns>
        public bool ExcluirListaVersaoItem(long idListaVersao)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Removes all items of a list in one statement. Zero matching rows still
                    // returns true, so the method can be called before re-inserting a list's
                    // items.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "DELETE FROM LISTA_VERSAO_ITENS WHERE ID_LISTA_VERSAO = @ID_LISTA_VERSAO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@ID_LISTA_VERSAO",
                        Value = idListaVersao
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "AtualizaRegistroServicoMicroterminal",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao Atualizar um Registro na Configuração do Serviço do Microterminal",
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Realiza a exclusão dos registros da tabela PARAMETROS pelo campo aplicativo
        /// </summary>
        /// <param name="aplicativo"></param>
        /// <returns></returns>
        public bool ExcluirParametros(string aplicativo)
        {
            try
            {
                using (var conn = new SQLiteConnection(this._DataSource))
                {
                    conn.Open();

                    // Deletes every parameter row of the application. Together with
                    // InserirRegistroParametros, this allows a full replace of an application's
                    // parameters.
                    var cmd = new SQLiteCommand(conn)
                    {
                        CommandText = "DELETE FROM PARAMETROS WHERE APLICATIVO = @APLICATIVO"
                    };

                    cmd.Parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "@APLICATIVO",
                        Value = aplicativo
                    });

                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = "ExcluirParametros",
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Erro ao excluir os parâmetros do aplicativo {0}", aplicativo),
                    Exception = ex
                });

                return false;
            }
        }

        /// <summary>
        /// Gerador de número a partir do último trecho de um Guid (para substituir a geração de chaves primárias no banco)
        /// <para>Retorna um número long</para>
        /// </summary>
        /// <returns></returns>
        public long GetNewKey()
        {
            // Produces a long key without consulting the database, so uniqueness rests on the
            // randomness of the Guid rather than on a table check.
            try
            {
                // Each call generates a new random Guid, whose default string form is five
                // hyphen-separated hexadecimal groups.
                Guid g = Guid.NewGuid();

                // Recupera o útimo traço de nosso Guid para usar como chave
                return Convert.ToInt64(g.ToString().Right("-"), 16);
            }
            catch (Exception ex)
            {
                // Any parse or overflow error from the conversion reaches the caller; this method
                // does not log it.
                throw ex;
            }
        }

    }
}
