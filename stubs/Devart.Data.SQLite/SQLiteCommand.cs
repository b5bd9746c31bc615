// Stands in for Devart.Data.SQLite.SQLiteCommand (Devart's commercial SQLite provider): the members the
// store client's DAL calls, handed on to System.Data.SQLite.SQLiteCommand. The DAL runs a command again while its
// last reader is still open (090's ExecGetQueryBDCorrompido), which System.Data.SQLite refuses: that reader, which
// the caller no longer reads, is closed first.
using System;

namespace Devart.Data.SQLite
{
    public class SQLiteCommand : IDisposable
    {
        readonly System.Data.SQLite.SQLiteCommand inner = new System.Data.SQLite.SQLiteCommand();
        SQLiteConnection connection;
        SQLiteDataReader reader;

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
            set
            {
                reader?.Close();
                inner.CommandText = value;
            }
        }

        public int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public SQLiteDataReader ExecuteReader()
        {
            reader?.Close();
            return reader = new SQLiteDataReader(inner.ExecuteReader());
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
