/*
 * Creates the TIPO_HISTORICO lookup table definition and seeds it with the fixed list of history
 * message types. The constructor declares the two columns and builds the DDL, and
 * InsertDefaultDados writes twelve ID and description rows inside one transaction. Each insert is
 * tried on its own, so a row that fails is skipped while the rest are still written. The
 * connection keeps the open or closed state it had when the method was called.
 */
using Beltaro.UpdateVersion.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace Beltaro.UpdateVersion.SQLite
{
    public class TbTipoHistorico : TbBaseClass
    {
        public TbTipoHistorico()
        {
            TableName = "TIPO_HISTORICO";

            Estrutura = new List<TbEstruturaTabela>()
            {
                new TbEstruturaTabela() { TableName = "TIPO_HISTORICO", Name = "ID_TIPO_HISTORICO", Type = "INT", NotNull = true, Dflt_Value = "", Pk = true },
                new TbEstruturaTabela() { TableName = "TIPO_HISTORICO", Name = "DESCRICAO", Type = "VARCHAR (300)", NotNull = true, Dflt_Value = "''", Pk = false }
            };

            SetDDL();
        }

        /// <summary>
        /// Seeds the twelve type rows; errors outside the individual inserts are logged and not
        /// rethrown.
        /// </summary>
        public void InsertDefaultDados(SQLiteConnection conn)
        {
            SQLiteCommand comand = new SQLiteCommand();
            var stateConn = conn.State;

            try
            {
                if (stateConn == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }

                // The using block disposes the command once the COMMIT has run or an exception
                // leaves the block.
                using (comand = conn.CreateCommand())
                {
                    var listCommands = new List<string>();

                    listCommands.Add("INSERT INTO TIPO_HISTORICO (ID_TIPO_HISTORICO, DESCRICAO) VALUES (1,'Exception');");
                    listCommands.Add("INSERT INTO TIPO_HISTORICO (ID_TIPO_HISTORICO, DESCRICAO) VALUES (2,'Falta de Configuração para a Aplicação que está sendo Instalada');");
                    listCommands.Add("INSERT INTO TIPO_HISTORICO (ID_TIPO_HISTORICO, DESCRICAO) VALUES (3,'Cancelamento de Operação');");
                    listCommands.Add("INSERT INTO TIPO_HISTORICO (ID_TIPO_HISTORICO, DESCRICAO) VALUES (4,'Instalação da aplicação concluída com sucesso');");
                    listCommands.Add("INSERT INTO TIPO_HISTORICO (ID_TIPO_HISTORICO, DESCRICAO) VALUES (5,'Instalação da aplicação foi prorrogada');");
                    listCommands.Add("INSERT INTO TIPO_HISTORICO (ID_TIPO_HISTORICO, DESCRICAO) VALUES (6,'Não foi possível realizar o download da aplicação');");
                    listCommands.Add("INSERT INTO TIPO_HISTORICO (ID_TIPO_HISTORICO, DESCRICAO) VALUES (7,'Alteração do status do agendamento');");
                    listCommands.Add("INSERT INTO TIPO_HISTORICO (ID_TIPO_HISTORICO, DESCRICAO) VALUES (8,'Verificação do Status de Download');");
                    listCommands.Add("INSERT INTO TIPO_HISTORICO (ID_TIPO_HISTORICO, DESCRICAO) VALUES (9,'Agendamento já Cadastrado');");
                    listCommands.Add("INSERT INTO TIPO_HISTORICO (ID_TIPO_HISTORICO, DESCRICAO) VALUES (10,'Agendamento Cadastrado');");
                    listCommands.Add("INSERT INTO TIPO_HISTORICO (ID_TIPO_HISTORICO, DESCRICAO) VALUES (11,'Não existem comandos para serem executados');");
                    listCommands.Add("INSERT INTO TIPO_HISTORICO (ID_TIPO_HISTORICO, DESCRICAO) VALUES (12,'Instalação da aplicação inicializada com sucesso');");

                    comand.CommandText = "BEGIN TRANSACTION;";
                    comand.ExecuteNonQuery();

                    // The empty catch lets a failing insert, for instance one whose ID already
                    // exists, be skipped without aborting the transaction, so calling this on an
                    // already seeded table still commits the remaining rows.
                    foreach (var item in listCommands)
                    {
                        try
                        {
                            comand.CommandText = item;
                            comand.ExecuteNonQuery();
                        }
                        catch
                        {
                        }
                    }
                    comand.CommandText = "COMMIT;";
                    comand.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // The logged message includes the last command text set, which is the statement
                // that was running when the error occurred.
                UpdateVersionLog.SetLogError(new UpdateVersionException()
                {
                    Source = String.Format("CreateTable {0}, ", TableName),
                    SourceData = DateTime.Now,
                    SourceMessage = String.Format("Ocorreu um erro durante a criação da tabela {0}, ao executar o comando {1}", TableName, comand.CommandText),
                    Exception = ex
                });
            }
            finally
            {
                //Fecha a Conexão com  bancos de dados SQLite.
                if (stateConn == System.Data.ConnectionState.Closed)
                {
                    // Closed only when it was closed on entry, matching the Open above.
                    conn.Close();
                }
            }
        }
    }
}
