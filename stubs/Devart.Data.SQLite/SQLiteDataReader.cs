// Stands in for Devart.Data.SQLite.SQLiteDataReader (Devart's commercial SQLite provider): the members the
// store client's DAL calls, handed on to System.Data.SQLite.SQLiteDataReader.
using System;

namespace Devart.Data.SQLite
{
    public class SQLiteDataReader : IDisposable
    {
        readonly System.Data.SQLite.SQLiteDataReader inner;

        internal SQLiteDataReader(System.Data.SQLite.SQLiteDataReader inner)
        {
            this.inner = inner;
        }

        public object this[int ordinal]
        {
            get { return inner[ordinal]; }
        }

        public bool Read()
        {
            return inner.Read();
        }

        public void Close()
        {
            inner.Close();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
