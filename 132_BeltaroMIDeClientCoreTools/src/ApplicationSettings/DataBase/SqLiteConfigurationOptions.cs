/*
 * Supplies the fixed relative SQLite connection string that ConfigureDataBase writes when SQLite
 * is chosen.
 */
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Interfaces;

namespace Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.DataBase
{
    public class SqLiteConfigurationOptions : IDataBaseConfigurationOptions
    {
        public readonly string ConnectionString = "DataSource =.\\DataBase\\ClientDB.sqlite";
    }
}
