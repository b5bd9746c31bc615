using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// The local database of the point of sale and the store and terminal it serves. Values not
    /// set by the program are read from the parameters (LJV_PARAMETRO) and the store (LJV_LOJA).
    /// </summary>
    public static class DatabaseModel
    {
        private static int? _IdLoja;
        private static int? _IdTerminal;

        public static SQLiteConnection Connection { get; set; }

        public static int IdLoja
        {
            get => _IdLoja ?? GetParameter<int>("ID_LOJA");
            set => _IdLoja = value;
        }

        public static int IdTerminal
        {
            get => _IdTerminal ?? GetParameter<int>("ID_TERMINAL");
            set => _IdTerminal = value;
        }

        public static bool IsMasterTerminal => GetParameter<bool>("INDICA_TERMINAL_MESTRE");

        /// <summary>The stock deposit of the items sold, when the program sets one.</summary>
        public static int? IdStkDepositoPadrao { get; set; }

        public static int IdTabPrecoPadrao => GetParameter<int>("ID_TAB_PRECO");

        public static int IdBeltaro => GetStoreValue<int>("ID_BELTARO");

        /// <summary>
        /// Value of a parameter; a missing row, an empty value or one that does not convert gives
        /// the type's default.
        /// </summary>
        private static T GetParameter<T>(string parameter)
        {
            var value = Connection?.ExecuteScalar<string>("SELECT VALOR_PARAMETRO FROM LJV_PARAMETRO WHERE TITULO_PARAMETRO = ?", parameter);
            try
            {
                if (typeof(T) == typeof(bool))
                    return (T)(object)(value == "1" || "true".Equals(value, StringComparison.OrdinalIgnoreCase));
                return string.IsNullOrWhiteSpace(value) ? default(T) : (T)Convert.ChangeType(value, typeof(T));
            }
            catch (FormatException)
            {
                return default(T);
            }
        }

        private static T GetStoreValue<T>(string column)
        {
            if (Connection == null)
                return default(T);
            return Connection.ExecuteScalar<T>("SELECT " + column + " FROM LJV_LOJA WHERE ID_LOJA = ?", IdLoja);
        }
    }
}
