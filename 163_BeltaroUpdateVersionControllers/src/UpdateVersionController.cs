/*
 * Gives each update-version controller its own configuration reader and SQLite data access,
 * created in the constructor and exposed as settable properties that subclasses use.
 */
using Beltaro.UpdateVersion.AppConfig;
using Beltaro.UpdateVersion.SQLite;

namespace Beltaro.UpdateVersion.Controllers
{
    public abstract class UpdateVersionController
    {
        public UpdateVersionConfig UpdateVersionConfig
        {
            get;
            set;
        }
        public UpdateVersionSQLite UpdateVersionSQLite
        {
            get;
            set;
        }
        public UpdateVersionController()
        {
            UpdateVersionConfig = new UpdateVersionConfig();
            UpdateVersionSQLite = new UpdateVersionSQLite();
        }
    }
}
