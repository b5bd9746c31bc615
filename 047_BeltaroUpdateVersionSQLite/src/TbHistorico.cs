/*
 * Migrates the SQLite HISTORICO table to the column layout declared in code by rebuilding it and
 * copying rows across. TbHistorico holds one history row as properties and lists the table's
 * expected columns in Estrutura. AlterTable compares those columns with the live ones read from
 * the database, renames the live table to HISTORICO_OLD, creates a new one from DDL, copies the
 * shared columns and drops the old table. When an old STATUS column exists, its values are carried
 * into STATUS_INSTALACAO. The connection is returned in the same open or closed state it had on
 * entry.
 */
using Beltaro.UpdateVersion.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace Beltaro.UpdateVersion.SQLite
{
    public class TbHistorico : TbBaseClass
    {
        public long ID_HISTORICO { get; set; }
        public long ID_LISTA_VERSAO { get; set; }
        public int ID_TERMINAL { get; set; }
        public int ID_AGENDAMENTO { get; set; }
        public int ID_TIPO_MENSAGEM { get; set; }
        public bool SUCESSO_EXECUCAO { get; set; }
        public string DESCRICAO { get; set; }
        public bool ATUALIZAR_UX { get; set; }
        public int STATUS_DOWNLOAD { get; set; }
        public int STATUS_INSTALACAO { get; set; }
        public DateTime DATA_HORA_EXECUCAO { get; set; }

        public TbHistorico()
        {
            TableName = "HISTORICO";

            // Names here are upper case because AlterTable matches them against the live column
            // names after upper-casing those; ID_HISTORICO is the only primary key.
            Estrutura = new List<TbEstruturaTabela>()
            {
                new TbEstruturaTabela() { TableName = "HISTORICO", Name = "ID_HISTORICO", Type = "INTEGER", NotNull = true, Dflt_Value = "", Pk = true },
                new TbEstruturaTabela() { TableName = "HISTORICO", Name = "ID_LISTA_VERSAO", Type = "INT64", NotNull = true, Dflt_Value = "", Pk = false },
                new TbEstruturaTabela() { TableName = "HISTORICO", Name = "ID_TERMINAL", Type = "INT", NotNull = true, Dflt_Value = "", Pk = false },
                new TbEstruturaTabela() { TableName = "HISTORICO", Name = "ID_AGENDAMENTO", Type = "INT", NotNull = true, Dflt_Value = "", Pk = false },
                new TbEstruturaTabela() { TableName = "HISTORICO", Name = "ID_TIPO_MENSAGEM", Type = "INT", NotNull = true, Dflt_Value = "", Pk = false },
                new TbEstruturaTabela() { TableName = "HISTORICO", Name = "SUCESSO_EXECUCAO", Type = "BIT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() { TableName = "HISTORICO", Name = "DESCRICAO", Type = "VARCHAR (300)", NotNull = true, Dflt_Value = "''", Pk = false },
                new TbEstruturaTabela() { TableName = "HISTORICO", Name = "ATUALIZAR_UX", Type = "BIT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() { TableName = "HISTORICO", Name = "STATUS_DOWNLOAD", Type = "INT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() { TableName = "HISTORICO", Name = "STATUS_INSTALACAO", Type = "INT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() { TableName = "HISTORICO", Name = "DATA_HORA_EXECUCAO", Type = "DATETIME", NotNull = true, Dflt_Value = "''", Pk = false }
            };

            // TableName and Estrutura are both assigned before SetDDL runs, and AlterTable later
            // executes the DDL value as the create statement for the new table.
            SetDDL();
        }

        public override void AlterTable(SQLiteConnection conn, DataTable dataTable)
        {
            SQLiteCommand comand = new SQLiteCommand();
            var stateConn = conn.State;
            bool transacaoAberta = false;

            try
            {
                // Only a connection that was closed on entry is opened here, and the finally block
                // closes only that case, so a caller's open connection stays open.
                if (stateConn == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }

                comand = conn.CreateCommand();

                // Live column names are upper-cased so the join below matches Estrutura regardless
                // of how the existing table spelled them; a null default becomes an empty string.
                List<TbEstruturaTabela> estruturaDataTable = dataTable.AsEnumerable()
                                             .Select(dataRow => new TbEstruturaTabela
                                             {
                                                 TableName = TableName,
                                                 Name = dataRow.Field<string>("name").ToUpper(),
                                                 Type = dataRow.Field<string>("type").ToUpper(),
                                                 NotNull = Convert.ToBoolean(dataRow["notnull"]),
                                                 Dflt_Value = dataRow.Field<string>("dflt_value") == null ? "" : dataRow.Field<string>("dflt_value"),
                                                 Pk = Convert.ToBoolean(dataRow["pk"]),
                                             }).ToList();

                // This is an inner join, so only columns present in both the old and new layouts
                // are copied; columns only in the old table are lost when it is dropped, and
                // new-only columns are left out of the INSERT.
                var result = (from entity0 in Estrutura
                              join entity1 in estruturaDataTable on entity0.Name equals entity1.Name into joined
                              from joinSource in joined
                              select new { Estrutura = entity0, EstrutraOld = joinSource }).ToList();


                if (result != null)
                {
                    comand.CommandText = "PRAGMA page_size=4096;";
                    comand.ExecuteNonQuery();

                    comand.CommandText = "PRAGMA foreign_keys=off;";
                    comand.ExecuteNonQuery();

                    comand.CommandText = "BEGIN TRANSACTION;";
                    comand.ExecuteNonQuery();
                    transacaoAberta = true;

                    // The rename keeps the old rows as HISTORICO_OLD so the new table can be
                    // created under the original name.
                    comand.CommandText = String.Format("ALTER TABLE {0} RENAME TO {1};", TableName, String.Format("{0}_OLD", TableName));
                    comand.ExecuteNonQuery();

                    comand.CommandText = DDL;
                    comand.ExecuteNonQuery();

                    string strComandInsert = String.Format("INSERT INTO {0} (", TableName);

                    strComandInsert += string.Join(", ", result.Select(sl => string.Format("{0}", sl.Estrutura.Name)).ToList());
                    // An old STATUS column has no match in Estrutura, so it is appended by hand as
                    // the STATUS_INSTALACAO target, keeping the INSERT and SELECT lists the same
                    // length.
                    if ((from qr in estruturaDataTable where qr.Name == "STATUS" select qr).Count() > 0)
                    {
                        strComandInsert += ", STATUS_INSTALACAO ";
                    }

                    strComandInsert += ") SELECT ";

                    strComandInsert += string.Join(", ", result.Select(sl => string.Format("{0}", sl.EstrutraOld.Name)).ToList());
                    if ((from qr in estruturaDataTable where qr.Name == "STATUS" select qr).Count() > 0)
                    {
                        // Negative STATUS values become 4 and others are copied as they are, e.g.
                        // STATUS -1 gives STATUS_INSTALACAO 4 and STATUS 2 gives 2; the resulting
                        // statement reads INSERT INTO HISTORICO (…, STATUS_INSTALACAO) SELECT …,
                        // CASE … FROM HISTORICO_OLD.
                        strComandInsert += ", CASE WHEN STATUS >= 0 THEN STATUS ELSE 4 END ";
                    }

                    strComandInsert += String.Format(" FROM {0}_OLD;", TableName);

                    comand.CommandText = strComandInsert;
                    comand.ExecuteNonQuery();

                    // The old table is dropped only after the copy succeeds and inside the same
                    // transaction, so a failure rolls back to the original table.
                    comand.CommandText = String.Format("DROP TABLE {0}_OLD;", TableName);
                    comand.ExecuteNonQuery();

                    comand.CommandText = "COMMIT;";
                    comand.ExecuteNonQuery();
                    transacaoAberta = false;

                    comand.CommandText = "PRAGMA foreign_keys=on;";
                    comand.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                // Rollback runs only when the failure happened while the transaction was open.
                if (transacaoAberta)
                {
                    comand.CommandText = "ROLLBACK;";
                    comand.ExecuteNonQuery();
                }

                // comand.CommandText still holds the statement that failed, which puts it in the
                // logged message.
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = String.Format("AlterTable {0}, ", TableName),
                    SourceData = DateTime.Now,
                    SourceMessage = String.Format("Ocorreu um erro durante a alteração da tabela {0}, ao executar o comando {1}", TableName, comand.CommandText),
                    Exception = ex
                });
            }
            finally
            {
                if (comand.Connection != null)
                {
                    comand.CommandText = "PRAGMA foreign_keys=on;";
                    comand.ExecuteNonQuery();
                }

                comand.Dispose();

                //Fecha a Conexão com  bancos de dados SQLite.
                if (stateConn == System.Data.ConnectionState.Closed)
                {
                    conn.Close();
                }
            }
        }
    }
}
