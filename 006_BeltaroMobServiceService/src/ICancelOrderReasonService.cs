/*
 * Declares one parameterless call that returns every CancelOrderReason as a list.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Service
{
    public interface ICancelOrderReasonService
    {
        IList<CancelOrderReason> GetAll();
    }
}
