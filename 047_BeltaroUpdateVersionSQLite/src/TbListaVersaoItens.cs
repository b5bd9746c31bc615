/*
 * Describes the LISTA_VERSAO_ITENS table as an entity with an expected column list, and rebuilds
 * the SQLite table to match that list. The constructor fills TableName and Estrutura, which come
 * from the base class, and then calls SetDDL. AlterTable later compares Estrutura with the live
 * column description passed in. Inside one transaction it renames the existing table to an _OLD
 * copy, executes DDL to create the table again, copies the shared columns across and drops the
 * copy. Errors are logged through UpdateVersionLog instead of being thrown, and the caller's
 * connection is left open or closed as it was found.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using Beltaro.UpdateVersion.Tools;

namespace Beltaro.UpdateVersion.SQLite
{
    #region Entity
    /// <summary>
    /// Each property mirrors one column named in Estrutura, and its C# type follows the declared
    /// SQL type; ID_LISTA_VERSAO_ITENS and ID_LISTA_VERSAO are Int64.
    /// </summary>
    public class TbListaVersaoItens : TbBaseClass
    {


        public Int64 ID_LISTA_VERSAO_ITENS { get; set; }
        public Int64 ID_LISTA_VERSAO { get; set; }
        public Int32 ID_VERSAO { get; set; }
        public Int32 ID_APLICATIVO { get; set; }
        public Int32 ID_VERSAO_ITEM_TIPO { get; set; }
        public String DESC_VERSAO_ITEM_TIPO { get; set; }
        public String NOME_ARQUIVO { get; set; }
        public String NOME_ARQUIVO_URL { get; set; }
        public String NOME_COMERCIAL { get; set; }
        public String NOME_TECNICO { get; set; }
        public Int32 SEQ_EXECUCAO { get; set; }
        public String COMANDO_EXECUCAO { get; set; }
        public String ARQUIVO_LOCAL { get; set; }
        public String URL { get; set; }
        public Int32 STATUS_DOWNLOAD { get; set; }
        public Int32 STATUS_INSTALACAO { get; set; }




        #region Estructura
        public TbListaVersaoItens()
        {
            TableName = "LISTA_VERSAO_ITENS";

            // Column names are upper case because AlterTable upper-cases the live column names
            // before matching them by Name. Dflt_Value holds SQL text such as '' or 0, kept with
            // the NotNull and Pk flags for each column.
            Estrutura = new List<TbEstruturaTabela>() {
                new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "ID_LISTA_VERSAO_ITENS" , Type="INTEGER", NotNull  = true, Dflt_Value = "", Pk= true},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "ID_LISTA_VERSAO" , Type="INT64", NotNull  = true, Dflt_Value = "", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "ID_VERSAO" , Type="INT", NotNull  = true, Dflt_Value = "", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "ID_APLICATIVO" , Type="INT", NotNull  = true, Dflt_Value = "", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "ID_VERSAO_ITEM_TIPO" , Type="INT", NotNull  = true, Dflt_Value = "", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "DESC_VERSAO_ITEM_TIPO" , Type="VARCHAR (500)", NotNull  = true, Dflt_Value = "''", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "NOME_ARQUIVO" , Type="VARCHAR (500)", NotNull  = true, Dflt_Value = "''", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "NOME_ARQUIVO_URL" , Type="VARCHAR (100)", NotNull  = true, Dflt_Value = "''", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "NOME_COMERCIAL" , Type="VARCHAR (100)", NotNull  = true, Dflt_Value = "''", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "NOME_TECNICO" , Type="VARCHAR (100)", NotNull  = true, Dflt_Value = "''", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "SEQ_EXECUCAO" , Type="INT", NotNull  = true, Dflt_Value = "0", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "COMANDO_EXECUCAO" , Type="VARCHAR (50)", NotNull  = true, Dflt_Value = "''", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "ARQUIVO_LOCAL" , Type="VARCHAR (500)", NotNull  = true, Dflt_Value = "''", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "URL" , Type="VARCHAR (500)", NotNull  = false, Dflt_Value = "''", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "STATUS_DOWNLOAD" , Type="INT", NotNull  = true, Dflt_Value = "0", Pk= false},
				new TbEstruturaTabela() {TableName="LISTA_VERSAO_ITENS", Name= "STATUS_INSTALACAO" , Type="INT", NotNull  = true, Dflt_Value = "0", Pk= false}
				};
            // SetDDL runs last in the constructor, after TableName and Estrutura already hold
            // their values.
            SetDDL();
        }

        public override void AlterTable(SQLiteConnection conn, DataTable dataTable)
        {

            var cmd = new SQLiteCommand();
            // The state on entry decides, in finally, whether this method closes the connection.
            var connState = conn.State;
            // True only between BEGIN TRANSACTION and COMMIT, so the catch block can tell whether
            // ROLLBACK applies.
            var transacaoAberta = false;

            try
            {
                if (connState == ConnectionState.Closed)
                    conn.Open();

                // Replaces the bare command created above; until this runs cmd has no Connection,
                // which finally checks.
                cmd = conn.CreateCommand();

                //Recupera as informações da tabela de banco de dados
                var DBEstrutura = dataTable.AsEnumerable()
                             .Select(dataRow => new TbEstruturaTabela
                             {
                                 TableName = TableName,
                                 Name = dataRow.Field<String>("name").ToUpper(),
                                 Type = dataRow.Field<String>("type").ToUpper(),
                                 NotNull = Convert.ToBoolean(dataRow["notnull"]),
                                 Dflt_Value = (dataRow.Field<String>("dflt_value") == null ? "" : dataRow.Field<String>("dflt_value")),
                                 Pk = Convert.ToBoolean(dataRow["pk"])
                             }).ToList();

                //Recupera os campos que mudado
                var estruturaAtualizada = Estrutura.GroupJoin(DBEstrutura, entity0 => entity0.Name, entity1 => entity1.Name, (entity0, joined) => new { entity0, joined })
                                                    .SelectMany(grupo => grupo.joined, (grupo, joinSource) => new { grupo, joinSource })
                                                    .Select(estrutura => new { Estrutura = estrutura.grupo.entity0, EstrutraOld = estrutura.joinSource }).ToList();

                // estruturaAtualizada pairs each Estrutura column with the live column of the same
                // Name, an inner join, so a column present only in Estrutura or only in the
                // database is left out. For example, live columns ID_LISTA_VERSAO_ITENS and OLD_X
                // against the full Estrutura give one pair, so only ID_LISTA_VERSAO_ITENS is
                // copied.
                if (estruturaAtualizada != null)
                {
                    //Inicia o processo de atualizao da tabela
                    cmd.CommandText = "PRAGMA page_size=4096;";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "PRAGMA foreign_keys=off;";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "BEGIN TRANSACTION;";
                    cmd.ExecuteNonQuery();
                    transacaoAberta = true;

                    // The live table keeps its rows under the name LISTA_VERSAO_ITENS_OLD, so DDL
                    // can create a fresh table under the original name.
                    cmd.CommandText = String.Format("ALTER TABLE {0} RENAME TO {1};", TableName, String.Format("{0}_OLD", TableName));
                    cmd.ExecuteNonQuery();


                    cmd.CommandText = DDL;
                    cmd.ExecuteNonQuery();


                    // The target column list uses the names from Estrutura, while the SELECT list
                    // below uses the paired old names in the same order, so each value lands in
                    // its matching column.
                    var commandText = String.Format("INSERT INTO {0} (", TableName);
                    commandText += String.Join(", ", estruturaAtualizada.Select(sl => String.Format("{0}", sl.Estrutura.Name)));

                    // A status column missing from the live table is not in the join, so it is
                    // added here and filled from LISTA_VERSAO. The STATUS_INSTALACAO then
                    // STATUS_DOWNLOAD order must match the additions to the SELECT list below.
                    if (Estrutura.Where(qr => qr.Name == "STATUS_INSTALACAO").FirstOrDefault() != null)
                    {
                        if (DBEstrutura.Where(qr => qr.Name == "STATUS_INSTALACAO").FirstOrDefault() == null)
                        {
                            commandText += ", STATUS_INSTALACAO ";
                        }
                    }

                    if (Estrutura.Where(qr => qr.Name == "STATUS_DOWNLOAD").FirstOrDefault() != null)
                    {
                        if (DBEstrutura.Where(qr => qr.Name == "STATUS_DOWNLOAD").FirstOrDefault() == null)
                        {
                            commandText += ", STATUS_DOWNLOAD ";
                        }
                    }

                    commandText += ") SELECT ";
                    commandText += String.Join(", ", estruturaAtualizada.Select(sl => String.Format("{0}_OLD.{1}", TableName, sl.EstrutraOld.Name)));

                    if (Estrutura.Where(qr => qr.Name == "STATUS_INSTALACAO").FirstOrDefault() != null)
                    {
                        if (DBEstrutura.Where(qr => qr.Name == "STATUS_INSTALACAO").FirstOrDefault() == null)
                        {
                            commandText += ", LISTA_VERSAO.STATUS_INSTALACAO ";
                        }
                    }

                    if (Estrutura.Where(qr => qr.Name == "STATUS_DOWNLOAD").FirstOrDefault() != null)
                    {
                        if (DBEstrutura.Where(qr => qr.Name == "STATUS_DOWNLOAD").FirstOrDefault() == null)
                        {
                            commandText += ", LISTA_VERSAO.STATUS_DOWNLOAD ";
                        }
                    }

                    commandText += String.Format(" FROM {0}_OLD", TableName);

                    // The INNER JOIN supplies the LISTA_VERSAO status values by ID_LISTA_VERSAO;
                    // an old row whose ID_LISTA_VERSAO has no LISTA_VERSAO row is not copied into
                    // the new table.
                    commandText += String.Format(" INNER JOIN LISTA_VERSAO ON LISTA_VERSAO.ID_LISTA_VERSAO = {0}_OLD.ID_LISTA_VERSAO", TableName);

                    cmd.CommandText = commandText;
                    cmd.ExecuteNonQuery();


                    // The copy is dropped inside the transaction, so a failure before COMMIT rolls
                    // back to the original table under its original name.
                    cmd.CommandText = String.Format("DROP TABLE {0}_OLD;", TableName);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "COMMIT;";
                    cmd.ExecuteNonQuery();
                    transacaoAberta = false;

                    // Re-enabled after COMMIT for the same reason it was disabled before BEGIN.
                    cmd.CommandText = "PRAGMA foreign_keys=on;";
                    cmd.ExecuteNonQuery();
                }



            }
            catch (Exception ex)
            {
                // ROLLBACK is sent only while the transaction begun above is still open.
                if (transacaoAberta)
                {
                    cmd.CommandText = "ROLLBACK;";
                    cmd.ExecuteNonQuery();
                }


                // cmd.CommandText still holds the statement that failed, or ROLLBACK if a rollback
                // ran, and it is written into the message; the exception is not rethrown.
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = String.Format("AlterTable {0}, ", TableName),
                    SourceData = DateTime.Now,
                    SourceMessage = String.Format("Ocorreu um erro durante a alteração da tabela {0}, ao executar o comando {1}", TableName, cmd.CommandText),
                    Exception = ex
                });

            }
            finally
            {
                // Connection is null only when the failure came before CreateCommand, such as
                // conn.Open throwing; otherwise foreign keys are switched back on for every exit
                // path.
                if (cmd.Connection != null)
                {
                    cmd.CommandText = "PRAGMA foreign_keys=on;";
                    cmd.ExecuteNonQuery();
                }

                cmd.Dispose();

                // Closes only a connection this method opened, so a connection the caller passed
                // in open stays open.
                if (connState == ConnectionState.Closed)
                    conn.Close();
            }

        }

        #endregion



    }
    #endregion
}
