/*
 * Runs SQL Server queries and commands through static helpers that share one connection, command
 * and reader field. Each public method opens a fresh connection from the Entity Framework style
 * string in connectionString, runs its statement, and closes the connection in a finally block.
 * Errors are logged through LogTools and swallowed, so callers get false, null or an empty table
 * instead of an exception. PesquisarPorStatus builds its query and hands it to GetDataTable, which
 * opens and closes its own connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class SQLTools
    {
        /// <summary>
        /// Parsed again by RetornaConnectionString on every open, so it must be set through
        /// connectionString before any query method runs.
        /// </summary>
        private static string _connectionString;
        /// <summary>
        /// Overwritten with a new connection by every AbrirConexao call; FecharConexao closes
        /// whichever connection the field holds at that moment.
        /// </summary>
        private static SqlConnection conn;
        private static SqlCommand command;
        private static SqlDataReader reader;

        public static string connectionString
        {
            get { return SQLTools._connectionString; }
            set { SQLTools._connectionString = value; }
        }

        #region "Métodos"

        /// <summary>
        /// Abre conexão com a base de dados
        /// </summary>
        /// <returns>A conexão aberta, ou null em caso de falha</returns>
        protected static SqlConnection AbrirConexao()
        {
            // The conversion from the Entity string runs before the try, so an exception it throws
            // is not caught here but by the calling method's catch.
            conn = new SqlConnection(RetornaConnectionString(_connectionString));
            try
            {
                conn.Open();
            }
            catch (SqlException ex)
            {
                // Only SqlException is handled here. The field conn still holds the unopened
                // connection, and the public methods use that field, so their next Execute call
                // throws and is logged by their own catch.
                var descEx = LogTools.RetornaMsgExcessao(ex).ToString();
                LogTools.GravaErroArquivo("SQLTools: AbrirConexao", descEx, "", "");
                return null;
            }
            return conn;
        }

        /// <summary>
        /// Fecha conexão aberta anteriormente
        /// </summary>
        protected static void FecharConexao()
        {
            // SqlConnection.Close can be called on a connection that is already closed, which lets
            // GetDataTable close twice.
            if (conn != null)
                conn.Close();
        }

        /// <summary>
        /// Verifica se já existe a tabela informada
        /// </summary>
        /// <returns>Se a tabela existe</returns>
        public static bool TabelaExiste(string tableName)
        {
            // COUNT(*) counts matches in every schema, so a table with this name in two schemas
            // gives 2 and still returns true.
            try
            {
                AbrirConexao();
                var SQLStr = "SELECT COUNT(*) FROM information_schema.tables WHERE table_name = @tableName";
                command = new SqlCommand(SQLStr, conn);
                command.CommandText = SQLStr;
                // A null name is sent as an empty string, which matches no table, so the result is
                // false rather than an error.
                command.Parameters.AddWithValue("@tableName", (object)tableName ?? string.Empty);
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
            catch (Exception ex)
            {
                var descEx = LogTools.RetornaMsgExcessao(ex).ToString();
                LogTools.GravaErroArquivo("SQLTools: TabelaExiste", descEx, "", "");
                // A query failure also returns false, so callers can't tell it apart from a table
                // that doesn't exist.
                return false;
            }
            finally
            {
                FecharConexao();
            }
        }

        /// <summary>
        /// Executa a stringComando informada no SQL
        /// </summary>
        public static void ExecutaComando(string stringComando)
        {
            try
            {
                AbrirConexao();
                // With a null or empty command the connection is still opened and closed, but
                // nothing is executed.
                if (!String.IsNullOrEmpty(stringComando))
                {
                    command = new SqlCommand(stringComando, conn);
                    // The affected-row count is discarded, and failures are only logged, so the
                    // caller gets no signal either way.
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                var descEx = LogTools.RetornaMsgExcessao(ex).ToString();
                LogTools.GravaErroArquivo("SQLTools: ExecutaComando", descEx, "", "");
            }
            finally
            {
                FecharConexao();
            }
        }

        /// <summary>
        /// Retorna se a tabela MONIT_STATUS_SEFAZ está atualizada
        /// </summary>
        /// <returns>Se a tabela está atualizada</returns>
        public static bool TabelaAtualizada()
        {
            try
            {
                AbrirConexao();
                var SQLOPAUTH = "SELECT max(DT_ULTIMA_ATUALIZACAO) from dbo.fn_RetornaStatusSefaz(default)";
                command = new SqlCommand(SQLOPAUTH, conn);
                command.CommandText = SQLOPAUTH;
                var dt_atualizacao = command.ExecuteScalar();
                // The `as DateTime?` cast gives null when MAX returns DBNull, which makes the
                // result false. A stored value with a time of day other than midnight also
                // compares unequal, even when it falls on today's date.
                return DateTime.Today == (dt_atualizacao as DateTime?);
            }
            catch (Exception ex)
            {
                var descEx = LogTools.RetornaMsgExcessao(ex).ToString();
                LogTools.GravaErroArquivo("SQLTools: TabelaAtualizada", descEx, "", "");
                return false;
            }
            finally
            {
                FecharConexao();
            }
        }

        /// <summary>
        /// Busca informações da DataTable MONIT_STATUS_SEFAZ a partir do codigo de status da Sefaz
        /// </summary>
        /// <returns>DataRow com o registro encontrado, caso não seja encontrado retorno NULL</returns>
        public static DataRow PesquisarPorStatus(string codStatusSefaz)
        {
            try
            {
                // The code is trimmed and its single quotes are doubled before being placed inside
                // a SQL literal, so a'b becomes 'a''b'. A null code throws here and the method
                // returns null from the catch.
                string SQLStr = "SELECT CODIGO_STATUS_RET, DESCR_STATUS_SEFAZ, COMPORTAMENTO_AUTORIZACAO, COMPORTAMENTO_CANCELAMENTO,COMPORTAMENTO_CONSULTA FROM DBO.FN_RETORNASTATUSSEFAZ('" + codStatusSefaz.Trim().Replace("'", "''") + "')";
                var dtRet = new DataTable();
                // GetDataTable returns an empty table on failure, so a failed query reaches the
                // caller as null through the Rows.Count check.
                dtRet = GetDataTable(SQLStr);
                if (dtRet != null)
                {
                    if (dtRet.Rows.Count > 0)
                    {                        
                        // When several rows match, only the first one is returned.
                        return dtRet.Rows[0];
                    }
                    return null;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                var descEx = LogTools.RetornaMsgExcessao(ex).ToString();
                LogTools.GravaErroArquivo("SQLTools: PesquisarPorStatus", descEx, "", "");
                return null;
            }
            finally
            {
                FecharConexao();
            }
        }

        /// <summary>
        /// Retorna uma DataTable com base em um comando SQL passado
        /// </summary>
        /// <param name="sql">comando SQL com select</param>
        /// <returns>DataTable com os registros encontrados</returns>
        public static DataTable GetDataTable(string sql)
        {
            // Created before the try so that the caller gets an empty table instead of null after
            // an error.
            var dt = new DataTable();
            try
            {                
                AbrirConexao();
                command = new SqlCommand(sql, conn);
                command.CommandText = sql;
                reader = command.ExecuteReader();
                // Load reads the whole result set, and the reader is closed before the connection.
                dt.Load(reader);
                reader.Close();
                FecharConexao();
            }
            catch (Exception ex)
            {
                var descEx = LogTools.RetornaMsgExcessao(ex).ToString();
                LogTools.GravaErroArquivo("SQLTools: GetDataTable", descEx, "", "");
            }
            finally
            {
                FecharConexao();
            }
            // This is returned even after an error, so a failed query looks the same as a query
            // that found no rows.
            return dt;
        }
        #endregion

        /// <summary>
        /// Retorna a connectionString do banco a partir de uma connectionString do tipo Entity
        /// </summary>
        /// <returns>ConnectionString para a conexão</returns>
        private static string RetornaConnectionString(string entityconnectionString)
        {
            // EntityConnection parses the string, and StoreConnection exposes the provider's own
            // connection string, which SqlConnection needs.
            return new System.Data.Entity.Core.EntityClient.EntityConnection(entityconnectionString).StoreConnection.ConnectionString;
        }
    }
}
