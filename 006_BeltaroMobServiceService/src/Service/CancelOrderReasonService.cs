/*
 * Supplies the list of order-cancellation reasons by forwarding GetAll to a repository that the
 * constructor creates.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository;
using Beltaro.MobService.Repository.Repository;
using log4net;

namespace Beltaro.MobService.Service.Service
{
    public class CancelOrderReasonService : ICancelOrderReasonService
    {
        public static ILog Log = LogManager.GetLogger(typeof(CancelOrderReasonService));

        public CancelOrderReasonService(string env)
        {
            CancelOrderReasonRepository = new CancelOrderReasonRepository();
        }


        /// <summary>
        /// Settable after construction; GetAll reads whatever repository is assigned here at call
        /// time and returns its list without filtering it.
        /// </summary>
        public ICancelOrderReasonRepository CancelOrderReasonRepository { get; set; }

        public IList<CancelOrderReason> GetAll()
        {
            return CancelOrderReasonRepository.GetAll();
        }
    }
}
