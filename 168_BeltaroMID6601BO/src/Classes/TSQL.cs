using Beltaro.MID6601.BO.Classes.Integracao;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// T-SQL functions a TSQLBlockCommandBuilder command may write as a column's value or a variable's
    /// initial value.
    /// </summary>
    public static class TSQL
    {
        /// <summary>The database server's current date and time.</summary>
        public static ITSQLFunction GETDATE()
        {
            return new Function("GETDATE()");
        }

        /// <summary>The identity value the last insert of the block made.</summary>
        public static ITSQLFunction SCOPE_IDENTITY()
        {
            return new Function("SCOPE_IDENTITY()");
        }

        private sealed class Function : ITSQLFunction
        {
            public Function(string call)
            {
                Call = call;
            }

            public string Call { get; private set; }
        }
    }
}
