/*
 * Declares the repository for IUnicoRepository, which holds only a static log4net logger and no
 * other members.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;


using log4net;
using Beltaro.MobHelper.Extensions;
using System.Data.SqlClient;

namespace Beltaro.MobService.Repository.Repository {
    public class UnicoRepository : IUnicoRepository {
        public static ILog Log = LogManager.GetLogger(typeof(UnicoRepository));
    }
}
