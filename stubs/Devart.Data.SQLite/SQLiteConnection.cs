// Stands in for Devart.Data.SQLite.SQLiteConnection (Devart's commercial SQLite provider): the members the
// store client's DAL calls, handed on to System.Data.SQLite.SQLiteConnection.
using System;

namespace Devart.Data.SQLite
{
    public class SQLiteConnection : IDisposable
    {
        internal readonly System.Data.SQLite.SQLiteConnection Inner;

        public SQLiteConnection(string connectionString)
        {
            Inner = new System.Data.SQLite.SQLiteConnection(connectionString);
        }

        public static void CreateFile(string databaseFileName)
        {
            System.Data.SQLite.SQLiteConnection.CreateFile(databaseFileName);
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }
}
