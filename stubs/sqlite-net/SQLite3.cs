// Stand-in for sqlite-net's SQLite3 native binding: calls into the SQLite library ("sqlite3";
// Mono maps it to libsqlite3.so.0) through IntPtr handles.
using System;
using System.Runtime.InteropServices;

namespace SQLite
{
    [Flags]
    public enum SQLiteOpenFlags
    {
        ReadOnly = 1, ReadWrite = 2, Create = 4,
        NoMutex = 0x8000, FullMutex = 0x10000, SharedCache = 0x20000, PrivateCache = 0x40000
    }

    public static class SQLite3
    {
        public enum Result { OK = 0, Error = 1, Busy = 5, Locked = 6, Constraint = 19, Row = 100, Done = 101 }

        public enum ConfigOption { SingleThread = 1, MultiThread = 2, Serialized = 3 }

        public enum ColType { Integer = 1, Float = 2, Text = 3, Blob = 4, Null = 5 }

        const string Lib = "sqlite3";

        [DllImport(Lib, EntryPoint = "sqlite3_open_v2", CallingConvention = CallingConvention.Cdecl)]
        static extern Result OpenV2(byte[] filename, out IntPtr db, int flags, IntPtr zvfs);

        [DllImport(Lib, EntryPoint = "sqlite3_close_v2", CallingConvention = CallingConvention.Cdecl)]
        public static extern Result Close(IntPtr db);

        [DllImport(Lib, EntryPoint = "sqlite3_config", CallingConvention = CallingConvention.Cdecl)]
        public static extern Result Config(ConfigOption option);

        [DllImport(Lib, EntryPoint = "sqlite3_busy_timeout", CallingConvention = CallingConvention.Cdecl)]
        public static extern Result BusyTimeout(IntPtr db, int milliseconds);

        [DllImport(Lib, EntryPoint = "sqlite3_changes", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Changes(IntPtr db);

        [DllImport(Lib, EntryPoint = "sqlite3_prepare16_v2", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        static extern Result Prepare16(IntPtr db, string sql, int numBytes, out IntPtr stmt, IntPtr pzTail);

        [DllImport(Lib, EntryPoint = "sqlite3_step", CallingConvention = CallingConvention.Cdecl)]
        public static extern Result Step(IntPtr stmt);

        [DllImport(Lib, EntryPoint = "sqlite3_reset", CallingConvention = CallingConvention.Cdecl)]
        public static extern Result Reset(IntPtr stmt);

        [DllImport(Lib, EntryPoint = "sqlite3_finalize", CallingConvention = CallingConvention.Cdecl)]
        public static extern Result Finalize(IntPtr stmt);

        [DllImport(Lib, EntryPoint = "sqlite3_last_insert_rowid", CallingConvention = CallingConvention.Cdecl)]
        public static extern long LastInsertRowid(IntPtr db);

        [DllImport(Lib, EntryPoint = "sqlite3_errmsg16", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr Errmsg16(IntPtr db);

        [DllImport(Lib, EntryPoint = "sqlite3_sleep", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Sleep(int millis);

        [DllImport(Lib, EntryPoint = "sqlite3_bind_null", CallingConvention = CallingConvention.Cdecl)]
        public static extern int BindNull(IntPtr stmt, int index);

        [DllImport(Lib, EntryPoint = "sqlite3_bind_int64", CallingConvention = CallingConvention.Cdecl)]
        public static extern int BindInt64(IntPtr stmt, int index, long val);

        [DllImport(Lib, EntryPoint = "sqlite3_bind_double", CallingConvention = CallingConvention.Cdecl)]
        public static extern int BindDouble(IntPtr stmt, int index, double val);

        [DllImport(Lib, EntryPoint = "sqlite3_bind_text16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int BindText(IntPtr stmt, int index, string val, int n, IntPtr free);

        [DllImport(Lib, EntryPoint = "sqlite3_bind_blob", CallingConvention = CallingConvention.Cdecl)]
        public static extern int BindBlob(IntPtr stmt, int index, byte[] val, int n, IntPtr free);

        [DllImport(Lib, EntryPoint = "sqlite3_column_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ColumnCount(IntPtr stmt);

        [DllImport(Lib, EntryPoint = "sqlite3_column_name16", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr ColumnName16Internal(IntPtr stmt, int index);

        [DllImport(Lib, EntryPoint = "sqlite3_column_type", CallingConvention = CallingConvention.Cdecl)]
        public static extern ColType ColumnType(IntPtr stmt, int index);

        [DllImport(Lib, EntryPoint = "sqlite3_column_int64", CallingConvention = CallingConvention.Cdecl)]
        public static extern long ColumnInt64(IntPtr stmt, int index);

        [DllImport(Lib, EntryPoint = "sqlite3_column_double", CallingConvention = CallingConvention.Cdecl)]
        public static extern double ColumnDouble(IntPtr stmt, int index);

        [DllImport(Lib, EntryPoint = "sqlite3_column_text16", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr ColumnText16(IntPtr stmt, int index);

        [DllImport(Lib, EntryPoint = "sqlite3_column_blob", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr ColumnBlobInternal(IntPtr stmt, int index);

        [DllImport(Lib, EntryPoint = "sqlite3_column_bytes", CallingConvention = CallingConvention.Cdecl)]
        static extern int ColumnBytes(IntPtr stmt, int index);

        public static readonly IntPtr Transient = new IntPtr(-1);

        public static Result Open(string filename, out IntPtr db, int flags)
        {
            return OpenV2(System.Text.Encoding.UTF8.GetBytes(MapPath(filename) + "\0"), out db, flags, IntPtr.Zero);
        }

        /// <summary>Mono reads a path's backslashes as separators for its own file calls (MONO_IOMAP), not for SQLite's.</summary>
        public static string MapPath(string filename)
        {
            if (System.IO.Path.DirectorySeparatorChar == '/' && Environment.GetEnvironmentVariable("MONO_IOMAP") != null)
                filename = filename.Replace('\\', '/');
            return filename;
        }

        public static IntPtr Prepare2(IntPtr db, string query)
        {
            var r = Prepare16(db, query, -1, out IntPtr stmt, IntPtr.Zero);
            if (r != Result.OK)
                throw SQLiteException.New(r, GetErrmsg(db));
            return stmt;
        }

        public static string GetErrmsg(IntPtr db) => Marshal.PtrToStringUni(Errmsg16(db));

        public static string ColumnName16(IntPtr stmt, int index) => Marshal.PtrToStringUni(ColumnName16Internal(stmt, index));

        public static string ColumnString(IntPtr stmt, int index) => Marshal.PtrToStringUni(ColumnText16(stmt, index));

        public static byte[] ColumnBlob(IntPtr stmt, int index)
        {
            int length = ColumnBytes(stmt, index);
            var result = new byte[length];
            if (length > 0)
                Marshal.Copy(ColumnBlobInternal(stmt, index), result, 0, length);
            return result;
        }
    }

    public class SQLiteException : Exception
    {
        public SQLite3.Result Result { get; private set; }

        protected SQLiteException(SQLite3.Result r, string message) : base(message) { Result = r; }

        public static SQLiteException New(SQLite3.Result r, string message) => new SQLiteException(r, message);
    }
}
