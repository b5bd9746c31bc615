// Stands in for Devart.Data.SQLite.SQLiteDataReader (Devart's commercial SQLite provider): the members the
// store client's DAL calls. The rows of System.Data.SQLite's reader are read in full when the command runs and that
// reader is closed at once, so a reader the DAL leaves open (090's ExecGetQueryBDCorrompido, with its connection)
// holds no lock on the database that the service's other connections write to.
using System;
using System.Collections.Generic;

namespace Devart.Data.SQLite
{
    public class SQLiteDataReader : IDisposable
    {
        readonly List<object[]> rows = new List<object[]>();
        int current = -1;

        internal SQLiteDataReader(System.Data.SQLite.SQLiteDataReader inner)
        {
            using (inner)
                while (inner.Read())
                {
                    var row = new object[inner.FieldCount];
                    inner.GetValues(row);
                    rows.Add(row);
                }
        }

        public object this[int ordinal]
        {
            get { return rows[current][ordinal]; }
        }

        public bool Read()
        {
            return ++current < rows.Count;
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }
}
