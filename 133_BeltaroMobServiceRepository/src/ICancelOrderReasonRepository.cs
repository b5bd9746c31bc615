/*
 * Declares a read-only contract that lists all CancelOrderReason entries; it has no method for
 * saving them.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface ICancelOrderReasonRepository
    {
        IList<CancelOrderReason> GetAll();
    }
}
