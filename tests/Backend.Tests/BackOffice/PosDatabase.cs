using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Backend.Tests.SmallPrograms;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// A POS database (104's model, ConectorPOS.db) in a new folder, made from the model's SQL, with the store
    /// the services run for: store 1 with its terminal, manager and sales operation parameters, and the TEF
    /// servers its first context reads, and a card acquirer parameter left blank.
    /// </summary>
    internal static class PosDatabase
    {
        public static string New()
        {
            var folder = MonoProgram.NewFolder();
            using (var connection = Open(folder))
            {
                Execute(connection, File.ReadAllText(Path.Combine(MonoProgram.RepoDirectory, "104_BeltaroPOSConectorBM", "Model", "ConectorPOS.sql")));
                Insert(connection, "LJV_LOJA", ("ID_LOJA", 1), ("COD_LOJA", "000001"), ("DESC_LOJA", "LOJA TESTE"), ("ID_FILIAL_PFJ", 1), ("ID_BELTARO", 1));
                Insert(connection, "LJV_TERMINAL", ("ID_TERMINAL", 1), ("ID_LOJA", 1), ("COD_TERMINAL", "001"));
                var parameters = new[] { ("ID_TERMINAL", "1"), ("ID_GERENTE_LOJA", "1"), ("ID_OPERACAO_VENDA", "1"), ("TEF_SERVIDOR", "127.0.0.1"),
                    ("TEF_SERVIDOR_01", "127.0.0.1"), ("TEF_SERVIDOR_02", "127.0.0.1"), ("TEF_SERVIDOR_03", "127.0.0.1"), ("TEF_SERVIDOR_04", "127.0.0.1"), ("QRLINX_ID_CREDENCIADORA_CARTAO", "") };
                for (int i = 0; i < parameters.Length; i++)
                    Insert(connection, "LJV_PARAMETRO", ("ID_PARAMETRO", i + 1), ("TITULO_PARAMETRO", parameters[i].Item1), ("VALOR_PARAMETRO", parameters[i].Item2));
            }
            return folder;
        }

        public static SQLiteConnection Open(string folder)
        {
            var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "ConectorPOS.db"));
            connection.Open();
            return connection;
        }

        internal static void Execute(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
                command.ExecuteNonQuery();
        }

        /// <summary>A row with the given values; the other NOT NULL columns take an empty value of their type.</summary>
        internal static void Insert(SQLiteConnection connection, string table, params (string Column, object Value)[] values)
        {
            var row = values.ToDictionary(v => v.Column, v => v.Value);
            using (var info = new SQLiteCommand("PRAGMA table_info(\"" + table + "\")", connection))
            using (var reader = info.ExecuteReader())
                while (reader.Read())
                {
                    string name = reader.GetString(1), type = reader.GetString(2).ToLowerInvariant();
                    if (reader.GetInt32(3) == 1 && !row.ContainsKey(name))
                        row[name] = type.Contains("char") ? "" : type.Contains("date") ? (object)"2020-01-01 00:00:00" : 0;
                }
            using (var command = new SQLiteCommand("INSERT INTO \"" + table + "\" (" + string.Join(", ", row.Keys.Select(k => "\"" + k + "\""))
                + ") VALUES (" + string.Join(", ", row.Keys.Select((k, i) => "@p" + i)) + ")", connection))
            {
                int i = 0;
                foreach (var value in row.Values)
                    command.Parameters.AddWithValue("@p" + i++, value);
                command.ExecuteNonQuery();
            }
        }
    }
}
