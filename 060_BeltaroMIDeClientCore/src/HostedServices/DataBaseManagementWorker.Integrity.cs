using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Extensions;
using Microsoft.EntityFrameworkCore;
using System;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    public partial class DataBaseManagementWorker
    {
        /// <summary>
        /// Brings an existing database up to date, as the setup UI's DataBase page does: a database with
        /// login data is updated and its result becomes <see cref="ClientParameters.DataBaseStatus"/>;
        /// a SQLite database without login data is set aside (ClientDB_noauth) so the setup starts over;
        /// with no database the status stays as it is until the setup UI creates one.
        /// </summary>
        private void CheckDataBaseIntegrity(ClientCoreDBContext db)
        {
            try
            {
                var dataBaseTools = new DataBaseTools(db, _configuration,
                    (message, caller) => _logger.LogAsInformation(message, caller),
                    (ex, message, caller) => _logger.LogAsError(ex, message, caller));

                var databaseExists = dataBaseTools.CheckIfDataBaseExists();

                if (!databaseExists)
                {
                    return;
                }

                if (!HasLoginData(databaseExists))
                {
                    if (db.Database.IsSqlite())
                    {
                        RenameSqliteDbNoAuth();
                    }
                    return;
                }

                ClientParameters.SetDataBaseStatus(DataBaseStatusEnum.Updating);
                dataBaseTools.UpdateDataBase();
                ClientParameters.SetDataBaseStatus(Enum.Parse<DataBaseStatusEnum>(dataBaseTools.GetDataBaseStatusToString()));
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(CheckDataBaseIntegrity));
            }
        }
    }
}
