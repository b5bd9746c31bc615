using System;
using System.Data.Common;

namespace Beltaro.Danfe.Generator
{
    /// <summary>
    /// Extensões de métodos estáticos
    /// </summary>
    public static class DbConnectionExtensions
    {
        /// <summary>
        /// Retorna o string de conexão
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <returns>String de conexão</returns>
        public static string GetSqlConnectionString(this DbConnection connection)
        {
            // Expects the connection string to contain the lowercase word "connection" followed by
            // a double-quoted value.
            var connStr = connection.ConnectionString;

            // Keeps the text after the first "connection", splits it on quotes and takes the
            // second piece. Example: connection string="Data Source=X" gives "Data
            // Source=X".
            return connStr.Substring(connStr.IndexOf("connection")).Split(new[] { '"' }, StringSplitOptions.RemoveEmptyEntries)[1];
        }
    }

}
