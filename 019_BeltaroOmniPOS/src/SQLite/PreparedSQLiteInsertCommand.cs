/*
 * Runs one INSERT statement many times, preparing it on the connection only on the first call and
 * reusing it afterwards. Each call binds the values to the statement's positional parameters,
 * steps it until SQLite stops reporting busy or locked, and resets it so it can be run again.
 * CommandText must therefore be set before the first ExecuteNonQuery, since later changes are
 * never prepared. Dispose or the finalizer releases the native statement.
 */
using System;
using System.Linq;

namespace SQLite {

    /// <summary>
    /// Since the insert never changed, we only need to prepare once.
    /// </summary>
    public class PreparedSQLiteInsertCommand : IDisposable {
        /// <summary>
        /// Sentinel meaning no native statement is held.
        /// </summary>
        internal static readonly IntPtr NullStatement = default(IntPtr);

        public bool Initialized { get; set; }

        protected SQLiteConnection Connection { get; set; }

        protected IntPtr Statement { get; set; }

        public String CommandText { get; set; }

        internal PreparedSQLiteInsertCommand(SQLiteConnection conn) {
            this.Connection = conn;
        }

        public int ExecuteNonQuery(Object[] source) {
            if(Connection.Trace && source != null) {
                var sEx = new String[1 + source.Count()];
                sEx[0] = CommandText;
                var i = 1;
                foreach(Object val in source) {
                    sEx[i] = String.Format("  {0}: {1}", i - 1, val);
                    i++;
                }
            }

            var r = SQLite3.Result.OK;

            // Prepare happens lazily so the cost is paid once for any number of inserts.
            if(!Initialized) {
                Statement = Prepare();
                Initialized = true;
            }

            //bind the values.
            if(source != null) {
                // SQLite parameters are 1-based, so element 0 binds to parameter 1.
                for(int i = 0; i < source.Length; i++) {
                    SQLiteCommand.BindParameter(Statement, i + 1, source[i], Connection.StoreDateTimeAsTicks);
                }
            }
            do {
                r = SQLite3.Step(Statement);
                // The row count is read before resetting, and the reset leaves the statement ready
                // for the next call.
                if(r == SQLite3.Result.Done) {
                    int rowsAffected = SQLite3.Changes(Connection.Handle);
                    SQLite3.Reset(Statement);
                    return rowsAffected;
                } else if(r == SQLite3.Result.Error) {
                    String msg = SQLite3.GetErrmsg(Connection.Handle);
                    SQLite3.Reset(Statement);
                    throw SQLiteException.New(r, msg);
                } else if(r == SQLite3.Result.Busy || r == SQLite3.Result.Locked) {
                    SQLite3.Sleep(250);
                } else {
                    String msg = r.ToString();
                    try {
                        msg += ": " + SQLite3.GetErrmsg(Connection.Handle);
                    } catch { }
                    // Other result codes whose message says the database is locked are handled
                    // like Locked and retried.
                    if(msg.Contains("database is locked")) {
                        r = SQLite3.Result.Locked;
                        SQLite3.Sleep(250);
                    } else {
                        SQLite3.Reset(Statement);
                        throw SQLiteException.New(r, msg);
                    }
                }
            }
            while(r == SQLite3.Result.Busy || r == SQLite3.Result.Locked);

            return 0;
        }

        protected virtual IntPtr Prepare() {
            var stmt = SQLite3.Prepare2(Connection.Handle, CommandText);
            return stmt;
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Clearing Statement in the finally block makes a second Dispose a no-op, even if
        /// finalizing throws.
        /// </summary>
        private void Dispose(bool disposing) {
            if(Statement != NullStatement) {
                try {
                    SQLite3.Finalize(Statement);
                } finally {
                    Statement = NullStatement;
                    Connection = null;
                }
            }
        }

        ~PreparedSQLiteInsertCommand() {
            Dispose(false);
        }
    }
}
