// Stands in for SQL Server, which does not run here: the entity models run on SQLite through the served
// System.Data.SQLite providers. Mono's System.Data.Entity lacks the schema resources (System.Data.Resources.*)
// that EF4 loads its metadata against; EntityFramework 6's assembly embeds the same resources under the same
// names, so a host calls Install() once before its first entity context and they are answered from there.
// Install() also registers SQL Server's built-in functions the queries call (SqlServer.ssdl) with SQLite, and the
// canonical DiffDays the SQLite provider passes on by name, and has SQLite read the T-SQL sent as text (TransactSql).
using System;
using System.Reflection;

namespace SqlServer
{
    public static class StandIn
    {
        static bool installed;

        public static void Install()
        {
            if (installed) return;
            installed = true;
            // Made before the first SQLite type: System.Data.SQLite queues a verify callback as its types load, and Mono's
            // CompareInfo type initializer and the lock of CultureInfo.CompareInfo deadlock when that callback and this
            // thread both make their first comparer (a RIA host run hung so).
            _ = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            Assembly schemas = typeof(System.Data.Entity.DbContext).Assembly;
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal) ? schemas : null;
            System.Data.SQLite.SQLiteFunction.RegisterFunction(typeof(StrFunction));
            System.Data.SQLite.SQLiteFunction.RegisterFunction(typeof(DatePartFunction));
            System.Data.SQLite.SQLiteFunction.RegisterFunction(typeof(DateNameFunction));
            System.Data.SQLite.SQLiteFunction.RegisterFunction(typeof(DiffDaysFunction));
            TransactSql.Install();
        }
    }
}
