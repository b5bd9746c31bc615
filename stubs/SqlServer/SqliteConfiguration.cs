// Stands in for SQL Server under the EF6 contexts: SQLite through System.Data.SQLite.EF6. A host names this
// configuration in its config (<entityFramework codeConfigurationType="SqlServer.SqliteConfiguration, SqlServer">)
// and gives its contexts providerName="System.Data.SQLite.EF6" connection strings.
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace SqlServer
{
    public class SqliteConfiguration : DbConfiguration
    {
        public SqliteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            DbProviderServices services = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));
            SetProviderServices("System.Data.SQLite", services);
            SetProviderServices("System.Data.SQLite.EF6", services);
            // Without it EF asks the connection for its factory, which SQLiteConnection does not answer.
            SetProviderFactoryResolver(new FactoryResolver());
        }

        class FactoryResolver : System.Data.Entity.Infrastructure.IDbProviderFactoryResolver
        {
            public System.Data.Common.DbProviderFactory ResolveProviderFactory(System.Data.Common.DbConnection connection) =>
                connection is SQLiteConnection ? SQLiteFactory.Instance : System.Data.Common.DbProviderFactories.GetFactory(connection);
        }
    }
}
