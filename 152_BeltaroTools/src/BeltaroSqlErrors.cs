using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.Tools
{
    /// <summary>
    /// Turns a SQL Server error raised by a save into a message for the user. The data contexts
    /// pass their constraint map (constraint name to the columns behind it, as
    /// "'Id Beltaro','Cod Loja'"): a duplicate key or a broken reference names those columns.
    /// Any other error keeps the server's message.
    /// </summary>
    public static class BeltaroSqlErrors
    {
        public static Exception SqlException(SqlException exception, Dictionary<string, string> constraintDescriptors = null)
        {
            // The longest name first, so XAK1_X_2 is not taken for XAK1_X.
            string constraint = constraintDescriptors == null ? null : constraintDescriptors.Keys
                .OrderByDescending(name => name.Length)
                .FirstOrDefault(name => exception.Message.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0);
            if (constraint == null)
                return new Exception(exception.Message, exception);

            switch (exception.Number)
            {
                case 2601:
                case 2627:
                    return new Exception(string.Format("Já existe um registro com o(s) mesmo(s) valor(es) de {0}.", constraintDescriptors[constraint]), exception);
                case 547:
                    return new Exception(string.Format("O valor de {0} não corresponde a um registro existente ou ainda é usado por outro registro.", constraintDescriptors[constraint]), exception);
                default:
                    return new Exception(exception.Message, exception);
            }
        }
    }
}
