/*
 * Describes the expected columns of a SQLite table and keeps a live database in step with that
 * description. TbBaseClass holds a table name and a list of column descriptors, and SetDDL turns
 * them into a CREATE TABLE statement. Equals compares a table description read from the database
 * against the expected columns. CreateTable runs the stored statement, and AlterTable rebuilds an
 * existing table into the new layout, carrying over the data of the columns both layouts share.
 * TbMideConfig supplies the name and columns for MIDE_CONFIG and builds its statement in its
 * constructor, which has to happen before either table method runs, because both execute DDL as
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using Beltaro.UpdateVersion.Tools;

namespace Beltaro.UpdateVersion.SQLite
{
    /// <summary>
    /// Subclasses set TableName and Estrutura and then call SetDDL. Setting either property later
    /// does not rebuild DDL, so the stored statement keeps the old layout until SetDDL is called
    /// again.
    /// </summary>
    public abstract class TbBaseClass
    {
        /// <summary>
        /// Stays empty until a subclass assigns it. While it is empty, SetDDL produces nothing.
        /// </summary>
        private string _TableName = string.Empty;
        /// <summary>
        /// Starts as an empty list rather than null, so SetDDL and Equals can enumerate it before
        /// any subclass assigns columns.
        /// </summary>
        private List<TbEstruturaTabela> _Estrutura = new List<TbEstruturaTabela>();
        /// <summary>
        /// Filled only by SetDDL. It stays empty when the name or the column list was missing at
        /// that call, and CreateTable and AlterTable then execute an empty command text.
        /// </summary>
        private string _DDL = string.Empty;

        /// <summary>
        /// Nome da Tabela.
        /// </summary>
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                _TableName = value;
            }
        }

        /// <summary>
        /// Estrutura da Tabela.
        /// </summary>
        public List<TbEstruturaTabela> Estrutura
        {
            get
            {
                return _Estrutura;
            }
            // Replacing the list here leaves DDL unchanged. Call SetDDL afterwards so CreateTable
            // and AlterTable use the new columns.
            set
            {
                _Estrutura = value;
            }
        }

        /// <summary>
        /// Linguagem DDL de Criação da Tabela.
        /// </summary>
        public string DDL
        {
            get
            {
                return _DDL;
            }
        }

        /// <summary>
        /// Carrega o Comando DDL de Criação da Tabela.
        /// </summary>
        internal void SetDDL()
        {
            // Both a name and at least one column are required. Otherwise the method returns
            // without touching _DDL, so any earlier statement is kept.
            if (!string.IsNullOrEmpty(_TableName) && _Estrutura.Count() > 0)
            {
                _DDL = String.Format("CREATE TABLE {0} ( ", _TableName);
                // Each column becomes "[name] type pk notnull default", joined with commas in list
                // order. For example, ID_LOJA with VARCHAR (10), not a key, NOT NULL and default
                // '' yields "[ID_LOJA] VARCHAR (10)  NOT NULL DEFAULT ''". The double space comes
                // from the empty key slot, which SQLite ignores.
                _DDL += string.Join(", ", from sl in Estrutura
                                          select string.Format("[{0}] {1} {2} {3} {4}",
                                            sl.Name,
                                            sl.Type,
                                            sl.Pk ? "PRIMARY KEY" : "",
                                            sl.NotNull ? "NOT NULL" : "NULL",
                                            !string.IsNullOrEmpty(sl.Dflt_Value) ? string.Format("DEFAULT {0}", sl.Dflt_Value) : ""
                                            ).ToString());
                // Closes the column list opened above. No trailing semicolon is added, and a
                // single statement runs without one.
                _DDL += ")";
            }
        }

        /// <summary>
        /// Compara os objetos do tipo DataTable.
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public bool Equals(DataTable dataTable)
        {
            var tbEstruturaTabelaLIST = dataTable.AsEnumerable().Select(dataRow => new TbEstruturaTabela
            {
                TableName = _TableName,
                Name = dataRow.Field<string>("name").ToUpper(),
                Type = dataRow.Field<string>("type").ToUpper(),
                NotNull = Convert.ToBoolean(dataRow["notnull"]),
                Dflt_Value = dataRow.Field<string>("dflt_value") == null ? "" : dataRow.Field<string>("dflt_value"),
                Pk = Convert.ToBoolean(dataRow["pk"])
            }).ToList();

            // This is a left join from the expected columns to the stored ones, so every expected
            // column yields one pair. A column missing from the database pairs with null. Stored
            // columns absent from Estrutura are never visited, so extra columns in the database do
            // not make the result false.
            foreach (var rf in (from entity0 in Estrutura
                                join entity1 in tbEstruturaTabelaLIST on entity0.Name equals entity1.Name into joined
                                from joinSource in joined.DefaultIfEmpty()
                                select new
                                {
                                    Estrutura = entity0,
                                    EstrutraOld = joinSource
                                }).ToList())
            {
                // An expected column with no stored match makes the whole layout unequal. This is
                // the case AlterTable handles by creating the new column.
                if (rf.Estrutura == null || rf.EstrutraOld == null)
                {
                    return false;
                }
                if (!rf.Estrutura.Name.Equals(rf.EstrutraOld.Name))
                {
                    return false;
                }
                // The comparison is exact and case-sensitive. Only the stored side was
                // upper-cased, so Type values in Estrutura must be written in upper case with the
                // same spacing the database reports, or they always differ.
                if (!rf.Estrutura.Type.Equals(rf.EstrutraOld.Type))
                {
                    return false;
                }
                if (!rf.Estrutura.NotNull.Equals(rf.EstrutraOld.NotNull))
                {
                    return false;
                }
                // An expected "" matches only a stored null default. An expected "''" must equal
                // the stored default text exactly.
                if (!rf.Estrutura.Dflt_Value.Equals(rf.EstrutraOld.Dflt_Value))
                {
                    return false;
                }
                if (!rf.Estrutura.Pk.Equals(rf.EstrutraOld.Pk))
                {
                    return false;
                }
            }
            // This is reached only when every expected column matched on all fields. An empty
            // Estrutura therefore returns true for any table.
            return true;
        }

        /// <summary>
        /// Cria a Tabela conforme DDL.
        /// </summary>
        /// <param name="conn"></param>
        public void CreateTable(SQLiteConnection conn)
        {
            // Created with no connection so the catch block can tell, through cmd.Connection,
            // whether a real command was ever obtained. If Open fails, Connection stays null and
            // no ROLLBACK is sent.
            var cmd = new SQLiteCommand();
            // The state is captured before opening so the finally block closes the connection only
            // if this method opened it. A caller's open connection is left open.
            var connectionState = conn.State;
            try
            {
                if (connectionState == ConnectionState.Closed)
                    conn.Open();

                cmd = conn.CreateCommand();
                // SQLite applies a page size change only to a database that has no content yet (or
                // on a later VACUUM). On a populated file this statement has no effect.
                cmd.CommandText = "PRAGMA page_size=4096;";
                cmd.ExecuteNonQuery();
                // The CREATE runs inside an explicit transaction, so a failure can be undone by
                // the ROLLBACK in the catch block.
                cmd.CommandText = "BEGIN TRANSACTION;";
                cmd.ExecuteNonQuery();
                // Relies on SetDDL having run. The statement is the one stored at that time, not
                // one rebuilt from the current Estrutura.
                cmd.CommandText = DDL;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "COMMIT;";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A non-null Connection means CreateCommand succeeded, so a ROLLBACK can be sent
                // through the same command.
                if (cmd.Connection != null)
                {
                    cmd.CommandText = "ROLLBACK;";
                    cmd.ExecuteNonQuery();
                }
                // The error is logged and not rethrown, so callers get no exception and must check
                // the database to know whether the table exists. CommandText still holds the
                // statement that failed, so the message names it.
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = string.Format("CreateTable {0}, ", TableName),
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Ocorreu um erro durante a criação da tabela {0}, ao executar o comando {1}",
                        TableName, cmd.CommandText),
                    Exception = ex
                });
            }
            finally
            {
                // The command is disposed whether or not the method succeeded. The connection is
                // closed only when it was closed on entry.
                cmd.Dispose();
                if (connectionState == ConnectionState.Closed)
                    conn.Close();
            }
        }

        /// <summary>
        /// Altera a estrutura da tabela caso haja necessidade, conforme a estrutura comparada.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="dataTable"></param>
        public virtual void AlterTable(SQLiteConnection conn, DataTable dataTable)
        {
            // Starts without a connection for the same reason as in CreateTable: the catch and
            // finally blocks send commands only after CreateCommand succeeded.
            var cmd = new SQLiteCommand();
            var connectionState = conn.State;
            try
            {
                if (connectionState == ConnectionState.Closed)
                    conn.Open();

                cmd = conn.CreateCommand();

                // Builds the stored column list the same way Equals does, so names are upper-cased
                // before they are matched against Estrutura.
                var tbEstruturaTabelaLIST = dataTable.AsEnumerable().Select(dataRow => new TbEstruturaTabela
                {
                    TableName = TableName,
                    Name = dataRow.Field<string>("name").ToUpper(),
                    Type = dataRow.Field<string>("type").ToUpper(),
                    NotNull = Convert.ToBoolean(dataRow["notnull"]),
                    Dflt_Value = dataRow.Field<string>("dflt_value") == null ? "" : dataRow.Field<string>("dflt_value"),
                    Pk = Convert.ToBoolean(dataRow["pk"])
                }).ToList();

                //Seleciona as Tabelas que podem ser atualizadas por que já existem.
                var tbEstruturaTabelaUPDATE = (from entity0 in Estrutura
                                               join entity1 in tbEstruturaTabelaLIST on entity0.Name equals entity1.Name into joined
                                               from joinSource in joined
                                               select new
                                               {
                                                   Estrutura = entity0,
                                                   EstrutraOld = joinSource
                                               }).ToList();

                if (tbEstruturaTabelaUPDATE != null)
                {
                    cmd.CommandText = "PRAGMA page_size=4096;";
                    cmd.ExecuteNonQuery();
                    // SQLite ignores a change to foreign_keys inside a transaction, so it is
                    // switched off before BEGIN. That keeps the rename and drop of the old table
                    // from running foreign key actions.
                    cmd.CommandText = "PRAGMA foreign_keys=off;";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "BEGIN TRANSACTION;";
                    cmd.ExecuteNonQuery();
                    // The existing table moves to <name>_OLD, which frees the original name for
                    // the CREATE that follows. For MIDE_CONFIG the old data sits in
                    // MIDE_CONFIG_OLD until the drop.
                    cmd.CommandText = string.Format("ALTER TABLE {0} RENAME TO {1};", TableName, string.Format("{0}_OLD", TableName));
                    cmd.ExecuteNonQuery();
                    // Creates the table from the stored DDL, so columns added to Estrutura appear
                    // here and columns no longer listed are left out.
                    cmd.CommandText = DDL;
                    cmd.ExecuteNonQuery();

                    // Builds the copy statement in join order. The target list uses the expected
                    // names and the source list uses the stored names, which are equal apart from
                    // case and name the same columns. For example, with expected A, B, C and
                    // stored A, B, D, the statement is "INSERT INTO T (A, B) SELECT A, B FROM
                    // T_OLD;". C receives its default and D's data goes away with the old table.
                    var ddlInsert = String.Format("INSERT INTO {0} (", TableName);
                    ddlInsert += string.Join(", ", from sl in tbEstruturaTabelaUPDATE
                                                   select string.Format("{0}", sl.Estrutura.Name).ToString());
                    ddlInsert += ") SELECT ";
                    ddlInsert += string.Join(", ", from sl in tbEstruturaTabelaUPDATE
                                                   select string.Format("{0}", sl.EstrutraOld.Name).ToString());
                    // If no column is shared, both lists are empty and SQLite rejects the
                    // statement. Control then passes to the rollback below, which restores the
                    // original table.
                    ddlInsert += string.Format(" FROM {0}_OLD;", TableName);
                    cmd.CommandText = ddlInsert;
                    cmd.ExecuteNonQuery();

                    // The drop happens only after the copy succeeds inside the same transaction,
                    // so a failure at any step leaves the original table in place after ROLLBACK.
                    cmd.CommandText = string.Format("DROP TABLE {0}_OLD;", TableName);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "COMMIT;";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "PRAGMA foreign_keys=on;";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Undoes the rename, create and copy if a transaction was open. As in CreateTable,
                // the error is only logged, so the caller does not learn that the table kept its
                // old layout.
                if (cmd.Connection != null)
                {
                    cmd.CommandText = "ROLLBACK;";
                    cmd.ExecuteNonQuery();
                }
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = string.Format("AlterTable {0}, ", TableName),
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Ocorreu um erro durante a alteração da tabela {0}, ao executar o comando {1}",
                        TableName, cmd.CommandText),
                    Exception = ex
                });
            }
            finally
            {
                // Turns foreign keys back on even when the catch path skipped the statement that
                // does it after COMMIT. This keeps the connection from being handed back with
                // enforcement disabled.
                if (cmd.Connection != null)
                {
                    cmd.CommandText = "PRAGMA foreign_keys=on;";
                    cmd.ExecuteNonQuery();
                }
                cmd.Dispose();
                if (connectionState == ConnectionState.Closed)
                    conn.Close();
            }
        }
    }

    /// <summary>
    /// Fixes the table name and column list for MIDE_CONFIG. It inherits creation, comparison and
    /// rebuilding unchanged.
    /// </summary>
    public class TbMideConfig : TbBaseClass
    {
        // MIDE_CONFIG
        // A propriedade deverá ser com o mesmo nome da respectiva coluna.
        private long ID_MIDE_CONFIG { get; set; }
        /// <summary>
        /// This and the properties after it are strings, matching the VARCHAR columns declared in
        /// the constructor. The long above it pairs with the INTEGER key column.
        /// </summary>
        private string ID_LOJA { get; set; }
        private string ID_TERMINAL { get; set; }
        private string CNPJ_CPF { get; set; }
        private string UX_PRIMARY_BUS { get; set; }
        private string UX_MID_USUARIO { get; set; }
        private string UX_MID_SENHA { get; set; }
        private string UX_MID_TIPO_EMISSAO { get; set; }
        private string UX_MID_INTERVALO { get; set; }
        private string UX_MID_TEMPO_TIMEOUT { get; set; }
        private string UX_MID_TAMANHO_PACOTE_JSON { get; set; }
        private string UX_MID_CAMINHO_BACKUP { get; set; }
        private string UX_MID_CAMINHO_XML { get; set; }
        private string UX_MID_CAMINHO_DANFE { get; set; }
        private string UX_MID_CICLO_THREAD { get; set; } //NWG_973_003
        private string UX_MID_CICLO_THREAD_CONTINGENCIA { get; set; }
        private string UX_MID_FABRICANTE { get; set; }
        private string UX_MID_TEMPO_TIMEOUTSAT { get; set; }
        private string UX_MID_MAXIMO_TRANSACOES_FILA { get; set; }
        private string UX_MID_CODIGO_ATIVACAO_SAT { get; set; } //NWG_1032_005
        private string UX_MID_TIPO_INTERFACE { get; set; }//NWG_1152_082
        private string UX_MID_NOME_REDE { get; set; }//NWG_1152_082
        private string UX_MID_SEGURANCA_REDE { get; set; }//NWG_1152_082
        private string UX_MID_CODIGO_SEGURANCA_REDE { get; set; }//NWG_1152_082
        private string UX_MID_TIPO_REDE_LAN { get; set; }//NWG_1152_082
        private string UX_MID_ENDERECOIP { get; set; }//NWG_1152_082
        private string UX_MID_MASCARASUBREDE { get; set; }//NWG_1152_082
        private string UX_MID_GATEWAYPADRAO { get; set; }//NWG_1152_082
        private string UX_MID_DNS1 { get; set; }//NWG_1152_082
        private string UX_MID_DNS2 { get; set; }//NWG_1152_082
        private string UX_MID_USUARIOREDE { get; set; }//NWG_1152_082
        private string UX_MID_SENHAREDE { get; set; }//NWG_1152_082
        private string UX_MID_PROXY { get; set; }//NWG_1152_082
        private string UX_MID_PROXYIP { get; set; }//NWG_1152_082
        private string UX_MID_PROXYPORTA { get; set; }//NWG_1152_082
        private string UX_MID_PROXYUSER { get; set; }//NWG_1152_082
        private string UX_MID_PROXYSENHA { get; set; }//NWG_1152_082
        private string UX_MID_TIPO_CERTIFICADO { get; set; }//NWG_1152_082

        /// <summary>
        /// Inicia a Estrutura da Tabela e Geral as Estruturas de Criação da Tabela.
        /// </summary>
        public TbMideConfig()
        {
            // Must be set before SetDDL runs, because an empty name leaves DDL empty.
            TableName = "MIDE_CONFIG";
            // The order of this list is the column order in CREATE TABLE. Equals and AlterTable
            // match columns by name, so reordering alone is not reported as a difference and
            // triggers no data loss.
            Estrutura = new List<TbEstruturaTabela>()
            {
                new TbEstruturaTabela {
                    // The key column has an empty default, so no DEFAULT clause is emitted. It
                    // matches a stored null default in Equals. Every other column uses "''", which
                    // becomes DEFAULT '' and fills existing rows when AlterTable adds the column.
                    TableName = "MIDE_CONFIG",
                    Name = "ID_MIDE_CONFIG",
                    Type ="INTEGER",
                    NotNull = true,
                    Dflt_Value= "",
                    Pk = true },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "ID_LOJA",
                    Type ="VARCHAR (10)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "ID_TERMINAL",
                    Type ="VARCHAR (10)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "CNPJ_CPF",
                    Type ="VARCHAR (20)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_PRIMARY_BUS",
                    Type ="VARCHAR (500)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_USUARIO",
                    Type ="VARCHAR (100)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_SENHA",
                    Type ="VARCHAR (100)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_TIPO_EMISSAO",
                    Type ="VARCHAR (2)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_INTERVALO",
                    Type ="VARCHAR (10)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_TEMPO_TIMEOUT",
                    Type ="VARCHAR (10)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_CAMINHO_BACKUP",
                    Type ="VARCHAR (500)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_TAMANHO_PACOTE_JSON",
                    Type ="VARCHAR (10)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_CAMINHO_XML",
                    Type ="VARCHAR (500)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_CAMINHO_DANFE",
                    Type ="VARCHAR (500)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_CICLO_THREAD",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_CICLO_THREAD_CONTINGENCIA",
                    Type ="VARCHAR (50)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_FABRICANTE",
                    Type ="VARCHAR (2)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_TEMPO_TIMEOUTSAT",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_MAXIMO_TRANSACOES_FILA",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_CODIGO_ATIVACAO_SAT",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_TIPO_INTERFACE",
                    Type ="VARCHAR (10)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_NOME_REDE",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_SEGURANCA_REDE",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_CODIGO_SEGURANCA_REDE",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_TIPO_REDE_LAN",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_ENDERECOIP",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_MASCARASUBREDE",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_GATEWAYPADRAO",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_DNS1",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_DNS2",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_USUARIOREDE",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_SENHAREDE",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_PROXY",
                    Type ="VARCHAR (2)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_PROXYIP",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_PROXYPORTA",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_PROXYUSER",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_PROXYSENHA",
                    Type ="VARCHAR (15)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false },
                 new TbEstruturaTabela {
                    TableName = "MIDE_CONFIG",
                    Name = "UX_MID_TIPO_CERTIFICADO",
                    Type ="VARCHAR (2)",
                    NotNull = true,
                    Dflt_Value="''",
                    Pk = false }
            };
            // Runs last so the statement reflects the name and columns assigned above. Any later
            // change to Estrutura needs another SetDDL call.
            SetDDL();
        }
    }
}
