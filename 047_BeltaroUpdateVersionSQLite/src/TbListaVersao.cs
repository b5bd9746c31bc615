/*
 * Defines the LISTA_VERSAO table for SQLite as a list of column descriptors plus a matching set of
 * row properties, and migrates an existing table to that layout. The constructor fills TableName
 * and Estrutura and then calls SetDDL, and AlterTable later runs DDL as the statement that
 * recreates the table. AlterTable takes the live column list of the current table, keeps the
 * columns whose names also appear in Estrutura, and rebuilds the table in one transaction: rename,
 * create, copy, drop. A few columns missing from older layouts are filled from existing ones while
 * copying.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using Beltaro.UpdateVersion.Tools;

namespace Beltaro.UpdateVersion.SQLite
{
    public class TbListaVersao : TbBaseClass
    {
        #region Constructors

        public TbListaVersao()
        {
            TableName = "LISTA_VERSAO";

            // Each entry describes one column: SQL type, NOT NULL flag, default literal and
            // primary-key flag. Text and date defaults are the SQL literal '' and numeric ones are
            // "0". The list order sets the column order of the INSERT built in AlterTable.
            Estrutura = new List<TbEstruturaTabela>
            {
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "ID_LISTA_VERSAO", Type = "INTEGER", NotNull = true, Dflt_Value = "", Pk = true },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "ID_VERSAO", Type = "INT", NotNull = true, Dflt_Value = "", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "ID_AGENDAMENTO", Type = "INT", NotNull = true, Dflt_Value = "", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "ID_APLICATIVO", Type = "INT", NotNull = true, Dflt_Value = "", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "NOME_TECNICO", Type = "VARCHAR (100)", NotNull = true, Dflt_Value = "''", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "NOME_COMERCIAL", Type = "VARCHAR (100)", NotNull = true, Dflt_Value = "''", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "NUMERO_VERSAO", Type = "VARCHAR (100)", NotNull = true, Dflt_Value = "''", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "QUANTIDADE_PRORROGACAO", Type = "INT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "CONTROLE_PRORROGACAO", Type = "INT", NotNull = false, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "TEMPO_AUTOMATICO", Type = "INT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "APP_PATH", Type = "VARCHAR (500)", NotNull = true, Dflt_Value = "''", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "DATA_HORA_DOWNLOAD", Type = "DATETIME", NotNull = true, Dflt_Value = "''", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "TENTATIVA_DOWNLOAD", Type = "TINYINT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "DATA_HORA_INICIO", Type = "DATETIME", NotNull = true, Dflt_Value = "''", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "STATUS_DOWNLOAD", Type = "INT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "STATUS_INSTALACAO", Type = "INT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "INTERVALO_DOWNLOAD", Type = "INT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "TENTATIVA_INSTALACAO", Type = "TINYINT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "INTERVALO_INSTALACAO", Type = "INT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "TENTATIVA_INSTALACAO_CONTROLE", Type = "INT", NotNull = false, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "TENTATIVA_DOWNLOAD_CONTROLE", Type = "INT", NotNull = false, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "INSTALACAO_SILENCIOSA", Type = "BIT", NotNull = true, Dflt_Value = "0", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "DATA_HORA_AGENDAMENTO", Type = "DATETIME", NotNull = true, Dflt_Value = "''", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "DATA_HORA_REGISTRO", Type = "DATETIME", NotNull = true, Dflt_Value = "''", Pk = false },
                new TbEstruturaTabela() {TableName = "LISTA_VERSAO", Name = "TENTATIVA_AGENDAMENTO_AUTOMATICO", Type = "INT", NotNull = false, Dflt_Value = "0", Pk = false },
            };

            // Called only after TableName and Estrutura are both assigned. AlterTable executes the
            // resulting DDL right after renaming the old table.
            SetDDL();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Declared as long to match the INTEGER primary key, which SQLite stores as a 64-bit
        /// value.
        /// </summary>
        public long ID_LISTA_VERSAO { get; set; }
        public int ID_VERSAO { get; set; }
        public int ID_AGENDAMENTO { get; set; }
        public int ID_APLICATIVO { get; set; }
        public string NOME_TECNICO { get; set; }
        public string NOME_COMERCIAL { get; set; }
        public string NUMERO_VERSAO { get; set; }
        public int QUANTIDADE_PRORROGACAO { get; set; }
        public int CONTROLE_PRORROGACAO { get; set; }
        public DateTime DATA_HORA_INICIO { get; set; }
        public DateTime DATA_HORA_DOWNLOAD { get; set; }
        public int TEMPO_AUTOMATICO { get; set; }
        public string APP_PATH { get; set; }
        public int STATUS_DOWNLOAD { get; set; }
        public int STATUS_INSTALACAO { get; set; }
        /// <summary>
        /// TINYINT columns map to byte here, so values above 255 do not fit this property.
        /// </summary>
        public byte TENTATIVA_DOWNLOAD { get; set; }
        public int INTERVALO_DOWNLOAD { get; set; }
        public byte TENTATIVA_INSTALACAO { get; set; }
        public int INTERVALO_INSTALACAO { get; set; }
        public bool INSTALACAO_SILENCIOSA { get; set; }
        public int TENTATIVA_INSTALACAO_CONTROLE { get; set; }
        public int TENTATIVA_DOWNLOAD_CONTROLE { get; set; }
        public DateTime DATA_HORA_AGENDAMENTO { get; set; }
        public DateTime DATA_HORA_REGISTRO { get; set; }
        public int TENTATIVA_AGENDAMENTO_AUTOMATICO { get; set; }

        # region Propriedades de apoio da reflexão

        /// <summary>
        /// Parses NUMERO_VERSAO on every read into a new System.Version, which orders numerically,
        /// so "1.10" compares above "1.9". It throws if the text is null or not in
        /// major.minor[.build[.revision]] form.
        /// </summary>
        public Version Version
        {
            get { return new Version(NUMERO_VERSAO); }
        }

        #endregion

        #endregion

        #region Methods

        public override void AlterTable(SQLiteConnection conn, DataTable dataTable)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            // The entry state is saved so the finally block closes the connection only if this
            // method opened it. A connection the caller passed in open stays open.
            var state = conn.State;
            var transacaoIniciada = false;
            try
            {
                if (state.Equals(ConnectionState.Closed))
                {
                    conn.Open();
                }

                cmd = conn.CreateCommand();

                // dataTable is expected in the shape of SQLite's table_info output, with name,
                // type, notnull, dflt_value and pk columns. Names and types are upper-cased so the
                // join below matches the upper-case names in Estrutura. A null default becomes "".
                var dataEstrutura = (from rs in dataTable.AsEnumerable()
                                     select new TbEstruturaTabela()
                                     {
                                         TableName = this.TableName,
                                         Name = rs.Field<string>("name").ToUpper(),
                                         Type = rs.Field<string>("type").ToUpper(),
                                         NotNull = (bool)Convert.ToBoolean(rs["notnull"]),
                                         Dflt_Value = rs.Field<string>("dflt_value") == null ? "" : rs.Field<string>("dflt_value"),
                                         Pk = (bool)Convert.ToBoolean(rs["pk"])
                                     }).ToList();

                // The inner join keeps only columns present in both layouts, in Estrutura order.
                // New columns are left out of the copy, and old columns that were dropped are
                // discarded. Both sides carry the same name, so the two name lists built below
                // line up.
                var selectJoind = (from entity0 in Estrutura
                                   join entity1 in dataEstrutura on entity0.Name equals entity1.Name
                                   select new
                                   {
                                       entity0,
                                       entityOld = entity1
                                   }
                               ).ToList();

                #region Implementar as alterações da tabela

                // ToList never yields null, so this block runs whenever no earlier step throws.
                if (selectJoind != null)
                {
                    //BULK INSERT IN TABLE
                    cmd.CommandText = "PRAGMA page_size=4096;";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "PRAGMA foreign_keys=off;";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "BEGIN TRANSACTION;";
                    cmd.ExecuteNonQuery();
                    // The flag tells the catch block whether a ROLLBACK is needed. It is cleared
                    // right after COMMIT.
                    transacaoIniciada = true;

                    //Renomeia a tabela
                    cmd.CommandText = $@"ALTER TABLE {this.TableName} RENAME TO {$"{this.TableName}_OLD"};";
                    // Renaming first frees the original name for the new table, and the old rows
                    // stay readable as TABLE_OLD until the copy finishes.
                    cmd.ExecuteNonQuery();

                    //Cria uma nova tabela com a estrurua atualizada
                    cmd.CommandText = DDL;
                    cmd.ExecuteNonQuery();

                    //Passa os valores de uma tabela para outra
                    var tableInsert = $@"INSERT INTO {this.TableName} (";
                    //Campos
                    tableInsert += string.Join(", ", selectJoind.Select(sl => { return $@"{sl.entity0.Name}"; }));

                    #region Tratamentos padrões para campos que não existem na base antiga, substituindo o campo {STATUS} por {STATUS_INSTALACAO}

                    // Each extra column appended here needs a matching expression appended, in the
                    // same order, after SELECT below. Otherwise the copy would put values in the
                    // wrong columns or fail on a count mismatch.
                    if (dataEstrutura.Where(qr => qr.Name == "STATUS").Count() > 0)
                    {
                        tableInsert += $", STATUS_INSTALACAO ";
                    }

                    // The column is added only when the new layout has it and the old table lacks
                    // it.
                    if (Estrutura.Where(qr => qr.Name == "DATA_HORA_AGENDAMENTO").FirstOrDefault() != null)
                    {
                        if (dataEstrutura.Where(qr => qr.Name == "DATA_HORA_AGENDAMENTO").FirstOrDefault() == null)
                        {
                            tableInsert += $", DATA_HORA_AGENDAMENTO ";
                        }
                    }

                    if (Estrutura.Where(qr => qr.Name == "DATA_HORA_REGISTRO").FirstOrDefault() != null)
                    {
                        if (dataEstrutura.Where(qr => qr.Name == "DATA_HORA_REGISTRO").FirstOrDefault() == null)
                        {
                            tableInsert += $", DATA_HORA_REGISTRO ";
                        }
                    }
                    #endregion

                    tableInsert += ") SELECT ";
                    // Since the names are identical, each kept column is copied straight across.
                    tableInsert += string.Join(", ", selectJoind.Select(sl => { return $@"{sl.entityOld.Name}"; }));

                    #region Tratamentos padrões para campos que não existem na base antiga, substituindo o campo {STATUS} por {STATUS_INSTALACAO}

                    if (dataEstrutura.Where(qr => qr.Name == "STATUS").Count() > 0)
                    {
                        // Negative STATUS values become 4 in STATUS_INSTALACAO. For example,
                        // STATUS -1 gives 4, and STATUS 2 stays 2.
                        tableInsert += $", CASE WHEN STATUS >= 0 THEN STATUS ELSE 4 END ";
                    }

                    if (Estrutura.Where(qr => qr.Name == "DATA_HORA_AGENDAMENTO").FirstOrDefault() != null)
                    {
                        if (dataEstrutura.Where(qr => qr.Name == "DATA_HORA_AGENDAMENTO").FirstOrDefault() == null)
                        {
                            // The missing scheduling time is seeded from DATA_HORA_INICIO. For an
                            // old table lacking both date columns, the statement ends with "…,
                            // DATA_HORA_INICIO, DATA_HORA_INICIO FROM LISTA_VERSAO_OLD;".
                            tableInsert += $", DATA_HORA_INICIO ";
                        }
                    }

                    if (Estrutura.Where(qr => qr.Name == "DATA_HORA_REGISTRO").FirstOrDefault() != null)
                    {
                        if (dataEstrutura.Where(qr => qr.Name == "DATA_HORA_REGISTRO").FirstOrDefault() == null)
                        {
                            tableInsert += $", DATA_HORA_INICIO ";
                        }
                    }

                    #endregion

                    // Columns in the new layout that receive no value here get whatever DDL
                    // declares for them.
                    tableInsert += $" FROM {this.TableName}_OLD;";
                    cmd.CommandText = tableInsert;
                    cmd.ExecuteNonQuery();

                    // The old table is dropped inside the same transaction, so a failure at any
                    // step from rename to drop rolls everything back to the original table.
                    cmd.CommandText = $@"DROP TABLE {$"{this.TableName}_OLD"};";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "COMMIT;";
                    cmd.ExecuteNonQuery();
                    transacaoIniciada = false;

                    cmd.CommandText = "PRAGMA foreign_keys=on;";
                    cmd.ExecuteNonQuery();
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The failing statement is captured before CommandText is overwritten with
                // ROLLBACK, so the log names the statement that failed.
                var comandoErro = cmd.CommandText;

                if (transacaoIniciada)
                {
                    cmd.CommandText = "ROLLBACK;";
                    cmd.ExecuteNonQuery();
                }

                // The error is logged and not rethrown, so the caller cannot tell from this method
                // whether the migration succeeded.
                UpdateVersionLog.SetLogError(new UpdateVersionException() { Source = $"AlterTable {this.TableName}, ", SourceData = DateTime.Now, SourceMessage = $@"Ocorreu um erro durante a alteração da tabela {this.TableName}, ao executar o comando {comandoErro}", Exception = ex });
            }
            finally
            {
                if (cmd.Connection != null)
                {
                    cmd.CommandText = "PRAGMA foreign_keys=on;";
                    cmd.ExecuteNonQuery();
                }

                cmd.Dispose();

                if (state.Equals(ConnectionState.Closed))
                {
                    conn.Close();
                }
            }
        }

        #endregion
    }
}
