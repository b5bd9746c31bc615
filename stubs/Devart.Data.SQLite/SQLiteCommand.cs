// Stands in for Devart.Data.SQLite.SQLiteCommand (Devart's commercial SQLite provider): the members the
// store client's DAL calls, handed on to System.Data.SQLite.SQLiteCommand. Its readers hold their rows read in full
// (SQLiteDataReader), so the DAL may run a command again while its last reader is open (090's
// ExecGetQueryBDCorrompido).
using System;

namespace Devart.Data.SQLite
{
    public class SQLiteCommand : IDisposable
    {
        readonly System.Data.SQLite.SQLiteCommand inner = new System.Data.SQLite.SQLiteCommand();
        SQLiteConnection connection;

        public SQLiteConnection Connection
        {
            get { return connection; }
            set
            {
                connection = value;
                inner.Connection = value == null ? null : value.Inner;
            }
        }

        public string CommandText
        {
            get { return inner.CommandText; }
            set { inner.CommandText = value; }
        }

        public int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public SQLiteDataReader ExecuteReader()
        {
            return new SQLiteDataReader(inner.ExecuteReader());
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
