/*
 * Reads the StoreInformation entity through a short-lived Entity Framework context, logging and
 * rethrowing any failure.
 */
using Beltaro.MobService.Model;
using log4net;
using System;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class StoreInformationRepository : IStoreInformationRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(StoreInformationRepository));

        #region Methods
        public StoreInformation GetByStoreId(string storeId)
        {
            StoreInformation query;

            try
            {
                using (var context = new EFConfiguration.DatabaseContext())
                {
                    var queryLinq = from entity in context.StoreInformation
                                    select entity;

                    Log.Debug(queryLinq.ToString());
                    // The query has no where clause, so this takes the first row of the whole
                    // StoreInformation table, or null when the table is empty.
                    query = queryLinq.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar os dados da loja!", ex);
                throw;
            }
            return query;
        }
        #endregion Methods
    }
}
